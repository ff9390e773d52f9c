/*
 * Fills the columns of the summary list view lvwSummaryParametersView with readable text for ROM
 * and PSU parameters, handling one ParameterValueSet per call and choosing the row by a fixed key
 * for each PARAMETER_ID. Each case takes the raw value and turns it into localized or formatted
 * text. It passes that text to UpdateToListViewBasedOnIndex for the given column and, in most
 * cases, replaces objParam.objValue with a plain bool or a two-byte list. Long cause and effect
 * channel lists are cut into 180-character pieces spread over extra inserted rows, and the piece
 * count is kept in the A1Length, A2Length, A3Length, FLTLength, INHLength and WRNLength fields.
 * Choosing the cause and effect type also adds or removes two row keys in the shared
 * Factory.lstReadOnlyParameterList, which keeps its contents after the call. Any exception inside
 * either method is logged and swallowed, so a failing parameter leaves its row as it was when the
 * failure happened and the caller is not told.
 */
namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    using System;
    using System.Collections.Generic;
     
     
    using System.Linq;
    using System.Windows.Forms;
    using Link.Cob.LinkInterfaces;
    
    /// <summary>
    /// This class is used to get the Summary parameters from panel
    /// </summary>
    public partial class SummaryChannelDataView: UserControl, IScreens
    {
        #region ROM  Methods
        /// <summary>
        /// This method is used to Read ROM parameters
        /// Reading AUXILIARY OUTPUT, ALARM UPDATE, LATCH, DELAY TIME, HOLD TIME, NORMAL STATE, ACTION ON NEW EVENT, CAUSE AND EFFECT INPUTS, VOTE PARAMETERS
        /// </summary>
        /// <param name="objParam"> ParameterValueSet</param>
        /// <param name="intColumnIndex">Column Index</param>
        /// <param name="objParameterValueSet">Parameter list of the column</param>
        private void LoadROMParams(ParameterValueSet objParam, int intColumnIndex, ParameterList objParameterValueSet)
        {
            // Every lookup below indexes Items.Find(key, true)[0], which throws
            // IndexOutOfRangeException when no row carries the key. That, and any bad cast, ends
            // in the catch at the bottom, so one missing row only skips this parameter.
            try
            {
                // Used only by the six cause and effect input cases. Each of them assigns it from
                // ReadMasterOrNormalBasedOnColumn before testing it, so no branch depends on this
                // starting false.
                bool blnQueryBit = false;
                // An eParam that matches no case falls through the switch without touching the
                // list or objParam.
                switch (objParam.eParam)
                {
                    #region "ROM_AUXILIARY_OUTPUT"
                    // The two-code cases share one pattern. ResponseCodeParser maps the raw value
                    // to one of the two codes given. The first code shows the first text and
                    // stores true; anything else shows the second text and stores false.
                    case PARAMETER_ID.ROM_AUXILIARY_OUTPUT:
                        ListViewItem objItemAuxiliaryOutputErrorEnable = lvwSummaryParametersView.Items.Find("STR_ROM_AUXILIARY_OUTPUT", true)[0];
                        // The returned set's objValue is cast to BooleanResponseCodes to pick the
                        // branch. A null or a value of another type makes that cast throw, and the
                        // catch logs it without updating the row.
                        ParameterValueSet objParamAuxiliaryOutputErrorEnable = Factory.ResponseCodeParser(objParam,
                                                                                                          BooleanResponseCodes.AUX_OUTPUT_ERROR_ENABLE,
                                                                                                          BooleanResponseCodes.AUX_OUTPUT_ERROR_DISABLE);
                        if (BooleanResponseCodes.AUX_OUTPUT_ERROR_ENABLE == (BooleanResponseCodes)objParamAuxiliaryOutputErrorEnable.objValue)
                        {
                            // UpdateToListViewBasedOnIndex runs before objValue is overwritten, so
                            // it is handed objParam still holding the raw device value. Swapping
                            // these two steps would pass it the bool instead.
                            UpdateToListViewBasedOnIndex(objParam, objItemAuxiliaryOutputErrorEnable, intColumnIndex,
                                                                Factory.GlobalString.GetI18NString("STR_ENABLE"),
                                                                       string.Empty);
                            // From here on, anything that keeps this objParam sees a bool rather
                            // than the raw code: true for enabled, false for disabled.
                            objParam.objValue = true;
                        }
                        else
                        {
                            UpdateToListViewBasedOnIndex(objParam, objItemAuxiliaryOutputErrorEnable, intColumnIndex,
                                                                Factory.GlobalString.GetI18NString("STR_DISABLE"),
                                                                string.Empty);
                            objParam.objValue = false;
                        }
                        break;
                    #endregion
                    #region "ROM_ALARM_UPDATE"
                    // Same two-code pattern as the auxiliary output case, with ALARM_ENABLE as the
                    // code that shows STR_ENABLE and stores true.
                    case PARAMETER_ID.ROM_ALARM_UPDATE:
                        ListViewItem objAlarmHandShake = lvwSummaryParametersView.Items.Find("STR_ROM_ALARM_UPDATE", true)[0];
                        ParameterValueSet objParamAlarmHandShake = Factory.ResponseCodeParser(objParam,
                                                                                                          BooleanResponseCodes.ALARM_ENABLE,
                                                                                                          BooleanResponseCodes.ALARM_DISABLE);
                        if (BooleanResponseCodes.ALARM_ENABLE == (BooleanResponseCodes)objParamAlarmHandShake.objValue)
                        {
                            UpdateToListViewBasedOnIndex(objParam, objAlarmHandShake, intColumnIndex,
                                                                Factory.GlobalString.GetI18NString("STR_ENABLE"),
                                                                       string.Empty);
                            objParam.objValue = true;
                        }
                        else
                        {
                            UpdateToListViewBasedOnIndex(objParam, objAlarmHandShake, intColumnIndex,
                                                                Factory.GlobalString.GetI18NString("STR_DISABLE"),
                                                                string.Empty);
                            objParam.objValue = false;
                        }
                        break;
                    #endregion
                    #region "ROM_LATCH"
                    case PARAMETER_ID.ROM_LATCH:
                        // The row key is STR_ROM_LATCH. The PSU latch case further down writes a
                        // different row, STR_INPUT_LATCH, though both use the LATCHING and
                        // NON_LATCHING codes.
                        ListViewItem objItemChannelOperationMode = lvwSummaryParametersView.Items.Find("STR_ROM_LATCH", true)[0];
                        ParameterValueSet objParamLatch = Factory.ResponseCodeParser(objParam,
                                                                                                            BooleanResponseCodes.LATCHING,
                                                                                                            BooleanResponseCodes.NON_LATCHING);
                        if (BooleanResponseCodes.LATCHING == (BooleanResponseCodes)objParamLatch.objValue)
                        {
                            UpdateToListViewBasedOnIndex(objParam, objItemChannelOperationMode, intColumnIndex,
                                                                Factory.GlobalString.GetI18NString("STR_LATCHING"),
                                                                       string.Empty);
                            objParam.objValue = true;
                        }
                        else
                        {
                            UpdateToListViewBasedOnIndex(objParam, objItemChannelOperationMode, intColumnIndex,
                                                                Factory.GlobalString.GetI18NString("STR_NON_LATCHING"),
                                                                string.Empty);
                            objParam.objValue = false;
                        }
                        break;
                    #endregion
                    #region "DELAY_TIME"
                    // Delay time accepts three value shapes and shows each as mm:ss. The
                    // STR_UNIT_MIN_TIME text goes in the unit argument, where the two-code cases
                    // pass string.Empty.
                    case PARAMETER_ID.DELAY_TIME:
                        ListViewItem objItemDalayTime = lvwSummaryParametersView.Items.Find("STR_DELAY_TIME", true)[0];
                        string strSeconds = string.Empty;
                        string strMinutes = string.Empty;
                        // This branch uses the Minutes and Seconds components of the TimeSpan,
                        // each 0 to 59, so 3 minutes 7 seconds gives "3" and "7". objValue stays a
                        // TimeSpan.
                        if (objParam.objValue is TimeSpan)
                        {
                            TimeSpan objTimeSpan = (TimeSpan)(objParam.objValue);
                            strMinutes = objTimeSpan.Minutes.ToString();
                            strSeconds = objTimeSpan.Seconds.ToString();
                        }
                        else if (objParam.objValue is List<byte>)
                        {
							// A byte list is read as the minute at index 0 and the second at index
							// 1. It needs at least two entries or the indexing throws, and
							// objValue stays the same list.
							List<byte> objDelayData = objParam.objValue as List<byte>;
                            strMinutes = objDelayData[0].ToString();
                            strSeconds = objDelayData[1].ToString();
                        }
                        else
                        {
							// Any other value must be a DelayHoldTime. Otherwise this cast throws
							// and the catch logs it without updating the row.
							DelayHoldTime objDelayTimingData = (DelayHoldTime)objParam.objValue;
                            strMinutes = objDelayTimingData.Minute.ToString();
                            strSeconds = objDelayTimingData.Second.ToString();

                            // Only this branch rewrites objValue. It builds the same
                            // minute-then-second byte list that the branch above reads, so a later
                            // pass over the same objParam takes the List<byte> path.
                            List<byte> objDelay = new List<byte>();
                            // byte.Parse of the text form needs each part to be between 0 and 255.
                            // A larger value throws OverflowException before the assignment below,
                            // so objValue keeps its DelayHoldTime and the row is not updated.
                            objDelay.Add(byte.Parse(objDelayTimingData.Minute.ToString()));
                            objDelay.Add(byte.Parse(objDelayTimingData.Second.ToString()));

                            objParam.objValue = objDelay;
                        }
                        // Pads single digits to two places, so minute 3 and second 7 become "03"
                        // and "07" and the text "03:07". Values that already have two or more
                        // digits, such as 120, are left as they are.
                        if (2 > strMinutes.Length)
                        {
                            strMinutes = strMinutes.PadLeft(2, '0');
                        }
                        if (2 > strSeconds.Length)
                        {
                            strSeconds = strSeconds.PadLeft(2, '0');
                        }
                        UpdateToListViewBasedOnIndex(objParam, objItemDalayTime,
                                                        intColumnIndex, strMinutes + ":" + strSeconds,
                                                        Factory.GlobalString.GetI18NString("STR_UNIT_MIN_TIME"));
                        break;
                    #endregion
                    #region "HOLD_TIME"
                    // Hold time repeats the delay time steps for the STR_HOLD_TIME row. It accepts
                    // the same three value shapes, turns a DelayHoldTime into the same
                    // minute-then-second byte list and pads the same way.
                    case PARAMETER_ID.HOLD_TIME:
                        ListViewItem objValidA1HoldTime = lvwSummaryParametersView.Items.Find("STR_HOLD_TIME", true)[0];
                        string strValidA1Seconds = string.Empty;
                        string strValidA1Minutes = string.Empty;
                        // A TimeSpan input keeps its type in objValue; only its minute and second
                        // components reach the row.
                        if (objParam.objValue is TimeSpan)
                        {
                            TimeSpan objTimeSpan = (TimeSpan)(objParam.objValue);
                            strValidA1Minutes = objTimeSpan.Minutes.ToString();
                            strValidA1Seconds = objTimeSpan.Seconds.ToString();
                        }
                        else if (objParam.objValue is List<byte>)
                        {
							// Needs at least two bytes, minute first and then second.
							List<byte> objHoldData = objParam.objValue as List<byte>;
                            strValidA1Minutes = objHoldData[0].ToString();
                            strValidA1Seconds = objHoldData[1].ToString();
                        }
                        else
                        {
							// Throws InvalidCastException for any value that is not a
							// DelayHoldTime, which the catch logs.
							DelayHoldTime objHoldTimingData = (DelayHoldTime)objParam.objValue;
                            strValidA1Minutes = objHoldTimingData.Minute.ToString();
                            strValidA1Seconds = objHoldTimingData.Second.ToString();

                            // Same rewrite as in the delay case: after this, objValue is a
                            // two-byte list. Parts over 255 throw in byte.Parse before the rewrite
                            // happens.
                            List<byte> objHold = new List<byte>();
                            objHold.Add(byte.Parse(objHoldTimingData.Minute.ToString()));
                            objHold.Add(byte.Parse(objHoldTimingData.Second.ToString()));

                            objParam.objValue = objHold;
                        }
                        // Example: minute 0 and second 45 give "00" and "45", shown as "00:45".
                        if (2 > strValidA1Minutes.Length)
                        {
                            strValidA1Minutes = strValidA1Minutes.PadLeft(2, '0');
                        }
                        if (2 > strValidA1Seconds.Length)
                        {
                            strValidA1Seconds = strValidA1Seconds.PadLeft(2, '0');
                        }
                        UpdateToListViewBasedOnIndex(objParam, objValidA1HoldTime,
                                                                intColumnIndex, strValidA1Minutes + ":" + strValidA1Seconds,
                                                                Factory.GlobalString.GetI18NString("STR_UNIT_MIN_TIME"));
                        break;
                    #endregion
                    #region "NORMAL_STATE"
                    case PARAMETER_ID.NORMAL_STATE:                        
                        // The row key is STR_DEFAULT_STATE, which the PSU_STATE case below also
                        // writes, so both kinds of parameter share one summary row.
                        ListViewItem objItemDefaultState = lvwSummaryParametersView.Items.Find("STR_DEFAULT_STATE", true)[0];                    
                        ParameterValueSet objParamState = Factory.ResponseCodeParser(objParam,
                                                                                     BooleanResponseCodes.ENERGIZED,
                                                                                     BooleanResponseCodes.DE_ENERGIZED);
                        // ENERGIZED shows STR_ENERGIZED and stores true. Every other parsed code
                        // shows STR_DE_ENERGIZED and stores false.
                        if (BooleanResponseCodes.ENERGIZED == (BooleanResponseCodes)objParamState.objValue)
                        {
                            UpdateToListViewBasedOnIndex(objParam, objItemDefaultState, intColumnIndex,
                                                                Factory.GlobalString.GetI18NString("STR_ENERGIZED"),
                                                                       string.Empty);
                            objParam.objValue = true;
                        }
                        else
                        {
                            UpdateToListViewBasedOnIndex(objParam, objItemDefaultState, intColumnIndex,
                                                                Factory.GlobalString.GetI18NString("STR_DE_ENERGIZED"),
                                                                string.Empty);
                            objParam.objValue = false;
                        }
                        break;
                    #endregion
                    #region "ACTION_ON_NEW_EVENT"
                    case PARAMETER_ID.ACTION_ON_NEW_EVENT:
                        ListViewItem objItemActionOnNewEvent = lvwSummaryParametersView.Items.Find("STR_ACTION_ON_NEW_EVENT", true)[0];
                        ParameterValueSet objParamActionOnNewEvent = Factory.ResponseCodeParser(objParam,
                                                                                                            BooleanResponseCodes.PULSE,
                                                                                                            BooleanResponseCodes.STEADY);
                        // PULSE maps to STR_PULSE and true; anything else, STEADY included, maps
                        // to STR_STEADY and false.
                        if (BooleanResponseCodes.PULSE == (BooleanResponseCodes)objParamActionOnNewEvent.objValue)
                        {
                            UpdateToListViewBasedOnIndex(objParam, objItemActionOnNewEvent, intColumnIndex,
                                                                Factory.GlobalString.GetI18NString("STR_PULSE"),
                                                                       string.Empty);
                            objParam.objValue = true;
                        }
                        else
                        {
                            UpdateToListViewBasedOnIndex(objParam, objItemActionOnNewEvent, intColumnIndex,
                                                                Factory.GlobalString.GetI18NString("STR_STEADY"),
                                                                string.Empty);
                            objParam.objValue = false;
                        }
                        break;
                    #endregion
                    #region "CNE_A1_INPUT"
                    // The six cause and effect input cases (A1, A2, A3, FLT, INH, WRN) read
                    // objValue as a uint array. ReadMasterOrNormalBasedOnColumn on the column's
                    // parameter list picks one of two displays: a single Enable or "--" summary,
                    // or the full text from ReadEnabledChannels spread over as many rows as it
                    // needs.
                    case PARAMETER_ID.CNE_A1_INPUT:
                        blnQueryBit = ReadMasterOrNormalBasedOnColumn(objParameterValueSet);
                        ListViewItem objItemA1 = lvwSummaryParametersView.Items.Find("STR_CNE_A1_INPUT", true)[0];
                        // The as conversion gives null when objValue is not a uint[]; the Length
                        // access below then throws NullReferenceException, which is caught and
                        // logged. None of the cause and effect input cases rewrites objValue.
                        var strArrA1 = objParam.objValue as uint[];
                        // When the query returns true only presence matters, so the array is
                        // scanned for an element equal to exactly 1.
                        if (blnQueryBit)
                        {
                            bool blnIsAtLeastOneChannelEnabled = false;
                            // Stops at the first 1: for {0, 0, 1, 0} the loop ends at index 2. An
                            // entry of 2 or more does not count as enabled, and an empty array
                            // leaves the flag false.
                            for (uint val1 = 0; val1 < strArrA1.Length; val1++)
                            {
                                if (((uint[])(strArrA1))[val1] == 1)
                                {
                                    blnIsAtLeastOneChannelEnabled = true;
                                    break;
                                }
                            }
                            if (blnIsAtLeastOneChannelEnabled)
                            {
                                UpdateToListViewBasedOnIndex(
                                               objParam,
                                               objItemA1,
                                               intColumnIndex,
                                               Factory.GlobalString.GetI18NString("STR_ENABLE"),
                                               string.Empty);
                            }
                            else
                            {
                                // With no entry equal to 1, the row gets a literal "--", which is
                                // not localized.
                                UpdateToListViewBasedOnIndex(
                                               objParam,
                                               objItemA1,
                                               intColumnIndex,
                                               "--",
                                               string.Empty);
                            }
                        }
                        else
                        {
                            // Cleared first, so the field reads 0 when the text fits on one row or
                            // when a failure happens before the split completes.
                            A1Length = 0;
                            // The cast repeats the as conversion above and gives null in the same
                            // cases. The channel text comes from ReadEnabledChannels, which is
                            // given the parameter id.
                            string strReturnA1 = ReadEnabledChannels((uint[])strArrA1, objParam.eParam);
                            // 180 characters is the split size. A text of exactly 180 characters
                            // fits on the original row and takes the else branch.
                            if (strReturnA1.Length > 180)
                            {
                                // Pairs each character with its index and groups by index / 180,
                                // so characters 0 to 179 form piece 0, 180 to 359 form piece 1,
                                // and so on. GroupBy keeps first-seen key order, so the pieces
                                // stay in text order. A 400-character text gives three pieces of
                                // 180, 180 and 40 characters.
                                List<string> bookSplitA1 = strReturnA1
                                              .Select((ch, idx) => new { Character = ch, Index = idx })
                                              .GroupBy(item => item.Index / 180, item => item.Character, (idx, grp) => new string(grp.ToArray()))
                                              .ToList();
                                // The first piece goes into the existing row at the requested
                                // column.
                                UpdateToListViewBasedOnIndex(objParam, objItemA1, intColumnIndex, bookSplitA1[0], string.Empty);
                                // Each further piece becomes a new row with empty main text, named
                                // with the key plus its piece number, such as STR_CNE_A1_INPUT1
                                // and STR_CNE_A1_INPUT2.
                                for (int i = 1; i < bookSplitA1.Count; i++)
                                {
                                    ListViewItem lvItemA1 = new ListViewItem("");
                                    lvItemA1.Name = "STR_CNE_A1_INPUT" + i;
                                    // SubItems.Add appends the piece as the new row's first
                                    // subitem, so extra pieces land in subitem 1 whatever
                                    // intColumnIndex is.
                                    lvItemA1.SubItems.Add(bookSplitA1[i]);
                                    // IndexOfKey finds the original row by its Name on each pass,
                                    // and adding i puts piece i directly after piece i-1. In the
                                    // 400-character example, pieces 1 and 2 land one and two
                                    // places below the original row.
                                    lvwSummaryParametersView.Items.Insert(lvwSummaryParametersView.Items.IndexOfKey("STR_CNE_A1_INPUT") + i, lvItemA1);
                                }
                                // Records how many rows the text now spans, counting the original
                                // row: 3 for the 400-character example. It is set only after all
                                // insertions succeed.
                                A1Length = bookSplitA1.Count;
                            }
                            else
                            {
                                // Text of 180 characters or fewer, including an empty one, goes
                                // straight into the original row.
                                UpdateToListViewBasedOnIndex(objParam, objItemA1, intColumnIndex, strReturnA1, string.Empty);
                            }
                        }
                        break;
                    #endregion
                    #region "CNE_A2_INPUT"
                    // A2 input follows the A1 steps with its own row key STR_CNE_A2_INPUT and
                    // count field A2Length. Here the row lookup runs before the query, and neither
                    // call uses the other's result.
                    case PARAMETER_ID.CNE_A2_INPUT:
                        ListViewItem objItemA2 = lvwSummaryParametersView.Items.Find("STR_CNE_A2_INPUT", true)[0];
                        var strArrA2 = objParam.objValue as uint[];
                        blnQueryBit = ReadMasterOrNormalBasedOnColumn(objParameterValueSet);
                        if (blnQueryBit)
                        {
                            bool blnIsAtLeastOneChannelEnabled = false;
                            // Same exact-1 scan as A1: a single entry of 1 is enough for
                            // STR_ENABLE.
                            for (uint val1 = 0; val1 < strArrA2.Length; val1++)
                            {
                                if (((uint[])(strArrA2))[val1] == 1)
                                {
                                    blnIsAtLeastOneChannelEnabled = true;
                                    break;
                                }
                            }
                            if (blnIsAtLeastOneChannelEnabled)
                            {
                                UpdateToListViewBasedOnIndex(
                                             objParam,
                                             objItemA2,
                                             intColumnIndex,
                                             Factory.GlobalString.GetI18NString("STR_ENABLE"),
                                             string.Empty);
                            }
                            else
                            {
                                UpdateToListViewBasedOnIndex(
                                               objParam,
                                               objItemA2,
                                               intColumnIndex,
                                               "--",
                                               string.Empty);
                            }
                        }
                        else
                        {
                            // Reset to 0 before splitting, so a short text leaves A2Length at 0
                            // rather than at an earlier count.
                            A2Length = 0;
                            string strReturnA2 = ReadEnabledChannels((uint[])strArrA2, objParam.eParam);
                            if (strReturnA2.Length > 180)
                            {
                                // Same 180-character chunking as A1: a 181-character text gives
                                // pieces of 180 and 1.
                                List<string> bookSplitA2 = strReturnA2
                                              .Select((ch, idx) => new { Character = ch, Index = idx })
                                              .GroupBy(item => item.Index / 180, item => item.Character, (idx, grp) => new string(grp.ToArray()))
                                              .ToList();
                                UpdateToListViewBasedOnIndex(objParam, objItemA2, intColumnIndex, bookSplitA2[0], string.Empty);
                                for (int i = 1; i < bookSplitA2.Count; i++)
                                {
                                    ListViewItem lvItemA2 = new ListViewItem("");
                                    lvItemA2.Name = "STR_CNE_A2_INPUT" + i;
                                    lvItemA2.SubItems.Add(bookSplitA2[i]);
                                    // Extra rows are named STR_CNE_A2_INPUT1 upward and inserted
                                    // in order below the STR_CNE_A2_INPUT row.
                                    lvwSummaryParametersView.Items.Insert(lvwSummaryParametersView.Items.IndexOfKey("STR_CNE_A2_INPUT") + i, lvItemA2);
                                }
                                // Total rows used, counting the original one.
                                A2Length = bookSplitA2.Count;
                            }
                            else
                            {
                                UpdateToListViewBasedOnIndex(objParam, objItemA2, intColumnIndex, strReturnA2, string.Empty);
                            }
                        }
                        break;
                    #endregion
                    #region "CNE_A3_INPUT"
                    // A3 input repeats the A1 steps with the STR_CNE_A3_INPUT row and the A3Length
                    // field.
                    case PARAMETER_ID.CNE_A3_INPUT:
                        ListViewItem objItemA3 = lvwSummaryParametersView.Items.Find("STR_CNE_A3_INPUT", true)[0];
                        blnQueryBit = ReadMasterOrNormalBasedOnColumn(objParameterValueSet);
                        var strArrA3 = objParam.objValue as uint[];
                        if (blnQueryBit)
                        {
                            bool blnIsAtLeastOneChannelEnabled = false;
                            for (uint val1 = 0; val1 < strArrA3.Length; val1++)
                            {
                                if (((uint[])(strArrA3))[val1] == 1)
                                {
                                    blnIsAtLeastOneChannelEnabled = true;
                                    break;
                                }
                            }
                            if (blnIsAtLeastOneChannelEnabled)
                            {
                                UpdateToListViewBasedOnIndex(
                                objParam,
                                objItemA3,
                                intColumnIndex,
                                Factory.GlobalString.GetI18NString("STR_ENABLE"),
                                string.Empty);
                            }
                            else
                            {
                                UpdateToListViewBasedOnIndex(
                                    objParam,
                                    objItemA3,
                                    intColumnIndex,
                                    "--",
                                    string.Empty);
                            }
                        }
                        else
                        {
                            // Starts at 0 so a one-row text or an early failure leaves no stale
                            // count.
                            A3Length = 0;
                            string strReturnA3 = ReadEnabledChannels((uint[])strArrA3, objParam.eParam);
                            if (strReturnA3.Length > 180)
                            {
                                // Exactly 360 characters give two full pieces of 180 and an
                                // A3Length of 2.
                                List<string> bookSplitA3 = strReturnA3
                                              .Select((ch, idx) => new { Character = ch, Index = idx })
                                              .GroupBy(item => item.Index / 180, item => item.Character, (idx, grp) => new string(grp.ToArray()))
                                              .ToList();
                                UpdateToListViewBasedOnIndex(objParam, objItemA3, intColumnIndex, bookSplitA3[0], string.Empty);
                                for (int i = 1; i < bookSplitA3.Count; i++)
                                {
                                    ListViewItem lvItemA3 = new ListViewItem("");
                                    lvItemA3.Name = "STR_CNE_A3_INPUT" + i;
                                    lvItemA3.SubItems.Add(bookSplitA3[i]);
                                    // Each extra row is placed i rows below STR_CNE_A3_INPUT,
                                    // keeping the pieces in order.
                                    lvwSummaryParametersView.Items.Insert(lvwSummaryParametersView.Items.IndexOfKey("STR_CNE_A3_INPUT") + i, lvItemA3);
                                }
                                A3Length = bookSplitA3.Count;
                            }
                            else
                            {
                                UpdateToListViewBasedOnIndex(objParam, objItemA3, intColumnIndex, strReturnA3, string.Empty);
                            }
                        }
                        break;
                    #endregion
                    #region "CNE_FLT_INPUT"
                    // Fault input repeats the A1 steps with the STR_CNE_FLT_INPUT row and the
                    // FLTLength field.
                    case PARAMETER_ID.CNE_FLT_INPUT:
                        ListViewItem objItemFLT = lvwSummaryParametersView.Items.Find("STR_CNE_FLT_INPUT", true)[0];
                        blnQueryBit = ReadMasterOrNormalBasedOnColumn(objParameterValueSet);
                        var strArrFLT = objParam.objValue as uint[];
                        if (blnQueryBit)
                        {
                            bool blnIsAtLeastOneChannelEnabled = false;
                            for (uint val1 = 0; val1 < strArrFLT.Length; val1++)
                            {
                                if (((uint[])(strArrFLT))[val1] == 1)
                                {
                                    blnIsAtLeastOneChannelEnabled = true;
                                    break;
                                }
                            }
                            if (blnIsAtLeastOneChannelEnabled)
                            {
                                UpdateToListViewBasedOnIndex(
                                objParam,
                                objItemFLT,
                                intColumnIndex,
                                Factory.GlobalString.GetI18NString("STR_ENABLE"),
                                string.Empty);
                            }
                            else
                            {
                                UpdateToListViewBasedOnIndex(
                                    objParam,
                                    objItemFLT,
                                    intColumnIndex,
                                    "--",
                                    string.Empty);
                            }
                        }
                        else
                        {
                            // Reset before splitting, as in the other input cases.
                            FLTLength = 0;
                            string strReturnFLT = ReadEnabledChannels((uint[])strArrFLT, objParam.eParam);
                            if (strReturnFLT.Length > 180)
                            {
                                List<string> bookSplitFLT = strReturnFLT
                                              .Select((ch, idx) => new { Character = ch, Index = idx })
                                              .GroupBy(item => item.Index / 180, item => item.Character, (idx, grp) => new string(grp.ToArray()))
                                              .ToList();
                                UpdateToListViewBasedOnIndex(objParam, objItemFLT, intColumnIndex, bookSplitFLT[0], string.Empty);
                                for (int i = 1; i < bookSplitFLT.Count; i++)
                                {
                                    // Built with the parameterless constructor rather than an
                                    // empty string. The piece is still added as the row's first
                                    // subitem.
                                    ListViewItem lvItemFLT = new ListViewItem();
                                    lvItemFLT.Name = "STR_CNE_FLT_INPUT" + i;
                                    lvItemFLT.SubItems.Add(bookSplitFLT[i]);
                                    // Inserted right after the previous piece, below the
                                    // STR_CNE_FLT_INPUT row.
                                    lvwSummaryParametersView.Items.Insert(lvwSummaryParametersView.Items.IndexOfKey("STR_CNE_FLT_INPUT") + i, lvItemFLT);
                                }
                                FLTLength = bookSplitFLT.Count;
                            }
                            else
                            {
                                UpdateToListViewBasedOnIndex(objParam, objItemFLT, intColumnIndex, strReturnFLT, string.Empty);
                            }
                        }
                        break;
                    #endregion
                    #region "CNE_INH_INPUT"
                    // Inhibit input repeats the A1 steps with the STR_CNE_INH_INPUT row and the
                    // INHLength field.
                    case PARAMETER_ID.CNE_INH_INPUT:
                        ListViewItem objItemINH = lvwSummaryParametersView.Items.Find("STR_CNE_INH_INPUT", true)[0];
                        blnQueryBit = ReadMasterOrNormalBasedOnColumn(objParameterValueSet);
                        var strArrINH = objParam.objValue as uint[];
                        if (blnQueryBit)
                        {
                            bool blnIsAtLeastOneChannelEnabled = false;
                            for (uint val1 = 0; val1 < strArrINH.Length; val1++)
                            {
                                if (((uint[])(strArrINH))[val1] == 1)
                                {
                                    blnIsAtLeastOneChannelEnabled = true;
                                    break;
                                }
                            }
                            if (blnIsAtLeastOneChannelEnabled)
                            {
                                UpdateToListViewBasedOnIndex(
                                objParam,
                                objItemINH,
                                intColumnIndex,
                                Factory.GlobalString.GetI18NString("STR_ENABLE"),
                                string.Empty);
                            }
                            else
                            {
                                UpdateToListViewBasedOnIndex(
                                    objParam,
                                    objItemINH,
                                    intColumnIndex,
                                    "--",
                                    string.Empty);
                            }
                        }
                        else
                        {
                            // Reset before splitting, so INHLength stays 0 when no extra rows are
                            // added.
                            INHLength = 0;
                            string strReturnINH = ReadEnabledChannels((uint[])strArrINH, objParam.eParam);
                            if (strReturnINH.Length > 180)
                            {
                                // A 540-character text gives three full pieces of 180 each, one in
                                // the original row and two in inserted rows.
                                List<string> bookSplitINH = strReturnINH
                                              .Select((ch, idx) => new { Character = ch, Index = idx })
                                              .GroupBy(item => item.Index / 180, item => item.Character, (idx, grp) => new string(grp.ToArray()))
                                              .ToList();
                                UpdateToListViewBasedOnIndex(objParam, objItemINH, intColumnIndex, bookSplitINH[0], string.Empty);
                                for (int i = 1; i < bookSplitINH.Count; i++)
                                {
                                    ListViewItem lvItemINH = new ListViewItem("");
                                    lvItemINH.Name = "STR_CNE_INH_INPUT" + i;
                                    lvItemINH.SubItems.Add(bookSplitINH[i]);
                                    // Inserted i rows below STR_CNE_INH_INPUT so the pieces read
                                    // top to bottom in text order.
                                    lvwSummaryParametersView.Items.Insert(lvwSummaryParametersView.Items.IndexOfKey("STR_CNE_INH_INPUT") + i, lvItemINH);
                                }
                                // Piece count including the original row, 3 in the 540-character
                                // example.
                                INHLength = bookSplitINH.Count;
                            }
                            else
                            {
                                UpdateToListViewBasedOnIndex(objParam, objItemINH, intColumnIndex, strReturnINH, string.Empty);
                            }
                        }
                        break;
                    #endregion
                    #region "CNE_WRN_INPUT"
                    // Warning input repeats the A1 steps with the STR_CNE_WRN_INPUT row and the
                    // WRNLength field.
                    case PARAMETER_ID.CNE_WRN_INPUT:
                        ListViewItem objItemWRN = lvwSummaryParametersView.Items.Find("STR_CNE_WRN_INPUT", true)[0];
                        blnQueryBit = ReadMasterOrNormalBasedOnColumn(objParameterValueSet);
                        var strArrWRN = objParam.objValue as uint[];
                        if (blnQueryBit)
                        {
                            bool blnIsAtLeastOneChannelEnabled = false;
                            for (uint val1 = 0; val1 < strArrWRN.Length; val1++)
                            {
                                if (((uint[])(strArrWRN))[val1] == 1)
                                {
                                    blnIsAtLeastOneChannelEnabled = true;
                                    break;
                                }
                            }
                            if (blnIsAtLeastOneChannelEnabled)
                            {
                                UpdateToListViewBasedOnIndex(
                                objParam,
                                objItemWRN,
                                intColumnIndex,
                                Factory.GlobalString.GetI18NString("STR_ENABLE"),
                                string.Empty);
                            }
                            else
                            {
                                UpdateToListViewBasedOnIndex(
                                    objParam,
                                    objItemWRN,
                                    intColumnIndex,
                                    "--",
                                    string.Empty);
                            }
                        }
                        else
                        {
                            // Reset before splitting, as in the other input cases.
                            WRNLength = 0;
                            string strReturnWRN = ReadEnabledChannels((uint[])strArrWRN, objParam.eParam);
                            if (strReturnWRN.Length > 180)
                            {
                                // Same 180-character chunking; the last piece holds whatever is
                                // left over.
                                List<string> bookSplitWRN = strReturnWRN
                                              .Select((ch, idx) => new { Character = ch, Index = idx })
                                              .GroupBy(item => item.Index / 180, item => item.Character, (idx, grp) => new string(grp.ToArray()))
                                              .ToList();
                                UpdateToListViewBasedOnIndex(objParam, objItemWRN, intColumnIndex, bookSplitWRN[0], string.Empty);
                                for (int i = 1; i < bookSplitWRN.Count; i++)
                                {
                                    ListViewItem lvItemWRN = new ListViewItem("");
                                    lvItemWRN.Name = "STR_CNE_WRN_INPUT" + i;
                                    lvItemWRN.SubItems.Add(bookSplitWRN[i]);
                                    // Inserted i rows below the STR_CNE_WRN_INPUT row.
                                    lvwSummaryParametersView.Items.Insert(lvwSummaryParametersView.Items.IndexOfKey("STR_CNE_WRN_INPUT") + i, lvItemWRN);
                                }
                                WRNLength = bookSplitWRN.Count;
                            }
                            else
                            {
                                // A short text, or an empty one, fills the original row and adds
                                // no rows.
                                UpdateToListViewBasedOnIndex(
                             objParam,
                             objItemWRN,
                             intColumnIndex,
                             strReturnWRN,
                             string.Empty);
                            }
                        }
                        break;
                    #endregion
                    #region "CNE_TYPE_SELECTION"
                    // Besides showing Master or Normal, this case changes the shared
                    // Factory.lstReadOnlyParameterList, whose contents stay after the call.
                    case PARAMETER_ID.CNE_TYPE_SELECTION:

                        ListViewItem objItemTypeEventSelection = lvwSummaryParametersView.Items.Find("STR_CAUSE_AND_EFFECT_TYPE_SELECTION", true)[0];
                        ParameterValueSet objParamEventSelection = Factory.ResponseCodeParser(objParam,
                                                                                                     BooleanResponseCodes.CNE_MASTER,
                                                                                                     BooleanResponseCodes.CNE_NORMAL);
                        // CNE_MASTER shows STR_CNE_MASTER and stores true; any other code shows
                        // STR_CNE_NORMAL and stores false.
                        if (BooleanResponseCodes.CNE_MASTER == (BooleanResponseCodes)objParamEventSelection.objValue)
                        {
                            UpdateToListViewBasedOnIndex(objParam, objItemTypeEventSelection, intColumnIndex,
                                                                Factory.GlobalString.GetI18NString("STR_CNE_MASTER"),
                                                                string.Empty);
                            objParam.objValue = true;
                            // Master adds the keys of the at-least-one-alarm row and the vote
                            // count row, the same keys the two vote cases below write to. Each Add
                            // is guarded by Contains, so repeated reads add no duplicates.
                            if (!Factory.lstReadOnlyParameterList.Contains("STR_AT_LEAST_ONE_ALARAM"))
                            {
                                Factory.lstReadOnlyParameterList.Add("STR_AT_LEAST_ONE_ALARAM");
                            }
                            if (!Factory.lstReadOnlyParameterList.Contains("STR_VOTE_COUNT"))
                            {
                                Factory.lstReadOnlyParameterList.Add("STR_VOTE_COUNT");
                            }
                        }
                        else
                        {
                            UpdateToListViewBasedOnIndex(objParam, objItemTypeEventSelection, intColumnIndex,
                                                                Factory.GlobalString.GetI18NString("STR_CNE_NORMAL"),
                                                                       string.Empty);
                            objParam.objValue = false;
                            // Normal removes both keys again; the Contains checks make this a
                            // no-op when they were never added.
                            if (Factory.lstReadOnlyParameterList.Contains("STR_AT_LEAST_ONE_ALARAM"))
                            {
                                Factory.lstReadOnlyParameterList.Remove("STR_AT_LEAST_ONE_ALARAM");
                            }
                            if (Factory.lstReadOnlyParameterList.Contains("STR_VOTE_COUNT"))
                            {
                                Factory.lstReadOnlyParameterList.Remove("STR_VOTE_COUNT");
                            }
                        }
                        break;
                    #endregion
                    #region "CNE_VOTE_COUNT_TYPE_SELECTION"
                    case PARAMETER_ID.CNE_VOTE_COUNT_TYPE_SELECTION:
                        // Writes the STR_AT_LEAST_ONE_ALARAM row, one of the keys the type
                        // selection case puts in the read-only list.
                        ListViewItem objCneVoteCountTypeSelection = lvwSummaryParametersView.Items.Find("STR_AT_LEAST_ONE_ALARAM", true)[0];
                        ParameterValueSet objParamCneVoteCountTypeSelection = Factory.ResponseCodeParser(objParam,
                                                                                                     BooleanResponseCodes.AT_LEAST_ONE_IN_ALARM_ENABLE,
                                                                                                     BooleanResponseCodes.AT_LEAST_ONE_IN_ALARM_DISABLE);
                        // AT_LEAST_ONE_IN_ALARM_ENABLE maps to STR_ENABLE and true; anything else
                        // maps to STR_DISABLE and false.
                        if (BooleanResponseCodes.AT_LEAST_ONE_IN_ALARM_ENABLE == (BooleanResponseCodes)objParamCneVoteCountTypeSelection.objValue)
                        {
                            UpdateToListViewBasedOnIndex(objParam, objCneVoteCountTypeSelection, intColumnIndex,
                                                                Factory.GlobalString.GetI18NString("STR_ENABLE"),
                                                                       string.Empty);
                            objParam.objValue = true;
                        }
                        else
                        {
                            UpdateToListViewBasedOnIndex(objParam, objCneVoteCountTypeSelection, intColumnIndex,
                                                                Factory.GlobalString.GetI18NString("STR_DISABLE"),
                                                                       string.Empty);
                            objParam.objValue = false;
                        }
                        break;
                    #endregion
                    #region "CNE_VOTE_COUNT"
                    case PARAMETER_ID.CNE_VOTE_COUNT:
                        ListViewItem objItemCNEVoteCount = lvwSummaryParametersView.Items.Find("STR_VOTE_COUNT", true)[0];                        
                        // The vote count is shown as objValue's own ToString text with no unit,
                        // and objValue is left unchanged. A null value throws here and is caught.
                        UpdateToListViewBasedOnIndex(objParam, objItemCNEVoteCount, intColumnIndex,
                                                            objParam.objValue.ToString(),
                                                            string.Empty);

                        break;
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so the caller cannot tell a failed parameter
                // from a shown one. Rows changed before the failure keep their new text.
                LogUtility.LogError(ex);
                // The inner exception is logged as a second entry and is passed as is, even when
                // the exception has none.
                LogUtility.LogError(ex.InnerException);
            }
        }
        #endregion

        #region PSU Methods
        /// <summary>
        /// This method is used to Read PSU parameters
        /// Reading CHANNEL TYPE, EVENT TYPE ,DEFAULT STATE ,INPUT LATCH,PARAMETERS
        /// </summary>
        /// <param name="objParam"> ParameterValueSet</param>
        /// <param name="intColumnIndex">Column Index</param>
        private void LoadPSUParams(ParameterValueSet objParam, int intColumnIndex)
        {
            // Handles the PSU parameters with the same row-per-key approach. Unlike LoadROMParams
            // it takes no parameter list, and none of its cases looks at other parameters.
            try
            {
                switch (objParam.eParam)
                {
                    #region "CHANNEL_TYPE_INDEX"
                    case PARAMETER_ID.CHANNEL_TYPE_INDEX:
                        ListViewItem objItemChannelType = lvwSummaryParametersView.Items.Find("STR_CHANNEL_TYPE", true)[0];
                        // Casting to PsuChannelType throws InvalidCastException when objValue
                        // holds another type. The display work is done by GetPSUChannelType, which
                        // gets objParam, the row, the cast value and the column.
                        var strValueChannelType = (PsuChannelType)objParam.objValue;
                        GetPSUChannelType(objParam, objItemChannelType, strValueChannelType, intColumnIndex);
                        break;
                    #endregion
                    #region "PSU_EVENT_TYPE"
                    case PARAMETER_ID.PSU_EVENT_TYPE:
                        ListViewItem objItemTypeofEvent = lvwSummaryParametersView.Items.Find("STR_EVENT_TYPE", true)[0];
                        // The event type value is cast to PsuEventType, with the same cast
                        // failure, and passed to GetDIMEventType in the same argument order as the
                        // channel type call.
                        var strValueEventType = (PsuEventType)(objParam.objValue);
                        GetDIMEventType(objParam, objItemTypeofEvent, strValueEventType, intColumnIndex);
                        break;
                    #endregion
                    #region "PSU_STATE"
                    case PARAMETER_ID.PSU_STATE:
                        // Shares the STR_DEFAULT_STATE row with the ROM NORMAL_STATE case.
                        ListViewItem objItemInputState = lvwSummaryParametersView.Items.Find("STR_DEFAULT_STATE", true)[0];
                        ParameterValueSet objParamInputState = Factory.ResponseCodeParser(objParam,
                                                                                    BooleanResponseCodes.NC,
                                                                                    BooleanResponseCodes.NO);
                        // The stored bool is the other way round from the other two-code cases.
                        // NC, the first code, shows STR_NC but stores false, and NO stores true.
                        if (BooleanResponseCodes.NC == (BooleanResponseCodes)objParamInputState.objValue)
                        {
                            UpdateToListViewBasedOnIndex(objParam, objItemInputState, intColumnIndex,
                                                                Factory.GlobalString.GetI18NString("STR_NC"),
                                                                   string.Empty);
                            objParam.objValue = false;
                        }
                        else
                        {
                            UpdateToListViewBasedOnIndex(objParam, objItemInputState, intColumnIndex,
                                                                Factory.GlobalString.GetI18NString("STR_NO"),
                                                                string.Empty);
                            objParam.objValue = true;
                        }
                        break;
                    #endregion
                    #region "PSU_LATCH"
                    case PARAMETER_ID.PSU_LATCH:
                        // PSU latch writes the STR_INPUT_LATCH row. LATCHING shows STR_LATCHING
                        // and stores true; anything else shows STR_NON_LATCHING and stores false.
                        ListViewItem objItemInputLatch = lvwSummaryParametersView.Items.Find("STR_INPUT_LATCH", true)[0];
                        ParameterValueSet objParamInputLatch = Factory.ResponseCodeParser(objParam,
                                                                                            BooleanResponseCodes.LATCHING,
                                                                                            BooleanResponseCodes.NON_LATCHING);
                        if (BooleanResponseCodes.LATCHING == (BooleanResponseCodes)objParamInputLatch.objValue)
                        {
                            UpdateToListViewBasedOnIndex(objParam, objItemInputLatch, intColumnIndex,
                                                                Factory.GlobalString.GetI18NString("STR_LATCHING"),
                                                                       string.Empty);
                            objParam.objValue = true;
                        }
                        else
                        {
                            UpdateToListViewBasedOnIndex(objParam, objItemInputLatch, intColumnIndex,
                                                                Factory.GlobalString.GetI18NString("STR_NON_LATCHING"),
                                                                       string.Empty);
                            objParam.objValue = false;
                        }
                        break;
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // Same log-and-continue handling as the ROM method: the failure is recorded and
                // the method returns normally.
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
            }
        }
        #endregion
    }
}
