using System.Windows.Forms;

namespace LinkConfiguration.Privirix.UserManagement
{
    /// <summary>
    /// Confirmation screen of "Remove User", hosted by UserMgmt. It shows the user selected in the
    /// user list; OK queues the user name and UserMgmt sends RemoveUser. When the reply has been
    /// read, the screen reports the removal and asks UserMgmt to go back to the user list.
    /// </summary>
    public partial class RemoveUser : UserControl, IScreens
    {
        /// <summary>
        /// strUser holds the user name and the localized access level of the selected user, in that
        /// order.
        /// </summary>
        public RemoveUser(string[] strUser)
        {
            InitializeComponent();
            initScreen(strUser);
        }

        private void initScreen(string[] strUser)
        {
            grpUser.Text = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_REMOVE_USER);
            lblName.Text = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_USERNAME);
            lblAccess.Text = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_ACCESS);
            lblConfirm.Text = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_MSG_DELETE_USER);
            lblUserName.Text = strUser[0];
            lblAccessLevel.Text = strUser[1];
        }

        /// <summary>
        /// Queues the name of the user to remove; it is the only value the request carries.
        /// </summary>
        public bool FillQueue()
        {
            Factory.queueRequest.Enqueue(new ParameterValueSet() { blnFlag = true, eParam = PARAMETER_ID.USERNAME, objValue = lblUserName.Text });
            return true;
        }

        /// <summary>
        /// Called once the controller has removed the user.
        /// </summary>
        public void ReadQueue()
        {
            Form f1 = this.ParentForm;
            if (f1 != null)
            {
                UICustomizationandStyling.FlashMessage(f1, Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_MSG_THE_USER) + " " + lblUserName.Text + " "
                    + Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_MSG_USER_REMOVE), Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_MSG_CAPTION),
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk, f1);
            }
            // Responses are cleared after the confirmation, so the next screen starts with an
            // empty response queue.
            Factory.queueResponse.Clear();
            if (LoadPrevScreenEvent != null)
            {
                // UserMgmt drops the removed user from its list and shows the user list again.
                LoadPrevScreenEvent(Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_USR_MGMT));
            }
        }

        /// <summary>
        /// The screen has nothing to edit, so it never changes the Send state.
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

        public event PreviousScreenEventHandler LoadPrevScreenEvent;

        public void EnableEdit(bool blnEnable)
        {
        }

        public bool SendAllParameters()
        {
            return true;
        }

        public void LoadQueueWithParametersToRead()
        {
        }
    }
}
