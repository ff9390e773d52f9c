// Output, digital input and PSU configuration: the System Setup wizard branch for the power supply unit,
// through its screens as SystemSetupScreen hosts them, against the controller stand-in.
using System.Linq;
using System.Windows.Forms;
using LinkConfiguration.Privirix.NonSafeConfiguration;
using Xunit;

namespace LinkConfiguration.Tests
{
    /// <summary>
    /// Each test opens System Setup in a fresh TestSession, drives the wizard through the helpers
    /// below, then reads the stored values back through an Edit or View screen, so every assertion
    /// checks what was saved and not only what the screen showed.
    /// </summary>
    public class OutputConfigurationTests
    {
        /// <summary>Commission PS unit on PSU 1 with the given tag; NC, non-latching, event type Fault.</summary>
        internal static void CommissionPsu(TestSession objSession, string strTag)
        {
            // The PSU node is matched by prefix, and parents come before children, so "PSU 1"
            // selects the first node whose text starts that way.
            SystemSetupSteps.Select(objSession, "PSU 1");
            SystemSetupSteps.Choose(objSession, "commissionPSUnittoolStripMenuItem");
            // The commission item must open the PSU parameter screen; the field lookups below
            // search only inside that wizard screen.
            Assert.IsType<PowerSupplyUnitParams>(SystemSetupSteps.Wizard(objSession));
            SystemSetupSteps.Field<TextBox>(objSession, "txtPSUTag").Text = strTag;
            SystemSetupSteps.Field<RadioButton>(objSession, "radNC").Checked = true;
            SystemSetupSteps.Field<CheckBox>(objSession, "chkLatch").Checked = false;
            // The tests expect index 1 to read back as "Fault" on the edit and view screens.
            SystemSetupSteps.Field<ComboBox>(objSession, "comboEventType").SelectedIndex = 1;
            SystemSetupSteps.Press(objSession, "btnSend");
            // An empty tag is refused after Send and the screen stays open with no Accept offered;
            // skipping Accept lets the empty-tag test check that refusal instead of waiting for a
            // button that never appears.
            if (strTag.Length > 0)
                SystemSetupSteps.Press(objSession, "btnAccept");
        }

        /// <summary>Once the tree is back, Edit PSU Configuration on PSU 1: "tag, state, latch, event type" read from the controller.</summary>
        private static string EditPsu(TestSession objSession)
        {
            // The wizard panel is empty once the commission has finished and the tree has
            // returned; Edit is chosen only after that and after the follow-on requests have
            // settled.
            objSession.WaitFor(() => SystemSetupSteps.Wizard(objSession) == null, "the tree");
            SystemSetupSteps.Idle(objSession);
            SystemSetupSteps.Select(objSession, "PSU 1");
            SystemSetupSteps.Choose(objSession, "EditPSUConfigurationtoolStripMenuItem");
            // The four verify labels are joined in a fixed order, so a result such as "Mains PSU,
            // NC, Non-latching, Fault" compares in one assertion; the edit screen stays open
            // afterwards for callers that go on to change it.
            return string.Join(", ", new[] { "lblVerifyPSUTag", "lblVerifyState", "lblVerifyInputLatch", "lblVerifyEventType" }
                .Select(l => SystemSetupSteps.Field<Label>(objSession, l).Text));
        }

