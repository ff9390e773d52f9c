// Diagnostics, CCB management, the licence screen and the header dialogs from the Tools menu:
// the screens' own code and ApplicationLogic against the controller and licence stand-ins.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LinkConfiguration.Privirix.DiagnosticsScreen;
using LinkConfiguration.Privirix.GlobalSettings.PanelConfigurationScreens;
using LinkConfiguration.Privirix.LicenseManagement;
using LinkConfiguration.Privirix.NonSafeConfiguration;
using LinkConfiguration.PRIVIRIX.CCB_Configuration;
using Link.Cob.LinkInterfaces;
using Xunit;

namespace LinkConfiguration.Tests
{
    /// <summary>
    /// Each test opens its own TestSession in a using block, so every test starts from a fresh
    /// session that is disposed at the end. The tests drive the real screens through the session's
    /// OpenFromTools, Click and WaitFor, then read the results back from controls looked up by
    /// name.
    /// </summary>
    public class ToolsJobsTests
    {
        /// <summary>Rows of a grid as "cell|cell|..." strings.</summary>
        private static List<string> Rows(DataGridView dgGrid)
        {
            // The grid's placeholder new row is skipped so only data rows are returned. A null
            // cell value joins as an empty field, so a row whose last cell is empty ends in a bar,
            // as in "Redundant CCB|CCB||---|".
            return dgGrid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToList();
        }

        [Fact]
        public void DiagnosticsShowCcbsAndModules()
        {
            using (TestSession objSession = new TestSession())
            {
                // No function button is given because Diagnostics opens straight from its Tools
                // category button.
                objSession.OpenFromTools("btnDiagnostics", null);
                DataGridView dgDiagnostics = TestSession.Find<DataGridView>(objSession.ScreenAs<LinkDiagnosticsData>(), "dgDiagnostics");
                // The grid fills asynchronously, so the test waits until there are rows beyond the
                // two CCB rows before it reads the grid.
                objSession.WaitFor(() => dgDiagnostics.Rows.Count > 2, "the diagnostics rows");
                List<string> lstRows = Rows(dgDiagnostics);
                // The stand-in runs a single CCB, so the redundant one shows no state or firmware.
                Assert.Equal("Master CCB|CCB|Normal|5.0.2.11|", lstRows[0]);
                // The redundant CCB row has an empty state field, "---" as firmware and an empty
                // last cell.
                Assert.Equal("Redundant CCB|CCB||---|", lstRows[1]);
                // Then the modules by ID: type and state from the system snapshot, firmware (0x0805 filter 1) and
                // error count (filter 2).
                Assert.Equal(new[] { "M01", "M02", "M03", "M04", "M05" }, lstRows.Skip(2).Select(r => r.Split('|')[0]));
                Assert.Equal("M01|AIM mA|Normal|2.1.0.17|0", lstRows[2]);
                Assert.Equal("M02|AIM mV|Normal|2.1.0.18|0", lstRows[3]);
                Assert.Equal("M03|ROM|Normal|2.1.0.19|3", lstRows[4]);
                // M04 and M05 are checked only for their ID and type; their state, firmware and
                // error count are not compared.
                Assert.StartsWith("M04|AOM|", lstRows[5]);
                Assert.StartsWith("M05|DIM|", lstRows[6]);
            }
        }

        /// <summary>From the Tools menu opens a settings screen; waits until its read (eRead) has shown the buzzer activation.</summary>
        private static T OpenSettings<T>(TestSession objSession, string strCategoryButton, string strFunctionButton, LinkCommandType eRead) where T : Control
        {
            // When the current screen is not the Tools menu, LoadHome runs first. The helper can
            // therefore follow a test step that left the session on another screen.
            if (!(objSession.Screen is ToolsScreen))
                objSession.Main.LoadHome();
            objSession.OpenFromTools(strCategoryButton, strFunctionButton);
            T objScreen = objSession.ScreenAs<T>();
            // Two conditions must hold: the buzzer label has text, meaning the values are shown,
            // and the factory's current command is no longer the read command. Later clicks
            // therefore do not overlap the read; for CCB management the wait ends once
            // CurrentCommand is not EXECUTE_PARAMETER_READS.
            objSession.WaitFor(() => TestSession.Find<Label>(objScreen, "lblBuzzerAcivation").Text.Length > 0 && Factory.CurrentCommand != eRead, "the settings of " + typeof(T).Name);
            return objScreen;
        }

