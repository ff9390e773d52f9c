using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Link.Cob.LinkInterfaces;

namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    /// <summary>
    /// This screen will be displayed when accessing Non safe configuration.
    /// This screen can be navigated to from UserAccessLevel.cs 
    ///     -New : When configure new module
    ///     -Edit : For changing any parameter of already configured module.
    ///     -Alredy Configured Non Safe Module  : click on ?Setup  ` ?Enter Configuration ` ?CHID of module to be setup
    /// </summary>
    public partial class ChannelID : UserControl,IScreens
    {

        #region Declaration
        private LINKPresentationMgr m_objParent;
        private List<PARAMETER_ID> m_lstModifiedValues;
        private PARAMETER_ID m_eChannelParam;
        private Form objParent;
        private deleUpdateModuleName m_deleChannelUpdated;
        private DisableSendEventHandler m_deleSendStatus;//Arguments for Channel=Output:Channel is written im Write method. Ref : SRS artifact-015 : RS208918
        private Boolean blnSetInfo = true;//Flag to set the Channel info or not, while save and configure is clicked

        public event deleUpdateModuleName eventChannelUpdated
        {
            add { m_deleChannelUpdated += value; }
            remove { m_deleChannelUpdated -= value; }
        }
        #endregion

        #region Constructor
        public ChannelID()
        {
            InitializeComponent();
            m_lstModifiedValues = new List<PARAMETER_ID>();
            initChannelParamas();
            //Artifact :LNFN_DTM_75 - Hiding the combo box when editing or repairing the model
            if (Factory.ConfigurationEditType == EDIT_TYPE.EDIT_INPUT || Factory.ConfigurationEditType == EDIT_TYPE.EDIT_OUTPUT ||
                Factory.ConfigurationEditType == EDIT_TYPE.SYS_SETUP_REPAIR_CHANNEL || Factory.ConfigurationOption==CONFIG_OPTIONS.SYS_SETUP_INIT_BACK)
            {
                UICustomizationandStyling.setControlVisibility(comboCHID, false);
                lblCHID.Text = Factory.GlobalString.GetI18NString("STR_SENT_VALUE");
                lblCHIDVerify.Text = Factory.GlobalString.GetI18NString("STR_MODIFIED_VALUE");
            }
            else// If the ECU in edit or repair mode, hiding the label in edit. as we are showing modified value and sent value.
            {
                UICustomizationandStyling.setControlVisibility(lblCHIDVerify, false);
            }
            // The panel fills the control and is brought in front of any sibling controls.
            panelNewChannel.Dock = DockStyle.Fill;
            panelNewChannel.BringToFront();

            //This case is added for test spec requirement 632237 where inter compatability check needs CHID,
            //Since the CHID and WriteChannelID are intialized in outside case of edit and repair
            //Hence initialising them inside constructor
            if (Factory.ConfigurationOption == CONFIG_OPTIONS.COPY_CHANNEL ||
                Factory.ConfigurationOption == CONFIG_OPTIONS.COPY_CHANNEL_BASIC ||
                Factory.ConfigurationOption == CONFIG_OPTIONS.COPY_CHANNEL_EXTENDED)
            {
                // The copy source's channel is set as the read target early, because the
                // compatibility check needs it before any write response comes back.
                try
                {
                    Factory.ReadObjectIdenitfier = Factory.ReferenceChannel.bytChannelID;
                }
                catch (Exception ex)
                {
                    LogUtility.LogError(ex);
                    LogUtility.LogError(ex.InnerException);
                }
            }

        }
        #endregion

        #region Private Methods


        private void initChannelParamas()
        {

            LoadValues();
        }

        /// <summary>
        /// Parse the queueRequest queue to readd all parameters that need to be loaded.
        /// </summary>
        private void LoadValues()
        {
            string strTemp;
            int i;
            // Drains the shared request queue completely, so each parameter is applied once and
            // nothing left over is seen by the next screen.
            while (0 < Factory.queueRequest.Count)
            {
                ParameterValueSet sParam = Factory.queueRequest.Dequeue();
                switch (sParam.eParam)
                {
                    case PARAMETER_ID.CHANNEL_UCHID:

                        //if the selected option is for system compatibility, then we need to set Saved value else set only Set Value
                        if ((Factory.ConfigurationEditType == EDIT_TYPE.SYS_SETUP_INPUT || Factory.ConfigurationEditType == EDIT_TYPE.SYS_SETUP_OUTPUT) &&
                            Factory.ConfigurationOption != CONFIG_OPTIONS.SYS_SETUP_INIT_BACK)
                        {
                            comboCHID.Text = sParam.objValue.ToString();
                        }
                        else
                        {
                            lblChannelIDSent.Text = sParam.objValue.ToString();
                            lblChannelIDVerify.Text = sParam.objValue.ToString();
                            // Once blnSetInfo is false, ValueChanged enables Send outside system
                            // setup without checking the combo box.
                            blnSetInfo = false; //while adding new channel, if save and configure clicked, Saved value should not be disabled in channel table, hence making this value false, so that it will be filled with empty string
                        }
                        break;
                    case PARAMETER_ID.MODULE_UDID:
                        lblModuleUDID.Text = sParam.objValue.ToString();
                        break;
                    case PARAMETER_ID.MODULE_TYPE:
                        lblModuleType.Text = UICustomizationandStyling.GetModuleTypeString();
                        break;
                    case PARAMETER_ID.CHANNEL_MCHID:
                        strTemp = sParam.objValue.ToString();
                        i = 0;
                        if (0 < strTemp.Length)
                        {
                            // Only the last character is parsed, so "MCHID3" and "3" both give 3;
                            // a non-digit last character throws FormatException, and any result
                            // other than 1 to 4 leaves m_eChannelParam unchanged.
                            i = Int32.Parse(strTemp.Substring(strTemp.Length - 1));
                        }
                        switch (i)
                        {
                            case 1:
                                m_eChannelParam = PARAMETER_ID.CHANNEL_MCHID1;
                                break;
                            case 2:
                                m_eChannelParam = PARAMETER_ID.CHANNEL_MCHID2;
                                break;
                            case 3:
                                m_eChannelParam = PARAMETER_ID.CHANNEL_MCHID3;
                                break;
                            case 4:
                                m_eChannelParam = PARAMETER_ID.CHANNEL_MCHID4;
                                break;
                        }
                        break;
                    case PARAMETER_ID.NEW_MODULE_UDID:
                        break;
                    default:
                        break;
                }
            }
        }
        #endregion

        #region Public Methods
        internal void assignParent(LINKPresentationMgr objMyParent)
        {
            m_objParent = objMyParent;
        }



        /// <summary>
        /// function called when any input control's value changed event is fired.
        /// </summary>
        private void ValueChanged(object sender, EventArgs e)
        {
            //If current configuration option is system setup. then enable user to send value once channel id combo box is set. Rs208918
            if (Factory.ConfigurationEditType == EDIT_TYPE.SYS_SETUP_INPUT || Factory.ConfigurationEditType == EDIT_TYPE.SYS_SETUP_OUTPUT)
            {
                if (AllParamsSet())
                {
                    if (m_deleSendStatus != null)
                    {
                        m_deleSendStatus(true);
                    }
                }
            }
            else if (!blnSetInfo)
            {
                if (m_deleSendStatus != null)
                {
                    m_deleSendStatus(true);
                }
            }
            // Any value change marks UCHID as modified, so FillQueue sends it; the list check
            // stops it being enqueued twice.
            if (!m_lstModifiedValues.Contains(PARAMETER_ID.CHANNEL_UCHID))
            {
                m_lstModifiedValues.Add(PARAMETER_ID.CHANNEL_UCHID);
            }
        }

        private void comboCHID_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (null != comboCHID.SelectedItem)
            {
                if (AllParamsSet())
                {
                    if (m_deleSendStatus != null)//Ref : SRS artifact-015 : RS208918
                    {
                        m_deleSendStatus(true);
                    }
                }
            }

            if (!m_lstModifiedValues.Contains(PARAMETER_ID.CHANNEL_MCHID))
            {
                m_lstModifiedValues.Add(PARAMETER_ID.CHANNEL_MCHID);
            }

        }

        private Boolean AllParamsSet()
        {
            Boolean blnAllParamsSet = true;
            if (null == comboCHID.SelectedItem)
            {
                blnAllParamsSet = false;
            }
            return blnAllParamsSet;
        }
        #endregion

        #region IScreens Members

        public Boolean FillQueue()
        {
            Boolean blnStatus = true;
            try
            {
                foreach (PARAMETER_ID item in m_lstModifiedValues)
                {
                    switch (item)
                    {
                        case PARAMETER_ID.CHANNEL_UCHID:
                            // SelectedItem is null when nothing is chosen; the
                            // NullReferenceException is caught and reported as an incomplete
                            // configuration.
                            Factory.queueRequest.Enqueue(new ParameterValueSet { eParam = PARAMETER_ID.CHANNEL_UCHID, objValue = comboCHID.SelectedItem.ToString(), blnFlag = true });
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                blnStatus = false;
                Form objForm = this.ParentForm;
                if (null != objForm)
                {
                    UICustomizationandStyling.FlashMessage(objForm, Factory.GlobalString.GetI18NString("MSG_CONFIG_INCOMPLETE"), Factory.GlobalString.GetI18NString("MSG_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, objForm);
                }
                LogUtility.LogError(ex);
            }
            return blnStatus;
        }

        /// <summary>
        /// this function will read all the queue entries and set the value to relevant control on this screen
        /// </summary>
        public void ReadQueue()
        {
            try
            {
                switch (Factory.CurrentCommand)
                {

                    case LinkCommandType.LINK_LIST_MODELE_REQUEST: //Return only the respective channels against the module type not the assigned ones

                        while (0 < Factory.queueResponse.Count)
                        {
                            ParameterValueSet sParam = Factory.queueResponse.Dequeue();
                            switch (sParam.eParam)
                            {
                                case PARAMETER_ID.CHANNEL_UCHID:
                                    List<int> lstTemp = sParam.objValue as System.Collections.Generic.List<int>;

                                    // Load UCHID combo box with valid UCHIDs based on the module type(Input/Output)
                                    foreach (int i in lstTemp)
                                    {
                                        // Factory.CurrentModuleType will be initialized everytime when choose new module or edit or repair
                                        if ((10241 == (int)Factory.CurrentModuleType) ||
                                            (10242 == (int)Factory.CurrentModuleType) ||
                                            (8200 == (int)Factory.CurrentModuleType))
                                        {
                                            // Type codes 10241, 10242 and 8200 take an "i" prefix
                                            // padded to two digits, so 5 becomes "i05"; all other
                                            // types take "o" padded to three, so 5 becomes "o005".
                                            // SendAllParameters and the write response depend on
                                            // this same format.
                                            comboCHID.Items.Add("i" + i.ToString().PadLeft(2, '0'));
                                        }
                                        else
                                        {
                                            comboCHID.Items.Add("o" + i.ToString().PadLeft(3, '0'));
                                        }

                                    }
                                    break;
                                default:
                                    break;
                            }
                        }

                        //Display default values for inputs and outputs after a read request. RS188233
                        comboCHID.SelectedItem = comboCHID.Items[0];
                        comboCHID.Text = comboCHID.SelectedItem.ToString();
                        // For COPY_CHANNEL, Send is enabled right after the default selection,
                        // because no user pick is needed.
                        if ((Factory.ConfigurationEditType == EDIT_TYPE.SYS_SETUP_INPUT || Factory.ConfigurationEditType == EDIT_TYPE.SYS_SETUP_OUTPUT || Factory.ConfigurationOption == CONFIG_OPTIONS.COPY_CHANNEL) && null != m_deleSendStatus) //while copying module, by default it is part of config , hence enabling load.
                        {
                            //For Privirix configuration option :Channel = Input: In this option available unused channels are displayed in a table. Hence Explicitly activating it here. RS188233
                            m_deleSendStatus(true);
                        }
                        break;
                    case LinkCommandType.LINK_CONFIG_WRITE_REQUEST:
                        Dictionary<PARAMETER_ID, string> blackBoxParam = new Dictionary<PARAMETER_ID, string>();
                        while (0 < Factory.queueResponse.Count)
                        {
                            ParameterValueSet sParam = Factory.queueResponse.Dequeue();
                            switch (sParam.eParam)
                            {
                                case PARAMETER_ID.CHANNEL_MCHID1:
                                case PARAMETER_ID.CHANNEL_MCHID2:
                                case PARAMETER_ID.CHANNEL_MCHID3:
                                case PARAMETER_ID.CHANNEL_MCHID4:
                                    lblChannelIDVerify.Text = sParam.objValue.ToString();
                                    //Append a prefix to the already read chid value
                                    if ((10241 == (int)Factory.CurrentModuleType) ||
                                        (10242 == (int)Factory.CurrentModuleType) ||
                                        (8200 == (int)Factory.CurrentModuleType))
                                    {
                                        // The raw value is formatted with the same prefix and
                                        // padding as the combo box items, so that sent and
                                        // reported values look alike.
                                        lblChannelIDVerify.Text = "i" + lblChannelIDVerify.Text.PadLeft(2, '0');
                                    }
                                    else
                                    {
                                        lblChannelIDVerify.Text = "o" + lblChannelIDVerify.Text.PadLeft(3, '0');
                                    }

                                    // Convert.ToByte throws OverflowException for values above
                                    // 255, and the rest of the case is then skipped.
                                    Factory.WriteObjectIdentifier = Convert.ToByte(sParam.objValue);
                                    //STP will copy reference channel(source) parameters to current channel(Destination) set Read Channel to reference Channel to read the required block of data
                                    // This is done as we have changed target channel to available one after copying from source module (which might have been mapped to different channel :: part of SWR QTS - 212982 and SRS arifact Id - 028)
                                    if (Factory.ConfigurationOption == CONFIG_OPTIONS.COPY_CHANNEL || 
                                        Factory.ConfigurationOption == CONFIG_OPTIONS.COPY_CHANNEL_BASIC ||
                                        Factory.ConfigurationOption == CONFIG_OPTIONS.COPY_CHANNEL_EXTENDED)
                                    {
                                        Factory.ReadObjectIdenitfier = Factory.ReferenceChannel.bytChannelID;
                                    }
                                    else
                                    {
                                        Factory.ReadObjectIdenitfier = Convert.ToByte(sParam.objValue);
                                    }

                                    // Dictionary.Add throws on a duplicate key, so a response
                                    // holding two MCHID entries ends the loop in the catch and the
                                    // update event is not raised.
                                    blackBoxParam.Add(PARAMETER_ID.CHANNEL_UCHID, lblChannelIDVerify.Text);

                                    LinkConfiguration.Privirix.UICustomizationandStyling.setControlVisibility(lblCHIDVerify, true);

                                    // A false blnFlag means the value the module reports differs
                                    // from the value sent, so it is shown in the mismatch color.
                                    if (false == sParam.blnFlag)
                                    {
                                        UICustomizationandStyling.setColor(lblChannelIDVerify, LINKPCConfigConstants.MISMATCH);
                                    }

                                    break;
                            }
                        }
                        // The event is raised even when the dictionary is empty, so handlers must
                        // cope with having no CHANNEL_MCHID key.
                        if (null != m_deleChannelUpdated)
                        {
                            this.m_deleChannelUpdated(blackBoxParam);
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (Exception exc)
            {
                LogUtility.LogError(exc);
                LogUtility.LogError(exc.InnerException);
            }

        }

        //Ref : SRS artifact-015 : RS208918
        public event DisableSendEventHandler SendStatusEvent
        {
            add { m_deleSendStatus += value; }
            remove { m_deleSendStatus -= value; }
        }

        public void RefreshScreen()
        {
            lblChannelIDVerify.Text = String.Empty;
        }

        public void setChannelInfo(String strChannelInfo)
        {
            String[] strParamValue = strChannelInfo.Split(LINKPCConfigConstants.NODE_SEPARATORS, System.StringSplitOptions.RemoveEmptyEntries);
            // The combo box text is set only when the split gives at least three parts, taking the
            // second of them; otherwise blnSetInfo is cleared.
            if (2 < strParamValue.Length)
            {
                this.comboCHID.Text = strParamValue[1];
            }
            else
            {
                blnSetInfo = false;
            }
        }


        public event NextScreenEventHandler LoadNextScreenEvent
        {
            add { }
            remove { }
        }
        public event PreviousScreenEventHandler LoadPrevScreenEvent
        {
            add { }
            remove { }
        }

        public void EnableEdit(Boolean blnEnable)
        {
            // Enable for Edit/Repair activity
            if (Factory.ConfigurationEditType == EDIT_TYPE.SYS_SETUP_INPUT || Factory.ConfigurationEditType == EDIT_TYPE.SYS_SETUP_OUTPUT)
            {

                // The combo box is disabled only after a command other than the list request or
                // NONE; during initialize or back, Load resets CurrentCommand to NONE so that it
                // stays usable.
                if (LinkCommandType.LINK_LIST_MODELE_REQUEST != Factory.CurrentCommand &&
                    LinkCommandType.NONE != Factory.CurrentCommand)// while performing initialize / back button for non safe modkle , DCID update will not work, due to this issue is ocured, in above case desable is not nedded.
                {
                    UICustomizationandStyling.setControlState(comboCHID, false);
                }

                if (blnEnable)
                {
                    lblCHID.Text = Factory.GlobalString.GetI18NString("STR_SET_VALUE");
                    UICustomizationandStyling.setControlState(comboCHID, true);

                }
                else
                {
                    lblCHID.Text = Factory.GlobalString.GetI18NString("STR_SENT_VALUE");
                    lblCHIDVerify.Text = Factory.GlobalString.GetI18NString("STR_MODIFIED_VALUE");
                }
            }
        }

        public Boolean SendAllParameters()
        {
            Boolean blnStatus = true;
            try
            {
                if (Factory.ConfigurationEditType == EDIT_TYPE.SYS_SETUP_INPUT || Factory.ConfigurationEditType == EDIT_TYPE.SYS_SETUP_OUTPUT)
                {
                    //Remove first 'i' or 'o' before writing it to the module

                    if ((10241 == (int)Factory.CurrentModuleType) ||
                        (10242 == (int)Factory.CurrentModuleType) ||
                        (8200 == (int)Factory.CurrentModuleType))
                    {
                        // BIOM,BOM,BANK_INPUT Modules will display values as i01 to i64.
                        Factory.queueRequest.Enqueue(new ParameterValueSet { eParam = m_eChannelParam, objValue = Int32.Parse(comboCHID.SelectedItem.ToString().Substring(1, 2)), blnFlag = true });
                    }
                    else
                    {
                        // Input/Mixed Modules will display values as o001 to o256
                        Factory.queueRequest.Enqueue(new ParameterValueSet { eParam = m_eChannelParam, objValue = Int32.Parse(comboCHID.SelectedItem.ToString().Substring(1, 3)), blnFlag = true });
                    }
                }
            }
            catch (Exception objEx)
            {
                UICustomizationandStyling.FlashMessage(objParent, Factory.GlobalString.GetI18NString("MSG_CONFIG_INCOMPLETE"), Factory.GlobalString.GetI18NString("MSG_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, objParent);
                blnStatus = false;
                LogUtility.LogError(objEx);
                LogUtility.LogError(objEx.InnerException);
            }
            return blnStatus;
        }
        #endregion

        private void comboCHID_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking every key as handled stops typing in the combo box, so a value can only be
            // chosen from the list.
            e.Handled = true;
            return;
        }


        private void ChannelIDScreen_Load(object sender, EventArgs e)
        {

            //Artifact :LNFN_DTM_75 - Copy the Channel details from Repair to Config, when return back to config from init
            // Loop checks if that ECU's CHID is there in list and set the Textbox if found else returns "" default
            foreach (var item in Factory.ChannelsRetreived)
            {
                // Only on return from init is the channel with matching ID and type found and its
                // stored "UCHID - MCHID" text re-queued. The edit type then switches to repair so
                // that the combo box is hidden.
                if (Factory.ConfigurationOption == CONFIG_OPTIONS.SYS_SETUP_INIT_BACK && Factory.WriteObjectIdentifier == item.bytChannelID && Factory.CurrentModuleType == item.eType)
                {
                    if (Factory.ConfigurationEditType == EDIT_TYPE.SYS_SETUP_INPUT || Factory.ConfigurationEditType == EDIT_TYPE.SYS_SETUP_OUTPUT)
                    {
                        String[] strChID = item.strChannel.Split(new string[] { " - " }, StringSplitOptions.None);
                        if (strChID.Length > 0)
                        {
                            Factory.queueRequest.Enqueue(new ParameterValueSet(PARAMETER_ID.CHANNEL_UCHID, strChID[0]));
                        }
                        if (strChID.Length > 1)
                        {
                            Factory.queueRequest.Enqueue(new ParameterValueSet(PARAMETER_ID.CHANNEL_MCHID, strChID[1]));
                        }
                        Factory.ConfigurationEditType = EDIT_TYPE.SYS_SETUP_REPAIR_CHANNEL;
                    }
                    break;
                }
            }
            // Reset so that the EnableEdit check treats the next step as a fresh start.
            Factory.CurrentCommand = LinkCommandType.NONE;
        }


        public void LoadQueueWithParametersToRead()
        {

        }


    }
}
