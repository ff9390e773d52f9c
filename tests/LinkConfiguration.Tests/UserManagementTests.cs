// User management from the Tools menu: the screens' own code and ApplicationLogic against the controller stand-in.
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ControllerStandIn;
using LinkConfiguration.Privirix.NonSafeConfiguration;
using LinkConfiguration.Privirix.UserManagement;
using Xunit;

namespace LinkConfiguration.Tests
{
    /// <summary>
    /// Each test gets a fresh session in which admin, with the Administrator level, is the only
    /// user and is the user logged in.
    /// </summary>
    public class UserManagementTests
    {
        /// <summary>
        /// This password is eight characters long, inside the 8-to-10 length that the
        /// change-password check demands. Every created user gets it.
        /// </summary>
        private const string PASSWORD = "Op#12345";

        /// <summary>Tools menu → Global Settings → User Management; waits for the user list.</summary>
        private static UserMgmtMain OpenUserManagement(TestSession objSession)
        {
            if (!(objSession.Screen is ToolsScreen))
                objSession.Main.LoadHome();
            objSession.OpenFromTools("btnGlobalSettings", "btnUserManagement");
            // The list is ready once exactly one dgEdit grid exists. The returned UserMgmtMain is
            // the control whose buttons the tests click.
            objSession.WaitFor(() => objSession.Screen.Controls.Find("dgEdit", true).Length == 1, "the user list");
            return TestSession.Find<UserMgmtMain>(objSession.Screen, "UserMgmtMain");
        }

        /// <summary>Names and access levels in the list, in the order shown.</summary>
        private static List<string> ListedUsers(TestSession objSession)
        {
            DataGridView dgUsers = TestSession.Find<DataGridView>(objSession.Screen, "dgEdit");
            // Cell 0 holds the name and cell 1 the access level text; the order is the order on
            // screen.
            return dgUsers.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + "/" + r.Cells[1].Value).ToList();
        }

        /// <summary>User list → Add User; fills the Create User screen (role: index in its list, -1 none) and presses OK.</summary>
        private static void CreateUser(TestSession objSession, string strName, string strPassword, string strConfirm, int intRole)
        {
            // The helper always opens the list first, so it can be called from any screen.
            objSession.Click(OpenUserManagement(objSession), "btnAddUser");
            CreateUser objCreate = TestSession.Find<CreateUser>(objSession.Screen, "CreateUser");
            TestSession.Find<TextBox>(objCreate, "txtName").Text = strName;
            TestSession.Find<TextBox>(objCreate, "txtPassword").Text = strPassword;
            TestSession.Find<TextBox>(objCreate, "txtConfirmPswd").Text = strConfirm;
            // An index of -1 leaves no role selected.
            TestSession.Find<ComboBox>(objCreate, "comboAccessLevel").SelectedIndex = intRole;
            // btnUsrMgmtSend is looked up on the current screen; the Create User, Change Password
            // and Remove screens all use it to submit.
            objSession.Click(objSession.Screen, "btnUsrMgmtSend");
        }

        /// <summary>Creates a user and waits for the program's confirmation.</summary>
        private static void AddUser(TestSession objSession, string strName, int intRole)
        {
            CreateUser(objSession, strName, PASSWORD, PASSWORD, intRole);
            objSession.WaitForMessage("The user " + strName + " has been added successfully.");
            // Waiting for the list again after the message ensures the next step starts from the
            // refreshed list.
            objSession.WaitFor(() => objSession.Screen.Controls.Find("dgEdit", true).Length == 1, "the user list after adding " + strName);
        }

