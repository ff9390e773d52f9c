/*
 * Edits two text values of one channel, a tag and a custom ID, and passes them to shared Factory
 * collections for sending. The constructor tags each text box with its PARAMETER_ID and builds a
 * default label from the write object identifier, or pre-fills both boxes from
 * Factory.ReferenceChannel when a copy-channel option is active. Text edits raise SendStatusEvent
 * and record which parameters changed in m_lstModifiedValues. FillQueue later turns only those
 * recorded IDs into ParameterValueSet entries on Factory.queueRequest, while SendAllParameters
 * adds both values to Factory.ParamIdValueList and ReadQueue copies values from that list back
 * into the boxes.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;
using Link.Cob.LinkInterfaces;
#endregion

namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    /// <summary>
    /// This class is to initialize the control.
    /// </summary>
    public partial class ChannelParams : UserControl, IScreens
    {
        #region Declarations
        /// <summary>
        /// Set through assignParent.
        /// </summary>
        private LINKPresentationMgr m_objParent;
        /// <summary>
        /// Instance variable to maintain the values that have been updated on the screen.
        /// This helps in checking if a value has been modified for Send functionality.
        /// </summary>
        private List<PARAMETER_ID> m_lstModifiedValues;

        /// <summary>
        /// Suffix for the default channel label, computed by initChannelParamas before the
        /// constructor uses it; for example, write identifier 5 gives "i05" on an input module and
        /// "o005" on any other.
        /// </summary>
        private string ChannelID = string.Empty;
        /// <summary>
        /// Form hosting this control, captured in ChannelParams_Load; SendAllParameters shows its
        /// failure message against it, so it is null until the control has loaded.
        /// </summary>
        private Form objParent = null;
        public event deleUpdateModuleName eventChannelUpdated;


        #endregion
        /// <summary>
        /// flag for setting the value
        /// </summary>
        bool blnSetInfo = true;

        /// <summary>
        /// Order matters: InitializeComponent creates the boxes and tooltip that initChannelParamas
        /// writes to, and the modified list and ChannelID must exist before the default texts are
        /// assigned below.
        /// </summary>
        public ChannelParams()
        {
            InitializeComponent();
            m_lstModifiedValues = new List<PARAMETER_ID>();
            initChannelParamas();
             // Fills the whole control with the panel and puts it above any sibling controls.
             panelNewChannel.Dock = DockStyle.Fill;
             panelNewChannel.BringToFront();

             // Outside the three copy options, both boxes start as the localized channel word plus
             // ChannelID, for example "<STR_CHANNEL> i05". Assigning Text fires the TextChanged
             // handlers already wired by InitializeComponent, so both IDs are recorded as
             // modified; SendStatusEvent cannot have subscribers yet while the constructor is
             // running.
             if (CONFIG_OPTIONS.COPY_CHANNEL != Factory.ConfigurationOption && CONFIG_OPTIONS.COPY_CHANNEL_BASIC != Factory.ConfigurationOption && CONFIG_OPTIONS.COPY_CHANNEL_EXTENDED != Factory.ConfigurationOption)
             {
                 txtChLocTag.Text = Factory.GlobalString.GetI18NString("STR_CHANNEL") + " " + this.ChannelID;
                 txtCustomIDSet.Text = Factory.GlobalString.GetI18NString("STR_CHANNEL") + " " + this.ChannelID;
                 
             }


             // Copy options take their starting values from the reference channel instead;
             // TrimEnd('\0') drops trailing null padding, so "Tank\0\0" becomes "Tank".
             if (CONFIG_OPTIONS.COPY_CHANNEL == Factory.ConfigurationOption || CONFIG_OPTIONS.COPY_CHANNEL_BASIC == Factory.ConfigurationOption || CONFIG_OPTIONS.COPY_CHANNEL_EXTENDED == Factory.ConfigurationOption)
             {
                 try
                 {
                     Factory.ReferenceChannel.strChannel.Split(LINKPCConfigConstants.NODE_SEPARATORS, StringSplitOptions.None);
                     txtChLocTag.Text = Factory.ReferenceChannel.strChannelTag.TrimEnd('\0');
                     txtCustomIDSet.Text = Factory.ReferenceChannel.strChannelCustomID.TrimEnd('\0');
                     // Points the shared read identifier at the reference channel's identifier.
                     Factory.ReadObjectIdenitfier = Factory.ReferenceChannel.bytChannelID;

                 }
                 catch (Exception ex)
                 {
                     // Any failure while reading the reference channel is logged and leaves the
                     // boxes with whatever text they already had.
                     LogUtility.LogError(ex);
                     LogUtility.LogError(ex.InnerException);
                 }
             }

        }

        /// <summary>
        /// Initialization
        /// </summary>
        private void initChannelParamas()
        {

            // The Tag lets txtCustomIDSet_TextChanged recover the PARAMETER_ID from the sender
            // alone.
            txtChLocTag.Tag = PARAMETER_ID.CHANNEL_TAG;
            txtCustomIDSet.Tag = PARAMETER_ID.CHANNEL_CUSTOM_ID;

            // Compared as int values. AIMA, AIMB and ADAM get the "i" prefix with two-digit
            // padding; every other module gets "o" with three digits. PadLeft only adds zeros, so
            // 123 stays "i123".
            if ((int)LinkModuleId.AIMA == (int)Factory.CurrentModuleType ||
            (int)LinkModuleId.AIMB == (int)Factory.CurrentModuleType ||
            (int)LinkModuleId.ADAM == (int)Factory.CurrentModuleType)
            {
                ChannelID = "i" + Factory.WriteObjectIdentifier.ToString().PadLeft(2, '0');
            }
            else
            {
                ChannelID = "o" + Factory.WriteObjectIdentifier.ToString().PadLeft(3, '0');
            }

            // Both boxes share the same localized tooltip text.
            toolTipChannelParams.SetToolTip(txtChLocTag, Factory.GlobalString.GetI18NString("TOOL_TIP_TEXT"));
            toolTipChannelParams.SetToolTip(txtCustomIDSet, Factory.GlobalString.GetI18NString("TOOL_TIP_TEXT"));

        }

        /// <summary>
        /// Assign parent object
        /// </summary>
        /// <param name="objMyParent"></param>
        internal void assignParent(LINKPresentationMgr objMyParent)
        {
            m_objParent = objMyParent;
        }

        #region TextChanged

        /// <summary>
        /// please check following
        /// sender will not be null
        /// ChannelTag
        /// CustomId
        /// values will not be empty
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ValueChanged(object sender, EventArgs e)
        {
            // In system setup input or output edits, Send is enabled only once both boxes are
            // non-empty; in other edit types it depends on blnSetInfo being false.
            if (EDIT_TYPE.SYS_SETUP_INPUT == Factory.ConfigurationEditType || EDIT_TYPE.SYS_SETUP_OUTPUT == Factory.ConfigurationEditType)
            {
                if (AllParamsSet())
                {
                    if (SendStatusEvent != null)
                    {
                        SendStatusEvent(true);
                    }
                }
            }
            else
            {
                if (blnSetInfo == false)
                {
                    if (SendStatusEvent != null)
                    {
                        SendStatusEvent(true);
                    }
                }
            }
            // ValueChanged is wired only to txtChLocTag, so it records CHANNEL_TAG directly. The
            // Contains check keeps each ID at most once, so FillQueue enqueues a single entry per
            // parameter.
            if (!this.m_lstModifiedValues.Contains(PARAMETER_ID.CHANNEL_TAG))
            {
                this.m_lstModifiedValues.Add(PARAMETER_ID.CHANNEL_TAG);
            }
        }

        private void txtCustomIDSet_TextChanged(object sender, EventArgs e)
        {
            // sender TextBox & CustomId & not null
            // check if sender has CustomId
            if (null != sender)
            {
                // The as cast yields null for a non-TextBox sender, so the equality test below
                // passes only when the sender really is a TextBox.
                TextBox objscTextBox = sender as TextBox;

                if (objscTextBox == sender)
                {
                    // Unboxes the Tag set in initChannelParamas; a box without a PARAMETER_ID tag
                    // would throw here.
                    PARAMETER_ID ParamId = (PARAMETER_ID)objscTextBox.Tag;
                    if (EDIT_TYPE.SYS_SETUP_INPUT == Factory.ConfigurationEditType || EDIT_TYPE.SYS_SETUP_OUTPUT == Factory.ConfigurationEditType)
                    {
                        if (AllParamsSet())
                        {
                            if (SendStatusEvent != null)
                            {
                                SendStatusEvent(true);
                            }
                        }
                    }
                    else
                    {
                        if (blnSetInfo == false)
                        {
                            if (SendStatusEvent != null)
                            {
                                SendStatusEvent(true);
                            }
                        }
                    }
                    // Keeps each ID at most once, as in ValueChanged.
                    if (!this.m_lstModifiedValues.Contains(ParamId))
                    {
                        this.m_lstModifiedValues.Add(ParamId);
                    }
                }
            }
        }
        #endregion

        #region ReadQueue

        /// <summary>
        /// Returns true
        /// if the fill is successful
        /// else false
        /// </summary>
        /// <returns></returns>
        private bool AllParamsSet()
        {
            // Text of a TextBox is an empty string rather than null when cleared, so comparing
            // with string.Empty is enough. Whitespace counts as set: a single space passes.
            bool blnstatus = true;
            if (string.Empty == txtChLocTag.Text || string.Empty == txtCustomIDSet.Text)
            {
                blnstatus = false;
            }
            return blnstatus;
        }

        #endregion

        #region SetModify

        /// <summary>
        /// add the updated values to the Queue
        /// </summary>
        public bool FillQueue()
        {
            // Called when sending edited values; returns false and enqueues nothing if either box
            // is empty.
            bool blnstatus = true;

            //add the blank check before send edited paramameters
            if (string.IsNullOrEmpty(txtChLocTag.Text) || string.IsNullOrEmpty(txtCustomIDSet.Text))
            {
                blnstatus = false;
                // The warning is shown only when the control sits on a form; the false result is
                // returned either way.
                Form objForm = this.ParentForm;
                if (null != objForm)
                {
                    //Display Message "<Incomplete Configuration of <Channel>. Cannot send to the AIM.>"
                    UICustomizationandStyling.FlashMessage(objForm, Factory.GlobalString.GetI18NString("MSG_CONFIG_INCOMPLETE"), Factory.GlobalString.GetI18NString("MSG_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Warning, objForm);
                }
            }

            if (blnstatus)
            {
                try {
                    // Entries are enqueued in the order the parameters were first edited, but with
                    // the text current at this call. Editing the custom ID and then the tag
                    // enqueues CHANNEL_CUSTOM_ID first.
                    foreach (PARAMETER_ID param in m_lstModifiedValues)
                    {
                    // IDs other than these two produce no entry.
                    switch (param)
                    {
                        case PARAMETER_ID.CHANNEL_TAG:
                            ParameterValueSet objChannelTagSet = new ParameterValueSet();
                            objChannelTagSet.eParam = PARAMETER_ID.CHANNEL_TAG;
                            objChannelTagSet.objValue = this.txtChLocTag.Text;
                            objChannelTagSet.blnFlag = true;
                            Factory.queueRequest.Enqueue(objChannelTagSet);
                            break;
                        case PARAMETER_ID.CHANNEL_CUSTOM_ID:
                            ParameterValueSet objCustomIDSet = new ParameterValueSet();
                            objCustomIDSet.eParam = PARAMETER_ID.CHANNEL_CUSTOM_ID;
                            objCustomIDSet.objValue = this.txtCustomIDSet.Text;
                            objCustomIDSet.blnFlag = true;
                            Factory.queueRequest.Enqueue(objCustomIDSet);
                            break;                       
                        
                    }
                    }
                }
                catch (Exception ex)
                {
                    // If an enqueue throws partway through, entries already added stay on
                    // Factory.queueRequest while false is returned.
                    blnstatus = false;
                    Form objForm = this.ParentForm;
                    if (null != objForm)
                    {
                        UICustomizationandStyling.FlashMessage(objForm, Factory.GlobalString.GetI18NString("MSG_CONFIG_INCOMPLETE"), Factory.GlobalString.GetI18NString("MSG_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Warning, objForm);
                    }
                    LogUtility.LogError(ex);
                }
                
            }
            return blnstatus;
        }

        #endregion

        #region ReadQueue

        /// <summary>
        /// Read all the updated values from
        /// Factory.ParamIdValueList
        /// and set them to the screen items
        /// </summary>
        public void ReadQueue()
        {
            // Copies received values into the screen; any failure is logged and the remaining
            // entries are not applied.
            try
            {

                // A null list leaves the boxes unchanged.
                if (null != Factory.ParamIdValueList)
                {
                    foreach (ParameterValueSet objParameterValueSet in Factory.ParamIdValueList)
                    {
                        // Only the two channel IDs are applied and the others are ignored; if the
                        // list holds several entries for one ID, the last one wins.
                        switch (objParameterValueSet.eParam)
                        {
                            case PARAMETER_ID.CHANNEL_TAG:
                                // Assigning Text fires the TextChanged handlers, so a value read
                                // here is also recorded as modified and can raise SendStatusEvent.
                                txtChLocTag.Text = objParameterValueSet.objValue.ToString();
                                break;
                            case PARAMETER_ID.CHANNEL_CUSTOM_ID:
                                txtCustomIDSet.Text = objParameterValueSet.objValue.ToString();
                                break;
                        }
                    }
                }


            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
            }
        }

        #endregion




        #region IScreens Members

        /// <summary>
        /// Raised with true by the text handlers and on load in repair-channel mode.
        /// </summary>
        public event DisableSendEventHandler SendStatusEvent;

        /// <summary>
        /// The empty accessors discard every subscription, so handlers attached to this event are
        /// never called.
        /// </summary>
        public event NextScreenEventHandler LoadNextScreenEvent
        {
            add { }
            remove { }
        }

        /// <summary>
        /// Same as LoadNextScreenEvent: subscriptions are discarded.
        /// </summary>
        public event PreviousScreenEventHandler LoadPrevScreenEvent
        {
            add { }
            remove { }
        }

        /// <summary>
        /// Switches both boxes between edit and read mode through the shared styling helper.
        /// </summary>
        public void EnableEdit(bool blnEnable)
        {
            //Enable or disable all fields for Edit/Read Mode
            UICustomizationandStyling.setControlState(txtChLocTag, blnEnable);
            UICustomizationandStyling.setControlState(txtCustomIDSet, blnEnable);
           
            // The label captions follow the mode: the set-value caption while editing, the
            // sent-value caption when read-only.
            if (blnEnable)
            {
                lblChTag.Text = Factory.GlobalString.GetI18NString("STR_SET_VALUE");
                lblCustomIDSet.Text = Factory.GlobalString.GetI18NString("STR_SET_VALUE");
            }
            else
            {
                lblChTag.Text = Factory.GlobalString.GetI18NString("STR_SENT_VALUE");
                lblCustomIDSet.Text = Factory.GlobalString.GetI18NString("STR_SENT_VALUE");
            }
        }

        /// <summary>
        /// add the edited values to the Factory.ParamIdValueList
        /// </summary>
        public bool SendAllParameters()
        {
            // Unlike FillQueue, this adds both values whether or not they were edited, stamps them
            // with SCREENS.CHANNEL_PARAMS, and writes to Factory.ParamIdValueList rather than the
            // request queue.
            bool blnstatus = true;

            //add the blank check before send all paramameters
            if (string.IsNullOrEmpty(txtChLocTag.Text) || string.IsNullOrEmpty(txtCustomIDSet.Text))
            {
                blnstatus = false;
                Form objForm = this.ParentForm;
                if (null != objForm)
                {
                    //Display Message "<Incomplete Configuration of <Channel>. Cannot send to the AIM.>"
                    UICustomizationandStyling.FlashMessage(objForm, Factory.GlobalString.GetI18NString("MSG_CONFIG_INCOMPLETE"), Factory.GlobalString.GetI18NString("MSG_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Warning, objForm);
                }
            }

            if (blnstatus)
            {
                try
                {
                    ParameterValueSet objdata1Value = new ParameterValueSet();
                    objdata1Value.eParam = PARAMETER_ID.CHANNEL_TAG;
                    objdata1Value.objValue = this.txtChLocTag.Text;
                    objdata1Value.objParameterScreen = SCREENS.CHANNEL_PARAMS;
                    objdata1Value.blnFlag = true;
                    // Tag and custom ID are added as two separate entries, tag first.
                    Factory.ParamIdValueList.Add(objdata1Value);

                    ParameterValueSet objdata2Value = new ParameterValueSet();
                    objdata2Value.eParam = PARAMETER_ID.CHANNEL_CUSTOM_ID;
                    objdata2Value.objValue = this.txtCustomIDSet.Text;
                    objdata2Value.objParameterScreen = SCREENS.CHANNEL_PARAMS;
                    objdata2Value.blnFlag = true;
                    Factory.ParamIdValueList.Add(objdata2Value);
                }
                catch (Exception ex)
                {
                    // Uses objParent from ChannelParams_Load, so the message depends on the
                    // control having loaded.
                    UICustomizationandStyling.FlashMessage(this.objParent, Factory.GlobalString.GetI18NString("MSG_CONFIG_INCOMPLETE"), Factory.GlobalString.GetI18NString("MSG_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Warning, this.objParent);
                    blnstatus = false;
                    LogUtility.LogError(ex);
                    LogUtility.LogError(ex.InnerException);
                }

            }
            return blnstatus;
           
        }

        #endregion

        /// <summary>
        /// KeyPress event handler for the textboxes in channel parameters
        /// </summary>
        /// <param name="sender">object returning the event</param>
        /// <param name="e">instance of KeyPressEventArgs</param>
        private void txtChLocTag_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Shared by both boxes; the designer wires this handler to txtCustomIDSet as well.
            UICustomizationandStyling.TextField_KeyPress(sender, e);
        }

        private void ChannelParams_Load(object sender, EventArgs e)
        {
            // ParentForm is read at load time, when the control has been placed on its form.
            objParent = this.ParentForm;
            // Sets the shared current command to a read as this screen loads.
            Factory.CurrentCommand = LinkCommandType.LNK_CMD_READ;

            // In repair-channel edits, Send is enabled at load without waiting for any text edit.
            if (EDIT_TYPE.SYS_SETUP_REPAIR_CHANNEL == Factory.ConfigurationEditType)
            {
                if (null != SendStatusEvent)
                {
                    SendStatusEvent(true);
                }
            }
        }
        /// <summary>
        /// To load multiple parameters to read
        /// </summary>
        public void LoadQueueWithParametersToRead()
        {
            // Only the basic copy option adds the list of parameters to read; other options add
            // nothing.
            if (CONFIG_OPTIONS.COPY_CHANNEL_BASIC == Factory.ConfigurationOption)
            {
                AssignParametersFromReferenceChannel();
            }

        }

        /// <summary>
        /// Metohd for validating the string enter in the txtbox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtChLocTag_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Shared by both boxes: the general text check runs first, then the comma and
            // semicolon check, both on the same CancelEventArgs.
            UICustomizationandStyling.TextValidation(sender, e);
            UICustomizationandStyling.HandleCopyPasteEventWithValidationForCommaSemicolon(sender, e);
        }

        /// <summary>
        /// To load the list of parameters on which the value needs to be repaired from the reference channel.
        /// </summary>
        private void AssignParametersFromReferenceChannel()
        {
            // Builds one list: the general IDs first, then the module-specific ones. That gives 91
            // IDs for AIMA (58 + 33), 59 for AIMB (58 + 1) and 58 for any other module.
            List<int> lstParameterIDs = new List<int>();
            LoadAimGeneralParamsToRead(lstParameterIDs);
            if ((int)LinkModuleId.AIMA == (int)Factory.CurrentModuleType)
            {
                LoadAimmAParamsToRead(lstParameterIDs);
            }
            else if ((int)LinkModuleId.AIMB == (int)Factory.CurrentModuleType)
            {
                LoadAimBridgeParamsToRead(lstParameterIDs);
            }
            // The whole list travels as the objValue of a single READ_PARAMS_IDS entry in
            // Factory.ParamIdValueList.
            ParameterValueSet objChannelTagSet = new ParameterValueSet();
            objChannelTagSet.blnFlag = true;
            objChannelTagSet.eParam = PARAMETER_ID.READ_PARAMS_IDS;
            objChannelTagSet.objValue = lstParameterIDs;
            Factory.ParamIdValueList.Add(objChannelTagSet);
        }

        /// <summary>
        /// Appends 58 IDs to the caller's list in the order written; the list is neither sorted nor
        /// checked for duplicates.
        /// </summary>
        private static void LoadAimGeneralParamsToRead(List<int> lstParameterIDs)
        {
            lstParameterIDs.Add(18);
            lstParameterIDs.Add(13);
            lstParameterIDs.Add(11);
            lstParameterIDs.Add(12);
            lstParameterIDs.Add(10);
            lstParameterIDs.Add(17);
            lstParameterIDs.Add(16);
            lstParameterIDs.Add(15);
            lstParameterIDs.Add(14);
            lstParameterIDs.Add(19);
            lstParameterIDs.Add(20);
            lstParameterIDs.Add(47);
            lstParameterIDs.Add(21);
            lstParameterIDs.Add(24);
            lstParameterIDs.Add(22);
            lstParameterIDs.Add(23);
            lstParameterIDs.Add(25);
            lstParameterIDs.Add(28);
            lstParameterIDs.Add(26);
            lstParameterIDs.Add(27);
            lstParameterIDs.Add(29);
            lstParameterIDs.Add(32);
            lstParameterIDs.Add(30);
            lstParameterIDs.Add(31);
            lstParameterIDs.Add(33);
            lstParameterIDs.Add(34);
            lstParameterIDs.Add(36);
            lstParameterIDs.Add(38);
            lstParameterIDs.Add(35);
            lstParameterIDs.Add(37);
            lstParameterIDs.Add(43);
            lstParameterIDs.Add(45);
            lstParameterIDs.Add(44);
            lstParameterIDs.Add(39);
            lstParameterIDs.Add(41);
            lstParameterIDs.Add(40);
            lstParameterIDs.Add(42);
            lstParameterIDs.Add(46);
            lstParameterIDs.Add(57);
            lstParameterIDs.Add(56);
            lstParameterIDs.Add(59);
            lstParameterIDs.Add(58);
            lstParameterIDs.Add(55);
            lstParameterIDs.Add(54);
            lstParameterIDs.Add(53);
            lstParameterIDs.Add(52);
            lstParameterIDs.Add(49);
            lstParameterIDs.Add(50);
            lstParameterIDs.Add(51);
            lstParameterIDs.Add(61);
            lstParameterIDs.Add(64);
            lstParameterIDs.Add(65);
            lstParameterIDs.Add(60);
            lstParameterIDs.Add(68);
            lstParameterIDs.Add(66);
            lstParameterIDs.Add(67);
            lstParameterIDs.Add(62);
            lstParameterIDs.Add(63);
        }

        /// <summary>
        /// Appends a single AIMB-specific ID after the general ones.
        /// </summary>
        private static void LoadAimBridgeParamsToRead(List<int> lstParameterIDs)
        {
            //Aim Bridge
            lstParameterIDs.Add(85);
            
        }

        /// <summary>
        /// Appends 33 AIMA-specific IDs in five groups, in the order written.
        /// </summary>
        private static void LoadAimmAParamsToRead(List<int> lstParameterIDs)
        {
            //Aim MultiAnalog
            lstParameterIDs.Add(87);
            lstParameterIDs.Add(88);
            lstParameterIDs.Add(86);
            lstParameterIDs.Add(94);
            lstParameterIDs.Add(89);
            lstParameterIDs.Add(93);
            lstParameterIDs.Add(91);
            lstParameterIDs.Add(92);
            lstParameterIDs.Add(90);

            lstParameterIDs.Add(100);
            lstParameterIDs.Add(95);
            lstParameterIDs.Add(99);
            lstParameterIDs.Add(97);
            lstParameterIDs.Add(98);
            lstParameterIDs.Add(96);

            lstParameterIDs.Add(106);
            lstParameterIDs.Add(101);
            lstParameterIDs.Add(105);
            lstParameterIDs.Add(103);
            lstParameterIDs.Add(104);
            lstParameterIDs.Add(102);

            lstParameterIDs.Add(112);
            lstParameterIDs.Add(107);
            lstParameterIDs.Add(111);
            lstParameterIDs.Add(109);
            lstParameterIDs.Add(110);
            lstParameterIDs.Add(108);

            lstParameterIDs.Add(118);
            lstParameterIDs.Add(113);
            lstParameterIDs.Add(117);
            lstParameterIDs.Add(115);
            lstParameterIDs.Add(116);
            lstParameterIDs.Add(114);
        }
    }
}
