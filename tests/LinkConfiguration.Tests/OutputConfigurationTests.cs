// Output, digital input and PSU configuration (issue 12): the System Setup wizard branches for a relay output channel
// and the power supply unit, through their screens as SystemSetupScreen hosts them, against the controller stand-in.
using System.Linq;
using System.Windows.Forms;
using LinkConfiguration.Privirix.NonSafeConfiguration;
using Xunit;

namespace LinkConfiguration.Tests
{
    /// <summary>Steps of the output channel wizard.</summary>
    internal static class OutputSteps
    {
        /// <summary>Commission channel → Blank Channel on the node; takes the offered channel ID (Send, Accept).</summary>
        public static void CommissionBlankChannel(TestSession objSession, string strNode)
        {
            SystemSetupSteps.Select(objSession, strNode);
            SystemSetupSteps.Choose(objSession, "configureBlankChannelToolStripMenuItem");
            Assert.IsType<ChannelID>(SystemSetupSteps.Wizard(objSession));
            SystemSetupSteps.Press(objSession, "btnSend");
            SystemSetupSteps.Press(objSession, "btnAccept");
            Assert.IsType<ChannelParams>(SystemSetupSteps.Wizard(objSession));
        }

        /// <summary>From the channel tag screen of a relay output, on through its hardware and cause-and-effect screens to
        /// the summary, then Send and Accept; waits for the tree.</summary>
        public static void FinishOutputChannel(TestSession objSession)
        {
            SystemSetupSteps.Press(objSession, "btnNext");
            Assert.IsType<ROMHWScreen>(SystemSetupSteps.Wizard(objSession));
            SystemSetupSteps.Press(objSession, "btnNext");
            Assert.IsType<CauseandEffectTypeSettings>(SystemSetupSteps.Wizard(objSession));
            SystemSetupSteps.Press(objSession, "btnNext");
            objSession.WaitFor(() => SystemSetupSteps.Wizard(objSession) is SummaryChannelDataView, "the summary");
            SystemSetupSteps.Idle(objSession);
            SystemSetupSteps.Press(objSession, "btnSend");
            SystemSetupSteps.Press(objSession, "btnAccept");
            objSession.WaitFor(() => objSession.Messages.Any(m => m.EndsWith("has been configured successfully.")), "the success message");
            objSession.WaitFor(() => SystemSetupSteps.Wizard(objSession) == null, "the tree");
            SystemSetupSteps.Idle(objSession);
        }

        /// <summary>Rows of the summary list: "name | value".</summary>
        public static string[] Summary(TestSession objSession)
        {
            ListView lvwSummary = SystemSetupSteps.Field<ListView>(objSession, "lvwSummaryParametersView");
            return lvwSummary.Items.Cast<ListViewItem>().Select(i => i.Text + " | " + (i.SubItems.Count > 1 ? i.SubItems[1].Text : "")).ToArray();
        }
    }

    public class OutputConfigurationTests
    {
        [Fact]
        public void RelayOutputSettingsAreStoredAndReadBackOnEdit()
        {
            using (TestSession objSession = new TestSession())
            {
                SystemSetupSteps.Open(objSession);
                OutputSteps.CommissionBlankChannel(objSession, "M03C3");
                SystemSetupSteps.Field<TextBox>(objSession, "txtChLocTag").Text = "Siren hall";
                SystemSetupSteps.Press(objSession, "btnNext");
                SystemSetupSteps.Field<RadioButton>(objSession, "radEnergize").Checked = true;
                SystemSetupSteps.Field<CheckBox>(objSession, "chkLatch").Checked = true;
                SystemSetupSteps.Field<RadioButton>(objSession, "radPulse").Checked = true;
                SystemSetupSteps.Press(objSession, "btnNext");
                SystemSetupSteps.Press(objSession, "btnNext");
                // No input channel of this session can drive the relay: the program says so and goes to the summary.
                objSession.WaitForMessage("No channels are enabled for cause and effect.");
                objSession.WaitFor(() => SystemSetupSteps.Wizard(objSession) is SummaryChannelDataView, "the summary");
                SystemSetupSteps.Idle(objSession);
                SystemSetupSteps.Press(objSession, "btnSend");
                SystemSetupSteps.Press(objSession, "btnAccept");
                objSession.WaitForMessage("The channel\n'M03C3 - o005 - Siren hall - Channel o005'\nhas been configured successfully.");
                objSession.WaitFor(() => SystemSetupSteps.Wizard(objSession) == null, "the tree");
                SystemSetupSteps.Idle(objSession);

                SystemSetupSteps.Select(objSession, "M03C3 - o005");
                SystemSetupSteps.Choose(objSession, "editTToolStripMenuItem");
                objSession.WaitFor(() => SystemSetupSteps.Wizard(objSession) is SummaryChannelDataView, "the summary");
                SystemSetupSteps.Idle(objSession);
                string[] arrRows = OutputSteps.Summary(objSession);
                Assert.Contains("Default State | Energised", arrRows);
                Assert.Contains("ROM Latch | Latching", arrRows);
                Assert.Contains("Action on New Event | Pulse", arrRows);
            }
        }