        /// <summary>
        /// Configure Blank Channel on the node, then each wizard screen in turn: onScreen sets its values (false stops
        /// the walk there), then Send and Accept, or Next, or Skip (the forward button of the selection screens).
        /// </summary>
        private static void ConfigureChannel(TestSession objSession, string strNode, System.Func<Control, bool> onScreen)
        {
            // The node must already exist and be offered Configure Blank Channel, because Choose
            // asserts that the item is available and enabled.
            SystemSetupSteps.Select(objSession, strNode);
            SystemSetupSteps.Choose(objSession, "configureBlankChannelToolStripMenuItem");
            // The walk ends when Wizard returns null, which happens when the panel has no screen,
            // that is when the wizard has closed and the tree is back.
            for (Control objWizard = SystemSetupSteps.Wizard(objSession); objWizard != null; objWizard = SystemSetupSteps.Wizard(objSession))
            {
                // With a null callback every screen keeps its defaults; a false result returns at
                // once, leaving that screen open with nothing pressed and skipping the final Idle.
                if (onScreen != null && !onScreen(objWizard))
                    return;
                // The buttons are tried in this order and the first one that is visible and
                // enabled wins, so a screen offering both Next and Skip is sent with Next; if none
                // is offered, First throws and the test fails.
                string strForward = new[] { "btnSend", "btnAccept", "btnNext", "btnSkip" }.First(b =>
                {
                    Button btnForward = TestSession.Find<Button>(objSession.Screen, b);
                    return btnForward.Visible && btnForward.Enabled;
                });
                // Press waits for the screen to go idle after the click, so the next loop pass
                // sees the screen that the reply brought up.
                SystemSetupSteps.Press(objSession, strForward);
            }
            // Idle runs only after a complete walk, so the caller's next tree selection does not
            // race the final success reply.
            SystemSetupSteps.Idle(objSession);
        }

        /// <summary>The control of the wizard screen, which a user can only change when it is visible and enabled.</summary>
        private static T Usable<T>(TestSession objSession, string strName) where T : Control
        {
            T objControl = SystemSetupSteps.Field<T>(objSession, strName);
            // Failing here catches a test that sets a value the user could not reach on that
            // screen, such as a field hidden by another choice.
            Assert.True(objControl.Visible && objControl.Enabled, strName + " is not visible and enabled");
            return objControl;
        }

        /// <summary>Edit Channel Configuration on the node: "row: value" of the summary read from the controller.</summary>
        private static string[] EditChannel(TestSession objSession, string strNode)
        {
            SystemSetupSteps.Select(objSession, strNode);
            SystemSetupSteps.Choose(objSession, "editTToolStripMenuItem");
            // The summary list belongs to the edit wizard opened by the choice above, so it holds
            // the values loaded for that channel.
            ListView lvwSummary = SystemSetupSteps.Field<ListView>(objSession, "lvwSummaryParametersView");
            // Every summary row must have a value column, because SubItems[1] is read without a
            // check; rows become "Default State: Energised" and similar text.
            return lvwSummary.Items.Cast<ListViewItem>().Select(i => i.Text + ": " + i.SubItems[1].Text).ToArray();
        }

        /// <summary>A DIM channel on M05C2 (i05), the input the output channels below take.</summary>
        private static void ConfigureDigitalInput(TestSession objSession)
        {
            // A null callback accepts every default, which gives the DIM channel that the output
            // and remote-interaction tests pick as input i05.
            ConfigureChannel(objSession, "M05C2", null);
        }

        /// <summary>After ConfigureDigitalInput, the DIM channel M05C3 (i06): NC, unsupervised, remote interaction with
        /// reset and acknowledge grouped with i05.</summary>
        private static void ConfigureRemoteInteractionInput(TestSession objSession)
        {
            // The i05 input must exist first, because the grouping screen below ticks the row for
            // M05C2.
            ConfigureDigitalInput(objSession);
            // The callback does not stop the walk, so it sets values on whichever of these screens
            // appear and returns true for every screen.
            ConfigureChannel(objSession, "M05C3", w =>
            {
                if (w is DIMParams)
                {
                    Usable<RadioButton>(objSession, "radNC").Checked = true;
                    Usable<ComboBox>(objSession, "comboInput").SelectedIndex = 0;
                    // The read-back expects event type index 3 to show as "Remote Interaction",
                    // which is the choice that brings up the remote interaction screens.
                    Usable<ComboBox>(objSession, "comboEventType").SelectedIndex = 3;
                }
                if (w is RemoteInteraction)
                {
                    Usable<CheckBox>(objSession, "chkAck").Checked = true;
                    Usable<CheckBox>(objSession, "chkReset").Checked = true;
                }
                if (w is RemoteInteractionGrouping)
                {
                    DataGridView dgGroup = Usable<DataGridView>(objSession, "dgInteraction");
                    // Exactly one grid row must have a channel value that starts with M05C2;
                    // Single throws on zero or several matches, and a null cell value would throw
                    // on ToString.
                    dgGroup.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["colSelectChannel"].Value.ToString().StartsWith("M05C2")).Cells["colValue"].Value = true;
                }
                return true;
            });
        }