        /// <summary>Tools menu → System Configuration → CCB Management; waits for the CCB's settings.</summary>
        private static CcbConfiguration OpenCcbManagement(TestSession objSession)
        {
            // CCB management is read with EXECUTE_PARAMETER_READS, while Panel Settings uses
            // READ_PARAM; the shared helper waits for whichever command it is given.
            return OpenSettings<CcbConfiguration>(objSession, "btnSystemConfig", "btnCcbManagement", LinkCommandType.EXECUTE_PARAMETER_READS);
        }

        /// <summary>Changes the buzzer activation and sends it; waits for the verification.</summary>
        private static void SendBuzzerActivation(TestSession objSession, CcbConfiguration objScreen, int intIndex)
        {
            // Setting SelectedIndex from code raises the combo's selection-change event just as a
            // user's choice would.
            TestSession.Find<ComboBox>(objScreen, "comboBuzzerActivation").SelectedIndex = intIndex;
            objSession.Click(objScreen, "btnSend");
            // The enabled state of btnAccept is the signal that the send round trip has finished
            // and its result has been checked.
            objSession.WaitFor(() => TestSession.Find<Button>(objScreen, "btnAccept").Enabled, "the verification of the sent settings");
        }

        [Fact]
        public void CcbManagementReadsSendsAndAcceptsSettings()
        {
            using (TestSession objSession = new TestSession())
            {
                CcbConfiguration objScreen = OpenCcbManagement(objSession);
                // These are the values read when the screen opens: buzzer activation index 3,
                // shown as "All Events", both button-password boxes unchecked and single mode.
                Assert.Equal(3, TestSession.Find<ComboBox>(objScreen, "comboBuzzerActivation").SelectedIndex);
                Assert.Equal("All Events", TestSession.Find<Label>(objScreen, "lblBuzzerAcivation").Text);
                Assert.False(TestSession.Find<CheckBox>(objScreen, "chkAcceptBtnPwdProtected").Checked);
                Assert.False(TestSession.Find<CheckBox>(objScreen, "chkResetBtnPwdProtected").Checked);
                Assert.True(TestSession.Find<RadioButton>(objScreen, "radSingle").Checked);
                // Right after the read and before any change, Send is disabled.
                Assert.False(TestSession.Find<Button>(objScreen, "btnSend").Enabled);

                SendBuzzerActivation(objSession, objScreen, 1);
                // After index 1 is sent, the verified label shows its text, "Threshold Alarms
                // Only".
                Assert.Equal("Threshold Alarms Only", TestSession.Find<Label>(objScreen, "lblBuzzerAcivation").Text);
                objSession.Click(objScreen, "btnAccept");
                objSession.WaitFor(() => objSession.Screen is ToolsScreen, "the Tools menu");

                // Reopening reads the settings again, so finding index 1 proves the accepted value
                // reached the controller and was not only kept on the screen.
                objScreen = OpenCcbManagement(objSession);
                Assert.Equal(1, TestSession.Find<ComboBox>(objScreen, "comboBuzzerActivation").SelectedIndex);
            }
        }

        [Fact]
        public void CcbManagementDiscardRestoresTheSettings()
        {
            using (TestSession objSession = new TestSession())
            {
                CcbConfiguration objScreen = OpenCcbManagement(objSession);
                // Index 0 is sent first. Edit then reopens the fields and index 1 is sent, yet
                // confirming the discard must bring back index 3, the value read when the screen
                // first opened.
                SendBuzzerActivation(objSession, objScreen, 0);
                // A second Send before the Discard: the discard still restores the settings from before the first.
                objSession.Click(objScreen, "btnEdit");
                SendBuzzerActivation(objSession, objScreen, 1);
                // Answer is set before the click because the confirmation box appears during the
                // click; Yes confirms the discard.
                objSession.Answer = DialogResult.Yes;
                objSession.Click(objScreen, "btnReject");
                objSession.WaitForMessage("Do you want to discard the changes?");
                objSession.WaitFor(() => objSession.Screen is ToolsScreen, "the Tools menu");

                objScreen = OpenCcbManagement(objSession);
                // 3 is the value from the first read, not 0 or 1, which were the two values sent.
                Assert.Equal(3, TestSession.Find<ComboBox>(objScreen, "comboBuzzerActivation").SelectedIndex);
            }
        }

