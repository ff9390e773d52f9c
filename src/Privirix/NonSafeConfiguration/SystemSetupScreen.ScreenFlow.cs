/*
 * Runs the step-by-step configuration wizard inside the system setup control. It loads each child
 * screen into the wizard panel, sets which navigation buttons are shown and enabled, and sends
 * read commands so the new screen can fill its fields. loadNextScreen moves the screen counters
 * forward and asks GetNextScreen for the next control, which UpdateUserControl then loads; on the
 * channel verify screen GetNextScreen first queues identity values taken from the tree node text.
 * When no next control comes back, the run is reported and finished, either through a
 * point-configured status command or directly through EnableScreen, which resets the counters and
 * shared Factory flags and restores the tree layout. Child screens report through SendStatusEvent,
 * which objScreen_eventActivateSend moves onto the UI thread, and the shared Factory queues and
 * ApplicationType must be set before each SendCommand.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Link.Cob.LinkInterfaces;
using System.Linq;
using System.Reflection;
using System.Configuration;


namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    public partial class SystemSetupScreen : UserControl, IWizard, IScreens
    {
        #region HELPER FUNCTIONS
        /// <summary>
        /// Load Screen found via tree-view
        /// </summary>
        /// <param name="objScreenToMove"></param>
        public void EditScreen(SCREENS objScreenToMove)
        {
            // Added to avoid Configure buttton highlighted in consolidated screen
            Factory.IsNavigatedFromConsolidatedScreen = true;
            // The flag is set on the line above, so this test passes and the screen number label
            // is hidden; UpdateUserControl and EnableSend read the same flag later to change how
            // the back button behaves.
            if (Factory.IsNavigatedFromConsolidatedScreen)
            {
                UICustomizationandStyling.setControlVisibility(lblScreenNum, false);
            }
            else
            {
                UICustomizationandStyling.setControlVisibility(lblScreenNum, true);
            }
            IScreens objScreen = null;
            // The parent supplies the control for the requested screen. If it returns null,
            // nothing is subscribed and the loaded screen stays in place, but the Skip caption
            // below is still reset.
            UserControl objRequestedScreen = m_objParent.GetScreenToBeEdited(objScreenToMove);
            //[DUO00090595] start
            if (Factory.GlobalString.GetI18NString("STR_OK") == btnSkip.Text)
            {
                // A screen that relabelled Skip as OK (an InputSelect screen or view mode) leaves
                // that caption behind, so it goes back to Skip before the next screen is shown.
                btnSkip.Text = Factory.GlobalString.GetI18NString("STR_SKIP");
            }
            //[DUO00090595] end
            objScreen = objRequestedScreen as IScreens;
            if (null != objScreen)
            {
                // The subscription lets the child screen switch the Send, Accept and Edit buttons
                // through objScreen_eventActivateSend. Each call adds one more handler to that
                // screen object.
                objScreen.SendStatusEvent += new DisableSendEventHandler(objScreen_eventActivateSend);
            }
            if (null != objRequestedScreen)
            {
                // The current screen is unloaded before the new one is loaded. ReadQueue runs
                // last, so the new control is already in the panel when it reads the values that
                // are queued.
                UnloadScreen();
                UpdateUserControl(objRequestedScreen);
                if (null != objScreen)
                {
                    objScreen.ReadQueue();
                }
            }
        }

        /// <summary>
        /// To invoke the next screen after receiving response for the current screen
        /// </summary>
        private void loadNextScreen()
        {
            try
            {
                // ScreenDisabled reports true once the tree view is disabled, so the tree and menu
                // are disabled only on the first step of a run and not again on later steps.
                if (ScreenDisabled() == false)
                {
                    DisableScreen(); //Disable TreeView and Menu
                }
                UserControl objNextScreen = null; //Next screen to be loaded
                //Update m_cintScreenCount before increasing m_intCurScreen
                if (SCREENS.INTERACTION_SELECTION == m_objParent.eCurScreen)
                {
                    // The total for the interaction path comes from QueryMgr for the DIM module
                    // type and drops by one for each feature that is not configured. For example,
                    // a count of 8 with Acknowledge and Reset switched off becomes 6.
                    m_cintScreenCount = QueryMgr.ScreenNumbers(ModuleType.DIM, m_objParent.eCurScreen);

                    // Screen count update when Acknowledge is not configured.
                    if (!Factory.Acknowledge)
                    {
                        m_cintScreenCount = m_cintScreenCount - 1;
                    }

                    // Screen count update when Inhibit is not configured.
                    if (!Factory.Inhibit)
                    {
                        m_cintScreenCount = m_cintScreenCount - 1;
                    }

                    // Screen count update when Reset is not configured.
                    if (!Factory.Reset)
                    {
                        m_cintScreenCount = m_cintScreenCount - 1;
                    }
                }
                else if (SCREENS.CNE_TYPE_SELECTION == m_objParent.eCurScreen)
                {
                    // Cause-and-effect type selection uses fixed totals: 6 when CnEType is true
                    // and 7 otherwise.
                    if (Factory.CnEType == true)
                        m_cintScreenCount = 6;
                    else
                        m_cintScreenCount = 7;
                }
                else if (SCREENS.MODULE_ID == m_objParent.eCurScreen)
                {
                    // Module identification uses a two-step flow, and module verify a one-step
                    // flow.
                    m_cintScreenCount = 2;
                }
                else if (SCREENS.MODULE_VERIFY == m_objParent.eCurScreen)
                {
                    m_cintScreenCount = 1;
                }
                // The step number goes up only after the total is updated, so the "step/total"
                // label drawn in UpdateUserControl shows both new values together.
                m_intCurScreen++;

                //If Configure is in progress and Configure was pressed at one of the previous Screen (Except for Screen 20,21), set the Config flags of the controls (prev_cfg and readObjectId)
                /*This will be required to read the parameters and update the screen. 
				 *Hence will set Readobjectid as the prev read object id, Config flag to prev configured flag.)
                 */
                if (m_intCurScreen == m_intLastConfigured)
                {
                    //Check if set variables are set
                    if (0 != m_bytPrevReadObjectIdentifier)
                    {
                        // On reaching the furthest step again, the read object identifier and
                        // configuration option saved earlier are restored. They are then set to
                        // zero and NONE, so they are restored only once. A zero identifier means
                        // nothing was saved.
                        Factory.ReadObjectIdenitfier = m_bytPrevReadObjectIdentifier;
                        Factory.ConfigurationOption = m_ePrevConfigType;
                        m_ePrevConfigType = CONFIG_OPTIONS.NONE;
                        m_bytPrevReadObjectIdentifier = 0;
                    }
                }
                else if (m_intCurScreen > m_intLastConfigured)
                {
                    // Moving past the furthest step reached extends the mark by one. For example,
                    // a current step of 4 with a mark of 3 moves the mark to 4, so the mark tracks
                    // the highest step visited.
                    m_intLastConfigured++;
                }
                // GetNextScreen can queue channel identity parameters before it asks the parent. A
                // null result means the flow has ended or Back was pressed on the first screen.
                objNextScreen = GetNextScreen();
                //[DUO00090595] start
                if (Factory.GlobalString.GetI18NString("STR_OK") == btnSkip.Text)
                {
                    btnSkip.Text = Factory.GlobalString.GetI18NString("STR_SKIP");
                }

                //[DUO00090595] end
                IScreens objScreen = objNextScreen as IScreens;
                if (null != objScreen)
                {
                    // Each new screen gets the same status handler as in EditScreen, so its Send
                    // and Accept state can drive the wizard buttons.
                    objScreen.SendStatusEvent += new DisableSendEventHandler(objScreen_eventActivateSend);
                }
                if (null != objNextScreen)
                {
                    // UpdateUserControl sets the buttons, the labels and the first read for the
                    // new screen.
                    UpdateUserControl(objNextScreen);
                }
                else//Either Last screen Or Back button pressed at Screen 1
                {
                    // m_blnConfigured marks a completed last screen. The success message is built
                    // from the selected tree node text, so a selected node must exist here;
                    // without one, the exception goes to the catch block and no message is shown.
                    if (m_blnConfigured == true) //Last screen
                    {
                        String strMessage = string.Empty;
                        //Update messages to report user even for robust modules
                        if (10242 == (int)Factory.CurrentModuleType)
                        {
                            // Module edits and system setup module edits use the module success
                            // text. Other runs use the channel success text.
                            if (EDIT_TYPE.SYS_SETUP_MODULE == Factory.ConfigurationEditType || EDIT_TYPE.EDIT_MODULE == Factory.ConfigurationEditType)
                            {
                                strMessage = Factory.GlobalString.GetI18NString("MSG_CONFIG_SUCCESS_MODULE") + "\n'"
                                    + tvwModuleTree.SelectedNode.Text
                                    + "' " + Factory.GlobalString.GetI18NString("MSG_CONFIG_SUCCESS_2");
                            }
                            else
                            {
                                // For the module type whose value is 10242, a third line is added
                                // only when the run is not an edit-channel option, a module edit
                                // or a system setup module edit.
                                strMessage = Factory.GlobalString.GetI18NString("MSG_CONFIG_SUCCESS_1")
                                    + "\n'" + tvwModuleTree.SelectedNode.Text + "' " + Factory.GlobalString.GetI18NString("MSG_CONFIG_SUCCESS_2");
                            }
                            //[DUO00091120] start
                            if (CONFIG_OPTIONS.EDIT_CHANNEL != Factory.ConfigurationOption && EDIT_TYPE.EDIT_MODULE != Factory.ConfigurationEditType 
                                && EDIT_TYPE.SYS_SETUP_MODULE != Factory.ConfigurationEditType)
                            //[DUO00091120] end
                                strMessage = strMessage + "\n" + Factory.GlobalString.GetI18NString("MSG_CONFIG_SUCCESS_3");
                        }
                        else
                        {
                            //[DUO00091120] start
                            if (EDIT_TYPE.SYS_SETUP_MODULE == Factory.ConfigurationEditType || EDIT_TYPE.EDIT_MODULE == Factory.ConfigurationEditType)
                            {
                                strMessage = Factory.GlobalString.GetI18NString("MSG_CONFIG_SUCCESS_MODULE") + "\n'"
                                    + tvwModuleTree.SelectedNode.Text
                                    + "' " + Factory.GlobalString.GetI18NString("MSG_CONFIG_SUCCESS_2");
                            }
                            else
                            {
                                // In this branch the node text and the second message part are
                                // split by a newline, not a space.
                                strMessage = Factory.GlobalString.GetI18NString("MSG_CONFIG_SUCCESS_1")
                                    + "\n'" + tvwModuleTree.SelectedNode.Text + "'\n" + Factory.GlobalString.GetI18NString("MSG_CONFIG_SUCCESS_2");
                            }
                        }
                            //[DUO00091120] end
                        UICustomizationandStyling.FlashMessage(m_objParent, strMessage, Factory.GlobalString.GetI18NString("MSG_CAPTION"),
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk, m_objParent);
                        // The response values are cleared after the report so the next run does
                        // not start with values from this one. The screen number label is shown
                        // again but left empty.
                        Factory.ParamIdResponseValueList.Clear();
                        UICustomizationandStyling.setControlVisibility(lblScreenNum, true);
                        lblScreenNum.Text = "";
                    }
                    //---- Code Added to refer edit channel values --- FOR Edit channel bug in Bug Tracker
                    else if (CONFIG_OPTIONS.EDIT_CHANNEL == Factory.ConfigurationOption && Factory.GlobalString.GetI18NString("STR_DISCARD") != btnActive.Text)
                    {
                        // An edit-channel run that ends while the active button does not read
                        // Discard is reported as unmodified.
                        UICustomizationandStyling.FlashMessage(m_objParent, Factory.GlobalString.GetI18NString("MSG_CONFIG_NOT_MODIFIED"),
                            Factory.GlobalString.GetI18NString("MSG_CAPTION"),
                            MessageBoxButtons.OK, MessageBoxIcon.Asterisk, m_objParent);//Bug #73489
                    }
                    //---End of Edit channel bug fix ----
                    m_blnConfigured = false;
                    //Enable module point Configured check box of configured module
                    if (Factory.GlobalString.GetI18NString("STR_DISCARD") != btnActive.Text && CONFIG_OPTIONS.EDIT_CHANNEL != Factory.ConfigurationOption)
                    {
                        // The point-configured status is sent unless the active button reads
                        // Discard or the run is a channel edit. Otherwise the wizard closes at
                        // once through EnableScreen. SendCommandToEnablePointConfigured can still
                        // fall back to EnableScreen by itself.
                        SendCommandToEnablePointConfigured();
                    }
                    else
                    {
                        EnableScreen();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in the step is logged along with its inner exception. The wizard is
                // left in whatever state it reached.
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
            }
        }

        /// <summary>
        /// Acts only on the channel parameter and summary channel screens, and only for copy
        /// options or input/output edits. The request queue is replaced by one READ_PARAMS_IDS
        /// entry that holds the parameter list for the current module type, and READ_PARAMS is then
        /// sent.
        /// </summary>
        private void ReadParametersFromCCB()
        {
            try
            {
                if (m_objParent.eCurScreen == SCREENS.CHANNEL_PARAMS || m_objParent.eCurScreen == SCREENS.SUMMARY_CHANNEL)
                {
                    if (Factory.ConfigurationOption == CONFIG_OPTIONS.COPY_CHANNEL_BASIC || Factory.ConfigurationOption == CONFIG_OPTIONS.COPY_CHANNEL_EXTENDED
                        || Factory.ConfigurationOption == CONFIG_OPTIONS.COPY_CHANNEL
                        || EDIT_TYPE.EDIT_INPUT == Factory.ConfigurationEditType
                        || EDIT_TYPE.EDIT_OUTPUT == Factory.ConfigurationEditType
                        )
                    {
                        // The queue is cleared so that the read request is the only entry. If the
                        // module type matches none of the four branches, the queue stays empty but
                        // READ_PARAMS is still sent.
                        Factory.queueRequest.Clear();
                        if (10241 == (int)Factory.CurrentModuleType)
                        {
                            Factory.queueRequest.Enqueue(new ParameterValueSet { blnFlag = true,
                                eParam = PARAMETER_ID.READ_PARAMS_IDS, objValue = ChannelParameters.fillAIMmAParameters() });
                        }
                        else if (10242 == (int)Factory.CurrentModuleType)
                        {
                            Factory.queueRequest.Enqueue(new ParameterValueSet { blnFlag = true,
                                eParam = PARAMETER_ID.READ_PARAMS_IDS, objValue = ChannelParameters.fillAIMmVParameters() });
                        }
                        else if (ModuleType.DIM == Factory.CurrentModuleType)
                        {
                            Factory.queueRequest.Enqueue(new ParameterValueSet { blnFlag = true,
                                eParam = PARAMETER_ID.READ_PARAMS_IDS, objValue = ChannelParameters.fillDIMParameters()  });
                        }
                        else if (ModuleType.ROM == Factory.CurrentModuleType)
                        {
                            Factory.queueRequest.Enqueue(new ParameterValueSet { blnFlag = true,
                                eParam = PARAMETER_ID.READ_PARAMS_IDS, objValue = ChannelParameters.fillROMParameters() });

                        }
                        // The application type is set before every send in this class, so the
                        // command is tagged as ANSC and not as an ACOBI export.
                        Factory.ApplicationType = APP_TYPE.ANSC;
                       
                        SendCommand(LinkCommandType.READ_PARAMS );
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
        /// To update the current User Control on the screen with new screen's control
        /// </summary>
        /// <param name="udtCurChildScreen"></param>
        private void UpdateUserControl(UserControl udtCurChildScreen)
        {
            // ShowButtons sets which buttons are visible for the screen. The enabled states that
            // follow are applied on top of that.
            ShowButtons();

            // m_blnInitial is set by GetNextScreen when the node text is a bare channel number. In
            // that case the buttons go through disableButtons and then EnableBack, and not through
            // EnableSkip.
            if (m_blnInitial == false)
            {
                EnableSkip();
            }
            else
            {
                disableButtons();
                EnableBack();
            }
            //Condition added to disable back button as user is navigating directly to particular screen from consolidated screens
            if (Factory.IsNavigatedFromConsolidatedScreen)
            {
                // From a consolidated screen the back button is only disabled. Its visibility
                // stays as ShowButtons left it.
                UICustomizationandStyling.setControlState(btnScreenBack, false);
            }
            else
            {
                UICustomizationandStyling.setControlVisibility(btnScreenBack, true);
                UICustomizationandStyling.setControlState(btnScreenBack, true);
            }
            //NOTE: THE ORDER OF CALLING THESE FUNCTIONS MATTERS A LOT. [requesting for updation]
            LoadScreen(udtCurChildScreen);
            // An InputSelect screen is a chooser. Only Skip is shown, enabled and relabelled OK;
            // EditScreen and loadNextScreen change the caption back to Skip on the next move.
            if (udtCurChildScreen as InputSelect != null)
            {
                UICustomizationandStyling.setControlVisibility(btnSend, false);
                UICustomizationandStyling.setControlVisibility(btnAccept, false);
                UICustomizationandStyling.setControlVisibility(btnEdit, false);
                UICustomizationandStyling.setControlVisibility(btnScreenBack, false);
                UICustomizationandStyling.setControlVisibility(btnSkip, true);
                UICustomizationandStyling.setControlState(btnSkip, true);
                btnSkip.Text = Factory.GlobalString.GetI18NString("STR_OK");
            }
            //[DUO00090184] - Start
            CauseandEffect objCNE = udtCurChildScreen as CauseandEffect;
            if (objCNE != null && EDIT_TYPE.EDIT_OUTPUT == Factory.ConfigurationEditType)
            {
                // On a cause-and-effect screen during an output edit, the back button is shown
                // again after ShowButtons and the consolidated check.
                UICustomizationandStyling.setControlVisibility(btnScreenBack, true);
            }
            //[DUO00090184] - End

            //Added to reset the flag and string values used for Input channel used in Cause and effect point
            if (SCREENS.INTERACTION_SELECTION == m_objParent.eCurScreen || SCREENS.DIM_INPUT_PARAMS == m_objParent.eCurScreen)
            {
                // Entering the interaction or DIM input screen clears the record of a DIM channel
                // being used in cause and effect, so stale input-channel details do not carry
                // over.
                Factory.blnIsDIMChannelUsedInCNE = false;
                Factory.strDIMChnlUsedInOutputChnl = string.Empty;
            }

            // Skip is the default focus target. enableVerification later moves it to Accept.
            m_objCurrentFocusedControl = btnSkip;
            // The screen identifier depends on both the current screen and the module type.
            lblScreenID.Text = "Screen ID: " + QueryMgr.ScreenIdentifier(m_objParent.eCurScreen, Factory.CurrentModuleType);
            // The "step/total" label is refreshed after the screen is loaded, using the counters
            // that loadNextScreen updated.
            UpdateScreenNumberWhileUpdatingUserControl();
            // Chooses how the new screen gets its data. In edit, copy or SYS_SETUP_INIT_BACK runs,
            // the ID screens read nothing. Interaction and DIM input read cause-and-effect data on
            // input edits and parameter bits otherwise, CNE input reads parameter bits, and all
            // other screens fill from queued values. Outside those runs, the later branches choose
            // per screen.
            if ((EDIT_TYPE.EDIT_INPUT == Factory.ConfigurationEditType || EDIT_TYPE.EDIT_OUTPUT == Factory.ConfigurationEditType)
                || (CONFIG_OPTIONS.COPY_CHANNEL == Factory.ConfigurationOption || CONFIG_OPTIONS.COPY_CHANNEL_BASIC == Factory.ConfigurationOption || CONFIG_OPTIONS.COPY_CHANNEL_EXTENDED == Factory.ConfigurationOption || CONFIG_OPTIONS.SYS_SETUP_INIT_BACK == Factory.ConfigurationOption))
            {
                if (SCREENS.CHANNEL_ID != m_objParent.eCurScreen && SCREENS.MODULE_ID != m_objParent.eCurScreen)
                {
                    if (SCREENS.INTERACTION_SELECTION != m_objParent.eCurScreen
                        && SCREENS.CNE_INPUT != m_objParent.eCurScreen
                        && SCREENS.DIM_INPUT_PARAMS != m_objParent.eCurScreen)
                    {
                        // These screens fill from values already in the queue, and no command is
                        // sent.
                        UpdateCurScreenParameters();
                    }
                    else if (((SCREENS.INTERACTION_SELECTION == m_objParent.eCurScreen || SCREENS.DIM_INPUT_PARAMS == m_objParent.eCurScreen)) 
                        && EDIT_TYPE.EDIT_INPUT == Factory.ConfigurationEditType )
                    { 
                        // CurrentCommand is recorded together with the application type before the
                        // cause-and-effect read is sent.
                        Factory.CurrentCommand = LinkCommandType.READ_CNE;
                        Factory.ApplicationType = APP_TYPE.ANSC;
                        SendCommand(LinkCommandType.READ_CNE);
                    }
                    else
                    {
                        // Reached by CNE input, and by interaction or DIM input when the run is
                        // not an input edit.
                        Factory.CurrentCommand = LinkCommandType.READ_PARAMS_BITS;
                        Factory.ApplicationType = APP_TYPE.ANSC;
                        SendCommand(LinkCommandType.READ_PARAMS_BITS);
                    }
                }
            }
            else if (SCREENS.INTERACTION_SELECTION == m_objParent.eCurScreen || SCREENS.CNE_INPUT == m_objParent.eCurScreen
                || udtCurChildScreen is AOMHWParams)
            {
                // Interaction, CNE input and AOMHWParams screens read parameter bits even outside
                // edit and copy runs.
                Factory.ApplicationType = APP_TYPE.ANSC;
                SendCommand(LinkCommandType.READ_PARAMS_BITS);                
            }
            else if (SCREENS.BASIC_CONFIGURATION == m_objParent.eCurScreen || SCREENS.CNE == m_objParent.eCurScreen)
            {
                // Basic configuration and cause-and-effect screens fill from the queue without
                // sending anything.
                UpdateCurScreenParameters();
            }
            
            else if (SCREENS.MODULE_PARAMS == m_objParent.eCurScreen && Factory.ConfigurationEditType == EDIT_TYPE.EDIT_MODULE)
            {
                // For a module edit on the module parameters screen, a one-entry list holding 8 is
                // queued as the WATCH_DOG parameter before READ_PARAMS. The queue is not cleared
                // first, so any entries already queued are sent with it.
                List<int> list = new List<int>();
                list.Add(8);
                Factory.queueRequest.Enqueue(new ParameterValueSet(PARAMETER_ID.WATCH_DOG, list));
                Factory.ApplicationType = APP_TYPE.ANSC;
                SendCommand(LinkCommandType.READ_PARAMS);
            }
        }

        /// <summary>
        /// To update the current screen number on the screen
        /// </summary>
        private void UpdateScreenNumberWhileUpdatingUserControl()
        {
            // The label shows the current step over the total. For example, a step of 3 and a
            // total of 7 give "3/7".
            lblScreenNum.Text = m_intCurScreen.ToString() + '/'.ToString() + m_cintScreenCount.ToString();
        }

        /// <summary>
        /// To enable the Point Configured check box of the access tree on 
        /// successful completion of the configuration
        /// </summary>
        private void SendCommandToEnablePointConfigured()
        {
            // Only an initial configure of a channel node (a node with a parent) sends the status
            // command. Module nodes and non-initial runs go straight to EnableScreen.
            if (m_blnInitial && null != tvwModuleTree.SelectedNode.Parent)//Module is not configured
            {
                // All request and response lists are emptied so the status command carries only
                // CHANNEL_CONFIG_COMPLETE.
                Factory.queueRequest.Clear();
                Factory.queueResponse.Clear();
                Factory.ParamIdValueList.Clear();
                Factory.ParamIdResponseValueList.Clear();
                
           
            // The first retrieved channel that matches both the read object identifier and the
            // current module type is marked enabled. The break stops at that first match, and if
            // nothing matches the list is unchanged.
            foreach (Channel objChannel in Factory.ChannelsRetreived)
                {
                    if (Factory.ReadObjectIdenitfier == objChannel.bytChannelID && Factory.CurrentModuleType == objChannel.eType)
                    {
                        objChannel.blnEnable = true;
                        break;
                    }
                }

                // EnableScreen is not called on this path. The run stays open after the status
                // command is sent.
                Factory.ParamIdValueList.Add(new ParameterValueSet(PARAMETER_ID.CHANNEL_CONFIG_COMPLETE, true));
                SendCommand(LinkCommandType.MODULE_UPDATE_POINT_CONFIG_STATUS);
            }
            else
                EnableScreen();
        }

        /// <summary>
        /// To update current user control with the values, and call its interface function
        /// </summary>
        private void UpdateCurScreenParameters()
        {
            //Retreive control from current User Control and invoke UpdateScreenParameter
            IScreens objCurScreen = splitWizardPanel.Panel1.Controls[0] as IScreens;
            // ReadQueue lets the loaded screen fill its fields from values already queued, and no
            // command is sent. A loaded child control must be in the wizard panel.
            if (null != objCurScreen)
            {
                try
                {                    
                    objCurScreen.ReadQueue();
                }
                catch (Exception ex)
                {
                    LogUtility.LogError(ex);
                    LogUtility.LogError(ex.InnerException);
                }
            }
        }

        /// <summary>
        /// To read the values from device and call the interface function of user control
        /// </summary>
        private void ReadCurScreenParameters()
        {
            // Unlike UpdateCurScreenParameters, this asks the screen to queue the parameters it
            // needs and then sends READ_PARAMS. The queue must be filled before the send.
            IScreens objCurScreen = splitWizardPanel.Panel1.Controls[0] as IScreens;
            if (null != objCurScreen)
            {
                try
                {
                    objCurScreen.LoadQueueWithParametersToRead();
                    Factory.ApplicationType = APP_TYPE.ANSC;
                    SendCommand(LinkCommandType.READ_PARAMS);
                }
                catch (Exception ex)
                {
                    LogUtility.LogError(ex);
                    LogUtility.LogError(ex.InnerException);
                }
            }
        }

        #endregion

        #region ENABLE/DISABLE SCREENS
        /// <summary>
        /// Enable Skip button and corresponding user control at panel1
        /// </summary>
        private void EnableSkip()
        {
            // Puts the wizard in input state: Skip and Back are enabled, Send, Accept and Edit are
            // disabled, and the child screen becomes editable.
            btnSkip.Text = Factory.GlobalString.GetI18NString("STR_SKIP");
            UICustomizationandStyling.setControlVisibility(grpButtons, true);
            //Send/Accept/Edit/Skip/Back
            UICustomizationandStyling.setControlState(btnAccept, false);
            UICustomizationandStyling.setControlState(btnEdit, false);
            UICustomizationandStyling.setControlState(btnSend, false);
            UICustomizationandStyling.setControlState(btnSkip, true);
            UICustomizationandStyling.setControlState(btnScreenBack, true);
            IScreens objCurScreen = null;
            // The count check keeps Controls[0] from being read on an empty panel.
            if (splitWizardPanel.Panel1.Controls.Count != 0)
            {
                objCurScreen = splitWizardPanel.Panel1.Controls[0] as IScreens;
            }
            if (null != objCurScreen)
            {
                objCurScreen.EnableEdit(true);
            }
        }

        /// <summary>
        /// To Enable screens based on flag value from event handler
        /// </summary>
        /// <param name="blnDisable">True: enable send btn(in Brown); False: enable Accept/Edit buttons</param>
        private void objScreen_eventActivateSend(Boolean blnDisable)
        {
            // SendStatusEvent can fire off the UI thread. The call is posted again through
            // BeginInvoke with the same argument and returns, so the button changes below run only
            // on the UI thread. BeginInvoke does not wait for that run.
            if (InvokeRequired)
            {
                DisableSendEventHandler eventHandler = new DisableSendEventHandler(objScreen_eventActivateSend);
                Object[] arrObjects = new Object[] { blnDisable };
                BeginInvoke(eventHandler, arrObjects);
                return;
            }
            //ACOBI file
            if (SCREENS.VIEW_CONFIG == m_objParent.eCurScreen)
            {
                // On the view configuration screen the event exports to XML instead of changing
                // buttons. The application type is set to ACOBI for this send, and the flag is
                // ignored.
                Factory.ApplicationType = APP_TYPE.ACOBI;
                SendCommand(LinkCommandType.EXPORT_TO_XML);
                return;
            }

            if (blnDisable)
            {
                // True enables Send through EnableSend with an empty button name. Only its
                // route-based check can then enable Back.
                EnableSend(string.Empty);
            }
            else
            {
                // False disables Send, Accept, Edit and Skip, and Back is left as it is.
                UICustomizationandStyling.setControlVisibility(grpButtons, true);
                UICustomizationandStyling.setControlState(btnAccept, false);
                UICustomizationandStyling.setControlState(btnSend, false);
                UICustomizationandStyling.setControlState(btnEdit, false);
                UICustomizationandStyling.setControlState(btnSkip, false);
            }
        }

        /// <summary>
        /// To get next screen
        /// </summary>
        /// <returns>Next screen to be invoked</returns>
        private UserControl GetNextScreen()
        {
            // Only the channel verify screen queues identity values before the parent is asked for
            // the next screen.
            if (m_objParent.eCurScreen == SCREENS.CHANNEL_VERIFY)
            {
                String[] strString;
                // The node text is split on " - ". One part means a channel number only, and that
                // part also marks the run as an initial configure. Two parts add the service type.
                // Three or more parts add the SIU tag, and a fourth part adds the loop tag.
                // Example: "1 - AI - S1 - L1 - C1" queues five parameters.
                strString = tvwModuleTree.SelectedNode.Text.Split(new string[] { " - " }, StringSplitOptions.None);
                String[] strModuleName = tvwModuleTree.SelectedNode.Parent.Text.Split(new string[] { " - " }, StringSplitOptions.None);

                if (1 == strString.Length)
                {
                    //Channel Number
                    Factory.queueRequest.Enqueue(new ParameterValueSet(PARAMETER_ID.CHANNEL_TYPE, strString[0]));
                    // The single-part case also sets m_blnInitial. UpdateUserControl and
                    // SendCommandToEnablePointConfigured read it later in the run.
                    m_blnInitial = true;
                }
                else if (2 == strString.Length)
                {
                    //Channel Number and Service Type
                    Factory.queueRequest.Enqueue(new ParameterValueSet(PARAMETER_ID.CHANNEL_TYPE, strString[0]));
                    Factory.queueRequest.Enqueue(new ParameterValueSet(PARAMETER_ID.SERVICE_TYPE, strString[1]));
                }
                else
                {
                    //Channel Number, Service and Mounting Location
                    Factory.queueRequest.Enqueue(new ParameterValueSet(PARAMETER_ID.CHANNEL_TYPE, strString[0]));
                    Factory.queueRequest.Enqueue(new ParameterValueSet(PARAMETER_ID.SERVICE_TYPE, strString[1]));
                    Factory.queueRequest.Enqueue(new ParameterValueSet(PARAMETER_ID.SIU_TAG, strString[2]));                    
                    if (strString.Length > 3)
                    {
                        Factory.queueRequest.Enqueue(new ParameterValueSet(PARAMETER_ID.LOOP_TAG, strString[3]));
                    }
                    // The channel tag is queued only at exactly five parts. With six or more
                    // parts, only the first four values are queued.
                    if (strString.Length == 5)
                    {
                        Factory.queueRequest.Enqueue(new ParameterValueSet(PARAMETER_ID.CHANNEL_TAG, strString[4]));
                    }
                }
            }
            // The parent picks the next control by module type. The identity values queued above
            // wait in Factory.queueRequest for that screen.
            UserControl objScreen = m_objParent.GetNextScreen(Factory.CurrentModuleType);
            return objScreen;
        }

        /// <summary>
        /// To check whether screen is disabled - refering to the tree view screen is it enabled or not.
        /// </summary>
        /// <returns></returns>
        private bool ScreenDisabled()
        {
            // Returns the inverse of the tree view's Enabled state, so a disabled tree marks a
            // wizard run as in progress.
            bool blnReturn = tvwModuleTree.Enabled ? false : true;
            return blnReturn;
        }

        /// <summary>
        /// To enable the verification screen after querying through the user control
        /// </summary>
        private void enableVerification()
        {
            //Send/Accept/Back/Edit
            UICustomizationandStyling.setControlState(btnAccept, true);
            // Puts the wizard in verify state: Accept and Edit are enabled, Send, Skip and Back
            // are disabled, and the child screen becomes read-only.
            UICustomizationandStyling.setControlState(btnEdit, true);
            UICustomizationandStyling.setControlState(btnSend, false);
            UICustomizationandStyling.setControlState(btnSkip, false);
            UICustomizationandStyling.setControlState(btnScreenBack, false);
            if (splitWizardPanel.Panel1.Controls.Count != 0)
            {
                //Make all first-level controls unselectable.
                IScreens objCurScreen = splitWizardPanel.Panel1.Controls[0] as IScreens;
                if (null != objCurScreen)
                {
                    objCurScreen.EnableEdit(false);
                    if (SCREENS.BASIC_CONFIGURATION == m_objParent.eCurScreen
                        && CONFIG_OPTIONS.COPY_CHANNEL_BASIC == Factory.ConfigurationOption)
                    {
                        // When a basic copy reaches the basic configuration screen, Edit is
                        // disabled again, so the copied values can only be accepted.
                        UICustomizationandStyling.setControlState(btnEdit, false);
                    }
                }
            }
            if (SCREENS.CNE == m_objParent.eCurScreen)
            {
                // The back button is hidden on the cause-and-effect screen while it is being
                // verified.
                UICustomizationandStyling.setControlVisibility(btnScreenBack, false);
            }
            // Focus moves to Accept, in place of the Skip default set in UpdateUserControl.
            m_objCurrentFocusedControl = btnAccept;
        }

        /// <summary>
        /// To display the required buttons based on respective screens
        /// </summary>
        private void ShowButtons()
        {
            // There are three layouts. View mode shows only Skip, relabelled OK. The listed
            // screens show Send, Accept, Edit, Skip and Back but not Next. All other screens show
            // only Back and Next.
            UICustomizationandStyling.setControlVisibility(grpButtons, true);
            if (EDIT_TYPE.VIEW == Factory.ConfigurationEditType)
            {
                UICustomizationandStyling.setControlVisibility(btnSend, false);
                UICustomizationandStyling.setControlVisibility(btnAccept, false);
                UICustomizationandStyling.setControlVisibility(btnEdit, false);
                UICustomizationandStyling.setControlVisibility(btnSkip, true);
                UICustomizationandStyling.setControlVisibility(btnScreenBack, false);
                UICustomizationandStyling.setControlVisibility(btnNext, false);
                btnSkip.Text = Factory.GlobalString.GetI18NString("STR_OK");
            }
            else if (m_objParent.eCurScreen == SCREENS.CHANNEL_ID || m_objParent.eCurScreen == SCREENS.MODULE_ID
                        || m_objParent.eCurScreen == SCREENS.PSU_PARAMS || m_objParent.eCurScreen == SCREENS.SUMMARY_CHANNEL
                        || m_objParent.eCurScreen == SCREENS.CHANNEL_VERIFY || m_objParent.eCurScreen == SCREENS.MODULE_VERIFY
                        || m_objParent.eCurScreen == SCREENS.REPLACE_MODULE || m_objParent.eCurScreen == SCREENS.PSU_VERIFY
                        || m_objParent.eCurScreen == SCREENS.CNE_INPUT || m_objParent.eCurScreen == SCREENS.MODULE_PARAMS)
            {
                UICustomizationandStyling.setControlVisibility(btnSend, true);
                UICustomizationandStyling.setControlVisibility(btnAccept, true);
                UICustomizationandStyling.setControlVisibility(btnEdit, true);
                UICustomizationandStyling.setControlVisibility(btnSkip, true);
                UICustomizationandStyling.setControlVisibility(btnScreenBack, true);
                UICustomizationandStyling.setControlVisibility(btnNext, false);
                if (m_objParent.eCurScreen == SCREENS.SUMMARY_CHANNEL)
                {
                    // The summary channel screen hides Back and calls PopulateDiscardButton.
                    UICustomizationandStyling.setControlVisibility(btnScreenBack, false);
                    PopulateDiscardButton();
                }
                else
                {
                    UICustomizationandStyling.setControlVisibility(btnScreenBack, true);
                }
            }
            else
            {
                UICustomizationandStyling.setControlVisibility(btnSend, false);
                UICustomizationandStyling.setControlVisibility(btnAccept, false);
                UICustomizationandStyling.setControlVisibility(btnEdit, false);
                UICustomizationandStyling.setControlVisibility(btnSkip, false);
                UICustomizationandStyling.setControlVisibility(btnScreenBack, true);
                UICustomizationandStyling.setControlVisibility(btnNext, true);
            }
            if (APP_TYPE.ANSC == m_objParent.ActiveApplication && EDIT_TYPE.REMOVE != Factory.ConfigurationEditType
                && EDIT_TYPE.REPLACE != Factory.ConfigurationEditType
                )
            {
                // For the ANSC application, the Edit caption goes back to its default. Remove and
                // replace runs keep whatever caption Edit already has.
                btnEdit.Text = Factory.GlobalString.GetI18NString("STR_EDIT");
            }
        }

        /// <summary>
        /// To enable send button based on screen IDs
        /// </summary>
        private void EnableSend(String strBtnName)
        {
            // Send is enabled, Accept and Edit are disabled, and the child screen becomes
            // editable. Whether Skip and Back are enabled depends on the route and on the button
            // name passed in.
            btnSkip.Text = Factory.GlobalString.GetI18NString("STR_SKIP");
            UICustomizationandStyling.setControlState(btnAccept, false);
            UICustomizationandStyling.setControlState(btnEdit, false);
            UICustomizationandStyling.setControlState(btnSend, true);
            IScreens objCurScreen = splitWizardPanel.Panel1.Controls[0] as IScreens;
            if (null != objCurScreen)
            {
                objCurScreen.EnableEdit(true);
            }
            //Enable screeen back button for screens from edit config
            if (CONFIG_OPTIONS.EDIT_CHANNEL == Factory.ConfigurationOption
                || CONFIG_OPTIONS.SYS_SETUP_INIT_BACK == Factory.ConfigurationOption
                || Factory.IsNavigatedFromConsolidatedScreen)
            {
                // Edit-channel, init-back and consolidated-screen runs enable Back through
                // EnableBack, whatever the button name is.
                EnableBack();
            }
            else if (Factory.GlobalString.GetI18NString("STR_EDIT") == strBtnName)
            {
                //Screen back and skip enabled to allow initial configure by just pressing info buttons
                UICustomizationandStyling.setControlState(btnSkip, true);
                // The name is compared to the localized Edit caption; a match enables both Skip
                // and Back.
                UICustomizationandStyling.setControlState(btnScreenBack, true);
            }
            else if (Factory.GlobalString.GetI18NString("STR_NEXT") == strBtnName)
            {
                    // A match with the localized Next caption enables only Back.
                    UICustomizationandStyling.setControlState(btnScreenBack, true);
                }
        }

        /// <summary>
        /// To unload the module/channel highlighted when in configuration process and
        /// enables tree-view and menu
        /// </summary>
        private void EnableScreen()
        {
            //Reset previous configuration settings (Configuration is done/aborted in the middle)
            m_cintScreenCount = 0;
            // Together with the total above, the step counter, the furthest-step mark and the
            // saved read identifier return to zero. The next run's first loadNextScreen then
            // starts at step 1 and restores nothing.
            m_intCurScreen = 0;
            m_intLastConfigured = 0;
            m_bytPrevReadObjectIdentifier = 0;
            // The screen ID label goes back to the stored system setup ID, and the range-change
            // and mismatch flags are cleared for the next run.
            lblScreenID.Text = "Screen ID: " + m_strScreenID;
            Factory.RangeChanged = false;
            Factory.MisMatchReceived = false;
            //All modules are configured
            //activate enquiry screen and menus.
            //Activate acquire configure menu
            //Disable Change Configure menu
            EnableBasedOnAccessLevel();//Enable based on values in property file
            // EnableLayout reopens the tree and home button and hides the wizard buttons, after
            // the access-level rules are applied.
            EnableLayout();
            // With no tree nodes, the no-devices message is shown and the menu is left as it is.
            if (tvwModuleTree.Nodes.Count > 0)
            {
                menuOptions.Enabled = true;

            }
            else
            {
                UICustomizationandStyling.FlashMessage(m_objParent, Factory.GlobalString.GetI18NString("MSG_NO_DEVICES"),
                   Factory.GlobalString.GetI18NString("MSG_CAPTION"),
                   MessageBoxButtons.OK, MessageBoxIcon.Asterisk, m_objParent);
            }
            if (null != tvwModuleTree.SelectedNode)
            {
                // The test comes down to: a channel node, or a module node outside a remove run,
                // and in both cases not a view-channel option. Channel nodes move the selection to
                // their parent module, and module nodes are highlighted.
                if (((null == tvwModuleTree.SelectedNode.Parent && Factory.ConfigurationEditType != EDIT_TYPE.REMOVE) ||
                    null != tvwModuleTree.SelectedNode.Parent)
                    && CONFIG_OPTIONS.VIEW_CHANNEL != Factory.ConfigurationOption)
                {
                    //Disable point configured and set a Flag at module screens to enable Point Configured check box.
                    if (null != tvwModuleTree.SelectedNode.Parent)//channels
                    {
                        tvwModuleTree.Refresh();
                        //Moving the tree to the parent channel node, and set as selected node
                        //So that user can find the channel configured in the tree.
                        tvwModuleTree.SelectedNode = tvwModuleTree.SelectedNode.Parent;
                    }
                    else
                    {
                        tvwModuleTree.SelectedNode.BackColor = Color.FromKnownColor(KnownColor.Highlight);
                        tvwModuleTree.SelectedNode.ForeColor = Color.FromKnownColor(KnownColor.HighlightText);
                    }
                    //If the channel/module is removed/replace then the delete command should be queued again to delete the next channel/module
                    if (EDIT_TYPE.REMOVE == Factory.ConfigurationEditType )
                    {
                        // The edit type and option are reset before BLANK_CHANNEL is sent, so a
                        // later pass through this method no longer takes the remove branch.
                        Factory.ConfigurationEditType = EDIT_TYPE.NONE;
                        Factory.ConfigurationOption = CONFIG_OPTIONS.BLANK_CHANNEL;
                        Factory.TwaProhiited = false;
                        Factory.CurrentCommand = LinkCommandType.BLANK_CHANNEL;
                        Factory.ApplicationType = APP_TYPE.ANSC;
                        SendCommand(Factory.CurrentCommand);
                    }
                    else if (false == tvwModuleTree.SelectedNode.Text.Contains("--"))//bug - 66308
                    {
                        // Otherwise the module is asked to go back to RUN, except when the node
                        // text contains "--".
                        SendRequestToChangeState(ModuleState.RUN);
                    }
                    menuOptions.Enabled = false;
                }
                else if ((null == tvwModuleTree.SelectedNode.Parent)
                && (EDIT_TYPE.REMOVE == Factory.ConfigurationEditType))
                {
                    // A module node in a remove run is highlighted and sent BLANK_CHANNEL, without
                    // the resets used in the channel branch.
                    tvwModuleTree.SelectedNode.BackColor = Color.FromKnownColor(KnownColor.Highlight);
                    tvwModuleTree.SelectedNode.ForeColor = Color.FromKnownColor(KnownColor.HighlightText);
                    menuOptions.Enabled = false;
                    SendCommand(LinkCommandType.BLANK_CHANNEL);
                }
                else
                {
                    // In the remaining case, for example a view-channel option, the selection
                    // colours are cleared and the node is deselected.
                    tvwModuleTree.SelectedNode.BackColor = tvwModuleTree.BackColor;
                    tvwModuleTree.SelectedNode.ForeColor = tvwModuleTree.ForeColor;
                    tvwModuleTree.SelectedNode = null;
                    tvwModuleTree.Refresh();
                    if (!string.IsNullOrEmpty(strLastSelectedNodeKey))
                    {
                        // The last selected node is found by key at every tree level, and its
                        // parent is expanded so it is visible. The key is used once and then
                        // cleared; with no key, the menu is disabled.
                        TreeNode[] treeNode = tvwModuleTree.Nodes.Find(strLastSelectedNodeKey, true);
                        if (treeNode.Length > 0)
                        {
                            if (treeNode[0].Parent != null)
                            {
                                treeNode[0].Parent.Expand();
                            }
                            tvwModuleTree.SelectedNode = treeNode[0];
                        }
                        strLastSelectedNodeKey = string.Empty;
                    }
                    else
                    {
                        menuOptions.Enabled = false;
                    }
                }
            }
            // Every path ends with the parent's current screen set back to system setup.
            m_objParent.eCurScreen = SCREENS.SYS_SETUP;
            tvwModuleTree.Refresh();
        }


        /// <summary>
        /// To enable the initial layout based on above-defined functions
        /// </summary>
        private void EnableLayout()
        {
            // Restores the non-wizard layout: the tree and home button are enabled, the wizard
            // buttons are hidden, the first setup panel is shown and the second collapsed, the
            // system setup caption is set, the node info is cleared and hidden, and the screen
            // holder's first panel is collapsed.
            UICustomizationandStyling.setControlState(tvwModuleTree, true);
            UICustomizationandStyling.setControlState(btnHome, true);
            UICustomizationandStyling.setControlVisibility(grpButtons, false);
            splitSystemSetupScreen.Panel1Collapsed = false;
            splitSystemSetupScreen.Panel2Collapsed = true;
            lblSySettingsCaption.Text = Factory.GlobalString.GetI18NString("STR_SYSTEM_SETUP");
            lblNodeInfo.Text = String.Empty;
            UICustomizationandStyling.setControlVisibility(lblNodeInfo, false);
            splitScreenHolder.Panel1Collapsed = true;
        }

        #endregion
    }
}
