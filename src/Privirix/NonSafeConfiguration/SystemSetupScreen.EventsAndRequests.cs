/*
 * Drives the system setup screen's exchanges with the device and its reactions to the results.
 * Requests are built in the shared Factory request queue, Factory's command, object and
 * application fields are set, and SendCommand starts each transaction by showing the processing
 * state and raising the parent's event. Results and errors come back as parent events that
 * initialize subscribes and unInitialize removes. Each of those handlers re-posts itself to the UI
 * thread with BeginInvoke when called from another thread. Error codes lead to a message,
 * unloading, logout, going home or a follow-up request, and error 49 keeps draining the location
 * tag ID queues in batches of up to 24. The remaining handlers keep the module tree, context menu,
 * toolbar images and tab order in step with the user and with the processing state.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Link.Cob.LinkInterfaces;

namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    public partial class SystemSetupScreen : UserControl, IWizard, IScreens
    {


        /// <summary>
        /// Sends NON SAFE CMD 8w/CMD =83 to change the state of modules.
        /// </summary>
        /// <param name="eState">enum states</param>

        private void SendRequestToChangeState(Link.Cob.LinkInterfaces.ModuleState eState)
        {
            // Any exception here is logged together with its inner exception and shown in an error
            // box. This includes Substring throwing when the first part of the node text is
            // shorter than three characters.
            try
            {
                // The node text is split on the literal " - ". The characters at positions 1 and 2
                // of the first part are read as the module ID, so a first part of "M07" yields
                // "07" and ID 7.
                string[] straSelectedNode = tvwModuleTree.SelectedNode.Text.Split(new string[] { " - " }, StringSplitOptions.None);
                byte bytModuleId = 0;
                bool blnResult = byte.TryParse(straSelectedNode[0].Substring(1, 2), out bytModuleId);
                // A numeric ID takes the module path. A non-numeric one falls through to the power
                // supply check, which matches on localized text instead.
                if (blnResult)
                {
                    // Both identifiers and the object type are set before the state change
                    // parameter is queued, so the request is addressed to the parsed module.
                    Factory.WriteObjectIdentifier = bytModuleId;
                    Factory.ReadObjectIdenitfier = bytModuleId;
                    Factory.ObjectType = (int)ObjectTypes.MODULE;
                    Factory.queueRequest.Enqueue(new ParameterValueSet(PARAMETER_ID.STATE_CHANGE, eState));
                    Factory.eState = eState;
                    Factory.CurrentCommand = LinkCommandType.CHANGE_MODULE_STATE;
                    Factory.ApplicationType = APP_TYPE.ANSC;
                    // SendCommand stores its own argument in Factory.CurrentCommand, so
                    // CHANGE_MODULE_STATE set just above is replaced by RESPONSE_NON_SAFE_CMD
                    // before the parent's event fires.
                    SendCommand(LinkCommandType.RESPONSE_NON_SAFE_CMD);
                }
                else if (straSelectedNode.Length >= 1)
                {
                    // The power supply node is recognised when its first part contains either
                    // localized label. It is addressed as object 0x01 of the power supply type. A
                    // node that matches neither path sends nothing.
                    if (straSelectedNode[0].Contains(Factory.GlobalString.GetI18NString("STR_PSU")) || straSelectedNode[0].Contains(Factory.GlobalString.GetI18NString("STR_POWER_SUPPLY_UNIT_STATUS")))
                    {
                        Factory.WriteObjectIdentifier = 0x01;
                        Factory.ReadObjectIdenitfier = 0x01;
                        Factory.ObjectType = (int)ObjectTypes.POWERSUPPPLY;
                        Factory.queueRequest.Enqueue(new ParameterValueSet(PARAMETER_ID.STATE_CHANGE, eState));
                        Factory.eState = eState;
                        Factory.CurrentCommand = LinkCommandType.CHANGE_MODULE_STATE;
                        Factory.ApplicationType = APP_TYPE.ANSC;
                        SendCommand(LinkCommandType.RESPONSE_NON_SAFE_CMD);
                    }
                }
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
                UICustomizationandStyling.FlashMessage(m_objParent, ex.Message, Factory.GlobalString.GetI18NString("ERR_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Error, m_objParent);
            }
        }

        /// <summary>
        /// Function used to verify whether a module can be removed
        /// </summary>
        /// <returns>boolean</returns>
        private bool CanRemove()
        {
            // Starts true, so a non-root node or a root with no children can be removed.
            bool blnRetVal = true;
            // Only top-level nodes are checked. Any child whose text splits into more than one
            // part on NODE_SEPARATORS blocks removal, and the loop stops at the first such child.
            if (tvwModuleTree.SelectedNode.Parent == null)
            {
                string[] straText;
                foreach (TreeNode treeNode in tvwModuleTree.SelectedNode.Nodes)
                {
                    straText = treeNode.Text.Split(LINKPCConfigConstants.NODE_SEPARATORS, StringSplitOptions.None);
                    if (straText.Length > 1)
                    {
                        blnRetVal = false;
                        break;
                    }
                }
            }

            return blnRetVal;
        }


        /// <summary>
        /// Handles the Click event of the btnHome control.
        /// calls the unInitialize which removes all eventhandlers
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnHome_Click(object sender, EventArgs e)
        {
            // Home is loaded first. Then this screen's parent-event subscriptions are dropped so
            // its handlers stop reacting to later device events.
            m_objParent.LoadHome();
            unInitialize();
        }

        /// <summary>
        /// Sets the splitter distance when screens are unloaded
        /// </summary>
        internal void setSplitterDistance()
        {
            // Both split containers are put back to fixed splitter positions.
            splitSystemSetup.SplitterDistance = 42;
            splitScreenHolder.SplitterDistance = 24;
        }

        /// <summary>
        /// adding the events in the initialize
        /// </summary>
        public void initialize()
        {
            // Each subscription here has a matching removal in unInitialize. Calling initialize
            // twice without unInitialize in between would make each handler run twice per event.
            m_objParent.eventSetLabel += new LINKPresentationMgr.deleInitiateCommand(m_objParent_eventSetLabel);
            m_objParent.eventPopulateScreen += new deleResponse(m_objParent_eventPopulateScreen);
            m_objParent.eventUpdateModuleName += new LINKPresentationMgr.delePopulateTree(m_objParent_eventUpdateModuleName);
            // eventUpdateModuleName and eventUpdateModule both route to the same module name
            // handler.
            m_objParent.eventUpdateModule += new deleUpdateModuleName(m_objParent_eventUpdateModuleName);
            m_objParent.eventUpdateChannelName += new deleUpdateModuleName(m_objParent_eventUpdateChannelName);
            m_objParent.eventConnection += new LINKPresentationMgr.deleConnStatus(m_objParent_eventConnection);
            m_objParent.eventUpdatePsuChannelName += new deleUpdateModuleName(m_objParent_eventUpdatePsuChannelName);
            m_objParent.eventUpdateError += new deleErrors(m_objParent_eventUpdateError);
        }
        /// <summary>
        /// Handles the event for updating the Power supply unit channel name.
        /// </summary>
        /// <param name="dictChannelInfo"></param>
        void m_objParent_eventUpdatePsuChannelName(Dictionary<PARAMETER_ID, string> dictChannelInfo)
        {
            // When raised off the UI thread, the call is queued with BeginInvoke and returns at
            // once, so the tree and channel list are only changed on the UI thread.
            if (this.InvokeRequired)
            {
                deleUpdateModuleName del = new deleUpdateModuleName(m_objParent_eventUpdatePsuChannelName);
                object[] objParams = new object[] { dictChannelInfo };
                this.BeginInvoke(del, objParams);
            }
            else
            {
                // Stays empty when the dictionary has no CHANNEL_TAG key, in which case the
                // matched channel's tag is set to an empty string.
                string strChannelName = string.Empty;
                foreach (PARAMETER_ID eparam in dictChannelInfo.Keys)
                {
                    switch (eparam)
                    {
                        case PARAMETER_ID.CHANNEL_TAG:
                            strChannelName = dictChannelInfo[eparam];
                            break;
                    }
                }
                string[] straText = tvwModuleTree.SelectedNode.Text.Split(LINKPCConfigConstants.NODE_SEPARATORS, StringSplitOptions.None);
                if (straText.Length >= 1)
                {
                    // The selected node's Tag must hold a boxed byte. Unboxing any other type
                    // throws InvalidCastException, which this handler does not catch.
                    byte bytChannelID = (byte)tvwModuleTree.SelectedNode.Tag;
                    // Only a channel-configuration entry of module 1 with this channel ID is
                    // changed. The loop stops at the first match, and the shared ChannelsRetreived
                    // list then carries the new tag and rebuilt display name.
                    foreach (Channel channel in Factory.ChannelsRetreived)
                    {
                        //6150 CHANNEL CONFIGURATION
                        if ((int)CfgTypeIDs.CHANNEL_CONFIGURATION == (int)channel.eType && 1 == channel.intModuleID && bytChannelID == channel.bytChannelID)
                        {
                            channel.strChannelTag = strChannelName;
                            channel.strChannel = " - " + UICustomizationandStyling.GetChannelName(channel);
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Whatever the code, the command is ended and m_blnConfigured cleared first. The switch
        /// then decides between a message, unloading the wizard screen, logging out, going home or
        /// sending another request.
        /// </summary>
        private void m_objParent_eventUpdateError(int intErrorCode, string strMessage)
        {
            if (this.InvokeRequired)
            {
                deleErrors del = new deleErrors(m_objParent_eventUpdateError);
                object[] objParams = new object[] { intErrorCode, strMessage };
                this.BeginInvoke(del, objParams);
            }
            else
            {
                EndCommand();
                m_blnConfigured = false;
                switch (intErrorCode)
                {
                    // Each code in this group shows the device's message, unloads the current
                    // wizard screen and re-enables this screen.
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                    case 6:
                    case 7:
                    case 8:
                    case 9:
                    case 10:
                    case 11:
                    case 12:
                    case 13:
                    case 15:
                    case 16:
                    case 17:
                    case 18:
                    case 19:
                    case 20:
                    case 21:
                    case 22:
                    case 23:
                    case 24:
                    case 25:
                    case 27:
                    case 28:
                    case 38:
                    case 45:
                    case 61:
                    case 62:
                    case 63:
                    case 64:
                    case 66:
                    case 67:
                    case 255:
                        UICustomizationandStyling.FlashMessage(m_objParent, strMessage, Factory.GlobalString.GetI18NString("ERR_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Error, m_objParent);
                        UnloadScreen();
                        EnableScreen();
                        break;
                    // 113 only acts on the replace-module screen, where it shows a localized
                    // warning and unloads. On any other screen nothing happens beyond the common
                    // reset.
                    case 113:
                        if (SCREENS.REPLACE_MODULE == m_objParent.eCurScreen)
                        {
                            UICustomizationandStyling.FlashMessage(m_objParent, Factory.GlobalString.GetI18NString("ERR_NO_FREE_MODULES"), Factory.GlobalString.GetI18NString("MSG_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Warning, this);
                            UnloadScreen();
                            EnableScreen();
                        }
                        break;
                    // 243 shows a localized message but leaves the current screen loaded.
                    case 243:
                        UICustomizationandStyling.FlashMessage(m_objParent, Factory.GlobalString.GetI18NString("ERR_CCB_243"), Factory.GlobalString.GetI18NString("MSG_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Error, this);
                        break;
                    // 49 is not shown while location tag IDs are still queued. The next batch of
                    // channel IDs is requested first, then input channel IDs. Only when both
                    // queues are empty is the message shown and the screen unloaded.
                    case 49:
                        if (Factory.locationTagIDList.Count > 0)
                        {
                            ExecuteGetLocationTagCommand(ObjectTypes.CHANNEL);
                        }
                        else if (Factory.locationTagInputIDList.Count > 0)
                        {
                            ExecuteGetLocationInputTagCommand(ObjectTypes.INPUTCHANNEL);
                        }
                        else
                        {
                            UICustomizationandStyling.FlashMessage(m_objParent, strMessage, Factory.GlobalString.GetI18NString("ERR_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Error, m_objParent);
                            UnloadScreen();
                            EnableScreen();
                        }
                        break;
                    // 31 shows the message and changes nothing else.
                    case 31:
                        UICustomizationandStyling.FlashMessage(m_objParent, strMessage, Factory.GlobalString.GetI18NString("ERR_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Error, m_objParent);
                        break;
                    case 36:
                    case 37:
                    case 68:
                        UICustomizationandStyling.FlashMessage(m_objParent, strMessage, Factory.GlobalString.GetI18NString("ERR_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Error, m_objParent);
                        // 37 marks the ring communication error as handled and removes the current
                        // channel. 36 and 68 return to the home screen after the message.
                        if (intErrorCode == 37)
                        {
                            isRingCommunicationErrorReponseHandled = true;
                            SendRemoveChannelCommand();
                        }
                        else
                        {
                            m_objParent.LoadHome();
                        }
                        break;
                    // These codes end the session. The session flag and app settings are cleared,
                    // and the user is logged out with an empty message.
                    case 14:
                    case 59:
                    case 60:
                    case 65:
                    case 85:
                    case 101:
                        UICustomizationandStyling.FlashMessage(m_objParent, strMessage, Factory.GlobalString.GetI18NString("ERR_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Error, m_objParent);
                        Factory.SessionExists = false;
                        m_objParent.ClearAppSettings();
                        m_objParent.autoLogout(String.Empty, ".\\Icons\\LINK_ICO_P032_32.png", true);
                        break;
                    // 99 is only handled while a wizard action button is active. Otherwise the
                    // handler ends after the common reset.
                    case 99:
                        if (btnActive != null)
                        {
                            // The flag stays set only on the paths that send the remove channel
                            // command. Every other path in this case resets it to false.
                            isBrownOutFaultReponseHandled = true;
                            // When the active button shows the localized Send text, the user is
                            // asked whether to continue. For any other button text, the message is
                            // shown without a choice.
                            if (Factory.GlobalString.GetI18NString("STR_SEND") == btnActive.Text)
                            {
                                DialogResult dlgResult = UICustomizationandStyling.FlashMessage(m_objParent, Factory.GlobalString.GetI18NString("RESP_ERR_BROWN_OUT_FAULT_YES_NO"), Factory.GlobalString.GetI18NString("ERR_CAPTION"), MessageBoxButtons.YesNo, MessageBoxIcon.Error, m_objParent);
                                if (dlgResult == DialogResult.Yes)
                                {
                                    // On the screens listed here a confirmed brown-out removes the
                                    // current channel. On any other screen the wizard screen is
                                    // unloaded instead.
                                    if (m_objParent.eCurScreen == SCREENS.AIM_mA_PARAMS || m_objParent.eCurScreen == SCREENS.CALIBRATION ||
                                        m_objParent.eCurScreen == SCREENS.CNE || m_objParent.eCurScreen == SCREENS.CUSTOM_ALARMS ||
                                        m_objParent.eCurScreen == SCREENS.DIM_INPUT_PARAMS || m_objParent.eCurScreen == SCREENS.FAULT ||
                                        m_objParent.eCurScreen == SCREENS.GAS_CONC_PARAMS || m_objParent.eCurScreen == SCREENS.HW_PARAMS ||
                                        m_objParent.eCurScreen == SCREENS.INHIBIT_SIGNAL_SETTINGS || m_objParent.eCurScreen == SCREENS.INTERACTION_SELECTION ||
                                        m_objParent.eCurScreen == SCREENS.REMOTE_ACK || m_objParent.eCurScreen == SCREENS.REMOTE_INHIBIT ||
                                        m_objParent.eCurScreen == SCREENS.REMOTE_RESET || m_objParent.eCurScreen == SCREENS.SENSOR_PARAMS ||
                                        m_objParent.eCurScreen == SCREENS.THRESHOLD_ALARM || m_objParent.eCurScreen == SCREENS.TWA_ALARM ||
                                        m_objParent.eCurScreen == SCREENS.BASIC_CONFIGURATION || m_objParent.eCurScreen == SCREENS.CNE_TYPE_SELECTION ||
                                        m_objParent.eCurScreen == SCREENS.CHANNEL_PARAMS || m_objParent.eCurScreen == SCREENS.CHANNEL_ID)
                                    {

                                        SendRemoveChannelCommand();
                                    }
                                    else
                                    {
                                        isBrownOutFaultReponseHandled = false;
                                        UnloadScreen();
                                        EnableScreen();
                                    }
                                }
                                else
                                {
                                    // Answering No keeps the current screen. If the hosted wizard
                                    // screen implements IScreens, it is made editable again and
                                    // the active button's send state is restored.
                                    isBrownOutFaultReponseHandled = false;
                                    IScreens objIScreens = splitWizardPanel.Panel1.Controls[0] as IScreens;
                                    if (objIScreens != null)
                                    {
                                        m_blnConfigured = false;
                                        objIScreens.EnableEdit(true);
                                        this.EnableSend(btnActive.Text);
                                    }
                                }
                            }
                            else
                            {
                                UICustomizationandStyling.FlashMessage(m_objParent, strMessage, Factory.GlobalString.GetI18NString("ERR_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Error, m_objParent);
                                // This is the same screen check as the Yes path, made without
                                // asking the user.
                                if (m_objParent.eCurScreen == SCREENS.AIM_mA_PARAMS || m_objParent.eCurScreen == SCREENS.CALIBRATION ||
                                m_objParent.eCurScreen == SCREENS.CNE || m_objParent.eCurScreen == SCREENS.CUSTOM_ALARMS ||
                                m_objParent.eCurScreen == SCREENS.DIM_INPUT_PARAMS || m_objParent.eCurScreen == SCREENS.FAULT ||
                                m_objParent.eCurScreen == SCREENS.GAS_CONC_PARAMS || m_objParent.eCurScreen == SCREENS.HW_PARAMS ||
                                m_objParent.eCurScreen == SCREENS.INHIBIT_SIGNAL_SETTINGS ||
                                m_objParent.eCurScreen == SCREENS.INTERACTION_SELECTION ||
                                m_objParent.eCurScreen == SCREENS.REMOTE_ACK || m_objParent.eCurScreen == SCREENS.REMOTE_INHIBIT ||
                                m_objParent.eCurScreen == SCREENS.REMOTE_RESET || m_objParent.eCurScreen == SCREENS.SENSOR_PARAMS ||
                                m_objParent.eCurScreen == SCREENS.THRESHOLD_ALARM || m_objParent.eCurScreen == SCREENS.TWA_ALARM ||
                                m_objParent.eCurScreen == SCREENS.BASIC_CONFIGURATION || m_objParent.eCurScreen == SCREENS.CNE_TYPE_SELECTION ||
                                m_objParent.eCurScreen == SCREENS.CHANNEL_PARAMS || m_objParent.eCurScreen == SCREENS.CHANNEL_ID)
                                {
                                    SendRemoveChannelCommand();
                                }
                                else
                                {
                                    isBrownOutFaultReponseHandled = false;
                                    UnloadScreen();
                                    EnableScreen();
                                }
                            }
                        }
                        break;
                    default:
                        UICustomizationandStyling.FlashMessage(m_objParent, strMessage, Factory.GlobalString.GetI18NString("ERR_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Error, m_objParent);
                        m_objParent.LoadHome();
                        break;
                }
            }
        }

        /// <summary>
        /// Builds a remove-from-resources request for the current channel. Nothing is sent when
        /// GetCurChannel returns null.
        /// </summary>
        private void SendRemoveChannelCommand()
        {
            Channel objChannel = UICustomizationandStyling.GetCurChannel();
            if (objChannel != null)
            {
                // The shared queue is cleared first so leftover parameters are not sent along. The
                // three parameters then go in UDID, module ID, channel ID order.
                Factory.queueRequest.Clear();
                Factory.queueRequest.Enqueue(new ParameterValueSet() { blnFlag = true, eParam = PARAMETER_ID.MODULE_UDID, objValue = UICustomizationandStyling.GetModuleUDID(GetModuleUDID()) });
                Factory.queueRequest.Enqueue(new ParameterValueSet() { blnFlag = true, eParam = PARAMETER_ID.MODULE_ID, objValue = GetModuleID() });
                Factory.queueRequest.Enqueue(new ParameterValueSet() { blnFlag = true, eParam = PARAMETER_ID.CHANNEL_UCHID, objValue = objChannel.bytChannelID });
                Factory.ApplicationType = APP_TYPE.ANSC;
                Factory.CurrentCommand = LinkCommandType.REMOVE_FROM_RESOURCES;
                // CurrentCommand is set before the call, and SendCommand assigns the same value
                // again.
                SendCommand(Factory.CurrentCommand);
            }
        }

        /// <summary>
        /// Only a lost connection (blnStatus false) acts, logging the user out with the given
        /// message and icon. A true status does nothing.
        /// </summary>
        private void m_objParent_eventConnection(string strMessage, string strImageConn, string strImgInterface, bool blnStatus)
        {
            if (this.InvokeRequired)
            {
                LINKPresentationMgr.deleConnStatus del = new LINKPresentationMgr.deleConnStatus(m_objParent_eventConnection);
                object[] objParams = new object[] { strMessage, strImageConn, strImgInterface, blnStatus };
                this.BeginInvoke(del, objParams);
            }
            else
            {
                if (!blnStatus)
                {
                    m_objParent.autoLogout(strMessage, ".\\Icons\\LINK_ICO_P033_32.png", blnStatus);
                }
            }
        }

        /// <summary>
        /// Handles the event for updating the channel module name.
        /// </summary>
        /// <param name="dictModuleInfo"></param>

        private void m_objParent_eventUpdateModuleName(Dictionary<PARAMETER_ID, string> dictModuleInfo)
        {
            // Off the UI thread the call is re-posted with BeginInvoke, so the selected node is
            // only changed on the UI thread.
            if (this.InvokeRequired)
            {
                deleUpdateModuleName del = new deleUpdateModuleName(m_objParent_eventUpdateModuleName);
                object[] objParams = new object[] { dictModuleInfo };
                this.BeginInvoke(del, objParams);
            }
            else
            {
                // This throws KeyNotFoundException if MODULE_MCHID is missing. The new text keeps
                // the first two parts of the current node text and ends with the tag.
                string strmoduleTag = dictModuleInfo[PARAMETER_ID.MODULE_MCHID];
                // The node text needs at least two parts, or indexing [1] throws. The rebuilt text
                // always joins with " - ", whichever separator in NODE_SEPARATORS was matched.
                string[] straSelectedNode = tvwModuleTree.SelectedNode.Text.Split(LINKPCConfigConstants.NODE_SEPARATORS, StringSplitOptions.None);
                tvwModuleTree.SelectedNode.Text = straSelectedNode[0] + " - " + straSelectedNode[1] + " - " + strmoduleTag;
                // The label shows the new node text after the localized prefix. The node icon is
                // switched for both the normal and the selected state.
                lblNodeInfo.Text = Factory.GlobalString.GetI18NString("STR_MODULE_CONFIG") + tvwModuleTree.SelectedNode.Text;
                tvwModuleTree.SelectedNode.ImageKey = ".\\Icons\\LINK_ICO_P040_16.png";
                tvwModuleTree.SelectedNode.SelectedImageKey = ".\\Icons\\LINK_ICO_P040_16.png";
            }
        }
        /// <summary>
        /// removing all some events while making a transition to some other screen
        /// </summary>
        public void unInitialize()
        {
            // Each removal uses a new delegate for the same handler. It matches the one added in
            // initialize because delegate equality compares target and method. Removing a handler
            // that was never added has no effect.
            m_objParent.eventPopulateScreen -= new deleResponse(m_objParent_eventPopulateScreen);
            m_objParent.eventSetLabel -= new LINKPresentationMgr.deleInitiateCommand(m_objParent_eventSetLabel);
            m_objParent.eventUpdateModule -= new deleUpdateModuleName(m_objParent_eventUpdateModuleName);
            m_objParent.eventUpdateModuleName -= new LINKPresentationMgr.delePopulateTree(m_objParent_eventUpdateModuleName);
            m_objParent.eventUpdateChannelName -= new deleUpdateModuleName(m_objParent_eventUpdateChannelName);
            m_objParent.eventConnection -= new LINKPresentationMgr.deleConnStatus(m_objParent_eventConnection);
            m_objParent.eventUpdateError -= new deleErrors(m_objParent_eventUpdateError);
            m_objParent.eventUpdatePsuChannelName -= new deleUpdateModuleName(m_objParent_eventUpdatePsuChannelName);
        }

        private void comboCat_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking every key press as handled stops typed characters from changing the combo
            // box.
            e.Handled = true;
        }

        /// <summary>
        /// Used to Set the ChannelName of the channel 
        /// </summary>
        /// <param name="strChannelInfo"></param>
        public void setChannelInfo(string strChannelInfo)
        {

        }
        /// <summary>
        /// macro function for fill the queue      
        /// </summary>
        /// <returns>bool</returns>
        public bool FillQueue()
        {
            // Always returns true. Only the list of requested module states depends on the current
            // command.
            bool blnRetVal = true;
            // During the show-tag response only configuring and operational modules are requested.
            // Otherwise service and alarm states are included as well, four states in all.
            if (LinkCommandType.RESPONSE_NON_SAFE_CONFIG_SHOW_TAG == Factory.CurrentCommand)
            {
                //prepare request
                List<int> intTemp = new List<int>();
                intTemp.Add((int)ModuleState.CNFG_IN_PROCESS);
                intTemp.Add((int)ModuleState.OPERATIONAL);
                Factory.queueRequest.Enqueue(new ParameterValueSet(PARAMETER_ID.MODULE_STATE, intTemp));
            }
            else
            {
                //prepare request
                List<int> intTemp = new List<int>();
                intTemp.Add((int)ModuleState.SERVICE);
                intTemp.Add((int)ModuleState.CNFG_IN_PROCESS);
                intTemp.Add((int)ModuleState.OPERATIONAL);
                intTemp.Add((int)ModuleState.ALARM);
                Factory.queueRequest.Enqueue(new ParameterValueSet(PARAMETER_ID.MODULE_STATE, intTemp));
            }
            return blnRetVal;
        }

        /// <summary>
        /// macro function for reading the queue
        /// </summary>
        public void ReadQueue()
        { }
        /// <summary>
        /// macro function for refreshing the screen
        /// </summary>
        public void RefreshScreen()
        { }

        /// <summary>
        /// These accessors store nothing, so handlers attached to the three events are never kept
        /// or called.
        /// </summary>
        public event DisableSendEventHandler SendStatusEvent
        {
            add { }
            remove { }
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

        /// <summary>
        /// macro function for EnableEdit the screen     
        /// </summary>
        /// <param name="blnEnable">bool   enable</param>
        public void EnableEdit(bool blnEnable)
        { }
        /// <summary>
        /// macro function for SendAllParameter   
        /// </summary>
        /// <returns>bool</returns>
        public bool SendAllParameters()
        {
            return true;
        }

        /// <summary>
        /// Handles the Click event of the btnUserInfo control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnUserInfo_Click(object sender, EventArgs e)
        {
            // Declared outside the try so that finally can dispose the dialog whether ShowDialog
            // returns or throws.
            frmUserInfo frmUserInfo = null;
            try
            {
                frmUserInfo = new frmUserInfo();
                // The button shows its selected image while the modal dialog is open and reverts
                // after it closes. If an exception occurs, the revert is skipped and the exception
                // is only logged.
                UICustomizationandStyling.setImage(ref btnUserInfo, ".\\Icons\\LINK_ICO_P102_32_Selected.png");
                //Setting the location of the child window to the parent window location + button height + splitter holder distance
                frmUserInfo.StartPosition = FormStartPosition.Manual;
                // The dialog's right edge sits 4 pixels inside the fourth ancestor's right edge,
                // and its top sits below the button and the screen name panel. For example, an
                // ancestor Right of 1000 and a dialog width of 300 give X = 696.
                frmUserInfo.Location = new System.Drawing.Point((this.Parent.Parent.Parent.Parent.Right) - frmUserInfo.Width - 4,
                                                                    this.Parent.Parent.Parent.Parent.Top + btnUserInfo.Height + panelScreenName.Height);
                frmUserInfo.ShowDialog();
                UICustomizationandStyling.setImage(ref btnUserInfo, ".\\Icons\\LINK_ICO_P102_32.png");
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
            }
            finally
            {
                if (frmUserInfo != null)
                {
                    frmUserInfo.Dispose();
                    frmUserInfo = null;
                }
            }
        }

        /// <summary>
        /// Sets the images and tooltips for buttons on screens on Mouse hover.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnHelp_MouseHover(object sender, EventArgs e)
        {
            // The button's Tag string chooses which hover image to show. An unlisted Tag changes
            // nothing.
            Button objButton = sender as Button;
            if (null != objButton)
            {
                string strBtn = objButton.Tag.ToString();
                switch (strBtn)
                {
                    case "STR_ACTIVE_USER":
                        UICustomizationandStyling.setImage(ref btnUserInfo, ".\\Icons\\LINK_ICO_P102_32_Hover.png");
                        break;
                    case "STR_HELP":
                        UICustomizationandStyling.setImage(ref btnHelp, ".\\Icons\\LINK_ICO_P005_32_Hover.png");
                        break;
                    case "STR_HOME":
                        UICustomizationandStyling.setImage(ref btnHome, ".\\Icons\\LINK_ICO_P029_32_Hover.png");
                        break;
                    case "STR_ABOUT":
                        UICustomizationandStyling.setImage(ref btnAbout, ".\\Icons\\LINK_ICO_P100_32_Hover.png");
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Sets the image back to normal state on mouse leave
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnHelp_MouseLeave(object sender, EventArgs e)
        {
            // Mirrors the hover handler, putting each button's normal image back for the same Tag
            // strings.
            Button objButton = sender as Button;
            if (null != objButton)
            {
                string strBtn = objButton.Tag.ToString();
                switch (strBtn)
                {
                    case "STR_ACTIVE_USER":
                        UICustomizationandStyling.setImage(ref btnUserInfo, ".\\Icons\\LINK_ICO_P102_32.png");
                        break;
                    case "STR_HELP":
                        UICustomizationandStyling.setImage(ref btnHelp, ".\\Icons\\LINK_ICO_P005_32.png");
                        break;
                    case "STR_HOME":
                        UICustomizationandStyling.setImage(ref btnHome, ".\\Icons\\LINK_ICO_P029_32.png");
                        break;
                    case "STR_ABOUT":
                        UICustomizationandStyling.setImage(ref btnAbout, ".\\Icons\\LINK_ICO_P100_32.png");
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Handles the Load event of the SystemSetupScreen control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void SystemSetupScreen_Load(object sender, EventArgs e)
        {
            //disable the options menu.
            menuOptions.Enabled = false;

            // The command is set here, but SendCommand then stores whichever command is actually
            // sent.
            Factory.IsScanClicked = false;
            Factory.CurrentCommand = LinkCommandType.NON_SAFE_CONFIG_SHOW_TAG;
            Factory.ApplicationType = APP_TYPE.ANSC;
            // After a scan was started, the show-tag request is sent. Otherwise all module states
            // are requested.
            if (Factory.ScanInitiated)
            {
                SendCommand(LinkCommandType.NON_SAFE_CONFIG_SHOW_TAG);
            }
            else
            {
                SendCommand(LinkCommandType.REQUEST_ALL_MODULE_STATE);
            }
        }

        /// <summary>
        /// Getting the ChannelParameter ID.
        /// </summary>
        /// <returns></returns>
        internal PARAMETER_ID GetChannelParamID()
        {
            // Always returns the same parameter ID, regardless of any screen state.
            return PARAMETER_ID.CHANNEL_MCHID4;
        }

        /// <summary>
        /// This method is not implemented for this dialog
        /// </summary>
        public void LoadQueueWithParametersToRead() { }
        /// <summary>
        /// This method is used to show the processing bar during a transaction with the device
        /// </summary>
        public void ShowProcessing()
        {
            // While a transaction runs, the toolbar and wizard buttons and the hosted screen are
            // taken out of the tab order so keyboard focus cannot reach them. StopProcessing
            // restores each one.
            Factory.ShowProcessing(this, true);

            this.btnScreenBack.TabStop = false;
            this.btnSend.TabStop = false;
            this.btnAccept.TabStop = false;
            this.btnSkip.TabStop = false;
            this.btnEdit.TabStop = false;
            this.btnUserInfo.TabStop = false;
            this.btnHome.TabStop = false;
            this.btnHelp.TabStop = false;
            this.btnAbout.TabStop = false;
            // Panel1 can be empty, so the count is checked before its first control is read.
            if (0 != this.splitWizardPanel.Panel1.Controls.Count)
            {
                UserControl control = this.splitWizardPanel.Panel1.Controls[0] as UserControl;
                if (null != control)
                {
                    control.TabStop = false;
                }
            }
        }
        /// <summary>
        /// This method is used to hide the processing bar during the transaction with the device
        /// </summary>
        public void StopProcessing()
        {
            Factory.StopProcessing(this);

            // Focus returns to the remembered control, if there is one, before the tab stops are
            // restored.
            if (null != m_objCurrentFocusedControl)
            {
                m_objCurrentFocusedControl.Focus();
            }
            btnScreenBack.TabStop = true;
            btnAccept.TabStop = true;
            btnSend.TabStop = true;
            btnSkip.TabStop = true;
            btnEdit.TabStop = true;
            this.btnUserInfo.TabStop = true;
            this.btnHome.TabStop = true;
            this.btnHelp.TabStop = true;
            this.btnAbout.TabStop = true;
            if (0 != this.splitWizardPanel.Panel1.Controls.Count)
            {
                UserControl control = this.splitWizardPanel.Panel1.Controls[0] as UserControl;
                if (null != control)
                {
                    control.TabStop = true;
                }
            }
        }
        /// <summary>
        /// This method is used to Start the command execution.
        /// </summary>
        /// <param name="eCommand">Get the LinkCommandType</param>
        public void SendCommand(Link.Cob.LinkInterfaces.LinkCommandType eCommand)
        {
            // The order matters: CurrentCommand is stored and the processing state shown before
            // the parent's event fires, so anything reading Factory.CurrentCommand during the
            // event sees this command.
            Factory.CurrentCommand = eCommand;
            this.ShowProcessing();
            m_objParent.fireEvent(eCommand);
        }
        /// <summary>
        /// This method is used to Stop the command execution.
        /// </summary>
        public void EndCommand()
        {
            // NULL marks that no command is in progress. The error handler relies on this to end
            // the pending command before reacting.
            Factory.CurrentCommand = LinkCommandType.NULL;
            this.StopProcessing();
        }

        /// <summary>
        /// Handles the NodeMouseClick event of the tvwModuleTree control.
        /// Sets the TreeNode if the Node is Right-Clicked. 
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.TreeNodeMouseClickEventArgs"/> instance containing the event data.</param>
        private void tvwModuleTree_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Only right clicks are handled. Other buttons leave blnIsContextMenuEnable unchanged,
            // as does a right click that hits no node.
            if (MouseButtons.Right == e.Button)
            {
                TreeNode node = tvwModuleTree.GetNodeAt(e.X, e.Y);
                if (null != node)
                {
                    System.Drawing.Rectangle rect = node.Bounds;
                    /* When the context menu is opened by right clicking inside the tree view, 
                     * it should use the selected node to perform the necessary action.
                     * 
                     * Here, first ensure that all operations are disabled until the node is set to selected.
                     * Also set the node to selected if the right click is done on the currently selected node or 
                     * inside node width boundary.
                     */
                    if (e.X >= rect.Left && e.X <= rect.Right)
                    {
                        this.blnIsContextMenuEnable = true;
                        tvwModuleTree.SelectedNode = node;
                    }
                    else
                    {
                        // A click beside the node text disables the menu, and
                        // contextMenuTreeMenu_Opening then cancels it.
                        this.blnIsContextMenuEnable = false;
                    }
                }
            }
        }

        /// <summary>
        /// btnAbout click handler.
        /// Calls showInfo() of parent form for showing the information of the LINK application.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAbout_Click(object sender, EventArgs e)
        {
            m_objParent.showInfo();
        }
        
        /// <summary>
        /// This method is used to validate the context menu while opening it.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.CancelEventArgs"/> instance containing the event data.</param>
        private void contextMenuTreeMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The menu is cancelled when the last right click on a node landed outside that node's
            // horizontal bounds.
            if (!this.blnIsContextMenuEnable)
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Sends one location tag request for up to 24 channel IDs taken from the shared queue. IDs
        /// beyond 24 stay queued for the next call, which error 49 triggers. For example, 30 queued
        /// IDs go out as 24, then 6.
        /// </summary>
        private void ExecuteGetLocationTagCommand(ObjectTypes objectType)
        {
            if (Factory.locationTagIDList.Count > 0)
            {
                // Cleared here and set in the input variant, so the flag records which queue the
                // outstanding request drew from.
                Factory.IsParsingInputChannel = false;
                List<byte> objectIDList = new List<byte>();
                int i = 0;
                while (Factory.locationTagIDList.Count > 0)
                {
                    i++;
                    objectIDList.Add(Factory.locationTagIDList.Dequeue());
                    // i counts the IDs taken, so the loop stops after the 24th ID or when the
                    // queue empties, whichever comes first.
                    if (24 == i)
                    {
                        break;
                    }
                }
                List<byte> cmdRequest = GetTagNameCommand(objectType, objectIDList);
                Factory.queueRequest.Enqueue(new ParameterValueSet() { blnFlag = true, eParam = PARAMETER_ID.ACOBI_DATA, objValue = cmdRequest });
                // This request is sent as ACOBI data rather than with the ANSC type used by the
                // other commands here.
                Factory.ApplicationType = APP_TYPE.ACOBI;
                SendCommand(LinkCommandType.REQUEST_GET_LOCATION_TAG);
            }
        }
        /// <summary>
        /// Uses the same batching of up to 24 IDs as ExecuteGetLocationTagCommand, drawing on the
        /// input channel queue and setting IsParsingInputChannel.
        /// </summary>
        private void ExecuteGetLocationInputTagCommand(Link.Cob.LinkInterfaces.ObjectTypes objectType)
        {
            if (Factory.locationTagInputIDList.Count > 0)
            {
                Factory.IsParsingInputChannel = true;
                List<byte> objectIDList = new List<byte>();
                int i = 0;
                while (Factory.locationTagInputIDList.Count > 0)
                {
                    i++;
                    objectIDList.Add(Factory.locationTagInputIDList.Dequeue());
                    if (24 == i)
                    {
                        break;
                    }
                }
                List<byte> cmdRequest = GetTagNameCommand(objectType, objectIDList);
                Factory.queueRequest.Enqueue(new ParameterValueSet() { blnFlag = true, eParam = PARAMETER_ID.ACOBI_DATA, objValue = cmdRequest });
                Factory.ApplicationType = APP_TYPE.ACOBI;
                SendCommand(LinkCommandType.REQUEST_GET_LOCATION_TAG);
            }
        }

        /// <summary>
        /// The frame is two zero bytes, the query request code as 2 bytes in BitConverter's machine
        /// byte order, one byte of object type, one byte of ID count, the IDs, and a 4-byte CRC32.
        /// For example, 24 IDs give 2+2+1+1+24+4 = 34 bytes.
        /// </summary>
        private List<byte> GetTagNameCommand(Link.Cob.LinkInterfaces.ObjectTypes objectType, List<byte> objectIDs)
        {
            List<byte> requestList = new List<byte>();
            requestList.Add(0x00);
            requestList.Add(0x00);
            requestList.AddRange(BitConverter.GetBytes((UInt16)Link.Cob.NonSafe.Utility.MsgEncoderHelper.NON_SAFE_QUERY_REQUEST));
            requestList.Add((byte)objectType);
            // The count is cast to a byte. Both callers cap it at 24.
            requestList.Add((byte)objectIDs.Count);
            requestList.AddRange(objectIDs);
            // The CRC is calculated before it is appended, so it covers only the header and the
            // IDs.
            requestList.AddRange(BitConverter.GetBytes((UInt32)Link.Cob.NonSafe.Utility.CRC.CalculateCRC32(requestList)));
            return requestList;
        }

        /// <summary>
        /// On Send Click button for NextClicked in splitWizardScreen.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSend_Click(object sender, EventArgs e)
        {
            // On the basic configuration screen, Send advances the wizard. On every other screen
            // it runs the normal send.
            if (SCREENS.BASIC_CONFIGURATION == m_objParent.eCurScreen)
            {
                this.NextClicked();
            }
            else
            {
                this.OnSendClick(sender);
            }
        }
    }
}