        /// <summary>The relay output M03C3 up to the given cause and effect screen, with the DIM input ticked or not.</summary>
        private static void RelayOutputUpTo<T>(TestSession objSession, bool blnInputSelected) where T : Control
        {
            // The relay output is built on M03C3 with the ConfigureChannel walk, and the callback
            // decides where that walk stops.
            ConfigureChannel(objSession, "M03C3", w =>
            {
                // The cell is set before the stop test, so when T is InputSelect the walk still
                // leaves the first input ticked or cleared as requested.
                if (w is InputSelect)
                    SystemSetupSteps.Field<DataGridView>(objSession, "dgInputs")[0, 0].Value = blnInputSelected;
                // Returning false on a screen of type T stops ConfigureChannel with that screen
                // open and its forward button unpressed, so the caller can press it and check the
                // reaction.
                return !(w is T);
            });
        }

        [Fact]
        public void RelayOutputWithCauseAndEffectIsStoredAndReadBackOnEdit()
        {
            using (TestSession objSession = new TestSession())
            {
                SystemSetupSteps.Open(objSession);
                ConfigureDigitalInput(objSession);
                ConfigureChannel(objSession, "M03C3", w =>
                {
                    if (w is ROMHWScreen)
                    {
                        SystemSetupSteps.Field<RadioButton>(objSession, "radEnergize").Checked = true;
                        SystemSetupSteps.Field<CheckBox>(objSession, "chkAlarmEnable").Checked = false;
                        SystemSetupSteps.Field<CheckBox>(objSession, "chkLatch").Checked = true;
                    }
                    if (w is InputSelect)
                        SystemSetupSteps.Field<DataGridView>(objSession, "dgInputs")[0, 0].Value = true;
                    if (w is CauseandEffect)
                        SystemSetupSteps.Field<DataGridView>(objSession, "dgCnE")[1, 0].Value = true;
                    return true;
                });
                // The channel is identified in the message by node and channel tag; the test waits
                // for it before editing, so the store has completed.
                objSession.WaitForMessage("The channel\n'M03C3 - o006 - Channel o006 - Channel o006'\nhas been configured successfully.");

                string[] arrRead = EditChannel(objSession, "M03C3");
                Assert.Contains("Default State: Energised", arrRead);
                Assert.Contains("ROM Latch: Latching", arrRead);
                Assert.Contains("Cause and Effect Type Selection: Normal", arrRead);
                Assert.Contains("Cause and Effect Alarm 1 Input: i05", arrRead);
            }
        }