        /// <summary>
        /// Help hands the help file to the help viewer (on Mono the program MONO_HELP_VIEWER names; here a script that
        /// records what it was asked to show); About and user info open their dialogs.
        /// </summary>
        private static void CheckHeaderDialogs(TestSession objSession, string strViewerOutput, bool blnUserInfo)
        {
            // Messages collects the dialogs and message boxes shown. Clearing it and deleting old
            // viewer output first means the checks below see only what this call produces.
            objSession.Messages.Clear();
            File.Delete(strViewerOutput);
            objSession.Click(objSession.Screen, "btnHelp");
            // The viewer script writes its first argument to the output file. Matching the trimmed
            // text with the help file name proves the viewer received that path; Trim removes the
            // newline that echo adds.
            objSession.WaitFor(() => File.Exists(strViewerOutput) && File.ReadAllText(strViewerOutput).Trim() == Factory.GetHelpFileStringname(), "the help viewer");
            objSession.Click(objSession.Screen, "btnAbout");
            // For the header dialogs the recorded entry is the form's name, so "LINKAboutBox" and
            // "frmUserInfo" mark those dialogs.
            objSession.WaitForMessage("LINKAboutBox");
            if (blnUserInfo)
            {
                objSession.Click(objSession.Screen, "btnUserInfo");
                objSession.WaitForMessage("frmUserInfo");
            }
            // The count must be exactly one entry per dialog opened: About, plus user info when
            // blnUserInfo is true. If the count is off, the entries are listed in the failure
            // message.
            Assert.True((blnUserInfo ? 2 : 1) == objSession.Messages.Count, string.Join(" | ", objSession.Messages));
        }

        [Fact]
        public void HelpAboutAndUserInfoOpenFromTheToolsScreens()
        {
            string strViewer = Path.Combine(Path.GetTempPath(), "help-viewer.sh");
            string strViewerOutput = Path.Combine(Path.GetTempPath(), "help-viewer.txt");
            // The generated shell script runs echo "$1" and writes its first argument and a
            // newline to the output file, overwriting it on each call.
            File.WriteAllText(strViewer, "#!/bin/sh\necho \"$1\" > " + strViewerOutput + "\n");
            // The script must be executable before it can be started as a program, so chmod runs
            // and is awaited before any help button is pressed.
            System.Diagnostics.Process.Start("chmod", "+x " + strViewer).WaitForExit();
            // The variable applies to the whole process and is set before the session is created.
            // The finally block removes it and deletes both files even when an assertion fails.
            Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", strViewer);
            try
            {
                using (TestSession objSession = new TestSession())
                {
                    // The help file must exist, so the viewer check compares against a real path.
                    Assert.True(File.Exists(Factory.GetHelpFileStringname()));
                    // The header dialogs are checked on four screens in turn: the starting screen,
                    // Diagnostics, CCB management and User Management. Between screens the session
                    // returns home.
                    CheckHeaderDialogs(objSession, strViewerOutput, true);
                    objSession.OpenFromTools("btnDiagnostics", null);
                    CheckHeaderDialogs(objSession, strViewerOutput, true);
                    objSession.Main.LoadHome();
                    OpenCcbManagement(objSession);
                    CheckHeaderDialogs(objSession, strViewerOutput, true);
                    objSession.Main.LoadHome();
                    objSession.OpenFromTools("btnGlobalSettings", "btnUserManagement");
                    objSession.WaitFor(() => objSession.Screen.Controls.Find("dgEdit", true).Length == 1, "the user list");
                    CheckHeaderDialogs(objSession, strViewerOutput, true);
                    objSession.Main.LoadHome();
                    // Panel Settings shows its own help popup, then user info.
                    objSession.Messages.Clear();
                    // OpenPanelSettings returns the panel screen only after its read has finished,
                    // and Help is clicked on that screen.
                    objSession.Click(OpenPanelSettings(objSession), "btnHelp");
                    objSession.Click(objSession.Screen, "btnUserInfo");
                    // The exact sequence is checked: Panel Settings' help opens frmHelpInfo first,
                    // then user info follows.
                    Assert.Equal(new[] { "frmHelpInfo", "frmUserInfo" }, objSession.Messages);
                    objSession.Main.LoadHome();
                    // Without an active licence the licence screen keeps its user info button disabled.
                    objSession.OpenFromTools("btnGlobalSettings", "btnLicense");
                    // A fresh session has no active licence, so this button stays disabled.
                    Assert.False(TestSession.Find<Button>(objSession.Screen, "btnUserInfo").Enabled);
                    // False means the disabled user info button is not clicked, so only About is
                    // counted.
                    CheckHeaderDialogs(objSession, strViewerOutput, false);
                }
            }
            finally
            {
                // Setting the variable to null deletes it from the process environment.
                Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", null);
                File.Delete(strViewer);
                File.Delete(strViewerOutput);
            }
        }