        /// <summary>Commission PS unit on PSU 1 with the given tag; NC, non-latching, event type Fault.</summary>
        private static void CommissionPsu(TestSession objSession, string strTag)
        {
            SystemSetupSteps.Select(objSession, "PSU 1");
            SystemSetupSteps.Choose(objSession, "commissionPSUnittoolStripMenuItem");
            Assert.IsType<PowerSupplyUnitParams>(SystemSetupSteps.Wizard(objSession));
            SystemSetupSteps.Field<TextBox>(objSession, "txtPSUTag").Text = strTag;
            SystemSetupSteps.Field<RadioButton>(objSession, "radNC").Checked = true;
            SystemSetupSteps.Field<CheckBox>(objSession, "chkLatch").Checked = false;
            SystemSetupSteps.Field<ComboBox>(objSession, "comboEventType").SelectedIndex = 1;
            SystemSetupSteps.Press(objSession, "btnSend");
        }

        [Fact]
        public void PowerSupplyUnitSettingsAreStoredAndReadBackOnEdit()
        {
            using (TestSession objSession = new TestSession())
            {
                SystemSetupSteps.Open(objSession);
                CommissionPsu(objSession, "Mains PSU");
                objSession.WaitFor(() => objSession.Messages.Any(m => m.Contains("Mains PSU") && m.EndsWith("has been configured successfully.")), "the success message");
                objSession.WaitFor(() => SystemSetupSteps.Wizard(objSession) == null, "the tree");
                SystemSetupSteps.Idle(objSession);

                SystemSetupSteps.Select(objSession, "PSU 1");
                SystemSetupSteps.Choose(objSession, "EditPSUConfigurationtoolStripMenuItem");
                Assert.Equal("Mains PSU", SystemSetupSteps.Field<Label>(objSession, "lblVerifyPSUTag").Text);
                Assert.Equal("NC", SystemSetupSteps.Field<Label>(objSession, "lblVerifyState").Text);
                Assert.Equal("Non-latching", SystemSetupSteps.Field<Label>(objSession, "lblVerifyInputLatch").Text);
                Assert.Equal("Fault", SystemSetupSteps.Field<Label>(objSession, "lblVerifyEventType").Text);
            }
        }

        [Fact]
        public void PowerSupplyUnitWithoutATagIsNotSent()
        {
            using (TestSession objSession = new TestSession())
            {
                SystemSetupSteps.Open(objSession);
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
                objSession.WaitFor(() => SystemSetupSteps.Wizard(objSession) == null, "the tree");
                SystemSetupSteps.Idle(objSession);

                SystemSetupSteps.Select(objSession, "PSU 1");
                SystemSetupSteps.Choose(objSession, "DecommissionPSUnittoolStripMenuItem");
                Assert.IsType<PsuVerificationScreen>(SystemSetupSteps.Wizard(objSession));
                SystemSetupSteps.Press(objSession, "btnAccept");
                objSession.WaitForMessage("PSU 1 has been removed successfully.");
                SystemSetupSteps.Press(objSession, "btnEdit");
                SystemSetupSteps.Select(objSession, "PSU 1");
                Assert.True(SystemSetupSteps.Item(objSession, "commissionPSUnittoolStripMenuItem").Available);
                Assert.False(SystemSetupSteps.Item(objSession, "EditPSUConfigurationtoolStripMenuItem").Available);
            }
        }
    }
}
