#region Class NameSpace declarations
// System namespaces
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

// Link namespaces
using System.Text.RegularExpressions;
#endregion

namespace LinkConfiguration.Privirix.UserManagement
{
    /// <summary>
    /// ChangePassword User Control
    /// </summary>
    /// <ClassNotes>
    /// This user Control provides user interface to Change Password
    /// </ClassNotes>
    public partial class ChangePassword : UserControl, IScreens
    {
        #region Class/member variable/object declarations

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <Date>May-27-2010</Date>
        /// <ReturnsNotes>
        /// This constructor does not have any return type
        /// </ReturnsNotes>
        public ChangePassword()
        {
            // InitializeComponent must run before initScreen, because initScreen writes to labels
            // and the tool tip that it creates.
            InitializeComponent();
            initScreen();
        }

        /// <summary>
        /// Method to initialize screen.
        /// </summary>
        /// <Date>May-27-2010</Date>
        /// <ReturnsNotes>
        /// This method does not have any return type
        /// </ReturnsNotes>
        private void initScreen()
        {
            // The access level and user name shown here come from the shared UI helper and the
            // active user held by Factory, and that same user name is later enqueued as the
            // USERNAME parameter.
            lblAccessLevel.Text = UICustomizationandStyling.GetAccessLevel();
            lblCurrentUser.Text = Factory.ActiveUser.strName;
            // All three password boxes get the same localized tool tip text.
            toolTipChangePassword.SetToolTip(txtConfirmPswd, Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_TOOL_TIP_TEXT));
            toolTipChangePassword.SetToolTip(txtOldPswd, Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_TOOL_TIP_TEXT));
            toolTipChangePassword.SetToolTip(txtPassword, Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_TOOL_TIP_TEXT));
        }

        /// <summary>
        /// Handles validation of Confirm password
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtConfirmPswd_Validating(object sender, CancelEventArgs e)
        {
            // The shared text validation runs first; the mismatch check below runs only while this
            // control still contains focus.
            UICustomizationandStyling.TextValidation(sender, e);
            if (this.ContainsFocus && txtConfirmPswd.Text != txtPassword.Text)
            {
                Form parentForm = this.ParentForm;
                if (parentForm != null)
                {
                    UICustomizationandStyling.FlashMessage(parentForm, Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_MSG_PSWD_MISMATCH), Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_MSG_CAPTION), MessageBoxButtons.OK, MessageBoxIcon.Error, parentForm);
                }
                // On a mismatch both new-password boxes are cleared, so the user must type the new
                // password and its confirmation again.
                txtConfirmPswd.Text = string.Empty;
                txtPassword.Text = string.Empty;
                // SendStatusEvent is raised with true on each rejected entry in this control,
                // giving the host screen a signal tied to the failure.
                if (SendStatusEvent != null)
                {
                    SendStatusEvent(true);
                }
            }
        }
        #endregion

        #region IScreens Members

        /// <summary>
        /// load queue with parameter values to be written to display
        /// </summary>
        /// <returns></returns>
        /// <Date>May-27-2010</Date>
        /// <ReturnsNotes>
        /// This method returns whether the parameters were queued
        /// </ReturnsNotes>
        public bool FillQueue()
        {
            // Returns true only when every check passed and all three parameters were enqueued;
            // false means the host should not go on to read the queue.
            bool IsSuccess = SendAllParameters();
            return IsSuccess;
        }

        /// <summary>
        /// Method used to check values in textbox
        /// </summary>
        /// <Date>May-27-2010</Date>
        /// <ReturnsNotes>
        /// This method return boolean value
        /// </ReturnsNotes>
        private bool CheckValues()
        {
            bool blnValues = false;
            // The lookaheads require 8 to 10 characters in total, at least one letter, at least
            // one digit and at least one character that is neither letter nor digit; for example
            // "Ab1!Ab1!" matches, while "Abcdefgh1" has no symbol and fails.
            Regex rgx = new Regex(@"^(?=.{8,10}$)(?=.*[a-zA-Z])(?=.*[0-9])(?=.*[^a-zA-Z0-9])", RegexOptions.IgnoreCase);
            // Matches any password with the same character three times in a row, e.g. "ab111!xy",
            // which is then rejected.
            Regex continuousChar = new Regex(@"(?=.*(.)\1{2}).*", RegexOptions.IgnoreCase);//If password contains 3 same consecutive chars i.e aaa
            // All three boxes must be non-empty before any rule is checked; otherwise the
            // incomplete-screen warning at the end is shown instead.
            if (!string.IsNullOrEmpty(txtPassword.Text) && !string.IsNullOrEmpty(txtConfirmPswd.Text) && !string.IsNullOrEmpty(txtOldPswd.Text))
            {
                // A too-short password gets its own length message, ahead of the general strength
                // message used by the next branch.
                if (txtPassword.Text.Length < 8)
                {
                    Form parentForm = this.ParentForm;
                    if (parentForm != null)
                    {
                        UICustomizationandStyling.FlashMessage(parentForm, Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_MSG_PSWD_LENGTH), Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_MSG_CAPTION), MessageBoxButtons.OK, MessageBoxIcon.Error, parentForm);
                    }
                    txtPassword.Text = string.Empty;
                    txtConfirmPswd.Text = string.Empty;
                    // Focus goes back to the new-password box so the user re-enters from the first
                    // cleared field.
                    txtPassword.Focus();
                    if (SendStatusEvent != null)
                    {
                        SendStatusEvent(true);
                    }
                    blnValues = false;
                }
                else if (txtPassword.Text.Length < 8 || txtPassword.Text.ToLower().Contains(Factory.ActiveUser.strName.ToLower()) || !rgx.IsMatch(txtPassword.Text) || continuousChar.IsMatch(txtPassword.Text))
                {
                    Form parentForm = this.ParentForm;
                    if (parentForm != null)
                    {
                        UICustomizationandStyling.FlashMessage(parentForm, Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_MSG_PSWD_EMPTY_VALIDATION), Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_MSG_CAPTION), MessageBoxButtons.OK, MessageBoxIcon.Error, parentForm);
                    }
                    txtPassword.Text = string.Empty;
                    txtConfirmPswd.Text = string.Empty;
                    txtPassword.Focus();
                    if (SendStatusEvent != null)
                    {
                        SendStatusEvent(true);
                    }
                    blnValues = false;
                }
                else if (txtConfirmPswd.Text != txtPassword.Text)
                {
                    Form parentForm = this.ParentForm;
                    if (parentForm != null)
                    {
                        UICustomizationandStyling.FlashMessage(parentForm, Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_MSG_PSWD_MISMATCH), Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_MSG_CAPTION), MessageBoxButtons.OK, MessageBoxIcon.Error, parentForm);
                    }
                    txtConfirmPswd.Text = string.Empty;
                    txtPassword.Text = string.Empty;
                    txtPassword.Focus();
                    if (SendStatusEvent != null)
                    {
                        SendStatusEvent(true);
                    }
                    blnValues = false;
                }
                else
                {
                    // Only this branch lets SendAllParameters enqueue anything.
                    blnValues = true;
                }
            }
            else
            {
                // No fields are cleared here, since the user has only left some boxes blank.
                Form ParentForm = this.ParentForm;
                if (ParentForm != null)
                {
                    UICustomizationandStyling.FlashMessage(ParentForm, Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_MSG_INCOMPLETE_SCREEN), Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_MSG_CAPTION), MessageBoxButtons.OK, MessageBoxIcon.Warning, ParentForm);
                }
                blnValues = false;
            }
            return blnValues;
        }

        /// <summary>
        /// Read Queue and reflect with Display (display with parameter values just sent to display)
        /// </summary>
        /// <TestCaseID>TC060</TestCaseID>
        /// <Date>May-27-2010</Date>
        /// <ReturnsNotes>
        /// This method does not have any return type
        /// </ReturnsNotes>
        public void ReadQueue()
        {
            // Called after the queued parameters were processed; it reports success to the user.
            Form parentForm = this.ParentForm;
            if (parentForm != null)
            {
                UICustomizationandStyling.FlashMessage(parentForm, Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_MSG_PSWD_CHANGE), Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_MSG_CAPTION), MessageBoxButtons.OK, MessageBoxIcon.Information, parentForm);
            }
            if (LoadPrevScreenEvent != null)
            {
                // Asks the host to show the screen identified by "User Management".
                LoadPrevScreenEvent("User Management");
            }
            // The control disposes itself after raising the event, so nothing may use this
            // instance once ReadQueue returns.
            this.Dispose();
        }

        /// <summary>
        /// Method to enable Edit
        /// </summary>
        /// <param name="blnEnable">enable edit</param>
        /// <Date>May-27-2010</Date>
        /// <ReturnsNotes>
        /// This method does not have any return type
        /// </ReturnsNotes>
        public void EnableEdit(bool blnEnable)
        {
        }

        /// <summary>
        /// Public Event SendStatusEvent to process the events originated from this class
        /// </summary>
        /// <Date>May-27-2010</Date>
        public event DisableSendEventHandler SendStatusEvent;

        /// <summary>
        /// Public Event LoadNextScreenEvent to process the events originated from this class
        /// </summary>
        /// <Date>May-27-2010</Date>
        public event NextScreenEventHandler LoadNextScreenEvent
        {
            // Empty accessors drop every subscription, so handlers added to LoadNextScreenEvent
            // are never called from this screen.
            add { }
            remove { }
        }

        /// <summary>
        /// Public Event loadPrevScreenEvent to process the events originated from this class
        /// </summary>
        /// <Date>May-27-2010</Date>
        public event PreviousScreenEventHandler LoadPrevScreenEvent;

        /// <summary>
        /// Method to send all parameters
        /// </summary>
        /// <Date>May-27-2010</Date>
        /// <ReturnsNotes>
        /// This method return boolean value
        /// </ReturnsNotes>
        public bool SendAllParameters()
        {
            // Validation runs outside the try block, so its messages and field clearing happen
            // before any queue access.
            bool blnValid = CheckValues();
            try
            {
                if (blnValid)
                {
                    // Three requests are enqueued in this order: user name, new password, old
                    // password.
                    Factory.queueRequest.Enqueue(new ParameterValueSet { blnFlag = true, eParam = PARAMETER_ID.USERNAME, objValue = lblCurrentUser.Text });
                    Factory.queueRequest.Enqueue(new ParameterValueSet { blnFlag = true, eParam = PARAMETER_ID.PASSWORD, objValue = txtPassword.Text });
                    Factory.queueRequest.Enqueue(new ParameterValueSet { blnFlag = true, eParam = PARAMETER_ID.OLD_PASSWORD, objValue = txtOldPswd.Text });
                }
            }
            catch (NullReferenceException ex)
            {
                // A NullReferenceException is logged and leaves blnValid as CheckValues set it,
                // whereas any other exception below forces a false result.
                Trace.WriteLine(ex);
                LogUtility.LogError(ex);
                // The inner exception is passed to the logger as well, and it may be null.
                LogUtility.LogError(ex.InnerException);
            }
            catch (Exception ex)
            {
                // Any earlier Enqueue calls that succeeded stay in the shared queue even though
                // false is returned.
                blnValid = false;
                Trace.WriteLine(ex);
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
            }
            return blnValid;
        }

        #region EventHandling

        /// <summary>
        /// Method to handle Load Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <Date>May-27-2010</Date>
        private void ChangePassword_Load(object sender, EventArgs e)
        {
            // The old-password box gets focus first so entry starts at the top field.
            txtOldPswd.Focus();
        }

        /// <summary>
        /// Method to "LoadQueueWithParametersToRead"
        /// </summary>
        /// <Date>May-27-2010</Date>
        public void LoadQueueWithParametersToRead()
        {

        }

        /// <summary>
        /// Handle Password Validation
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The shared key handler runs first; the check below adds a message when the box
            // already holds 10 characters.
            UICustomizationandStyling.UserNamePassword_KeyPress(sender, e);
            // Character 8 is Backspace and '\r' is Enter, so only other keys trigger the message;
            // 10 is the upper length the strength pattern accepts. The old-password box is wired
            // to this handler too, and it still tests txtPassword's length.
            if (!(e.KeyChar == 8) && (e.KeyChar) != '\r' && txtPassword.TextLength == 10)
            {
                Form parentForm = this.ParentForm;
                if (parentForm != null)
                {
                    UICustomizationandStyling.FlashMessage(parentForm, Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_MSG_PSWD_EMPTY_VALIDATION), Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_MSG_CAPTION), MessageBoxButtons.OK, MessageBoxIcon.Error, parentForm);
                }
            }
        }

        /// <summary>
        /// Method to Validate Old Password
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtOldPswd_Validating(object sender, CancelEventArgs e)
        {
            // The old password gets only the shared text validation, with no strength rules.
            UICustomizationandStyling.TextValidation(sender, e);
        }

        /// <summary>
        /// Method to Validate Password Change
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPassword_Validating(object sender, CancelEventArgs e)
        {
            UICustomizationandStyling.TextValidation(sender, e);
            // The strength and same-as-old checks run only while this control still contains
            // focus.
            if (this.ContainsFocus)
            {
                Regex rgx = new Regex(@"^(?=.{8,10}$)(?=.*[a-zA-Z])(?=.*[0-9])(?=.*[^a-zA-Z0-9])", RegexOptions.IgnoreCase);
                Regex continuousChar = new Regex(@"(?=.*(.)\1{2}).*", RegexOptions.IgnoreCase);//If password contains 3 same consecutive chars i.e aaa
                // This repeats the rules of CheckValues and adds an empty test, so a weak password
                // is caught when the box is left and not only when parameters are sent; e.g. a
                // 7-character entry fails on length.
                if (string.IsNullOrEmpty(txtPassword.Text) || txtPassword.Text.Length < 8 || txtPassword.Text.ToLower().Contains(Factory.ActiveUser.strName.ToLower()) || !rgx.IsMatch(txtPassword.Text) || continuousChar.IsMatch(txtPassword.Text))
                {
                    Form parentForm = this.ParentForm;
                    if (parentForm != null)
                    {
                        UICustomizationandStyling.FlashMessage(parentForm, Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_MSG_PSWD_EMPTY_VALIDATION), Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_MSG_CAPTION), MessageBoxButtons.OK, MessageBoxIcon.Error, parentForm);
                    }
                    txtPassword.Text = string.Empty;
                    txtConfirmPswd.Text = string.Empty;
                    txtPassword.Focus();
                    // Returning here skips the old-versus-new comparison, so at most one message
                    // is shown per validation.
                    return;
                }

                // The comparison is exact and case-sensitive, so "Ab1!Ab1!" and "ab1!ab1!" count
                // as different.
                if (txtOldPswd.Text == txtPassword.Text)
                {
                    Form parentForm = this.ParentForm;
                    if (parentForm != null)
                    {
                        UICustomizationandStyling.FlashMessage(parentForm, Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_MSG_OLD_NEW_PSWD_SAME), Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_MSG_CAPTION), MessageBoxButtons.OK, MessageBoxIcon.Error, parentForm);
                    }
                    txtPassword.Text = string.Empty;
                    txtConfirmPswd.Text = string.Empty;
                    // Unlike CheckValues, this path does not raise SendStatusEvent.
                    txtPassword.Focus();
                }
            }
        }


        /// <summary>
        /// Method to Validate Confirm Password
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtConfirmPswd_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same pattern as the new-password key handler, applied to the confirmation box's own
            // length.
            UICustomizationandStyling.UserNamePassword_KeyPress(sender, e);
            // With 10 characters already typed, any key other than Backspace or Enter shows the
            // strength message.
            if (!(e.KeyChar == 8) && (e.KeyChar) != '\r' && txtConfirmPswd.TextLength == 10)
            {
                Form parentForm = this.ParentForm;
                if (parentForm != null)
                {
                    UICustomizationandStyling.FlashMessage(parentForm, Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_MSG_PSWD_EMPTY_VALIDATION), Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_MSG_CAPTION), MessageBoxButtons.OK, MessageBoxIcon.Error, parentForm);
                }
            }
        }
        #endregion
        #endregion
    }
}
