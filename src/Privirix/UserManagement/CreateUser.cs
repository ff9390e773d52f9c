/*
 * Collects a new user's name, access level and password, checks them, and queues them as parameter
 * requests. The constructor builds the controls and then fills the access-level list from the
 * logged-in user's role, and that same role later decides how the selected index becomes a role
 * value. Validating and KeyPress handlers give early feedback per field, while FillQueue reruns
 * the full check through CheckFields before putting username, access and password on
 * Factory.queueRequest. ReadQueue reports success, clears Factory.queueResponse and raises
 * LoadPrevScreenEvent. EnableEdit and LoadQueueWithParametersToRead are empty and
 * SendAllParameters returns true.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;
namespace LinkConfiguration.Privirix.UserManagement
{
    public partial class CreateUser : UserControl,IScreens
    {
        

        /// <summary>
        /// initScreen must run after InitializeComponent because it uses the designer-created
        /// controls and replaces the combo items the designer loaded.
        /// </summary>
        public CreateUser()
        {
            InitializeComponent();
            initScreen();
           
        }
        
        /// <summary>
        /// Tags the inputs with their PARAMETER_ID, rebuilds the access list for the current login
        /// and puts the same localized tooltip on the three text boxes.
        /// </summary>
        private void initScreen()
        {
            this.txtName.Tag = PARAMETER_ID.USERNAME;
            this.txtConfirmPswd.Tag = PARAMETER_ID.PASSWORD;
            this.txtConfirmPswd.Tag = PARAMETER_ID.PASSWORD;
            this.comboAccessLevel.Tag = PARAMETER_ID.ACCESS;
            // The designer loads three resource strings into the list, so clearing them first
            // leaves only the role-filtered, localized entries added next.
            comboAccessLevel.Items.Clear();
            AddAllowedAccessLevels();
            toolTipCreateUser.SetToolTip(txtName, Factory.GlobalString.GetI18NString("TOOL_TIP_TEXT"));
            toolTipCreateUser.SetToolTip(txtPassword, Factory.GlobalString.GetI18NString("TOOL_TIP_TEXT"));
            toolTipCreateUser.SetToolTip(txtConfirmPswd, Factory.GlobalString.GetI18NString("TOOL_TIP_TEXT"));
            
        }
        private void AddAllowedAccessLevels()
        {
            Link.Cob.LinkInterfaces.UserRoles eRole;
            eRole = Factory.ActiveUser.eAccess;
            // An ENGINEER login gets two entries (engineer, operator), while ADMINISTRATOR and
            // FACTORY logins get three (admin, engineer, operator). Any other role adds nothing,
            // so the list stays empty and CheckFields reports the screen as incomplete. The entry
            // order here must match the index mappings in GetAccessLevelforAdminLogin and
            // GetAccessLevelforMeLogin.
            switch (eRole)
            {
                case Link.Cob.LinkInterfaces.UserRoles.ADMINISTRATOR:
                    this.comboAccessLevel.Items.AddRange(new object[] { Factory.GlobalString.GetI18NString("STR_ADMIN"), Factory.GlobalString.GetI18NString("STR_MAINTENANCE_ENGG"),Factory.GlobalString.GetI18NString("STR_OPERATOR") });
                    break;
                case Link.Cob.LinkInterfaces.UserRoles.ENGINEER:
                     this.comboAccessLevel.Items.AddRange(new object[] { Factory.GlobalString.GetI18NString("STR_MAINTENANCE_ENGG"), Factory.GlobalString.GetI18NString("STR_OPERATOR") });
                    break;
                case Link.Cob.LinkInterfaces.UserRoles.FACTORY:
                     this.comboAccessLevel.Items.AddRange(new object[] { Factory.GlobalString.GetI18NString("STR_ADMIN"), Factory.GlobalString.GetI18NString("STR_MAINTENANCE_ENGG"), Factory.GlobalString.GetI18NString("STR_OPERATOR") });
                    break;
            }
        }
        /// <summary>
        /// Runs the shared text validation first, then compares confirm with password. On a
        /// mismatch it warns, clears only the confirm box and raises SendStatusEvent with true.
        /// </summary>
        private void txtConfirmPswd_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            UICustomizationandStyling.TextValidation(sender, e);
            // The comparison runs only while focus is still within this control, so focus leaving
            // the screen does not raise the message.
            if (this.ContainsFocus)
            {
                if (this.txtConfirmPswd.Text != this.txtPassword.Text)
                {
                    //when password is mismatch clear confirm password field
                    Form f1 = this.ParentForm;
                    if (f1 != null)
                    {
                        UICustomizationandStyling.FlashMessage(f1, Factory.GlobalString.GetI18NString("MSG_PSWD_MISMATCH"), Factory.GlobalString.GetI18NString("MSG_CAPTION"),MessageBoxButtons.OK,MessageBoxIcon.Hand, f1);
                    }
                    this.txtConfirmPswd.Text = string.Empty;
                    if (SendStatusEvent != null)
                    {
                        SendStatusEvent(true);
                    }
                }
            }
        }
        /// <summary>
        /// Three requests are added only when CheckFields passes, in the order USERNAME, ACCESS,
        /// PASSWORD, each with blnFlag set. The return value tells the caller whether anything was
        /// queued.
        /// </summary>
        public bool FillQueue()
        {
            bool blnReturn = CheckFields();
            if (blnReturn)
            {
                //queue the inputs received from user.
                Factory.queueRequest.Enqueue(new ParameterValueSet() { blnFlag = true, eParam = PARAMETER_ID.USERNAME, objValue = this.txtName.Text });
                // The access value is the UserRoles value from GetAccessLevel, boxed as object,
                // not the displayed list text.
                Factory.queueRequest.Enqueue(new ParameterValueSet() { blnFlag = true, eParam = PARAMETER_ID.ACCESS, objValue = GetAccessLevel() });
                Factory.queueRequest.Enqueue(new ParameterValueSet() { blnFlag = true, eParam = PARAMETER_ID.PASSWORD, objValue = this.txtPassword.Text });
            }
            return blnReturn;
        }
        /// <summary>
        /// Turns the selected list index into a role using the same role switch as
        /// AddAllowedAccessLevels. Index 1 therefore means ENGINEER for an administrator or factory
        /// login but LINE_OPERATOR for an engineer login.
        /// </summary>
        private object GetAccessLevel()
        {
            Link.Cob.LinkInterfaces.UserRoles eRole = default(Link.Cob.LinkInterfaces.UserRoles);
            // Seeds eRole from the raw index. The helpers return this value unchanged when the
            // index matches none of their cases.
            eRole = (Link.Cob.LinkInterfaces.UserRoles)this.comboAccessLevel.SelectedIndex;
            switch (Factory.ActiveUser.eAccess)
            {
                case Link.Cob.LinkInterfaces.UserRoles.ADMINISTRATOR:
                    eRole = GetAccessLevelforAdminLogin(eRole);
                    break;
                case Link.Cob.LinkInterfaces.UserRoles.ENGINEER:
                    eRole = GetAccessLevelforMeLogin(eRole);
                    break;
                case Link.Cob.LinkInterfaces.UserRoles.FACTORY:
                    eRole = GetAccessLevelforAdminLogin(eRole);
                    break;
            }
            return eRole;
        }
        /// <summary>
        /// Maps the two-entry list shown to an engineer login: index 0 gives ENGINEER, index 1
        /// gives LINE_OPERATOR.
        /// </summary>
        private Link.Cob.LinkInterfaces.UserRoles GetAccessLevelforMeLogin(Link.Cob.LinkInterfaces.UserRoles eRole)
        {
            switch (this.comboAccessLevel.SelectedIndex)
            {
                case 0:
                    eRole = Link.Cob.LinkInterfaces.UserRoles.ENGINEER; break;
                case 1:
                    eRole = Link.Cob.LinkInterfaces.UserRoles.LINE_OPERATOR; break;
            }
            return eRole;
        }
        /// <summary>
        /// Maps the three-entry list shown to ADMINISTRATOR and FACTORY logins: index 0 gives
        /// ADMINISTRATOR, 1 gives ENGINEER, 2 gives LINE_OPERATOR.
        /// </summary>
        private Link.Cob.LinkInterfaces.UserRoles GetAccessLevelforAdminLogin(Link.Cob.LinkInterfaces.UserRoles eRole)
        {
            switch (this.comboAccessLevel.SelectedIndex)
            {
                case 0:
                    eRole = Link.Cob.LinkInterfaces.UserRoles.ADMINISTRATOR; break;
                case 1:
                    eRole = Link.Cob.LinkInterfaces.UserRoles.ENGINEER; break;
                case 2:
                    eRole = Link.Cob.LinkInterfaces.UserRoles.LINE_OPERATOR; break;
            }
            return eRole;
        }
        /// <summary>
        /// Applies the rules in a fixed order and stops at the first failure: all fields filled and
        /// a role chosen, then a name of at least 4 characters, then the password rules, then a
        /// matching confirmation. Each failure shows a message and returns false.
        /// </summary>
        private bool CheckFields()
        {
            bool blnReturn = false;
            // The lookaheads require a total length of 8 to 10, at least one letter, one digit,
            // and one character that is neither letter nor digit. For example, "abc1!xyz" passes,
            // while "abcdefg1" fails because it has no symbol.
            Regex OnlyReadableCharacterRegex = new Regex("^(?=.{8,10}$)(?=.*[a-zA-Z])(?=.*[0-9])(?=.*[^a-zA-Z0-9])", RegexOptions.IgnoreCase);
            // Matches when any character appears three times in a row, so "ab111!cd" is rejected
            // by the checks below.
            Regex TripleConsecutiveCharacterRegex = new Regex(@"(?=.*(.)\1{2}).*", RegexOptions.IgnoreCase);
            // SelectedItem is null both when nothing is chosen and when the role-filtered list is
            // empty.
            if (!string.IsNullOrEmpty(txtName.Text) && !string.IsNullOrEmpty(txtPassword.Text) && !string.IsNullOrEmpty(txtConfirmPswd.Text) && comboAccessLevel.SelectedItem != null)
            {
                // A name such as "bob" (3 characters) fails here, while "bobby" moves on to the
                // password checks.
                if (txtName.Text.Length < 4)
                {
                    Form f1 = this.ParentForm;
                    if (f1 != null) 
                    {
                        UICustomizationandStyling.FlashMessage(f1, Factory.GlobalString.GetI18NString("MSG_USER_NAME_LENGTH"), Factory.GlobalString.GetI18NString("MSG_CAPTION"),MessageBoxButtons.OK,MessageBoxIcon.Hand, f1);
                    }
                    blnReturn =  false;
                }
                else if (txtPassword.Text.Length < 8 || txtPassword.Text.ToLower().Contains(txtName.Text.ToLower()) || !OnlyReadableCharacterRegex.IsMatch(txtPassword.Text) || TripleConsecutiveCharacterRegex.IsMatch(txtPassword.Text))
                {
                    // Reached when the password is too short, contains the user name ignoring
                    // case, breaks the pattern rules or has a triple repeat. For example, name
                    // "john" with password "John#2024" fails because "john#2024" contains "john".
                    // Both boxes are cleared and focus returns to the password box.
                    Form f1 = this.ParentForm;
                    if (f1 != null)
                    {
                        UICustomizationandStyling.FlashMessage(f1, Factory.GlobalString.GetI18NString("MSG_PSWD_EMPTY_VALIDATION"), Factory.GlobalString.GetI18NString("MSG_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Hand, f1);
                    }
                    txtPassword.Text = string.Empty;
                    txtConfirmPswd.Text = string.Empty;
                    txtPassword.Focus();
                    if (SendStatusEvent != null)
                    {
                        SendStatusEvent(true);
                    }
                    blnReturn =  false;
                }
                else if (this.txtConfirmPswd.Text != this.txtPassword.Text)
                {
                    Form f1 = this.ParentForm;
                    if (f1 != null)
                    {
                        UICustomizationandStyling.FlashMessage(f1, Factory.GlobalString.GetI18NString("MSG_PSWD_MISMATCH"), Factory.GlobalString.GetI18NString("MSG_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Hand, f1);
                    }
                    // Unlike txtConfirmPswd_Validating, a mismatch here clears both boxes, so the
                    // password must be typed again from the start.
                    this.txtConfirmPswd.Text = string.Empty;
                    this.txtPassword.Text = string.Empty;
                    txtPassword.Focus();
                    if (SendStatusEvent != null)
                    {
                        SendStatusEvent(true);
                    }
                    blnReturn = false;
                }
                else
                {
                    blnReturn = true;
                }
            }
            else
            {
                Form f1 = this.ParentForm;
                if (f1 != null) 
                {
                    UICustomizationandStyling.FlashMessage(f1, Factory.GlobalString.GetI18NString("MSG_INCOMPLETE_SCREEN"), Factory.GlobalString.GetI18NString("MSG_CAPTION"),MessageBoxButtons.OK,MessageBoxIcon.Exclamation, f1);
                }
                
                blnReturn = false;
            }
            return blnReturn;
        }
        /// <summary>
        /// Shows the added-user message built around the name text, empties the response queue,
        /// then raises LoadPrevScreenEvent with the localized user-management title.
        /// </summary>
        public void ReadQueue()
        { 
            Form f1 = this.ParentForm; 
            if (f1 != null)
            {
                UICustomizationandStyling.FlashMessage(f1, Factory.GlobalString.GetI18NString("MSG_THE_USER")+" "+ txtName.Text+" "+ Factory.GlobalString.GetI18NString("MSG_USER_ADD"), Factory.GlobalString.GetI18NString("MSG_CAPTION"),MessageBoxButtons.OK,MessageBoxIcon.Asterisk, f1);
            }
            Factory.queueResponse.Clear();
            if (LoadPrevScreenEvent != null)
            {
                LoadPrevScreenEvent(Factory.GlobalString.GetI18NString("STR_USR_MGMT"));
            }
               
        }
        /// <summary>
        /// Raised with true each time a validation failure resets password fields.
        /// </summary>
        public event DisableSendEventHandler SendStatusEvent;
        /// <summary>
        /// The accessors ignore the handler passed in, so subscriptions are never stored and this
        /// event is never raised.
        /// </summary>
        public event NextScreenEventHandler LoadNextScreenEvent
        {
            add { }
            remove { }
        }
        public event PreviousScreenEventHandler LoadPrevScreenEvent;
        public void EnableEdit(bool blnEnable)
        {
                       
        }
        /// <summary>
        /// Returns true without sending anything.
        /// </summary>
        public bool SendAllParameters()
        {
            return true;
        }
        /// <summary>
        /// Marking every key press as handled means typed characters never change the selection.
        /// Keys such as the arrows do not raise KeyPress, so they are not affected.
        /// </summary>
        private void comboAccessLevel_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;

        }
        /// <summary>
        /// After the shared key filter runs, warns when a key other than backspace (8) or Enter
        /// (13) arrives while the name already holds 20 characters. KeyPress fires before the text
        /// changes, so this is the attempt to add a 21st character.
        /// </summary>
        private void txtName_KeyPress(object sender, KeyPressEventArgs e)
        {
            UICustomizationandStyling.UserNamePassword_KeyPress(sender, e);
            if (e.KeyChar !=(char)8 && e.KeyChar != (char)13 && txtName.Text.Length == 20)
            {
                {//STCM00349754 informing user that maximum character length allowed
                    Form f1 = this.ParentForm;
                    if (f1 != null)
                    {
                        UICustomizationandStyling.FlashMessage(f1, Factory.GlobalString.GetI18NString("MSG_USER_NAME_LENGTH"), Factory.GlobalString.GetI18NString("MSG_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Hand, f1);
                    }
                }
            }
        }
        private void CreateUser_Load(object sender, EventArgs e)
        {

        }
        public void LoadQueueWithParametersToRead()
        {
        }
        /// <summary>
        /// After the shared validation, and only while focus stays within this control, warns and
        /// refocuses the name box in two cases. The first is a name under 4 characters. The second
        /// is a password already typed that contains the name ignoring case, for example name
        /// "anna" with password "xAnna#12".
        /// </summary>
        private void txtName_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            UICustomizationandStyling.TextValidation(sender, e);
            if (this.ContainsFocus)
            { 
                if (txtName.Text.Length <4)
                {
                    Form f1 = this.ParentForm;
                    if (f1 != null)
                    {
                        UICustomizationandStyling.FlashMessage(f1, Factory.GlobalString.GetI18NString("MSG_USER_NAME_LENGTH"), Factory.GlobalString.GetI18NString("MSG_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Hand, f1);
                    }
                    txtName.Focus();
                    
                }
                else if(!string.IsNullOrEmpty(txtPassword.Text) && txtPassword.Text.ToLower().Contains(txtName.Text.ToLower()))
                {
                    Form f1 = this.ParentForm;
                    if (f1 != null)
                    {
                        UICustomizationandStyling.FlashMessage(f1, Factory.GlobalString.GetI18NString("MSG_PSWD_EMPTY_VALIDATION"), Factory.GlobalString.GetI18NString("MSG_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Hand, f1);
                    }
                    txtName.Focus();
                }
            }
        }
        private void txtPassword_KeyPress(object sender, KeyPressEventArgs e)
        {
            UICustomizationandStyling.UserNamePassword_KeyPress(sender, e);
            // Same pattern as the name box, but with a limit of 10, which is the upper bound of
            // the password pattern.
            if (e.KeyChar != (char)8 && e.KeyChar != (char)13 && txtPassword.Text.Length == 10)
            {
                {//STCM00349754 informing user that maximum character length allowed
                    Form f1 = this.ParentForm;
                    if (f1 != null)
                    {
                        UICustomizationandStyling.FlashMessage(f1, Factory.GlobalString.GetI18NString("MSG_PSWD_EMPTY_VALIDATION"), Factory.GlobalString.GetI18NString("MSG_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Hand, f1);
                    }
                }
            }
        }
        /// <summary>
        /// Applies the same password rules as CheckFields to the password alone and clears both
        /// password boxes on failure. When the name is still empty, the name-containment test is
        /// skipped, because every string contains the empty string and the test would always fail.
        /// </summary>
        private void txtPassword_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            UICustomizationandStyling.TextValidation(sender, e);
            if (this.ContainsFocus)
            {//STCM00296021  password validation failed
                Regex OnlyReadableCharacterRegex = new Regex("^(?=.{8,10}$)(?=.*[a-zA-Z])(?=.*[0-9])(?=.*[^a-zA-Z0-9])", RegexOptions.IgnoreCase);
                Regex TripleConsecutiveCharacterRegex = new Regex(@"(?=.*(.)\1{2}).*", RegexOptions.IgnoreCase);
                if (string.IsNullOrEmpty(txtName.Text))
                {
                    if (string.IsNullOrEmpty(txtPassword.Text) || txtPassword.Text.Length < 8 || !OnlyReadableCharacterRegex.IsMatch(txtPassword.Text) || TripleConsecutiveCharacterRegex.IsMatch(txtPassword.Text))
                    {

                        Form f1 = this.ParentForm;
                        if (f1 != null)
                        {
                            UICustomizationandStyling.FlashMessage(f1, Factory.GlobalString.GetI18NString("MSG_PSWD_EMPTY_VALIDATION"), Factory.GlobalString.GetI18NString("MSG_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Hand, f1);
                        }
                        txtPassword.Text = string.Empty;
                        txtConfirmPswd.Text = string.Empty;
                        txtPassword.Focus();
                        
                    }
                }
                else if (string.IsNullOrEmpty(txtPassword.Text) || txtPassword.Text.Length<8  || txtPassword.Text.ToLower().Contains(txtName.Text.ToLower()) || !OnlyReadableCharacterRegex.IsMatch(txtPassword.Text) || TripleConsecutiveCharacterRegex.IsMatch(txtPassword.Text))
                {
                    Form f1 = this.ParentForm;
                    if (f1 != null)
                    {
                        UICustomizationandStyling.FlashMessage(f1, Factory.GlobalString.GetI18NString("MSG_PSWD_EMPTY_VALIDATION"), Factory.GlobalString.GetI18NString("MSG_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Hand, f1);
                    }
                    txtPassword.Text = string.Empty;
                    txtConfirmPswd.Text = string.Empty;
                    txtPassword.Focus();
                }                
            }
        }
        /// <summary>
        /// The confirm box uses the same key filter as the other text boxes but has no length
        /// warning.
        /// </summary>
        private void txtConfirmPswd_KeyPress(object sender, KeyPressEventArgs e)
        {
            UICustomizationandStyling.UserNamePassword_KeyPress(sender, e);
        }
    }
}