        /// <summary>Presses Install with this path in the certificate box.</summary>
        private static void InstallCertificate(TestSession objSession, string strPath)
        {
            // The path is typed straight into the box, and the Install click then checks it.
            TestSession.Find<TextBox>(objSession.Screen, "txtCertificatePath").Text = strPath;
            objSession.Click(objSession.Screen, "btnInstallLicense");
        }

        [Fact]
        public void LicenceScreenShowsNoLicenceAndRefusesCertificates()
        {
            using (TestSession objSession = new TestSession())
            {
                objSession.OpenFromTools("btnGlobalSettings", "btnLicense");
                LicenseManagement objScreen = objSession.ScreenAs<LicenseManagement>();
                // A fresh session has no licence: the state is Inactive, with no voucher or expiry
                // date.
                Assert.Equal("Inactive", TestSession.Find<Label>(objScreen, "lblLicenseStateValue").Text);
                Assert.Equal("Not Available", TestSession.Find<Label>(objScreen, "lblVoucherIDValue").Text);
                Assert.Equal("Not Available", TestSession.Find<Label>(objScreen, "lblExpiryOnValue").Text);

                // A blank path and then a path to a file that does not exist both get the
                // file-path message. Messages is cleared between the two checks.
                InstallCertificate(objSession, " ");
                objSession.WaitForMessage("Please enter a valid file path.");
                objSession.Messages.Clear();
                InstallCertificate(objSession, Path.Combine(Path.GetTempPath(), "missing.cert"));
                objSession.WaitForMessage("Please enter a valid file path.");
                string strCertificate = Path.Combine(Path.GetTempPath(), "site.cert");
                // This file exists but its content is not a certificate, so it passes the path
                // check and fails on content. It is deleted in finally either way.
                File.WriteAllText(strCertificate, "certificate");
                try
                {
                    InstallCertificate(objSession, strCertificate);
                    objSession.WaitForMessage("The certificate content is not valid.");
                }
                finally
                {
                    File.Delete(strCertificate);
                }
                // None of the three attempts changed the licence state.
                Assert.Equal("Inactive", TestSession.Find<Label>(objScreen, "lblLicenseStateValue").Text);
            }
        }

        [Fact]
        public void ConnectWithoutLicenceShowsHostIdMessageAndLicenceScreen()
        {
            // With false, the test itself types the address and presses Connect on the screen the
            // session starts on.
            using (TestSession objSession = new TestSession(false))
            {
                TestSession.Find<IPTextBox>(objSession.Screen, "iptxtAddress").Value = "127.0.0.1";
                objSession.Click(objSession.Screen, "btnConnect");
                objSession.WaitFor(() => objSession.Screen is LicenseManagement, "the licence screen");
                // Exactly one message is shown, and ConnectionExists stays false, so no connection
                // is kept after the host ID failure.
                Assert.Equal(new[] { "The host ID file is not valid." }, objSession.Messages);
                Assert.False(Factory.ConnectionExists);

                objSession.Click(objSession.Screen, "btnHome");
                // Pressing Home on the licence screen while not connected leads to Application
                // Settings.
                objSession.WaitFor(() => objSession.Screen is ApplicationSettingsMgr, "Application Settings");
            }
        }

