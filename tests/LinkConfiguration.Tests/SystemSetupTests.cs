// System Setup from the Tools menu: the module tree and the module jobs, driven through SystemSetupScreen and
// the wizard screens it hosts, with ApplicationLogic against the controller stand-in.
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LinkConfiguration.Privirix.NonSafeConfiguration;
using Xunit;

namespace LinkConfiguration.Tests
{
    /// <summary>What a user does on the System Setup screen: pick a tree node, an Options item, a wizard button.</summary>
    internal static class SystemSetupSteps
    {
        /// <summary>Tools menu → System Configuration → System Setup; waits for the tree.</summary>
        public static SystemSetupScreen Open(TestSession objSession)
        {
            // OpenFromTools starts from the Tools screen, so any other screen is replaced by the
            // home screen first.
            if (!(objSession.Screen is ToolsScreen))
                objSession.Main.LoadHome();
            objSession.OpenFromTools("btnSystemConfig", "btnSystemSetup");
            // The wait also requires a non-empty tree, because the screen can appear before its
            // module list is filled.
            objSession.WaitFor(() => objSession.Screen is SystemSetupScreen && Tree(objSession).Nodes.Count > 0, "the module tree");
            Idle(objSession);
            // The cast holds because the wait above succeeded only once the screen was a
            // SystemSetupScreen.
            return (SystemSetupScreen)objSession.Screen;
        }

        public static TreeView Tree(TestSession objSession)
        {
            return TestSession.Find<TreeView>(objSession.Screen, "tvwModuleTree");
        }

        /// <summary>Texts of all tree nodes, parents before their children.</summary>
        public static string[] Nodes(TestSession objSession)
        {
            // Only two levels are flattened, each parent followed by its children, so deeper nodes
            // are not listed; for example "CCB - …" comes first and "M01C1 - i01" follows its
            // module.
            return Tree(objSession).Nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(n.Nodes.Cast<TreeNode>())).Select(n => n.Text).ToArray();
        }

