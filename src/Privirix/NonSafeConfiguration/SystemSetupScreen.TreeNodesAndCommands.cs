/*
 * Fills the module status tree with PSU channel and I/O channel child nodes, and routes the
 * wizard's buttons to the matching configuration steps. Each tree builder calls a Get...Details or
 * Get...State helper that maps a device state onto a MODULE_CHANNEL_STATES value and a State
 * object built by AssignStateToNodes. The builder then uses that value as the node's image index.
 * Channel labels come from entries in Factory.ChannelsRetreived that match on module ID and
 * channel ID. SendCommandToDevice chooses an action by comparing the clicked button's text with
 * localized strings, so a button's meaning follows its current caption. Steps share state through
 * Factory members such as the request queue, the current command and the configuration option,
 * which later SendCommand calls read.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Link.Cob.LinkInterfaces;

namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    #region Documentation
    /// <summary>
    /// LINK System Configuration Software is the software used by the
    /// configuration technician to configure the LINK module.  This
    /// software application runs on the portable PC connected to the LINK module.
    /// It is used to configure LINK parameters.
    /// 
    /// System Setup Screen for ANSC application
    /// 
    /// INITIAL\SUBSEQUENT is shown on the right side of this screen to identify whether
    /// the interaction is an initial configuration or a subsequent configuration.
    /// 
    /// Module Configuration Status Tree or Module Status Tree is shown on
    /// this screen to display the status of the configured modules and PSUs which
    /// comminucate with the LINK module.
    /// 
    /// Screen Identifier which identifies the screen is displayed on the left
    /// bottom corner at the bottom of the left wizard panel area.
    /// 
    /// Screen Navigation Buttons which allows to display the screen in sequence are grouped
    /// at the lower right corner at the bottom of the left wizard panel area.
    /// </summary>
    #endregion Documentation
    public partial class SystemSetupScreen : UserControl, IWizard, IScreens
    {
        /// <summary>
        /// GetPsuChildNodes
        /// To get the PSU channel child node when the Master PSU is available.
        /// The PSU number and PSU tag values are displayed in tree node.
        /// </summary>
        private void GetPsuChildNodes(LocalPsu objLocalPsu, TreeNode tnodeMasterPsuNode)
        {
            State objPsuState = null;
            MODULE_CHANNEL_STATES ePsuState = MODULE_CHANNEL_STATES.NONE;
            string strPsuTag = string.Empty;
            // GetPSUDetails sets the state for every channel. It fills the tag only for configured
            // or in-configuration channels, so unconfigured and faulty PSU channels keep an empty
            // tag and get no separator.
            GetPSUDetails(objLocalPsu, ref objPsuState, ref ePsuState, ref strPsuTag);
            if (!String.IsNullOrEmpty(strPsuTag))
            {
                // For example, channel 2 with tag "T1" ends up as the localized PSU label followed
                // by "2  -  T1". A channel with no tag shows only the label and number.
                strPsuTag = "  -  " + strPsuTag;
            }

            TreeNode tnodeNewNode = new TreeNode(Factory.GlobalString.GetI18NString("STR_PSU") + " " + Convert.ToString(objLocalPsu.PsuChannelId) + strPsuTag);
            // The Name leaves out the tag, so the node keeps the same key whether or not a tag is
            // shown in its text.
            tnodeNewNode.Name = Factory.GlobalString.GetI18NString("STR_PSU") + " " + Convert.ToString(objLocalPsu.PsuChannelId);
            // The image comes from the mapped state, so a faulty PSU channel draws the
            // faulty-channel child image.
            tnodeNewNode.ImageIndex = UICustomizationandStyling.GetChildPSUImageIndex(ePsuState);
            tnodeNewNode.SelectedImageIndex = UICustomizationandStyling.GetChildPSUImageIndex(ePsuState);
            // PSU child nodes carry the raw channel ID as their Tag, while module channel nodes
            // carry a State object. Code reading Tag must know which kind of node it has.
            tnodeNewNode.Tag = objLocalPsu.PsuChannelId;
            tnodeNewNode.BackColor = tvwModuleTree.BackColor;
            tnodeNewNode.ForeColor = tvwModuleTree.ForeColor;
            tnodeMasterPsuNode.Nodes.Add(tnodeNewNode);
        }

        /// <summary>
        /// GetPSUDetails
        /// PSU details like channel tag , PSU State and PSU channel details are obtained.
        /// If PSU is not configured then tag is not displayed.
        /// </summary>
        private void GetPSUDetails(LocalPsu objLocalPsu, ref State objPsuState, ref MODULE_CHANNEL_STATES ePsuState, ref string strPsuTag)
        {
            // Only UNCONFIGURED, CONFIGURED and INCONFIGURATION are named. Any other channel state
            // is shown as a faulty channel and gets no tag lookup.
            switch (objLocalPsu.PsuChannelState)
            {
                case ChannelStates.UNCONFIGURED:
                    objPsuState = AssignStateToNodes(MODULE_CHANNEL_STATES.UNCONFIGURED_CHANNEL);
                    ePsuState = MODULE_CHANNEL_STATES.UNCONFIGURED_CHANNEL;
                    break;

                case ChannelStates.CONFIGURED:
                    objPsuState = AssignStateToNodes(MODULE_CHANNEL_STATES.CONFIGURED_CHANNEL);
                    ePsuState = MODULE_CHANNEL_STATES.CONFIGURED_CHANNEL;
                    // Only configured and in-configuration channels look up a tag from the
                    // retrieved channel list.
                    GetEnabledPSUChannelDetails(objLocalPsu, ref strPsuTag);
                    break;
                case ChannelStates.INCONFIGURATION:
                    {
                        objPsuState = AssignStateToNodes(MODULE_CHANNEL_STATES.CHANNEL_IN_CONFIGURATION);
                        ePsuState = MODULE_CHANNEL_STATES.CHANNEL_IN_CONFIGURATION;
                        GetEnabledPSUChannelDetails(objLocalPsu, ref strPsuTag);
                    }
                    break;
                default:
                    objPsuState = AssignStateToNodes(MODULE_CHANNEL_STATES.FAULTY_CHANNEL);
                    ePsuState = MODULE_CHANNEL_STATES.FAULTY_CHANNEL;
                    break;
            }
        }

        private void GetEnabledPSUChannelDetails(LocalPsu objLocalPsu, ref string strPsuTag)
        {
            // Any exception during the scan is logged and swallowed. The tag then keeps whatever
            // value it had, which is empty when nothing matched first.
            try
            {
                foreach (Channel objPSU in Factory.ChannelsRetreived)
                {
                    if ((int)ICE_STAT_HANDLER.GENERIC_CTPSU == (int)objPSU.eType && (int)AUTO_GENERATED_IDs.PSU
                        == objPSU.intModuleID && objLocalPsu.PsuChannelId == objPSU.bytChannelID) 
                    {
                        if (ChannelStates.UNCONFIGURED != objLocalPsu.PsuChannelState)
                        {
                            strPsuTag = objPSU.strChannelTag;
                        }

                        else
                        {
                            strPsuTag = objPSU.strChannelTag;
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

        /// <summary>
        /// GetModuleChildNodes
        /// To get the module I/O child node when the module is available.
        /// A configured channel shows its channel ID, and its channel text
        /// instead once the session has named it.
        /// </summary>
        private void GetModuleChildNodes(string strModuleChannelID, IoModule objCurModule, TreeNode tnodeNewNode)
        {
            // Adds one child per physical channel in list order, numbering the channels from 1
            // instead of from their list index.
            for (int intIterator = 0; intIterator < objCurModule.PhysicalChannels.Count; intIterator++)
            {
                State objChannelStateState = null;
                MODULE_CHANNEL_STATES eChannelState = MODULE_CHANNEL_STATES.NONE;

                // The key is the module key plus "C" and the 1-based position. For example, module
                // key "M01" and index 2 give "M01C3".
                string strChannelNodeName = strModuleChannelID + "C" + Convert.ToString((intIterator + 1));
                string strChannelID = string.Empty;
                // Keeps the plain key before GetChannelDetails rewrites the display text, so the
                // node Name stays the key even when the text becomes a tag or label.
                string strChannelTempNodeName = strChannelNodeName;
                GetChannelDetails(objCurModule, intIterator, ref objChannelStateState, ref eChannelState, ref strChannelNodeName, ref strChannelID);
                // The parent module's image overrides the channel's own state. Under a faulty
                // module every child is drawn faulty, and under a temporarily safe module every
                // child is drawn temporarily safe. The Tag still holds the State made from the
                // channel's own state.
                if (((int)TREE_NODE.MODULE_FAULTY == (byte)tnodeNewNode.ImageIndex))
                {
                    eChannelState = MODULE_CHANNEL_STATES.FAULTY_CHANNEL;
                }

                else if (((int)TREE_NODE.MODULE_TEMPORARY_SAFE_STATE == (byte)tnodeNewNode.ImageIndex))
                {
                    eChannelState = MODULE_CHANNEL_STATES.TEMPORARY_SAFE_CHANNEL;
                }

                TreeNode tnodeChild = new TreeNode(strChannelNodeName);
                tnodeChild.Name = strChannelTempNodeName;
                // The image index is the enum value itself, so the tree's image list order must
                // line up with MODULE_CHANNEL_STATES.
                tnodeChild.ImageIndex = (byte)eChannelState;
                tnodeChild.SelectedImageIndex = (byte)eChannelState;
                tnodeChild.Tag = objChannelStateState;
                tnodeChild.BackColor = tvwModuleTree.BackColor;
                tnodeChild.ForeColor = tvwModuleTree.ForeColor;
                tnodeNewNode.Nodes.Add(tnodeChild);
            }
        }

        /// <summary>
        /// Fills the state pair for the channel at intPos and, except for unconfigured channels,
        /// asks GetEnabledChannelDetails for a label and channel ID. An unconfigured channel
        /// therefore keeps the bare key, such as "M01C3".
        /// </summary>
        private void GetChannelDetails(IoModule objCurModule, int intPos, ref State objChannelStateState, ref MODULE_CHANNEL_STATES eChannelState, ref string strChannelNodeName, ref string strChannelID)
        {
            switch (objCurModule.PhysicalChannels[intPos].ChannelState)
            {
                case ChannelStates.UNCONFIGURED:
                    objChannelStateState = AssignStateToNodes(MODULE_CHANNEL_STATES.UNCONFIGURED_CHANNEL);
                    eChannelState = MODULE_CHANNEL_STATES.UNCONFIGURED_CHANNEL;
                    break;

                case ChannelStates.CONFIGURED:
                    objChannelStateState = AssignStateToNodes(MODULE_CHANNEL_STATES.CONFIGURED_CHANNEL);
                    eChannelState = MODULE_CHANNEL_STATES.CONFIGURED_CHANNEL;
                    GetEnabledChannelDetails(objCurModule, intPos, ref strChannelNodeName, ref strChannelID, objCurModule.PhysicalChannels[intPos].ChannelState);
                    break;

                case ChannelStates.INCONFIGURATION:
                    {
                        objChannelStateState = AssignStateToNodes(MODULE_CHANNEL_STATES.CHANNEL_IN_CONFIGURATION);
                        eChannelState = MODULE_CHANNEL_STATES.CHANNEL_IN_CONFIGURATION;
                        GetEnabledChannelDetails(objCurModule, intPos, ref strChannelNodeName, ref strChannelID, objCurModule.PhysicalChannels[intPos].ChannelState);
                    }
                    break;

                // Any state not named above, fault states included, is drawn faulty. It still gets
                // the label lookup, so a faulty channel keeps its name in the tree.
                default:
                    objChannelStateState = AssignStateToNodes(MODULE_CHANNEL_STATES.FAULTY_CHANNEL);
                    eChannelState = MODULE_CHANNEL_STATES.FAULTY_CHANNEL;
                    GetEnabledChannelDetails(objCurModule, intPos, ref strChannelNodeName, ref strChannelID, objCurModule.PhysicalChannels[intPos].ChannelState);
                    break;
            }
        }

        /// <summary>
        /// Builds the display ID from the physical channel ID, then looks for a matching non-PSU
        /// entry in the retrieved channel list to relabel the node. The module ID and channel ID
        /// must both match. The eState argument decides how the label is built.
        /// </summary>
        private static void GetEnabledChannelDetails(IoModule objCurModule, int intPos, ref string strChannelNodeName, 
            ref string strChannelID, ChannelStates eState)
        {
            try
            {
                // The numeric physical channel ID is the start for both the input and the output
                // form of the ID.
                strChannelID = objCurModule.PhysicalChannels[intPos].PhysicalChannelID.ToString();
                // These three module types are treated as input modules and get an "i" prefix with
                // two-digit padding. Every other module type gets an "o" prefix with three-digit
                // padding, so channel 5 becomes "i05" or "o005".
                if ((int)IOModuleTypes.ANSC_IM_16_4_20MA == (int)objCurModule.ModuleType ||
                    (int)IOModuleTypes.ANSC_IM_16_4_20MA_NE == (int)objCurModule.ModuleType ||
                    (int)IOModuleTypes.ANSC_CTRMRK == (int)objCurModule.ModuleType)
                {
                    strChannelID = GetInputChannelID(strChannelID);
                }
                else
                {
                    strChannelID = GetOutputChannelID(strChannelID);
                }

                // A configured channel the session has not named shows its key and channel ID,
                // for example "M01C3 - i05", so it is read as MCHID - UCHID.
                if (ChannelStates.CONFIGURED == eState)
                {
                    strChannelNodeName += " - " + strChannelID;
                }

                // When a matching channel is found, it replaces the label built so far. If several
                // entries match, the last one wins because the loop does not break.
                foreach (Channel tnode in Factory.ChannelsRetreived)
                {
                        if (objCurModule.ModuleID == tnode.intModuleID && objCurModule.PhysicalChannels[intPos].PhysicalChannelID == tnode.bytChannelID
                            && (int)ICE_STAT_HANDLER.GENERIC_CTPSU != (int)tnode.eType)
                        {
                            // A channel still being configured shows the first five characters of
                            // its stored channel text plus the ID. For example, "M01C3xyz" with
                            // "i05" gives "M01C3 - i05". Text shorter than five characters leaves
                            // the earlier label unchanged.
                            if (ChannelStates.INCONFIGURATION == eState)
                            {
                                if (tnode.strChannel.Length >= 5)
                                {
                                    strChannelNodeName = tnode.strChannel.Substring(0, 5) + " - " + strChannelID;
                                }
                            }
                            else
                            {
                                // Configured and faulty channels show the stored channel text in
                                // full. This replaces the "key - ID" label for a configured
                                // channel whenever a match exists.
                                strChannelNodeName = tnode.strChannel;
                            }
                        }
                }
            }
            catch (Exception err)
            {
                LogUtility.LogError(err);
                LogUtility.LogError(err.InnerException);
            }
        }

        private static string GetOutputChannelID(string strChannelID)
        {
            // PadLeft only adds zeros and never cuts, so "7" becomes "o007" while "1234" becomes
            // "o1234".
            strChannelID = strChannelID.PadLeft(3, '0');
            strChannelID = 'o' + strChannelID;

            return strChannelID;
        }

        private static string GetInputChannelID(string strChannelID)
        {
            // Pads to two digits, so "7" becomes "i07", "12" stays "i12" and "123" becomes "i123".
            strChannelID = strChannelID.PadLeft(2, '0');
            strChannelID = 'i' + strChannelID;


            return strChannelID;
        }

        /// <summary>
        /// Maps the module's state to the object and image state used for a module node.
        /// </summary>
        private void GetModuleState(IoModule objCurModule, ref State objState, ref MODULE_CHANNEL_STATES eState)
        {
            switch (objCurModule.State)
            {
                case ModuleState.UNCONFIGURED:
                    objState = AssignStateToNodes(MODULE_CHANNEL_STATES.UNCONFIGURED_MODULE);
                    // An unconfigured module that reports a fault is drawn with the faulty image.
                    // Its State object still records UNCONFIGURED_MODULE, so the image and the Tag
                    // state differ in this case.
                    if (objCurModule.Fault)
                    {
                        eState = MODULE_CHANNEL_STATES.FAULTY_MODULE;
                    }
                    else
                    {
                        eState = MODULE_CHANNEL_STATES.UNCONFIGURED_MODULE;
                    }
                    break;

                case ModuleState.INCONFIGURATION:
                    objState = AssignStateToNodes(MODULE_CHANNEL_STATES.MODULE_IN_CONFIGURATION); ;
                    eState = MODULE_CHANNEL_STATES.MODULE_IN_CONFIGURATION;
                    break;

                case ModuleState.CONNECTED:
                    objState = AssignStateToNodes(MODULE_CHANNEL_STATES.CONFIGURED_MODULE);
                    eState = MODULE_CHANNEL_STATES.CONFIGURED_MODULE;
                    break;

                // A module in SAFE state is shown as temporarily safe. Every state not named here
                // is shown as faulty.
                case ModuleState.SAFE:
                    objState = AssignStateToNodes(MODULE_CHANNEL_STATES.TEMPORARY_SAFE_MODULE);
                    eState = MODULE_CHANNEL_STATES.TEMPORARY_SAFE_MODULE;
                    break;

                default:
                    objState = AssignStateToNodes(MODULE_CHANNEL_STATES.FAULTY_MODULE);
                    eState = MODULE_CHANNEL_STATES.FAULTY_MODULE;
                    break;
            }
        }

        /// <summary>
        /// Handles the master PSU's module state like GetModuleState but without the fault-flag
        /// check. SAFE is not named here, so SAFE and every other unlisted state fall to the faulty
        /// case.
        /// </summary>
        private void GetMasterPSUState(ModuleState objPSUModule, ref State objState, ref MODULE_CHANNEL_STATES eState)
        {
            switch (objPSUModule)
            {
                case ModuleState.UNCONFIGURED:
                    objState = AssignStateToNodes(MODULE_CHANNEL_STATES.UNCONFIGURED_MODULE);
                    eState = MODULE_CHANNEL_STATES.UNCONFIGURED_MODULE;
                    break;

                case ModuleState.INCONFIGURATION:
                    objState = AssignStateToNodes(MODULE_CHANNEL_STATES.MODULE_IN_CONFIGURATION); ;
                    eState = MODULE_CHANNEL_STATES.MODULE_IN_CONFIGURATION;
                    break;

                case ModuleState.CONNECTED:
                    objState = AssignStateToNodes(MODULE_CHANNEL_STATES.CONFIGURED_MODULE);
                    eState = MODULE_CHANNEL_STATES.CONFIGURED_MODULE;
                    break;

                default:
                    objState = AssignStateToNodes(MODULE_CHANNEL_STATES.FAULTY_MODULE);
                    eState = MODULE_CHANNEL_STATES.FAULTY_MODULE;
                    break;
            }
        }

        /// <summary>
        /// Each call creates a fresh State, so no two tree nodes share one State instance.
        /// </summary>
        private State AssignStateToNodes(MODULE_CHANNEL_STATES sTATES)
        {
            State objState = new State();
            objState.SetState(sTATES);
            return objState;
        }

        /// <summary>
        /// Shared click handler for the wizard buttons. The clicked button is kept in btnActive for
        /// later handlers, and the branch is picked by matching its caption against localized
        /// strings. Two actions must never share a localized caption, or only the first branch
        /// would run.
        /// </summary>
        private void SendCommandToDevice(object sender, EventArgs e)
        {
            btnActive = sender as Button;
            if (null != btnActive)
            {
                if (Factory.GlobalString.GetI18NString("STR_SEND") == btnActive.Text)
                {
                    OnSendClick(sender);
                }
                else if (Factory.GlobalString.GetI18NString("STR_ACCEPT") == btnActive.Text)
                {
                    OnAccept(sender);
                }
                else if (Factory.GlobalString.GetI18NString("STR_BACK") == btnActive.Text)
                {
                    // When repairing a channel while backing out of initial setup from the channel
                    // ID screen, the user must confirm automatic decommissioning. Answering No
                    // leaves the current screen in place.
                    if (EDIT_TYPE.SYS_SETUP_REPAIR_CHANNEL == Factory.ConfigurationEditType &&
                        CONFIG_OPTIONS.SYS_SETUP_INIT_BACK == Factory.ConfigurationOption &&
                        m_objParent.eCurScreen == SCREENS.CHANNEL_ID)
                    {
                        DialogResult dr = UICustomizationandStyling.FlashMessage(m_objParent, Factory.GlobalString.GetI18NString("MSG_BACK_AUTO_DECOMMISSION"),
                                   Factory.GlobalString.GetI18NString("MSG_CAPTION"), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, m_objParent);

                        if (dr == System.Windows.Forms.DialogResult.Yes)
                        {
                            UnloadScreen();
                            LoadPrevScreen();
                        }
                    }
                    
                    else
                    {
                         UnloadScreen();
                         LoadPrevScreen();
                    }
                }
                else if (Factory.GlobalString.GetI18NString("STR_DISCARD") == btnActive.Text ||
                                Factory.GlobalString.GetI18NString("STR_EDIT") == btnActive.Text)
                {
                    // Discard on the module ID, channel ID, module parameter or PSU parameter
                    // screens asks for confirmation and then sends the reject command for that
                    // screen. It returns whatever the answer, so these screens never reach the
                    // edit handling below.
                    if (Factory.GlobalString.GetI18NString("STR_DISCARD") == btnActive.Text)
                    {
                        if (SCREENS.MODULE_ID == m_objParent.eCurScreen || SCREENS.CHANNEL_ID == m_objParent.eCurScreen ||
                            SCREENS.MODULE_PARAMS == m_objParent.eCurScreen || SCREENS.PSU_PARAMS == m_objParent.eCurScreen)
                        {
                            // The flag is set before the dialog, so it stays true even when the
                            // user answers No.
                            Factory.IsDiscardClicked = true;                            
                            DialogResult result = UICustomizationandStyling.FlashMessage(m_objParent, Factory.GlobalString.GetI18NString("MSG_DISCARD_CHANGES"),
                                  Factory.GlobalString.GetI18NString("MSG_CAPTION"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, m_objParent);
                            if (System.Windows.Forms.DialogResult.Yes == result)
                            {
                                hideButtons(true);
                                if (SCREENS.MODULE_ID == m_objParent.eCurScreen)
                                {
                                    RejectCommandToCCB(LinkCommandType.REJECT_MODULES);
                                    m_blnConfigured = false;
                                }

                                else if (SCREENS.CHANNEL_ID == m_objParent.eCurScreen)
                                {
                                    RejectCommandToCCB(LinkCommandType.REJECT_CHANNELS);
                                    m_blnConfigured = false;
                                }

                                else if (SCREENS.PSU_PARAMS == m_objParent.eCurScreen || SCREENS.MODULE_PARAMS == m_objParent.eCurScreen)
                                {
                                    m_blnConfigured = false;
                                    // Both parameter screens reject channels, modules and archive
                                    // together, unlike the ID screens, which reject only their own
                                    // kind.
                                    RejectCommandToCCB(LinkCommandType.REJECT_CHANNELS_MODULES_ARCHIVE);
                                }
                            }
                            return;
                        }
                    }

                    // Discard on the channel summary either removes the new channel from the
                    // device, or, when editing an existing channel, only drops the pending
                    // parameter values and moves on to the next screen.
                    if (Factory.GlobalString.GetI18NString("STR_DISCARD") == btnActive.Text &&
                        SCREENS.SUMMARY_CHANNEL == m_objParent.eCurScreen)
                    {
                        DialogResult result = UICustomizationandStyling.FlashMessage(m_objParent, Factory.GlobalString.GetI18NString("MSG_DISCARD_CHANGES"),
                            Factory.GlobalString.GetI18NString("MSG_CAPTION"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, m_objParent);
                        if (System.Windows.Forms.DialogResult.Yes == result)
                        {
                            if (CONFIG_OPTIONS.EDIT_CHANNEL != Factory.ConfigurationOption)
                            {
                                hideButtons(true);
                                SendRemoveChannelCommand();
                                Factory.ParamIdResponseValueList.Clear();
                                Factory.ParamIdValueList.Clear();
                                m_blnConfigured = false;
                            }
                            else
                            {
                                Factory.IsDiscardClicked = true;                                    
                                m_blnConfigured = false;
                                Factory.ParamIdResponseValueList.Clear();
                                Factory.ParamIdValueList.Clear();                                    
                                UnloadScreen();                                    
                                loadNextScreen();
                            }
                        }
                    }
                    else
                    {
                        // Panel1 must hold the loaded screen as its first control. The casts then
                        // decide which edit path applies.
                        UserControl objLoadedScreen = splitWizardPanel.Panel1.Controls[0] as UserControl;
                        IVerification objVerification = objLoadedScreen as IVerification;
                        
                        // The summary view reports which screen the user chose to edit. DEFAULT
                        // means no choice, so nothing happens.
                        if (objLoadedScreen is SummaryChannelDataView)
                        {
                            SummaryChannelDataView objSummaryChannelView = (SummaryChannelDataView)objLoadedScreen;
                            SCREENS eCurrentScreen = objSummaryChannelView.GetScreenToBeEdited();
                            if (SCREENS.DEFAULT != eCurrentScreen)
                            {
                                EditScreen(eCurrentScreen);
                            }
                        }
                        else if (null != objVerification || EDIT_TYPE.REPLACE == Factory.ConfigurationEditType)
                        {
                            // A verification screen or a replace edit closes the wizard screen and
                            // returns to the plain system setup view with an empty node caption.
                            UnloadScreen();
                            lblSySettingsCaption.Text = Factory.GlobalString.GetI18NString("STR_SYSTEM_SETUP");
                            lblNodeInfo.Text = string.Empty;
                            EnableScreen();
                        }

                        else
                        {
                            // A finished remove edit resets the edit type, so later clicks are not
                            // treated as removals.
                            if (EDIT_TYPE.REMOVE == Factory.ConfigurationEditType)
                            {
                                Factory.ConfigurationEditType = EDIT_TYPE.NONE;
                            }

                            IScreens objScreen = objLoadedScreen as IScreens;
                            if (null != objScreen)
                            {
                                EnableSend(btnActive.Text);
                                UICustomizationandStyling.setControlState(btnSkip, false);
                                UICustomizationandStyling.setControlState(btnScreenBack, false);
                                // The reject counter is a field, so it builds up across clicks. It
                                // grows only on clicks made after a mismatch was received.
                                if (Factory.MisMatchReceived)
                                {
                                    m_cintReject++;
                                }

                                // For example, the third click that follows a mismatch brings the
                                // counter to 3. That shows the configuration-failed error, resets
                                // the counter to 0 and returns to the setup screen.
                                if (3 == m_cintReject)
                                {
                                    m_cintReject = 0;
                                    UICustomizationandStyling.FlashMessage(m_objParent, Factory.GlobalString.GetI18NString("ERR_CONFIG_FAILED"),
                                    Factory.GlobalString.GetI18NString("MSG_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Error, m_objParent);   
                                    UnloadScreen();
                                    EnableScreen();
                                }
                            }
                        }
                    }
                }

                else if (Factory.GlobalString.GetI18NString("STR_OK") == btnActive.Text || Factory.GlobalString.GetI18NString("STR_SKIP") == btnActive.Text)
                {
                    if (Factory.GlobalString.GetI18NString("STR_OK") == btnActive.Text)
                    {
                        // Except in view-only mode, the current screen puts its values into the
                        // request queue before moving on.
                        if (CONFIG_OPTIONS.VIEW_CHANNEL != Factory.ConfigurationOption)
                        {
                            IScreens objCurScreen = splitWizardPanel.Panel1.Controls[0] as IScreens;
                            objCurScreen.FillQueue();
                            if (SCREENS.CNE_INPUT == m_objParent.eCurScreen)
                            {
                                // On the CNE input screen with no input channel chosen, the user
                                // confirms. No cancels the step before anything is queued for
                                // sending. Yes clears the stored data before continuing.
                                if (Factory.IsInputChannelNotSelected)
                                {
                                    DialogResult result = UICustomizationandStyling.FlashMessage(m_objParent, Factory.GlobalString.GetI18NString("MSG_INPUT_CHANNEL_SELECTION_WARNING"),
                                    Factory.GlobalString.GetI18NString("MSG_CAPTION"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, m_objParent);

                                    if (DialogResult.No == result)
                                    {
                                        return;
                                    }

                                    else if (DialogResult.Yes == result)
                                    {
                                        ClearROMDataIfNoChannelsSelected();
                                    }
                                }
                            }
                        }
                        else
                        {
                            // View-only mode queues nothing and just hides the Skip button.
                            UICustomizationandStyling.setControlVisibility(btnSkip, false);
                        }
                    }
                    // The wizard moves to the next screen unless it is on the CNE input screen
                    // with DIM channel IDs still waiting to be read. Skip and OK both follow this
                    // path.
                    if (SCREENS.CNE_INPUT != m_objParent.eCurScreen || Factory.queueDIMChannelID.Count == 0)
                    {
                        if (Factory.lstInputChannels.Count > 0)
                        {
                            foreach (string strSelectedInputChannelId in Factory.lstInputChannels)
                            {
                                // Each selected input channel is queued as one CNE input channel
                                // parameter.
                                Factory.queueRequest.Enqueue(new ParameterValueSet(PARAMETER_ID.CNE_IN_CHANNEL, strSelectedInputChannelId));
                            }
                        }
                        EnableSend(btnActive.Text);
                        UnloadScreen();
                        loadNextScreen();
                    }
                    else
                    {
                        // Reads the event type of the next queued DIM channel instead of
                        // advancing. The previous read identifier and object type are saved so
                        // they can be restored after the read. Each pass removes one channel ID
                        // from the queue.
                        Factory.IsDIMChannelSelected = true;
                        Factory.PreviousReadObjectIdenitfier = Factory.ReadObjectIdenitfier;
                        Factory.PreviousObjectType = Factory.ObjectType;
                        Factory.dictDIMChannelsEventType.Clear();
                        byte bytChannelID = Factory.queueDIMChannelID.Dequeue();
                        {
                            List<int> lstReadParams = new List<int>();
                            lstReadParams.Add((int)PARAMETER_ID.DIM_EVENT_TYPE);
                            // The READ_PARAMS_IDS request carries the list of parameter IDs to
                            // read, here only the DIM event type.
                            Factory.queueRequest.Enqueue(new ParameterValueSet { blnFlag = true, eParam = PARAMETER_ID.READ_PARAMS_IDS, objValue = lstReadParams });
                            Factory.ReadObjectIdenitfier = bytChannelID;
                            Factory.ObjectType = (int)AUTO_GENERATED_IDs.CHANNEL; // 2 is CHANNEL   
                            Factory.CurrentModuleType = ModuleType.ANSC_CTRMRK;
                            Factory.ApplicationType = APP_TYPE.ANSC;
                            Factory.CurrentCommand = LinkCommandType.READ_PARAMS;
                            SendCommand(Factory.CurrentCommand);
                        }
                    }
                }
                else if (Factory.GlobalString.GetI18NString("STR_CANCEL") == btnActive.Text)
                {
                    // Cancel closes the current screen and sends the current command again as an
                    // ANSC command.
                    hideButtons(true);
                    UnloadScreen();
                    Factory.ApplicationType = APP_TYPE.ANSC;
                    SendCommand(Factory.CurrentCommand);
                }
            }
        }

        #region Methods to Screen Controls

        /// <summary>
        /// Steps the wizard back one screen. Before loading it, this queues the identifying values
        /// of the current channel so the previous screen can be read again. With no previous
        /// screen, it either sends a repair interaction record or re-enables the setup view.
        /// </summary>
        private void LoadPrevScreen()
        {
            // The screen is disabled while navigation and the device read are in progress.
            if (false == this.ScreenDisabled())
            {
                DisableScreen();
            }

            // On the first back step from the last configured screen in an initial configuration,
            // the option switches to SYS_SETUP_INIT_BACK. The old option and read identifier are
            // kept, and reads then target the object just written. Setting the saved identifier
            // makes sure this happens only once.
            if (m_blnInitial && m_intCurScreen == m_intLastConfigured && 0 == m_bytPrevReadObjectIdentifier)
            {
                m_ePrevConfigType = Factory.ConfigurationOption;
                Factory.ConfigurationOption = CONFIG_OPTIONS.SYS_SETUP_INIT_BACK;
                m_bytPrevReadObjectIdentifier = Factory.ReadObjectIdenitfier;
                Factory.ReadObjectIdenitfier = Factory.WriteObjectIdentifier;
            }

            if (m_objParent.eCurScreen == SCREENS.THRESHOLD_ALARM  || m_objParent.eCurScreen == SCREENS.CHANNEL_PARAMS
                   || m_objParent.eCurScreen == SCREENS.CHANNEL_ID)
            {
                // The node caption after the localized channel-config prefix is split on " - ".
                // The first part is queued as the MCHID and the second as the tag. A gas tag is
                // queued only when the split yields exactly five parts.
                string strChannelID = lblNodeInfo.Text.Substring(Factory.GlobalString.GetI18NString("STR_CHANNEL_CONFIG").Length);
                string[] strChannelIDs = strChannelID.Split(new string[] { " - " }, StringSplitOptions.None);
                Channel objChannel = UICustomizationandStyling.GetCurChannel();

                if (objChannel != null)
                {   
                    Factory.queueRequest.Enqueue(new ParameterValueSet(PARAMETER_ID.MODULE_TYPE, Factory.CurrentModuleType));
                    Factory.queueRequest.Enqueue(new ParameterValueSet(PARAMETER_ID.MODULE_UDID, GetModuleUDID()));
                    // For example, a caption ending "M01C3 - T1" queues M01C3 as the MCHID and T1
                    // as the tag.
                    Factory.queueRequest.Enqueue(new ParameterValueSet(PARAMETER_ID.CHANNEL_MCHID, strChannelIDs[0]));

                    if (strChannelIDs.Length > 1)
                    {
                        Factory.queueRequest.Enqueue(new ParameterValueSet(PARAMETER_ID.CHANNEL_TAG, strChannelIDs[1]));
                    }

                    if (strChannelIDs.Length == 5)
                    {
                        Factory.queueRequest.Enqueue(new ParameterValueSet(PARAMETER_ID.GENERAL_GAS_TAG, strChannelIDs[4]));
                    }
                }
            }

            UserControl objScreen = m_objParent.GetPrevScreen(Factory.CurrentModuleType);
            if (null != objScreen)
            {
                ShowButtons();
                LoadScreen(objScreen);
                lblScreenID.Text = "Screen ID: " + QueryMgr.ScreenIdentifier(m_objParent.eCurScreen, Factory.CurrentModuleType);
                // The screen counter moves back one, and the label then reads, for example,
                // "3/10".
                m_intCurScreen--;
                lblScreenNum.Text = m_intCurScreen.ToString() + '/'.ToString() + m_cintScreenCount.ToString();
                // Initial configuration enables the Back button, while subsequent configuration
                // enables Skip.
                if (m_blnInitial)
                {
                    this.EnableBack();
                }
                else if (false == m_blnInitial)
                {
                    this.EnableSkip();
                }
                // The input selection screen shows only the Skip button, captioned OK. A click on
                // it therefore takes the OK branch of SendCommandToDevice.
                if (objScreen is InputSelect)
                {
                    UICustomizationandStyling.setControlVisibility(btnSend, false);
                    UICustomizationandStyling.setControlVisibility(btnAccept, false);
                    UICustomizationandStyling.setControlVisibility(btnEdit, false);
                    UICustomizationandStyling.setControlVisibility(btnSkip, true);
                    UICustomizationandStyling.setControlVisibility(btnNext, false);
                    UICustomizationandStyling.setControlState(btnSkip, true);
                    btnSkip.Text = Factory.GlobalString.GetI18NString("STR_OK");
                }
                IScreens objLoadedScreen = objScreen as IScreens;
                if (objLoadedScreen != null)
                {
                    // The loaded screen can enable or disable Send through this event.
                    objLoadedScreen.SendStatusEvent += new DisableSendEventHandler(objScreen_eventActivateSend);
                }
                m_objCurrentFocusedControl = btnSkip;
                // ID screens and the channel summary load without a refresh. Other screens refresh
                // their parameters, except interaction selection and CNE input, which read the
                // channel list again to get the tags.
                if (SCREENS.CHANNEL_ID != m_objParent.eCurScreen && SCREENS.MODULE_ID != m_objParent.eCurScreen &&
                    SCREENS.SUMMARY_CHANNEL != m_objParent.eCurScreen)
                {
                    if (SCREENS.INTERACTION_SELECTION != m_objParent.eCurScreen && SCREENS.CNE_INPUT != m_objParent.eCurScreen)
                    {
                        UpdateCurScreenParameters();
                    }
                    else
                    {
                        Factory.CurrentCommand = LinkCommandType.READ_CHANNELS;
                        Factory.ApplicationType = APP_TYPE.ANSC;
                        SendCommand(LinkCommandType.READ_CHANNELS);
                    }
                }
                else
                {
                    //Read channels to get the Tags
                    if (SCREENS.INTERACTION_SELECTION == m_objParent.eCurScreen || SCREENS.CNE_INPUT == m_objParent.eCurScreen)
                    {
                        Factory.CurrentCommand = LinkCommandType.READ_CHANNELS;
                        Factory.ApplicationType = APP_TYPE.ANSC;
                        SendCommand(LinkCommandType.READ_CHANNELS);
                    }
                }
            }
            else
            {
                // With no previous screen, the configured flag is cleared.
                m_blnConfigured = false;
                if (EDIT_TYPE.SYS_SETUP_REPAIR_CHANNEL == Factory.ConfigurationEditType && CONFIG_OPTIONS.SYS_SETUP_INIT_BACK == Factory.ConfigurationOption)
                {
                    Channel objChannel = UICustomizationandStyling.GetCurChannel();
                    // The queue is cleared first, so the interaction record carries only the
                    // module UDID, the module ID and the channel UCHID.
                    Factory.queueRequest.Clear();
                    if (objChannel != null)
                    {
                        Factory.queueRequest.Enqueue(new ParameterValueSet { blnFlag = true, eParam = PARAMETER_ID.MODULE_UDID, objValue = UICustomizationandStyling.GetModuleUDID(GetModuleUDID()) });
                        Factory.queueRequest.Enqueue(new ParameterValueSet { blnFlag = true, eParam = PARAMETER_ID.MODULE_ID, objValue = GetModuleID() });
                        Factory.queueRequest.Enqueue(new ParameterValueSet { blnFlag = true, eParam = PARAMETER_ID.CHANNEL_UCHID, objValue = objChannel.bytChannelID });
                        Factory.ApplicationType = APP_TYPE.ANSC;
                        Factory.CurrentCommand = LinkCommandType.INTERACTION_RECORD;
                        SendCommand(LinkCommandType.INTERACTION_RECORD);
                    }
                }
                else
                {
                    // Outside the repair back-out case, the system setup view is enabled again.
                    EnableScreen();
                }
            }
        }
        #endregion Methods to Screen Controls

        /// <summary>
        /// To Remove from Tree Node while selecting Discard or Verify Check boxes
        /// </summary>
        /// <param name="eFunction">Replace or Remove</param>
        private void RefreshTree(EDIT_TYPE eFunction)
        {
            // Replace and any other edit type leave the tree unchanged. Remove needs a selected
            // node.
            switch (eFunction)
            {
                case EDIT_TYPE.REPLACE:
                    break;
                case EDIT_TYPE.REMOVE:
                    {
                        // A top-level module node is removed entirely.
                        if (null == tvwModuleTree.SelectedNode.Parent)
                        {
                            tvwModuleTree.SelectedNode.Remove();
                        }
                        else
                        {
                            // A child node goes back to the text before the first separator and to
                            // the unconfigured image, so the slot stays in the tree.
                            string[] strExpandedText = tvwModuleTree.SelectedNode.Text.Split(LINKPCConfigConstants.NODE_SEPARATORS, StringSplitOptions.None);
                            tvwModuleTree.SelectedNode.Text = strExpandedText[0];
                            tvwModuleTree.SelectedNode.ImageIndex = (byte)TREE_NODE.MODULE_UNCONFIGURED;
                            tvwModuleTree.SelectedNode.SelectedImageIndex = (byte)TREE_NODE.MODULE_UNCONFIGURED;
                        }

                        // Once the tree is empty, the options menu is disabled.
                        if (0 == tvwModuleTree.Nodes.Count)
                        {
                            menuOptions.Enabled = false;
                        }

                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// GetSendCommandType
        /// The command to send to the LINK module is computed according to the
        /// current screen and the configuration type.
        /// </summary>
        /// <returns></returns>        
        private LinkCommandType GetSendCommandType()
        {
            // NONE is returned for screens not listed and for the ID screens when their conditions
            // fail. Callers must handle NONE.
            LinkCommandType eCommand = LinkCommandType.NONE;
            switch (m_objParent.eCurScreen)
            {
                case SCREENS.AIM_mA_PARAMS:
                case SCREENS.CHANNEL_PARAMS:
                case SCREENS.SENSOR_PARAMS:
                case SCREENS.INHIBIT_SIGNAL_SETTINGS:
                case SCREENS.DIM_INPUT_PARAMS:
                case SCREENS.HW_PARAMS:
                case SCREENS.GAS_CONC_PARAMS:
                case SCREENS.THRESHOLD_ALARM:
                case SCREENS.TWA_ALARM:
                case SCREENS.CUSTOM_ALARMS:
                case SCREENS.FAULT:
                case SCREENS.CALIBRATION:
                case SCREENS.CNE:
                case SCREENS.INTERACTION_SELECTION:
                case SCREENS.REMOTE_RESET:
                case SCREENS.REMOTE_INHIBIT:
                case SCREENS.REMOTE_ACK:
                case SCREENS.BASIC_CONFIGURATION:
                case SCREENS.CNE_TYPE_SELECTION:   
                case SCREENS.PSU_PARAMS:
                case SCREENS.SUMMARY_CHANNEL:
                    // Every parameter screen in this group ends the pending command and writes
                    // parameters.
                    EndCommand();
                    eCommand = LinkCommandType.WRITE_PARAMS;
                    break;   
                case SCREENS.MODULE_PARAMS:
                    // Module parameters are written to the module of the selected tree node.
                    Factory.WriteObjectIdentifier = GetModuleID();
                    Factory.ObjectType = (int)AUTO_GENERATED_IDs.MODULE;
                    eCommand = LinkCommandType.WRITE_PARAMS;
                    break;
                case SCREENS.CHANNEL_ID:
                    // The channel ID screen writes channels only during input or output setup,
                    // targeting the selected module.
                    if (EDIT_TYPE.SYS_SETUP_INPUT == Factory.ConfigurationEditType || EDIT_TYPE.SYS_SETUP_OUTPUT == Factory.ConfigurationEditType)
                    {
                        eCommand = LinkCommandType.WRITE_CHANNELS;
                        Factory.WriteObjectIdentifier = GetModuleID();
                        Factory.ObjectType = (int)AUTO_GENERATED_IDs.MODULE; // 1 is MODULE
                    }
                    break;
                case SCREENS.MODULE_ID:
                    // The module ID screen reads archives only while setting up a module whose ID
                    // has not yet been configured.
                    if (EDIT_TYPE.SYS_SETUP_MODULE == Factory.ConfigurationEditType && !Factory.IsModuleIDConfigured)
                    {
                        eCommand = LinkCommandType.READ_ARCHIVES; // Read archives after writing the module
                    }
                    break;
                case SCREENS.CHANNEL_VERIFY:
                    eCommand = LinkCommandType.INTERACTION_RECORD;
                    break;
                case SCREENS.PSU_VERIFY:
                    eCommand = LinkCommandType.INTERACTION_RECORD;
                    break;
                case SCREENS.MODULE_VERIFY:
                    eCommand = LinkCommandType.INTERACTION_RECORD_CNE;
                    break;

                case SCREENS.REPLACE_MODULE:                   
                    eCommand = LinkCommandType.REPLACE_MODULE;
                    break;
                default:
                    break;

            }
            return eCommand;
        }

        /// <summary>
        /// Reads the module number from the selected node, using the parent's text for a channel
        /// node. Characters 1 and 2 of the part before " - " are parsed, so "M01 - Tag" gives 1.
        /// The result is 0 when nothing is selected or the digits don't parse. The part must be at
        /// least three characters long, or Substring throws.
        /// </summary>
        private byte GetModuleID()
        {
            byte bytModuleIdentifier = 0;
            if (tvwModuleTree.SelectedNode != null)
            {
                string[] strModuleID;
                if (tvwModuleTree.SelectedNode.Parent != null)
                {
                    strModuleID = tvwModuleTree.SelectedNode.Parent.Text.Split(new string[] { " - " }, StringSplitOptions.None);
                }
                else
                {
                    strModuleID = tvwModuleTree.SelectedNode.Text.Split(new string[] { " - " }, StringSplitOptions.None);
                }
                Byte.TryParse(strModuleID[0].Substring(1, 2), out bytModuleIdentifier);
            }

            return bytModuleIdentifier;
        }
    }
}