        /// <summary>Tools menu → Global Settings → Panel Settings; waits for the panel's settings.</summary>
        private static PanelConfiguration OpenPanelSettings(TestSession objSession)
        {
            return OpenSettings<PanelConfiguration>(objSession, "btnGlobalSettings", "btnPanelSettings", LinkCommandType.READ_PARAM);
        }

        [Fact]
        public void PanelSettingsReadAndSendSettings()
        {
            using (TestSession objSession = new TestSession())
            {
                PanelConfiguration objScreen = OpenPanelSettings(objSession);
                Assert.Equal(3, TestSession.Find<ComboBox>(objScreen, "comboBuzzerActivation").SelectedIndex);
                Assert.False(TestSession.Find<CheckBox>(objScreen, "chkAcceptBtnPwdProtected").Checked);

                // Two changes are sent together. The verified label for the accept-button password
                // then reads "Enable".
                TestSession.Find<ComboBox>(objScreen, "comboBuzzerActivation").SelectedIndex = 1;
                TestSession.Find<CheckBox>(objScreen, "chkAcceptBtnPwdProtected").Checked = true;
                objSession.Click(objScreen, "btnSend");
                objSession.WaitFor(() => TestSession.Find<Button>(objScreen, "btnAccept").Enabled, "the verification of the sent settings");
                Assert.Equal("Enable", TestSession.Find<Label>(objScreen, "lblAcceptBtnPwdVerified").Text);
                objSession.Click(objScreen, "btnAccept");
                objSession.WaitFor(() => objSession.Screen is ToolsScreen, "the Tools menu");

                // Reopening reads both values back from the controller.
                objScreen = OpenPanelSettings(objSession);
                Assert.Equal(1, TestSession.Find<ComboBox>(objScreen, "comboBuzzerActivation").SelectedIndex);
                Assert.True(TestSession.Find<CheckBox>(objScreen, "chkAcceptBtnPwdProtected").Checked);
            }
        }

        /// <summary>Types the system label (the box must be visible and enabled), sends it and accepts it.</summary>
        private static void SendSystemLabel(TestSession objSession, Control objScreen, string strLabel)
        {
            TextBox txtSysLabel = TestSession.Find<TextBox>(objScreen, "txtSysLabel");
            // Setting Text from code succeeds even on a hidden or disabled box, so this check
            // makes sure a user could really type the label.
            Assert.True(txtSysLabel.Visible && txtSysLabel.Enabled, "txtSysLabel is not visible and enabled");
            txtSysLabel.Text = strLabel;
            objSession.Click(objScreen, "btnSend");
            objSession.WaitFor(() => TestSession.Find<Button>(objScreen, "btnAccept").Enabled, "the verification of the sent settings");
            // The verified label must show exactly the text that was sent.
            Assert.Equal(strLabel, TestSession.Find<Label>(objScreen, "lblSysPurposeLabel").Text);
            objSession.Click(objScreen, "btnAccept");
            objSession.WaitFor(() => objSession.Screen is ToolsScreen, "the Tools menu");
        }

        [Fact]
        public void SystemLabelIsSentAndReadBackOnReopening()
        {
            using (TestSession objSession = new TestSession())
            {
                // A label sent from CCB management is read back on Panel Settings, and a label
                // sent from Panel Settings is read back on CCB management, so both screens work on
                // the same system label. SendSystemLabel ends on the Tools menu, so each following
                // open starts from there.
                SendSystemLabel(objSession, OpenCcbManagement(objSession), "North hall");
                PanelConfiguration objPanel = OpenPanelSettings(objSession);
                Assert.Equal("North hall", TestSession.Find<TextBox>(objPanel, "txtSysLabel").Text);
                SendSystemLabel(objSession, objPanel, "South hall");
                Assert.Equal("South hall", TestSession.Find<TextBox>(OpenCcbManagement(objSession), "txtSysLabel").Text);
            }
        }
    }
}
