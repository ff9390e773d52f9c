/*
 * A WinForms user control that lists configured parameter values in a details-view list, with a
 * current or sent value column and, once responses exist, a received value column. The constructor
 * sets up the columns, clears two entries from a shared read-only list held by Factory, builds 32
 * one-bit masks, and records the screen it was opened from. OnAcceptMode brings the received
 * column back if needed, reloads Factory's response cache, refills the rows and fills subitem 3
 * from the responses. LoadDIMParams finds a parameter's row by its key, writes display text into
 * the requested column, and replaces the parameter's raw value with a bool or int. Channel
 * selections longer than 180 characters are spread over extra rows inserted below the original
 * row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Link.Cob.LinkInterfaces;
using System.Collections.Specialized;

namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    public partial class SummaryChannelDataView : UserControl, IScreens
    {
        /// <summary>
        /// One-bit masks filled in by CreateBitMask, from bit0 = 1 up to bit31 = 1 &lt;&lt; 31,
        /// which as an int is int.MinValue.
        /// </summary>
        private int bit0, bit1, bit2, bit3, bit4, bit5, bit6, bit7, bit8, bit9, bit10
            , bit11, bit12, bit13, bit14, bit15, bit16, bit17, bit18, bit19, bit20
            , bit21, bit22, bit23, bit24, bit25, bit26, bit27, bit28, bit29, bit30, bit31;

        /// <summary>
        /// RemoteAckLength, RemoteINHLength and RemoteRESETLength are set by LoadDIMParams to the
        /// number of 180-character rows a channel selection needed, or reset to 0 when one row was
        /// enough.
        /// </summary>
        private int A1Length = 0, A2Length = 0, A3Length = 0, FLTLength = 0, INHLength = 0
            , WRNLength = 0,RemoteAckLength=0,RemoteINHLength=0,RemoteRESETLength=0;

        /// <summary>
        /// The screen passed to the constructor.
        /// </summary>
        private SCREENS objLastScreen;
        private SystemSetupScreen _objSystemScreen;

        public SystemSetupScreen SystemScreen
        {
            get { return _objSystemScreen; }
            set { _objSystemScreen = value; }
        }
        private List<ParameterValueSet> lstFactoryResponse = new List<ParameterValueSet>();
        private DisableSendEventHandler fh;

        /// <summary>
        /// InitializeComponent must run first, because OnConfigurationMode changes columns that it
        /// creates. The constructor also sets the static Factory.IsConsolidatedScreenVisited flag,
        /// which is shared beyond this control.
        /// </summary>
        public SummaryChannelDataView(SCREENS objCurrentScreen)
        {
            InitializeComponent();
            OnConfigurationMode();
            CreateBitMask();
            this.objLastScreen = objCurrentScreen;
            Factory.IsConsolidatedScreenVisited = true;
        }
        /// <summary>
        /// This method takes care of configuration mode.
        /// </summary>
        private void OnConfigurationMode()
        {
            this.colModifiedValue.Text = Factory.GlobalString.GetI18NString("STR_CURRENT_VALUE");
            // If Factory holds no response values yet, the received column is removed so only
            // current values show. OnAcceptMode adds it back later.
            if (Factory.ParamIdResponseValueList.Count == 0)
            {
                lvwSummaryParametersView.Columns.Remove(colSentValue);
            }
            // Both keys are removed from Factory's shared list, not a copy, so every reader of
            // that list sees the change.
            if (Factory.lstReadOnlyParameterList.Contains("STR_AT_LEAST_ONE_ALARAM"))
            {
                Factory.lstReadOnlyParameterList.Remove("STR_AT_LEAST_ONE_ALARAM");
            }
            if (Factory.lstReadOnlyParameterList.Contains("STR_VOTE_COUNT"))
            {
                Factory.lstReadOnlyParameterList.Remove("STR_VOTE_COUNT");
            }
        }
        /// <summary>
        /// When the received column is missing, it is re-added and relabelled. When it is already
        /// present, old received text is cleared so values from an earlier accept don't stay next
        /// to new ones. After either branch the cache is reloaded before the rows are repopulated.
        /// </summary>
        public void OnAcceptMode()
        {
            if ((lvwSummaryParametersView.Columns.Contains(colSentValue)) == false)
            {
                lvwSummaryParametersView.Columns.Add(colSentValue);
                UpdateListViewColumnDetails();
            }
            else
            {
                // Reset the values and populate them so on accept we are good to show the factory response also 
                foreach (ListViewItem item in lvwSummaryParametersView.Items)
                {
                    // Subitem 3 lines up with colSentValue because the column is added last both
                    // times: Columns.Add puts it back at index 3 after parameter, modified value
                    // and units. Each row needs at least four subitems, or this indexer throws.
                    item.SubItems[3].Text = string.Empty;
                }
            }
            // The local cache is refreshed from the response queue first, so
            // ParamIdResponseValueList holds the latest responses when FillDataToContainer reads
            // it below.
            Factory.LoadDataFromQueueResponseToLocalCache(true);
            PopulateModuleInformation();
            //Fills the Accept Values and compares
            FillDataToContainer(Factory.ParamIdResponseValueList, 3);
            CompareColumnsAndHighLight();
        }

        /// <summary>
        /// Acts only while the received column is present. DisplayIndex changes only the on-screen
        /// order to parameter, sent, received, units, and subitem indices stay as they were, so
        /// code that writes SubItems[3] still targets the received column.
        /// </summary>
        private void UpdateListViewColumnDetails()
        {
            if (lvwSummaryParametersView.Columns.Contains(colSentValue))
            {
                lvwSummaryParametersView.SuspendLayout();
                colModifiedValue.Text = Factory.GlobalString.GetI18NString("STR_SENT_VALUE");
                colSentValue.Text = Factory.GlobalString.GetI18NString("STR_RECEIVED_VALUE");
                colSentValue.DisplayIndex = 2;
                //DisplayIndex for Units
                colUnits.DisplayIndex = 3;
                // Both value columns get a fixed width of 260 pixels so that long values, such as
                // channel lists, have room.
                colSentValue.Width = 260;
                colModifiedValue.Width = 260;
                lvwSummaryParametersView.ResumeLayout();
                foreach (ListViewGroup lvwGroup in lvwSummaryParametersView.Groups)
                {
                    lvwGroup.HeaderAlignment = HorizontalAlignment.Center;
                }
            }
        }
        /// <summary>
        /// CreateMask() returns 1 and CreateMask(previous) returns previous shifted left by one
        /// bit. So bit1 = 2, bit4 = 16, bit10 = 1024, and bit31 is the sign bit.
        /// </summary>
        private void CreateBitMask()
        {
            this.bit0 = BitVector32.CreateMask();
            bit1 = BitVector32.CreateMask(bit0);
            bit2 = BitVector32.CreateMask(bit1);
            bit3 = BitVector32.CreateMask(bit2);
            bit4 = BitVector32.CreateMask(bit3);
            bit5 = BitVector32.CreateMask(bit4);
            bit6 = BitVector32.CreateMask(bit5);
            bit7 = BitVector32.CreateMask(bit6);
            bit8 = BitVector32.CreateMask(bit7);
            bit9 = BitVector32.CreateMask(bit8);
            bit10 = BitVector32.CreateMask(bit9);
            bit11 = BitVector32.CreateMask(bit10);
            bit12 = BitVector32.CreateMask(bit11);
            bit13 = BitVector32.CreateMask(bit12);
            bit14 = BitVector32.CreateMask(bit13);
            bit15 = BitVector32.CreateMask(bit14);
            bit16 = BitVector32.CreateMask(bit15);
            bit17 = BitVector32.CreateMask(bit16);
            bit18 = BitVector32.CreateMask(bit17);
            bit19 = BitVector32.CreateMask(bit18);
            bit20 = BitVector32.CreateMask(bit19);
            bit21 = BitVector32.CreateMask(bit20);
            bit22 = BitVector32.CreateMask(bit21);
            bit23 = BitVector32.CreateMask(bit22);
            bit24 = BitVector32.CreateMask(bit23);
            bit25 = BitVector32.CreateMask(bit24);
            bit26 = BitVector32.CreateMask(bit25);
            bit27 = BitVector32.CreateMask(bit26);
            bit28 = BitVector32.CreateMask(bit27);
            bit29 = BitVector32.CreateMask(bit28);
            bit30 = BitVector32.CreateMask(bit29);
            bit31 = BitVector32.CreateMask(bit30);
        }
        /// <summary>
        /// intColumnIndex picks the subitem to write, and OnAcceptMode uses 3 for received values.
        /// Each case finds its row with Items.Find(key, true)[0], so a missing row throws and the
        /// catch below logs it and skips that parameter. Most cases then overwrite
        /// objParam.objValue, so the caller's object holds a bool or int afterwards, not the raw
        /// response.
        /// </summary>
        private void LoadDIMParams(ParameterValueSet objParam,int intColumnIndex)
        {

            ParameterValueSet objParamFactoryResponse;
            try
            {
                switch (objParam.eParam)
                {
                    case PARAMETER_ID.DIM_EVENT_TYPE:
                        ListViewItem lvwItemEvent = (lvwSummaryParametersView.Items.Find("STR_EVENT_TYPE", true))[0];
                        // The raw value must already be a PsuEventType, or the cast throws and the
                        // catch below logs it.
                        PsuEventType objEventType = (PsuEventType)(objParam.objValue);
                        GetDIMEventType(objParam, lvwItemEvent, objEventType, intColumnIndex);
                            break;

                    case PARAMETER_ID.DIM_INPUT:
                        ParameterValueSet objDIMInput = new ParameterValueSet();
                        int intInputVal = 0;
                        // The value's text is parsed as an int: 0, 1 and 2 map to Unsupervised,
                        // SupervisedOC and SupervisedOCSC. A value that does not parse is taken
                        // as-is, so it must already be a BooleanResponseCodes value for the cast
                        // below.
                        if (int.TryParse(Convert.ToString(objParam.objValue), out intInputVal))
                        {
                            if (intInputVal == 0)
                                objDIMInput.objValue = BooleanResponseCodes.Unsupervised;
                            else if (intInputVal == 1)
                                objDIMInput.objValue = BooleanResponseCodes.SupervisedOC;
                            else if (intInputVal == 2)
                                objDIMInput.objValue = BooleanResponseCodes.SupervisedOCSC;
                        }
                        else
                        {
                            objDIMInput.objValue = objParam.objValue;
                        }
                        ListViewItem lvwItemInputType = (lvwSummaryParametersView.Items.Find("STR_INPUT_TYPE", true))[0];
                        BooleanResponseCodes objInputType = (BooleanResponseCodes)objDIMInput.objValue;
                        // GetDIMInputType reverses the mapping above, so for example 1 becomes
                        // SupervisedOC, is shown as the supervised OC text, and is stored back as
                        // the int 1.
                        GetDIMInputType(objParam, lvwItemInputType, objInputType, intColumnIndex);
                        break;

                    case PARAMETER_ID.DIM_STATE:
                        // ResponseCodeParser gets the two codes this parameter can take. The code
                        // in the result it returns chooses both the label written to the row and
                        // the bool stored in objParam.objValue.
                        objParamFactoryResponse = Factory.ResponseCodeParser(objParam, BooleanResponseCodes.NC, BooleanResponseCodes.NO);
                        ListViewItem lvwItemDefaultState = (lvwSummaryParametersView.Items.Find("STR_DEFAULT_STATE", true))[0];
                        if (BooleanResponseCodes.NO == ((BooleanResponseCodes)(objParamFactoryResponse.objValue)))
                        {
                            UpdateToListViewBasedOnIndex(objParam, lvwItemDefaultState, intColumnIndex, Factory.GlobalString.GetI18NString("STR_NC"), string.Empty);
                            // From here on the parameter carries a bool, not the raw response
                            // value.
                            objParam.objValue = false;
                        }
                        else
                        {
                            UpdateToListViewBasedOnIndex(objParam, lvwItemDefaultState, intColumnIndex, Factory.GlobalString.GetI18NString("STR_NO"), string.Empty);
                            objParam.objValue = true;
                        }
                        break;

                    case PARAMETER_ID.DIM_LATCH:
                        // Latching is shown as latching and stored as true. Any other parsed
                        // result counts as non-latching and false.
                        objParamFactoryResponse = Factory.ResponseCodeParser(objParam, BooleanResponseCodes.Latching, BooleanResponseCodes.Non_Latching);
                        ListViewItem lvwItemDefaultLatch = (lvwSummaryParametersView.Items.Find("STR_ALARM_LATCH", true))[0];
                        if (BooleanResponseCodes.Latching == ((BooleanResponseCodes)(objParamFactoryResponse.objValue)))
                        {
                            UpdateToListViewBasedOnIndex(objParam, lvwItemDefaultLatch, intColumnIndex, Factory.GlobalString.GetI18NString("STR_LATCHING"), string.Empty);
                            objParam.objValue = true;
                        }
                        else
                        {
                            UpdateToListViewBasedOnIndex(objParam, lvwItemDefaultLatch, intColumnIndex, Factory.GlobalString.GetI18NString("STR_NON_LATCHING"), string.Empty);
                            objParam.objValue = false;
                        }
                        break;
                    // Remote acknowledge enable works like the latch case: Enable gives the enable
                    // text and true, and any other result gives the disable text and false.
                    case PARAMETER_ID.REMOTE_ACK_ENABLE:
                        ListViewItem lvwItemDefaultRackDis = (lvwSummaryParametersView.Items.Find("STR_REMOTE_ACK_ENABLE", true))[0];
                        objParamFactoryResponse = Factory.ResponseCodeParser(objParam, BooleanResponseCodes.Enable, BooleanResponseCodes.Disable);
                        if (BooleanResponseCodes.Enable == ((BooleanResponseCodes)(objParamFactoryResponse.objValue)))
                        {
                            UpdateToListViewBasedOnIndex(objParam, lvwItemDefaultRackDis, intColumnIndex, Factory.GlobalString.GetI18NString("STR_ENABLE"), string.Empty);
                            objParam.objValue = true;
                        }
                        else
                        {
                            UpdateToListViewBasedOnIndex(objParam, lvwItemDefaultRackDis, intColumnIndex, Factory.GlobalString.GetI18NString("STR_DISABLE"), string.Empty);
                            objParam.objValue = false;
                        }
                        break;

                    case PARAMETER_ID.REMOTE_ACK_SELECTION:
                        // as gives null when objValue is not a uint[]. ReadEnabledChannels turns
                        // the array into the display string for this parameter.
                        var val = lvwSummaryParametersView.Items.Find("STR_REMOTE_ACK", true)[0];
                        uint[] bytes = objParam.objValue as uint[];
                        // Reset before any work, so a selection that fits in one row leaves the
                        // count at 0 and not at the value from an earlier call.
                        RemoteAckLength = 0;
                        string binaryValues = ReadEnabledChannels(bytes, objParam.eParam);
                        if (binaryValues.Length > 180)
                        {
                            // Characters are grouped by index / 180. For example, 400 characters
                            // give groups 0, 1 and 2 holding 180, 180 and 40 characters, so the
                            // original row shows the first chunk and two new rows follow.
                            var splitResults = binaryValues.Select((ch, idx) => new { Character = ch, Index = idx })
                         .GroupBy(item => item.Index / 180, item => item.Character, (idx, grp) =>
                         new string(grp.ToArray())).ToList();
                            UpdateToListViewBasedOnIndex(objParam, val, intColumnIndex, splitResults[0], string.Empty);
                            for (int i = 1; i < splitResults.Count(); i++)
                            {
                                ListViewItem lvi = new ListViewItem("");
                                AddSubItemsByDefault(lvi);
                                // Extra rows get keys made from the base key plus a number, here
                                // STR_REMOTE_ACK1, STR_REMOTE_ACK2 and so on, so they can be found
                                // by key later.
                                lvi.Name = "STR_REMOTE_ACK" + i;
                                UpdateToListViewBasedOnIndex(objParam, lvi, intColumnIndex, splitResults[i], string.Empty);
                                // IndexOfKey finds the original row on every pass, and inserting
                                // at that index + i keeps the chunks in order directly under it,
                                // ahead of the rows that followed it.
                                lvwSummaryParametersView.Items.Insert(lvwSummaryParametersView.Items.IndexOfKey("STR_REMOTE_ACK") + i, lvi);
                            }
                            // With the 400-character example this stores 3: the original row plus
                            // two inserted rows.
                            RemoteAckLength = splitResults.Count();
                        }
                        else
                        {
                            UpdateToListViewBasedOnIndex(objParam, val, intColumnIndex, binaryValues, string.Empty);
                        }
                        break;
                    // Same enable and disable mapping as the remote acknowledge enable case,
                    // written to the remote inhibit row.
                    case PARAMETER_ID.REMOTE_INHIBIT_ENABLE:
                        ListViewItem lvwItemDefaultRIArmDisArm = (lvwSummaryParametersView.Items.Find("STR_REMOTE_INHIBIT_ENABLE", true))[0];
                        objParamFactoryResponse = Factory.ResponseCodeParser(objParam, BooleanResponseCodes.Enable, BooleanResponseCodes.Disable);
                        if (BooleanResponseCodes.Enable == ((BooleanResponseCodes)(objParamFactoryResponse.objValue)))
                        {
                            UpdateToListViewBasedOnIndex(objParam, lvwItemDefaultRIArmDisArm, intColumnIndex, Factory.GlobalString.GetI18NString("STR_ENABLE"), string.Empty);
                            objParam.objValue = true;
                        }
                        else
                        {
                            UpdateToListViewBasedOnIndex(objParam, lvwItemDefaultRIArmDisArm, intColumnIndex, Factory.GlobalString.GetI18NString("STR_DISABLE"), string.Empty);
                            objParam.objValue = false;
                        }
                        break;

                    // Same 180-character split as the remote acknowledge selection, keyed on
                    // STR_REMOTE_INHIBIT, and its row count goes to RemoteINHLength.
                    case PARAMETER_ID.REMOTE_INHIBIT_SELECTION:
                        var valINH = lvwSummaryParametersView.Items.Find("STR_REMOTE_INHIBIT", true)[0];
                        uint[] bytesINH = objParam.objValue as uint[];
                        RemoteINHLength = 0;
                        string binaryValuesRINH = ReadEnabledChannels(bytesINH, objParam.eParam);
                        if (binaryValuesRINH.Length > 180)
                        {
                            var splitResults = binaryValuesRINH.Select((ch, idx) => new { Character = ch, Index = idx })
                         .GroupBy(item => item.Index / 180, item => item.Character, (idx, grp) =>
                         new string(grp.ToArray())).ToList();
                            UpdateToListViewBasedOnIndex(objParam, valINH, intColumnIndex, splitResults[0], string.Empty);
                            for (int i = 1; i < splitResults.Count(); i++)
                            {
                                ListViewItem lvi = new ListViewItem("");
                                AddSubItemsByDefault(lvi);
                                lvi.Name = "STR_REMOTE_INHIBIT" + i;
                                UpdateToListViewBasedOnIndex(objParam, lvi, intColumnIndex, splitResults[i], string.Empty);
                                lvwSummaryParametersView.Items.Insert(lvwSummaryParametersView.Items.IndexOfKey("STR_REMOTE_INHIBIT") + i, lvi);
                            }
                            RemoteINHLength = splitResults.Count();
                        }
                        else
                        {
                            UpdateToListViewBasedOnIndex(objParam, valINH, intColumnIndex, binaryValuesRINH, string.Empty);
                        }
                        break;

                    // Same enable and disable mapping, written to the remote reset row.
                    case PARAMETER_ID.REMOTE_RESET_ENABLE:
                        ListViewItem lvwItemDefaultRRESETDis = (lvwSummaryParametersView.Items.Find("STR_REMOTE_RESET_ENABLE", true))[0];
                        objParamFactoryResponse = Factory.ResponseCodeParser(objParam, BooleanResponseCodes.Enable, BooleanResponseCodes.Disable);
                        if (BooleanResponseCodes.Enable == ((BooleanResponseCodes)(objParamFactoryResponse.objValue)))
                        {
                            UpdateToListViewBasedOnIndex(objParam, lvwItemDefaultRRESETDis, intColumnIndex, Factory.GlobalString.GetI18NString("STR_ENABLE"), string.Empty);
                            objParam.objValue = true;
                        }
                        else
                        {
                            UpdateToListViewBasedOnIndex(objParam, lvwItemDefaultRRESETDis, intColumnIndex, Factory.GlobalString.GetI18NString("STR_DISABLE"), string.Empty);
                            objParam.objValue = false;
                        }
                        break;
                    // Same 180-character split, keyed on STR_REMOTE_RESET, with its count kept in
                    // RemoteRESETLength. Here the name is set before the default subitems are
                    // added.
                    case PARAMETER_ID.REMOTE_RESET_SELECTION:
                        var valRESET = lvwSummaryParametersView.Items.Find("STR_REMOTE_RESET", true)[0];
                        uint[] bytesRESET = objParam.objValue as uint[];
                        RemoteRESETLength = 0;
                        string binaryValuesRRESET = ReadEnabledChannels(bytesRESET, objParam.eParam);
                        if (binaryValuesRRESET.Length > 180)
                        {
                            var splitResults = binaryValuesRRESET.Select((ch, idx) => new { Character = ch, Index = idx })
                         .GroupBy(item => item.Index / 180, item => item.Character, (idx, grp) =>
                         new string(grp.ToArray())).ToList();
                            UpdateToListViewBasedOnIndex(objParam, valRESET, intColumnIndex, splitResults[0], string.Empty);
                            for (int i = 1; i < splitResults.Count(); i++)
                            {
                                ListViewItem lvi = new ListViewItem("");
                                lvi.Name = "STR_REMOTE_RESET" + i;
                                AddSubItemsByDefault(lvi);
                                UpdateToListViewBasedOnIndex(objParam, lvi, intColumnIndex, splitResults[i], string.Empty);
                                lvwSummaryParametersView.Items.Insert(lvwSummaryParametersView.Items.IndexOfKey("STR_REMOTE_RESET") + i, lvi);
                            }
                            RemoteRESETLength = splitResults.Count();
                        }
                        else
                        {
                            UpdateToListViewBasedOnIndex(objParam, valRESET, intColumnIndex, binaryValuesRRESET, string.Empty);
                        }
                        break;
                }
            }
            catch (Exception expn)
            {
                // Any failure in a case, such as a missing row or a failed cast, is logged along
                // with its inner exception. Only this parameter's update is lost, and the caller
                // goes on.
                LogUtility.LogError(expn);
                LogUtility.LogError(expn.InnerException);
            }
        }

        /// <summary>
        /// Static helper for the DIM_INPUT case. It writes the localized label for one of the three
        /// input codes into the chosen column and stores the matching int 0, 1 or 2 back in
        /// objParam.objValue. Any other code writes nothing and leaves objValue unchanged.
        /// </summary>
        private static void GetDIMInputType(ParameterValueSet objParam, ListViewItem objItemInputType, BooleanResponseCodes objValue, int intColumnIndex)
        {
            switch (objValue)
            {
                case BooleanResponseCodes.Unsupervised:
                    UpdateToListViewBasedOnIndex(objParam, objItemInputType, intColumnIndex, Factory.GlobalString.GetI18NString("STR_UNSUPERVISED"), string.Empty);
                    objParam.objValue = 0;
                    break;
                case BooleanResponseCodes.SupervisedOC:
                    UpdateToListViewBasedOnIndex(objParam, objItemInputType, intColumnIndex, Factory.GlobalString.GetI18NString("STR_SUPERVISED_OC"), string.Empty);
                    objParam.objValue = 1;
                    break;
                case BooleanResponseCodes.SupervisedOCSC:
                    UpdateToListViewBasedOnIndex(objParam, objItemInputType, intColumnIndex, Factory.GlobalString.GetI18NString("STR_SUPERVISED_OC_SC"), string.Empty);
                    objParam.objValue = 2;
                    break;
            }
        }

    }
}