        [Fact]
        public void AnalogueOutputFollowingAnInputIsStoredAndReadBackOnEdit()
        {
            using (TestSession objSession = new TestSession())
            {
                SystemSetupSteps.Open(objSession);
                ConfigureDigitalInput(objSession);
                ConfigureChannel(objSession, "M04C1", w =>
                {
                    if (w is AOMHWParams)
                    {
                        ComboBox comboInput = SystemSetupSteps.Field<ComboBox>(objSession, "comboInput");
                        // The input list must hold only the DIM channel configured above, which
                        // shows that only configured inputs are offered.
                        Assert.Equal(new object[] { "M05C2 - i05 - Channel i05 - Channel i05" }, comboInput.Items.Cast<object>());
                        comboInput.SelectedIndex = 0;
                        SystemSetupSteps.Field<RadioButton>(objSession, "rad0to20mA").Checked = true;
                        SystemSetupSteps.Field<CheckBox>(objSession, "chkClipped").Checked = true;
                    }
                    return true;
                });
                objSession.WaitForMessage("The channel\n'M04C1 - o006 - Channel o006 - Channel o006'\nhas been configured successfully.");

                string[] arrRead = EditChannel(objSession, "M04C1");
                // The selected input is stored as its list index, so picking index 0 reads back as
                // "0".
                Assert.Contains("AOM Input Selected: 0", arrRead);
                Assert.Contains("AOM Output Mode: 0 - 20 mA", arrRead);
                Assert.Contains("AOM Clipping: Enable", arrRead);

                // Edit from the summary opens the AOM screen; the change is stored.
                SystemSetupSteps.Field<ListView>(objSession, "lvwSummaryParametersView").Items.Cast<ListViewItem>().First(i => i.Text == "AOM Clipping").Selected = true;
                // Selecting the AOM Clipping row before Edit opens the screen that owns that row,
                // which the next line asserts.
                SystemSetupSteps.Press(objSession, "btnEdit");
                Assert.IsType<AOMHWParams>(SystemSetupSteps.Wizard(objSession));
                SystemSetupSteps.Field<ComboBox>(objSession, "comboInput").SelectedIndex = 0;
                SystemSetupSteps.Field<CheckBox>(objSession, "chkClipped").Checked = false;
                // The edit reruns the read-back, and only the clipping row is expected to have
                // changed.
                InputWizard.Finish(objSession);
                Assert.Contains("AOM Clipping: Disable", EditChannel(objSession, "M04C1"));
            }
        }

        [Fact]
        public void AnalogueOutputNextWithoutAnInputIsRefusedAndAddsNothing()
        {
            using (TestSession objSession = new TestSession())
            {
                SystemSetupSteps.Open(objSession);
                ConfigureDigitalInput(objSession);
                string[] arrRows = null;
                ConfigureChannel(objSession, "M04C1", w =>
                {
                    // The block runs only while no input is chosen, so it acts on the first visit
                    // and not again after index 0 has been set.
                    if (w is AOMHWParams && Usable<ComboBox>(objSession, "comboInput").SelectedIndex == -1)
                    {
                        // Next is pressed with no input chosen; the screen must stay on
                        // AOMHWParams, which shows that the press was refused.
                        SystemSetupSteps.Press(objSession, "btnNext");
                        Assert.IsType<AOMHWParams>(SystemSetupSteps.Wizard(objSession));
                        Usable<ComboBox>(objSession, "comboInput").SelectedIndex = 0;
                    }
                    // The summary rows are captured here, and from then on the callback returns
                    // false, so the walk stops before Send and nothing is stored.
                    if (w is SummaryChannelDataView)
                        arrRows = SystemSetupSteps.Field<ListView>(objSession, "lvwSummaryParametersView").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
                    return arrRows == null;
                });
                // Single fails on duplicates as well as on a missing row, so the refused Next must
                // not have added a second set of AOM rows.
                Assert.Single(arrRows, "AOM Output Mode");
                Assert.Single(arrRows, "AOM Input Selected");
                // The summary is expected as screen 4 of 4, so the refused press did not add a
                // step to the wizard.
                Assert.Equal("4/4", TestSession.Find<Label>(objSession.Screen, "lblScreenNum").Text);
            }
        }

        [Fact]
        public void CauseAndEffectWithoutAnInputAsksBeforeGoingOn()
        {
            using (TestSession objSession = new TestSession())
            {
                SystemSetupSteps.Open(objSession);
                ConfigureDigitalInput(objSession);
                RelayOutputUpTo<InputSelect>(objSession, false);
                // The answer is set before the press so that the confirmation raised by Skip is
                // answered No at once.
                objSession.Answer = DialogResult.No;
                // Skip is the forward button here, because the walk stopped on InputSelect with no
                // input ticked.
                SystemSetupSteps.Press(objSession, "btnSkip");
                objSession.WaitForMessage("No input channel is selected. Do you want to continue?");
                Assert.IsType<InputSelect>(SystemSetupSteps.Wizard(objSession));
            }
        }

