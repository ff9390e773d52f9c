/*
 * Turns each controller reply into screen changes for the system-setup wizard, and rebuilds the
 * module tree. Replies arrive through shared Factory state. CurrentCommand selects the branch in
 * HandleControllerResponse, and queueResponse holds the returned parameter sets, which the
 * handlers and the child screen in Panel1 dequeue and so consume. Several branches queue a
 * follow-up request in queueRequest and call SendCommand again, so one user action can chain
 * through several replies, such as the per-channel DIM event-type reads or the ring status,
 * foreign-module reply and status reads. PopulateTree rebuilds tvwModuleTree from the drained
 * response and the Factory module and PSU lists, then restores the previously selected node by its
 * key.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Link.Cob.LinkInterfaces;
using System.Windows.Forms.Design;
using LinkConfiguration.Privirix.NonSafeConfiguration;

namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    public partial class SystemSetupScreen : UserControl, IWizard, IScreens
    {
        /// <summary>
        /// Dispatches on Factory.CurrentCommand only when Panel1 hosts a child control; if that
        /// control does not implement IScreens, the reply is ignored. Most branches hand the queued
        /// reply to the screen through ReadQueue and call EndCommand. They then either stay on the
        /// screen or unload it and continue with loadNextScreen or EnableScreen. The outer else
        /// branch handles replies that arrive while the panel holds no screen.
        /// </summary>
        private void HandleControllerResponse()
        {
            if (splitWizardPanel.Panel1.Controls.Count > 0)
            {
                // Only the first control in Panel1 is treated as the active wizard screen.
                IScreens oscreen = splitWizardPanel.Panel1.Controls[0] as IScreens;
                if (oscreen != null)
                {
                    switch (Factory.CurrentCommand)
                    {
                        // Module reads need no screen change: the screen consumes the reply and
                        // the command ends.
                        case LinkCommandType.READ_MODULES:
                            oscreen.ReadQueue();
                            EndCommand();
                            break;
                        case LinkCommandType.UPDATE_MODULE_ID_AUTOMATIC:
                            // When free IDs were returned, the screen reads them and the list is
                            // cleared afterwards, so a later reply starts from an empty list. When
                            // none were returned, the wizard advances and the user is told that no
                            // free module ID is available.
                            if (Factory.FreeModuleIDs.Count > 0)
                            {
                                oscreen.ReadQueue();
                                EndCommand();
                                Factory.FreeModuleIDs.Clear();
                            }
                            else
                            {
                                EndCommand();
                                this.UnloadScreen();
                                loadNextScreen();

                                UICustomizationandStyling.FlashMessage(m_objParent, Factory.GlobalString.GetI18NString("MSG_NO_FREE_MODULEID_AVAILABLE"), Factory.GlobalString.GetI18NString("MSG_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, m_objParent);
                            }
                            break;
                        case LinkCommandType.READ_FREE_MODULES:
                            // Follows the same pattern as the automatic ID case, keyed on
                            // Factory.ModuleList. Clearing it here also empties the list that
                            // PopulateModulesOnScreen iterates when it builds module nodes.
                            if (Factory.ModuleList.Count > 0)
                            {
                                oscreen.ReadQueue();
                                EndCommand();
                                Factory.ModuleList.Clear();
                            }
                            else
                            {
                                EndCommand();
                                this.UnloadScreen();
                                loadNextScreen();

                                UICustomizationandStyling.FlashMessage(m_objParent, Factory.GlobalString.GetI18NString("ERR_NO_FREE_MODULES"), Factory.GlobalString.GetI18NString("MSG_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, this);
                            }
                            break;
                        case LinkCommandType.RING_INIT:
                        case LinkCommandType.RING_REINIT:
                        case LinkCommandType.RING_INIT_RECOVERY:
                            // The brown-out flag is checked first, and each flag is reset when it
                            // is consumed. If both are set, only the brown-out flag is cleared on
                            // this reply, and the communication-error flag is handled on the next
                            // ring-init reply. Both paths return to the enabled screen without the
                            // screen reading the queue.
                            if (isBrownOutFaultReponseHandled)
                            {
                                isBrownOutFaultReponseHandled = false;
                                EndCommand();
                                this.UnloadScreen();
                                EnableScreen();

                                break;
                            }

                            if (isRingCommunicationErrorReponseHandled)
                            {
                                isRingCommunicationErrorReponseHandled = false;
                                EndCommand();
                                this.UnloadScreen();
                                EnableScreen();
                                break;
                            }

                            // A normal ring-init reply ends the command, lets the screen read the
                            // queue, then advances the wizard.
                            EndCommand();
                            oscreen.ReadQueue();
                            this.UnloadScreen();
                            loadNextScreen();
                            break;
                        case LinkCommandType.GET_LOCATION_TAG:
                            // Output tag IDs are worked off first: while any remain, the next
                            // output-channel tag request is issued and its reply returns to this
                            // case. Input tag IDs are requested only after that, and the collected
                            // tags are reported once both lists are empty.
                            if (Factory.locationTagIDList.Count > 0)
                            {
                                ExecuteGetLocationTagCommand(ObjectTypes.OUTPUT_CHANNEL);
                            }
                            else if (Factory.locationTagInputIDList.Count > 0)
                            {
                                EndCommand();
                                ExecuteGetLocationInputTagCommand(ObjectTypes.INPUT_CHANNEL);
                            }
                            else if (m_objParent.eCurScreen == SCREENS.CHANNEL_VERIFY)
                            {
                                StringBuilder sbMessage = new StringBuilder();
                                string strMessage = Factory.GlobalString.GetI18NString("RESP_ERR_CHANNEL_USED_IN_CNE");
                                // With no tags collected, only the plain localized message is
                                // shown. Otherwise the header line comes first, then all input
                                // tags and then all output tags, each as a prefixed, zero-padded
                                // key with its value. Input key 7 with value "A" gives "i07 (A) ,
                                // ", and output key 7 gives "o007 (...) , ".
                                if (Factory.dictLocationTag.Count > 0 || Factory.dictLocationInputTag.Count > 0)
                                {
                                    sbMessage.AppendLine(strMessage);
                                    foreach (KeyValuePair<int, string> inputTag in Factory.dictLocationInputTag)
                                        sbMessage.Append("i" + inputTag.Key.ToString().PadLeft(2, '0') + " (" + inputTag.Value + ") , ");
                                    foreach (KeyValuePair<int, string> outputTag in Factory.dictLocationTag)
                                        sbMessage.Append("o" + outputTag.Key.ToString().PadLeft(3, '0') + " (" + outputTag.Value + ") , ");
                                    // Cuts at the last comma to drop the trailing separator; each
                                    // entry ends with " , ", so that comma is always the final
                                    // separator. "i07 (A) , o012 (B) , " becomes "i07 (A) , o012
                                    // (B) ", keeping one trailing space.
                                    strMessage = sbMessage.ToString().Substring(0, sbMessage.ToString().LastIndexOf(','));
                                }

                                // Both dictionaries are emptied after the message is built, so the
                                // next verification starts with no tags.
                                Factory.dictLocationTag.Clear();
                                Factory.dictLocationInputTag.Clear();
                                UICustomizationandStyling.FlashMessage(m_objParent, strMessage, Factory.GlobalString.GetI18NString("ERR_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Error, m_objParent);
                                this.UnloadScreen();
                                EnableScreen();
                            }
                            break;
                        case LinkCommandType.READ_CHANNEL_PARAMS_BY_IDS:
                            // DIM path on the CNE input screen. Each reply is one channel's
                            // event-type read, and after recording it the next queued DIM channel
                            // is read with the same command. This case therefore runs once per
                            // channel until queueDIMChannelID is empty.
                            if (SCREENS.CNE_INPUT == m_objParent.eCurScreen && Factory.IsDIMChannelSelected)
                            {
                                // Every response entry is dequeued, but only DIM_EVENT_TYPE is
                                // stored. It is keyed by the channel ID that was just read, which
                                // is held in ReadObjectIdenitfier.
                                while (0 < Factory.queueResponse.Count)
                                {
                                    ParameterValueSet oPVSet = Factory.queueResponse.Dequeue();
                                    if (oPVSet.eParam == PARAMETER_ID.DIM_EVENT_TYPE)
                                        Factory.dictDIMChannelsEventType.Add((int)Factory.ReadObjectIdenitfier, (int)oPVSet.objValue);
                                }

                                if (Factory.queueDIMChannelID.Count > 0)
                                {
                                    // Builds a request for a single parameter ID and points the
                                    // Factory read context at the next channel before sending.
                                    // CurrentCommand is set to this same command so the reply
                                    // comes back to this case.
                                    byte bytChannelID = Factory.queueDIMChannelID.Dequeue();
                                    List<int> lstParamIds = new List<int>();
                                    lstParamIds.Add(19);
                                    Factory.queueRequest.Enqueue(new ParameterValueSet() { blnFlag = true, eParam = PARAMETER_ID.READ_PARAMS_IDS, objValue = lstParamIds });
                                    Factory.ReadObjectIdenitfier = bytChannelID;
                                    Factory.ObjectType = 2;
                                    Factory.CurrentModuleType = ModuleType.IO_6_CHANNEL_MODULE;
                                    Factory.ApplicationType = APP_TYPE.ANSC;
                                    Factory.CurrentCommand = LinkCommandType.READ_CHANNEL_PARAMS_BY_IDS;
                                    SendCommand(Factory.CurrentCommand);
                                }
                                else
                                {
                                    // Once every DIM channel is read, the read context saved in
                                    // the Previous fields is restored. The request queue is
                                    // replaced with one CNE_IN_CHANNEL entry per name in
                                    // lstInputChannels, and the wizard advances.
                                    EndCommand();
                                    Factory.IsDIMChannelSelected = false;
                                    Factory.queueRequest.Clear();
                                    foreach (string strChannel in Factory.lstInputChannels)
                                        Factory.queueRequest.Enqueue(new ParameterValueSet(PARAMETER_ID.CNE_IN_CHANNEL, strChannel));
                                    Factory.ReadObjectIdenitfier = Factory.PreviousReadObjectIdenitfier;
                                    Factory.ObjectType = Factory.PreviousObjectType;
                                    Factory.CurrentModuleType = ModuleType.IO_OUTPUT_MODULE;
                                    EnableSend(btnActive.Text);
                                    this.UnloadScreen();
                                    loadNextScreen();
                                }
                            }
                            else
                            {
                                // Under the copy-channel options on CHANNEL_PARAMS, the reply is
                                // loaded into the local cache before the screen's ReadQueue call.
                                if (m_objParent.eCurScreen == SCREENS.CHANNEL_PARAMS &&
                                    (CONFIG_OPTIONS.COPY_CHANNEL_BASIC == Factory.ConfigurationOption ||
                                    CONFIG_OPTIONS.COPY_CHANNEL == Factory.ConfigurationOption ||
                                    CONFIG_OPTIONS.COPY_CHANNEL_EXTENDED == Factory.ConfigurationOption))
                                {
                                    Factory.LoadDataFromQueueResponseToLocalCache(false);
                                }

                                oscreen.ReadQueue();
                                EndCommand();
                            }

                            // Runs after either branch above. On the channel summary, when editing
                            // inputs or outputs, the send and edit/discard buttons are enabled.
                            // The caption is rebuilt from the selected node's text split on " - ",
                            // so "M03 - X - Y" gives the parts "M03", "X" and "Y", matching the
                            // separators PopulateModulesOnScreen uses.
                            if (SCREENS.SUMMARY_CHANNEL == m_objParent.eCurScreen &&
                                (EDIT_TYPE.EDIT_INPUT == Factory.ConfigurationEditType || EDIT_TYPE.EDIT_OUTPUT == Factory.ConfigurationEditType))
                            {
                                UICustomizationandStyling.setControlState(btnSend, true);
                                HandleEditDiscardButtons(true);
                                string[] arrNodeText = tvwModuleTree.SelectedNode.Text.Split(new string[] { " - " }, StringSplitOptions.None);
                                lblNodeInfo.Text = Factory.GlobalString.GetI18NString("STR_CHANNEL_CONFIG");
                                UpdateCaption(arrNodeText);
                            }
                            break;
                        // PSU details follow the default handling but also refresh the discard
                        // button before the command ends.
                        case LinkCommandType.READ_PSU_DETAILS:
                            oscreen.ReadQueue();
                            enableVerification();
                            PopulateDiscardButton();
                            EndCommand();
                            break;
                        case LinkCommandType.UPDATE_MODULE_ID:
                            // The wizard advances before the object type and identifiers are set
                            // for the next screen.
                            this.UnloadScreen();
                            loadNextScreen();

                            Factory.ObjectType = GetObjectType();

                            // Under the copy-channel options, reads use the reference channel and
                            // writes go to the selected node, and ReadParametersFromCCB follows
                            // instead of EndCommand. Otherwise both identifiers point at the
                            // selected node and the command ends.
                            if (CONFIG_OPTIONS.COPY_CHANNEL == Factory.ConfigurationOption ||
                                CONFIG_OPTIONS.COPY_CHANNEL_BASIC == Factory.ConfigurationOption ||
                                CONFIG_OPTIONS.COPY_CHANNEL_EXTENDED == Factory.ConfigurationOption)
                            {
                                Factory.ReadObjectIdenitfier = Factory.ReferenceChannel.bytChannelID;
                                Factory.WriteObjectIdentifier = GetObjectIdentifier(tvwModuleTree.SelectedNode);
                                ReadParametersFromCCB();
                            }
                            else
                            {
                                Factory.WriteObjectIdentifier = GetObjectIdentifier(tvwModuleTree.SelectedNode);
                                Factory.ReadObjectIdenitfier = GetObjectIdentifier(tvwModuleTree.SelectedNode);
                                EndCommand();
                            }
                            break;

                        case LinkCommandType.UPDATE_MODULE_PARAMS:
                            // The name update uses Factory.ModuleID before it is cleared a few
                            // steps later, so this call must stay ahead of that reset.
                            m_objParent_eventUpdateModuleName(Factory.ModuleID);
                            Factory.WriteObjectIdentifier = GetModuleID();
                            this.UnloadScreen();
                            loadNextScreen();
                            EndCommand();
                            // IsModuleIDConfigured is set only when the screen that handled the
                            // reply is a ModuleConfig.
                            if (oscreen is ModuleConfig)
                                Factory.IsModuleIDConfigured = true;
                            Factory.ModuleID = string.Empty;
                            // The node label is refreshed only when a tree node is selected.
                            if (null != tvwModuleTree.SelectedNode)
                                lblNodeInfo.Text = Factory.GlobalString.GetI18NString("STR_MODULE_CONFIG") + " " + tvwModuleTree.SelectedNode.Text;

                            break;
                        // Restoring defaults returns to the current screen instead of advancing.
                        case LinkCommandType.RESTORE_DEFAULTS:
                            this.UnloadScreen();
                            EnableScreen();
                            break;
                        case LinkCommandType.READ_MODULE_PARAMS:
                            // Convert.ToByte(1) is the byte 1, so the wizard advances either on
                            // MODULE_PARAMS or when ChannelIDConfirm equals 1. In every other case
                            // the current screen is unloaded and re-enabled.
                            if (m_objParent.eCurScreen == SCREENS.MODULE_PARAMS || Factory.ChannelIDConfirm == Convert.ToByte(1))
                            {
                                EndCommand();
                                this.UnloadScreen();
                                loadNextScreen();
                            }
                            else
                            {
                                this.UnloadScreen();
                                EnableScreen();
                            }
                            break;
                        // A name-only update re-enables the current screen instead of advancing,
                        // then clears ModuleID.
                        case LinkCommandType.UPDATE_MODULE_PARAMS_NAME:
                            this.UnloadScreen();
                            EnableScreen();
                            EndCommand();
                            Factory.ModuleID = string.Empty;
                            break;
                        case LinkCommandType.READ_CHANNEL_PARAMS:
                            // UpdateChannelDetails consumes the channel name fields before the
                            // screen-specific step decides whether to advance.
                            UpdateChannelDetails();
                            enableVerification();
                            EndCommand();
                            if (m_objParent.eCurScreen == SCREENS.BASIC_CONFIGURATION)
                            {
                                BasicConfiguration basicCNE = oscreen as BasicConfiguration;
                                if (null != basicCNE)
                                {
                                    // On the basic configuration screen, the wizard advances only
                                    // once the screen reports SentAll; until then it stays where
                                    // it is.
                                    if (basicCNE.SentAll)
                                    {
                                        this.UnloadScreen();
                                        loadNextScreen();
                                    }
                                }
                            }
                            else if (m_objParent.eCurScreen == SCREENS.SUMMARY_CHANNEL ||
                                m_objParent.eCurScreen == SCREENS.MODULE_PARAMS ||
                                m_objParent.eCurScreen == SCREENS.PSU_PARAMS)
                            {
                                this.UnloadScreen();
                                loadNextScreen();
                            }
                            break;
                        // Both ID-based reads are handled like READ_PSU_DETAILS: the screen reads
                        // the queue, verification and the discard button are updated, and the
                        // command ends.
                        case LinkCommandType.READ_PARAMS_IDS:
                        case LinkCommandType.READ_MODULE_PARAMS_IDS:
                            oscreen.ReadQueue();
                            enableVerification();
                            PopulateDiscardButton();
                            EndCommand();
                            break;
                        // Any command not listed is handed to the screen and ended without
                        // changing screens.
                        default:
                            oscreen.ReadQueue();
                            enableVerification();
                            EndCommand();
                            break;
                    }
                }
            }
            else
            {
                // With no hosted screen, a channel-parameter reply only re-enables the screen and
                // leaves queueResponse untouched.
                if (Factory.CurrentCommand == LinkCommandType.READ_CHANNEL_PARAMS)
                {
                    EnableScreen();
                    return;
                }

                bool isDataAvialable = false;

                // Dequeues until the first CHANNEL_ENABLE entry and stops there. Entries before it
                // are discarded, and entries after it stay queued.
                while (Factory.queueResponse.Count != 0)
                {
                    ParameterValueSet oPVSet = Factory.queueResponse.Dequeue();
                    if (PARAMETER_ID.CHANNEL_ENABLE == oPVSet.eParam)
                    {
                        isDataAvialable = true;
                        break;
                    }
                }

                // The confirm command is sent only if a CHANNEL_ENABLE entry was found.
                if (isDataAvialable)
                    SendChannelParamsConfirmCommand();

                // This check runs whether or not the confirm was sent. It re-enables the screen
                // only for a ring-init reply during the repair-channel init-back step.
                if (EDIT_TYPE.SYS_SETUP_REPAIR_CHANNEL == Factory.ConfigurationEditType && CONFIG_OPTIONS.SYS_SETUP_INIT_BACK == Factory.ConfigurationOption &&
                    LinkCommandType.RING_INIT == Factory.CurrentCommand)
                {
                    EnableScreen();
                }
            }
        }

        /// <summary>
        /// Collects the channel UCHID, tag and custom ID as strings. When Factory.ParamIdValueList
        /// is set, it is only read and queueResponse is left as is. Otherwise queueResponse is
        /// drained, and every other parameter in it is discarded. The update event fires only when
        /// at least one of the three fields was found.
        /// </summary>
        private void UpdateChannelDetails()
        {
            Dictionary<PARAMETER_ID, string> dictChannelDetails = new Dictionary<PARAMETER_ID, string>();
            if (null != Factory.ParamIdValueList)
            {
                foreach (var objParams in Factory.ParamIdValueList)
                {
                    if (objParams.eParam == PARAMETER_ID.CHANNEL_UCHID)
                        dictChannelDetails.Add(PARAMETER_ID.CHANNEL_UCHID, objParams.objValue.ToString());
                    else if (objParams.eParam == PARAMETER_ID.CHANNEL_TAG)
                        dictChannelDetails.Add(PARAMETER_ID.CHANNEL_TAG, objParams.objValue.ToString());
                    else if (objParams.eParam == PARAMETER_ID.CHANNEL_CUSTOM_ID)
                        dictChannelDetails.Add(PARAMETER_ID.CHANNEL_CUSTOM_ID, objParams.objValue.ToString());
                }
            }
            else
            {
                while (Factory.queueResponse.Count > 0)
                {
                    ParameterValueSet oPVSet = Factory.queueResponse.Dequeue();
                    if (oPVSet.eParam == PARAMETER_ID.CHANNEL_UCHID)
                        dictChannelDetails.Add(PARAMETER_ID.CHANNEL_UCHID, oPVSet.objValue.ToString());
                    else if (oPVSet.eParam == PARAMETER_ID.CHANNEL_TAG)
                        dictChannelDetails.Add(PARAMETER_ID.CHANNEL_TAG, oPVSet.objValue.ToString());
                    else if (oPVSet.eParam == PARAMETER_ID.CHANNEL_CUSTOM_ID)
                        dictChannelDetails.Add(PARAMETER_ID.CHANNEL_CUSTOM_ID, oPVSet.objValue.ToString());
                }
            }

            if (dictChannelDetails.Count > 0)
                m_objParent_eventUpdateChannelName(dictChannelDetails);
        }

        /// <summary>
        /// Fills lstCopyChannels and, if any channel matches, shows the list in a modal
        /// ChannelList. OK continues to the configuration screen, and any other result re-enables
        /// the current screen. With no matching channels, the user is told none are enabled and the
        /// screen is re-enabled.
        /// </summary>
        private void LoadChannelstoCopyFrom()
        {
            ChannelList frmChannels = null;
            try
            {
                DialogResult dialogResult;
               
                ReadChannelsToCopyFrom();
                
                if (lstCopyChannels.Count != 0)
                {
                    frmChannels = new ChannelList(lstCopyChannels);
                    // The parent window is flashed before and after the modal dialog.
                    FlashWindow.Flash(m_objParent);
                    dialogResult = frmChannels.ShowDialog(this);
                    FlashWindow.Flash(m_objParent);

                    if (DialogResult.OK == dialogResult)
                        LoadConfigScreen();
                    else
                        EnableScreen();
                }
                else
                {
                    UICustomizationandStyling.FlashMessage(m_objParent, Factory.GlobalString.GetI18NString("MSG_NO_CHANNELS_ENABLED"), Factory.GlobalString.GetI18NString("MSG_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, m_objParent);
                    EnableScreen();
                }
            }
            catch (Exception strEx)
            {
                // Exceptions are logged together with their inner exception, and the finally block
                // disposes the dialog whether or not it was shown.
                LogUtility.LogError(strEx);
                LogUtility.LogError(strEx.InnerException);
            }
            finally
            {
                if (frmChannels != null)
                {
                    frmChannels.Dispose();
                    frmChannels = null;
                }
            }
        }

        /// <summary>
        /// Drains queueResponse and acts on every RING_STATUS entry, discarding all other
        /// parameters. A status value not listed in the switch does nothing.
        /// </summary>
        private void ProcessRingNetworkStatus()
        {
            while (Factory.queueResponse.Count != 0)
            {
                ParameterValueSet oPVSet = Factory.queueResponse.Dequeue();
                if (PARAMETER_ID.RING_STATUS == oPVSet.eParam)
                {
                    RingNetworkStatus eRingStatus = (RingNetworkStatus)oPVSet.objValue;
                    switch (eRingStatus)
                    {
                        case RingNetworkStatus.INITIALIZED:
                            // Initialized: the current command ends and a system status read
                            // follows.
                            EndCommand();
                            Factory.ApplicationType = APP_TYPE.ANSC;
                            SendCommand(LinkCommandType.READ_SYSTEM_STATUS);
                            break;
                        case RingNetworkStatus.UNINITIALIZED:
                            EndCommand();
                            // Uninitialized: the user gets only a message unless a scan was
                            // requested, in which case ring initialisation is sent at once.
                            if (!Factory.IsScanClicked)
                            {
                                UICustomizationandStyling.FlashMessage(m_objParent, Factory.GlobalString.GetI18NString("MSG_UNINITIALIZED"), Factory.GlobalString.GetI18NString("MSG_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, m_objParent);
                            }
                            else
                            {
                                Factory.CurrentCommand = LinkCommandType.INITIALIZE_RING;
                                Factory.ApplicationType = APP_TYPE.ANSC;
                                SendCommand(LinkCommandType.INITIALIZE_RING);
                            }
                            break;
                        case RingNetworkStatus.IN_PROGRESS:
                            // In progress with no foreign module: CurrentCommand becomes
                            // READ_SYSTEM_STATUS and the processing indicator is shown, but no
                            // command is sent here. With a foreign module UDID, the user is asked
                            // how to treat the module. The dialog queues the answer in
                            // queueRequest, which has to happen before RING_INIT_REPLY is sent.
                            if (string.IsNullOrEmpty(Factory.ForeignModuleUDID))
                            {
                                Factory.CurrentCommand = LinkCommandType.READ_SYSTEM_STATUS;
                                ShowProcessing();
                            }
                            else
                            {
                                EndCommand();
                                DisplayForeignModuleMessageBox();
                                Factory.ApplicationType = APP_TYPE.ANSC;
                                SendCommand(LinkCommandType.RING_INIT_REPLY);
                            }
                            break;
                        case RingNetworkStatus.ABORTED:
                            // Aborted: the error is shown and the system status is read again, as
                            // in the initialized case.
                            EndCommand();
                            UICustomizationandStyling.FlashMessage(m_objParent, Factory.GlobalString.GetI18NString("ERR_RINGINIT_ABORT"), Factory.GlobalString.GetI18NString("MSG_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Error, m_objParent);
                            Factory.ApplicationType = APP_TYPE.ANSC;
                            SendCommand(LinkCommandType.READ_SYSTEM_STATUS);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Asks the user about the foreign module in a modal CustomMessageBox and queues one
        /// RING_INIT_REPLY request from the answer. Yes queues 1; OK queues 2 and sets
        /// IsForeignModuleListRequested. Any other result, including closing the box, queues 3 and
        /// sets IsForeignModuleNotAccepted.
        /// </summary>
        private void DisplayForeignModuleMessageBox()
        {
            CustomMessageBox frmForeignModule = null;
            try
            {
                DialogResult dialogResult;

                frmForeignModule = new CustomMessageBox(Factory.ForeignModuleUDID);
                FlashWindow.Flash(m_objParent);
                dialogResult = frmForeignModule.ShowDialog(this);
                FlashWindow.Flash(m_objParent);

                // Both flags are cleared first, so after the dialog at most one of them is true.
                Factory.IsForeignModuleListRequested = false;
                Factory.IsForeignModuleNotAccepted = false;

                if (DialogResult.Yes == dialogResult)
                {
                    Factory.queueRequest.Enqueue(new ParameterValueSet() { blnFlag = true, eParam = PARAMETER_ID.RING_INIT_REPLY, objValue = 1 });
                }
                else if (DialogResult.OK == dialogResult)
                {
                    Factory.queueRequest.Enqueue(new ParameterValueSet() { blnFlag = true, eParam = PARAMETER_ID.RING_INIT_REPLY, objValue = 2 });
                    Factory.IsForeignModuleListRequested = true;
                }
                else
                {
                    Factory.queueRequest.Enqueue(new ParameterValueSet() { blnFlag = true, eParam = PARAMETER_ID.RING_INIT_REPLY, objValue = 3 });
                    Factory.IsForeignModuleNotAccepted = true;
                }

                frmForeignModule.Dispose();
            }
            catch (Exception strEx)
            {
                // Errors are logged with their inner exception and are not rethrown to the caller.
                LogUtility.LogError(strEx);
                LogUtility.LogError(strEx.InnerException);
            }
            finally
            {
                if (frmForeignModule != null)
                {
                    frmForeignModule.Dispose();
                    frmForeignModule = null;
                }
            }
        }

        /// <summary>
        /// Rebuilds the module tree on the UI thread. A call from another thread only posts itself
        /// with BeginInvoke and returns at once, so the rebuild runs later and the caller does not
        /// wait for it. Exceptions are logged and also shown to the user as an error message.
        /// </summary>
        public void PopulateTree()
        {
            try
            {
                if (InvokeRequired)
                {
                    delePopulateModules dele = new delePopulateModules(PopulateTree);
                    this.BeginInvoke(dele);
                }
                else
                {
                    if (null != tvwModuleTree.SelectedNode)
                    {
                        // The selected node's colours are reset to the tree defaults before the
                        // nodes are cleared.
                        tvwModuleTree.SelectedNode.BackColor = tvwModuleTree.BackColor;
                        tvwModuleTree.SelectedNode.ForeColor = tvwModuleTree.ForeColor;
                    }

                    tvwModuleTree.Nodes.Clear();

                    PopulateModulesOnScreen();

                    // The saved key is matched against node Name values at every depth. Module
                    // nodes are named by their UDID string and the PSU node by its ID text. The
                    // first match is selected and its parent expanded, and the key is cleared
                    // whether or not a match exists, so a selection is restored at most once.
                    if (!string.IsNullOrEmpty(strLastSelectedNodeKey))
                    {
                        TreeNode[] oNodes = tvwModuleTree.Nodes.Find(strLastSelectedNodeKey, true);
                        if (oNodes.Length > 0)
                        {
                            if (null != oNodes[0].Parent)
                                oNodes[0].Parent.Expand();
                            tvwModuleTree.SelectedNode = oNodes[0];
                        }

                        strLastSelectedNodeKey = string.Empty;
                    }

                    Factory.queueResponse.Clear();
                }
            }
            catch (Exception strEx)
            {
                LogUtility.LogError(strEx);
                LogUtility.LogError(strEx.InnerException);
                UICustomizationandStyling.FlashMessage(m_objParent, strEx.Message, Factory.GlobalString.GetI18NString("ERR_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Error, m_objParent);
            }
        }

        /// <summary>
        /// Completion callback for an asynchronous delegate call. The delegate itself arrives as
        /// AsyncState, and EndInvoke is called on it to finish the call when IsCompleted is true.
        /// </summary>
        private void OnFetchedChannel(IAsyncResult async)
        {
            delePopulateList dele = (async.AsyncState) as delePopulateList;

            if (async.IsCompleted)
                dele.EndInvoke(async);
        }

        #region Private Functions

        /// <summary>
        /// Drains queueResponse for the CCB, redundant CCB and master PSU header data, then adds
        /// nodes in a fixed order. First comes the master CCB, then the redundant CCB in DUAL mode
        /// only, then the PSU node when LocalPsuList is set, and finally one node per module in
        /// ModuleList. States default to NO_CCB_FOUND and NO_MODULE when their status entries are
        /// missing.
        /// </summary>
        private void PopulateModulesOnScreen()
        {
            string strCCBHeader = Factory.GlobalString.GetI18NString("STR_CCB");
            string strRedCCBHeader = Factory.GlobalString.GetI18NString("STR_RED_CCB");

            CcbState eMasterCCBState = CcbState.NO_CCB_FOUND;
            CcbState eRedCCBState = CcbState.NO_CCB_FOUND;

            string strPsuName = string.Empty;
            string strPsuId = string.Empty;
            ModuleState ePsuState = ModuleState.NO_MODULE;

            while (0 < Factory.queueResponse.Count)
            {
                ParameterValueSet oParam = Factory.queueResponse.Dequeue();
                switch (oParam.eParam)
                {
                    // The UDID bytes are appended to the localized header after " - ". A value
                    // that is not a List<byte> leaves the header unchanged.
                    case PARAMETER_ID.MASTER_CCB_UDID:
                        List<byte> listUdid = oParam.objValue as List<byte>;
                        if (null != listUdid)
                            strCCBHeader = strCCBHeader + " - " + UICustomizationandStyling.GetModuleUDIDfromByteArray(listUdid.ToArray());
                        break;
                    case PARAMETER_ID.MASTER_CCB_STATUS:
                        // Status values go through Convert.ToInt32 and are cast to the enum with
                        // no range check, so an unknown number becomes an unnamed enum value.
                        int iCcbState = Convert.ToInt32(oParam.objValue);
                        eMasterCCBState = (CcbState)iCcbState;
                        break;
                    case PARAMETER_ID.RED_CCB_UDID:
                        List<byte> listRedUdid = oParam.objValue as List<byte>;
                        if (null != listRedUdid)
                            strRedCCBHeader = strRedCCBHeader + " - " + UICustomizationandStyling.GetModuleUDIDfromByteArray(listRedUdid.ToArray());
                        break;
                    case PARAMETER_ID.RED_CCB_STATUS:
                        int iRedCcbState = Convert.ToInt32(oParam.objValue);
                        eRedCCBState = (CcbState)iRedCcbState;
                        break;
                    // The UDID value itself is not used here; its presence only sets the PSU node
                    // text.
                    case PARAMETER_ID.MASTER_PSU_UDID:
                        strPsuName = Factory.GlobalString.GetI18NString("STR_POWER_SUPPLY_UNIT_STATUS");
                        break;

                    case PARAMETER_ID.MASTER_PSU_ID:
                        int iPsuId = Convert.ToInt32(oParam.objValue);
                        // Each MASTER_PSU_ID entry appends to strPsuId, so ID 3 gives " - ID :3".
                        // This text becomes the PSU node Name, which PopulateTree's search key can
                        // match.
                        strPsuId = strPsuId + " - ID :" + iPsuId.ToString();
                        break;
                    case PARAMETER_ID.MASTER_PSU_STATUS:
                        int iStateID = Convert.ToInt32(oParam.objValue);
                        ePsuState = (ModuleState)iStateID;
                        break;
                    case PARAMETER_ID.RING_STATUS:
                        break;
                    case PARAMETER_ID.MASTER_CCB_FW_VERSION:
                    default:
                        break;
                }
            }

            // The master CCB node is always added, so Nodes[0] exists for EnsureVisible at the
            // end. CCB nodes carry MODULE_CHANNEL_STATES.CCB as Tag rather than a State object.
            TreeNode oNode = new TreeNode(strCCBHeader);
            oNode.ImageIndex = UICustomizationandStyling.GetCcbImageIndex(eMasterCCBState);
            oNode.SelectedImageIndex = UICustomizationandStyling.GetCcbImageIndex(eMasterCCBState);
            oNode.Tag = MODULE_CHANNEL_STATES.CCB;
            tvwModuleTree.Nodes.Add(oNode);


            if (Factory.CCBRedundancyMode == CCB_REDUNDANCY_MODE.DUAL)
            {
                oNode = new TreeNode(strRedCCBHeader);
                oNode.ImageIndex = UICustomizationandStyling.GetCcbImageIndex(eRedCCBState);
                oNode.SelectedImageIndex = UICustomizationandStyling.GetCcbImageIndex(eRedCCBState);
                oNode.Tag = MODULE_CHANNEL_STATES.CCB;
                tvwModuleTree.Nodes.Add(oNode);
            }


            if (Factory.LocalPsuList != null)
            {
                // The PSU image index is offset by 16 from the module state, so a state with byte
                // value 2 gives index 18. The node's Tag holds the State filled by
                // GetMasterPSUState, and each entry in LocalPsuList adds its children.
                State state = new State();
                MODULE_CHANNEL_STATES eModuleState = MODULE_CHANNEL_STATES.NONE;
                GetMasterPSUState(ePsuState, ref state, ref eModuleState);

                TreeNode oPsuNode = new TreeNode(strPsuName);
                oPsuNode.Name = strPsuId;
                oPsuNode.ImageIndex = 16 + (byte)eModuleState;
                oPsuNode.SelectedImageIndex = 16 + (byte)eModuleState;
                oPsuNode.Tag = state;
                oPsuNode.BackColor = tvwModuleTree.BackColor;
                oPsuNode.ForeColor = tvwModuleTree.ForeColor;
                foreach (LocalPsu oPsu in Factory.LocalPsuList)
                {
                    GetPsuChildNodes(oPsu, oPsuNode);
                }

                tvwModuleTree.Nodes.Add(oPsuNode);
            }

            State eState;
            MODULE_CHANNEL_STATES eState1;
            if (Factory.ModuleList != null)
            {
                string curModuleID = string.Empty;
                foreach (IoModule module in Factory.ModuleList)
                {
                    eState = new State();
                    eState1 = MODULE_CHANNEL_STATES.NONE;
                    string strModuleId = string.Empty;
                    GetModuleState(module, ref eState, ref eState1);
                    // Module text is "M" plus the ID padded to two digits, or "M--" when the ID is
                    // 0; ID 5 gives "M05".
                    if (module.ModuleID == 0)
                    {
                        strModuleId = "M" + "--";
                    }
                    else
                        strModuleId = "M" + module.ModuleID.ToString().PadLeft(2, '0');

                    // Factory.CurrentModuleType is overwritten for each module and keeps the last
                    // module's type after the loop.
                    Factory.CurrentModuleType = module.ModuleType;
                    curModuleID = strModuleId;
                    strModuleId = strModuleId + " - " + UICustomizationandStyling.GetModuleTypeString();

                    string udid = UICustomizationandStyling.GetModuleUDIDfromByteArray(module.UDID.ToArray());
                    string shortuid = udid;
                    strModuleId = strModuleId + " - " + udid;
                    // TrimEnd removes the trailing dashes and spaces left by empty parts. "M05"
                    // with an empty type string and an empty UDID becomes "M05 -  - ", which trims
                    // to "M05". The untrimmed UDID string is kept separately as the node Name for
                    // key lookups.
                    strModuleId = strModuleId.TrimEnd(new char[] { '-', ' ' });

                    if (string.Empty != strModuleId)
                    {
                        TreeNode oModuleNode = new TreeNode(strModuleId);
                        oModuleNode.Name = shortuid;
                        oModuleNode.ImageIndex = (byte)eState1;
                        oModuleNode.SelectedImageIndex = (byte)eState1;
                        oModuleNode.Tag = eState;
                        oModuleNode.BackColor = tvwModuleTree.BackColor;
                        oModuleNode.ForeColor = tvwModuleTree.ForeColor;

                        // Modules with ID 0 get no child nodes.
                        if (module.ModuleID != 0)
                        {
                            GetModuleChildNodes(curModuleID, module, oModuleNode);
                        }

                        tvwModuleTree.Nodes.Add(oModuleNode);
                    }
                }
            }

            // ExpandAll followed by CollapseAll leaves every node collapsed, and then the first
            // node is scrolled into view.
            tvwModuleTree.ExpandAll();
            tvwModuleTree.CollapseAll();
            tvwModuleTree.Nodes[0].EnsureVisible();
        }

        /// <summary>
        /// Rebuilds lstCopyChannels from Factory.Channels. The 32-, 8- and 6-channel I/O module
        /// types draw from InputChannels, and every other type draws from OutputChannels. Only
        /// channels whose eType equals the current module type are kept.
        /// </summary>
        private void ReadChannelsToCopyFrom()
        {
            lstCopyChannels.Clear();

            if (ModuleType.IO_32_CHANNEL_MODULE == Factory.CurrentModuleType ||
                ModuleType.IO_8_CHANNEL_MODULE == Factory.CurrentModuleType ||
                ModuleType.IO_6_CHANNEL_MODULE == Factory.CurrentModuleType)
            {
                foreach (var key in Factory.Channels.InputChannels.Keys)
                {
                    Channel oChannel = Factory.Channels.InputChannels[key];
                    if (Factory.CurrentModuleType == oChannel.eType)
                        lstCopyChannels.Add(oChannel);
                }
            }
            else
            {
                foreach (var key in Factory.Channels.OutputChannels.Keys)
                {
                    Channel oChannel = Factory.Channels.OutputChannels[key];
                    if (Factory.CurrentModuleType == oChannel.eType)
                        lstCopyChannels.Add(oChannel);
                }
            }
        }

        /// <summary>
        /// Sets the label of the screen panel containing the title
        /// </summary>
        /// <param name="strScreenName">The title to be displayed</param>
        private void m_objParent_eventSetLabel(string strScreenName)
        {
            // Calls from other threads are posted to the UI thread with BeginInvoke through a
            // delegate of matching signature, and they return before the label changes.
            if (InvokeRequired)
            {
                LINKPresentationMgr.deleInitiateCommand dele = new LINKPresentationMgr.deleInitiateCommand(m_objParent_eventSetLabel);
                this.BeginInvoke(dele, new object[] { strScreenName });
            }
            else
            {
                // Only the empty string takes the reset path; a null name is unequal to
                // string.Empty and yields the caption followed by "/". The reset clears the node
                // label, hides the buttons and gives the selected node the NORMAL background.
                if (string.Empty != strScreenName)
                    lblSySettingsCaption.Text = Factory.GlobalString.GetI18NString("STR_SYSTEM_SETUP") + "/" + strScreenName;
                else
                {
                    lblSySettingsCaption.Text = Factory.GlobalString.GetI18NString("STR_SYSTEM_SETUP");
                    lblNodeInfo.Text = string.Empty;
                    hideButtons(true);
                    if (null != tvwModuleTree.SelectedNode)
                        tvwModuleTree.SelectedNode.BackColor = LINKPCConfigConstants.NORMAL;
                }
            }
        }
        #endregion
    }
}
