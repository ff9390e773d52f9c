/*
 * Fills the value column of the channel parameter list view with localized text for ROM and PSU
 * parameters, then sorts related rows into list view groups. LoadROMParams and LoadPSUParams each
 * take one parameter record, find the row whose key matches it and append one subitem. A CNE input
 * list longer than 180 characters is cut into extra rows whose keys add an index to the base key,
 * and the row count is kept in A1Length through WRNLength. GroupCNEItems reads those counts, so it
 * sees the extra rows only after loading has set them.
 */
#region < Using Directives >

using System;
using System.Linq;
using Link.Cob.LinkInterfaces;
using System.Windows.Forms;

#endregion

namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    public partial class ChannelDataView : UserControl, IScreens
    {
		#region < Private Methods >
       
        #region GroupRemoteInteractionItems
        /// <summary>
        /// Puts the remote acknowledge, inhibit and reset rows into the STR_REMOTE_INTERACTION
        /// group, along with the indexed continuation rows counted by RemoteAckLength,
        /// RemoteINHLength and RemoteRESETLength. Those counts are only read here. A value cell
        /// that exists but is blank is shown as "--".
        /// </summary>
        private void GroupRemoteInteractionItems()
        {
            // All three blocks share one try. Items.Find returns an empty array when no row has
            // the key, so indexing [0] throws, and the catch then ends the method with every later
            // row left out of its group.
            try
            {
                ListViewItem itmInputRemoteAck = lvwParametersView.Items.Find("STR_REMOTE_ACK", true)[0];
                // The Count > 1 test guards the SubItems[1] access. A row that never got a value
                // cell has only its own text cell and is left as it is. Only an existing but empty
                // value cell is replaced with "--".
                if (itmInputRemoteAck.SubItems.Count > 1 && itmInputRemoteAck.SubItems[1].Text == "")
                    itmInputRemoteAck.SubItems[1].Text = "--";
                // Groups is indexed by the group's key; the group must already exist under
                // STR_REMOTE_INTERACTION for the row to land in it.
                itmInputRemoteAck.Group = lvwParametersView.Groups["STR_REMOTE_INTERACTION"];
                // The loop treats RemoteAckLength as including the base row. It starts at 1, so a
                // value of 3 groups STR_REMOTE_ACK1 and STR_REMOTE_ACK2, while 0 or 1 groups
                // nothing beyond the base row.
                if (RemoteAckLength > 0) {
                    for (int i = 1; i < RemoteAckLength; i++)
                    {
                        // Each continuation key is the base key with the loop index appended
                        // directly, with no separator. A missing continuation row throws and skips
                        // the inhibit and reset blocks.
                        ListViewItem itmTemp = lvwParametersView.Items.Find("STR_REMOTE_ACK" + i, true)[0];
                        itmTemp.Group = lvwParametersView.Groups["STR_REMOTE_INTERACTION"];
                    }
                }
                // Same steps as the acknowledge block, with RemoteINHLength deciding how many
                // indexed STR_REMOTE_INHIBIT rows follow the base row.
                ListViewItem itmInputRemoteIhibit = lvwParametersView.Items.Find("STR_REMOTE_INHIBIT", true)[0];
                if (itmInputRemoteIhibit.SubItems.Count > 1 && itmInputRemoteIhibit.SubItems[1].Text == "")
                    itmInputRemoteIhibit.SubItems[1].Text = "--";
                itmInputRemoteIhibit.Group = lvwParametersView.Groups["STR_REMOTE_INTERACTION"];
                if (RemoteINHLength > 0)
                {
                    // With RemoteINHLength at 2, only STR_REMOTE_INHIBIT1 is looked up and
                    // grouped.
                    for (int i = 1; i < RemoteINHLength; i++)
                    {
                        ListViewItem itmTemp = lvwParametersView.Items.Find("STR_REMOTE_INHIBIT" + i, true)[0];
                        itmTemp.Group = lvwParametersView.Groups["STR_REMOTE_INTERACTION"];
                    }
                }
                // The reset block runs last. Any exception raised in the acknowledge or inhibit
                // blocks means these rows are never grouped.
                ListViewItem itmInputRemoteReset = lvwParametersView.Items.Find("STR_REMOTE_RESET", true)[0];
                if (itmInputRemoteReset.SubItems.Count > 1 && itmInputRemoteReset.SubItems[1].Text == "")
                    itmInputRemoteReset.SubItems[1].Text = "--";
                itmInputRemoteReset.Group = lvwParametersView.Groups["STR_REMOTE_INTERACTION"];
                if (RemoteRESETLength > 0)
                {
                    // RemoteRESETLength follows the same rule: the count includes the base row, so
                    // the loop stops one short of it.
                    for (int i = 1; i < RemoteRESETLength; i++)
                    {
                        ListViewItem itmTemp = lvwParametersView.Items.Find("STR_REMOTE_RESET" + i, true)[0];
                        itmTemp.Group = lvwParametersView.Groups["STR_REMOTE_INTERACTION"];
                    }
                }
            }
            catch (Exception CaughtException)
            {
                // The exception and then its inner exception are passed to the logger in two
                // separate calls. Nothing is rethrown, so the caller continues with a partly
                // grouped view.
                LogUtility.LogError(CaughtException);
                LogUtility.LogError(CaughtException.InnerException);
            }
        }
        #endregion GroupRemoteInteractionItems

        #region GroupCNEItems
        /// <summary>
        /// Puts the six CNE input rows (A1, A2, A3, FLT, INH, WRN) and their continuation rows into
        /// the STR_CNE group, using the counts LoadROMParams stores when it splits a long channel
        /// list. When bCnETypeIsMaster is set, loading does not change those counts, so they keep
        /// whatever value they already held.
        /// </summary>
        private void GroupCNEItems()
        {
            // The six blocks run in order inside one try. The first missing row throws, and every
            // block after it is skipped.
            try
            {
                // An empty value cell here comes from an empty enabled-channel string written in
                // normal mode. The check below turns it into "--", matching the master-mode text
                // for "nothing enabled".
                ListViewItem itmInputA1 = lvwParametersView.Items.Find("STR_CNE_A1_INPUT", true)[0];
                if (itmInputA1.SubItems.Count > 1 && itmInputA1.SubItems[1].Text == "")
                    itmInputA1.SubItems[1].Text = "--";
                itmInputA1.Group = lvwParametersView.Groups["STR_CNE"];
                // A1Length holds result.Count from the split in LoadROMParams. For a 400-character
                // list it is 3, so the loop groups STR_CNE_A1_INPUT1 and STR_CNE_A1_INPUT2; it is
                // 0 when the list fit in the base row.
                if (A1Length > 0)
                {
                    for (int i = 1; i < A1Length; i++)
                    {
                        // These indexed rows exist only because LoadROMParams inserted them. If
                        // the count is set but the rows are not in the view, Find returns an empty
                        // array and the [0] index throws.
                        ListViewItem itmTemp = lvwParametersView.Items.Find("STR_CNE_A1_INPUT" + i, true)[0];
                        itmTemp.Group = lvwParametersView.Groups["STR_CNE"];
                    }
                }
                // A2 follows the same steps as A1, using A2Length and the STR_CNE_A2_INPUT keys.
                ListViewItem itmInputA2 = lvwParametersView.Items.Find("STR_CNE_A2_INPUT", true)[0];
                if (itmInputA2.SubItems.Count > 1 && itmInputA2.SubItems[1].Text == "")
                    itmInputA2.SubItems[1].Text = "--";
                itmInputA2.Group = lvwParametersView.Groups["STR_CNE"];
                if (A2Length > 0)
                {
                    for (int i = 1; i < A2Length; i++)
                    {
                        ListViewItem itmTemp = lvwParametersView.Items.Find("STR_CNE_A2_INPUT" + i, true)[0];
                        itmTemp.Group = lvwParametersView.Groups["STR_CNE"];
                    }
                }
                // A3 follows the same steps, using A3Length and the STR_CNE_A3_INPUT keys.
                ListViewItem itmInputA3 = lvwParametersView.Items.Find("STR_CNE_A3_INPUT", true)[0];
                if (itmInputA3.SubItems.Count > 1 && itmInputA3.SubItems[1].Text == "")
                    itmInputA3.SubItems[1].Text = "--";
                itmInputA3.Group = lvwParametersView.Groups["STR_CNE"];
                if (A3Length > 0)
                {
                    for (int i = 1; i < A3Length; i++)
                    {
                        ListViewItem itmTemp = lvwParametersView.Items.Find("STR_CNE_A3_INPUT" + i, true)[0];
                        itmTemp.Group = lvwParametersView.Groups["STR_CNE"];
                    }
                }
                // The FLT input is handled the same way, with FLTLength counting the
                // STR_CNE_FLT_INPUT rows.
                ListViewItem itmInputFLT = lvwParametersView.Items.Find("STR_CNE_FLT_INPUT", true)[0];
                if (itmInputFLT.SubItems.Count > 1 && itmInputFLT.SubItems[1].Text == "")
                    itmInputFLT.SubItems[1].Text = "--";
                itmInputFLT.Group = lvwParametersView.Groups["STR_CNE"];
                if (FLTLength > 0)
                {
                    for (int i = 1; i < FLTLength; i++)
                    {
                        ListViewItem itmTemp = lvwParametersView.Items.Find("STR_CNE_FLT_INPUT" + i, true)[0];
                        itmTemp.Group = lvwParametersView.Groups["STR_CNE"];
                    }
                }
                // The INH input uses INHLength. Its continuation rows were inserted directly below
                // STR_CNE_INH_INPUT, so they join the same group in that order.
                ListViewItem itmInputInh = lvwParametersView.Items.Find("STR_CNE_INH_INPUT", true)[0];
                if (itmInputInh.SubItems.Count > 1 && itmInputInh.SubItems[1].Text == "")
                    itmInputInh.SubItems[1].Text = "--";
                itmInputInh.Group = lvwParametersView.Groups["STR_CNE"];
                if (INHLength > 0)
                {
                    for (int i = 1; i < INHLength; i++)
                    {
                        ListViewItem itmTemp = lvwParametersView.Items.Find("STR_CNE_INH_INPUT" + i, true)[0];
                        itmTemp.Group = lvwParametersView.Groups["STR_CNE"];
                    }
                }
                // The WRN input is the last block, and its count comes from WRNLength.
                ListViewItem itmInputWrn = lvwParametersView.Items.Find("STR_CNE_WRN_INPUT", true)[0];
                if (itmInputWrn.SubItems.Count > 1 && itmInputWrn.SubItems[1].Text == "")
                    itmInputWrn.SubItems[1].Text = "--";
                itmInputWrn.Group = lvwParametersView.Groups["STR_CNE"];
                if (WRNLength > 0)
                {
                    for (int i = 1; i < WRNLength; i++)
                    {
                        ListViewItem itmTemp = lvwParametersView.Items.Find("STR_CNE_WRN_INPUT" + i, true)[0];
                        itmTemp.Group = lvwParametersView.Groups["STR_CNE"];
                    }
                }               
            }
            catch (Exception CaughtException)
            {
                // The exception and its inner exception are logged and nothing is rethrown. Rows
                // up to the failing block keep their new group.
                LogUtility.LogError(CaughtException);
                LogUtility.LogError(CaughtException.InnerException);
            }
        }
        #endregion GroupCNEItems

        #region LoadROMParams
        /// <summary>
        /// This method loads the data to ROM screen
        /// </summary>
        /// <param name="objParam"></param>
        private void LoadROMParams(ParameterValueSet objParam)
        {
            // Any exception in a case, such as a missing row, a failed cast or a null value, is
            // logged below. That parameter is then left without a value cell, or only partly
            // written.
            try
            {
                // The locals are declared once here because the switch sections share one
                // declaration scope; each case uses only its own set.
                ListViewItem objItemAuxiliary;
                DelayHoldTime ObjDelayTime;
                string strMin, strSec;
                ListViewItem objItemDelay;
                DelayHoldTime ObjHoldTime;
                string strMinHold, strSecHold;
                ListViewItem objItemHold;
                ListViewItem objItemAlarmUpdate;
                ListViewItem objItemLatch, objItemTypeOfDig;
                ListViewItem objItemState;
                ListViewItem objncItemA1;
                uint[] arA1Inputs;
                ListViewItem objncItemA2;
                uint[] arA2Inputs;
                ListViewItem objncItemA3;
                uint[] arA3Inputs;
                ListViewItem objncItemInh;
                uint[] arInhInputs;
                ListViewItem objncItemWrn;
                uint[] arWrnInputs;
                ListViewItem objncItemFlt;
                uint[] arFltInputs;
                ListViewItem objItemCnETypeSelection, objItemCnEVoteType, objItemCnEVoteCount;

                // Only the listed parameter ids are handled, and any other id falls through
                // without touching the view. Every case adds its text with SubItems.Add, so
                // loading the same parameter twice gives the row a second value cell instead of
                // replacing the first.
                switch (objParam.eParam)
                {
                    case PARAMETER_ID.ROM_AUXILIARY_OUTPUT:
                        objItemAuxiliary = lvwParametersView.Items.Find("STR_ROM_AUXILIARY_OUTPUT", true)[0];
                        // The boxed value is cast to BooleanResponseCodes. Only Enable shows
                        // STR_ENABLE, and every other code shows STR_DISABLE.
                        if (BooleanResponseCodes.Enable == (BooleanResponseCodes)(objParam.objValue))
                        {
                            objItemAuxiliary.SubItems.Add(Factory.GlobalString.GetI18NString("STR_ENABLE"));
                        }
                        else
                        {
                            objItemAuxiliary.SubItems.Add(Factory.GlobalString.GetI18NString("STR_DISABLE"));
                        }
                        break;

                    case PARAMETER_ID.ROM_ALARM_UPDATE:
                        objItemAlarmUpdate = lvwParametersView.Items.Find("STR_ROM_ALARM_UPDATE", true)[0];
                        // Same two-way mapping as the auxiliary output: Enable shows STR_ENABLE,
                        // and anything else shows STR_DISABLE.
                        if (BooleanResponseCodes.Enable == (BooleanResponseCodes)(objParam.objValue))
                        {
                            objItemAlarmUpdate.SubItems.Add(Factory.GlobalString.GetI18NString("STR_ENABLE"));
                        }
                        else
                        {
                            objItemAlarmUpdate.SubItems.Add(Factory.GlobalString.GetI18NString("STR_DISABLE"));
                        }
                        break;

                    case PARAMETER_ID.ROM_LATCH:
                        objItemLatch = lvwParametersView.Items.Find("STR_ROM_LATCH", true)[0];
                        // Only the Latching code shows STR_LATCHING. Every other code, not just a
                        // specific non-latching one, shows STR_NON_LATCHING.
                        if (BooleanResponseCodes.Latching == (BooleanResponseCodes)(objParam.objValue))
                        {
                            objItemLatch.SubItems.Add(Factory.GlobalString.GetI18NString("STR_LATCHING"));
                        }
                        else
                        {
                            objItemLatch.SubItems.Add(Factory.GlobalString.GetI18NString("STR_NON_LATCHING"));
                        }
                        break;

                    case PARAMETER_ID.DELAY_TIME:
                        objItemDelay = lvwParametersView.Items.Find("STR_DELAY_TIME", true)[0];
                        // The as cast gives null when objValue is not a DelayHoldTime. The Minute
                        // access on the next line then throws, and the catch logs it.
                        ObjDelayTime = (objParam.objValue as DelayHoldTime);
                        strMin = ObjDelayTime.Minute.ToString();
                        strSec = ObjDelayTime.Second.ToString();
                        // Pads single-digit values to two digits, so Minute 5 and Second 7 become
                        // "05" and "07". Values already two or more digits long pass through
                        // unchanged.
                        if (2 > strMin.Length)
                        {
                            strMin = strMin.PadLeft(2, '0');
                        }

                        if (2 > strSec.Length)
                        {
                            strSec = strSec.PadLeft(2, '0');
                        }

                        // The cell reads minutes, a colon, seconds, a space and the localized
                        // unit, for example "05:07" followed by the STR_UNIT_MIN_TIME text.
                        objItemDelay.SubItems.Add(strMin + ":" + strSec + " " + Factory.GlobalString.GetI18NString("STR_UNIT_MIN_TIME"));
                        break;

                    case PARAMETER_ID.HOLD_TIME:
                        objItemHold = lvwParametersView.Items.Find("STR_HOLD_TIME", true)[0];
                        // The hold time is read and formatted exactly like the delay time, into
                        // the STR_HOLD_TIME row.
                        ObjHoldTime = (objParam.objValue as DelayHoldTime);
                        strMinHold = ObjHoldTime.Minute.ToString();
                        strSecHold = ObjHoldTime.Second.ToString();
                        // Minute 12 stays "12" and Second 0 becomes "00", giving "12:00" before
                        // the unit text.
                        if (2 > strMinHold.Length)
                        {
                            strMinHold = strMinHold.PadLeft(2, '0');
                        }

                        if (2 > strSecHold.Length)
                        {
                            strSecHold = strSecHold.PadLeft(2, '0');
                        }
                        objItemHold.SubItems.Add(strMinHold + ":" + strSecHold + " " + Factory.GlobalString.GetI18NString("STR_UNIT_MIN_TIME"));
                        break;

                    case PARAMETER_ID.NORMAL_STATE:
                        objItemState = lvwParametersView.Items.Find("STR_DEFAULT_STATE", true)[0];
                        // Energized shows STR_ENERGIZED, and any other code shows
                        // STR_DE_ENERGIZED. The row key is STR_DEFAULT_STATE, the same row the PSU
                        // state uses.
                        if (BooleanResponseCodes.Energized == (BooleanResponseCodes)(objParam.objValue))
                        {
                            objItemState.SubItems.Add(Factory.GlobalString.GetI18NString("STR_ENERGIZED"));
                        }
                        else
                        {
                            objItemState.SubItems.Add(Factory.GlobalString.GetI18NString("STR_DE_ENERGIZED"));
                        }
                        break;
                    case PARAMETER_ID.ACTION_ON_NEW_EVENT:
                        objItemTypeOfDig = lvwParametersView.Items.Find("STR_ACTION_ON_NEW_EVENT", true)[0];
                        // Pulse shows STR_PULSE, and every other code shows STR_STEADY.
                        if (BooleanResponseCodes.Pulse == (BooleanResponseCodes)(objParam.objValue))
                        {
                            objItemTypeOfDig.SubItems.Add(Factory.GlobalString.GetI18NString("STR_PULSE"));
                        }
                        else
                        {
                            objItemTypeOfDig.SubItems.Add(Factory.GlobalString.GetI18NString("STR_STEADY"));
                        }
                        break;
                    // The A1 input is written in one of two formats. The choice depends on
                    // bCnETypeIsMaster as it stands when this parameter arrives, so a later change
                    // to that flag does not rewrite a row already filled.
                    case PARAMETER_ID.CNE_A1_INPUT:
                        objncItemA1 = lvwParametersView.Items.Find("STR_CNE_A1_INPUT", true)[0];
                        arA1Inputs = (objParam.objValue as uint[]);
                        // In master mode only a summary is shown: STR_ENABLE if any array entry
                        // equals 1, otherwise "--".
                        if (bCnETypeIsMaster)
                        {
                            bool bEnabled = false;
                            // The scan stops at the first entry equal to 1. Other non-zero values
                            // do not count, so {0, 2, 1} is enabled at j = 2, while {0, 2} shows
                            // "--".
                            for (uint j = 0; j < arA1Inputs.Length; j++)
                            {
                                if (arA1Inputs[j] == 1)
                                {
                                    bEnabled = true;
                                    break;
                                }
                            }
                            if (bEnabled)
                                objncItemA1.SubItems.Add(Factory.GlobalString.GetI18NString("STR_ENABLE"));
                            else
                                objncItemA1.SubItems.Add("--");
                        }
                        else
                        {
                            // The count is reset before the split so that a short list leaves
                            // A1Length at 0 and GroupCNEItems looks for no continuation rows.
                            A1Length = 0;
                            // ReadEnabledChannels turns the input array into display text, given
                            // the parameter id as well. Only the length and content of that text
                            // matter below.
                            string enabledChannelString = ReadEnabledChannels(arA1Inputs, objParam.eParam);
                            // The limit is 10 * 18 = 180 characters. A string of exactly 180 stays
                            // in the base row, and 181 or more is split.
                            if (enabledChannelString.Length > 10 * 18)
                            {
                                // Each character's index divided by 180 is its chunk number, so
                                // indexes 0 to 179 form chunk 0, 180 to 359 form chunk 1, and so
                                // on. GroupBy keeps chunks in first-seen order and characters in
                                // order within each chunk, so a 400-character string becomes
                                // chunks of 180, 180 and 40.
                                var result = enabledChannelString
                                .Select((ch, idx) => new { Character = ch, Index = idx })
                                .GroupBy(item => item.Index / (10 * 18),
                                        item => item.Character,
                                        (idx, grp) => new string(grp.ToArray()))
                                .ToList();
                                // The first chunk goes into the base row's value cell. The
                                // remaining chunks each get a new row.
                                objncItemA1.SubItems.Add(result[0]);
                                for (int i = 1; i < result.Count; i++)
                                {
                                    // Each continuation row has an empty first column, so the
                                    // value column reads as a continuation of the row above it.
                                    ListViewItem itmTemp = new ListViewItem("");
                                    itmTemp.Name = "STR_CNE_A1_INPUT" + i;
                                    itmTemp.SubItems.Add(result[i]);
                                    // IndexOfKey finds the base row's current position, and each
                                    // new row goes at that position plus i. Row 1 therefore lands
                                    // directly below the base row, row 2 below row 1, and so on in
                                    // order.
                                    lvwParametersView.Items.Insert(lvwParametersView.Items.IndexOfKey("STR_CNE_A1_INPUT") + i, itmTemp);
                                }
                                // The stored count includes the base row, which is why
                                // GroupCNEItems starts its loop at 1.
                                A1Length = result.Count;
                            }
                            else
                            {
                                // A string of 180 characters or fewer, even an empty one, goes
                                // into the base row as is; GroupCNEItems later shows an empty one
                                // as "--".
                                objncItemA1.SubItems.Add(enabledChannelString);
                            }
                        }
                        break;
                    // The A2 input mirrors A1 with its own row key, array and A2Length.
                    case PARAMETER_ID.CNE_A2_INPUT:
                        objncItemA2 = lvwParametersView.Items.Find("STR_CNE_A2_INPUT", true)[0];
                        arA2Inputs = (objParam.objValue as uint[]);
                        if (bCnETypeIsMaster)
                        {
                            bool bEnabled = false;
                            // Master mode: the first entry equal to 1 makes the row show
                            // STR_ENABLE.
                            for (uint j = 0; j < arA2Inputs.Length; j++)
                            {
                                if (arA2Inputs[j] == 1)
                                {
                                    bEnabled = true;
                                    break;
                                }
                            }
                            if (bEnabled)
                                objncItemA2.SubItems.Add(Factory.GlobalString.GetI18NString("STR_ENABLE"));
                            else
                                objncItemA2.SubItems.Add("--");
                        }
                        else
                        {
                            // A2Length is cleared first, so only an overlong list leaves a
                            // non-zero count.
                            A2Length = 0;
                            string enabledChannelString = ReadEnabledChannels(arA2Inputs, objParam.eParam);
                            if (enabledChannelString.Length > 10 * 18)
                            {
                                var result = enabledChannelString
                                .Select((ch, idx) => new { Character = ch, Index = idx })
                                .GroupBy(item => item.Index / (10 * 18),
                                        item => item.Character,
                                        (idx, grp) => new string(grp.ToArray()))
                                .ToList();
                                // The first 180-character chunk goes into the base row, and later
                                // chunks follow as indexed STR_CNE_A2_INPUT rows.
                                objncItemA2.SubItems.Add(result[0]);
                                for (int i = 1; i < result.Count; i++)
                                {
                                    ListViewItem itmTemp = new ListViewItem("");
                                    itmTemp.Name = "STR_CNE_A2_INPUT" + i;
                                    itmTemp.SubItems.Add(result[i]);
                                    lvwParametersView.Items.Insert(lvwParametersView.Items.IndexOfKey("STR_CNE_A2_INPUT") + i, itmTemp);
                                }
                                A2Length = result.Count;
                            }
                            else
                            {
                                objncItemA2.SubItems.Add(enabledChannelString);
                            }
                        }
                        break;
                    // The A3 input mirrors A1 with the STR_CNE_A3_INPUT key and A3Length.
                    case PARAMETER_ID.CNE_A3_INPUT:
                        objncItemA3 = lvwParametersView.Items.Find("STR_CNE_A3_INPUT", true)[0];
                        arA3Inputs = (objParam.objValue as uint[]);
                        if (bCnETypeIsMaster)
                        {
                            bool bEnabled = false;
                            for (uint j = 0; j < arA3Inputs.Length; j++)
                            {
                                if (arA3Inputs[j] == 1)
                                {
                                    bEnabled = true;
                                    break;
                                }
                            }
                            if (bEnabled)
                                objncItemA3.SubItems.Add(Factory.GlobalString.GetI18NString("STR_ENABLE"));
                            else
                                objncItemA3.SubItems.Add("--");
                        }
                        else
                        {
                            A3Length = 0;
                            string enabledChannelString = ReadEnabledChannels(arA3Inputs, objParam.eParam);
                            // The same 180-character limit applies, so 361 characters give three
                            // rows and set A3Length to 3.
                            if (enabledChannelString.Length > 10 * 18)
                            {
                                var result = enabledChannelString
                                .Select((ch, idx) => new { Character = ch, Index = idx })
                                .GroupBy(item => item.Index / (10 * 18),
                                        item => item.Character,
                                        (idx, grp) => new string(grp.ToArray()))
                                .ToList();
                                objncItemA3.SubItems.Add(result[0]);
                                for (int i = 1; i < result.Count; i++)
                                {
                                    ListViewItem itmTemp = new ListViewItem("");
                                    itmTemp.Name = "STR_CNE_A3_INPUT" + i;
                                    itmTemp.SubItems.Add(result[i]);
                                    lvwParametersView.Items.Insert(lvwParametersView.Items.IndexOfKey("STR_CNE_A3_INPUT") + i, itmTemp);
                                }
                                A3Length = result.Count;
                            }
                            else
                            {
                                objncItemA3.SubItems.Add(enabledChannelString);
                            }
                        }
                        break;

                    // The FLT input mirrors A1 with the STR_CNE_FLT_INPUT key and FLTLength.
                    case PARAMETER_ID.CNE_FLT_INPUT:
                        objncItemFlt = lvwParametersView.Items.Find("STR_CNE_FLT_INPUT", true)[0];
                        arFltInputs = (objParam.objValue as uint[]);
                        if (bCnETypeIsMaster)
                        {
                            bool bEnabled = false;
                            for (uint j = 0; j < arFltInputs.Length; j++)
                            {
                                if (arFltInputs[j] == 1)
                                {
                                    bEnabled = true;
                                    break;
                                }
                            }
                            if (bEnabled)
                                objncItemFlt.SubItems.Add(Factory.GlobalString.GetI18NString("STR_ENABLE"));
                            else
                                objncItemFlt.SubItems.Add("--");
                        }
                        else
                        {
                            FLTLength = 0;
                            string enabledChannelString = ReadEnabledChannels(arFltInputs, objParam.eParam);
                            if (enabledChannelString.Length > 10 * 18)
                            {
                                var result = enabledChannelString
                                .Select((ch, idx) => new { Character = ch, Index = idx })
                                .GroupBy(item => item.Index / (10 * 18),
                                        item => item.Character,
                                        (idx, grp) => new string(grp.ToArray()))
                                .ToList();
                                objncItemFlt.SubItems.Add(result[0]);
                                for (int i = 1; i < result.Count; i++)
                                {
                                    // This case uses the parameterless constructor where the
                                    // others pass an empty string. The row is still keyed by its
                                    // Name, which is what the lookups rely on.
                                    ListViewItem itmTemp = new ListViewItem();
                                    itmTemp.Name = "STR_CNE_FLT_INPUT" + i;
                                    itmTemp.SubItems.Add(result[i]);
                                    lvwParametersView.Items.Insert(lvwParametersView.Items.IndexOfKey("STR_CNE_FLT_INPUT") + i, itmTemp);
                                }
                                FLTLength = result.Count;
                            }
                            else
                            {
                                objncItemFlt.SubItems.Add(enabledChannelString);
                            }
                        }
                        break;
                    // The INH input mirrors A1 with the STR_CNE_INH_INPUT key and INHLength.
                    case PARAMETER_ID.CNE_INH_INPUT:
                        objncItemInh = lvwParametersView.Items.Find("STR_CNE_INH_INPUT", true)[0];
                        arInhInputs = (objParam.objValue as uint[]);
                        if (bCnETypeIsMaster)
                        {
                            bool bEnabled = false;
                            for (uint j = 0; j < arInhInputs.Length; j++)
                            {
                                if (arInhInputs[j] == 1)
                                {
                                    bEnabled = true;
                                    break;
                                }
                            }
                            if (bEnabled)
                                objncItemInh.SubItems.Add(Factory.GlobalString.GetI18NString("STR_ENABLE"));
                            else
                                objncItemInh.SubItems.Add("--");
                        }
                        else
                        {
                            INHLength = 0;
                            string enabledChannelString = ReadEnabledChannels(arInhInputs, objParam.eParam);
                            if (enabledChannelString.Length > 10 * 18)
                            {
                                var result = enabledChannelString
                                .Select((ch, idx) => new { Character = ch, Index = idx })
                                .GroupBy(item => item.Index / (10 * 18),
                                        item => item.Character,
                                        (idx, grp) => new string(grp.ToArray()))
                                .ToList();
                                objncItemInh.SubItems.Add(result[0]);
                                for (int i = 1; i < result.Count; i++)
                                {
                                    ListViewItem itmTemp = new ListViewItem("");
                                    itmTemp.Name = "STR_CNE_INH_INPUT" + i;
                                    itmTemp.SubItems.Add(result[i]);
                                    // The insert position is recomputed from the base row each
                                    // time, so earlier continuation rows do not shift where later
                                    // ones go.
                                    lvwParametersView.Items.Insert(lvwParametersView.Items.IndexOfKey("STR_CNE_INH_INPUT") + i, itmTemp);
                                }
                                INHLength = result.Count;
                            }
                            else
                            {
                                objncItemInh.SubItems.Add(enabledChannelString);
                            }
                        }
                        break;
                    // The WRN input mirrors A1 with the STR_CNE_WRN_INPUT key and WRNLength.
                    case PARAMETER_ID.CNE_WRN_INPUT:
                        objncItemWrn = lvwParametersView.Items.Find("STR_CNE_WRN_INPUT", true)[0];
                        arWrnInputs = (objParam.objValue as uint[]);
                        if (bCnETypeIsMaster)
                        {
                            bool bEnabled = false;
                            for (uint j = 0; j < arWrnInputs.Length; j++)
                            {
                                if (arWrnInputs[j] == 1)
                                {
                                    bEnabled = true;
                                    break;
                                }
                            }
                            if (bEnabled)
                                objncItemWrn.SubItems.Add(Factory.GlobalString.GetI18NString("STR_ENABLE"));
                            else
                                objncItemWrn.SubItems.Add("--");
                        }
                        else
                        {
                            WRNLength = 0;
                            string enabledChannelString = ReadEnabledChannels(arWrnInputs, objParam.eParam);
                            if (enabledChannelString.Length > 10 * 18)
                            {
                                var result = enabledChannelString
                                .Select((ch, idx) => new { Character = ch, Index = idx })
                                .GroupBy(item => item.Index / (10 * 18),
                                        item => item.Character,
                                        (idx, grp) => new string(grp.ToArray()))
                                .ToList();
                                objncItemWrn.SubItems.Add(result[0]);
                                for (int i = 1; i < result.Count; i++)
                                {
                                    ListViewItem itmTemp = new ListViewItem("");
                                    itmTemp.Name = "STR_CNE_WRN_INPUT" + i;
                                    itmTemp.SubItems.Add(result[i]);
                                    lvwParametersView.Items.Insert(lvwParametersView.Items.IndexOfKey("STR_CNE_WRN_INPUT") + i, itmTemp);
                                }
                                // WRNLength is set only on the split path. The short-list path
                                // leaves it at the 0 written above.
                                WRNLength = result.Count;
                            }
                            else
                            {
                                objncItemWrn.SubItems.Add(enabledChannelString);
                            }
                        }
                        break;

                    // The type is shown from the value carried in this record alone, with Pulse
                    // showing STR_CNE_MASTER and anything else STR_CNE_NORMAL. bCnETypeIsMaster is
                    // not read or set here.
                    case PARAMETER_ID.CNE_TYPE_SELECTION:
                        objItemCnETypeSelection = lvwParametersView.Items.Find("STR_CAUSE_AND_EFFECT_TYPE_SELECTION", true)[0];
                        if (BooleanResponseCodes.Pulse == (BooleanResponseCodes)(objParam.objValue))
                        {
                            objItemCnETypeSelection.SubItems.Add(Factory.GlobalString.GetI18NString("STR_CNE_MASTER"));
                        }
                        else
                        {
                            objItemCnETypeSelection.SubItems.Add(Factory.GlobalString.GetI18NString("STR_CNE_NORMAL"));
                        }
                        break;

                    case PARAMETER_ID.CNE_VOTE_COUNT_TYPE_SELECTION:
                        // The vote type is written to the row keyed STR_AT_LEAST_ONE_ALARAM.
                        // Enable shows STR_ENABLE, and any other code shows STR_DISABLE.
                        objItemCnEVoteType = lvwParametersView.Items.Find("STR_AT_LEAST_ONE_ALARAM", true)[0];
                        if (BooleanResponseCodes.Enable == (BooleanResponseCodes)(objParam.objValue))
                        {
                            objItemCnEVoteType.SubItems.Add(Factory.GlobalString.GetI18NString("STR_ENABLE"));
                        }
                        else
                        {
                            objItemCnEVoteType.SubItems.Add(Factory.GlobalString.GetI18NString("STR_DISABLE"));
                        }
                        break;

                    case PARAMETER_ID.CNE_VOTE_COUNT:
                        objItemCnEVoteCount = lvwParametersView.Items.Find("STR_VOTE_COUNT", true)[0];
                        // The vote count is shown as the boxed value's own ToString text, with no
                        // localization or unit. A null value throws and is logged.
                        objItemCnEVoteCount.SubItems.Add(objParam.objValue.ToString());
                        break;
                }
            }
            catch (Exception CaughtException)
            {
                // The exception and its inner exception are logged. The loop that feeds parameters
                // in continues with the next record.
                LogUtility.LogError(CaughtException);
                LogUtility.LogError(CaughtException.InnerException);
            }
        }
        #endregion LoadROMParams

        #region LoadPSUParams
        /// <summary>
        /// This method loads the data to PSU screen
        /// </summary>
        /// <param name="objParam"></param>
        private void LoadPSUParams(ParameterValueSet objParam)
        {
            // The PSU cases share one try, so a failure leaves only the current row without a
            // value cell.
            try
            {
                // Four PSU parameter ids are handled, and any other id leaves the view unchanged.
                switch (objParam.eParam)
                {
                    case PARAMETER_ID.CHANNEL_TYPE_INDEX:
                        ListViewItem objItemInputType = lvwParametersView.Items.Find("STR_CHANNEL_TYPE", true)[0];
                        // The boxed value is cast to PsuChannelType, and GetPSUChannelType writes
                        // the matching text.
                        PsuChannelType objValue = (PsuChannelType)(objParam.objValue);
                        GetPSUChannelType(objItemInputType, objValue);
                        break;
                    case PARAMETER_ID.PSU_EVENT_TYPE:
                        ListViewItem objItemEventType = lvwParametersView.Items.Find("STR_EVENT_TYPE", true)[0];
                        // The event type is cast to PsuEventType and passed on, together with its
                        // row, to GetDIMEventType.
                        PsuEventType eventType = (PsuEventType)(objParam.objValue);
                        GetDIMEventType(objItemEventType, eventType);
                        break;

                    case PARAMETER_ID.PSU_STATE:
                        ListViewItem objItemDefaultState = lvwParametersView.Items.Find("STR_DEFAULT_STATE", true)[0];
                        // NormallyClosed shows STR_NC, and every other code shows STR_NO.
                        if (BooleanResponseCodes.NormallyClosed == (BooleanResponseCodes)(objParam.objValue))
                        {
                            objItemDefaultState.SubItems.Add(Factory.GlobalString.GetI18NString("STR_NC"));
                        }
                        else
                        {
                            objItemDefaultState.SubItems.Add(Factory.GlobalString.GetI18NString("STR_NO"));
                        }
                        break;

                    case PARAMETER_ID.PSU_LATCH:
                        // The PSU latch uses the STR_INPUT_LATCH row, not the ROM row
                        // STR_ROM_LATCH. Its value text is mapped the same way.
                        ListViewItem objItemLatch = lvwParametersView.Items.Find("STR_INPUT_LATCH", true)[0];
                        if (BooleanResponseCodes.Latching == (BooleanResponseCodes)(objParam.objValue))
                        {
                            objItemLatch.SubItems.Add(Factory.GlobalString.GetI18NString("STR_LATCHING"));
                        }
                        else
                        {
                            objItemLatch.SubItems.Add(Factory.GlobalString.GetI18NString("STR_NON_LATCHING"));
                        }
                        break;
                }
            }
            catch (Exception CaughtException)
            {
                // The exception and its inner exception are logged, and the method returns
                // normally.
                LogUtility.LogError(CaughtException);
                LogUtility.LogError(CaughtException.InnerException);
            }
        }
        #endregion LoadPSUParams

        #region GetPSUChannelType
        /// <summary>
        ///  This function adds the text of the PSU Channel Type to the item
        /// </summary>
        /// <param name="objItemInputType"></param>
        /// <param name="objValue"></param>
        private static void GetPSUChannelType(ListViewItem objItemInputType, PsuChannelType objValue)
        {
            PsuChannelType eValue = objValue;
            // Only four channel types have text. Any other value adds no subitem, leaving the row
            // without a value cell. The method has no try of its own, so an exception here reaches
            // the catch in LoadPSUParams.
            switch (eValue)
            {
                case PsuChannelType.psuNormal:
                    objItemInputType.SubItems.Add(Factory.GlobalString.GetI18NString("STR_NORMAL_PSU"));
                    break;
                case PsuChannelType.psuAckGlobal:
                    objItemInputType.SubItems.Add(Factory.GlobalString.GetI18NString("STR_ACK_GLOBAL"));
                    break;
                case PsuChannelType.psuResetGlobal:
                    objItemInputType.SubItems.Add(Factory.GlobalString.GetI18NString("STR_RESET_GLOBAL"));
                    break;
                case PsuChannelType.psuInhibitGlobal:
                    objItemInputType.SubItems.Add(Factory.GlobalString.GetI18NString("STR_INHIBIT_GLOBAL"));
                    break;
            }
        }
        #endregion GetPSUChannelType
        #endregion < Private Methods >
    }
}
