/*
 * Reads a set of CCB parameters through the parent LINKPresentationMgr, lets the user edit them,
 * sends the edits and then asks for them to be accepted or discarded. On Load it queues a read
 * request and fires EXECUTE_PARAMETER_READS; the parent answers through eventPopulateScreen, and
 * ReadQueue drains Factory.queueResponse into the current-value labels and the editing controls.
 * Change handlers record each edited PARAMETER_ID in m_lstModifiedValues, and Send turns that list
 * into Factory.ParamIdValueList entries before firing SET_CCB_PARAMETERS. After the set response,
 * mismatches are shown by colour and Accept, Edit and Discard become available.
 * Factory.CurrentCommand is the shared state that most steps set or test, and assignParent then
 * initialize must run before the control loads.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Globalization;
using Link.Cob.LinkInterfaces;
using LinkConfiguration.Privirix;
using LinkConfiguration.Privirix.NonSafeConfiguration;
namespace LinkConfiguration.PRIVIRIX.CCB_Configuration
{
    public partial class CcbConfiguration : System.Windows.Forms.UserControl, IScreens, IWizard
    {
        #region Globals
        /// <summary>
        /// Host that fires commands and raises the screen events. It stays null until assignParent
        /// runs, and most handlers dereference it, so assignParent has to come first.
        /// </summary>
        private LINKPresentationMgr m_objParent = null;
        /// <summary>
        /// PARAMETER_IDs the user has changed since the control was built, each listed once.
        /// FillQueue sends exactly these. The change handlers add to it, and no code here removes
        /// entries, so a second Send after Edit repeats every parameter changed earlier.
        /// </summary>
        List<PARAMETER_ID> m_lstModifiedValues = null;
        #endregion

        /// <summary>
        /// Builds the designer controls, then replaces their resource strings, images and tags with
        /// runtime values. The order matters: the list is created at the end, so change events
        /// raised while setting defaults find it null and are skipped.
        /// </summary>
        public CcbConfiguration()
        {
            InitializeComponent();
            // Each header button gets its normal icon here; the hover, leave and click handlers
            // swap between this image and its _Hover or _Selected variant.
            UICustomizationandStyling.setImage(ref btnHelp, ".\\Icons\\LINK_ICO_P005_32.png");
            UICustomizationandStyling.setImage(ref btnHome, ".\\Icons\\LINK_ICO_P029_32.png");
            UICustomizationandStyling.setImage(ref btnUserInfo, ".\\Icons\\LINK_ICO_P102_32.png");
            UICustomizationandStyling.setImage(ref btnAbout, ".\\Icons\\LINK_ICO_P100_32.png");

            // Adding Values to ComboBox
            comboBuzzerActivation.Items.Clear();
            // The designer filled this combo from resources; it is rebuilt here from localized
            // strings. The item index is the value that is sent, so the order is the encoding:
            // STR_BUZZER_OFF is 0, STR_THRESHOLD_ALARMS_ONLY 1, STR_ALL_ALARMS_ONLY 2 and
            // STR_ALL_EVENTS 3.
            comboBuzzerActivation.Items.Add(Factory.GlobalString.GetI18NString(("STR_BUZZER_OFF")));
            comboBuzzerActivation.Items.Add(Factory.GlobalString.GetI18NString(("STR_THRESHOLD_ALARMS_ONLY")));
            comboBuzzerActivation.Items.Add(Factory.GlobalString.GetI18NString(("STR_ALL_ALARMS_ONLY")));
            comboBuzzerActivation.Items.Add(Factory.GlobalString.GetI18NString(("STR_ALL_EVENTS")));
            // Selects index 3 by default. This raises SelectedIndexChanged before
            // m_lstModifiedValues exists, so the handler's null check keeps this default from
            // being recorded as an edit.
            comboBuzzerActivation.SelectedItem = comboBuzzerActivation.Items[3];

            // Tool-Tip settings.
            toolTipPanel.SetToolTip(btnAbout, Factory.GlobalString.GetI18NString("STR_TOO_TIP_ABOUT"));
            toolTipPanel.SetToolTip(btnHelp, Factory.GlobalString.GetI18NString("STR_HELP"));
            toolTipPanel.SetToolTip(btnUserInfo, Factory.GlobalString.GetI18NString("STR_ACTIVE_USER"));
            toolTipPanel.SetToolTip(btnHome, Factory.GlobalString.GetI18NString("STR_HOME"));

            // These tag strings are the keys the hover and mouse-leave handlers switch on to
            // choose which icon to swap; a header button without a tag would throw there on
            // Tag.ToString().
            btnAbout.Tag = "STR_ABOUT";
            btnHelp.Tag = "STR_HELP";
            btnHome.Tag = "STR_HOME";
            btnUserInfo.Tag = "STR_ACTIVE_USER";

            //Assing TAG for Controls
            chkAcceptBtnPwdProtected.Tag = PARAMETER_ID.ACCEPT_PWD_PROTECTED;
            // Both radio buttons carry CCB_REDUNDANT, but only radSingle has a CheckedChanged
            // handler. Choosing radDual unchecks radSingle in the same group, so the one handler
            // sees either choice.
            radSingle.Tag = PARAMETER_ID.CCB_REDUNDANT;
            radDual.Tag = PARAMETER_ID.CCB_REDUNDANT;
            // chkRedCCBPresent_CheckedChanged is shared by both check boxes and reads the
            // PARAMETER_ID from the sender's Tag, so these tags must be set before the user can
            // click.
            chkResetBtnPwdProtected.Tag = PARAMETER_ID.RESET_PWD_PROTECTED;
            txtSysLabel.Tag = PARAMETER_ID.SYSTEM_LABEL;
            comboBuzzerActivation.Tag = PARAMETER_ID.BUZZER_ACTIVATION;
            m_lstModifiedValues = new List<PARAMETER_ID>();

            //By default
            UICustomizationandStyling.setControlState(btnSend, false);
            UICustomizationandStyling.setControlState(btnAccept, false);
            UICustomizationandStyling.setControlState(btnEdit, false);
            UICustomizationandStyling.setControlState(btnReject, false);
        }

        /// <summary>
        /// Must be called before initialize and before the control loads, since both use
        /// m_objParent.
        /// </summary>
        internal void assignParent(LINKPresentationMgr objMyParent)
        {
            m_objParent = objMyParent;
        }

        /// <summary>
        /// Handles an error raised by the parent, possibly from a worker thread, by re-posting
        /// itself to the UI thread with BeginInvoke.
        /// </summary>
        private void m_objParent_eventUpdateError(int intErrorCode, String strMessage)
        {
            if (InvokeRequired)
            {
                this.BeginInvoke(new deleErrors(m_objParent_eventUpdateError), intErrorCode, strMessage);
            }
            else
            {
                // Ends the pending command first, so CurrentCommand returns to NONE and the
                // processing indicator is removed before the modal message box opens.
                this.EndCommand();
                UICustomizationandStyling.FlashMessage(m_objParent, strMessage, Factory.GlobalString.GetI18NString("ERR_CAPTION"),
                    MessageBoxButtons.OK, MessageBoxIcon.Error, m_objParent);
                // Each code shows the message above. Codes listed with a bare break stop there and
                // leave the screen as it is; the authentication group ends the session; every
                // other code, listed or not, returns to the home screen.
                switch (intErrorCode)
                {
                    case 0x000002:
                        break;
                    case 0x000003:
                        break;
                    case 0x000004:
                        break;
                    case 0x000005:
                        break;
                    case 0x000006:
                        break;
                    case 0x000007:
                        break;
                    case 0x000008:
                        break;
                    case 0x000009:
                        break;
                    case 0x00000A:
                        break;
                    case 0x00000B:
                        break;
                    case 0x00000C:
                        break;
                    case 0x00000D:
                        break;
                    case 0x00000F:
                        break;
                    case 0x000010:
                        break;
                    case 0x000011:
                        break;
                    case 0x000012:
                        break;
                    case 0x000013:
                        break;
                    case 0x000014:
                        break;
                    case 0x000015:
                        break;
                    case 0x000016:
                        break;
                    case 0x000017:
                        break;
                    case 0x000018:
                        break;
                    case 0x000019:
                        break;
                    case 0x00001B:
                        break;
                    case 0x00001C:
                        break;
                    case 0x000024:
                        break;
                    case 0x000025:
                        break;
                    case 0x000026:
                        break;
                    case 0x00002D:
                        break;
                    case 0x000031:
                        break;
                    case 0x00003D:
                        break;
                    case 0x00003E:
                        break;
                    case 0x00003F:
                        break;
                    case 0x000040:
                        break;
                    case 0x000042:
                        break;
                    case 0x000043:
                        break;
                    case 0x000044:
                        break;
                    // For these five codes the session is dropped: SessionExists is cleared, the
                    // parent's settings are cleared and autoLogout shows the given icon.
                    case 0x00000E: // User Not Authenticated
                    case 0x00003B:
                    case 0x00003C:
                    case 0x000041:
                    case 0x000055:
                        Factory.SessionExists = false;
                        m_objParent.ClearAppSettings();
                        m_objParent.autoLogout(string.Empty, ".\\Icons\\LINK_ICO_P032_32.png", true);
                        break;
                    case 0x00001A:
                    case 0x00001D:
                    case 0x00001E:
                    case 0x00001F:
                    case 0x000020:
                    case 0x000021:
                    case 0x000022:
                    case 0x000023:
                    case 0x000027:
                    case 0x000028:
                    case 0x000029:
                    case 0x00002A:
                    case 0x00002B:
                    case 0x00002C:
                    case 0x00002E:
                    case 0x00002F:
                    case 0x000030:
                    case 0x000032:
                    case 0x000033:
                    case 0x000034:
                    case 0x000035:
                    case 0x000036:
                    case 0x000037:
                    case 0x000038:
                    case 0x000039:
                    case 0x00003A:
                    default:
                        // Code 0x0000FF and every other code reaching this label both end in
                        // LoadHome.
                        if (intErrorCode == 0x0000FF)
                        {
                            m_objParent.LoadHome();
                            break;
                        }

                        m_objParent.LoadHome();
                        break;
                }

            }
        }

        /// <summary>
        /// Called when the parent has a response for the current command. ReadQueue runs before
        /// EndCommand on purpose: while CurrentCommand still holds the command, ReadQueue can tell
        /// a read from a set, and the change handlers ignore control updates made during
        /// EXECUTE_PARAMETER_READS.
        /// </summary>
        private void m_objParent_eventPopulateScreen(Boolean blnStatus)
        {
            if (InvokeRequired)
            {
                this.BeginInvoke(new deleResponse(m_objParent_eventPopulateScreen), blnStatus);
            }
            else
            {
                if (blnStatus)
                {
                    this.ReadQueue();
                    // A successful set leads to the verification state: Accept, Edit and Discard
                    // are enabled and the fields stay read-only.
                    if (LinkCommandType.SET_CCB_PARAMETERS == Factory.CurrentCommand)
                    {
                        EndCommand();
                        enableVerification();
                    }
                    else if (LinkCommandType.VALIDATE_PARAMETERS == Factory.CurrentCommand)
                    {
                        EndCommand();
                        UICustomizationandStyling.FlashMessage(m_objParent, Factory.GlobalString.GetI18NString("MSG_CCB_PARAM_ACCEPTED"), Factory.GlobalString.GetI18NString("MSG_CAPTION"),
                            MessageBoxButtons.OK, MessageBoxIcon.Information,m_objParent);
                        // Returns to the settings screen only if a host has subscribed to
                        // LoadPrevScreenEvent; otherwise the control stays as it is.
                        if (LoadPrevScreenEvent != null)
                            LoadPrevScreenEvent("Panel Settings");
                    }
                    else if (LinkCommandType.REJECT_PARAMETERS == Factory.CurrentCommand)
                    {
                        EndCommand();
                        if (LoadPrevScreenEvent != null)
                            LoadPrevScreenEvent("Panel Settings");
                    }
                    else
                    {
                        // Any other successful command, including the initial read, just ends the
                        // command after ReadQueue has filled the screen.
                        EndCommand();
                    }
                }
                else
                {
                    EndCommand();
                    UICustomizationandStyling.FlashMessage(m_objParent, Factory.GlobalString.GetI18NString("MSG_COMMAND_FAILED"), Factory.GlobalString.GetI18NString("MSG_CAPTION"),
                        MessageBoxButtons.OK, MessageBoxIcon.Error,m_objParent);
                    // On failure the responses are thrown away unread, so nothing on screen
                    // changes.
                    Factory.queueResponse.Clear();
                }
            }
        }

        /// <summary>
        /// Shows the user-info dialog modally, with the selected icon shown while it is open.
        /// </summary>
        private void btnUserInfo_Click(object sender, EventArgs e)
        {
            frmUserInfo frmUserInformation = null;

            try
            {
                frmUserInformation = new frmUserInfo();
                UICustomizationandStyling.setImage(ref btnUserInfo, ".\\Icons\\LINK_ICO_P102_32_Selected.png");
                frmUserInformation.StartPosition = FormStartPosition.Manual;
                // Places the dialog against the right edge of the fourth ancestor, 4 pixels in,
                // and below the header. With SplitterDistance 42 and a 32-pixel button, the top is
                // the ancestor's Top plus 74. If the control sits fewer than four levels deep,
                // Parent is null; the exception is caught and logged.
                frmUserInformation.Location = new Point(this.Parent.Parent.Parent.Parent.Right - frmUserInformation.Width - 4,
                                                            this.Parent.Parent.Parent.Parent.Top + btnUserInfo.Height + splitCcbManagemt.SplitterDistance);
                frmUserInformation.ShowDialog();
                UICustomizationandStyling.setImage(ref btnUserInfo, ".\\Icons\\LINK_ICO_P102_32.png");
            }
            catch (System.Exception error)
            {
                LogUtility.LogError(error);
                LogUtility.LogError(error.InnerException);
            }
            finally
            {
                // The dialog is disposed even if showing it failed.
                if (frmUserInformation != null)
                {
                    frmUserInformation.Dispose();
                    frmUserInformation = null;
                }
            }
        }

        /// <summary>
        /// Restores the help icon when the deactivated form is a frmHelpInfo, and the user-info
        /// icon for any other sender.
        /// </summary>
        private void udtInfo_Deactivate(object sender, EventArgs e)
        {
            frmHelpInfo helpInfo = sender as frmHelpInfo;
            if(helpInfo != null)
            {
                UICustomizationandStyling.setImage(ref btnHelp, ".\\Icons\\LINK_ICO_P005_32.png");
            }
            else
            {
                UICustomizationandStyling.setImage(ref btnUserInfo, ".\\Icons\\LINK_ICO_P102_32.png");
            }
        }

        /// <summary>
        /// Detaches the parent's event handlers after switching to home, so the old screen stops
        /// reacting to later responses.
        /// </summary>
        private void btnHome_Click(object sender, EventArgs e)
        {
            m_objParent.LoadHome();
            unInitialize();
        }

        /// <summary>
        /// Fixes the header panel height at 42 pixels; btnUserInfo_Click uses this distance to
        /// place its dialog.
        /// </summary>
        internal void SetSplitterDistance()
        {
            splitCcbManagemt.SplitterDistance = 42;
        }

        #region IScreens Interface Members
        /// <summary>
        /// Subscribes to the parent's label, response and error events. Each call adds one more
        /// subscription, so calling it twice without unInitialize makes each response handled
        /// twice.
        /// </summary>
        public void initialize()
        {
            m_objParent.eventSetLabel += new LINKPresentationMgr.deleInitiateCommand(m_objParent_eventSetLabel);
            m_objParent.eventPopulateScreen += new deleResponse(m_objParent_eventPopulateScreen);
            m_objParent.eventUpdateError += new deleErrors(m_objParent_eventUpdateError);
        }

        /// <summary>
        /// Updates the header caption on the UI thread, re-posting itself when raised from another
        /// thread.
        /// </summary>
        void m_objParent_eventSetLabel(string strCmd)
        {
            if (InvokeRequired)
            {
                this.BeginInvoke(new LINKPresentationMgr.deleInitiateCommand(m_objParent_eventSetLabel), strCmd);
            }
            else
            {
                lblCaption.Text = strCmd;
            }
        }

        /// <summary>
        /// Removal works with new delegate instances because delegates compare equal when target
        /// and method match.
        /// </summary>
        public void unInitialize()
        {
            m_objParent.eventSetLabel -= new LINKPresentationMgr.deleInitiateCommand(m_objParent_eventSetLabel);
            m_objParent.eventPopulateScreen -= new deleResponse(m_objParent_eventPopulateScreen);
            m_objParent.eventUpdateError -= new deleErrors(m_objParent_eventUpdateError);
        }

        /// <summary>
        /// Turns each recorded edit into one ParameterValueSet appended to
        /// Factory.ParamIdValueList, read from the control's current value. It always returns true.
        /// </summary>
        public bool FillQueue()
        {
            bool cmdStatus = true;
            foreach (PARAMETER_ID param in m_lstModifiedValues)
            {
                switch (param)
                {
                    case PARAMETER_ID.BUZZER_ACTIVATION:
                        { Factory.ParamIdValueList.Add(new ParameterValueSet()
                                                       {
                                                           blnFlag = true,
                                                           eParam = PARAMETER_ID.BUZZER_ACTIVATION,
                                                           objValue = Byte.Parse(comboBuzzerActivation.SelectedIndex.ToString())
                                                       });
                            break;
                        }
                    case PARAMETER_ID.ACCEPT_PWD_PROTECTED:
                        { Factory.ParamIdValueList.Add(new ParameterValueSet()
                                                        {
                                                            blnFlag = true,
                                                            eParam = PARAMETER_ID.ACCEPT_PWD_PROTECTED,
                                                            objValue = chkAcceptBtnPwdProtected.Checked
                                                        });
                            break;
                        }
                    case PARAMETER_ID.RESET_PWD_PROTECTED:
                        { Factory.ParamIdValueList.Add(new ParameterValueSet()
                                                        {
                                                            blnFlag = true,
                                                            eParam = PARAMETER_ID.RESET_PWD_PROTECTED,
                                                            objValue = chkResetBtnPwdProtected.Checked
                                                        });
                            break;
                        }
                    case PARAMETER_ID.CCB_REDUNDANT:
                        {
                            // Redundancy is sent as radDual.Checked: true for dual, false for
                            // single.
                            Factory.ParamIdValueList.Add(new ParameterValueSet()
                                                         {
                                                             blnFlag = true,
                                                             eParam = PARAMETER_ID.CCB_REDUNDANT,
                                                             objValue = radDual.Checked
                                                         });
                            break;
                        }
                    case PARAMETER_ID.SYSTEM_LABEL:
                        {
                            // The label text is sent as typed; the KeyPress handler is the only
                            // filter applied.
                            Factory.ParamIdValueList.Add(new ParameterValueSet()
                                                         {
                                                             blnFlag = true,
                                                             eParam = PARAMETER_ID.SYSTEM_LABEL,
                                                             objValue = txtSysLabel.Text
                                                         });
                            break;
                        }
                    default:
                        break;
                }
            }

            return cmdStatus;
        }

        /// <summary>
        /// Empties Factory.queueResponse, showing each value in its current-value label. After a
        /// SET_CCB_PARAMETERS the label colour reports whether the controller kept the value
        /// (blnFlag false is a mismatch). After other commands the editable control is overwritten
        /// instead; outside a read, changing it this way can record the parameter as modified.
        /// </summary>
        public void ReadQueue()
        {
            // The response queue is emptied completely. Parameters with no case here are dequeued
            // and dropped.
            while (0 < Factory.queueResponse.Count)
            {
                ParameterValueSet setValue = Factory.queueResponse.Dequeue();
                switch (setValue.eParam)
                {
                    case PARAMETER_ID.BUZZER_ACTIVATION:
                        // The value is used as an index into the combo items, so a response of 2
                        // shows STR_ALL_ALARMS_ONLY; a value outside 0 to 3 would throw
                        // ArgumentOutOfRangeException.
                        lblBuzzerAcivation.Text = comboBuzzerActivation.Items[Convert.ToInt32(setValue.objValue)].ToString();
                        if (LinkCommandType.SET_CCB_PARAMETERS == Factory.CurrentCommand)
                        {
                            if (!setValue.blnFlag)
                                UICustomizationandStyling.setColor(lblBuzzerAcivation, LINKPCConfigConstants.MISMATCH);
                            else
                                UICustomizationandStyling.setColor(lblBuzzerAcivation, LINKPCConfigConstants.NORMAL);
                        }
                        else
                        {
                            comboBuzzerActivation.SelectedIndex = Convert.ToInt32(setValue.objValue);
                        }

                        break;
                    case PARAMETER_ID.ACCEPT_PWD_PROTECTED:

                        // The response carries a BooleanResponseCodes value rather than a bool;
                        // only BOOLEAN_TRUE counts as enabled, and every other code shows
                        // STR_DISABLE.
                        if (BooleanResponseCodes.BOOLEAN_TRUE == (BooleanResponseCodes)setValue.objValue)
                        {
                            lblAcceptBtnPwdVerified.Text = Factory.GlobalString.GetI18NString(("STR_ENABLE"));
                        }
                        else
                        {
                            lblAcceptBtnPwdVerified.Text = Factory.GlobalString.GetI18NString(("STR_DISABLE"));
                        }

                        if (LinkCommandType.SET_CCB_PARAMETERS == Factory.CurrentCommand)
                        {
                            if (!setValue.blnFlag)
                                UICustomizationandStyling.setColor(lblAcceptBtnPwdVerified, LINKPCConfigConstants.MISMATCH);
                            else
                                UICustomizationandStyling.setColor(lblAcceptBtnPwdVerified, LINKPCConfigConstants.NORMAL);
                        }
                        else
                        {
                            if (BooleanResponseCodes.BOOLEAN_TRUE == (BooleanResponseCodes)setValue.objValue)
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

                        if (BooleanResponseCodes.BOOLEAN_TRUE == (BooleanResponseCodes)setValue.objValue)
                        {
                            lblResetBtnPwdProtected.Text = Factory.GlobalString.GetI18NString(("STR_ENABLE"));
                        }
                        else
                        {
                            lblResetBtnPwdProtected.Text = Factory.GlobalString.GetI18NString(("STR_DISABLE"));
                        }

                        if (LinkCommandType.SET_CCB_PARAMETERS == Factory.CurrentCommand)
                        {
                            if (!setValue.blnFlag)
                                UICustomizationandStyling.setColor(lblResetBtnPwdProtected, LINKPCConfigConstants.MISMATCH);
                            else
                                UICustomizationandStyling.setColor(lblResetBtnPwdProtected, LINKPCConfigConstants.NORMAL);
                        }
                        else
                        {
                            if (BooleanResponseCodes.BOOLEAN_TRUE == (BooleanResponseCodes)setValue.objValue)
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
                        // Unlike the check boxes, redundancy arrives as something
                        // Convert.ToBoolean accepts, for example a bool or a number where 0 is
                        // false.
                        Boolean boolValue = Convert.ToBoolean(setValue.objValue, CultureInfo.InvariantCulture);

                        if (boolValue)
                        {
                            lblRedCcbPresence.Text = radDual.Text;
                        }
                        else
                        {
                            lblRedCcbPresence.Text = radSingle.Text;
                        }

                        // The radio buttons are set only after a read, and the colour only after a
                        // set; responses under other commands update the label alone.
                        if (LinkCommandType.EXECUTE_PARAMETER_READS == Factory.CurrentCommand)
                        {
                            if (boolValue)
                                radDual.Checked = true;
                            else
                                radSingle.Checked = true;
                        }
                        else if (LinkCommandType.SET_CCB_PARAMETERS == Factory.CurrentCommand)
                        {
                            if (!setValue.blnFlag)
                                UICustomizationandStyling.setColor(lblRedCcbPresence, LINKPCConfigConstants.MISMATCH);
                            else
                                UICustomizationandStyling.setColor(lblRedCcbPresence, LINKPCConfigConstants.NORMAL);
                        }
                        break;

                    case PARAMETER_ID.SYSTEM_LABEL:
                        // Like the buzzer: after a set command only the colour shows the result, after
                        // a read the text box takes the board's label.
                        lblSysPurposeLabel.Text = Convert.ToString(setValue.objValue, CultureInfo.InvariantCulture);
                        if (LinkCommandType.SET_CCB_PARAMETERS == Factory.CurrentCommand)
                        {
                            if (!setValue.blnFlag)
                                UICustomizationandStyling.setColor(lblSysPurposeLabel, LINKPCConfigConstants.MISMATCH);
                            else
                                UICustomizationandStyling.setColor(lblSysPurposeLabel, LINKPCConfigConstants.NORMAL);
                        }
                        else
                        {
                            txtSysLabel.Text = lblSysPurposeLabel.Text;
                        }
                        break;

                    case PARAMETER_ID.SAFE_INTERACTION:

                        // ResponseCodeParser turns the raw value into BooleanResponseCodes using
                        // the given disabled and enabled codes; the result is shown only after a
                        // read, as the screen has no control to edit it.
                        ParameterValueSet valueSet = Factory.ResponseCodeParser(setValue, BooleanResponseCodes.BOOLEAN_DISABLED, BooleanResponseCodes.BOOLEAN_ENABLED);
                        if (LinkCommandType.EXECUTE_PARAMETER_READS == Factory.CurrentCommand)
                        {
                            if (BooleanResponseCodes.BOOLEAN_TRUE == (BooleanResponseCodes)valueSet.objValue)
                            {
                                lblSafeOrNonSafe.Text = Factory.GlobalString.GetI18NString(("STR_ENABLE"));
                            }
                            else
                            {
                                lblSafeOrNonSafe.Text = Factory.GlobalString.GetI18NString(("STR_DISABLE"));
                            }
                        }

                        break;
                }
            }

            // The request queue is cleared after the responses are consumed, so the next command
            // starts with no leftover requests.
            Factory.queueRequest.Clear();
        }

        /// <summary>
        /// Each comparison is a fixed boolean: FalseString == TrueString is false and TrueString ==
        /// TrueString is true. So Accept, Edit and Home are disabled, Send is enabled and the
        /// fields become editable.
        /// </summary>
        private void EnableSend()
        {
            UICustomizationandStyling.setControlState(btnAccept, Boolean.FalseString == Boolean.TrueString);
            UICustomizationandStyling.setControlState(btnEdit, Boolean.FalseString == Boolean.TrueString);
            UICustomizationandStyling.setControlState(btnSend, Boolean.TrueString == Boolean.TrueString);
            UICustomizationandStyling.setControlState(btnHome, Boolean.FalseString == Boolean.TrueString);
            EnableEdit(Boolean.TrueString == Boolean.TrueString);
        }

        /// <summary>
        /// Switches every editable field together and relabels the two columns: "set/current" while
        /// editing, "sent/modified" after sending.
        /// </summary>
        public void EnableEdit(Boolean blnEnable)
        {
            UICustomizationandStyling.setControlState(comboBuzzerActivation, blnEnable);
            UICustomizationandStyling.setControlState(txtSysLabel, blnEnable);
            UICustomizationandStyling.setControlState(chkAcceptBtnPwdProtected, blnEnable);
            // The redundancy radio buttons follow the edit state only when
            // Factory.RedundantCCBPresent is true; otherwise they keep their previous state.
            if (Factory.RedundantCCBPresent)
            {
                UICustomizationandStyling.setControlState(radSingle, blnEnable);
                UICustomizationandStyling.setControlState(radDual, blnEnable);
            }
            UICustomizationandStyling.setControlState(chkResetBtnPwdProtected, blnEnable);
            if (blnEnable)
            {
                lblSetAcceptBtnPwdProtected.Text = Factory.GlobalString.GetI18NString(("STR_SET_VALUE"));
                lblSetBuzzerActivate.Text = Factory.GlobalString.GetI18NString(("STR_SET_VALUE"));
                lblSetResetBtnPwdProtected.Text = Factory.GlobalString.GetI18NString(("STR_SET_VALUE"));
                lblSetSysLabel.Text = Factory.GlobalString.GetI18NString(("STR_SET_VALUE"));
                lblVerifyAcceptBtnPwdProtected.Text = Factory.GlobalString.GetI18NString(("STR_CURRENT_VALUE"));
                lblVerifyBuzzerActivation.Text = Factory.GlobalString.GetI18NString(("STR_CURRENT_VALUE"));
                lblVerifyRedundantCcbPresence.Text = Factory.GlobalString.GetI18NString(("STR_CURRENT_VALUE"));
                lblVerifyResetBtnPwdProtected.Text = Factory.GlobalString.GetI18NString(("STR_CURRENT_VALUE"));
                lblVerifySysLabel.Text = Factory.GlobalString.GetI18NString(("STR_CURRENT_VALUE"));
            }
            else
            {
                lblSetAcceptBtnPwdProtected.Text = Factory.GlobalString.GetI18NString(("STR_SENT_VALUE"));
                lblSetBuzzerActivate.Text = Factory.GlobalString.GetI18NString(("STR_SENT_VALUE"));
                lblSetResetBtnPwdProtected.Text = Factory.GlobalString.GetI18NString(("STR_SENT_VALUE"));
                lblSetSysLabel.Text = Factory.GlobalString.GetI18NString(("STR_SENT_VALUE"));
                lblVerifyAcceptBtnPwdProtected.Text = Factory.GlobalString.GetI18NString(("STR_MODIFIED_VALUE"));
                lblVerifyBuzzerActivation.Text = Factory.GlobalString.GetI18NString(("STR_MODIFIED_VALUE"));
                lblVerifyResetBtnPwdProtected.Text = Factory.GlobalString.GetI18NString(("STR_MODIFIED_VALUE"));
                lblVerifySysLabel.Text = Factory.GlobalString.GetI18NString(("STR_MODIFIED_VALUE"));
            }
        }

        /// <summary>
        /// Adds buzzer, redundancy, accept and reset values to Factory.ParamIdValueList whether or
        /// not they changed; the system label is not included. Always returns true.
        /// </summary>
        public bool SendAllParameters()
        {
            Factory.ParamIdValueList.Add(new ParameterValueSet()
            {
                blnFlag = true,
                eParam = PARAMETER_ID.BUZZER_ACTIVATION,
                objValue = Byte.Parse(comboBuzzerActivation.SelectedIndex.ToString(CultureInfo.InvariantCulture), CultureInfo.InvariantCulture)
            });
            Factory.ParamIdValueList.Add(new ParameterValueSet()
            {
                blnFlag = true,
                eParam = PARAMETER_ID.CCB_REDUNDANT,
                objValue = radDual.Checked
            });
            Factory.ParamIdValueList.Add(new ParameterValueSet()
            {
                blnFlag = true,
                eParam = PARAMETER_ID.ACCEPT_PWD_PROTECTED,
                objValue = chkAcceptBtnPwdProtected.Checked
            });
            Factory.ParamIdValueList.Add(new ParameterValueSet()
            {
                blnFlag = true,
                eParam = PARAMETER_ID.RESET_PWD_PROTECTED,
                objValue = chkResetBtnPwdProtected.Checked
            });
            return true;
        }

        /// <summary>
        /// Both accessors are empty, so subscribing has no effect and the event can never be
        /// raised.
        /// </summary>
        public event DisableSendEventHandler SendStatusEvent
        {
            add { }
            remove { }
        }

        public event NextScreenEventHandler LoadNextScreenEvent
        {
            add{}
            remove { }
        }

        /// <summary>
        /// Raised with "Panel Settings" to ask the host to go back; every raise checks for null
        /// first.
        /// </summary>
        public event PreviousScreenEventHandler LoadPrevScreenEvent;
        #endregion

        /// <summary>
        /// Shared Click handler for all five action buttons. It picks the action by comparing the
        /// button's text with localized strings, not by Tag, so the resource texts must equal these
        /// strings for the buttons to work.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            Button btnSend = sender as Button;

            if (btnSend != null)
            {
                if (Factory.GlobalString.GetI18NString("STR_SEND") == btnSend.Text)
                {
                    // Buttons and fields are locked before the command is fired, so nothing can be
                    // changed or resent until the response arrives.
                    disableButtons();
                    EnableEdit(false);
                    this.FillQueue();
                    // Routing values for the parent. SendCommand sets CurrentCommand again, so the
                    // assignment here only matters for code that reads it in between.
                    Factory.ObjectType = 4;
                    Factory.WriteObjectIdentifier = 252;
                    Factory.ReadObjectIdenitfier = 252;
                    Factory.CurrentModuleType = ModuleType.MODULE_TYPE_NONE;
                    Factory.CurrentCommand = LinkCommandType.SET_CCB_PARAMETERS;
                    Factory.ApplicationType = APP_TYPE.ANSC;
                    this.SendCommand(LinkCommandType.SET_CCB_PARAMETERS);
                }
                else if (Factory.GlobalString.GetI18NString("STR_ACCEPT") == btnSend.Text)
                {
                    SendChannelParamsConfirmCommad();
                }
                else if (Factory.GlobalString.GetI18NString("STR_EDIT") == btnSend.Text)
                {
                    EnableSend();
                }
                else if (Factory.GlobalString.GetI18NString("STR_DISCARD") == btnSend.Text)
                {
                    // Discard asks for confirmation; answering No leaves the verification state
                    // unchanged.
                    DialogResult dialogResult = UICustomizationandStyling.FlashMessage(m_objParent, Factory.GlobalString.GetI18NString("MSG_DISCARD_CHANGES"), Factory.GlobalString.GetI18NString("MSG_CAPTION"), MessageBoxButtons.YesNo,
                                                            MessageBoxIcon.Warning,m_objParent);
                    if (dialogResult == DialogResult.Yes)
                    {
                        RejectCommandToCCB();
                    }
                }
                else if (Factory.GlobalString.GetI18NString("STR_CANCEL") == btnSend.Text)
                {
                    if (LoadPrevScreenEvent != null)
                        LoadPrevScreenEvent("Panel Settings");
                }
            }
        }

        /// <summary>
        /// Sends REJECT_PARAMETERS with ChannelIDConfirm 1.
        /// </summary>
        private void RejectCommandToCCB()
        {
            Factory.CurrentCommand = LinkCommandType.REJECT_PARAMETERS;
            Factory.ChannelIDConfirm = System.Convert.ToByte(1);
            Factory.ApplicationType = APP_TYPE.ANSC;
            SendCommand(Factory.CurrentCommand);
        }

        /// <summary>
        /// Accept sends the same REJECT_PARAMETERS command type as Discard; the only difference it
        /// sends is ChannelIDConfirm, 0 here and 1 in RejectCommandToCCB.
        /// </summary>
        private void SendChannelParamsConfirmCommad()
        {
            Factory.CurrentCommand = LinkCommandType.REJECT_PARAMETERS;
            Factory.ChannelIDConfirm = System.Convert.ToByte(0);
            Factory.ApplicationType = APP_TYPE.ANSC;
            SendCommand(Factory.CurrentCommand);
        }

        /// <summary>
        /// Queues the read request and fires the read as soon as the control loads. CurrentCommand
        /// holds EXECUTE_PARAMETER_READS until the response is read, which keeps the change
        /// handlers from recording the loaded values.
        /// </summary>
        private void CcbConfiguration_Load(object sender, EventArgs e)
        {
            this.LoadQueueWithParametersToRead();
            this.SendCommand(LinkCommandType.EXECUTE_PARAMETER_READS);
            btnSend.Focus();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            // An empty file name is turned into an exception so that it is logged through the same
            // catch as a failing Help.ShowHelp; either way the icon is restored after.
            string strFilename = Factory.GetHelpFileStringname();
            try
            {
                if (string.IsNullOrEmpty(strFilename))
                {
                    throw new ArgumentNullException();
                }

                Help.ShowHelp(this.Parent.Parent.Parent.Parent, strFilename);
            }
            catch (Exception errorLoadHelp)
            {
                LogUtility.LogError(errorLoadHelp);
                LogUtility.LogError(errorLoadHelp.InnerException);
            }

            UICustomizationandStyling.setImage(ref btnHelp, ".\\Icons\\LINK_ICO_P005_32.png");
        }

        /// <summary>
        /// Shared by the four header buttons for MouseHover, and by btnAbout for Enter as well; the
        /// sender's Tag picks which icon to swap to its hover image.
        /// </summary>
        private void btnHome_MouseHover(object sender, EventArgs e)
        {
            Button btnSender = sender as Button;
            if (btnSender != null)
            {
                String strSender = btnSender.Tag.ToString();
                switch (strSender)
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
        /// Counterpart of the hover handler, restoring the normal icon picked by the sender's Tag;
        /// btnAbout also uses it on Leave.
        /// </summary>
        private void btnUserInfo_MouseLeave(object sender, EventArgs e)
        {
            Button btnSender = sender as Button;
            if (btnSender != null)
            {
                String strSender = btnSender.Tag.ToString();
                switch (strSender)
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
        /// Sets the same routing values as the send path and enqueues one READ_PARAMS_IDS request
        /// whose value is a list of raw integer ids rather than PARAMETER_ID names.
        /// </summary>
        public void LoadQueueWithParametersToRead()
        {
            Factory.ObjectType = 4;
            Factory.WriteObjectIdentifier = 252;
            Factory.ReadObjectIdenitfier = 252;
            Factory.CurrentModuleType = ModuleType.MODULE_TYPE_NONE;
            Factory.ApplicationType = APP_TYPE.ANSC;
            List<int> lstReadParams = new List<int>();
            lstReadParams.Add(2);
            lstReadParams.Add(1);
            lstReadParams.Add(6);
            lstReadParams.Add(3);
            lstReadParams.Add(8);
            lstReadParams.Add(99);
            Factory.queueRequest.Enqueue(new ParameterValueSet()
            {
                blnFlag = true,
                eParam = PARAMETER_ID.READ_PARAMS_IDS,
                objValue = lstReadParams
            });
        }

        /// <summary>
        /// Character filtering is left to the shared text-field rule.
        /// </summary>
        private void txtSysLabel_KeyPress(object sender, KeyPressEventArgs e)
        {
            UICustomizationandStyling.TextField_KeyPress(sender, e);
        }

        /// <summary>
        /// Keeps the button group visible while every action button and Home is disabled for the
        /// pending set command.
        /// </summary>
        private void disableButtons()
        {
            UICustomizationandStyling.setControlVisibility(grpButtons, true);
            UICustomizationandStyling.setControlState(btnAccept, false);
            UICustomizationandStyling.setControlState(btnCancel, false);
            UICustomizationandStyling.setControlState(btnSend, false);
            UICustomizationandStyling.setControlState(btnEdit, false);
            UICustomizationandStyling.setControlState(btnReject, false);
            UICustomizationandStyling.setControlState(btnHome, false);
        }

        /// <summary>
        /// Called after a successful set: Accept, Edit and Discard are offered, Send and Cancel are
        /// not, and the fields show the sent and read-back values read-only.
        /// </summary>
        private void enableVerification()
        {
            UICustomizationandStyling.setControlState(btnAccept, true);
            UICustomizationandStyling.setControlState(btnEdit, true);
            UICustomizationandStyling.setControlState(btnSend, false);
            UICustomizationandStyling.setControlState(btnReject, true);
            UICustomizationandStyling.setControlState(btnCancel, false);
            this.EnableEdit(false);
            btnAccept.Focus();
        }

        /// <summary>
        /// Records the tagged parameter on its first change after loading and enables Send. The Tag
        /// cast throws if a check box without a PARAMETER_ID tag is wired here.
        /// </summary>
        private void chkRedCCBPresent_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox checkbox = sender as CheckBox;

            if (checkbox != null)
            {
                PARAMETER_ID id = (PARAMETER_ID)checkbox.Tag;

                // Changes made while CurrentCommand is EXECUTE_PARAMETER_READS come from
                // ReadQueue, not the user, so they are skipped; Contains keeps each id once.
                if (m_lstModifiedValues != null && LinkCommandType.EXECUTE_PARAMETER_READS != Factory.CurrentCommand && (!m_lstModifiedValues.Contains(id)))
                {
                    m_lstModifiedValues.Add(id);
                    this.EnableSend();
                }
            }
        }

        /// <summary>
        /// Same rule as the check boxes, for the buzzer combo.
        /// </summary>
        private void comboBuzzerActivation_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_lstModifiedValues != null && LinkCommandType.EXECUTE_PARAMETER_READS != Factory.CurrentCommand && (!m_lstModifiedValues.Contains(PARAMETER_ID.BUZZER_ACTIVATION)))
            {
                m_lstModifiedValues.Add(PARAMETER_ID.BUZZER_ACTIVATION);
                this.EnableSend();
            }
        }

        private void txtSysLabel_TextChanged(object sender, EventArgs e)
        {
            // The system label is recorded as modified here, and FillQueue sends the text box's
            // text.
            if (m_lstModifiedValues != null && LinkCommandType.EXECUTE_PARAMETER_READS != Factory.CurrentCommand && (!m_lstModifiedValues.Contains(PARAMETER_ID.SYSTEM_LABEL)))
            {
                m_lstModifiedValues.Add(PARAMETER_ID.SYSTEM_LABEL);
                this.EnableSend();
            }
        }

        /// <summary>
        /// Shows the processing indicator and takes the buttons out of tab order while a command is
        /// pending.
        /// </summary>
        public void ShowProcessing()
        {
            Factory.ShowProcessing(this, true);

            btnAccept.TabStop = false;
            btnReject.TabStop = false;
            btnEdit.TabStop = false;
            btnHelp.TabStop = false;
            btnHome.TabStop = false;
            btnSend.TabStop = false;
            btnUserInfo.TabStop = false;
            btnAbout.TabStop = false;
        }

        /// <summary>
        /// Puts the same buttons back in tab order as ShowProcessing removed.
        /// </summary>
        public void StopProcessing()
        {
            Factory.StopProcessing(this);

            btnAccept.TabStop = true;
            btnReject.TabStop = true;
            btnEdit.TabStop = true;
            btnHelp.TabStop = true;
            btnHome.TabStop = true;
            btnSend.TabStop = true;
            btnUserInfo.TabStop = true;
            btnAbout.TabStop = true;
        }

        /// <summary>
        /// CurrentCommand is set before firing, so the response and error handlers can tell which
        /// command they are answering.
        /// </summary>
        public void SendCommand(LinkCommandType eCommand)
        {
            Factory.CurrentCommand = eCommand;
            ShowProcessing();
            this.m_objParent.fireEvent(eCommand);
        }

        /// <summary>
        /// Resets CurrentCommand to NONE, which also lets the change handlers record edits again.
        /// </summary>
        public void EndCommand()
        {
            Factory.CurrentCommand = LinkCommandType.NONE;
            StopProcessing();
        }

        /// <summary>
        /// Handles both radio choices, since selecting radDual also unchecks radSingle.
        /// </summary>
        private void radSingle_CheckedChanged(object sender, EventArgs e)
        {
            if (m_lstModifiedValues != null && LinkCommandType.EXECUTE_PARAMETER_READS != Factory.CurrentCommand && (!m_lstModifiedValues.Contains(PARAMETER_ID.CCB_REDUNDANT)))
            {
                m_lstModifiedValues.Add(PARAMETER_ID.CCB_REDUNDANT);
                this.EnableSend();
            }
        }

        private void btnAbout_Click(object sender, EventArgs e)
        {
            m_objParent.showInfo();
        }
    }
}