        /// <summary>Selects the user's row in the list, as a click on it does.</summary>
        private static void SelectUser(TestSession objSession, string strName)
        {
            DataGridView dgUsers = TestSession.Find<DataGridView>(objSession.Screen, "dgEdit");
            // Single throws when the name is missing or listed twice, so such a test fails at this
            // point. Pump then lets the selection events run.
            dgUsers.CurrentCell = dgUsers.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == strName).Cells[0];
            objSession.Pump();
        }

        /// <summary>Logs out, connects again and submits these credentials.</summary>
        private static void LogInAgain(TestSession objSession, string strName, string strPassword)
        {
            objSession.LogOut();
            objSession.Connect();
            objSession.SubmitLogin(strName, strPassword);
        }

        [Fact]
        public void UserListIsSortedByNameAndFetchedInTwoPagesBeyondTenUsers()
        {
            using (TestSession objSession = new TestSession())
            {
                OpenUserManagement(objSession);
                Assert.Equal(new[] { "admin/Administrator" }, ListedUsers(objSession));
                // Eleven names plus admin make 12 users, more than ten, so the list has to be
                // fetched in two pages. Role index 2 lists as Operator.
                string[] arrNames = { "zeta", "mike", "bravo", "kilo", "echo", "yank", "golf", "papa", "lima", "hotel", "oscar" };
                foreach (string strName in arrNames)
                    AddUser(objSession, strName, 2);
                // Names are distinct, so sorting the "name/level" strings gives the same order as
                // sorting by name; "admin/Administrator" ends up first.
                List<string> lstExpected = arrNames.Select(n => n + "/Operator").Concat(new[] { "admin/Administrator" }).OrderBy(u => u).ToList();
                Assert.Equal(lstExpected, ListedUsers(objSession));
            }
        }

        [Fact]
        public void CreatedUserIsListedAndCanLogIn()
        {
            using (TestSession objSession = new TestSession())
            {
                // Role index 1 lists as Maintenance Engineer.
                AddUser(objSession, "engineer1", 1);
                Assert.Equal(new[] { "admin/Administrator", "engineer1/Maintenance Engineer" }, ListedUsers(objSession));
                LogInAgain(objSession, "engineer1", PASSWORD);
                // After the new user logs in, the verify-device box appears. Accept passes it, and
                // ActiveUser then shows engineer1.
                objSession.WaitFor(() => TestSession.Find<Control>(objSession.Screen, "grpVerifyDevice").Visible, "the verify-device box");
                objSession.Accept();
                Assert.Equal("engineer1", Factory.ActiveUser.strName);
            }
        }

        [Fact]
        public void CreateUserRefusesIncompleteMismatchedOrBadPasswordsAndExistingNames()
        {
            using (TestSession objSession = new TestSession())
            {
                // Four refusals are tested in turn, each reopening the list through CreateUser: no
                // role selected, a mismatched confirmation, a four-character password, and the
                // admin name, which already exists.
                CreateUser(objSession, "operator1", PASSWORD, PASSWORD, -1);
                objSession.WaitForMessage("Please fill in all the required fields.");
                CreateUser(objSession, "operator1", PASSWORD, "Op#54321", 2);
                objSession.WaitForMessage("The passwords do not match.");
                CreateUser(objSession, "operator1", "Op#1", "Op#1", 2);
                // The expected text for the bad password comes from the program's own I18N lookup.
                objSession.WaitForMessage(Factory.GlobalString.GetI18NString("MSG_PSWD_EMPTY_VALIDATION"));
                CreateUser(objSession, ControllerState.ADMIN_NAME, PASSWORD, PASSWORD, 2);
                objSession.WaitForMessage("The user already exists.");
                // Only after the controller's refusal does the program go back to the user list.
                objSession.WaitFor(() => objSession.Screen.Controls.Find("dgEdit", true).Length == 1, "the user list");
                Assert.Equal(new[] { "admin/Administrator" }, ListedUsers(objSession));
            }
        }

        [Fact]
        public void AddIsHiddenWhenTheControllerHasNoFreeSlot()
        {
            using (TestSession objSession = new TestSession())
            {
                // The loop starts at 2 because admin already takes one slot, so user02 up to
                // MAX_USERS fills the controller exactly; "00" pads the number, as in user02.
                for (int i = 2; i <= ControllerState.MAX_USERS; i++)
                    AddUser(objSession, "user" + i.ToString("00"), 2);
                Assert.Equal(ControllerState.MAX_USERS, ListedUsers(objSession).Count);
                // Once no slot is free, Add is hidden, not merely disabled.
                Assert.False(TestSession.Find<Button>(objSession.Screen, "btnAddUser").Visible);
            }
        }

        [Fact]
        public void ChangedPasswordReplacesTheOldOne()
        {
            using (TestSession objSession = new TestSession())
            {
                objSession.Click(OpenUserManagement(objSession), "btnModifyUser");
                ChangePassword objChange = TestSession.Find<ChangePassword>(objSession.Screen, "ChangePassword");
                // The current admin password is given as the old password.
                TestSession.Find<TextBox>(objChange, "txtOldPswd").Text = ControllerState.ADMIN_PASSWORD;
                TestSession.Find<TextBox>(objChange, "txtPassword").Text = "New#4321";
                TestSession.Find<TextBox>(objChange, "txtConfirmPswd").Text = "New#4321";
                objSession.Click(objSession.Screen, "btnUsrMgmtSend");
                objSession.WaitForMessage("The password has been changed successfully.");

                // After the change the old password is refused, and logging in with the new one
                // follows.
                LogInAgain(objSession, ControllerState.ADMIN_NAME, ControllerState.ADMIN_PASSWORD);
                objSession.WaitForMessage("Incorrect user name or password.");
                objSession.LogIn(ControllerState.ADMIN_NAME, "New#4321");
            }
        }

        [Fact]
        public void ChangePasswordRefusesShortNewAndWrongOldPasswords()
        {
            using (TestSession objSession = new TestSession())
            {
                objSession.Click(OpenUserManagement(objSession), "btnModifyUser");
                ChangePassword objChange = TestSession.Find<ChangePassword>(objSession.Screen, "ChangePassword");
                TestSession.Find<TextBox>(objChange, "txtOldPswd").Text = ControllerState.ADMIN_PASSWORD;
                // "N#43" is four characters long, below the minimum of eight.
                TestSession.Find<TextBox>(objChange, "txtPassword").Text = "N#43";
                TestSession.Find<TextBox>(objChange, "txtConfirmPswd").Text = "N#43";
                objSession.Click(objSession.Screen, "btnUsrMgmtSend");
                objSession.WaitForMessage("The password must be 8 to 10 characters long.");

                // The same screen is reused after the refusal, with a wrong old password and a
                // valid new one.
                TestSession.Find<TextBox>(objChange, "txtOldPswd").Text = "Wrong#123";
                TestSession.Find<TextBox>(objChange, "txtPassword").Text = "New#4321";
                TestSession.Find<TextBox>(objChange, "txtConfirmPswd").Text = "New#4321";
                objSession.Click(objSession.Screen, "btnUsrMgmtSend");
                objSession.WaitForMessage("The password is incorrect.");
                // Only after the old password is refused does the program return to the list.
                objSession.WaitFor(() => objSession.Screen.Controls.Find("dgEdit", true).Length == 1, "the user list");
            }
        }

        [Fact]
        public void RemovedUserLeavesTheListAndTheController()
        {
            using (TestSession objSession = new TestSession())
            {
                AddUser(objSession, "operator1", 2);
                SelectUser(objSession, "operator1");
                objSession.Click(objSession.Screen, "btnRemoveUser");
                // The remove screen shows the selected user's name before the removal is
                // confirmed.
                Assert.Equal("operator1", TestSession.Find<Label>(objSession.Screen, "lblUserName").Text);
                objSession.Click(objSession.Screen, "btnUsrMgmtSend");
                objSession.WaitForMessage("The user operator1 has been removed successfully.");
                objSession.WaitFor(() => objSession.Screen.Controls.Find("dgEdit", true).Length == 1, "the user list");
                Assert.Equal(new[] { "admin/Administrator" }, ListedUsers(objSession));

                // The controller no longer accepts operator1's login.
                LogInAgain(objSession, "operator1", PASSWORD);
                objSession.WaitForMessage("Incorrect user name or password.");
            }
        }

        [Fact]
        public void RemovingTheLoggedInUserIsRefused()
        {
            using (TestSession objSession = new TestSession())
            {
                OpenUserManagement(objSession);
                SelectUser(objSession, ControllerState.ADMIN_NAME);
                objSession.Click(objSession.Screen, "btnRemoveUser");
                objSession.WaitForMessage("The logged-in user cannot be removed.");
                // The removal screen never opens, and the list is unchanged.
                Assert.Empty(objSession.Screen.Controls.Find("RemoveUser", true));
                Assert.Equal(new[] { "admin/Administrator" }, ListedUsers(objSession));
            }
        }
    }
}
