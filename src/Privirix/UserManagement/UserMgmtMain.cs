/*
 * Hosts the user-management screen: three action buttons (add user, remove user, modify password)
 * and a list area that shows the users returned by the device. ReadQueue drains
 * Factory.queueResponse on the UI thread and, for each user-list response, builds a
 * SelectionScreen from the DataTable sorted on its second column. Selecting a user in that list
 * shows or hides the remove action by comparing the access levels in Factory.SelectedUser and
 * Factory.ActiveUser. All three buttons share one click handler and one pair of hover and leave
 * handlers, which tell the buttons apart by the Tag strings set in InitScreen. The click handler
 * swaps in the selected icon and then raises eventLoadUserFunction with that Tag string. Several
 * IScreens members are empty stubs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Link.Cob.LinkInterfaces;
using LinkConfiguration.Privirix.NonSafeConfiguration;

namespace LinkConfiguration.Privirix.UserManagement
    {
    public partial class UserMgmtMain : UserControl, IScreens
        {
        #region Variables

        /// <summary>
        /// Replaced by the SelectionScreen's user list each time a list is built, so it reflects
        /// the most recently displayed list. It stays null under the default constructor until a
        /// list arrives.
        /// </summary>
        List<Users> m_lstUsers;
        /// <summary>
        /// Compared only against "Add User" when the populate handler decides whether to highlight
        /// a user after the list is rebuilt.
        /// </summary>
        private string m_strFunction = string.Empty;

        #endregion


        #region Constructor

        public UserMgmtMain()
            {
            // InitializeComponent must run first because InitScreen sets images and tags on
            // buttons that it creates.
            InitializeComponent();
            InitScreen();
            }

        public UserMgmtMain(List<Users> lstUsers, string strFunction)
            {
            InitializeComponent();
            m_lstUsers = lstUsers;
            m_strFunction = strFunction;
            InitScreen();
            }

        #endregion

        #region Init
        /// <summary>
        /// Method used to Init the Screen
        /// </summary>
        private void InitScreen()
            {
            UICustomizationandStyling.setImage(ref btnAddUser, @".\Icons\LINK_ICO_P010_105.png");
            UICustomizationandStyling.setImage(ref btnModifyUser, @".\Icons\LINK_ICO_P012_105.png");
            UICustomizationandStyling.setImage(ref btnRemoveUser, @".\Icons\LINK_ICO_P011_105.png");
            // These Tag strings are the only thing the shared click, hover and leave handlers
            // switch on. Changing one here without changing the matching case labels would make
            // that button do nothing and raise an unrecognised function name.
            btnAddUser.Tag = "Add User";
            btnRemoveUser.Tag = "Remove User";
            btnModifyUser.Tag = "Modify User Password";
            }
        #endregion

        #region Events

        /// <summary>
        /// Sets the splitter distances of the containers
        /// </summary>
        internal void SetSplitterDistance()
            {
            // Fixed pixel distances. The list container's Panel1 is collapsed in the designer, so
            // its 45 applies only if that panel is shown again. The 150 sets the width of the
            // button column.
            splitUserListContainer.SplitterDistance = 45;
            splitUserOptionsContainer.SplitterDistance = 150;

            }
        /// <summary>
        /// Event fired when one of the user function buttons is clicked
        /// </summary>
        public event deleLoadNextFunction eventLoadUserFunction;

        /// <summary>
        /// Method populates Queue only upon button clicks(Save/next)
        /// </summary>
        /// <returns></returns>
        public bool FillQueue()
            {
            return true;
            }

        /// <summary>
        /// Method to read the queue once the response is obatined for parameters sent 
        /// used by decoder thread
        /// </summary>
        public void ReadQueue()
            {
            // The queue is read from another thread, so the call is posted back to the UI thread
            // with BeginInvoke and returns at once; the posted call does the real work.
            if (InvokeRequired)
                {
                delePopulateList del = delegate()
                {
                    ReadQueue();
                };
                BeginInvoke(del);
                return;
                }
            // The old list is removed before the queue is drained, so the panel shows only lists
            // built from the current responses.
            splitUserListContainer.Panel2.Controls.Clear();

            // Every queued response is dequeued. Responses other than USER_LIST are consumed and
            // dropped without being shown.
            while (Factory.queueResponse.Count != 0)
                {
                ParameterValueSet pmValue = Factory.queueResponse.Dequeue();
                if (PARAMETER_ID.USER_LIST == pmValue.eParam)
                    {
                    DataTable dtUsers = null;
                    if (PARAMETER_ID.USER_LIST == pmValue.eParam)
                        {
                        dtUsers = pmValue.objValue as DataTable;

                        if (dtUsers != null)
                            {
                            DataView dv = dtUsers.DefaultView;
                            // The sort uses whichever column sits at index 1, so the table needs
                            // at least two columns. ToTable copies the rows in sorted order, which
                            // means SelectionScreen receives them already ordered.
                            dv.Sort = dv.Table.Columns[1].ColumnName;
                            dtUsers = dv.ToTable();
                            }
                        }
                    SelectionScreen s = new SelectionScreen(DATA_LIST.USER_MGMT, dtUsers, "Remove User");
                    s.eventUserSelected += new SelectionScreen.deleGetCurSelection(udtSelectScreen_eventUserSelected);
                    // The user list is taken from the SelectionScreen rather than from the
                    // DataTable.
                    m_lstUsers = s.Users;
                    splitUserListContainer.Panel2.Controls.Add(s);
                    s.Dock = DockStyle.Fill;
                    // When the list holds exactly 20 users, the add button is hidden.
                    if (20 == s.Users.Count)
                        UICustomizationandStyling.setControlVisibility(btnAddUser, false);
                    // The else belongs to the inner if. A non-null table with zero rows disables
                    // the remove button, while a null table does neither.
                    if (dtUsers != null)
                        if (dtUsers.Rows.Count != 0)
                            s.HighLightUser();
                        else
                            UICustomizationandStyling.setControlState(btnRemoveUser, false);

                    }
                }
            }

        /// <summary>
        /// Enable Disable the 'Remove User' button based on 
        /// Access Level of the logged in user and the user selected in the list
        /// </summary>
        /// <param name="strAttributes"></param>
        void udtSelectScreen_eventUserSelected(string[] strAttributes)
            {
            // Selection events are re-posted to the UI thread with the same attributes before any
            // control is touched.
            if (InvokeRequired)
                {
                SelectionScreen.deleGetCurSelection del = new SelectionScreen.deleGetCurSelection(udtSelectScreen_eventUserSelected);
                BeginInvoke(del, new object[] { strAttributes });
                return;
                }
            // The selected user's eAccess value is compared with the logged-in user's. If it is
            // lower, both the remove button and its label are hidden; otherwise both are shown
            // again.
            if (Factory.SelectedUser.eAccess < Factory.ActiveUser.eAccess)
                {
                UICustomizationandStyling.setControlVisibility(btnRemoveUser, false);
                UICustomizationandStyling.setControlVisibility(lblRemoveUser, false);
                }
            else
                {
                UICustomizationandStyling.setControlVisibility(btnRemoveUser, true);
                UICustomizationandStyling.setControlVisibility(lblRemoveUser, true);
                }
            }

        /// <summary>
        /// Method to enable edit
        /// </summary>
        public void EnableEdit(bool blnEnable) { }

        /// <summary>
        /// Method to check if Parameters are sent seccessfully 
        /// enables save and next buttons accordingly
        /// </summary>
        /// <returns></returns>
        public bool SendAllParameters()
            {
            return true;
            }

        /// <summary>
        /// Parameters are sent successfully.. so enable the save and next buttons
        /// </summary>
        public event DisableSendEventHandler SendStatusEvent
            {
            // The accessors discard every handler, so subscribers to this event are never called.
            add { }
            remove { }
            }

        /// <summary>
        /// Event generated to load the next screen
        /// </summary>
        public event NextScreenEventHandler LoadNextScreenEvent
            {
            add { }
            remove { }
            }

        /// <summary>
        /// Event generated to load the previous screen
        /// </summary>
        public event PreviousScreenEventHandler LoadPrevScreenEvent
            {
            add { }
            remove { }
            }

        #region UI Events

        /// <summary>
        /// Mouse click event on the imformation table to add users
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddUser_Click(object sender, EventArgs e)
            {
            Button b = sender as Button;
            if (b != null)
                {
                // Tag is read without a null check. It relies on InitScreen having set a tag on
                // every button wired to this handler.
                string strControlClick = b.Tag.ToString();
                switch (strControlClick)
                    {
                    case "Add User":
                        UICustomizationandStyling.setImage(ref btnAddUser, @".\Icons\LINK_ICO_P010_105_Selected.png");
                        break;
                    case "Remove User":
                        // With no selected user, the case breaks without changing the icon and
                        // still raises the function event. If the selected user is the active
                        // user, the method returns after the error message, and
                        // eventLoadUserFunction is not raised.
                        if (Factory.SelectedUser != null)
                            {
                            UICustomizationandStyling.setImage(ref btnRemoveUser, @".\Icons\LINK_ICO_P011_105_Selected.png");
                            if (Factory.SelectedUser.strName.Equals(Factory.ActiveUser.strName))
                                {
                                // The message is shown only when the control sits inside a Form.
                                // The early return happens either way.
                                Form currentForm = ParentForm as Form;
                                if (currentForm != null)
                                    UICustomizationandStyling.FlashMessage(currentForm, Factory.GlobalString.GetI18NString("STR_REMOVE_EXISTING"),
                                                                       Factory.GlobalString.GetI18NString("ERR_CAPTION"),
                                                                    MessageBoxButtons.OK, MessageBoxIcon.Error, currentForm);
                                return;
                                }
                            break;
                            }
                        break;
                    case "Modify User Password":
                        UICustomizationandStyling.setImage(ref btnModifyUser, @".\Icons\LINK_ICO_P012_105_Selected.png");
                        break;
                    }

                // Raised with the Tag string, for example "Modify User Password", which names the
                // function to load next.
                if (eventLoadUserFunction != null)
                    eventLoadUserFunction(strControlClick);
                }
            }

        void m_objParent_eventPopulateScreen(bool blnStatus, LinkCommandType eCommand)
            {
            // Acts only when the status is true and the command is EVENT_USER_LIST. It rebuilds
            // the list from exactly one dequeued response.
            if (blnStatus)
                {
                switch (eCommand)
                    {
                    case LinkCommandType.EVENT_USER_LIST:
                        splitUserListContainer.Panel2.Controls.Clear();
                        ParameterValueSet pmValue = Factory.queueResponse.Dequeue();
                        DataTable dtUsers=null;
                        if (PARAMETER_ID.USER_LIST == pmValue.eParam)
                            {
                            dtUsers = pmValue.objValue as DataTable;
                            }
                        SelectionScreen s = new SelectionScreen(DATA_LIST.USER_MGMT, dtUsers, "Remove User");
                        m_lstUsers = s.Users;
                        splitUserListContainer.Panel2.Controls.Add(s);
                        s.Dock = DockStyle.Fill;

                        // The decision rests on Factory.UserList, not on the new table. When that
                        // list is non-empty, the first user shown becomes Factory.SelectedUser.
                        if (Factory.UserList.Count != 0)
                            {
                            Factory.SelectedUser = m_lstUsers[0];
                            if ("Add User" == m_strFunction)
                                s.HighLightUser();
                            }
                        else
                            {
                            UICustomizationandStyling.setControlState(btnRemoveUser, false);
                            }
                        break;
                    default: break;
                    }
                }

            }

        /// <summary>
        /// Mouse hover event on the imformation table to add users
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddUser_MouseHover(object sender, EventArgs e)
            {
            // This handler is also wired to Enter, so keyboard focus shows the same hover icon as
            // the mouse does.
            Button b = sender as Button;
            if (b != null)
                {
                string strControlClick = b.Tag.ToString();
                switch (strControlClick)
                    {
                    case "Add User":
                        UICustomizationandStyling.setImage(ref btnAddUser, @".\Icons\LINK_ICO_P010_105_Hover.png");
                        break;
                    case "Remove User":
                        UICustomizationandStyling.setImage(ref btnRemoveUser, @".\Icons\LINK_ICO_P011_105_Hover.png");
                        break;
                    case "Modify User Password":
                        UICustomizationandStyling.setImage(ref btnModifyUser, @".\Icons\LINK_ICO_P012_105_Hover.png");
                        break;
                    }
                }
            }

        /// <summary>
        /// Mouse leave event on the imformation table to add users
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddUser_MouseLeave(object sender, EventArgs e)
            {
            // This handler is also wired to Leave, so losing focus restores the normal icon that
            // InitScreen set.
            Button b = sender as Button;
            if (b != null)
                {
                string strControlClick = b.Tag.ToString();
                switch (strControlClick)
                    {
                    case "Add User":
                        UICustomizationandStyling.setImage(ref btnAddUser, @".\Icons\LINK_ICO_P010_105.png");
                        break;
                    case "Remove User":
                        UICustomizationandStyling.setImage(ref btnRemoveUser, @".\Icons\LINK_ICO_P011_105.png");
                        break;
                    case "Modify User Password":
                        UICustomizationandStyling.setImage(ref btnModifyUser, @".\Icons\LINK_ICO_P012_105.png");
                        break;
                    }
                }
            }
        #endregion

        #region IScreens Implementations

        /// <summary>
        /// Empty; this screen requests no parameters through this path.
        /// </summary>
        public void LoadQueueWithParametersToRead()
            {
            }
        #endregion 
        #endregion
        }
    }