        /// <summary>Selects the first node whose text starts so, as a click on it does.</summary>
        public static void Select(TestSession objSession, string strStart)
        {
            TreeView tvwTree = Tree(objSession);
            // Prefixes are matched over the same two-level order, so "M01" hits the module node
            // before its channel "M01C1", and "M--" picks the first uncommissioned module; First
            // throws if nothing matches.
            tvwTree.SelectedNode = tvwTree.Nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(n.Nodes.Cast<TreeNode>()))
                .First(n => n.Text.StartsWith(strStart));
            // The selection change is pumped so that the screen's handlers can update the Options
            // menu for the new node before an item is read.
            objSession.Pump();
        }

        /// <summary>The toolbar or Options menu item of that name.</summary>
        public static ToolStripItem Item(TestSession objSession, string strItem)
        {
            // The item is read from a private instance field of SystemSetupScreen by name, so the
            // name must match a field holding a ToolStripItem; a wrong name gives a null field and
            // GetValue throws.
            return (ToolStripItem)typeof(SystemSetupScreen).GetField(strItem, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(objSession.Screen);
        }

        /// <summary>Chooses an item of the Options menu (it must be offered) and waits until the screen is idle.</summary>
        public static void Choose(TestSession objSession, string strItem)
        {
            ToolStripItem objItem = Item(objSession, strItem);
            // The assertion fails a test that chooses an item the current node or user role does
            // not offer, rather than clicking a hidden item.
            Assert.True(objItem.Available && objItem.Enabled, strItem + " is not offered");
            objItem.PerformClick();
            Idle(objSession);
        }

        /// <summary>Presses a wizard button once the screen offers it, and waits until the screen is idle.</summary>
        public static void Press(TestSession objSession, string strButton)
        {
            Button btnPress = TestSession.Find<Button>(objSession.Screen, strButton);
            // The button is found once and then polled until it is offered, because after a reply
            // it can appear disabled and become usable later.
            objSession.WaitFor(() => btnPress.Visible && btnPress.Enabled, strButton + " to be offered");
            objSession.Click(objSession.Screen, strButton);
            Idle(objSession);
        }

        /// <summary>Waits until no request is outstanding (the processing overlay is gone).</summary>
        public static void Idle(TestSession objSession)
        {
            // Replies arrive on other threads and chain further requests, so the overlay must stay gone for a moment.
            System.DateTime dtIdleSince = System.DateTime.Now;
            objSession.WaitFor(() =>
            {
                // Every time the overlay is seen, the quiet period restarts.
                if (Factory.panelProcessing.Visible)
                    dtIdleSince = System.DateTime.Now;
                // The wait ends only after 300 ms with no overlay, even when the overlay never
                // showed; for example, if it hides at 0 ms and returns at 200 ms, the count
                // restarts from 200 ms.
                return (System.DateTime.Now - dtIdleSince).TotalMilliseconds > 300;
            }, "the reply");
        }

        /// <summary>The rows of a View screen that carry a value, as "name: value".</summary>
        public static string[] ViewedRows(TestSession objSession)
        {
            // Rows without a value column are skipped, so only rows that carry a value become
            // "name: value".
            return Field<ListView>(objSession, "lvwParametersView").Items.Cast<ListViewItem>()
                .Where(i => i.SubItems.Count > 1).Select(i => i.Text + ": " + i.SubItems[1].Text).ToArray();
        }

        /// <summary>The wizard screen shown beside the tree.</summary>
        public static Control Wizard(TestSession objSession)
        {
            Control objPanel = TestSession.Find<SplitContainer>(objSession.Screen, "splitWizardPanel").Panel1;
            // Only the first control of the panel is taken as the wizard screen; null means the
            // panel is empty and the tree alone is shown.
            return objPanel.Controls.Count > 0 ? objPanel.Controls[0] : null;
        }

        public static T Field<T>(TestSession objSession, string strName) where T : Control
        {
            // Fields are looked up inside the current wizard screen only, so a control of the same
            // name elsewhere on the screen is not found.
            return TestSession.Find<T>(Wizard(objSession), strName);
        }

        /// <summary>Commission Module on the node with the module ID offered, Send and Accept on both screens; waits for
        /// the commissioned module in the tree.</summary>
        public static void Commission(TestSession objSession, string strNode, string strCommissioned)
        {
            // Two Send and Accept pairs follow, one for the module ID screen and one for the
            // location tag screen.
            Select(objSession, strNode);
            Choose(objSession, "configureToolStripMenuItem");
            Press(objSession, "btnSend");
            Press(objSession, "btnAccept");
            Press(objSession, "btnSend");
            Press(objSession, "btnAccept");
            // The success message names the module under its new ID, and the tree then has to show
            // that node before the next step.
            objSession.WaitForMessage("The module\n'" + strCommissioned + "' has been configured successfully.");
            objSession.WaitFor(() => Nodes(objSession).Contains(strCommissioned), strCommissioned + " in the tree");
            Idle(objSession);
        }
    }

    /// <summary>
    /// The module tests cover reading the tree, scanning in a module, commissioning, viewing,
    /// removing, replacing and menu access by role.
    /// </summary>
    public class SystemSetupTests
    {
        [Fact]
        public void TreeShowsTheControllersCcbPowerSupplyAndModules()
        {
            using (TestSession objSession = new TestSession())
            {
                SystemSetupSteps.Open(objSession);
                string[] arrNodes = SystemSetupSteps.Nodes(objSession);
                // The CCB root must be the first node, with the PSU and module nodes listed after
                // it.
                Assert.Equal("CCB - CB0C-1700-0120", arrNodes[0]);
                Assert.Contains("Power Supply Unit", arrNodes);
                Assert.Contains("PSU 4", arrNodes);
                Assert.Contains("M-- - AIM mA - 0128-1700-1620", arrNodes);
                Assert.Contains("M05 - DIM - 0820-1700-1520", arrNodes);
                Assert.Contains("M01C1 - i01", arrNodes);
                Assert.Contains("M05C4", arrNodes);
            }
        }

        [Fact]
        public void ScanAcceptsAForeignModuleIntoTheSystem()
        {
            using (TestSession objSession = new TestSession())
            {
                SystemSetupSteps.Open(objSession);
                // The Yes answer is set before Scan, so the prompt about the detected module
                // accepts it.
                objSession.DialogAnswer = DialogResult.Yes;
                ((ToolStripButton)SystemSetupSteps.Item(objSession, "menuScan")).PerformClick();
                objSession.WaitFor(() => SystemSetupSteps.Nodes(objSession).Contains("M-- - AIM mV - 0228-1700-3120"), "the accepted module in the tree");
                // The message list is expected to hold a "CustomMessageBox" entry from the scan
                // prompt.
                Assert.Contains("CustomMessageBox", objSession.Messages);
            }
        }

        [Fact]
        public void ScanWithAForeignModuleNotAcceptedAsksToRemoveIt()
        {
            using (TestSession objSession = new TestSession())
            {
                SystemSetupSteps.Open(objSession);
                objSession.DialogAnswer = DialogResult.No;
                ((ToolStripButton)SystemSetupSteps.Item(objSession, "menuScan")).PerformClick();
                objSession.WaitForMessage("A foreign module has been detected. Please remove the module with UDID : 0228-1700-3120 from the ring.");
                SystemSetupSteps.Idle(objSession);
                // With the module refused, the tree must not list it.
                Assert.DoesNotContain("M-- - AIM mV - 0228-1700-3120", SystemSetupSteps.Nodes(objSession));
            }
        }

        [Fact]
        public void CommissionedModuleKeepsItsTagForEditing()
        {
            using (TestSession objSession = new TestSession())
            {
                SystemSetupSteps.Open(objSession);
                SystemSetupSteps.Select(objSession, "M--");
                SystemSetupSteps.Choose(objSession, "configureToolStripMenuItem");
                // The first screen is expected to offer M06 as the module ID.
                Assert.Equal("M06", SystemSetupSteps.Field<ComboBox>(objSession, "comboModuleID").Text);
                SystemSetupSteps.Press(objSession, "btnSend");
                SystemSetupSteps.Press(objSession, "btnAccept");
                SystemSetupSteps.Field<TextBox>(objSession, "txtModuleLocTag").Text = "Boiler house";
                SystemSetupSteps.Press(objSession, "btnSend");
                SystemSetupSteps.Press(objSession, "btnAccept");
                objSession.WaitForMessage("The module\n'M06 - AIM mA - 0128-1700-1620' has been configured successfully.");
                objSession.WaitFor(() => SystemSetupSteps.Nodes(objSession).Contains("M06 - AIM mA - 0128-1700-1620"), "M06 in the tree");

                SystemSetupSteps.Select(objSession, "M06");
                SystemSetupSteps.Choose(objSession, "EditModuleConfigurationToolStripMenuItem");
                // Skip passes over the ID screen to the tag screen, where the stored tag is
                // expected.
                SystemSetupSteps.Press(objSession, "btnSkip");
                Assert.Equal("Boiler house", SystemSetupSteps.Field<TextBox>(objSession, "txtModuleLocTag").Text);
            }
        }

        [Fact]
        public void TwoModulesAreCommissionedInOneSession()
        {
            using (TestSession objSession = new TestSession())
            {
                SystemSetupSteps.Open(objSession);
                objSession.DialogAnswer = DialogResult.Yes;
                ((ToolStripButton)SystemSetupSteps.Item(objSession, "menuScan")).PerformClick();
                objSession.WaitFor(() => SystemSetupSteps.Nodes(objSession).Contains("M-- - AIM mV - 0228-1700-3120"), "the accepted module in the tree");
                // Idle waits for the scan's follow-on requests before commissioning starts.
                SystemSetupSteps.Idle(objSession);
                SystemSetupSteps.Commission(objSession, "M-- - AIM mA", "M06 - AIM mA - 0128-1700-1620");
                // The second module gets M07, because M06 has just been taken.
                SystemSetupSteps.Commission(objSession, "M-- - AIM mV", "M07 - AIM mV - 0228-1700-3120");
            }
        }

        [Fact]
        public void ViewModuleConfigurationListsTheModule()
        {
            using (TestSession objSession = new TestSession())
            {
                SystemSetupSteps.Open(objSession);
                SystemSetupSteps.Select(objSession, "M01");
                SystemSetupSteps.Choose(objSession, "ViewModuleConfigurationToolStripMenuItem");
                ListView lvwView = SystemSetupSteps.Field<ListView>(objSession, "lvwParametersView");
                // Rows are looked up by their Name key, so exactly one STR_MODULE_ID row must
                // exist.
                ListViewItem objId = lvwView.Items.Cast<ListViewItem>().Single(i => i.Name == "STR_MODULE_ID");
                Assert.Equal("M01", objId.SubItems[1].Text);
            }
        }

        [Fact]
        public void ViewModuleConfigurationShowsTheUdidAndTagTheControllerKeeps()
        {
            using (TestSession objSession = new TestSession())
            {
                SystemSetupSteps.Open(objSession);
                SystemSetupSteps.Select(objSession, "M01");
                SystemSetupSteps.Choose(objSession, "ViewModuleConfigurationToolStripMenuItem");
                ListViewItem[] arrRows = SystemSetupSteps.Field<ListView>(objSession, "lvwParametersView").Items.Cast<ListViewItem>().ToArray();
                Assert.Equal("0128-1700-1120", arrRows.Single(i => i.Name == "STR_MODULE_UDID").SubItems[1].Text);
                Assert.Equal("Compressor hall", arrRows.Single(i => i.Name == "STR_MODULE_LOCATION_TAG").SubItems[1].Text);
            }
        }

        [Fact]
        public void ViewChannelConfigurationShowsTheSettingsTheControllerKeeps()
        {
            using (TestSession objSession = new TestSession())
            {
                InputWizard.Open(objSession);
                InputWizard.CommissionWithAlarmLevel3(objSession, "M01C3");
                // The view reads the channel from the controller (the EXPORT_TO_XML request).
                string[] arrRows = InputWizard.View(objSession, "M01C3");
                Assert.Contains("Channel ID: i05", arrRows);
                Assert.Contains("Gas Name: Cl2", arrRows);
                Assert.Contains("Alarm 1 Level: 3 ppm", arrRows);
                Assert.Contains("Alarm 1 Enable: Enable", arrRows);
                Assert.Contains("Alarm 1 Trigger: Rising", arrRows);
                Assert.Contains("STEL Interval: 15 min", arrRows);
            }
        }

        [Fact]
        public void ViewPowerSupplyUnitConfigurationShowsItsChannelAndEventType()
        {
            using (TestSession objSession = new TestSession())
            {
                SystemSetupSteps.Open(objSession);
                OutputConfigurationTests.CommissionPsu(objSession, "Mains PSU");
                objSession.WaitFor(() => SystemSetupSteps.Wizard(objSession) == null, "the tree");
                SystemSetupSteps.Idle(objSession);
                SystemSetupSteps.Select(objSession, "PSU 1");
                // The item name is used exactly as the SystemSetupScreen field is named.
                SystemSetupSteps.Choose(objSession, "ViewPSUConfiguratioinToolStripMenuItem");
                string[] arrRows = SystemSetupSteps.ViewedRows(objSession);
                Assert.Contains("Channel Type: Normal", arrRows);
                Assert.Contains("Event Type: Fault", arrRows);
            }
        }

        [Fact]
        public void NormalStateIsReportedForTheModule()
        {
            using (TestSession objSession = new TestSession())
            {
                SystemSetupSteps.Open(objSession);
                SystemSetupSteps.Select(objSession, "M02");
                SystemSetupSteps.Choose(objSession, "normalStateToolStripMenuItem");
                // The reply message starts with the module ID.
                objSession.WaitForMessage("M02 -- The module has been returned to the normal state.");
            }
        }

        [Fact]
        public void RemovedModuleIsShownUncommissioned()
        {
            using (TestSession objSession = new TestSession())
            {
                SystemSetupSteps.Open(objSession);
                SystemSetupSteps.Select(objSession, "M04");
                SystemSetupSteps.Choose(objSession, "removeToolStripMenuItem");
                // Remove first shows a verification screen; the removal is sent only on Accept.
                Assert.IsType<ModuleVerificationScreen>(SystemSetupSteps.Wizard(objSession));
                SystemSetupSteps.Press(objSession, "btnAccept");
                objSession.WaitForMessage("Module M04 The module has been removed successfully.");
                // The test presses Edit after the success message and before the tree shows the
                // module as uncommissioned.
                SystemSetupSteps.Press(objSession, "btnEdit");
                objSession.WaitFor(() => SystemSetupSteps.Nodes(objSession).Contains("M-- - AOM - 0240-1700-1420"), "M04 uncommissioned in the tree");
            }
        }

        [Fact]
        public void RemoveIsRefusedWhileAChannelOfTheModuleIsNamed()
        {
            using (TestSession objSession = new TestSession())
            {
                InputWizard.Open(objSession);
                InputWizard.ToThresholdAlarms(objSession, "M01C3");
                InputWizard.Finish(objSession);
                SystemSetupSteps.Select(objSession, "M01");
                SystemSetupSteps.Choose(objSession, "removeToolStripMenuItem");
                objSession.WaitForMessage("The module cannot be removed while it has configured channels. Please decommission its channels first.");
                // A null wizard shows that the refusal came before any verification screen opened.
                Assert.Null(SystemSetupSteps.Wizard(objSession));
                Assert.Contains("M01 - AIM mA - 0128-1700-1120", SystemSetupSteps.Nodes(objSession));
            }
        }

        [Fact]
        public void RemoveIsRefusedWhileTheModuleHasChannelsConfiguredBeforeTheSession()
        {
            using (TestSession objSession = new TestSession())
            {
                SystemSetupSteps.Open(objSession);
                SystemSetupSteps.Select(objSession, "M01");
                SystemSetupSteps.Choose(objSession, "removeToolStripMenuItem");
                objSession.WaitForMessage("The module cannot be removed while it has configured channels. Please decommission its channels first.");
                // No removal message may appear, so the refusal also holds for channels that
                // existed when the session started.
                Assert.DoesNotContain(objSession.Messages, m => m.Contains("removed successfully"));
                Assert.Contains("M01 - AIM mA - 0128-1700-1120", SystemSetupSteps.Nodes(objSession));
            }
        }

        [Fact]
        public void ReplacedModuleHandsItsIdToTheFreeModule()
        {
            using (TestSession objSession = new TestSession())
            {
                SystemSetupSteps.Open(objSession);
                SystemSetupSteps.Select(objSession, "M01");
                SystemSetupSteps.Choose(objSession, "replaceToolStripMenuItem");
                // The replace screen is expected to offer the free AIM mA module 0128-1700-1620.
                Assert.Equal("0128-1700-1620", SystemSetupSteps.Field<ComboBox>(objSession, "comboModuleNew").Text);
                // Yes is set before Accept so that the replace confirmation goes ahead.
                objSession.Answer = DialogResult.Yes;
                SystemSetupSteps.Press(objSession, "btnAccept");
                objSession.WaitForMessage("The module has been replaced successfully.");
                SystemSetupSteps.Press(objSession, "btnEdit");
                objSession.WaitFor(() => SystemSetupSteps.Nodes(objSession).Contains("M01 - AIM mA - 0128-1700-1620"), "M01 on the new module");
                // The old module's UDID is expected back in the tree as a free M-- module.
                Assert.Contains("M-- - AIM mA - 0128-1700-1120", SystemSetupSteps.Nodes(objSession));
            }
        }

        [Fact]
        public void ReplaceWithoutACompatibleFreeModuleIsRefused()
        {
            using (TestSession objSession = new TestSession())
            {
                SystemSetupSteps.Open(objSession);
                SystemSetupSteps.Select(objSession, "M02");
                SystemSetupSteps.Choose(objSession, "replaceToolStripMenuItem");
                objSession.WaitForMessage("No free module ID is available.");
                SystemSetupSteps.Idle(objSession);
                // No wizard screen stays open after the refusal.
                Assert.Null(SystemSetupSteps.Wizard(objSession));
            }
        }

        [Fact]
        public void ServiceTechnicianGetsOnlyNormalStateEditAndViewOnModules()
        {
            using (TestSession objSession = new TestSession())
            {
                // Access-level index 1 creates the engineer1 user with the restricted role.
                UserSteps.AddUser(objSession, "engineer1", 1);
                UserSteps.LogInAs(objSession, "engineer1");
                SystemSetupSteps.Open(objSession);
                SystemSetupSteps.Select(objSession, "M01");
                string[] arrOffered = new[] { "normalStateToolStripMenuItem", "EditModuleConfigurationToolStripMenuItem", "ViewModuleConfigurationToolStripMenuItem",
                    "removeToolStripMenuItem", "replaceToolStripMenuItem", "configureToolStripMenuItem" }
                    .Where(i => SystemSetupSteps.Item(objSession, i).Available).ToArray();
                Assert.Equal(new[] { "normalStateToolStripMenuItem", "EditModuleConfigurationToolStripMenuItem", "ViewModuleConfigurationToolStripMenuItem" }, arrOffered);
                SystemSetupSteps.Select(objSession, "M--");
                // On an uncommissioned node this role gets no Options menu at all.
                Assert.False(SystemSetupSteps.Item(objSession, "menuOptions").Enabled);
            }
        }
    }

    /// <summary>Creating a user and logging in as that user through the program's own screens.</summary>
    internal static class UserSteps
    {
        /// <summary>
        /// One password is used both when creating a user and when logging in as that user.
        /// </summary>
        public const string PASSWORD = "Op#12345";

        /// <summary>Tools → Global Settings → User Management → Add User; role is the index in the access level list.</summary>
        public static void AddUser(TestSession objSession, string strName, int intRole)
        {
            objSession.OpenFromTools("btnGlobalSettings", "btnUserManagement");
            // Exactly one btnAddUser must be found before the list counts as loaded.
            objSession.WaitFor(() => objSession.Screen.Controls.Find("btnAddUser", true).Length == 1, "the user list");
            objSession.Click(objSession.Screen, "btnAddUser");
            // The click has replaced the list with the create screen, so the current screen is
            // captured as the form to fill.
            Control objCreate = objSession.Screen;
            TestSession.Find<TextBox>(objCreate, "txtName").Text = strName;
            TestSession.Find<TextBox>(objCreate, "txtPassword").Text = PASSWORD;
            TestSession.Find<TextBox>(objCreate, "txtConfirmPswd").Text = PASSWORD;
            // The role is the list index; for example, 1 is used for the service technician test.
            TestSession.Find<ComboBox>(objCreate, "comboAccessLevel").SelectedIndex = intRole;
            objSession.Click(objSession.Screen, "btnUsrMgmtSend");
            objSession.WaitForMessage("The user " + strName + " has been added successfully.");
        }

        public static void LogInAs(TestSession objSession, string strName)
        {
            // The order matters: log out, reconnect, log in with the shared password, then accept.
            objSession.LogOut();
            objSession.Connect();
            objSession.LogIn(strName, PASSWORD);
            objSession.Accept();
        }
    }
}
