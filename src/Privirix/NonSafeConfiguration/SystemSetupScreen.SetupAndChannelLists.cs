/*
 * A system setup screen that prepares its icons, tooltips and disabled controls when built, then
 * reacts to events from its parent presentation manager. The channel-name, module-name and
 * populate handlers move themselves onto the UI thread with BeginInvoke before touching controls,
 * then update the module tree and the shared Factory state. The populate handler chooses its
 * branch from Factory.CurrentCommand, so the command sent last decides how a response is read.
 * Many branches set a new CurrentCommand and ApplicationType and call SendCommand, which chains
 * the requests one after another. Channel edits are copied into Factory.ChannelsRetreived, matched
 * on module type, module ID, module channel ID and block ID.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Link.Cob.LinkInterfaces;
using LinkConfiguration.PRIVIRIX.NonSafeConfiguration;
namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    /// <summary>
    /// This represents the system setup screen of the Link software
    /// </summary>
    public partial class SystemSetupScreen : UserControl, IWizard, IScreens
    {
        #region members

        //Copy channels
        private List<Channel> lstCopyChannels = new List<Channel>();
        #endregion members
        #region Private Member Variables
        /// <summary>
        /// Shown word for word after "Screen ID: " in lblScreenID when initSysSetting runs.
        /// </summary>
        private string m_strScreenID = "C010, C011, C012, C013, C020";
        private string strLastSelectedNodeKey = string.Empty;
        #endregion Private Member Variables
        #region constructors

        /// <summary>
        /// constructors
        /// </summary>
		public SystemSetupScreen()
        {
            // InitializeComponent must run first because initSysSetting reads and changes controls
            // that the designer code creates.
            InitializeComponent();
			initSysSetting();
        }

        #endregion constructors
        #region Private Methods

        /// <summary>
        /// Initializes the system setup.
        /// </summary>
        private void initSysSetting()
        {
            // Sets up the screen's starting look: images, hover swaps, disabled action buttons,
            // collapsed panels, tooltips and access-based enabling.
            lblSySettingsCaption.Text = Factory.GlobalString.GetI18NString("STR_SYSTEM_SETUP");
            menuScan.Tag = "Scan Network";
            // The backslash in the relative icon path is swapped for the platform separator. The
            // path is resolved against the process working directory, so the Icons folder must sit
            // there.
            menuOptions.Image = Image.FromFile(@".\Icons\LINK_ICO_P038_32.png".Replace('\\', System.IO.Path.DirectorySeparatorChar));
            // The hover and leave handlers swap between the normal and "_Hover" images, so the
            // leave handler must load the same file set here.
            menuOptions.MouseHover += new EventHandler(menuOptions_MouseHover);
            menuOptions.MouseLeave += new EventHandler(menuOptions_MouseLeave);
            menuScan.Image = Image.FromFile(@".\Icons\LINK_ICO_P039_32.png".Replace('\\', System.IO.Path.DirectorySeparatorChar));
            menuScan.MouseHover += new EventHandler(menuScan_MouseHover);
            menuScan.MouseLeave += new EventHandler(menuScan_MouseLeave);
            UICustomizationandStyling.setImage(ref btnHelp, @".\Icons\LINK_ICO_P005_32.png");
            UICustomizationandStyling.setImage(ref btnHome, @".\Icons\LINK_ICO_P029_32.png");
            UICustomizationandStyling.setImage(ref btnUserInfo, @".\Icons\LINK_ICO_P102_32.png");
            UICustomizationandStyling.setImage(ref btnAbout, @".\Icons\LINK_ICO_P100_32.png");
            // Options and the send, accept, edit and skip buttons start disabled. Later responses,
            // such as a normal-state change, switch options off again.
            menuOptions.Enabled = false;
            UICustomizationandStyling.setControlState(btnSend, false);
            UICustomizationandStyling.setControlState(btnAccept, false);
            UICustomizationandStyling.setControlState(btnEdit, false);
            UICustomizationandStyling.setControlState(btnSkip, false);
            UICustomizationandStyling.setControlVisibility(lblNodeInfo, false);
            UICustomizationandStyling.setControlVisibility(btnNext, false);
            hideButtons(true);

            // ExpandAll only affects nodes that already exist, so it has no effect on branches
            // added later.
            tvwModuleTree.ExpandAll();
            // Collapsing these panels together with a 42-pixel splitter leaves only the tree area
            // visible until a wizard screen is loaded.
            splitSystemSetupScreen.Panel2Collapsed = true;
            splitSystemSetup.SplitterDistance = 42;
            splitScreenHolder.Panel1Collapsed = true;
            lblScreenID.Text = "Screen ID: " + this.m_strScreenID;

            toolTipSysSetup.SetToolTip(this.btnAbout, Factory.GlobalString.GetI18NString("STR_TOO_TIP_ABOUT"));
            toolTipSysSetup.SetToolTip(this.btnHelp, Factory.GlobalString.GetI18NString("STR_HELP"));
            toolTipSysSetup.SetToolTip(this.btnUserInfo, Factory.GlobalString.GetI18NString("STR_ACTIVE_USER"));
            toolTipSysSetup.SetToolTip(this.btnHome, Factory.GlobalString.GetI18NString("STR_HOME"));
            menuScan.ToolTipText = Factory.GlobalString.GetI18NString("STR_SCAN_NW");
            menuOptions.ToolTipText = Factory.GlobalString.GetI18NString("STR_SETTINGS");
            // The Tags hold string keys in the same form the GetI18NString calls use. The key for
            // btnAbout differs from its tooltip key "STR_TOO_TIP_ABOUT".
            btnUserInfo.Tag = "STR_ACTIVE_USER";
            btnHelp.Tag = "STR_HELP";
            btnHome.Tag = "STR_HOME";
            btnAbout.Tag = "STR_ABOUT";
            // This runs after menuScan's image and handlers are set, so the enabled state it picks
            // is the last one applied here.
            EnableBasedOnAccessLevel();
			// Clears the mismatch flag each time a new screen is built, so a flag from an earlier
			// session does not carry over.
			Factory.MisMatchReceived = false;
        }

        /// <summary>
        /// Puts back the normal scan icon. Each call loads the image from disk again.
        /// </summary>
        void menuScan_MouseLeave(object sender, EventArgs e)
        {
            ((ToolStripButton)sender).Image = Image.FromFile(@".\Icons\LINK_ICO_P039_32.png".Replace('\\', System.IO.Path.DirectorySeparatorChar));
        }

        /// <summary>
        /// Shows the "_Hover" variant of the scan icon. The cast requires the sender to be a
        /// ToolStripButton.
        /// </summary>
        void menuScan_MouseHover(object sender, EventArgs e)
        {
            ((ToolStripButton)sender).Image = Image.FromFile(@".\Icons\LINK_ICO_P039_32_Hover.png".Replace('\\', System.IO.Path.DirectorySeparatorChar));
        }

        /// <summary>
        /// The cast requires a ToolStripDropDownButton, so this handler only suits menuOptions and
        /// not menuScan.
        /// </summary>
        private void menuOptions_MouseLeave(object sender, EventArgs e)
        {
            ((ToolStripDropDownButton)sender).Image = Image.FromFile(@".\Icons\LINK_ICO_P038_32.png".Replace('\\', System.IO.Path.DirectorySeparatorChar));
        }

        void menuOptions_MouseHover(object sender, EventArgs e)
        {
            ((ToolStripDropDownButton)sender).Image = Image.FromFile(@".\Icons\LINK_ICO_P038_32_Hover.png".Replace('\\', System.IO.Path.DirectorySeparatorChar));
        }
        /// <summary>
        /// Enables the based on access level.
        /// </summary>
        private void EnableBasedOnAccessLevel()
        {
            // Only the Viewer role turns scanning off. Every other UserRoles value turns it on.
            UserRoles ROLES = Factory.ActiveUser.eAccess;
            if (ROLES == UserRoles.Viewer)
            {
                //For viewer disable scan option
                menuScan.Enabled = false;
            }
            else
            {
                //For Admin and configurator enable scan option
                menuScan.Enabled = true;
            }
        }

        #endregion Private Methods
        #region IScreens Members

        /// <summary>
        /// Assign parent
        /// </summary>
        /// <param name="objMyParent">LINK Presentation Manager</param>
        internal void assignParent(LINKPresentationMgr objMyParent)
        {
            // Keeps the presentation manager that later handlers use for message owners,
            // eCurScreen checks and command sending. It also zeroes the object type and the read
            // and write identifiers, so the next exchange starts from zero.
            m_objParent = objMyParent;
            //Reset the global variables used in this screen
            Factory.ObjectType = 0;
            Factory.ReadObjectIdenitfier = 0;
            Factory.WriteObjectIdentifier = 0;
        }

        /// <summary>
        /// Update Channel Name To The Responder - Node Name
        /// </summary>
        void m_objParent_eventUpdateChannelName(Dictionary<PARAMETER_ID, string> dictChannelInfo)
        {
            // The event can be raised off the UI thread. BeginInvoke queues this same method with
            // the same dictionary onto the UI thread and returns at once, without waiting for it
            // to run.
            if (this.InvokeRequired)
            {
                deleUpdateModuleName DEL = new deleUpdateModuleName(m_objParent_eventUpdateChannelName);
                object[] args = { dictChannelInfo };
                this.BeginInvoke(DEL, args);
            }
            else
            {
                // The whole update runs inside a try, so any failure from a missing selected node,
                // a missing parent or bad parsing is only logged.
                try
                {
                    #region Implementation

                    //Getting Channel Details Tag; CUA; ch; md.mch;
                    string[] strTreeText = tvwModuleTree.SelectedNode.Text.Split(LINKPCConfigConstants.NODE_SEPARATORS, StringSplitOptions.None);
                    //Getting parent Node Text
                    string[] strParentText = tvwModuleTree.SelectedNode.Parent.Text.Split(LINKPCConfigConstants.NODE_SEPARATORS, StringSplitOptions.None);
                    // The selected node text is split on NODE_SEPARATORS, and its parts are read
                    // in the order MCH ID, UCH ID, tag, custom ID. For example, four parts
                    // "A","B","C","D" give strMCHID=A, strUCHID=B, strTag=C and strCustomID=D. Two
                    // parts fill only the MCH and UCH IDs, and one part fills only the MCH ID.
                    string strTag = string.Empty;
                    string strCustomID = string.Empty;
                    string strUCHID = string.Empty;
                    string strMCHID = string.Empty;

                    // This branch reads indices 0 to 3 of the split text.
                    if (strTreeText.Length > 2)
                    {
                        strTag = strTreeText[2];
                        strCustomID = strTreeText[3];
                        strUCHID = strTreeText[1];
                        strMCHID = strTreeText[0];
                    }
                    else if (strTreeText.Length == 2)
                    {
                        strUCHID = strTreeText[1];
                        strMCHID = strTreeText[0];
                    }
                    else
                    {
                        strMCHID = strTreeText[0];
                    }

                    // Values in the event dictionary override those taken from the tree text, and
                    // keys that are absent keep the tree values. Any PARAMETER_ID other than these
                    // four is ignored.
                    foreach (var PARAMETER in dictChannelInfo.Keys)
                    {
                        switch (PARAMETER)
                        {
                            case PARAMETER_ID.CHANNEL_TAG:
                                strTag = dictChannelInfo[PARAMETER];
                                break;
                            case PARAMETER_ID.CHANNEL_UCHID:
                                strUCHID = dictChannelInfo[PARAMETER];
                                break;
                            case PARAMETER_ID.CHANNEL_MCHID:
                                strMCHID = dictChannelInfo[PARAMETER];
                                break;
                            case PARAMETER_ID.CHANNEL_CUSTOM_ID:
                                strCustomID = dictChannelInfo[PARAMETER];
                                break;
                        }
                    }

                    // The label uses trimmed values, while the node text below keeps them
                    // untrimmed.
                    lblNodeInfo.Text = Factory.GlobalString.GetI18NString("STR_CHANNEL_CONFIG") + strMCHID.Trim() + " - " + strUCHID.Trim() + " - " + strTag.Trim() + " - " + strCustomID.Trim();
                    // For FSZX340H the node shows only the MCH ID and the tag. Every other module
                    // type shows all four fields.
                    if (Factory.CurrentModuleType == LINK_MODULE_TYPE.FSZX340H)
                    {
                        tvwModuleTree.SelectedNode.Text = strMCHID + " - " + strTag;
                    }
                    else
                    {
                        tvwModuleTree.SelectedNode.Text = strMCHID + " - " + strUCHID + " - " + strTag + " - " + strCustomID;
                    }

                    // Both image indices get the same value, so the icon does not change when the
                    // node is selected or deselected.
                    tvwModuleTree.SelectedNode.SelectedImageIndex = 5;
                    tvwModuleTree.SelectedNode.ImageIndex = 5;
                    // ActiveNode always gets the full trimmed four-part text, whatever the module
                    // type, and then the untrimmed values are passed on to UpdateChannelList.
                    Factory.ActiveNode = strMCHID.Trim() + " - " + strUCHID.Trim() + " - " + strTag.Trim() + " - " + strCustomID.Trim();

                    //Update Channels Queue
                    UpdateChannelList(strTag, strCustomID, strUCHID, strMCHID);
                    #endregion Implementation
                }
                catch (Exception ExceptionObject)
                {
                    // Errors are logged and not rethrown. The inner exception is logged as well,
                    // even when it is null.
                    Trace.WriteLine(ExceptionObject);
                    LogUtility.LogError(ExceptionObject);
                    LogUtility.LogError(ExceptionObject.InnerException);
                }
            }
        }

        /// <summary>
        /// Update Channels Queue.
        /// @1 if the channel id was not known means "Not_Configured" state of channel.. actual channel id will update here.
        /// @2 The Channel was already there in the queue. then update appropriate channel id...
        /// @3 if channel was not in the queue means channel id was known.  hence create channel object and put it in the queue.
        /// </summary>
        /// <param name="strChannelTag">Channel Tag.</param>
        /// <param name="strCustomID">Custom ID.</param>
        /// <param name="strUCHID">UCH ID.</param>
        /// <param name="strMCHID">MCH ID.</param>
        private static void UpdateChannelList(string strChannelTag, string strCustomID, string strUCHID, string strMCHID)
        {

            // The IDs are taken from fixed character positions. FSZX331D and FSZX340C read three
            // characters from index 1 of the UCH ID, and other types read two. For example, "B012"
            // with Substring(1,3) gives 12, and "B12" with Substring(1,2) also gives 12.
            // byte.Parse throws on text that is not a number or on values above 255, and that
            // exception reaches the caller's catch.
            byte bytBlockID;
            byte bytModuleCHID;
            if ((LINK_MODULE_TYPE.FSZX331D == Factory.CurrentModuleType) ||
            (LINK_MODULE_TYPE.FSZX340C == Factory.CurrentModuleType))
            {
                bytBlockID = byte.Parse(strUCHID.Substring(1, 3));
            }
            else
            {
                bytBlockID = byte.Parse(strUCHID.Substring(1, 2));
            }
            // The module channel ID is read from index 4 to the end, and the module ID from the
            // two characters at index 1. For example, "M01.07" gives a module ID of 1 and a module
            // channel ID of 7.
            bytModuleCHID = byte.Parse(strMCHID.Substring(4));
            int intModuleID = int.Parse(strMCHID.Substring(1, 2));
            bool blnFound = false;
            // The loop stops at the first entry that matches either branch. An earlier entry that
            // meets only the second test therefore wins over a later exact match.
            foreach (Channel objTempChannel in Factory.ChannelsRetreived)
            {
                if ((objTempChannel.bytChannelID == bytBlockID) &&
                    (Factory.CurrentModuleType == objTempChannel.eType) &&
                    (objTempChannel.intModuleID == intModuleID) &&
                    (objTempChannel.bytModuleChID == bytModuleCHID))
                {
                    //Update Channel Configuraion
                    objTempChannel.strChannelCustomID = strCustomID;
                    // On an exact match of all four keys, the tag and custom ID are stored and the
                    // display name is rebuilt from the MCH ID and GetChannelName.
                    objTempChannel.strChannelTag = strChannelTag;
                    objTempChannel.strChannel = strMCHID + " - " + UICustomizationandStyling.GetChannelName(objTempChannel);
                    blnFound = true;
                    break;
                }
                else if ((objTempChannel.bytModuleChID == bytModuleCHID) &&
                    (objTempChannel.intModuleID == intModuleID) &&
                    (Factory.CurrentModuleType == objTempChannel.eType) &&
                    (bytBlockID != 0))
                {
                    //Update Channel block ID for the matching channel
                    objTempChannel.bytChannelID = bytBlockID;
                    // The second branch ignores the stored block ID and adopts the new one, but
                    // only when the parsed block ID is non-zero. Unlike the first branch, it
                    // leaves strChannel unchanged.
                    objTempChannel.strChannelCustomID = strCustomID;
                    objTempChannel.strChannelTag = strChannelTag;
                    blnFound = true;
                    break;
                }
            }
            // When nothing matches, a new entry is added with only the numeric keys set. The tag,
            // custom ID and name passed in are not stored on it.
            if (blnFound == false)
            {
                //Add the Channel to the Queue with Requested Channel Details
                Channel objChannel = new Channel()
                {
                    bytChannelID = bytBlockID,
                    bytModuleChID = bytModuleCHID,
                    intModuleID = intModuleID,
                    eType = Factory.CurrentModuleType,
                    strChannel = string.Empty,
                    strChannelCustomID = string.Empty,
                    strChannelTag = string.Empty
                };
                Factory.ChannelsRetreived.Add(objChannel);
            }
        }

        /// <summary>
        /// Update Module Name To The Responder - Node Name
        /// </summary>
        void m_objParent_eventUpdateModuleName(string strNode)
        {
            // Moves itself onto the UI thread in the same way as the channel handler, using the
            // delegate type declared by LINKPresentationMgr.
            if (this.InvokeRequired)
            {
                LINKPresentationMgr.delePopulateTree DEL = new LINKPresentationMgr.delePopulateTree(m_objParent_eventUpdateModuleName);
                object[] args = { strNode };
                this.BeginInvoke(DEL, args);
            }
            else
            {
                // Every "--" placeholder in the selected node's text becomes the module name, and
                // the node gets image 2 for both its selected and normal states.
                tvwModuleTree.SelectedNode.Text = tvwModuleTree.SelectedNode.Text.Replace("--", strNode);
                tvwModuleTree.SelectedNode.ImageIndex = 2;
                tvwModuleTree.SelectedNode.SelectedImageIndex = 2;

                // update node if present
                foreach (TreeNode SelectNode in tvwModuleTree.SelectedNode.Nodes)
                {
                    // Only direct children are checked, so placeholders in deeper descendants stay
                    // unchanged.
                    if (SelectNode.Text.Contains("--"))
                    {
                        SelectNode.Text = SelectNode.Text.Replace("--", strNode);
                    }
                }

                // Once a module is named, the context menu offers replace, normal state, remove
                // and edit in place of configure.
                configureToolStripMenuItem.Visible = false;
                replaceToolStripMenuItem.Visible = true;
                normalStateToolStripMenuItem.Visible = true;
                removeToolStripMenuItem.Visible = true;
                EditModuleConfigurationToolStripMenuItem.Visible = true;
            }
        }

        /// <summary>
        /// Populate Tree With Modules and Channels
        /// </summary>
        void m_objParent_eventPopulateScreen(bool blnStatus)
        {
            // Every response goes through here. The branch taken depends on the command stored in
            // Factory.CurrentCommand when the response arrives, not on the response itself.
            if (this.InvokeRequired)
            {
                deleResponse DEL = new deleResponse(m_objParent_eventPopulateScreen);
                object[] args = { blnStatus };
                this.BeginInvoke(DEL, args);
            }
            else
            {
                try
                {
                    // A failed response ends the command and clears queueRequest, which drops
                    // every request still waiting.
                    if (blnStatus)
                    {
                        switch (Factory.CurrentCommand)
                        {
                            case LinkCommandType.DiscoverRingNodeModulesRequest:
                                {
                                    ProcessRingNetworkStatus();
                                }
                                break;
                            case LinkCommandType.ReadEnabledChannelsRequest:
                            case LinkCommandType.RefreshEnabledChannelsRequest:
                                {
                                    // The tree is rebuilt and the command ended before any
                                    // follow-up is sent. Only one follow-up can happen: a pending
                                    // foreign module list request takes priority over the
                                    // not-accepted notice.
                                    ShowProcessing();
                                    PopulateTree();
                                    EndCommand();
                                    if (Factory.IsForeignModuleListRequested)
                                    {
                                        // The flag is cleared before sending, so the response to
                                        // this new request is not taken as a reason to send it
                                        // again.
                                        Factory.IsForeignModuleListRequested = false;
                                        Factory.CurrentCommand = LinkCommandType.GetForeignModuleListRequest;
                                        Factory.ApplicationType = APP_TYPE.ANSC;
                                        SendCommand(Factory.CurrentCommand);
                                    }
                                    else if (Factory.IsForeignModuleNotAccepted)
                                    {
                                        Factory.IsForeignModuleNotAccepted = false;
                                        // The notice is shown only when a UDID is known, and the
                                        // UDID is cleared afterwards so the same notice is not
                                        // shown twice.
                                        if (!string.IsNullOrEmpty(Factory.ForeignModuleUDID))
                                        {
                                            UICustomizationandStyling.FlashMessage(m_objParent, Factory.GlobalString.GetI18NString("MSG_REMOVE_FOREIGN_MODULE_DETECTED") + " UDID : " + Factory.ForeignModuleUDID + " " + Factory.GlobalString.GetI18NString("MSG_REMOVE_FOREIGN_MODULE_DETECTED_CONT"), Factory.GlobalString.GetI18NString("MSG_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Information, m_objParent);
                                            Factory.ForeignModuleUDID = string.Empty;
                                        }
                                    }

                                    //Discard Clicked 
                                    if (Factory.IsDiscardClicked)
                                    {
                                        // After a discard, the saved Factory.NodeText is put back
                                        // on the selected node. This applies only to child nodes,
                                        // because root nodes have no parent.
                                        Factory.IsDiscardClicked = false;
                                        if ((tvwModuleTree.SelectedNode != null) && (tvwModuleTree.SelectedNode.Parent != null))
                                        {
                                            tvwModuleTree.SelectedNode.Text = Factory.NodeText;
                                        }
                                    }
                                }
                                break;
                            case LinkCommandType.GetLastValue:
                                {
                                    // The retrieved values are processed before EndCommand, so the
                                    // next command cannot start while the response queue is still
                                    // being read.
                                    FillRetrievedChannelValues();
                                    EndCommand();
                                }
                                break;
                            case LinkCommandType.DiscoverNetworkStatus:
                                {
                                    EndCommand();
                                }
                                break;
                            case LinkCommandType.ChangeControllerStateRequest:
                                {
                                    // This handler ends the command itself and may send follow-up
                                    // requests, so this branch does not call EndCommand.
                                    HandleChangeStateFetchResponse();
                                }
                                break;
                            case LinkCommandType.GetForeignModuleListRequest:
                                {
                                    EndCommand();
                                    // The popup is shown only when at least one foreign module was
                                    // returned.
                                    if (Factory.lstForeginModule.Count > 0)
                                    {
                                        DisplayForiegnModuleList();
                                    }
                                }
                                break;
                            case LinkCommandType.GetEnabledChannelsRequest:
                            {
                                // Both the copy-channel flow and the wizard input screens use this
                                // response.
                                HandleReadEnabledChannelsRespose();
                                break;
                            }
                            default:
                                {
                                    // Any other command's response is passed to
                                    // HandleControllerResponse.
                                    HandleControllerResponse();
                                }
                                break;
                        }
                    }
                    else
                    {
                        EndCommand();
                        Factory.queueRequest.Clear();
                    }
                }
                catch (Exception ExceptionObject)
                {
                    // Errors are logged without a Trace write, unlike the channel-name handler.
                    LogUtility.LogError(ExceptionObject);
                    LogUtility.LogError(ExceptionObject.InnerException);
                }
            }
        }

        /// <summary>
        /// Shows the foreign modules in a modal dialog and flashes the parent window before it
        /// opens and after it closes.
        /// </summary>
        private void DisplayForiegnModuleList()
        {
            ForeignModuleList objForeignModulePopup = null;
            try
            {
                objForeignModulePopup = new ForeignModuleList(Factory.lstForeginModule);
                FlashWindow.Flash(m_objParent);
                objForeignModulePopup.ShowDialog(this);
                FlashWindow.Flash(m_objParent);
                // The list is cleared only after the dialog closes without an exception. If an
                // exception occurs, the entries stay for a later call.
                Factory.lstForeginModule.Clear();
            }
            catch (Exception exceptionObject)
            {
                LogUtility.LogError(exceptionObject);
                LogUtility.LogError(exceptionObject.InnerException);
            }
            finally
            {
                // The finally block disposes the dialog whether it closed normally or threw an
                // exception.
                if (null != objForeignModulePopup)
                {
                    objForeignModulePopup.Dispose();
                    objForeignModulePopup = null;
                }
            }
        }

        /// <summary>
        /// Fills the retrieved channel values.
        /// </summary>
        private void FillRetrievedChannelValues()
        {
            // FetchChannelParameters reads from queueResponse into tempQueue, and then
            // queueResponse is cleared. On VIEW_CONFIG the values are queued back in their
            // original order for that screen to read. On any other screen they are dropped.
            Queue<ParameterValueSet> tempQueue = new Queue<ParameterValueSet>();
            FetchParameterValues.FetchChannelParameters(ref tempQueue, ref Factory.queueResponse);
            Factory.queueResponse.Clear();
            if (SCREENS.VIEW_CONFIG == m_objParent.eCurScreen)
            {
                while (0 < tempQueue.Count)
                {
                    ParameterValueSet item = tempQueue.Dequeue();
                    Factory.queueResponse.Enqueue(item);
                }

                // This relies on the first control in Panel1 being the current wizard screen. The
                // "as" cast gives null if that control does not implement IScreens.
                IScreens objScreen = splitWizardPanel.Panel1.Controls[0] as IScreens;
                objScreen.ReadQueue();
            }
        }

        /// <summary>
        /// If the module did not return to Normal, a copy option asks for the enabled channels and
        /// any other option opens the config screen. It then returns early, skipping the resets
        /// below.
        /// </summary>
        private void HandleChangeStateFetchResponse()
        {
            EndCommand();
            if (ModuleState.Normal != Factory.eState)
            {
                if (CONFIG_OPTIONS.COPY_CHANNEL == Factory.ConfigurationOption || CONFIG_OPTIONS.COPY_CHANNEL_BASIC == Factory.ConfigurationOption || CONFIG_OPTIONS.COPY_CHANNEL_EXTENDED == Factory.ConfigurationOption)
                {
                    Factory.ReadObjectIdenitfier = 0;
                    Factory.WriteObjectIdentifier = 0;
                    Factory.CurrentCommand = LinkCommandType.GetEnabledChannelsRequest;
                    Factory.ApplicationType = APP_TYPE.ANSC;
                    this.SendCommand(Factory.CurrentCommand);
                }
                else
                {
                    LoadConfigScreen();
                }
                return;
            }
            else if (EDIT_TYPE.NORMAL_STATE == Factory.ConfigurationEditType)
            {
                if (null != tvwModuleTree.SelectedNode)
                {
                    // Only the text before the first " - " is shown. For example, "A - B" produces
                    // the message "A -- " followed by the success text.
                    string[] NodeText = tvwModuleTree.SelectedNode.Text.Split(new string[] { " - " }, StringSplitOptions.None);
                    UICustomizationandStyling.FlashMessage(m_objParent, NodeText[0] + " -- " + Factory.GlobalString.GetI18NString("MSG_NORMAL_STATE_SUCCSS"), Factory.GlobalString.GetI18NString("MSG_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Information, m_objParent);
                    menuOptions.Enabled = false;
                }
            }

            // These resets return the edit type, the configuration option and the warning flags to
            // their defaults before the tree is refreshed.
            Factory.ConfigurationEditType = EDIT_TYPE.NONE;
            Factory.IsSensorSettingsWarningMessageDisplayed = false;
            Factory.ConfigurationOption = CONFIG_OPTIONS.BLANK_CHANNEL;
            Factory.TwaProhiited = false;
            // The refresh response comes back through the populate handler's read/refresh branch,
            // which rebuilds the tree.
            Factory.CurrentCommand = LinkCommandType.RefreshEnabledChannelsRequest;
            Factory.ApplicationType = APP_TYPE.ANSC;
            this.SendCommand(Factory.CurrentCommand);
        }

        /// <summary>
        /// The same response has several meanings. Which one applies depends on the configuration
        /// option and the screen currently shown.
        /// </summary>
        private void HandleReadEnabledChannelsRespose()
        {
            if (CONFIG_OPTIONS.COPY_CHANNEL == Factory.ConfigurationOption || CONFIG_OPTIONS.COPY_CHANNEL_BASIC == Factory.ConfigurationOption || CONFIG_OPTIONS.COPY_CHANNEL_EXTENDED == Factory.ConfigurationOption)
            {
                // A copy option shows the channels to copy from, unless one of the three input
                // screens is open. On those screens, processing goes on to the checks below.
                if (SCREENS.CNE_INPUT != m_objParent.eCurScreen && SCREENS.INTERACTION_SELECTION != m_objParent.eCurScreen && SCREENS.DIM_INPUT_PARAMS != m_objParent.eCurScreen)
                {
                    EndCommand();
                    LoadChannelstoCopyFrom();
                    return;
                }
            }

            // CNE_INPUT needs at least one input channel, and INTERACTION_SELECTION needs at least
            // one input or output channel. Otherwise the user is told why and the wizard moves to
            // the next screen.
            if ((SCREENS.CNE_INPUT == m_objParent.eCurScreen && 0 == Factory.Channels.InputChannels.Count) ||
               (SCREENS.INTERACTION_SELECTION == m_objParent.eCurScreen && 0 == Factory.Channels.InputChannels.Count && 0 == Factory.Channels.OutputChannels.Count))
            {
                EndCommand();

                if (SCREENS.CNE_INPUT == m_objParent.eCurScreen)
                {
                    UICustomizationandStyling.FlashMessage(m_objParent,
                        Factory.GlobalString.GetI18NString("MSG_NO_CHANNELS_ENABLED_CNE"),
                        Factory.GlobalString.GetI18NString("MSG_CAPTION"),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information,
                        m_objParent);

                    UnloadScreen();
                    loadNextScreen();
                }
                else if (SCREENS.INTERACTION_SELECTION == m_objParent.eCurScreen)
                {
                    UICustomizationandStyling.FlashMessage(m_objParent,
                            Factory.GlobalString.GetI18NString("MSG_NO_CHANNELS_ENABLED_REMOTE_INTERACTION"),
                            Factory.GlobalString.GetI18NString("MSG_CAPTION"),
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information,
                            m_objParent);

                    UnloadScreen();
                    loadNextScreen();
                }
                else
                {
                    if (m_blnConfigured)
                    {
                        //For Contact Multiplier and Input Assignment
                        if (LINK_MODULE_TYPE.FSZX_CONTACT_MULTIPLIER == Factory.CurrentModuleType)
                        {
                            string strMessage = Factory.GlobalString.GetI18NString("MSG_CONFIG_SUCCESS_1")
                                + "\n'" + tvwModuleTree.SelectedNode.Text + "' "
                                + Factory.GlobalString.GetI18NString("MSG_CONFIG_SUCCESS_2");

                            if (CONFIG_OPTIONS.EDIT_CHANNEL != Factory.ConfigurationOption)
                            {
                                strMessage = strMessage + "\n" + Factory.GlobalString.GetI18NString("MSG_CONFIG_SUCCESS_3");
                            }
                            UICustomizationandStyling.FlashMessage(m_objParent, strMessage, Factory.GlobalString.GetI18NString("MSG_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Information, m_objParent);
                        }
                        else
                        {
                            UICustomizationandStyling.FlashMessage(m_objParent, Factory.GlobalString.GetI18NString("MSG_CONFIG_SUCCESS_1") + "\n'" + tvwModuleTree.SelectedNode.Text + "'\n" + Factory.GlobalString.GetI18NString("MSG_CONFIG_SUCCESS_2"), Factory.GlobalString.GetI18NString("MSG_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Information, m_objParent);
                        }
                    }
                    m_blnConfigured = false;
                    SendCommandToEnablePointConfigured();
                    SendCommandToEnablePointConfigured();
                }
            }
            else
            {
                // The parameter read only happens for the three input screens or when the panel
                // holds an AOMHWParams screen.
                if (SCREENS.CNE_INPUT == m_objParent.eCurScreen ||
                    SCREENS.INTERACTION_SELECTION == m_objParent.eCurScreen ||
                    SCREENS.DIM_INPUT_PARAMS == m_objParent.eCurScreen ||
                    splitWizardPanel.Panel1.Controls[0] is AOMHWParams)
                {
                    try
                    {
                        // After the first load, or when copying or going back, the screen fills
                        // the request queue and a ReadParameterValues command is sent. Otherwise
                        // the screen reads the queue it already has.
                        if ((false == m_blnInitial) ||
                           (CONFIG_OPTIONS.COPY_CHANNEL == Factory.ConfigurationOption)
                           || (CONFIG_OPTIONS.SYS_SETUP_INIT_BACK == Factory.ConfigurationOption))
                        {
                            EndCommand();
                            IScreens objScreen = splitWizardPanel.Panel1.Controls[0] as IScreens;
                            objScreen.LoadQueueWithParametersToRead();

                            //Read Parameter Values
                            Factory.CurrentCommand = LinkCommandType.ReadParameterValues;
                            Factory.ApplicationType = APP_TYPE.ANSC;
                            SendCommand(LinkCommandType.ReadParameterValues);
                        }
                        else
                        {
                            IScreens objScreen = splitWizardPanel.Panel1.Controls[0] as IScreens;
                            objScreen.ReadQueue();
                            EndCommand();
                        }
                    }
                    catch (Exception ExceptionObject)
                    {
                        Trace.WriteLine(ExceptionObject);
                        LogUtility.LogError(ExceptionObject);
                        LogUtility.LogError(ExceptionObject.InnerException);

                    }
                }
            }
        }

        /// <summary>
        /// Sets ChannelIDConfirm to 1 and ApplicationType to ANSC, then sends the given command.
        /// </summary>
        private void RejectCommandToCCB(LinkCommandType objCommand)
        {
            Factory.CurrentCommand = objCommand;
            Factory.ChannelIDConfirm = Convert.ToByte(1);
            Factory.ApplicationType = APP_TYPE.ANSC;
            SendCommand(Factory.CurrentCommand);
        }

        #endregion Private Method
    }
}