        [Fact]
        public void CauseAndEffectWithoutAnAlarmIsRefused()
        {
            using (TestSession objSession = new TestSession())
            {
                SystemSetupSteps.Open(objSession);
                ConfigureDigitalInput(objSession);
                // The walk stops on the cause-and-effect screen with the input ticked and no alarm
                // chosen.
                RelayOutputUpTo<CauseandEffect>(objSession, true);
                // Pressing Next with no alarm ticked must bring up the message and leave the
                // screen in place.
                SystemSetupSteps.Press(objSession, "btnNext");
                objSession.WaitForMessage("Please select at least one alarm.");
                Assert.IsType<CauseandEffect>(SystemSetupSteps.Wizard(objSession));
            }
        }

        [Fact]
        public void DigitalInputWithRemoteResetAndAcknowledgeGroupsIsStoredAndReadBackOnEdit()
        {
            using (TestSession objSession = new TestSession())
            {
                SystemSetupSteps.Open(objSession);
                ConfigureRemoteInteractionInput(objSession);
                objSession.WaitForMessage("The channel\n'M05C3 - i06 - Channel i06 - Channel i06'\nhas been configured successfully.");

                string[] arrRead = EditChannel(objSession, "M05C3");
                Assert.Contains("Default State: NC", arrRead);
                Assert.Contains("Event Type: Remote Interaction", arrRead);
                Assert.Contains("Remote Reset Enable: Enable", arrRead);
                Assert.Contains("Remote Reset: i05", arrRead);
                Assert.Contains("Remote Acknowledge Enable: Enable", arrRead);
                Assert.Contains("Remote Acknowledge: i05", arrRead);
            }
        }

        [Fact]
        public void PowerSupplyUnitSettingsAreStoredAndReadBackOnEdit()
        {
            using (TestSession objSession = new TestSession())
            {
                SystemSetupSteps.Open(objSession);
                CommissionPsu(objSession, "Mains PSU");
                // The success message is matched by the tag and its ending instead of by its full
                // text.
                objSession.WaitFor(() => objSession.Messages.Any(m => m.Contains("Mains PSU") && m.EndsWith("has been configured successfully.")), "the success message");
                Assert.Equal("Mains PSU, NC, Non-latching, Fault", EditPsu(objSession));
            }
        }

        [Fact]
        public void PowerSupplyUnitEditOfTheEventTypeKeepsTheOtherSettings()
        {
            using (TestSession objSession = new TestSession())
            {
                SystemSetupSteps.Open(objSession);
                CommissionPsu(objSession, "Mains PSU");
                // The joined read-back is ignored; the call is used to open the edit screen on PSU
                // 1.
                EditPsu(objSession);
                Assert.Equal("Mains PSU", Usable<TextBox>(objSession, "txtPSUTag").Text);
                // Only the event type is changed; the read-back expects index 2 as "Warning", with
                // the tag, state and latch kept.
                Usable<ComboBox>(objSession, "comboEventType").SelectedIndex = 2;
                SystemSetupSteps.Press(objSession, "btnSend");
                SystemSetupSteps.Press(objSession, "btnAccept");
                Assert.Equal("Mains PSU, NC, Non-latching, Warning", EditPsu(objSession));
            }
        }

        [Fact]
        public void PowerSupplyUnitWithoutATagIsNotSent()
        {
            using (TestSession objSession = new TestSession())
            {
                SystemSetupSteps.Open(objSession);
                // An empty tag makes CommissionPsu press Send only, so the screen must refuse the
                // tag and stay open.
                CommissionPsu(objSession, string.Empty);
                objSession.WaitForMessage("Please enter a power supply unit tag.");
                Assert.IsType<PowerSupplyUnitParams>(SystemSetupSteps.Wizard(objSession));
            }
        }

