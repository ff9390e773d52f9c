/*
 * Edits five panel settings on a connected system: buzzer activation, whether the accept and reset
 * buttons are password protected, whether a redundant CCB is present, and the system label. When
 * the control loads it queues one read request and fires READ_PARAM through the parent
 * presentation manager. When the parent raises eventPopulateScreen, ReadQueue drains
 * Factory.queueResponse into the labels and inputs. Once the read has ended, any edit records its
 * PARAMETER_ID in m_lstModifiedValues and switches the buttons to send mode. Send copies those
 * values with FillQueue and fires VERIFY_SEND_PARAM, and the reply is shown with per-field
 * mismatch colouring. Factory.CurrentCommand is the shared state that tells read, verify and user
 * edits apart.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Link.Cob.LinkInterfaces;
using LinkConfiguration.Privirix.GlobalSettings;
using LinkConfiguration.Privirix.NonSafeConfiguration;

namespace LinkConfiguration.Privirix.GlobalSettings.PanelConfigurationScreens
{

	public partial class PanelConfiguration : UserControl, IScreens, IWizard
    {
        #region Members
        /// <summary>
        /// Presentation manager that hosts this control, set by assignParent. It supplies the
        /// events wired in initialize, plus fireEvent and LoadHome, so it must be assigned before
        /// initialize, Load or any command runs.
        /// </summary>
        LINKPresentationMgr m_objParent;
        /// <summary>
        /// Set when the user-info or help dialog is opened. While set, btnUserInfo_MouseLeave
        /// leaves the "selected" icon in place instead of restoring the normal one.
        /// </summary>
        bool m_blnUserInfoSelected, m_blnHelpSelected;
        /// <summary>
        /// Parameters the user has changed since the screen loaded, each listed once in the order
        /// first touched. FillQueue sends only these.
        /// </summary>
        List<PARAMETER_ID> m_lstModifiedValues;
        #endregion

        #region Custom Members 
        #endregion

        #region Constructor

        /// <summary>
        /// Builds the controls, sets the header icons, tooltips and string tags, and marks each
        /// input with the PARAMETER_ID its change handlers report.
        /// </summary>
        public PanelConfiguration()
		{
            InitializeComponent();
            UICustomizationandStyling.setImage(ref btnHelp, ".\\Icons\\LINK_ICO_P005_32.png");
            UICustomizationandStyling.setImage(ref btnHome, ".\\Icons\\LINK_ICO_P029_32.png");
            UICustomizationandStyling.setImage(ref btnUserInfo, ".\\Icons\\LINK_ICO_P102_32.png");
            // Preselects the fourth buzzer entry. SelectedIndexChanged fires here, but
            // m_lstModifiedValues is still null, so the handler's null check keeps this default
            // from counting as a user edit.
            comboBuzzerActivation.SelectedItem = comboBuzzerActivation.Items[3];
            toolTipPanel.SetToolTip(btnHelp, Factory.GlobalString.GetI18NString("STR_HELP"));
            toolTipPanel.SetToolTip(btnUserInfo, Factory.GlobalString.GetI18NString("STR_ACTIVE_USER"));
            toolTipPanel.SetToolTip(btnHome, Factory.GlobalString.GetI18NString("STR_HOME"));
            // The hover and leave handlers switch on these tag strings to pick which icon to swap,
            // so the tags must stay in step with their case labels.
            btnHelp.Tag = "STR_HELP";
            btnHome.Tag = "STR_HOME";
            btnUserInfo.Tag = "STR_ACTIVE_USER";

            // chkRedCCBPresent_CheckedChanged serves all three check boxes and unboxes Tag as
            // PARAMETER_ID. Each box therefore needs one of these values before its CheckedChanged
            // can fire.
            chkAcceptBtnPwdProtected.Tag = PARAMETER_ID.ACCEPT_PWD_PROTECTED;
            chkRedCCBPresent.Tag = PARAMETER_ID.CCB_REDUNDANT;
            chkResetBtnPwdProtected.Tag = PARAMETER_ID.RESET_PWD_PROTECTED;
            txtSysLabel.Tag = PARAMETER_ID.SYSTEM_LABEL;
            comboBuzzerActivation.Tag = PARAMETER_ID.BUZZER_ACTIVATION;

            // Created after the combo default is set, so that the constructor's own selection is
            // not recorded as a change.
            m_lstModifiedValues = new List<PARAMETER_ID>();

            // Send, Accept and Edit start disabled. Send is enabled only by EnableSend on a first
            // edit, and Accept and Edit only by enableVerification after a verify reply.
            UICustomizationandStyling.setControlState(btnSend, false);
            UICustomizationandStyling.setControlState(btnAccept, false);
            UICustomizationandStyling.setControlState(btnEdit, false);
        }

        #endregion

        #region User Methods

        #region Assign Parent
        /// <summary>
        /// Assign the Form presentation object which created the UC
        /// </summary>
        /// <param name="objMyParent"></param>
        internal void assignParent(LINKPresentationMgr objMyParent)
        {
            // Must be called before initialize or Load, because both go straight through
            // m_objParent.
            m_objParent = objMyParent;
        }
        #endregion

        #region Update Error Event
        /// <summary>
        /// This EventHandler is invoked when Core throws an Error Message
        /// </summary>
        /// <param name="intErrorCode"></param>
        /// <param name="strMessage"></param>
        private void m_objParent_eventUpdateError(int intErrorCode, string strMessage)
        {
            // The message box is shown only when the control sits on a form. The cleanup below
            // runs either way.
            Form form = this.ParentForm;
            if (form != null)
            {
                UICustomizationandStyling.FlashMessage(form, strMessage, Factory.GlobalString.GetI18NString("MSG_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Error, form);
            }
            // Empties both shared queues so no half-finished request or reply carries over. Then
            // it ends the command, removing the wait overlay, and returns to the home screen.
            Factory.queueRequest.Clear();
            Factory.queueResponse.Clear();
            EndCommand();
            m_objParent.LoadHome();
        }
        #endregion

        #region Populate Screen Event
        /// <summary>
        /// Triggered When Core finishes the requeted task
        /// </summary>
        /// <param name="blnStatus"></param>
        private void m_objParent_eventPopulateScreen(bool blnStatus)
        {
            // The parent may raise this event off the UI thread. The call is re-posted
            // asynchronously to the control's thread and the current call returns, so all control
            // access below happens on the UI thread.
            if (this.InvokeRequired)
            {
                deleResponse del = new deleResponse(m_objParent_eventPopulateScreen);
                this.BeginInvoke(del, blnStatus);
                return;
            }
            if (blnStatus)
            {
                // On success the replies are shown. After a verify they also unlock Accept and
                // Edit, while after a read the inputs are simply filled.
                ReadQueue();
                if (LinkCommandType.VERIFY_SEND_PARAM == Factory.CurrentCommand)
                {
                    enableVerification();
                }

            }
            else
            {
                // On failure the pending replies are discarded unread. EndCommand still runs, so
                // the overlay is removed and CurrentCommand resets in both cases.
                UICustomizationandStyling.FlashMessage(m_objParent, Factory.GlobalString.GetI18NString("MSG_COMMAND_FAILED"), Factory.GlobalString.GetI18NString("MSG_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Error, m_objParent);
                Factory.queueResponse.Clear();
            }
            EndCommand();
        }

        #endregion

        #region udtInfo_Click
        /// <summary>
        /// This method is used to display the User formation
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUserInfo_Click(object sender, EventArgs e)
        {
            // The dialog's Deactivate is routed to udtInfo_Deactivate, which restores the normal
            // icon when focus leaves the dialog.
            frmUserInfo Info = new frmUserInfo();
            Info.Deactivate += new EventHandler(udtInfo_Deactivate);
            UICustomizationandStyling.setImage(ref btnUserInfo, ".\\Icons\\LINK_ICO_P102_32_Selected.png");
            m_blnUserInfoSelected = true;
            Info.StartPosition = FormStartPosition.Manual;
            // The dialog's right edge sits 4 pixels inside the right edge of the fourth ancestor
            // container. Its top is just below the header: for example, ancestor Right 1280 and
            // dialog width 300 give X = 976. The control must be nested at least four levels deep,
            // or this chain of Parent calls fails.
            Info.Location = new Point(this.Parent.Parent.Parent.Parent.Right - Info.Width - 4, this.Parent.Parent.Parent.Parent.Top + btnUserInfo.Height + splitPanelSettings.Panel1.Height);
            // ShowDialog blocks until the dialog closes, so the icon reset and Dispose below run
            // only after the user dismisses it.
            Info.ShowDialog();
            UICustomizationandStyling.setImage(ref btnUserInfo, ".\\Icons\\LINK_ICO_P102_32.png");
            Info.Dispose();
            Info = null;


        }

        #endregion

        #region udtUserInfoDeActivate
        /// <summary>
        /// This method is hte De-Activation event 
        /// for the user info.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void udtInfo_Deactivate(object sender, EventArgs e)
        {
            // This handler is shared by the help and user-info dialogs. The sender's type decides
            // which header icon goes back to normal.
            frmHelpInfo Info = sender as frmHelpInfo;
            if (Info != null)
            {
                UICustomizationandStyling.setImage(ref btnHelp, ".\\Icons\\LINK_ICO_P005_32.png");
            }
            else
            {
                UICustomizationandStyling.setImage(ref btnUserInfo, ".\\Icons\\LINK_ICO_P102_32.png");
            }
        }
        #endregion

        #region  ShowHome

        /// <summary>
        /// This method is used to show the Home Screen
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnHome_Click(object sender, EventArgs e)
        {
            // Detaches this control from the parent's events after switching home, so later
            // command replies are no longer handled here.
            m_objParent.LoadHome();
            unInitialize();
        }
        #endregion

        #region Initialize
        /// <summary>
        /// This method is used to Initialize the controls
        /// in the active form.
        /// </summary>
        public void initialize()
        {
            // Subscribes to the parent's caption, reply and error events. unInitialize must undo
            // this, or the parent keeps raising events into a screen that has been left.
            m_objParent.eventSetLabel += new LINKPresentationMgr.deleInitiateCommand(m_objParent_eventSetLabel);
            m_objParent.eventPopulateScreen += new deleResponse(m_objParent_eventPopulateScreen);
            m_objParent.eventUpdateError += new deleErrors(m_objParent_eventUpdateError);
        }

        /// <summary>
        /// Shows the caption text sent by the parent, re-posting itself to the UI thread when
        /// called from another thread.
        /// </summary>
        void m_objParent_eventSetLabel(string strCmd)
        {
            if (this.InvokeRequired)
            {
                LINKPresentationMgr.deleInitiateCommand del = new LINKPresentationMgr.deleInitiateCommand(m_objParent_eventSetLabel);
                this.BeginInvoke(del, strCmd);
                return;
            }
            lblCaption.Text = strCmd;
        }


        #endregion

        #region UnInitialize
        /// <summary>
        /// This method is used to un-Initialize the controls
        /// in the active form.
        /// </summary>
        public void unInitialize()
        {
            // Removing with new delegate instances works because delegates compare equal by target
            // object and method.
            m_objParent.eventSetLabel -= new LINKPresentationMgr.deleInitiateCommand(m_objParent_eventSetLabel);
            m_objParent.eventPopulateScreen -= new deleResponse(m_objParent_eventPopulateScreen);
            m_objParent.eventUpdateError -= new deleErrors(m_objParent_eventUpdateError);
        }

        #endregion

        #region Queue read and writes - custom
        /// <summary>
        /// Adds one ParameterValueSet to Factory.ParamIdValueList for each edited parameter, taking
        /// the current control value. For example, editing only the label and then the reset box
        /// adds SYSTEM_LABEL followed by RESET_PWD_PROTECTED.
        /// </summary>
        public bool FillQueue()
        {
            bool blnSuccess = true;


            foreach (PARAMETER_ID par in m_lstModifiedValues)
            {
                switch (par)
                {
                    case PARAMETER_ID.BUZZER_ACTIVATION:
                        // The combo index is converted to a byte through its decimal text. With
                        // the four entries the value is 0 to 3; the third entry, for example,
                        // sends 2.
                        Factory.ParamIdValueList.Add(new ParameterValueSet { blnFlag = true, eParam = PARAMETER_ID.BUZZER_ACTIVATION, objValue = byte.Parse(comboBuzzerActivation.SelectedIndex.ToString()) });
                        break;
                    case PARAMETER_ID.ACCEPT_PWD_PROTECTED:
                        Factory.ParamIdValueList.Add(new ParameterValueSet { blnFlag = true, eParam = PARAMETER_ID.ACCEPT_PWD_PROTECTED, objValue = chkAcceptBtnPwdProtected.Checked });
                        break;
                    case PARAMETER_ID.RESET_PWD_PROTECTED:
                        Factory.ParamIdValueList.Add(new ParameterValueSet { blnFlag = true, eParam = PARAMETER_ID.RESET_PWD_PROTECTED, objValue = chkResetBtnPwdProtected.Checked });
                        break;
                    case PARAMETER_ID.CCB_REDUNDANT:
                        Factory.ParamIdValueList.Add(new ParameterValueSet { blnFlag = true, eParam = PARAMETER_ID.CCB_REDUNDANT, objValue = chkRedCCBPresent.Checked });
                        break;
                    case PARAMETER_ID.SYSTEM_LABEL:
                        Factory.ParamIdValueList.Add(new ParameterValueSet { blnFlag = true, eParam = PARAMETER_ID.SYSTEM_LABEL, objValue = txtSysLabel.Text });
                        break;
                }
            }
            return blnSuccess;
        }

        /// <summary>
        /// Drains every reply from Factory.queueResponse and routes each one by eParam to its
        /// display label. During a verify, blnFlag false colours the label as a mismatch. During a
        /// read, the edit control also takes the value. Replies with other ids are dequeued and
        /// ignored.
        /// </summary>
        public void ReadQueue()
        {

            while (0 < Factory.queueResponse.Count)
            {
                ParameterValueSet objRequest = Factory.queueResponse.Dequeue();
                switch (objRequest.eParam)
                {
                    case PARAMETER_ID.BUZZER_ACTIVATION:
                        // The reply value is used as an index into the combo items, so it must be
                        // between 0 and the item count minus one.
                        lblBuzzerAcivation.Text = comboBuzzerActivation.Items[Convert.ToInt32(objRequest.objValue)].ToString();
                        if (LinkCommandType.VERIFY_SEND_PARAM == Factory.CurrentCommand)
                        {
                            if (!objRequest.blnFlag)
                            {
                                UICustomizationandStyling.setColor(lblBuzzerAcivation, LINKPCConfigConstants.MISMATCH);
                            }
                            else
                            {
                                UICustomizationandStyling.setColor(lblBuzzerAcivation, LINKPCConfigConstants.NORMAL);

                            }
                        }
                        else
                        {
                            // Setting the index here raises SelectedIndexChanged. Because
                            // CurrentCommand is READ_PARAM at this point, the handler does not
                            // record it as an edit.
                            comboBuzzerActivation.SelectedIndex = Convert.ToInt32(objRequest.objValue);
                        }
                        break;
                    case PARAMETER_ID.ACCEPT_PWD_PROTECTED:
                        // The reply is unboxed as BooleanResponseCodes, so objValue must be boxed
                        // as that enum or its underlying type. Only PASS counts as enabled; every
                        // other code reads as disabled.
                        if (BooleanResponseCodes.PASS == (BooleanResponseCodes)objRequest.objValue)
                        {
                            lblAcceptBtnPwdVerified.Text = Factory.GlobalString.GetI18NString("STR_ENABLE");
                        }
                        else
                        {
                            lblAcceptBtnPwdVerified.Text = Factory.GlobalString.GetI18NString("STR_DISABLE");
                        }
                        if (LinkCommandType.VERIFY_SEND_PARAM == Factory.CurrentCommand)
                        {
                            if (!objRequest.blnFlag)
                            {
                                UICustomizationandStyling.setColor(lblAcceptBtnPwdVerified, LINKPCConfigConstants.MISMATCH);
                            }
                            else
                            {
                                UICustomizationandStyling.setColor(lblAcceptBtnPwdVerified, LINKPCConfigConstants.NORMAL);

                            }
                        }
                        else
                        {
                            if (BooleanResponseCodes.PASS == (BooleanResponseCodes)objRequest.objValue)
                            {
                                chkAcceptBtnPwdProtected.Checked = true;
                            }
                            else
                            {
                                chkAcceptBtnPwdProtected.Checked = false;

                            }
                        }
                        break;
                    case PARAMETER_ID.RESET_PWD_PROTECTED:
                        // Same rule as the accept-button case: PASS means enabled and any other
                        // code means disabled. On a read the check box follows the reply.
                        if (BooleanResponseCodes.PASS == (BooleanResponseCodes)objRequest.objValue)
                        {
                            lblResetBtnPwdProtected.Text = Factory.GlobalString.GetI18NString("STR_ENABLE");
                        }
                        else
                        {
                            lblResetBtnPwdProtected.Text = Factory.GlobalString.GetI18NString("STR_DISABLE");
                        }
                        if (LinkCommandType.VERIFY_SEND_PARAM == Factory.CurrentCommand)
                        {
                            if (!objRequest.blnFlag)
                            {
                                UICustomizationandStyling.setColor(lblResetBtnPwdProtected, LINKPCConfigConstants.MISMATCH);
                            }
                            else
                            {
                                UICustomizationandStyling.setColor(lblResetBtnPwdProtected, LINKPCConfigConstants.NORMAL);

                            }
                        }
                        else
                        {
                            if (BooleanResponseCodes.PASS == (BooleanResponseCodes)objRequest.objValue)
                            {
                                chkResetBtnPwdProtected.Checked = true;
                            }
                            else
                            {
                                chkResetBtnPwdProtected.Checked = false;

                            }
                        }
                        break;
                    case PARAMETER_ID.CCB_REDUNDANT:
                        // Convert.ToBoolean accepts a bool, a number (non-zero is true) or the
                        // strings "True"/"False". Unlike the password cases, this one needs no
                        // particular boxed type.
                        bool blnResult = Convert.ToBoolean(objRequest.objValue, CultureInfo.InvariantCulture);
                        if (blnResult)
                        {
                            lblRedCcbPresence.Text = Factory.GlobalString.GetI18NString("STR_PRESENT");
                        }
                        else
                        {
                            lblRedCcbPresence.Text = Factory.GlobalString.GetI18NString("STR_ABSENT");

                        }
                        // Unlike the other cases, the check box is updated only for READ_PARAM,
                        // and the colouring only for VERIFY_SEND_PARAM. Under any other command
                        // only the label text changes.
                        if (LinkCommandType.READ_PARAM == Factory.CurrentCommand)
                        {
                            chkRedCCBPresent.Checked = blnResult;
                        }
                        else if (LinkCommandType.VERIFY_SEND_PARAM == Factory.CurrentCommand)
                        {
                            if (!objRequest.blnFlag)
                            {
                                UICustomizationandStyling.setColor(lblRedCcbPresence, LINKPCConfigConstants.MISMATCH);
                            }
                            else
                            {
                                UICustomizationandStyling.setColor(lblRedCcbPresence, LINKPCConfigConstants.NORMAL);

                            }
                        }
                        break;
                    case PARAMETER_ID.SYSTEM_LABEL:
                        // As with the buzzer, verification only colours the label; a read also
                        // fills the text box.
                        lblSysPurposeLabel.Text = Convert.ToString(objRequest.objValue, CultureInfo.InvariantCulture);
                        if (LinkCommandType.VERIFY_SEND_PARAM == Factory.CurrentCommand)
                        {
                            if (!objRequest.blnFlag)
                            {
                                UICustomizationandStyling.setColor(lblSysPurposeLabel, LINKPCConfigConstants.MISMATCH);
                            }
                            else
                            {
                                UICustomizationandStyling.setColor(lblSysPurposeLabel, LINKPCConfigConstants.NORMAL);
                            }
                        }
                        else
                        {
                            txtSysLabel.Text = lblSysPurposeLabel.Text;
                        }
                        break;


                }
            }

            // Clears the request queue after the replies are consumed, so the next command starts
            // with no leftover requests.
            Factory.queueRequest.Clear();
        }

        /// <summary>
        /// Called on the first edit of any parameter. It leaves Send as the only enabled action,
        /// disables Home so the screen cannot be left mid-edit, and unlocks the inputs.
        /// </summary>
        private void EnableSend()
        {

            UICustomizationandStyling.setControlState(btnAccept, false);
            UICustomizationandStyling.setControlState(btnEdit, false);
            UICustomizationandStyling.setControlState(btnSend, true);
            UICustomizationandStyling.setControlState(btnCancel, false);
            UICustomizationandStyling.setControlState(btnHome, false);
            EnableEdit(true);
        }

        /// <summary>
        /// Turns the five inputs on or off and relabels the two caption columns. While editing they
        /// read as set value and current value; otherwise they read as sent value and modified
        /// value.
        /// </summary>
        public void EnableEdit(bool blnEnable)
        {
            UICustomizationandStyling.setControlState(comboBuzzerActivation, blnEnable);
            UICustomizationandStyling.setControlState(txtSysLabel, blnEnable);
            UICustomizationandStyling.setControlState(chkAcceptBtnPwdProtected, blnEnable);
            UICustomizationandStyling.setControlState(chkRedCCBPresent, blnEnable);
            UICustomizationandStyling.setControlState(chkResetBtnPwdProtected, blnEnable);

            if (blnEnable)
            {
                lblSetAcceptBtnPwdProtected.Text = Factory.GlobalString.GetI18NString("STR_SET_VALUE");
                lblSetBuzzerActivate.Text = Factory.GlobalString.GetI18NString("STR_SET_VALUE");
                lblSetRedundantCcbPresence.Text = Factory.GlobalString.GetI18NString("STR_SET_VALUE");
                lblSetResetBtnPwdProtected.Text = Factory.GlobalString.GetI18NString("STR_SET_VALUE");
                lblSetSysLabel.Text = Factory.GlobalString.GetI18NString("STR_SET_VALUE");

                lblVerifyAcceptBtnPwdProtected.Text = Factory.GlobalString.GetI18NString("STR_CURRENT_VALUE");
                lblVerifyBuzzerActivation.Text = Factory.GlobalString.GetI18NString("STR_CURRENT_VALUE");
                lblVerifyRedundantCcbPresence.Text = Factory.GlobalString.GetI18NString("STR_CURRENT_VALUE");
                lblVerifyResetBtnPwdProtected.Text = Factory.GlobalString.GetI18NString("STR_CURRENT_VALUE");
                lblVerifySysLabel.Text = Factory.GlobalString.GetI18NString("STR_CURRENT_VALUE");

            }
            else
            {
                lblSetAcceptBtnPwdProtected.Text = Factory.GlobalString.GetI18NString("STR_SENT_VALUE");
                lblSetBuzzerActivate.Text = Factory.GlobalString.GetI18NString("STR_SENT_VALUE");
                lblSetRedundantCcbPresence.Text = Factory.GlobalString.GetI18NString("STR_SENT_VALUE");
                lblSetResetBtnPwdProtected.Text = Factory.GlobalString.GetI18NString("STR_SENT_VALUE");
                lblSetSysLabel.Text = Factory.GlobalString.GetI18NString("STR_SENT_VALUE");


                lblVerifyAcceptBtnPwdProtected.Text = Factory.GlobalString.GetI18NString("STR_MODIFIED_VALUE");
                lblVerifyBuzzerActivation.Text = Factory.GlobalString.GetI18NString("STR_MODIFIED_VALUE");
                lblVerifyRedundantCcbPresence.Text = Factory.GlobalString.GetI18NString("STR_MODIFIED_VALUE");
                lblVerifyResetBtnPwdProtected.Text = Factory.GlobalString.GetI18NString("STR_MODIFIED_VALUE");
                lblVerifySysLabel.Text = Factory.GlobalString.GetI18NString("STR_MODIFIED_VALUE");

            }
        }

        /// <summary>
        /// Queues four of the settings directly on Factory.queueRequest, whether or not they were
        /// edited. The values are taken from the controls in a fixed order: buzzer, CCB, accept,
        /// reset.
        /// </summary>
        public bool SendAllParameters()
        {
            Factory.queueRequest.Enqueue(new ParameterValueSet { blnFlag = true, eParam = PARAMETER_ID.BUZZER_ACTIVATION, objValue = byte.Parse(comboBuzzerActivation.SelectedIndex.ToString(CultureInfo.InvariantCulture), CultureInfo.InvariantCulture) });
            Factory.queueRequest.Enqueue(new ParameterValueSet { blnFlag = true, eParam = PARAMETER_ID.CCB_REDUNDANT, objValue = chkRedCCBPresent.Checked });
            Factory.queueRequest.Enqueue(new ParameterValueSet { blnFlag = true, eParam = PARAMETER_ID.ACCEPT_PWD_PROTECTED, objValue = chkAcceptBtnPwdProtected.Checked });
            Factory.queueRequest.Enqueue(new ParameterValueSet { blnFlag = true, eParam = PARAMETER_ID.RESET_PWD_PROTECTED, objValue = chkResetBtnPwdProtected.Checked });
            return true;
        }
        #endregion

        #region IWizard Members

        /// <summary>
        /// Both accessors are empty, so subscriptions to this event are discarded and no handler
        /// ever runs.
        /// </summary>
        public event DisableSendEventHandler SendStatusEvent
        {
            add
            {
            }
            remove
            {
            }
        }

        public event NextScreenEventHandler LoadNextScreenEvent
        {
            add
            {
            }
            remove
            {
            }
        }

        /// <summary>
        /// Backing delegate for LoadPrevScreenEvent. Accept and Cancel invoke it with the screen
        /// name "Panel Settings" when anyone has subscribed.
        /// </summary>
        private PreviousScreenEventHandler m_evtLoadPrevScreen;
        public event PreviousScreenEventHandler LoadPrevScreenEvent
        {
            add
            {
                m_evtLoadPrevScreen = (PreviousScreenEventHandler)System.Delegate.Combine(m_evtLoadPrevScreen, value);
            }
            remove
            {
                m_evtLoadPrevScreen = (PreviousScreenEventHandler)System.Delegate.Remove(m_evtLoadPrevScreen, value);
            }
        }

        #endregion

        #endregion

        #region Event Handler

        /// <summary>
        /// Shared by all four action buttons. The action is chosen by comparing the button's
        /// caption with localized strings, so each caption must equal its resource text exactly. A
        /// caption that matches none of them does nothing.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            Button btnClick = sender as Button;
            if (null != btnClick)
            {
                if (Factory.GlobalString.GetI18NString("STR_SEND") == btnClick.Text)
                {
                    // The order matters. The buttons and inputs lock first, then the edited values
                    // are copied, then the routing fields are set, and only then is the command
                    // fired.
                    disableButtons();
                    EnableEdit(false);
                    FillQueue();
                    // Sets the same module object type, identifier, module type and application
                    // type as the read path, so the send addresses the same target that was read.
                    Factory.ObjectType = (byte)ObjectTypes.MODULE;
                    Factory.WriteObjectIdentifier = 252;
                    Factory.ReadObjectIdenitfier = 252;
                    Factory.CurrentModuleType = ModuleType.All;
                    Factory.CurrentCommand = LinkCommandType.VERIFY_SEND_PARAM;
                    Factory.ApplicationType = APP_TYPE.ANSC;
                    SendCommand(LinkCommandType.VERIFY_SEND_PARAM);
                }
                else if (Factory.GlobalString.GetI18NString("STR_ACCEPT") == btnClick.Text)
                {
                    if (m_evtLoadPrevScreen != null)
                        m_evtLoadPrevScreen("Panel Settings");
                }
                else if (Factory.GlobalString.GetI18NString("STR_EDIT") == btnClick.Text)
                {
                    EnableSend();
                }
                else if (Factory.GlobalString.GetI18NString("STR_CANCEL") == btnClick.Text)
                {
                    if (m_evtLoadPrevScreen != null)
                        m_evtLoadPrevScreen("Panel Settings");
                }
            }
        }

        /// <summary>
        /// Starts the initial read as soon as the control loads. assignParent and initialize must
        /// already have run, because the read fires through m_objParent and its reply arrives via
        /// eventPopulateScreen.
        /// </summary>
        private void PanelConfiguration_Load(object sender, EventArgs e)
        {
            LoadQueueWithParametersToRead();
            SendCommand(LinkCommandType.READ_PARAM);
            btnSend.Focus();
        }

        /// <summary>
        /// Sets the splitter position of the outer split container, whose first panel holds the
        /// caption and header buttons.
        /// </summary>
        internal void SetSplitterDistance()
        {
            this.splitPanelSettings.SplitterDistance = 42;
        }




        /// <summary>
        /// Opens the help dialog below the header, in the same position used for the user-info
        /// dialog. The help icon is swapped to its selected image while the dialog is open and
        /// restored once it closes.
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            frmHelpInfo Help = new frmHelpInfo();
            UICustomizationandStyling.setImage(ref btnHelp, ".\\Icons\\LINK_ICO_P005_32_Selected.png");
            m_blnHelpSelected = true;
            Help.Deactivate += new EventHandler(udtInfo_Deactivate);

            Help.StartPosition = FormStartPosition.Manual;
            Help.Location = new Point(this.Parent.Parent.Parent.Parent.Right - Help.Width - 4, this.Parent.Parent.Parent.Parent.Top + btnUserInfo.Height + splitPanelSettings.Panel1.Height);
            Help.ShowDialog();
            UICustomizationandStyling.setImage(ref btnHelp, ".\\Icons\\LINK_ICO_P005_32.png");
            Help.Dispose();
            Help = null;
        }

        /// <summary>
        /// Also wired to Enter, so keyboard focus shows the same hover icon as the mouse.
        /// Button.Tag must be set to a non-null value, because Tag.ToString() is called without a
        /// check.
        /// </summary>
        private void btnHome_MouseHover(object sender, EventArgs e)
        {
            Button btnControl = sender as Button;
            if (null != btnControl)
            {
                switch (btnControl.Tag.ToString())
                {
                    case "STR_HOME":
                        UICustomizationandStyling.setImage(ref btnHome, ".\\Icons\\LINK_ICO_P029_32_Hover.png");
                        break;
                    case "STR_HELP":
                        UICustomizationandStyling.setImage(ref btnHelp, ".\\Icons\\LINK_ICO_P005_32_Hover.png");
                        break;
                    case "STR_ACTIVE_USER":
                        UICustomizationandStyling.setImage(ref btnUserInfo, ".\\Icons\\LINK_ICO_P102_32_Hover.png");
                        break;
                    default:
                        break;
                }
            }

        }

        /// <summary>
        /// Also wired to Leave. Home always reverts to its normal icon, but Help and User Info keep
        /// their current image once their selected flag is set.
        /// </summary>
        private void btnUserInfo_MouseLeave(object sender, EventArgs e)
        {
            Button btnControl = sender as Button;
            if (null != btnControl)
            {
                switch (btnControl.Tag.ToString())
                {
                    case "STR_HOME":
                        UICustomizationandStyling.setImage(ref btnHome, ".\\Icons\\LINK_ICO_P029_32.png");
                        break;
                    case "STR_HELP":
                        if (!m_blnHelpSelected)
                        {
                            UICustomizationandStyling.setImage(ref btnHelp, ".\\Icons\\LINK_ICO_P005_32.png");
                        }
                        break;
                    case "STR_ACTIVE_USER":
                        if (!m_blnUserInfoSelected)
                        {
                            UICustomizationandStyling.setImage(ref btnUserInfo, ".\\Icons\\LINK_ICO_P102_32.png");
                        }
                        break;
                    default:
                        break;
                }
            }

        }
        #endregion

        #region Custom User Methods

        /// <summary>
        /// Sets the target routing fields and queues a single READ_PARAMS_IDS request. Its value is
        /// the list of five parameter ids to fetch; ReadQueue later matches the replies by eParam.
        /// </summary>
        public void LoadQueueWithParametersToRead()
        {
            Factory.ObjectType = (byte)ObjectTypes.MODULE;
            Factory.WriteObjectIdentifier = 252;
            Factory.ReadObjectIdenitfier = 252;
            Factory.CurrentModuleType = ModuleType.All;
            Factory.ApplicationType = APP_TYPE.ANSC;
            List<int> queParamstoRead = new List<int>();
            queParamstoRead.Add((int)CcbParameters.Buzzer_Activation);
            queParamstoRead.Add((int)CcbParameters.ACK_Button_PW_Protected);
            queParamstoRead.Add((int)CcbParameters.Reset_Button_PW_Protected);
            queParamstoRead.Add((int)CcbParameters.Redundant_CCB_Presence);
            queParamstoRead.Add((int)PARAMETER_ID.SYSTEM_LABEL);
            Factory.queueRequest.Enqueue(new ParameterValueSet { blnFlag = true, eParam = PARAMETER_ID.READ_PARAMS_IDS, objValue = queParamstoRead });

        }

        private void txtSysLabel_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key filtering is left to the shared text-field handler in UICustomizationandStyling.
            UICustomizationandStyling.TextField_KeyPress(sender, e);
        }

        /// <summary>
        /// Locks every action, including Home, while a send is in progress. The buttons are
        /// unlocked again only by the verify reply.
        /// </summary>
        private void disableButtons()
        {
            UICustomizationandStyling.setControlVisibility(grpButtons, true);
            UICustomizationandStyling.setControlState(btnAccept, false);
            UICustomizationandStyling.setControlState(btnSend, false);
            UICustomizationandStyling.setControlState(btnEdit, false);
            UICustomizationandStyling.setControlState(btnCancel, false);
            UICustomizationandStyling.setControlState(btnHome, false);
        }

        /// <summary>
        /// After a verify reply, Accept confirms and Edit reopens editing. Send stays off and the
        /// inputs stay read-only until Edit is pressed.
        /// </summary>
        private void enableVerification()
        {
            UICustomizationandStyling.setControlState(btnAccept, true);
            UICustomizationandStyling.setControlState(btnEdit, true);
            UICustomizationandStyling.setControlState(btnSend, false);
            EnableEdit(false);
            btnAccept.Focus();
        }

        /// <summary>
        /// The parameter id comes from the sender's Tag, so one handler serves every check box.
        /// Changes made while a read is running, or before the list exists, are not recorded. Each
        /// id is added only once, so EnableSend runs only on that parameter's first change.
        /// </summary>
        private void chkRedCCBPresent_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chkControl = sender as CheckBox;
            if (null != chkControl)
            {
                PARAMETER_ID par_Id = (PARAMETER_ID)chkControl.Tag;
                if (m_lstModifiedValues != null && (LinkCommandType.READ_PARAM != Factory.CurrentCommand))
                {
                    if (!m_lstModifiedValues.Contains(par_Id))
                    {
                        m_lstModifiedValues.Add(par_Id);
                        EnableSend();
                    }
                }
            }
        }

        /// <summary>
        /// Same rule as the check boxes. The first buzzer change after loading is recorded and
        /// switches the screen to send mode, and later changes are already covered.
        /// </summary>
        private void comboBuzzerActivation_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_lstModifiedValues != null && (LinkCommandType.READ_PARAM != Factory.CurrentCommand))
            {
                if (!m_lstModifiedValues.Contains(PARAMETER_ID.BUZZER_ACTIVATION))
                {
                    m_lstModifiedValues.Add(PARAMETER_ID.BUZZER_ACTIVATION);
                    EnableSend();
                }
            }
        }

        /// <summary>
        /// Any text change counts, including typing a character and deleting it again. Only the
        /// first one adds SYSTEM_LABEL.
        /// </summary>
        private void txtSysLabel_TextChanged(object sender, EventArgs e)
        {
            if (m_lstModifiedValues != null && (LinkCommandType.READ_PARAM != Factory.CurrentCommand))
            {
                if (!m_lstModifiedValues.Contains(PARAMETER_ID.SYSTEM_LABEL))
                {
                    m_lstModifiedValues.Add(PARAMETER_ID.SYSTEM_LABEL);
                    EnableSend();
                }
            }
        }

        #region WaitControl

        /// <summary>
        /// Shows the shared wait overlay and takes the header and action buttons out of the tab
        /// order, so the keyboard cannot reach them during a command.
        /// </summary>
        public void ShowProcessing()
        {
            Factory.ShowProcessing(this, false);
            btnAccept.TabStop = false;
            btnCancel.TabStop = false;
            btnEdit.TabStop = false;
            btnHelp.TabStop = false;
            btnHome.TabStop = false;
            btnSend.TabStop = false;
        }
        public void StopProcessing()
        {
            Factory.StopProcessing(this);
            btnAccept.TabStop = true;
            btnCancel.TabStop = true;
            btnEdit.TabStop = true;
            btnHelp.TabStop = true;
            btnHome.TabStop = true;
            btnSend.TabStop = true;
        }
        /// <summary>
        /// CurrentCommand is set before the parent is asked to run the command. The change handlers
        /// and ReadQueue read it to tell a read from a verify and from user edits.
        /// </summary>
        public void SendCommand(LinkCommandType eCommand)
        {
            Factory.CurrentCommand = eCommand;
            ShowProcessing();
            m_objParent.fireEvent(eCommand);
        }

        /// <summary>
        /// Resetting CurrentCommand to 0 is what allows later control changes to count as user
        /// edits again.
        /// </summary>
        public void EndCommand()
        {
            Factory.CurrentCommand = 0;
            StopProcessing();
        }
        #endregion

        #endregion

    }

}
