/*
 * Fills a two-column parameter list view (parameter, value) from ParameterValueSet entries, as one
 * part of a WinForms user control. The DIM loader looks up rows that must already exist in the
 * list view by key and adds a value sub-item to each. The AOM loader builds new rows and appends
 * them. Channel-selection masks arrive as uint arrays and become text such as "i01,i03,o002" in
 * ReadEnabledChannels, which uses GetBit and IsBitSet with the 32 single-bit masks the constructor
 * precomputes, so those masks must exist before any mask is decoded. Long channel lists are split
 * across extra rows, and the row counts go into the Remote*Length fields; exceptions are logged
 * rather than rethrown.
 */
namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    using Link.Cob.LinkInterfaces;
    using LinkConfiguration;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// This Class Implements screens and this class is used to display and send parameter of all screen to COB
    /// </summary>
    [SuppressMessage("Microsoft.Reliability", "CA2missingtest", Justification = "Since there is no test cases supplied to safe trust, " +
     "we could not able to avoid this warning")]

    public partial class ChannelDataView : System.Windows.Forms.UserControl, IScreens
    {
        #region OBJECT_DECLARATION

        #region DATAMEMBERS

        /// <summary>
        /// Parameters and Values List
        /// </summary>
        private List<ParameterValueSet> lstFactoryResponse = new List<ParameterValueSet>();

        /// <summary>
        /// Bit 0 variable
        /// </summary>
        private int bit0;

        /// <summary>
        /// Bit 1 variable
        /// </summary>
        private int bit1;

        /// <summary>
        /// Bit 2 variable
        /// </summary>
        private int bit2;

        /// <summary>
        /// Bit 3 variable
        /// </summary>
        private int bit3;

        /// <summary>
        /// Bit 4 variable
        /// </summary>
        private int bit4;

        /// <summary>
        /// Bit 5 variable
        /// </summary>
        private int bit5;

        /// <summary>
        /// Bit 6 variable
        /// </summary>
        private int bit6;

        /// <summary>
        /// Bit 7 variable
        /// </summary>
        private int bit7;

        /// <summary>
        /// Bit 8 variable
        /// </summary>
        private int bit8;

        /// <summary>
        /// Bit 9 variable
        /// </summary>
        private int bit9;

        /// <summary>
        /// Bit 10 variable
        /// </summary>
        private int bit10;

        /// <summary>
        /// Bit 11 variable
        /// </summary>
        private int bit11;

        /// <summary>
        /// Bit 12 variable
        /// </summary>
        private int bit12;

        /// <summary>
        /// Bit 13 variable
        /// </summary>
        private int bit13;

        /// <summary>
        /// Bit 14 variable
        /// </summary>
        private int bit14;

        /// <summary>
        /// Bit 15 variable
        /// </summary>
        private int bit15;

        /// <summary>
        /// Bit 16 variable
        /// </summary>
        private int bit16;

        /// <summary>
        /// Bit 17 variable
        /// </summary>
        private int bit17;

        /// <summary>
        /// Bit 18 variable
        /// </summary>
        private int bit18;

        /// <summary>
        /// Bit 19 variable
        /// </summary>
        private int bit19;

        /// <summary>
        /// Bit 20 variable
        /// </summary>
        private int bit20;

        /// <summary>
        /// Bit 21 variable
        /// </summary>
        private int bit21;

        /// <summary>
        /// Bit 22 variable
        /// </summary>
        private int bit22;

        /// <summary>
        /// Bit 23 variable
        /// </summary>
        private int bit23;

        /// <summary>
        /// Bit 24 variable
        /// </summary>
        private int bit24;

        /// <summary>
        /// Bit 25 variable
        /// </summary>
        private int bit25;

        /// <summary>
        /// Bit 26 variable
        /// </summary>
        private int bit26;

        /// <summary>
        /// Bit 27 variable
        /// </summary>
        private int bit27;

        /// <summary>
        /// Bit 28 variable
        /// </summary>
        private int bit28;

        /// <summary>
        /// Bit 29 variable
        /// </summary>
        private int bit29;

        /// <summary>
        /// Bit 30 variable
        /// </summary>
        private int bit30;

        /// <summary>
        /// Bit 31 variable
        /// </summary>
        private int bit31;

        /// <summary>
        /// local channel CN_E is master  variable
        /// </summary>
        private bool bCnETypeIsMaster = false;

        /// <summary>
        /// A1Length
        /// </summary>
        private int A1Length;

        /// <summary>
        /// A2Length
        /// </summary>
        private int A2Length;

        /// <summary>
        /// A3Length
        /// </summary>
        private int A3Length;

        /// <summary>
        /// FLTLength
        /// </summary>
        private int FLTLength;

        /// <summary>
        /// INHLength
        /// </summary>
        private int INHLength;

        /// <summary>
        /// WRNLength
        /// </summary>
        private int WRNLength;

        /// <summary>
        /// Remote Acknowledge List count
        /// </summary>
        private int RemoteAckLength;

        /// <summary>
        /// Remote Inhibit list count
        /// </summary>
        private int RemoteINHLength;

        /// <summary>
        /// Remote Reset list count
        /// </summary>
        private int RemoteRESETLength;

        /// <summary>
        /// Disable all NVMEDIT
        /// </summary>
        private DisableSendEventHandler disableSendHandler;
        #endregion DATAMEMBERS

        #region VIEW

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Holds the parameters list view.
        /// </summary>
        private System.Windows.Forms.ListView lvwParametersView;

        /// <summary>
        /// Holds the column view for Parameter.
        /// </summary>
        private System.Windows.Forms.ColumnHeader colParameter;

        /// <summary>
        /// Holds the column view value.
        /// </summary>
        private System.Windows.Forms.ColumnHeader colValue;

        #endregion VIEW
        #endregion OBJECT_DECLARATION

        #region METHODS

        #region CONSTRUCTOR

        /// <summary>
        /// Initializes a new instance of the <see cref="ChannelDataView"/> class.
        /// </summary>
        public ChannelDataView()
        {
            //// For the InitializeComponent()
            InitializeComponent();

            //// Create int of bit0
            this.bit0 = System.Collections.Specialized.BitVector32.CreateMask();
            
            //// Create int of bit1
            this.bit1 = System.Collections.Specialized.BitVector32.CreateMask(this.bit0);
                        
            //// Create int of bit2
            this.bit2 = System.Collections.Specialized.BitVector32.CreateMask(this.bit1);
            
            //// Create int of bit3
            this.bit3 = System.Collections.Specialized.BitVector32.CreateMask(this.bit2);
            
            //// Create int of bit4
            this.bit4 = System.Collections.Specialized.BitVector32.CreateMask(this.bit3);
            
            //// Create int of bit5
            this.bit5 = System.Collections.Specialized.BitVector32.CreateMask(this.bit4);
            
            //// Create int of bit6
            this.bit6 = System.Collections.Specialized.BitVector32.CreateMask(this.bit5);
            
            //// Create int of bit7
            this.bit7 = System.Collections.Specialized.BitVector32.CreateMask(this.bit6);
            
            //// Create int of bit8
            this.bit8 = System.Collections.Specialized.BitVector32.CreateMask(this.bit7);
            
            //// Create int of bit9
            this.bit9 = System.Collections.Specialized.BitVector32.CreateMask(this.bit8);
            
            //// Create int of bit10
            this.bit10 = System.Collections.Specialized.BitVector32.CreateMask(this.bit9);
            
            //// Create int of bit11
            this.bit11 = System.Collections.Specialized.BitVector32.CreateMask(this.bit10);
            
            //// Create int of bit12
            this.bit12 = System.Collections.Specialized.BitVector32.CreateMask(this.bit11);
            
            //// Create int of bit13
            this.bit13 = System.Collections.Specialized.BitVector32.CreateMask(this.bit12);
            
            //// Create int of bit14
            this.bit14 = System.Collections.Specialized.BitVector32.CreateMask(this.bit13);
            
            //// Create int of bit15
            this.bit15 = System.Collections.Specialized.BitVector32.CreateMask(this.bit14);
            
            //// Create int of bit16
            this.bit16 = System.Collections.Specialized.BitVector32.CreateMask(this.bit15);
            
            //// Create int of bit17
            this.bit17 = System.Collections.Specialized.BitVector32.CreateMask(this.bit16);
            
            //// Create int of bit18
            this.bit18 = System.Collections.Specialized.BitVector32.CreateMask(this.bit17);
            
            //// Create int of bit19
            this.bit19 = System.Collections.Specialized.BitVector32.CreateMask(this.bit18);
            
            //// Create int of bit20
            this.bit20 = System.Collections.Specialized.BitVector32.CreateMask(this.bit19);
            
            //// Create int of bit21
            this.bit21 = System.Collections.Specialized.BitVector32.CreateMask(this.bit20);
            
            //// Create int of bit22
            this.bit22 = System.Collections.Specialized.BitVector32.CreateMask(this.bit21);
            
            //// Create int of bit23
            this.bit23 = System.Collections.Specialized.BitVector32.CreateMask(this.bit22);
            
            //// Create int of bit24
            this.bit24 = System.Collections.Specialized.BitVector32.CreateMask(this.bit23);
            
            //// Create int of bit25
            this.bit25 = System.Collections.Specialized.BitVector32.CreateMask(this.bit24);
            
            //// Create int of bit26
            this.bit26 = System.Collections.Specialized.BitVector32.CreateMask(this.bit25);
            
            //// Create int of bit27
            this.bit27 = System.Collections.Specialized.BitVector32.CreateMask(this.bit26);
            
            //// Create int of bit28
            this.bit28 = System.Collections.Specialized.BitVector32.CreateMask(this.bit27);

            //// Create int of bit29
            this.bit29 = System.Collections.Specialized.BitVector32.CreateMask(this.bit28);

            //// Create int of bit30
            this.bit30 = System.Collections.Specialized.BitVector32.CreateMask(this.bit29);

            //// Create int of bit31
            this.bit31 = System.Collections.Specialized.BitVector32.CreateMask(this.bit30);
        }
        #endregion CONSTRUCTOR

        #region PTT Loading Methods - DIM

        /// <summary>
        /// Loads the Parameters of DIM channel type.
        /// </summary>
        /// <param name="objParam">object of ParameterValueSet</param>
        private void LoadDIMParams(ParameterValueSet objParam)
        {
            // Any exception in a case is caught below and logged, and the method returns normally
            // with that row's value column left empty. This covers a missing row, where Find
            // returns an empty array and [0] throws, and a boxed value of the wrong type for a
            // cast.
            try
            {
                #region SWITCH_OBJPARAM
                // Parameter IDs without a case here fall through the switch and change nothing.
                switch (objParam.eParam)
                {
                    //// DIM event type
                    case PARAMETER_ID.DIM_EVENT_TYPE:
                        // Find with searchAllSubItems set to true returns every item whose Name
                        // matches the key, and [0] takes the first. Unlike the AOM loader, this
                        // method never creates these rows and only adds the value sub-item to
                        // them.
                        System.Windows.Forms.ListViewItem objItemEventType = lvwParametersView.Items.Find("STR_EVENT_TYPE", true)[0];

                        //// Read the value from response file
                        PsuEventType objEventTypeValue = (PsuEventType)objParam.objValue;

                        //// Get DIM Event type
                        GetDIMEventType(objItemEventType, objEventTypeValue);
                        // The display text is added inside GetDIMEventType; an event type it does
                        // not map leaves the value column empty.
                        break;

                    //// DIM input 
                    case PARAMETER_ID.DIM_INPUT:
                        // The input-type value may arrive either as a raw number or as an enum,
                        // and the block below turns a raw number into the enum first.
                        System.Windows.Forms.ListViewItem objItemInputType = lvwParametersView.Items.Find("STR_INPUT_TYPE", true)[0];
                        // This holds the parsed number and stays 0 when parsing fails, but the
                        // result is only used when TryParse succeeds.
                        int intDIMInputValue = 0;
                        // Convert.ToString handles a boxed int or a string such as "2". A value
                        // that is already an enum converts to its name (for example
                        // "UNSUPERVISED"), which fails to parse, so it passes through unchanged to
                        // the cast below.
                        if (int.TryParse(Convert.ToString(objParam.objValue), out intDIMInputValue))
                        {
                            // Worked example: objValue "1" parses to 1, becomes SUPERVISED_OC, and
                            // the row shows the STR_SUPERVISED_OC text. Numbers other than 0, 1
                            // and 2 are left as they are.
                            if (0 == intDIMInputValue)
                            {
                                // objParam.objValue is rewritten in place so that the cast below
                                // unboxes an enum value instead of the raw number.
                                objParam.objValue = BooleanResponseCodes.UNSUPERVISED;
                            }
                            else if (1 == intDIMInputValue)
                            {
                                objParam.objValue = BooleanResponseCodes.SUPERVISED_OC;
                            }
                            else if (2 == intDIMInputValue)
                            {
                                objParam.objValue = BooleanResponseCodes.SUPERVISED_OC_SC;
                            }
                        }

                        //// Read the value from response file
                        BooleanResponseCodes objInputTypeValue = (BooleanResponseCodes)objParam.objValue;

                        //// Get DIM Input type
                        GetDIMInputType(objItemInputType, objInputTypeValue);
                        // A value that does not match one of the three input types adds no
                        // sub-item.
                        break;

                    //// DIM state
                    case PARAMETER_ID.DIM_STATE:
                        // Only NC shows the normally closed text; every other code, including
                        // unexpected ones, shows the STR_NO text.
                        System.Windows.Forms.ListViewItem objItemState = lvwParametersView.Items.Find("STR_DEFAULT_STATE", true)[0];

                        //// Check normally closed
                        if (BooleanResponseCodes.NC == (BooleanResponseCodes)objParam.objValue)
                        {
                            objItemState.SubItems.Add(Factory.GlobalString.GetI18NString("STR_NC"));
                        }
                        else
                        {
                            objItemState.SubItems.Add(Factory.GlobalString.GetI18NString("STR_NO"));
                        }

                        // The cast above throws for a value that is not boxed as
                        // BooleanResponseCodes, and the outer catch handles it.
                        break;

                    //// DIM latch
                    case PARAMETER_ID.DIM_LATCH:
                        // Only LATCHING shows the latching text; any other code is displayed as
                        // non-latching.
                        System.Windows.Forms.ListViewItem objItemLatch = lvwParametersView.Items.Find("STR_ALARM_LATCH", true)[0];

                        //// Check latching
                        if (BooleanResponseCodes.LATCHING == (BooleanResponseCodes)objParam.objValue)
                        {
                            objItemLatch.SubItems.Add(Factory.GlobalString.GetI18NString("STR_LATCHING"));
                        }
                        else
                        {
                            objItemLatch.SubItems.Add(Factory.GlobalString.GetI18NString("STR_NON_LATCHING"));
                        }

                        break;

                    //// DIM remote ack enable
                    case PARAMETER_ID.REMOTE_ACK_ENABLE:
                        // This two-way mapping is repeated for the inhibit and reset enable flags
                        // below: ENABLE shows the enable text and anything else shows the disable
                        // text.
                        System.Windows.Forms.ListViewItem objItemRemoteEnable = lvwParametersView.Items.Find("STR_REMOTE_ACK_ENABLE", true)[0];

                        //// Check remote ENABLE
                        if (BooleanResponseCodes.ENABLE == (BooleanResponseCodes)objParam.objValue)
                        {
                            objItemRemoteEnable.SubItems.Add(Factory.GlobalString.GetI18NString("STR_ENABLE"));
                        }
                        else
                        {
                            objItemRemoteEnable.SubItems.Add(Factory.GlobalString.GetI18NString("STR_DISABLE"));
                        }

                        break;

                    //// DIM remote ack selection
                    case PARAMETER_ID.REMOTE_ACK_SELECTION:
                        {
                        // The remote acknowledge row holds the list of selected channels, and long
                        // lists spill into continuation rows inserted right after it.
                        System.Windows.Forms.ListViewItem objItemRemote = lvwParametersView.Items.Find("STR_REMOTE_ACK", true)[0];
                        // The `as` cast yields null when the value is not a uint array.
                        // ReadEnabledChannels then throws on the first index, catches and logs it,
                        // and returns an empty string, so the row gets an empty value.
                        uint[] uintObjValue = objParam.objValue as uint[];
                        // The count is reset on every load and only set when the list is split, so
                        // a short list leaves RemoteAckLength at 0 rather than 1.
                        this.RemoteAckLength = 0;
                        // The parameter ID is passed on because ReadEnabledChannels never adds
                        // output channels for REMOTE_ACK_SELECTION.
                        string strPTTRemoteChannels = ReadEnabledChannels(uintObjValue, objParam.eParam);
                        // Lists longer than 180 characters are split so that no single row holds
                        // more than 180 characters.
                        if (strPTTRemoteChannels.Length > 180)
                        {
                            // The string is grouped by character index divided by 180, which gives
                            // consecutive 180-character chunks. For example, 400 characters give
                            // chunks of 180, 180 and 40. The cut falls by position and not at
                            // commas, so one channel name can run across two rows.
                            List<string> strlist = strPTTRemoteChannels.Select((ch, idx) => new { ch, idx }).GroupBy(item => item.idx / 180, item => item.ch, (idx, grp) => new string(grp.ToArray())).ToList();
                            // The first chunk goes into the existing row, so the parameter label
                            // stays next to the start of the list.
                            objItemRemote.SubItems.Add(strlist[0]);

                            // add rest remote as different
                            for (int i = 1; i < strlist.Count; i++)
                            {
                                // Continuation rows have empty parameter text, so only the value
                                // column shows on them.
                                ListViewItem lvi = new ListViewItem(string.Empty);
                                // Names become STR_REMOTE_ACK1, STR_REMOTE_ACK2 and so on, which
                                // keeps them distinct from the main row's key used by IndexOfKey.
                                lvi.Name = "STR_REMOTE_ACK" + i;
                                lvi.SubItems.Add(strlist[i]);
                                // The main row's index is looked up again on each pass and offset
                                // by i, so chunk i lands i places below it and the chunks stay in
                                // order. With three chunks and the main row at 5, the rows are
                                // inserted at 6 and 7.
                                this.lvwParametersView.Items.Insert(this.lvwParametersView.Items.IndexOfKey("STR_REMOTE_ACK") + i, lvi);
                            }

                            // The stored count includes the main row, so the 400-character example
                            // stores 3.
                            this.RemoteAckLength = strlist.Count;
                        }
                        else
                        {
                            // A list of 180 characters or fewer, including an empty one, goes into
                            // the main row unchanged.
                            objItemRemote.SubItems.Add(strPTTRemoteChannels);
                        }

                        break;
                        }

                    //// DIM remote inhibit enable
                    case PARAMETER_ID.REMOTE_INHIBIT_ENABLE:
                        {
                            // The same ENABLE versus anything-else mapping as the remote
                            // acknowledge flag, applied to the remote inhibit row.
                            System.Windows.Forms.ListViewItem objLvItemRemoteINHEnable = lvwParametersView.Items.Find(
                                "STR_REMOTE_INHIBIT_ENABLE",
                                true)[0];

                            //// Check remote ENABLE
                            if (BooleanResponseCodes.ENABLE == (BooleanResponseCodes)objParam.objValue)
                            {
                                objLvItemRemoteINHEnable.SubItems.Add(Factory.GlobalString.GetI18NString("STR_ENABLE"));
                            }
                            else
                            {
                                objLvItemRemoteINHEnable.SubItems.Add(Factory.GlobalString.GetI18NString("STR_DISABLE"));
                            }

                            break;
                        }

                    //// DIM remote inhibit selection
                    case PARAMETER_ID.REMOTE_INHIBIT_SELECTION:
                        {
                            // The remote inhibit row uses the same 180-character split as the
                            // acknowledge list. Unlike that list, it can also include output
                            // channels when the module-type check in ReadEnabledChannels passes.
                            System.Windows.Forms.ListViewItem objLvItemRemoteINH = lvwParametersView.Items.Find(
                                "STR_REMOTE_INHIBIT",
                                true)[0];
                            uint[] uintObjValue = objParam.objValue as uint[];

                            // Reset first, so an unsplit inhibit list leaves RemoteINHLength at 0.
                            this.RemoteINHLength = 0;
                            string strPTTRemoteChannels = ReadEnabledChannels(uintObjValue, objParam.eParam);
                            if (strPTTRemoteChannels.Length > 180)
                            {
                                List<string> strlist = strPTTRemoteChannels.Select((ch, idx) => new { ch, idx }).GroupBy(item => item.idx / 180, item => item.ch, (idx, grp) => new string(grp.ToArray())).ToList();
                                objLvItemRemoteINH.SubItems.Add(strlist[0]);

                                // add rest remote as different
                                for (int i = 1; i < strlist.Count; i++)
                                {
                                    ListViewItem lvi = new ListViewItem(string.Empty);
                                    // Continuation rows are named STR_REMOTE_INHIBIT1,
                                    // STR_REMOTE_INHIBIT2 and so on.
                                    lvi.Name = "STR_REMOTE_INHIBIT" + i;
                                    lvi.SubItems.Add(strlist[i]);
                                    // Each chunk is inserted i places below the STR_REMOTE_INHIBIT
                                    // row, keeping the chunk order.
                                    this.lvwParametersView.Items.Insert(this.lvwParametersView.Items.IndexOfKey("STR_REMOTE_INHIBIT") + i, lvi);
                                }

                                // This is the total row count for the inhibit list, including the
                                // main row.
                                this.RemoteINHLength = strlist.Count;
                            }
                            else
                            {
                                objLvItemRemoteINH.SubItems.Add(strPTTRemoteChannels);
                            }

                            break;
                        }

                    //// DIM remote reset enable
                    case PARAMETER_ID.REMOTE_RESET_ENABLE:
                        {
                            // The same enable mapping, applied to the remote reset row.
                            System.Windows.Forms.ListViewItem objItemRemoteRESETEnable = lvwParametersView.Items.Find(
                                "STR_REMOTE_RESET_ENABLE",
                                true)[0];

                            //// Check remote ENABLE
                            if (BooleanResponseCodes.ENABLE == (BooleanResponseCodes)objParam.objValue)
                            {
                                objItemRemoteRESETEnable.SubItems.Add(Factory.GlobalString.GetI18NString("STR_ENABLE"));
                            }
                            else
                            {
                                objItemRemoteRESETEnable.SubItems.Add(Factory.GlobalString.GetI18NString("STR_DISABLE"));
                            }

                            break;
                        }

                    //// DIM remote reset selection
                    case PARAMETER_ID.REMOTE_RESET_SELECTION:
                        {
                            // The remote reset list follows the same split pattern, and output
                            // channels are included under the same condition as for inhibit.
                            System.Windows.Forms.ListViewItem objItemRemoteRESET = lvwParametersView.Items.Find(
                                "STR_REMOTE_RESET",
                                true)[0];
                            uint[] uintObjValue = objParam.objValue as uint[];

                            // Reset first, so an unsplit reset list leaves RemoteRESETLength at 0.
                            this.RemoteRESETLength = 0;
                            string strPTTRemoteChannels = ReadEnabledChannels(uintObjValue, objParam.eParam);
                            if (strPTTRemoteChannels.Length > 180)
                            {
                                List<string> strlist = strPTTRemoteChannels.Select((ch, idx) => new { ch, idx }).GroupBy(item => item.idx / 180, item => item.ch, (idx, grp) => new string(grp.ToArray())).ToList();
                                objItemRemoteRESET.SubItems.Add(strlist[0]);

                                // add rest remote as different
                                for (int i = 1; i < strlist.Count; i++)
                                {
                                    ListViewItem lvi = new ListViewItem(string.Empty);
                                    // Continuation rows are named STR_REMOTE_RESET1,
                                    // STR_REMOTE_RESET2 and so on.
                                    lvi.Name = "STR_REMOTE_RESET" + i;
                                    lvi.SubItems.Add(strlist[i]);
                                    // Each chunk is inserted i places below the STR_REMOTE_RESET
                                    // row.
                                    this.lvwParametersView.Items.Insert(this.lvwParametersView.Items.IndexOfKey("STR_REMOTE_RESET") + i, lvi);
                                }

                                // This is the total row count for the reset list, including the
                                // main row.
                                this.RemoteRESETLength = strlist.Count;
                            }
                            else
                            {
                                objItemRemoteRESET.SubItems.Add(strPTTRemoteChannels);
                            }

                            break;
                        }
                }
                #endregion SWITCH_OBJPARAM
            }
            catch (Exception ex)
            {
                // Both the exception and its inner exception are passed to the logger, and nothing
                // is rethrown to the caller.
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
            }
        }

        /// <summary>
        /// Get the DIM Input type
        /// </summary>
        /// <param name="objItemInputType">Object of list view item</param>
        /// <param name="objValue">objValue for input response</param>
        private static void GetDIMInputType(System.Windows.Forms.ListViewItem objItemInputType, BooleanResponseCodes objValue)
        {
            #region SWITCH_INPUT_VALUE
            // Each known input type adds one localized sub-item to the given row.
            switch (objValue)
            {
                //// Unsupervised
                case BooleanResponseCodes.UNSUPERVISED:
                    objItemInputType.SubItems.Add(Factory.GlobalString.GetI18NString("STR_UNSUPERVISED"));
                    break;

                //// supervises oc
                case BooleanResponseCodes.SUPERVISED_OC:
                    objItemInputType.SubItems.Add(Factory.GlobalString.GetI18NString("STR_SUPERVISED_OC"));
                    break;

                //// Supervised oc sc
                case BooleanResponseCodes.SUPERVISED_OC_SC:
                    objItemInputType.SubItems.Add(Factory.GlobalString.GetI18NString("STR_SUPERVISED_OC_SC"));
                    break;
                // Codes other than the three input types add nothing, so the row's value column
                // stays blank.
                default:
                    break;
            }
            #endregion
        }

        /// <summary>
        /// Get the DIM Event type
        /// </summary>
        /// <param name="objItemEventType">Object of list view item</param>
        /// <param name="objValue">objValue for event type response</param>
        private static void GetDIMEventType(System.Windows.Forms.ListViewItem objItemEventType, PsuEventType objValue)
        {
            #region SWITCH_EVENT_VALUE
            // This is static and only writes to the row passed in; each of the four event types
            // maps to its own localized string.
            switch (objValue)
            {
                //// Alarm
                case PsuEventType.ALARM:
                    objItemEventType.SubItems.Add(Factory.GlobalString.GetI18NString("STR_DIM_ALARM"));
                    break;

                //// Fault
                case PsuEventType.FAULT:
                    objItemEventType.SubItems.Add(Factory.GlobalString.GetI18NString("STR_DIM_FAULT"));
                    break;

                //// Warning
                case PsuEventType.WARNING:
                    objItemEventType.SubItems.Add(Factory.GlobalString.GetI18NString("STR_DIM_WARNING"));
                    break;

                //// Remote interaction
                case PsuEventType.REMOTE_INTERACTION:
                    objItemEventType.SubItems.Add(Factory.GlobalString.GetI18NString("STR_REMOTE_INTERACTION_TYPE"));
                    break;
                // Unmapped event types leave the row without a value sub-item.
                default:
                    break;
            }
            #endregion
        }
        #endregion

        #region PTT Loading Methods - AOM

        /// <summary>
        /// Loads the Parameters of AOM channel type.
        /// </summary>
        /// <param name="objParam">object of ParameterValueSet</param>
        private void LoadAOMParams(ParameterValueSet objParam)
        {
            // Failures in any case are logged below, and the row for that parameter is not added.
            try
            {
                // The group is added before the switch so that the Groups["STR_AOM_SETTINGS"]
                // lookups in the settings cases have a group with that key to find.
                lvwParametersView.Groups.Add("STR_AOM_SETTINGS", Factory.GlobalString.GetI18NString("STR_AOM_SETTINGS"));

                #region SWITCH_OBJPARAM
                // Unlike the DIM loader, every case here creates its own row and appends it to the
                // end of the list, so rows appear in the order the parameters are loaded.
                switch (objParam.eParam)
                {
                    // AOM clipping displayed to the user
                    case PARAMETER_ID.AOM_CLIPPING:
                        // ENABLE shows the enable text and any other code shows disable; the fault
                        // and inhibit enable cases below follow the same pattern.
                        System.Windows.Forms.ListViewItem lstTxtAOMClipping = new System.Windows.Forms.ListViewItem(Factory.GlobalString.GetI18NString("STR_AOM_CLIPPING"), lvwParametersView.Groups["STR_AOM_SETTINGS"]);
                        if (BooleanResponseCodes.ENABLE == (BooleanResponseCodes)objParam.objValue)
                        {
                            lstTxtAOMClipping.SubItems.Add(Factory.GlobalString.GetI18NString("STR_ENABLE"));
                        }
                        else
                        {
                            lstTxtAOMClipping.SubItems.Add(Factory.GlobalString.GetI18NString("STR_DISABLE"));
                        }

                        // The row is only added after its value is set, so an exception from the
                        // cast above leaves no row at all.
                        lvwParametersView.Items.Add(lstTxtAOMClipping);
                        break;
                    ///// AOM fault enable is displayed to the user
                    case PARAMETER_ID.AOM_FLT_ENABLE:
                        System.Windows.Forms.ListViewItem lstTxtFLTEnable = new System.Windows.Forms.ListViewItem(Factory.GlobalString.GetI18NString("STR_AOM_FLT_ENABLE"), lvwParametersView.Groups["STR_AOM_SETTINGS"]);
                        if (BooleanResponseCodes.ENABLE == (BooleanResponseCodes)objParam.objValue)
                        {
                            lstTxtFLTEnable.SubItems.Add(Factory.GlobalString.GetI18NString("STR_ENABLE"));
                        }
                        else
                        {
                            lstTxtFLTEnable.SubItems.Add(Factory.GlobalString.GetI18NString("STR_DISABLE"));
                        }

                        lvwParametersView.Items.Add(lstTxtFLTEnable);
                        break;
                    ///// AOM fault level is displayed to the user
                    case PARAMETER_ID.AOM_FLT_LEVEL:
                        System.Windows.Forms.ListViewItem lstTxtFLT = new System.Windows.Forms.ListViewItem(Factory.GlobalString.GetI18NString("STR_AOM_FLT_LEVEL"), lvwParametersView.Groups["STR_AOM_SETTINGS"]);
                        // The conversion is outside the inner try, so a value that cannot become a
                        // decimal skips the row through the outer catch.
                        decimal decUsbData = Convert.ToDecimal(objParam.objValue);
                        try
                        {
                            // A formatting failure is caught here instead, and the row is still
                            // added below with a blank value.
                            lstTxtFLT.SubItems.Add(NumberFormatting.GetFormattedNumberString(decUsbData, 1));
                        }
                        catch (Exception ex)
                        {
                            // This inner catch logs the exception and its inner exception, then
                            // falls through to add the row.
                            LogUtility.LogError(ex);
                            LogUtility.LogError(ex.InnerException);
                        }

                        lvwParametersView.Items.Add(lstTxtFLT);
                        break;
                    ///// AOM inhibit enable is displayed to the user
                    case PARAMETER_ID.AOM_INH_ENABLE:
                        System.Windows.Forms.ListViewItem lstTxtINHEnable = new System.Windows.Forms.ListViewItem(Factory.GlobalString.GetI18NString("STR_AOM_INH_ENABLE"), lvwParametersView.Groups["STR_AOM_SETTINGS"]);
                        if (BooleanResponseCodes.ENABLE == (BooleanResponseCodes)objParam.objValue)
                        {
                            lstTxtINHEnable.SubItems.Add(Factory.GlobalString.GetI18NString("STR_ENABLE"));
                        }
                        else
                        {
                            lstTxtINHEnable.SubItems.Add(Factory.GlobalString.GetI18NString("STR_DISABLE"));
                        }

                        lvwParametersView.Items.Add(lstTxtINHEnable);
                        break;

                    ///// AOM inhibit level is displayed to the user
                    case PARAMETER_ID.AOM_INH_LEVEL:
                        System.Windows.Forms.ListViewItem lstTxtINH = new System.Windows.Forms.ListViewItem(Factory.GlobalString.GetI18NString("STR_AOM_INH_LEVEL"), lvwParametersView.Groups["STR_AOM_SETTINGS"]);
                        // As with the fault level, a conversion failure goes to the outer catch
                        // and no row is added.
                        decimal devUsbData = Convert.ToDecimal(objParam.objValue);
                        try
                        {
                            lstTxtINH.SubItems.Add(NumberFormatting.GetFormattedNumberString(devUsbData, 1));
                        }
                        catch (Exception ex)
                        {
                            // Only the exception itself is logged here, not its inner exception;
                            // the row is still added below without a value.
                            LogUtility.LogError(ex);
                        }

                        lvwParametersView.Items.Add(lstTxtINH);
                        break;

                    // AOM Input Selected is displayed to the user
                    case PARAMETER_ID.AOM_INPUT_SELECTED:
                        // These last two rows use the STR_DIM_SETTINGS group key, which this
                        // method does not add.
                        System.Windows.Forms.ListViewItem lstTxtAOMInput = new System.Windows.Forms.ListViewItem(Factory.GlobalString.GetI18NString("STR_AOM_INPUT_SELECTED"), lvwParametersView.Groups["STR_DIM_SETTINGS"]);
                        // The raw value is shown as its ToString text with no localization. A null
                        // value throws here and is logged by the outer catch.
                        lstTxtAOMInput.SubItems.Add(objParam.objValue.ToString());
                        lvwParametersView.Items.Add(lstTxtAOMInput);
                        break;

                    // AOM Operational Mode is displayed to the user
                    case PARAMETER_ID.AOM_OP_MODE:
                        System.Windows.Forms.ListViewItem lstTxtAOMOperationalMode = new System.Windows.Forms.ListViewItem(Factory.GlobalString.GetI18NString("STR_AOM_OP_MODE"), lvwParametersView.Groups["STR_DIM_SETTINGS"]);

                        // Only AOM_0TO20 shows the 0-to-20 text; any other code is displayed as
                        // the 4-to-20 mode.
                        if (BooleanResponseCodes.AOM_0TO20 == (BooleanResponseCodes)objParam.objValue)
                        {
                            lstTxtAOMOperationalMode.SubItems.Add(Factory.GlobalString.GetI18NString("STR_AOM_0TO20"));
                        }
                        else
                        {
                            lstTxtAOMOperationalMode.SubItems.Add(Factory.GlobalString.GetI18NString("STR_AOM_4TO20"));
                        }

                        lvwParametersView.Items.Add(lstTxtAOMOperationalMode);
                        break;
                }
                #endregion SWITCH_OBJPARAM
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
            }
        }
        #endregion
        #region HELPER METHODS

        /// <summary>
        /// Gets the selected channels
        /// </summary>
        /// <param name="uintResult">Received CNE mask</param>
        /// <param name="eCurrentParameter">Check for the Remote use</param>
        /// <returns>Returns the selected channels</returns>
        [SuppressMessage("Microsoft.Globalization", "CA1306:SetLocaleForDataTypes", Justification = "Culture not needed to set.")]
        [SuppressMessage("Microsoft.Globalization", "CA1308:NormalizeStringsToUppercase", Justification = "Converting uppercase to lower casewill cause build failure.")]
        private string ReadEnabledChannels(uint[] uintResult, PARAMETER_ID eCurrentParameter)
        {
            // Channel names are appended here as "name," and the trailing comma is trimmed at the
            // end.
            string listOfChannels = string.Empty;

            try
            {
                // The first 64 bits span elements 0 and 1 of the mask array and produce input
                // names "i01" to "i64".
                for (int i = 0; i < 64; i++)
                {
                    // Worked example: i = 37 gives element 37 / 32 = 1 and bit 37 % 32 = 5.
                    int index = i / 32;
                    int indexMask = i % 32;

                    // The uint is reinterpreted as an int through its bytes because BitVector32
                    // takes an int; 0xFFFFFFFF becomes -1 with no overflow exception. A null or
                    // too-short array throws here.
                    System.Collections.Specialized.BitVector32 objBitVector = new System.Collections.Specialized.BitVector32(BitConverter.ToInt32(BitConverter.GetBytes(uintResult[index]), 0));

                    // GetBit turns the bit position into its single-bit mask, for example 5 into
                    // 32.
                    int intbitVector = this.GetBit(indexMask);
                    // The test passes when that single bit is set in the element.
                    if (this.IsBitSet(objBitVector, intbitVector))
                    {
                        // Channels are numbered from 1 and padded to two digits: bit 0 of element
                        // 0 gives "i01", and i = 37 gives "i38".
                        listOfChannels = listOfChannels + "i" + (i + 1).ToString().PadLeft(2, '0') + ",";
                    }
                }

                // The second range is read only when the module type, cast to uint, equals 8200.
                // It is also skipped for REMOTE_ACK_SELECTION, so the acknowledge list never holds
                // "o" entries.
                if ((uint)Factory.CurrentModuleType == 8200 && PARAMETER_ID.REMOTE_ACK_SELECTION != eCurrentParameter)
                {
                    // These 128 bits span elements 2 through 5, so this pass needs an array of at
                    // least six elements.
                    for (int i = 0; i < 128; i++)
                    {
                        // The offset of 64 skips the two elements already read as inputs.
                        int noOfBits = i + 64;

                        // Worked example: i = 0 gives bit 64, which is element 2, bit 0; i = 127
                        // gives bit 191, which is element 5, bit 31.
                        int index = noOfBits / 32;
                        int indexMask = noOfBits % 32;

                        System.Collections.Specialized.BitVector32 objBitVector = new System.Collections.Specialized.BitVector32(BitConverter.ToInt32(BitConverter.GetBytes(uintResult[index]), 0));

                        int intbitVector = this.GetBit(indexMask);
                        if (this.IsBitSet(objBitVector, intbitVector))
                        {
                            // Output names are numbered from 1 and padded to three digits, "o001"
                            // to "o128".
                            listOfChannels = listOfChannels + "o" + (i + 1).ToString().PadLeft(3, '0') + ",";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // After an exception, such as a null array or an index past the array's end, the
                // names collected before the failure are still returned. A two-element array on
                // the 8200 path therefore returns only the "i" entries.
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
            }

            // This trims the trailing comma, so "i01,i03," becomes "i01,i03". An empty result
            // stays empty.
            listOfChannels = listOfChannels.TrimEnd(',', ' ');
            return listOfChannels;
        }

        /// <summary>
        /// Returns status of the bit
        /// </summary>
        /// <param name="btVector">object of BitVector32</param>
        /// <param name="intVectorBit">The bit index</param>
        /// <returns>Returns true/false status of bit</returns>
        private bool IsBitSet(System.Collections.Specialized.BitVector32 btVector, int intVectorBit)
        {
            // The result starts as false before it is read from the vector.
            bool blnResult = false;
            // BitVector32's int indexer is true when every bit of the mask is set in the data. A
            // mask of 0 would always test true, but GetBit returns single-bit masks for positions
            // 0 to 31.
            blnResult = System.Convert.ToBoolean(btVector[intVectorBit]);
            return blnResult;
        }

        /// <summary>
        /// Returns the bit corresponding to the index
        /// </summary>
        /// <param name="intBit">The integer value</param>
        /// <returns>Return the corresponding bit object</returns>
        private int GetBit(int intBit)
        {
            // The result stays 0 for positions outside 0 to 31. The callers compute the position
            // as a non-negative value modulo 32, so they never reach that case.
            int intResult = 0;

            #region SWITCH_INTBIT
            // Each case returns the mask the constructor built by chaining CreateMask, so position
            // n gives 1 << n. For example, GetBit(3) returns 8.
            switch (intBit)
            {
                case 0:
                    // bit0 is 1, the first mask CreateMask returns.
                    intResult = this.bit0;
                    break;

                case 1:
                    intResult = this.bit1;
                    break;

                case 2:
                    intResult = this.bit2;
                    break;

                case 3:
                    intResult = this.bit3;
                    break;

                case 4:
                    intResult = this.bit4;
                    break;

                case 5:
                    intResult = this.bit5;
                    break;

                case 6:
                    intResult = this.bit6;
                    break;

                case 7:
                    intResult = this.bit7;
                    break;

                case 8:
                    intResult = this.bit8;
                    break;

                case 9:
                    intResult = this.bit9;
                    break;

                case 10:
                    intResult = this.bit10;
                    break;

                case 11:
                    intResult = this.bit11;
                    break;

                case 12:
                    intResult = this.bit12;
                    break;

                case 13:
                    intResult = this.bit13;
                    break;

                case 14:
                    intResult = this.bit14;
                    break;

                case 15:
                    intResult = this.bit15;
                    break;

                case 16:
                    intResult = this.bit16;
                    break;

                case 17:
                    intResult = this.bit17;
                    break;

                case 18:
                    intResult = this.bit18;
                    break;

                case 19:
                    intResult = this.bit19;
                    break;

                case 20:
                    intResult = this.bit20;
                    break;

                case 21:
                    intResult = this.bit21;
                    break;

                case 22:
                    intResult = this.bit22;
                    break;

                case 23:
                    intResult = this.bit23;
                    break;

                case 24:
                    intResult = this.bit24;
                    break;

                case 25:
                    intResult = this.bit25;
                    break;

                case 26:
                    intResult = this.bit26;
                    break;

                case 27:
                    intResult = this.bit27;
                    break;

                case 28:
                    intResult = this.bit28;
                    break;

                case 29:
                    intResult = this.bit29;
                    break;

                case 30:
                    intResult = this.bit30;
                    break;

                // bit31 is the sign bit, stored as int.MinValue, which matches the sign of the
                // reinterpreted element when its top bit is set.
                case 31:
                    intResult = this.bit31;
                    break;
            }
            #endregion SWITCH_INTBIT

            // The result is the single-bit mask for the position, or 0 when the position matched
            // no case.
            return intResult;
        }
        #endregion HELPER METHODS
        #endregion METHODS
    }
}