        [Fact]
        public void DecommissionedPowerSupplyUnitCanBeCommissionedAgain()
        {
            using (TestSession objSession = new TestSession())
            {
                SystemSetupSteps.Open(objSession);
                CommissionPsu(objSession, "Mains PSU");
                // The tree must be back and idle before the node is selected again, or the
                // decommission item could be read while the commission is still replying.
                objSession.WaitFor(() => SystemSetupSteps.Wizard(objSession) == null, "the tree");
                SystemSetupSteps.Idle(objSession);

                SystemSetupSteps.Select(objSession, "PSU 1");
                SystemSetupSteps.Choose(objSession, "DecommissionPSUnittoolStripMenuItem");
                // Decommission goes through a verification screen, and only its Accept sends the
                // removal.
                Assert.IsType<PsuVerificationScreen>(SystemSetupSteps.Wizard(objSession));
                SystemSetupSteps.Press(objSession, "btnAccept");
                objSession.WaitForMessage("PSU 1 has been removed successfully.");
                objSession.WaitFor(() => SystemSetupSteps.Wizard(objSession) == null, "the tree");
                SystemSetupSteps.Idle(objSession);
                SystemSetupSteps.Select(objSession, "PSU 1");
                // After removal the node offers commissioning again and no longer offers editing.
                Assert.True(SystemSetupSteps.Item(objSession, "commissionPSUnittoolStripMenuItem").Available);
                Assert.False(SystemSetupSteps.Item(objSession, "EditPSUConfigurationtoolStripMenuItem").Available);
            }
        }

        [Fact]
        public void ViewChannelConfigurationShowsDigitalInputCustomFaultAndAnalogueOutputValues()
        {
            using (TestSession objSession = new TestSession())
            {
                // This test opens the screen through InputWizard, because it goes on to use that
                // class's steps for the analogue input.
                InputWizard.Open(objSession);
                ConfigureRemoteInteractionInput(objSession);
                ConfigureChannel(objSession, "M04C1", w =>
                {
                    if (w is AOMHWParams)
                    {
                        Usable<ComboBox>(objSession, "comboInput").SelectedIndex = 0;
                        Usable<CheckBox>(objSession, "chkClipped").Checked = true;
                        Usable<CheckBox>(objSession, "chkFaultoOp").Checked = true;
                        // The read-back expects the decimal fault level to come back as "2.5".
                        Usable<NumericUpDown>(objSession, "numupFltLevel").Value = 2.5m;
                        Usable<CheckBox>(objSession, "chkInhibit").Checked = true;
                        // The whole-number inhibit level is expected to come back with one
                        // decimal, as "3.0".
                        Usable<NumericUpDown>(objSession, "numupInhOutputLvl").Value = 3;
                    }
                    return true;
                });
                // An analogue input channel is then configured on M01C3 with custom fault 1 set as
                // a warning.
                InputWizard.ToCalibration(objSession, "M01C3");
                InputWizard.Next<AIMmAParams>(objSession);
                InputWizard.Next<AIMmACustomFaults>(objSession);
                Usable<CheckBox>(objSession, "chkFlt1Enable").Checked = true;
                Usable<RadioButton>(objSession, "radFlt1Warning").Checked = true;
                InputWizard.Finish(objSession);

                // The viewed rows come from InputWizard.View, one call for each channel node.
                string[] arrRows = InputWizard.View(objSession, "M05C3");
                Assert.Contains("Default State: NC", arrRows);
                Assert.Contains("Input Type: Unsupervised", arrRows);
                Assert.Contains("Remote Reset Enable: Enable", arrRows);
                Assert.Contains("Remote Reset: i05", arrRows);
                Assert.Contains("Remote Acknowledge: i05", arrRows);

                arrRows = InputWizard.View(objSession, "M01C3");
                Assert.Contains("Fault 1 Definition: Warning", arrRows);
                // Fault 2 is not touched, so its default definition is expected to read back as
                // "Fault".
                Assert.Contains("Fault 2 Definition: Fault", arrRows);

                arrRows = InputWizard.View(objSession, "M04C1");
                Assert.Contains("AOM Clipping: Enable", arrRows);
                Assert.Contains("AOM Fault Level: 2.5", arrRows);
                Assert.Contains("AOM Inhibit Level: 3.0", arrRows);
                Assert.Contains("AOM Input Selected: 0", arrRows);
                // No output-mode radio is set in this walk, so the mode is expected to read back
                // as "4 - 20 mA".
                Assert.Contains("AOM Output Mode: 4 - 20 mA", arrRows);
            }
        }
    }
}
