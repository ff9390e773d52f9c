/*
 * Drives the wizard's Send, Accept and Next buttons for the system setup control, and supplies two
 * read-only verification screens shown before a module or a channel is removed. The button
 * handlers ask the screen hosted first in splitWizardPanel.Panel1 to stage its values in
 * Factory.queueRequest through SendAllParameters or FillQueue. They then set
 * Factory.CurrentCommand, Factory.ApplicationType and, for confirmations, Factory.ChannelIDConfirm
 * before calling SendCommand. The verification screens work the other way: they drain the shared
 * queue into labels, then enqueue identifiers parsed back from those labels. Because
 * Factory.queueRequest is one shared queue, each screen depends on what the previous step left in
 * it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Link.Cob.LinkInterfaces;

namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    public partial class SystemSetupScreen : UserControl, IWizard, IScreens
    {
        #region Delegates
        /// <summary>
        /// Delegate to populate modules
        /// </summary>
        private delegate void delePopulateModules();
        #endregion Delegates

        #region Button Handlers
        /// <summary>Common Send button click handler.</summary>
        /// <param name="sender">
        /// The object calling this method.
        /// </param>
        private void OnSendClick(object sender)
        {
            // The clicked button is remembered so the failure path can re-enable sending using its
            // text.
            btnActive = sender as Button;
            bool blnSend = false;

            // Every screen except MODULE_ID marks the setup as configured before sending. The else
            // branch below clears the flag again if staging fails.
            if (SCREENS.MODULE_ID != m_objParent.eCurScreen)
            {
                m_blnConfigured = true;
            }

            // Buttons are disabled and the page is locked before staging. The else branch undoes
            // both if the page refuses to send.
            disableButtons();

            // The active page must be the first control in Panel1 and must implement IScreens.
            // Otherwise the as-cast gives null and the EnableEdit call below throws
            // NullReferenceException.
            IScreens objActiveScreen = splitWizardPanel.Panel1.Controls[0] as IScreens;
            objActiveScreen.EnableEdit(false);

            // Input and output editing stage values with FillQueue, and every other edit type uses
            // SendAllParameters. The returned flag alone decides whether a command goes out.
            if (EDIT_TYPE.EDIT_INPUT == Factory.ConfigurationEditType ||
                EDIT_TYPE.EDIT_OUTPUT == Factory.ConfigurationEditType)
            {
                blnSend = objActiveScreen.FillQueue();
            }
            else
            {
                blnSend = objActiveScreen.SendAllParameters();
            }

            if (blnSend)
            {
                // The command chosen by GetSendCommandType is stored on Factory, and that same
                // value is passed to SendCommand, so both always agree.
                Factory.CurrentCommand = GetSendCommandType();
                Factory.ApplicationType = APP_TYPE.ANSC;
                SendCommand(Factory.CurrentCommand);
            }
            else
            {
                // Failure path: the configured flag is cleared, the page becomes editable again
                // and sending is re-enabled for the clicked button.
                m_blnConfigured = false;
                objActiveScreen.EnableEdit(true);
                EnableSend(btnActive.Text);
            }
        }

        /// <summary>
        /// Populate the discard button for screens
        /// </summary>
        private void PopulateDiscardButton()
        {
            // Only these five screens get btnSkip relabelled as Discard and shown enabled: summary
            // channel, channel ID, module ID, module params and PSU params. On any other screen
            // btnSkip keeps whatever text and state it already had.
            if ((SCREENS.SUMMARY_CHANNEL == m_objParent.eCurScreen) || (SCREENS.CHANNEL_ID == m_objParent.eCurScreen) ||
                SCREENS.MODULE_ID == m_objParent.eCurScreen || SCREENS.MODULE_PARAMS == m_objParent.eCurScreen || SCREENS.PSU_PARAMS == m_objParent.eCurScreen)
            {
                btnSkip.Text = Factory.GlobalString.GetI18NString("STR_DISCARD");

                // Show the discard button as the first wizard in editing mode
                UICustomizationandStyling.setControlVisibility(btnSkip, true);
                UICustomizationandStyling.setControlState(btnSkip, true);
            }
        }
        /// <summary>
        /// Handles Edit and Discard button for Editing mode
        /// </summary>
        /// <param name="blnValue">True/False values to enable/disable the buttons</param>
        public void HandleEditDiscardButtons(bool blnValue)
        {
            // The Discard label is applied in both cases. True shows and enables both Discard and
            // Edit. False only disables Edit and leaves Discard in its previous state. Back is
            // hidden either way.
            btnSkip.Text = Factory.GlobalString.GetI18NString("STR_DISCARD");
            if (blnValue)
            {
                UICustomizationandStyling.setControlVisibility(btnSkip, true);
                UICustomizationandStyling.setControlState(btnSkip, true);
                UICustomizationandStyling.setControlVisibility(btnEdit, true);
                UICustomizationandStyling.setControlState(btnEdit, true);
            }
            else
            {
                UICustomizationandStyling.setControlState(btnEdit, false);
            }
            UICustomizationandStyling.setControlVisibility(btnScreenBack, false);
        }

        /// <summary>Common Accept button click handler.</summary>
        /// <param name="sender">
        /// The object calling this method.
        /// </param>
        private void OnAccept(object sender)
        {
            // Channel ID and module ID screens send their own confirm commands. Summary channel
            // and module params send the channel-params confirm. Every other screen is routed by
            // the parent's Function for remove or replace, and may then load the next screen.
            btnActive = sender as Button;
            //To send channel ID confirm message
            if (m_objParent.eCurScreen == SCREENS.CHANNEL_ID)
            {
                Factory.CurrentCommand = LinkCommandType.CHANNEL_ID_CONFIRM;
                // The numeric value of ConfirmType.Accept is stored as a byte on Factory before
                // the command is sent.
                Factory.ChannelIDConfirm = Convert.ToByte(ConfirmType.Accept);
                Factory.ApplicationType = APP_TYPE.ANSC;
                SendCommand(Factory.CurrentCommand);
            }
            else if (m_objParent.eCurScreen == SCREENS.MODULE_ID)
            {
                //To send module ID confirm message
                Factory.CurrentCommand = LinkCommandType.MODULE_ID_CONFIRM;
                // The module confirmation writes its accept value into the same
                // Factory.ChannelIDConfirm property used for the channel confirmation.
                Factory.ChannelIDConfirm = Convert.ToByte(ConfirmType.Accept);
                Factory.ApplicationType = APP_TYPE.ANSC;
                SendCommand(Factory.CurrentCommand);
            }
            else if (m_objParent.eCurScreen == SCREENS.SUMMARY_CHANNEL || m_objParent.eCurScreen == SCREENS.MODULE_PARAMS)
            {
                SendChannelParamsConfirmCommand();
            }
            else
            {
                #region Remove/Replace Module
                // Removal sends only if the active page stages its values successfully. A false
                // result sends nothing and shows no message.
                if (EDIT_TYPE.REMOVE == m_objParent.Function)
                {
                    //REMOVE MODULE
                    IScreens objActiveRemoveScreen = splitWizardPanel.Panel1.Controls[0] as IScreens;
                    bool blnSent = objActiveRemoveScreen.SendAllParameters();
                    if (blnSent)
                    {
                        Factory.CurrentCommand = GetSendCommandType();
                        Factory.ApplicationType = APP_TYPE.ANSC;
                        SendCommand(Factory.CurrentCommand);
                    }
                }
                else if (EDIT_TYPE.REPLACE == m_objParent.Function)
                {
                    // Replacement needs a Yes in the warning dialog before anything is staged.
                    // Answering No sends nothing, and the code below still runs.
                    DialogResult dlgRes = UICustomizationandStyling.FlashMessage(m_objParent, Factory.GlobalString.GetI18NString("MSG_REPLACE_MODULE_VERIFY"),
                       Factory.GlobalString.GetI18NString("MSG_CAPTION"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning, m_objParent);
                    if (DialogResult.Yes == dlgRes)
                    {
                        // Check Active Screen and Send
                        IScreens objActiveReplaceScreen = splitWizardPanel.Panel1.Controls[0] as IScreens;
                        bool blnSent = objActiveReplaceScreen.SendAllParameters();
                        if (blnSent)
                        {
                            Factory.CurrentCommand = GetSendCommandType();
                            Factory.ApplicationType = APP_TYPE.ANSC;
                            SendCommand(Factory.CurrentCommand);
                        }
                    }
                }
                #endregion
                else if (m_objParent.eCurScreen == SCREENS.PSU_PARAMS)
                {
                    // PSU params is reached here only when Function is neither REMOVE nor REPLACE,
                    // and then sends the channel-params confirm.
                    SendChannelParamsConfirmCommand();
                }
                else
                {
                    // Unload previous screen
                    UnloadScreen();
                }
                // The reject counter is reset after every branch that reaches this point, whether
                // or not a command was sent.
                m_cintReject = 0;
                // Loading the next screen is skipped for remove and replace edit types on Factory,
                // and for basic configuration, summary channel and PSU params. This test reads
                // Factory.ConfigurationEditType, while the branches above read
                // m_objParent.Function.
                if (EDIT_TYPE.REMOVE != Factory.ConfigurationEditType && EDIT_TYPE.REPLACE != Factory.ConfigurationEditType &&
                    SCREENS.BASIC_CONFIGURATION != m_objParent.eCurScreen && (SCREENS.SUMMARY_CHANNEL != m_objParent.eCurScreen && SCREENS.PSU_PARAMS != m_objParent.eCurScreen))
                {
                    loadNextScreen();
                }
            }         
        }

        /// <summary>
        /// Next button Click handler
        /// </summary> 
        private void btnNext_Click(object sender, EventArgs e)
        {
            // Only clicks from a Button are handled. A hidden Next button ignores the call.
            btnActive = sender as Button;
            if (btnActive != null)
            {
                if (!btnActive.Visible)
                {
                    return;
                }
                bool blnSend = false;
                // On the CNE screen with no alarm chosen, the warning is shown and the method
                // returns before any button is disabled or anything is staged.
                if (SCREENS.CNE == m_objParent.eCurScreen && Factory.AtleastOneAlarmSelectedError)
                {
                    UICustomizationandStyling.FlashMessage(m_objParent, Factory.GlobalString.GetI18NString("MSG_PLEASE_SELECT_ATLEAST_ONE_ALARM"),
                        Factory.GlobalString.GetI18NString("MSG_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Warning, m_objParent);
                    return;
                }

                // Buttons are disabled and the page is locked, as in the Send handler. Each early
                // return below re-enables editing itself.
                disableButtons();
                IScreens objActiveScreen = splitWizardPanel.Panel1.Controls[0] as IScreens;
                objActiveScreen.EnableEdit(false);

                // Basic configuration must pass both staging calls. FillQueue runs only after
                // SendAllParameters has returned true, and its result replaces the flag. Other
                // screens use SendAllParameters alone.
                if (SCREENS.BASIC_CONFIGURATION == m_objParent.eCurScreen)
                {
                    blnSend = objActiveScreen.SendAllParameters();
                    if (blnSend)
                    {
                        blnSend = objActiveScreen.FillQueue();
                    }
                }
                else
                {
                    blnSend = objActiveScreen.SendAllParameters();
                }

                if (blnSend)
                {
                    // Channel details are updated only after the channel params page has staged
                    // successfully, and before any warning dialog.
                    if (m_objParent.eCurScreen == SCREENS.CHANNEL_PARAMS)
                    {
                        UpdateChannelDetails();
                    }
                    // dlgRes starts as No so the sensor check near the end loads the next screen
                    // only when the sensor prompt in this call was answered Yes.
                    DialogResult dlgRes = DialogResult.No;
                    // On CNE with no channel selected, No returns with editing and Back re-enabled
                    // and nothing unloaded. Yes clears the Factory flag so this warning is not
                    // shown again.
                    if (SCREENS.CNE == m_objParent.eCurScreen && Factory.IsCnEChannelNotSelected)
                    {
                        DialogResult dlgResNext = UICustomizationandStyling.FlashMessage(m_objParent, Factory.GlobalString.GetI18NString("MSG_ROM_ACTIVATION_WARNING"),
                                            Factory.GlobalString.GetI18NString("MSG_CAPTION"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning, m_objParent);
                        if (dlgResNext == DialogResult.No)
                        {
                            objActiveScreen.EnableEdit(true);
                            EnableBack();
                            return;
                        }
                        else
                        {
                            Factory.IsCnEChannelNotSelected = false;
                        }
                    }
                    // The remote-group warning applies only on the ack, inhibit and reset screens.
                    // Yes leaves the Factory flag set, so the warning can appear again on the next
                    // of these screens. No returns as in the CNE case.
                    if (Factory.IsRemoteGroupChannelNotSelected)
                    {
                        if (SCREENS.REMOTE_ACK == m_objParent.eCurScreen || SCREENS.REMOTE_INHIBIT == m_objParent.eCurScreen ||
                            SCREENS.REMOTE_RESET == m_objParent.eCurScreen)
                        {
                            DialogResult rmtGrpResNext = UICustomizationandStyling.FlashMessage(m_objParent, Factory.GlobalString.GetI18NString("MSG_REMOTEGROUP_MEMBER_WARNING"),
                                            Factory.GlobalString.GetI18NString("MSG_CAPTION"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning, m_objParent);
                            if (rmtGrpResNext == DialogResult.No)
                            {
                                objActiveScreen.EnableEdit(true);
                                EnableBack();
                                return;
                            }
                        }
                    }
                    // Basic configuration unloads the current screen and loads the next one
                    // straight away.
                    if (SCREENS.BASIC_CONFIGURATION == m_objParent.eCurScreen)
                    {
                        // Unload previous screen
                        UnloadScreen();
                        loadNextScreen();
                    }
                    else if (SCREENS.SENSOR_PARAMS == m_objParent.eCurScreen && !Factory.IsSensorSettingsWarningMessageDisplayed &&
                        !Factory.IsNavigatedFromConsolidatedScreen)
                    {
                        // The sensor prompt is shown at most once per Factory flag, and never when
                        // arriving from the consolidated screen. Yes records that it was shown and
                        // unloads the page. No restores editing and sending and returns.
                        dlgRes = UICustomizationandStyling.FlashMessage(m_objParent, Factory.GlobalString.GetI18NString("MSG_ACCEPT_SENSOR_PARAM_SETTINGS"),
                            Factory.GlobalString.GetI18NString("MSG_CAPTION"), MessageBoxButtons.YesNo, MessageBoxIcon.Information, m_objParent);
                        if (dlgRes == DialogResult.Yes)
                        {
                            Factory.IsSensorSettingsWarningMessageDisplayed = true;
                            UnloadScreen();
                        }
                        else
                        {
                            objActiveScreen.EnableEdit(true);
                            EnableSend(btnActive.Text);
                            return;
                        }
                    }
                    else 
                    {
                        // Unload previous screen
                        UnloadScreen();
                    }
                    // Remove and replace edit types, basic configuration and summary channel do
                    // not load a next screen here.
                    if (EDIT_TYPE.REMOVE != Factory.ConfigurationEditType && EDIT_TYPE.REPLACE != Factory.ConfigurationEditType &&
                        SCREENS.BASIC_CONFIGURATION != m_objParent.eCurScreen && SCREENS.SUMMARY_CHANNEL != m_objParent.eCurScreen)
                    {
                        // Answering Yes at the sensor prompt sets
                        // IsSensorSettingsWarningMessageDisplayed, so this test then fails and the
                        // else branch loads the next screen. The inner check on dlgRes loads only
                        // when this case is reached with a Yes answer.
                        if (SCREENS.SENSOR_PARAMS == m_objParent.eCurScreen && Factory.ConfigurationEditType == EDIT_TYPE.SYS_SETUP_INPUT &&
                            CONFIG_OPTIONS.SYS_SETUP_INIT_BACK != Factory.ConfigurationOption && !Factory.IsSensorSettingsWarningMessageDisplayed &&
                            !Factory.IsNavigatedFromConsolidatedScreen)
                        {
                            if (dlgRes == DialogResult.Yes)
                            {
                                loadNextScreen();
                            }
                        }
                        else
                        {
                            loadNextScreen();
                        }
                    }
                }
                else
                {
                    // Staging failed: the configured flag is cleared, the page becomes editable
                    // again and sending is re-enabled for the clicked button.
                    m_blnConfigured = false;
                    objActiveScreen.EnableEdit(true);
                    EnableSend(btnActive.Text);
                }
            }
        }
        /// <summary>
        /// Removes up to eight entries from Factory.ParamIdValueList: the six OBROM parameters and
        /// the module main software major and minor versions. Each is removed only if Find returns
        /// it, so absent entries are skipped. An exception stops the remaining removals, keeps
        /// those already made, and is traced and logged rather than rethrown.
        /// </summary>
        private void ClearROMDataIfNoChannelsSelected()
        {
            try
            {
                ParameterValueSet objParamValueSet = null;
                // Entries are looked up by the parameter id cast to byte.
                objParamValueSet = Factory.ParamIdValueList.Find((byte)PARAMETER_ID.OBROM_APP_OPTION);
                if (objParamValueSet != null)
                {
                    Factory.ParamIdValueList.Remove(objParamValueSet);
                    objParamValueSet = null;
                }
                objParamValueSet = Factory.ParamIdValueList.Find((byte)PARAMETER_ID.OBROM_CONFIG);
                if (objParamValueSet != null)
                {
                    Factory.ParamIdValueList.Remove(objParamValueSet);
                    objParamValueSet = null;
                }
                objParamValueSet = Factory.ParamIdValueList.Find((byte)PARAMETER_ID.OBROM_TYPE_CHECK);
                if (objParamValueSet != null)
                {
                    Factory.ParamIdValueList.Remove(objParamValueSet);
                    objParamValueSet = null;
                }
                objParamValueSet = Factory.ParamIdValueList.Find((byte)PARAMETER_ID.OBROM_TIMESTAMP_PARAM_CHECK);
                if (objParamValueSet != null)
                {
                    Factory.ParamIdValueList.Remove(objParamValueSet);
                    objParamValueSet = null;
                }
                objParamValueSet = Factory.ParamIdValueList.Find((byte)PARAMETER_ID.OBROM_REQUESTOR_PARAM_CHECK);
                if (objParamValueSet != null)
                {
                    Factory.ParamIdValueList.Remove(objParamValueSet);
                    objParamValueSet = null;
                }
                objParamValueSet = Factory.ParamIdValueList.Find((byte)PARAMETER_ID.OBROM_REQUEST_ID_CHECK);
                if (objParamValueSet != null)
                {
                    Factory.ParamIdValueList.Remove(objParamValueSet);
                    objParamValueSet = null;
                }

                objParamValueSet = Factory.ParamIdValueList.Find((byte)(byte)PARAMETER_ID.MODULE_MAIN_SW_MAJOR_VERSION);
                if (objParamValueSet != null)
                {
                    Factory.ParamIdValueList.Remove(objParamValueSet);
                    objParamValueSet = null;
                }
                objParamValueSet = Factory.ParamIdValueList.Find((byte)(byte)PARAMETER_ID.MODULE_MAIN_SW_MINOR_VERSION);
                if (objParamValueSet != null)
                {
                    Factory.ParamIdValueList.Remove(objParamValueSet);
                    objParamValueSet = null;
                }
            }
            catch (Exception exp)
            {
                // The exception goes to the trace output and the error log, and its inner
                // exception is logged separately.
                System.Diagnostics.Trace.WriteLine(exp);
                LogUtility.LogError(exp);
                LogUtility.LogError(exp.InnerException);
            }
        }
        #endregion Button Handlers

        #region Communication
        /// <summary>
        /// confirm to change the channel active status and send
        /// </summary>
        private void SendChannelParamsConfirmCommand()
        {
            // Same sequence as the other confirmations: the command, the accept byte and the
            // application type are set on Factory, and then the command is sent.
            Factory.CurrentCommand = LinkCommandType.CHANNEL_PARAMS_CONFIRM;
            Factory.ChannelIDConfirm = Convert.ToByte(ConfirmType.Accept);
            Factory.ApplicationType = APP_TYPE.ANSC;
            SendCommand(Factory.CurrentCommand);
        }
        #endregion Communication

        /// <summary>
        /// Performs the next event
        /// </summary>
        private void NextClicked()
        {
            // Both staging calls always run on the active page, and blnSend ends up holding the
            // value FillQueue returns.
            bool blnSend = false;
            IScreens objActiveScreen = splitWizardPanel.Panel1.Controls[0] as IScreens;
            blnSend = objActiveScreen.SendAllParameters();
            blnSend = objActiveScreen.FillQueue();
            if (blnSend)
            {
                // Check to see if it is Basic Configuration
                BasicConfiguration objBasic = objActiveScreen as BasicConfiguration;
                if (objBasic != null)
                {
                    objBasic.SentAll = true;
                }

                Factory.CurrentCommand = GetSendCommandType();
                Factory.ApplicationType = APP_TYPE.ANSC;
                SendCommand(Factory.CurrentCommand);
            }
        }
    }

    /// <summary>
    /// Screen to verify removal of the module
    /// </summary>
    public class ModuleVerificationScreen : UserControl, IScreens, IVerification
    {
        #region Fields
        private LINKPresentationMgr m_objParent = null;
        /// <summary>
        /// Positions of the type and UDID parts after splitting on
        /// LINKPCConfigConstants.NODE_SEPARATORS. They match the UDID-then-type order in which
        /// initScreen joins the two labels.
        /// </summary>
        private int intTypePos = 1;
        private int intUDIDPos = 0;
        #endregion Fields

        #region Component Designer generated code
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblModuleType;
        private System.Windows.Forms.Label lblModuleUDID;
        private System.Windows.Forms.Label lblModuleID;
        private System.Windows.Forms.Label lblConfirm;
        private System.Windows.Forms.Label lblRemModulID;
        private System.Windows.Forms.Label lblRemModulUDID;
        private System.Windows.Forms.Label lblRemModulType;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each label's layout and text come from the resource file under the control's name, and
        /// the control's own settings come from "$this".
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModuleVerificationScreen));
            this.lblModuleType = new System.Windows.Forms.Label();
            this.lblModuleUDID = new System.Windows.Forms.Label();
            this.lblModuleID = new System.Windows.Forms.Label();
            this.lblConfirm = new System.Windows.Forms.Label();
            this.lblRemModulID = new System.Windows.Forms.Label();
            this.lblRemModulUDID = new System.Windows.Forms.Label();
            this.lblRemModulType = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblModuleType
            // 
            resources.ApplyResources(this.lblModuleType, "lblModuleType");
            this.lblModuleType.Name = "lblModuleType";
            // 
            // lblModuleUDID
            // 
            resources.ApplyResources(this.lblModuleUDID, "lblModuleUDID");
            this.lblModuleUDID.Name = "lblModuleUDID";
            // 
            // lblModuleID
            // 
            resources.ApplyResources(this.lblModuleID, "lblModuleID");
            this.lblModuleID.Name = "lblModuleID";
            // 
            // lblConfirm
            // 
            resources.ApplyResources(this.lblConfirm, "lblConfirm");
            this.lblConfirm.Name = "lblConfirm";
            // 
            // lblRemModulID
            // 
            resources.ApplyResources(this.lblRemModulID, "lblRemModulID");
            this.lblRemModulID.Name = "lblRemModulID";
            // 
            // lblRemModulUDID
            // 
            resources.ApplyResources(this.lblRemModulUDID, "lblRemModulUDID");
            this.lblRemModulUDID.Name = "lblRemModulUDID";
            // 
            // lblRemModulType
            // 
            resources.ApplyResources(this.lblRemModulType, "lblRemModulType");
            this.lblRemModulType.Name = "lblRemModulType";
            // 
            // ModuleVerificationScreen
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lblRemModulType);
            this.Controls.Add(this.lblRemModulUDID);
            this.Controls.Add(this.lblRemModulID);
            this.Controls.Add(this.lblConfirm);
            this.Controls.Add(this.lblModuleType);
            this.Controls.Add(this.lblModuleUDID);
            this.Controls.Add(this.lblModuleID);
            this.Name = "ModuleVerificationScreen";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// Construction reads Factory.queueRequest, so the module values must already be queued.
        /// True hides the module ID labels.
        /// </summary>
        public ModuleVerificationScreen(bool blnNew)
        {
            InitializeComponent();
            initScreen(blnNew);
        }
        /// <summary>
        /// Specific Constructor to set the screen to editing mode
        /// </summary>
        /// <param name="eFunction">Configuration Editing type</param>
        public ModuleVerificationScreen(EDIT_TYPE eFunction)
        {
            // The module ID stays visible here. For REMOVE the confirmation text includes the
            // module ID label. The confirmation label is made visible for every edit type.
            InitializeComponent();
            initScreen(false);
            if (EDIT_TYPE.REMOVE == eFunction)
            {
                lblConfirm.Text = Factory.GlobalString.GetI18NString("MSG_REMOVE_MODULE_VERIFY") + " " + lblRemModulID.Text + Factory.GlobalString.GetI18NString("MSG_QUESTION");
            }
            UICustomizationandStyling.setControlVisibility(lblConfirm, true);
        }

        /// <summary>
        /// Sets the module values in the ModuleVerification Screen
        /// </summary> 
        /// <param name="blnNew">True if setup is done for the first time</param>
        private void initScreen(bool blnNew)
        {
            // Drains the whole shared queue, keeping module ID, type and UDID and dropping every
            // other entry. It then re-enqueues UDID and type through setChannelInfo, so afterwards
            // the queue holds exactly those two entries.
            lblModuleID.Text = Factory.GlobalString.GetI18NString("STR_MODULE_ID");
            lblModuleType.Text = Factory.GlobalString.GetI18NString("STR_MODULE_TYPE");
            lblModuleUDID.Text = Factory.GlobalString.GetI18NString("STR_MODULE_UDID");

            ParameterValueSet objListItem;
            while (0 < Factory.queueRequest.Count)
            {
                objListItem = Factory.queueRequest.Dequeue();
                switch (objListItem.eParam)
                {
                    case PARAMETER_ID.MODULE_ID:
                        lblRemModulID.Text = objListItem.objValue.ToString();
                        break;
                    case PARAMETER_ID.MODULE_TYPE:
                        lblRemModulType.Text = objListItem.objValue.ToString();
                        break;
                    case PARAMETER_ID.MODULE_UDID:
                        lblRemModulUDID.Text = objListItem.objValue.ToString();
                        break;
                }
            }
            // Joined with " - " so setChannelInfo can split the UDID and type apart again.
            string strChannelInfo = lblRemModulUDID.Text + " - " + lblRemModulType.Text;
            setChannelInfo(strChannelInfo);

            if (blnNew)
            {
                UICustomizationandStyling.setControlVisibility(lblModuleID, false);
                UICustomizationandStyling.setControlVisibility(lblRemModulID, false);
            }
        }
        /// <summary>
        /// Assigns the parent
        /// </summary>
        /// <param name="objMyParent" type="LINKPresentationMgr">
        ///     <para>
        /// Reference to the parent i.e. Link Presentation Mgr
        /// </para>
        /// </param>
        internal void assignParent(LINKPresentationMgr objMyParent)
        {
            m_objParent = objMyParent;
        }

        #region IVerification Members
        /// <summary>Signifies a verification screen.</summary>       
        public bool isVerification()
        {
            return true;
        }
        #endregion IVerification Members
        #region IVerification Members
        /// <summary>
        /// set the channel information to be displayed on verification screen</summary>
        /// <param name="strChannelInfo">
        ///     <para>UDID - Type</para>
        /// </param>
        public void setChannelInfo(string strChannelInfo)
        {
            // Expects at least two parts after the split. Fewer parts make strVals[intTypePos]
            // throw IndexOutOfRangeException.
            string[] strVals = strChannelInfo.Split(LINKPCConfigConstants.NODE_SEPARATORS, StringSplitOptions.None);
            Factory.queueRequest.Enqueue(new ParameterValueSet(PARAMETER_ID.MODULE_UDID, strVals[intUDIDPos]));
            Factory.queueRequest.Enqueue(new ParameterValueSet(PARAMETER_ID.MODULE_TYPE, strVals[intTypePos]));
        }
        #endregion IVerification Members

        #region IScreens Members

        /// <summary>
        /// Stages nothing and always reports success.
        /// </summary>
        public bool FillQueue()
        {
            return true;
        }

        /// <summary>
        /// Shows the removal success message with the module ID label. Nothing is shown when the
        /// control has no parent form.
        /// </summary>
        public void ReadQueue()
        {
            Form objParent = this.ParentForm;
            if (null != objParent)
            {
                UICustomizationandStyling.FlashMessage(objParent, Factory.GlobalString.GetI18NString("STR_MODULE") + " " + lblRemModulID.Text + " " + Factory.GlobalString.GetI18NString("MSG_REMOVE_MODULE_SUCCESS"),
                  Factory.GlobalString.GetI18NString("MSG_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Information, objParent);
            }
        }

        public void RefreshScreen() 
        {
        }

        /// <summary>
        /// Event for Disable 
        /// </summary>
        public event DisableSendEventHandler SendStatusEvent
        {
            // Handlers are accepted and discarded, so subscribers to these events are never
            // called.
            add { }
            remove { }
        }

        /// <summary>
        /// Event used for NextScreen
        /// </summary>
        public event NextScreenEventHandler LoadNextScreenEvent
        {
            add { }
            remove { }
        }

        /// <summary>
        /// Event for Back
        /// </summary>
        public event PreviousScreenEventHandler LoadPrevScreenEvent
        {
            add { }
            remove { }
        }

        /// <summary>
        /// Enables Edit
        /// </summary>
        public void EnableEdit(bool blnEnable)
        {
        }

        /// <summary>
        /// Clears the shared queue first, so only the UDID, then the module ID, are sent. Both are
        /// flagged and it always returns true.
        /// </summary>
        public bool SendAllParameters()
        {
            Factory.queueRequest.Clear();
            Factory.queueRequest.Enqueue(new ParameterValueSet()
            {
                eParam = PARAMETER_ID.MODULE_UDID,
                objValue = UICustomizationandStyling.GetModuleUDID(lblRemModulUDID.Text),
                blnFlag = true
            });
            Factory.queueRequest.Enqueue(new ParameterValueSet()
            {
                eParam = PARAMETER_ID.MODULE_ID,
                objValue = GetModuleID(lblRemModulID.Text),
                blnFlag = true
            });
            return true;
        }

        /// <summary>
        /// Get the Module ID
        /// </summary>
        /// <param name="strModuleID">Module ID string</param>
        /// <returns>Zero if Module id is NONE or else value of the module ID.</returns>
        private byte GetModuleID(string strModuleID)
        {
            byte eModuleID;
            // Null, empty or "--" give 0. Otherwise the first character is dropped and the rest
            // parsed, so "A12" gives 12. A single character leaves an empty string and throws
            // FormatException, and values above 255 throw OverflowException.
            if (string.IsNullOrEmpty(strModuleID) || strModuleID == "--")
            {
                eModuleID = Convert.ToByte(0);
            }
            else
            {
                eModuleID = byte.Parse(strModuleID.Substring(1, strModuleID.Length - 1));
            }
            return eModuleID;
        }

        #endregion IScreens Members

        #region IScreens Members
        public void LoadQueueWithParametersToRead()
        {

        }
        #endregion
    }
    /// <summary>
    /// Channel Verification Screen
    /// </summary>
    public class ChannelVerificationScreen : UserControl, IVerification, IScreens
    {
        #region Fields
        /// <summary>
        /// The constructor stores the edit type, new-setup flag, function and module type here.
        /// Only m_objParent is assigned later, by assignParent.
        /// </summary>
        private LINKPresentationMgr m_objParent = null;
        private EDIT_TYPE m_eType;
        private bool m_blnNew = false;
        private SYS_FUNC m_eFunc;
        private ModuleType m_objModuleType;
        #endregion Fields

        #region Component Designer generated code
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblMCHID;
        private System.Windows.Forms.Label lblUCHID;
        private System.Windows.Forms.Label lblTag;
        private System.Windows.Forms.Label lblModuleUDID;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.Label lblChannelCustID;
        private System.Windows.Forms.Label lblRemoveVerify;
        private System.Windows.Forms.Label lblRemChannelTyp;
        private System.Windows.Forms.Label lblRemChannelParentUDID;
        private System.Windows.Forms.Label lblRemMCHID;
        private System.Windows.Forms.Label lblRemChannelUID;
        private System.Windows.Forms.Label lblRemChannelTag;
        private System.Windows.Forms.Label lblRemChannelCustID;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChannelVerificationScreen));
            this.lblMCHID = new System.Windows.Forms.Label();
            this.lblUCHID = new System.Windows.Forms.Label();
            this.lblTag = new System.Windows.Forms.Label();
            this.lblModuleUDID = new System.Windows.Forms.Label();
            this.lblType = new System.Windows.Forms.Label();
            this.lblChannelCustID = new System.Windows.Forms.Label();
            this.lblRemoveVerify = new System.Windows.Forms.Label();
            this.lblRemChannelTyp = new System.Windows.Forms.Label();
            this.lblRemChannelParentUDID = new System.Windows.Forms.Label();
            this.lblRemMCHID = new System.Windows.Forms.Label();
            this.lblRemChannelUID = new System.Windows.Forms.Label();
            this.lblRemChannelTag = new System.Windows.Forms.Label();
            this.lblRemChannelCustID = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblMCHID
            // 
            resources.ApplyResources(this.lblMCHID, "lblMCHID");
            this.lblMCHID.Name = "lblMCHID";
            // 
            // lblUCHID
            // 
            resources.ApplyResources(this.lblUCHID, "lblUCHID");
            this.lblUCHID.Name = "lblUCHID";
            // 
            // lblTag
            // 
            resources.ApplyResources(this.lblTag, "lblTag");
            this.lblTag.Name = "lblTag";
            // 
            // lblModuleUDID
            // 
            resources.ApplyResources(this.lblModuleUDID, "lblModuleUDID");
            this.lblModuleUDID.Name = "lblModuleUDID";
            // 
            // lblType
            // 
            resources.ApplyResources(this.lblType, "lblType");
            this.lblType.Name = "lblType";
            // 
            // lblChannelCustID
            // 
            resources.ApplyResources(this.lblChannelCustID, "lblChannelCustID");
            this.lblChannelCustID.Name = "lblChannelCustID";
            // 
            // lblRemoveVerify
            // 
            resources.ApplyResources(this.lblRemoveVerify, "lblRemoveVerify");
            this.lblRemoveVerify.Name = "lblRemoveVerify";
            // 
            // lblRemChannelTyp
            // 
            resources.ApplyResources(this.lblRemChannelTyp, "lblRemChannelTyp");
            this.lblRemChannelTyp.Name = "lblRemChannelTyp";
            // 
            // lblRemChannelParentUDID
            // 
            resources.ApplyResources(this.lblRemChannelParentUDID, "lblRemChannelParentUDID");
            this.lblRemChannelParentUDID.Name = "lblRemChannelParentUDID";
            // 
            // lblRemMCHID
            // 
            resources.ApplyResources(this.lblRemMCHID, "lblRemMCHID");
            this.lblRemMCHID.Name = "lblRemMCHID";
            // 
            // lblRemChannelUID
            // 
            resources.ApplyResources(this.lblRemChannelUID, "lblRemChannelUID");
            this.lblRemChannelUID.Name = "lblRemChannelUID";
            // 
            // lblRemChannelTag
            // 
            resources.ApplyResources(this.lblRemChannelTag, "lblRemChannelTag");
            this.lblRemChannelTag.Name = "lblRemChannelTag";
            // 
            // lblRemChannelCustID
            // 
            resources.ApplyResources(this.lblRemChannelCustID, "lblRemChannelCustID");
            this.lblRemChannelCustID.Name = "lblRemChannelCustID";
            // 
            // ChannelVerificationScreen
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lblRemChannelCustID);
            this.Controls.Add(this.lblRemChannelTag);
            this.Controls.Add(this.lblRemChannelUID);
            this.Controls.Add(this.lblRemMCHID);
            this.Controls.Add(this.lblRemChannelParentUDID);
            this.Controls.Add(this.lblRemChannelTyp);
            this.Controls.Add(this.lblChannelCustID);
            this.Controls.Add(this.lblRemoveVerify);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.lblModuleUDID);
            this.Controls.Add(this.lblTag);
            this.Controls.Add(this.lblUCHID);
            this.Controls.Add(this.lblMCHID);
            this.Name = "ChannelVerificationScreen";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// Initializes a new instance of the Channel Verification Screen control
        /// </summary>
        /// <param name="eType">Module Configuration Type</param>
        /// <param name="blnNew">True for a new Setup</param>
        /// <param name="eFunction">System function</param>
        /// <param name="objModuleType">Type of the module</param>
        public ChannelVerificationScreen(EDIT_TYPE eType, bool blnNew, SYS_FUNC eFunction, ModuleType objModuleType)
        {
            // The constructor does not touch the queue. Labels are filled only when assignParent
            // runs, so the channel values must be queued before that call.
            InitializeComponent();
            m_eType = eType;
            m_blnNew = blnNew;
            m_eFunc = eFunction;
            m_objModuleType = objModuleType;
        }
        /// <summary>
        /// Assigns the parent
        /// </summary>
        /// <param name="objParent" type="LINKPresentationMgr">
        ///     <para>
        /// Reference to the parent i.e. Link Presentation Mgr
        /// </para>
        /// </param>
        internal void assignParent(LINKPresentationMgr objParent)
        {
            m_objParent = objParent;
            // Assigning the parent also drains the queue into the labels and builds the removal
            // prompt.
            initChannelVeriyScreen();
        }
        /// <summary>
        /// This method is used to initialize the ChannelVerificationScreen
        /// </summary> 
        private void initChannelVeriyScreen()
        {
            loadValues();
            // loadValues runs first so the prompt contains the channel UCHID taken from the queue.
            lblRemoveVerify.Text = Factory.GlobalString.GetI18NString("MSG_REMOVE_CHANNEL_VERIFY") + " " + lblRemChannelUID.Text + Factory.GlobalString.GetI18NString("MSG_QUESTION");
        }

        private void loadValues()
        {
            ParameterValueSet objListItem;
            // Empties Factory.queueRequest. Entries whose id matches none of the six cases are
            // discarded.
            while (0 < Factory.queueRequest.Count)
            {
                objListItem = Factory.queueRequest.Dequeue();
                switch (objListItem.eParam)
                {
                    case PARAMETER_ID.CHANNEL_MCHID:
                        lblRemMCHID.Text = objListItem.objValue.ToString();
                        break;
                    case PARAMETER_ID.CHANNEL_UCHID:
                        lblRemChannelUID.Text = objListItem.objValue.ToString();
                        break;
                    case PARAMETER_ID.CHANNEL_TAG:
                        lblRemChannelTag.Text = objListItem.objValue.ToString();
                        break;
                    case PARAMETER_ID.MODULE_TYPE:
                        lblRemChannelTyp.Text = objListItem.objValue.ToString();
                        break;
                    case PARAMETER_ID.MODULE_UDID:
                        lblRemChannelParentUDID.Text = objListItem.objValue.ToString();
                        break;
                    case PARAMETER_ID.CHANNEL_CUSTOM_ID:
                        lblRemChannelCustID.Text = objListItem.objValue.ToString();
                        break;
                }
            }
        }

        #region IVerification Members
        /// <summary>
        /// Signifies a verification screen.
        /// </summary>
        /// <returns>The 'true' value.</returns>
        public bool isVerification()
        {
            return true;
        }
        #endregion IVerification Members

        #region IScreens Members
        /// <summary>
        /// FillQueue
        /// </summary>
        /// <returns>True or false for FillQueue</returns>
        public bool FillQueue()
        {
            // Staging is delegated to SendAllParameters.
            bool blnReturn = SendAllParameters();
            return blnReturn;
        }
        /// <summary>
        /// Get the Module ID
        /// </summary>
        /// <returns>Module ID taken from the MCHID.</returns>
        private object GetModuleID()
        {
            int intModuleID = 0;
            // Parses the two characters after the first one of the MCHID label, so "A07x" gives 7.
            // The label needs at least three characters, or Substring throws.
            intModuleID = Int32.Parse(this.lblRemMCHID.Text.Substring(1, 2));
            return intModuleID;
        }

        /// <summary>
        /// Get the Channel ID
        /// </summary>
        /// <returns>Channel ID taken from the UCHID.</returns>
        private object GetChannelID()
        {
            int intChannelID = 0;
            // Parses everything after the first character of the UCHID label, so "C15" gives 15.
            intChannelID = Int32.Parse(this.lblRemChannelUID.Text.Substring(1));
            return intChannelID;
        }

        /// <summary>
        /// Get the ModuleUDID
        /// </summary>
        /// <returns>module UDID</returns>
        private object GetModuleUDID()
        {
            // The parent module's UDID label is converted to a byte list and returned boxed as
            // object.
            List<byte> lstModUDID = UICustomizationandStyling.GetModuleUDID(lblRemChannelParentUDID.Text);
            return lstModUDID;
        }

        /// <summary>
        /// Reads the Queue for Verification Screen
        /// </summary>
        public void ReadQueue()
        {
            // With no command pending, the removal success message is shown. Otherwise the labels
            // are refreshed from the queue using the same mapping as loadValues.
            if (LinkCommandType.NO_COMMAND == Factory.CurrentCommand)
            {
                Form objParent = this.ParentForm;
                if (null != objParent)
                {
                    UICustomizationandStyling.FlashMessage(objParent, Factory.GlobalString.GetI18NString("MSG_CHANNNEL") + " " + lblRemChannelUID.Text + " " + Factory.GlobalString.GetI18NString("MSG_REMOVE_CHANNEL_SUCCESS"),
                        Factory.GlobalString.GetI18NString("MSG_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Information, objParent);
                }
            }
            else
            {
                while (0 < Factory.queueRequest.Count)
                {
                    ParameterValueSet objListItem = Factory.queueRequest.Dequeue();
                    switch (objListItem.eParam)
                    {
                        case PARAMETER_ID.CHANNEL_MCHID:
                            lblRemMCHID.Text = objListItem.objValue.ToString();
                            break;
                        case PARAMETER_ID.CHANNEL_UCHID:
                            lblRemChannelUID.Text = objListItem.objValue.ToString();
                            break;
                        case PARAMETER_ID.CHANNEL_TAG:
                            lblRemChannelTag.Text = objListItem.objValue.ToString();
                            break;
                        case PARAMETER_ID.MODULE_TYPE:
                            lblRemChannelTyp.Text = objListItem.objValue.ToString();
                            break;
                        case PARAMETER_ID.MODULE_UDID:
                            lblRemChannelParentUDID.Text = objListItem.objValue.ToString();
                            break;
                        case PARAMETER_ID.CHANNEL_CUSTOM_ID:
                            lblRemChannelCustID.Text = objListItem.objValue.ToString();
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Enables Edit
        /// </summary>
        public void EnableEdit(bool blnEnable)
        {
        }

        /// <summary>
        /// Assigns value from controls
        /// </summary>
        public bool SendAllParameters()
        {
            // Unlike the module screen, the queue is not cleared first. The UDID, module ID and
            // channel ID are appended in that order after any existing entries. Parse errors from
            // the helpers propagate, and the method otherwise always returns true.
            Factory.queueRequest.Enqueue(new ParameterValueSet()
            {
                blnFlag = true,
                eParam = PARAMETER_ID.MODULE_UDID,
                objValue = GetModuleUDID()
            });
            Factory.queueRequest.Enqueue(new ParameterValueSet()
            {
                blnFlag = true,
                eParam = PARAMETER_ID.MODULE_ID,
                objValue = GetModuleID()
            });
            Factory.queueRequest.Enqueue(new ParameterValueSet()
            {
                blnFlag = true,
                eParam = PARAMETER_ID.CHANNEL_UCHID,
                objValue = GetChannelID()
            });
            return true;
        }

        /// <summary>
        /// Event for Disable 
        /// </summary>
        public event DisableSendEventHandler SendStatusEvent
        {
            // Handlers are accepted and discarded, so these events never reach subscribers.
            add { }
            remove { }
        }

        /// <summary>
        /// Event used for NextScreen
        /// </summary>
        public event NextScreenEventHandler LoadNextScreenEvent
        {
            add { }
            remove { }
        }

        /// <summary>
        /// Event for Back
        /// </summary>
        public event PreviousScreenEventHandler LoadPrevScreenEvent
        {
            add { }
            remove { }
        }
        #endregion

        #region IScreens Members
        /// <summary>
        /// This screen queues nothing to read, and the method body is empty.
        /// </summary>
        public void LoadQueueWithParametersToRead()
        {
        }
        #endregion
    }
}
