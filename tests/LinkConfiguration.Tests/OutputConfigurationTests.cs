// Output, digital input and PSU configuration (issue 12): the System Setup wizard branch for the power supply unit,
// through its screens as SystemSetupScreen hosts them, against the controller stand-in.
using System.Linq;
using System.Windows.Forms;
using LinkConfiguration.Privirix.NonSafeConfiguration;
using Xunit;

namespace LinkConfiguration.Tests
{
    public class OutputConfigurationTests
    {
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
            if (strTag.Length > 0)
                SystemSetupSteps.Press(objSession, "btnAccept");
        }


        [Fact]
        public void ProbeRom()
        {
            using (TestSession objSession = new TestSession())
            {
                SystemSetupSteps.Open(objSession);
                SystemSetupSteps.Select(objSession, "M03C3");
                System.Text.StringBuilder log = new System.Text.StringBuilder();
                objSession.Main.eventPopulateScreen += delegate(bool b) { Control w = SystemSetupSteps.Wizard(objSession); log.Append("populate " + b + " cmd=" + Factory.CurrentCommand + " thread=" + System.Threading.Thread.CurrentThread.ManagedThreadId + " wiz=" + (w == null ? "-" : w.GetType().Name + " created=" + w.Created) + " q=" + Factory.queueResponse.Count + "\n"); };
                SystemSetupSteps.Choose(objSession, "configureBlankChannelToolStripMenuItem");
                System.IO.File.WriteAllText("/tmp/outputs/probe.txt", log + Dump(objSession));
            }
        }

        private static string Dump(TestSession objSession)
        {
            Control w = SystemSetupSteps.Wizard(objSession);
            if (w == null) return "no wizard";
            System.Text.StringBuilder sb = new System.Text.StringBuilder(w.GetType().Name + " cmd=" + Factory.CurrentCommand + "\n");
            System.Collections.Generic.Stack<Control> st = new System.Collections.Generic.Stack<Control>(); st.Push(objSession.Screen);
            while (st.Count > 0) { Control c = st.Pop(); foreach (Control k in c.Controls) st.Push(k);
                if (c is ComboBox) sb.Append(c.Name + " items=" + ((ComboBox)c).Items.Count + " text=" + c.Text + "\n");
                if (c is Button && c.Visible) sb.Append(c.Name + " en=" + c.Enabled + "\n"); }
            sb.Append(string.Join(" | ", objSession.Messages));
            return sb.ToString();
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
                objSession.WaitFor(() => SystemSetupSteps.Wizard(objSession) == null, "the tree");
                SystemSetupSteps.Idle(objSession);
                SystemSetupSteps.Select(objSession, "PSU 1");
                Assert.True(SystemSetupSteps.Item(objSession, "commissionPSUnittoolStripMenuItem").Available);
                Assert.False(SystemSetupSteps.Item(objSession, "EditPSUConfigurationtoolStripMenuItem").Available);
            }
        }
    }
}
