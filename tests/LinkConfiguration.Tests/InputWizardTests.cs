// The input channel wizard of System Setup: commissioning, editing and decommissioning an AIM mA or mV
// channel through the screens SystemSetupScreen hosts, with ApplicationLogic against the controller stand-in.
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LinkConfiguration.Privirix.NonSafeConfiguration;
using LinkConfiguration.PRIVIRIX.NonSafeConfiguration;
using Xunit;

namespace LinkConfiguration.Tests
{
    /// <summary>What a user does in the channel wizard: pick a node and a menu item, fill a screen, press its buttons.</summary>
    internal static class InputWizard
    {
        /// <summary>
        /// Choose finds the menu item by reading SystemSetupScreen's non-public field of this name
        /// through reflection, so this must be the field name, not the text the menu shows. If the
        /// field is renamed, every test that passes CATALOGUE fails in Choose.
        /// </summary>
        public const string CATALOGUE = "selectFromSensorCatalogueExtendedToolStripMenuItem";
        /// <summary>
        /// Said matches this as a substring of a recorded message box, so the success text may
        /// carry the channel's name around it. Finish waits on it, so a change of wording makes
        /// Finish time out.
        /// </summary>
        public const string CONFIGURED = "has been configured successfully.";

        /// <summary>Tools menu → System Configuration → System Setup; waits for the module tree.</summary>
        public static void Open(TestSession objSession)
        {
            objSession.OpenFromTools("btnSystemConfig", "btnSystemSetup");
            // The wait needs two things: the current screen is a SystemSetupScreen, and its tree
            // already holds node M01C3, searched at every depth. If only the screen type were
            // checked, a later Node or Choose could run on a tree that is still empty, and its
            // Find(...)[0] would throw.
            objSession.WaitFor(() => objSession.Screen is SystemSetupScreen && Tree(objSession).Nodes.Find("M01C3", true).Length > 0, "the module tree");
            Idle(objSession);
            // Message boxes that ask (accept the catalogue settings, range warnings) are answered Yes.
            objSession.Answer = DialogResult.Yes;
        }

        /// <summary>
        /// The tree is looked up by name on the current screen at each call and never cached, so it
        /// still works after a later Open shows a new SystemSetupScreen.
        /// </summary>
        public static TreeView Tree(TestSession objSession)
        {
            return TestSession.Find<TreeView>(objSession.Screen, "tvwModuleTree");
        }

        /// <summary>Text of the channel node (its key is the module channel, e.g. "M01C3").</summary>
        public static string Node(TestSession objSession, string strKey)
        {
            // Find with searchAllChildren set matches at any depth, and [0] throws when the key is
            // absent. The text is the bare key, "M01C3", for a channel without configuration. It
            // grows to "M01C3 - i05" once an ID is taken, and to "M01C3 - i05 - Boiler room -
            // GD-7" once a tag and custom ID are sent.
            return Tree(objSession).Nodes.Find(strKey, true)[0].Text;
        }

        /// <summary>Selects the channel node and chooses a menu item of the tree's context menu.</summary>
        public static void Choose(TestSession objSession, string strKey, string strItem)
        {
            TreeView tvwTree = Tree(objSession);
            // The node is selected, and the queue pumped, before the menu item is read. This lets
            // the screen react to the selection before the item's state is checked.
            tvwTree.SelectedNode = tvwTree.Nodes.Find(strKey, true)[0];
            objSession.Pump();
            // The item is taken from the screen's field and clicked directly, without opening the
            // context menu. If no field has this name, GetField returns null and GetValue throws.
            ToolStripItem objItem = (ToolStripItem)typeof(SystemSetupScreen).GetField(strItem, BindingFlags.NonPublic | BindingFlags.Instance)
                .GetValue(objSession.Screen);
            // The item must be both Available and Enabled. When the screen would not offer the
            // item for this node, the test then fails with the item's name, and nothing is clicked
            // that a user could not reach.
            Assert.True(objItem.Available && objItem.Enabled, strItem + " is not offered");
            objItem.PerformClick();
            Idle(objSession);
        }

        /// <summary>Presses a wizard button once the screen offers it and waits for the replies.</summary>
        public static void Press(TestSession objSession, string strButton)
        {
            SystemSetupSteps.Press(objSession, strButton);
        }

        /// <summary>
        /// Choose calls this after every menu click, and Finish and several tests call it once the
        /// tree is back.
        /// </summary>
        public static void Idle(TestSession objSession)
        {
            SystemSetupSteps.Idle(objSession);
        }

        public static Control Wizard(TestSession objSession)
        {
            // The active wizard screen is the first control in Panel1 of splitWizardPanel, and
            // only Controls[0] is looked at. An empty panel gives null, which is how Finish and
            // other tests notice that the wizard has closed and the tree is shown again.
            Control objPanel = TestSession.Find<SplitContainer>(objSession.Screen, "splitWizardPanel").Panel1;
            return objPanel.Controls.Count > 0 ? objPanel.Controls[0] : null;
        }

        /// <summary>
        /// The name is searched within the current wizard screen only, not the whole form, so the
        /// same field name on two screens never gets mixed up.
        /// </summary>
        public static T Field<T>(TestSession objSession, string strName) where T : Control
        {
            return TestSession.Find<T>(Wizard(objSession), strName);
        }

        /// <summary>Presses Next; the next screen must be a T.</summary>
        public static T Next<T>(TestSession objSession) where T : Control
        {
            Press(objSession, "btnNext");
            // Assert.IsType wants the exact type and returns the screen already cast. When a
            // screen refuses Next and stays, this fails and names the screen actually shown.
            return Assert.IsType<T>(Wizard(objSession));
        }

        /// <summary>As leaving the screen's fields does: their Validating handlers run.</summary>
        public static void Validate(TestSession objSession)
        {
            ((ContainerControl)Wizard(objSession)).ValidateChildren();
            // The pump after ValidateChildren lets anything the Validating handlers post or show
            // be processed before the test reads the fields again.
            objSession.Pump();
        }

        /// <summary>Starts commissioning the node with the menu item and takes the channel ID offered first (Send,
        /// Accept); returns that ID.</summary>
        public static string TakeChannelId(TestSession objSession, string strKey, string strItem)
        {
            Choose(objSession, strKey, strItem);
            // Send is enabled once the free channel IDs have been read.
            objSession.WaitFor(() => TestSession.Find<Button>(objSession.Screen, "btnSend").Enabled, "the channel IDs");
            // The ID is read from the combo's Text before Send, so the caller gets the ID offered
            // first. With i01 to i04 taken on the controller, that ID is "i05".
            ComboBox comboId = Field<ComboBox>(objSession, "comboCHID");
            string strId = comboId.Text;
            // Send comes before Accept. After Accept the wizard must be on ChannelParams, the
            // screen with the location tag and custom ID, as the assert below requires.
            Press(objSession, "btnSend");
            Press(objSession, "btnAccept");
            Assert.IsType<ChannelParams>(Wizard(objSession));
            return strId;
        }

        /// <summary>On the sensor screen: the catalogue's field device and sensor.</summary>
        public static void ChooseSensor(TestSession objSession, string strDevice, string strSensor)
        {
            ComboBox comboDevice = Field<ComboBox>(objSession, "comboFieldDevice");
            // IndexOf gives -1 for a name not in the list, and setting SelectedIndex to -1 clears
            // the choice rather than failing. A misspelt device therefore shows up later, as a
            // missing sensor.
            comboDevice.SelectedIndex = comboDevice.Items.IndexOf(strDevice);
            objSession.Pump();
            // The sensor combo is read only after the device change has been pumped, so the sensor
            // name is looked up in that combo's list as it stands after the device was chosen.
            ComboBox comboSensor = Field<ComboBox>(objSession, "comboSensor");
            comboSensor.SelectedIndex = comboSensor.Items.IndexOf(strSensor);
            objSession.Pump();
        }

        /// <summary>Catalogue (extended) on an AIM mA channel: channel ID, tag, the Cl2 sensor; ends on the threshold
        /// alarm screen.</summary>
        public static void ToThresholdAlarms(TestSession objSession, string strKey)
        {
            // Each Next asserts the screen that follows, so this helper fails at the first screen
            // out of order: ChannelParams, then the sensor screen, then the threshold alarms.
            TakeChannelId(objSession, strKey, CATALOGUE);
            Next<SensorandDisplaySettings>(objSession);
            ChooseSensor(objSession, "Electrochemical Gas Transmitter", "Cl2 Electrochemical 0-10 ppm");
            Next<ThresholdAlarmScreen>(objSession);
        }

        /// <summary>ToThresholdAlarms with alarm 1 at level 3, then Finish: the channel is commissioned.</summary>
        public static void CommissionWithAlarmLevel3(TestSession objSession, string strKey)
        {
            ToThresholdAlarms(objSession, strKey);
            // Only alarm 1's level is changed. Finish then presses Next through the remaining
            // screens and keeps their catalogue defaults.
            Field<NumericUpDown>(objSession, "numupA1Level").Value = 3;
            Finish(objSession);
        }

        /// <summary>ToThresholdAlarms, then Next through TWA and signal range to the calibration screen.</summary>
        public static void ToCalibration(TestSession objSession, string strKey)
        {
            // The order TWA, signal range, then calibration is the mA channel's screen order after
            // the threshold alarms. The Next<T> checks fail if a screen refuses to move on.
            ToThresholdAlarms(objSession, strKey);
            Next<TWAAlarms>(objSession);
            Next<SignalRangeLimitsandInhibitSettings>(objSession);
            Next<CalibrationScreen>(objSession);
        }

        /// <summary>Next until the summary, then Send and Accept; waits for the success message and the tree.</summary>
        public static void Finish(TestSession objSession)
        {
            // At most ten Next presses are made, and the loop stops as soon as the summary shows.
            // Called while already on the summary, it presses nothing, which is how tests that
            // edit a channel reuse Finish. A screen that refuses Next stays put, so the loop runs
            // out and the assert below fails.
            for (int i = 0; i < 10 && !(Wizard(objSession) is SummaryChannelDataView); i++)
                Press(objSession, "btnNext");
            Assert.IsType<SummaryChannelDataView>(Wizard(objSession));
            Press(objSession, "btnSend");
            Press(objSession, "btnAccept");
            // The wait for the message comes first and the wait for an empty panel second.
            // Messages is never cleared here, so in a test that finishes twice, the first wait is
            // met by the message kept from the first Finish. The second wait, for the tree, is the
            // one that holds such a test back.
            objSession.WaitFor(() => Said(objSession, CONFIGURED), "the success message");
            objSession.WaitFor(() => Wizard(objSession) == null, "the tree");
            Idle(objSession);
        }

        /// <summary>True when the program showed a message box containing the text.</summary>
        public static bool Said(TestSession objSession, string strText)
        {
            // string.Contains is an ordinal, case-sensitive substring match, checked against every
            // message recorded so far in the session.
            return objSession.Messages.Any(m => m.Contains(strText));
        }

        /// <summary>Rows of the summary list: "name | value".</summary>
        public static string[] Rows(TestSession objSession)
        {
            ListView lvwSummary = Field<ListView>(objSession, "lvwSummaryParametersView");
            // Each row is the item's text, " | ", and its second column. An item with no second
            // column gives "name | ", so a row such as "Alarm 1 Level | 3" matches only when its
            // value is exactly "3".
            return lvwSummary.Items.Cast<ListViewItem>().Select(i => i.Text + " | " + (i.SubItems.Count > 1 ? i.SubItems[1].Text : "")).ToArray();
        }

        /// <summary>Edit channel configuration on the node: the summary of the values read back from the controller.</summary>
        public static string[] Edit(TestSession objSession, string strKey)
        {
            // The edit item opens straight onto the summary, with no screens before it. The rows
            // are what the screen shows after reading the channel back.
            Choose(objSession, strKey, "editChannelConfigurationToolStripMenuItem");
            Assert.IsType<SummaryChannelDataView>(Wizard(objSession));
            return Rows(objSession);
        }

        /// <summary>View Channel Configuration on the node: its rows that carry a value.</summary>
        public static string[] View(TestSession objSession, string strKey)
        {
            Choose(objSession, strKey, "viewToolStripMenuItem");
            // The rows come from SystemSetupSteps.ViewedRows, which the summary above describes as
            // the rows that carry a value.
            return SystemSetupSteps.ViewedRows(objSession);
        }
    }

    /// <summary>
    /// Every test opens its own TestSession in a using block and disposes of it at the end. Within
    /// a test, the controller keeps channel IDs and configuration from step to step.
    /// </summary>
    public class InputWizardTests
    {
        [Fact]
        public void ChannelIdScreenGivesTheChannelAFreeId()
        {
            using (TestSession objSession = new TestSession())
            {
                InputWizard.Open(objSession);
                InputWizard.Choose(objSession, "M01C3", InputWizard.CATALOGUE);
                ComboBox comboId = InputWizard.Field<ComboBox>(objSession, "comboCHID");
                // Input channels 1-4 are taken on the controller.
                Assert.Equal("i05", comboId.Text);
                // An ID that is taken on the controller is not offered at all: it is missing from
                // the list, not just left unselected.
                Assert.DoesNotContain("i04", comboId.Items.Cast<object>().Select(o => o.ToString()));
                InputWizard.Press(objSession, "btnSend");
                InputWizard.Press(objSession, "btnAccept");
                Assert.IsType<ChannelParams>(InputWizard.Wizard(objSession));
                // The node takes the ID as soon as Accept is pressed, before the rest of the
                // channel is configured.
                Assert.StartsWith("M01C3 - i05", InputWizard.Node(objSession, "M01C3"));
            }
        }

        [Fact]
        public void CatalogueChannelIsCommissionedThroughEveryScreenAndReadBackOnEdit()
        {
            using (TestSession objSession = new TestSession())
            {
                InputWizard.Open(objSession);
                InputWizard.TakeChannelId(objSession, "M01C3", InputWizard.CATALOGUE);
                // The tag and custom ID entered here make up the node's later text, "M01C3 - i05 -
                // Boiler room - GD-7", asserted after Finish.
                InputWizard.Field<TextBox>(objSession, "txtChLocTag").Text = "Boiler room";
                InputWizard.Field<TextBox>(objSession, "txtCustomIDSet").Text = "GD-7";

                InputWizard.Next<SensorandDisplaySettings>(objSession);
                InputWizard.ChooseSensor(objSession, "Electrochemical Gas Transmitter", "Cl2 Electrochemical 0-10 ppm");
                // Picking the catalogue sensor fills the gas name and range maximum from it: Cl2
                // and 10, from its 0-10 ppm range.
                Assert.Equal("Cl2", InputWizard.Field<ComboBox>(objSession, "comboGasName").Text);
                TextBox txtGasRangeMax = InputWizard.Field<TextBox>(objSession, "txtGasRangeMax");
                Assert.Equal("10", txtGasRangeMax.Text);
                // A range that is not a number is refused, and the box gets back what it held.
                txtGasRangeMax.Focus();
                txtGasRangeMax.Text = "ten";
                // Moving the focus to another control leaves the range box, so its Validating
                // handler runs. It refuses "ten" and puts the box back to its previous "10".
                InputWizard.Field<ComboBox>(objSession, "comboGasName").Focus();
                objSession.Pump();
                Assert.True(InputWizard.Said(objSession, "The value entered is not valid."));
                Assert.Equal("10", txtGasRangeMax.Text);
                InputWizard.Field<CheckBox>(objSession, "chkPeakEnable").Checked = true;
                // The peak hold level 12 is set here and checked only at the end, through the
                // sensor screen, because the summary has no row for it.
                InputWizard.Field<NumericUpDown>(objSession, "numupPeakLevel").Value = 12;

                // Each later screen shows the sensor's catalogue defaults; one value is changed on each.
                InputWizard.Next<ThresholdAlarmScreen>(objSession);
                // Alarm 3's catalogue default of 5 is read before alarm 1 is changed, which shows
                // the screen was filled from the sensor.
                Assert.Equal(5m, InputWizard.Field<NumericUpDown>(objSession, "numupA3Level").Value);
                InputWizard.Field<NumericUpDown>(objSession, "numupA1Level").Value = 3;

                InputWizard.Next<TWAAlarms>(objSession);
                InputWizard.Field<CheckBox>(objSession, "chkSTELEnabled").Checked = true;
                // The first shift starts between 0 and 7 h: a later hour is taken back to 7.
                TextBox txtHour = TestSession.Find<TextBox>(InputWizard.Field<dtShiftTime>(objSession, "dtShiftTime"), "txtHr");
                // The hour box sits inside the dtShiftTime control and is found by its own name,
                // txtHr. Typing 09 and validating clamps it to 07, which is read back later as
                // "Start of Shift | 07:00".
                txtHour.Text = "09";
                InputWizard.Validate(objSession);
                Assert.Equal("07", txtHour.Text);

                InputWizard.Next<SignalRangeLimitsandInhibitSettings>(objSession);
                // The default over-range of 11 ppm lies within the 22 mA limit. On 4-20 mA for
                // 0-10 ppm, (22 − 4) / 16 × 10 = 11.25 ppm.
                Assert.Equal(11m, InputWizard.Field<NumericUpDown>(objSession, "numupGasOverRange").Value);
                // An mA channel's signal limits are in mA: the under-range limit goes down to 0.7 mA.
                Assert.Equal(0.7m, InputWizard.Field<NumericUpDown>(objSession, "numupSignalURLimit").Minimum);
                // An inhibit delay of 20 is a change from the default, read back as "Inhibit Delay
                // Time | 20".
                InputWizard.Field<NumericUpDown>(objSession, "numupInhDelay").Value = 20;

                InputWizard.Next<CalibrationScreen>(objSession);
                // The catalogue's gas limits lie within its signal limits: no range warning.
                Assert.False(InputWizard.Said(objSession, "outside the sensor range."));
                // The default span gas concentration of 5 comes from the catalogue sensor, half of
                // its 10 ppm range.
                Assert.Equal("5", InputWizard.Field<TextBox>(objSession, "txtDefSpanGasConc").Text);
                InputWizard.Field<CheckBox>(objSession, "chkReminder").Checked = true;
                InputWizard.Field<NumericUpDown>(objSession, "numupInterval").Value = 12;

                // On an mA channel, the calibration screen is followed by AIMmAParams, where
                // inhibit signalling is already enabled by default.
                InputWizard.Next<AIMmAParams>(objSession);
                Assert.True(InputWizard.Field<CheckBox>(objSession, "chkInhibitEnable").Checked);
                InputWizard.Field<NumericUpDown>(objSession, "numupInhLevelMax").Value = 3.5m;

                InputWizard.Next<AIMmACustomFaults>(objSession);
                // The fault name box is asserted enabled after its checkbox is ticked, so enabling
                // the fault is what opens its fields.
                InputWizard.Field<CheckBox>(objSession, "chkFlt1Enable").Checked = true;
                TextBox txtFault1 = InputWizard.Field<TextBox>(objSession, "txtFlt1Name");
                Assert.True(txtFault1.Enabled);
                txtFault1.Text = "Optics dirty";

                InputWizard.Next<SummaryChannelDataView>(objSession);
                string[] arrSummary = InputWizard.Rows(objSession);
                // The summary shows the values entered before anything is sent: alarm 1 at 3 and
                // the location tag.
                Assert.Contains("Alarm 1 Level | 3", arrSummary);
                Assert.Contains("Channel Location Tag | Boiler room", arrSummary);
                InputWizard.Finish(objSession);
                // Assert.Contains on the list needs the whole message to be equal, including the
                // two \n line breaks around the quoted channel name.
                Assert.Contains("The channel\n'M01C3 - i05 - Boiler room - GD-7'\nhas been configured successfully.", objSession.Messages);
                Assert.Equal("M01C3 - i05 - Boiler room - GD-7", InputWizard.Node(objSession, "M01C3"));

                // Editing reads the channel's values back from the controller.
                string[] arrRead = InputWizard.Edit(objSession, "M01C3");
                // Each row below is a value changed on a different screen. Finding all of them
                // shows that every screen's change was sent and read back.
                Assert.Contains("Sensor Name | Cl2 Electrochemical 0-10 ppm", arrRead);
                Assert.Contains("Alarm 1 Level | 3", arrRead);
                Assert.Contains("STEL Enable | Enable", arrRead);
                Assert.Contains("Start of Shift | 07:00", arrRead);
                Assert.Contains("Inhibit Delay Time | 20", arrRead);
                Assert.Contains("Calibration Reminder Interval | 12", arrRead);
                Assert.Contains("Inhibit Level Maximum | 3.5", arrRead);
                Assert.Contains("Fault 1 Enable | Enable", arrRead);
                Assert.Contains("Fault 1 Name | Optics dirty", arrRead);
                // The peak hold level has no row of its own: the sensor screen shows it as read back.
                ListView lvwSummary = InputWizard.Field<ListView>(objSession, "lvwSummaryParametersView");
                // Selecting a row and pressing Edit opens the screen that holds it. For Peak Hold
                // Enable that is the sensor screen, where the level set earlier is checked.
                lvwSummary.Items.Cast<ListViewItem>().First(i => i.Text == "Peak Hold Enable").Selected = true;
                InputWizard.Press(objSession, "btnEdit");
                Assert.Equal(12m, InputWizard.Field<NumericUpDown>(objSession, "numupPeakLevel").Value);
            }
        }
        [Fact]
        public void SensorScreenRefusesAMissingSensor()
        {
            using (TestSession objSession = new TestSession())
            {
                InputWizard.Open(objSession);
                InputWizard.TakeChannelId(objSession, "M01C3", InputWizard.CATALOGUE);
                InputWizard.Next<SensorandDisplaySettings>(objSession);
                // Next is pressed with no field device or sensor chosen. The screen stays and says
                // the configuration is incomplete.
                InputWizard.Press(objSession, "btnNext");
                Assert.IsType<SensorandDisplaySettings>(InputWizard.Wizard(objSession));
                Assert.True(InputWizard.Said(objSession, "The configuration is incomplete."));
            }
        }

        [Fact]
        public void FaultScreenStaysWhenTheRangeWarningIsDeclined()
        {
            using (TestSession objSession = new TestSession())
            {
                InputWizard.Open(objSession);
                InputWizard.ToThresholdAlarms(objSession, "M01C3");
                InputWizard.Next<TWAAlarms>(objSession);
                InputWizard.Next<SignalRangeLimitsandInhibitSettings>(objSession);
                // 12 ppm is beyond what the 22 mA signal limit stands for on a 0-10 ppm, 4-20 mA sensor.
                InputWizard.Field<NumericUpDown>(objSession, "numupGasOverRange").Value = 12;
                // Open set the answer to Yes. No declines the warning here, so the wizard stays on
                // the signal range screen.
                objSession.Answer = DialogResult.No;
                InputWizard.Press(objSession, "btnNext");
                Assert.True(InputWizard.Said(objSession, "outside the sensor range."));
                Assert.IsType<SignalRangeLimitsandInhibitSettings>(InputWizard.Wizard(objSession));
            }
        }

        [Fact]
        public void CalibrationScreenRefusesBadSpanValues()
        {
            using (TestSession objSession = new TestSession())
            {
                InputWizard.Open(objSession);
                InputWizard.ToCalibration(objSession, "M01C3");

                TextBox txtMaxSpanGas = InputWizard.Field<TextBox>(objSession, "txtMaxSpanGasConc");
                txtMaxSpanGas.Focus();
                objSession.Pump();
                txtMaxSpanGas.Text = "ten";
                // Validating refuses "ten" and restores the earlier "10", as the gas range box on
                // the sensor screen does.
                InputWizard.Validate(objSession);
                Assert.True(InputWizard.Said(objSession, "The value entered is not valid."));
                Assert.Equal("10", txtMaxSpanGas.Text);

                // The span signal maximum is set equal to the minimum. Next then refuses it as out
                // of range and keeps the calibration screen.
                InputWizard.Field<NumericUpDown>(objSession, "numupMaxSignal").Value = InputWizard.Field<NumericUpDown>(objSession, "numupMinSignal").Value;
                InputWizard.Press(objSession, "btnNext");
                Assert.True(InputWizard.Said(objSession, "The span signal is out of range."));
                Assert.IsType<CalibrationScreen>(InputWizard.Wizard(objSession));
            }
        }

        [Fact]
        public void InhibitSignallingRefusesAMaximumNotAboveTheMinimum()
        {
            using (TestSession objSession = new TestSession())
            {
                InputWizard.Open(objSession);
                InputWizard.ToCalibration(objSession, "M01C3");
                InputWizard.Next<AIMmAParams>(objSession);
                // The minimum and maximum are both 2.5. Equal values are refused, so the maximum
                // has to be strictly greater.
                InputWizard.Field<NumericUpDown>(objSession, "numupInhLevelMin").Value = 2.5m;
                InputWizard.Field<NumericUpDown>(objSession, "numupInhLevelMax").Value = 2.5m;
                InputWizard.Press(objSession, "btnNext");
                Assert.True(InputWizard.Said(objSession, "The inhibit level maximum must be greater than the inhibit level minimum."));
                Assert.IsType<AIMmAParams>(InputWizard.Wizard(objSession));
            }
        }

        [Fact]
        public void CustomFaultRefusesEqualLevelsWhenEnabled()
        {
            using (TestSession objSession = new TestSession())
            {
                InputWizard.Open(objSession);
                InputWizard.ToCalibration(objSession, "M01C3");
                InputWizard.Next<AIMmAParams>(objSession);
                InputWizard.Next<AIMmACustomFaults>(objSession);
                // The fault is enabled first, and its level maximum is then set equal to its
                // minimum. The test name ties the check to an enabled fault.
                InputWizard.Field<CheckBox>(objSession, "chkFlt1Enable").Checked = true;
                InputWizard.Field<NumericUpDown>(objSession, "numupFlt1LvlMaxSet").Value = InputWizard.Field<NumericUpDown>(objSession, "numupFlt1LvlMinSet").Value;
                InputWizard.Press(objSession, "btnNext");
                Assert.True(InputWizard.Said(objSession, "Custom fault 1: the level maximum must be greater than the level minimum."));
                Assert.IsType<AIMmACustomFaults>(InputWizard.Wizard(objSession));
            }
        }

        [Fact]
        public void EditFromTheSummaryOpensTheScreenAndStoresTheChange()
        {
            using (TestSession objSession = new TestSession())
            {
                InputWizard.Open(objSession);
                InputWizard.ToThresholdAlarms(objSession, "M01C3");
                InputWizard.Finish(objSession);

                // Alarm 1 was never changed during commissioning, so it reads back as the
                // catalogue's level of 1.
                Assert.Contains("Alarm 1 Level | 1", InputWizard.Edit(objSession, "M01C3"));
                ListView lvwSummary = InputWizard.Field<ListView>(objSession, "lvwSummaryParametersView");
                lvwSummary.Items.Cast<ListViewItem>().First(i => i.Text == "Alarm 1 Level").Selected = true;
                InputWizard.Press(objSession, "btnEdit");
                NumericUpDown numA1Level = InputWizard.Field<NumericUpDown>(objSession, "numupA1Level");
                Assert.Equal(1m, numA1Level.Value);
                numA1Level.Value = 4;
                // After an edit from the summary, one Next returns straight to the summary rather
                // than going through the later screens. Finish then presses no Next at all before
                // Send and Accept.
                InputWizard.Next<SummaryChannelDataView>(objSession);
                InputWizard.Finish(objSession);

                Assert.Contains("Alarm 1 Level | 4", InputWizard.Edit(objSession, "M01C3"));
            }
        }

        [Fact]
        public void DiscardDropsTheNewChannel()
        {
            using (TestSession objSession = new TestSession())
            {
                InputWizard.Open(objSession);
                InputWizard.ToThresholdAlarms(objSession, "M01C3");
                // This is the same loop as Finish, so the wizard is on the summary before Skip is
                // pressed there.
                for (int i = 0; i < 10 && !(InputWizard.Wizard(objSession) is SummaryChannelDataView); i++)
                    InputWizard.Press(objSession, "btnNext");
                // Skip on the summary asks whether to discard. The Yes answer set in Open accepts,
                // the wizard closes, and the node returns to its bare key.
                InputWizard.Press(objSession, "btnSkip");
                Assert.True(InputWizard.Said(objSession, "Do you want to discard the changes?"));
                objSession.WaitFor(() => InputWizard.Wizard(objSession) == null, "the tree");
                InputWizard.Idle(objSession);
                Assert.Equal("M01C3", InputWizard.Node(objSession, "M01C3"));
                // The controller freed the channel ID again.
                InputWizard.Choose(objSession, "M01C3", InputWizard.CATALOGUE);
                // After the discard, the controller offers i05 again as the first free ID.
                Assert.Equal("i05", InputWizard.Field<ComboBox>(objSession, "comboCHID").Text);
            }
        }

        [Fact]
        public void DecommissionRemovesTheChannel()
        {
            using (TestSession objSession = new TestSession())
            {
                InputWizard.Open(objSession);
                InputWizard.ToThresholdAlarms(objSession, "M01C3");
                InputWizard.Finish(objSession);
                InputWizard.Choose(objSession, "M01C3", "removeModuleToolStripMenuItem");
                // The removal screen shows the channel ID the channel was given, i05. Accept then
                // asks the controller to remove it.
                Assert.Equal("i05", InputWizard.Field<Label>(objSession, "lblRemChannelUID").Text);
                InputWizard.Press(objSession, "btnAccept");
                Assert.Contains("Channel i05 has been removed successfully.", objSession.Messages);
                // The wait lasts until the wizard has closed and the node text has gone back to
                // the bare key, both shown in one condition.
                objSession.WaitFor(() => InputWizard.Wizard(objSession) == null && InputWizard.Node(objSession, "M01C3") == "M01C3", "the tree");
                InputWizard.Idle(objSession);
            }
        }

        [Fact]
        public void ChannelConfiguredBeforeTheLoginIsEditedAndDecommissioned()
        {
            using (TestSession objSession = new TestSession())
            {
                InputWizard.Open(objSession);
                InputWizard.CommissionWithAlarmLevel3(objSession, "M01C3");
                objSession.LogOut();
                objSession.Connect();
                objSession.LogIn(ControllerStandIn.ControllerState.ADMIN_NAME, ControllerStandIn.ControllerState.ADMIN_PASSWORD);
                objSession.Accept();
                // The messages are cleared so that later Said and Contains checks see only what
                // happened after the new login.
                objSession.Messages.Clear();

                InputWizard.Open(objSession);
                // The node shows the ID only, because this channel was given no tag or custom ID.
                Assert.Equal("M01C3 - i05", InputWizard.Node(objSession, "M01C3"));
                Assert.Contains(InputWizard.Edit(objSession, "M01C3"), r => r.StartsWith("Alarm 1 Level | 3"));
                // Finish is already on the summary here, so it only sends and accepts the
                // read-back values.
                InputWizard.Finish(objSession);
                InputWizard.Choose(objSession, "M01C3", "removeModuleToolStripMenuItem");
                InputWizard.Press(objSession, "btnAccept");
                Assert.Contains("Channel i05 has been removed successfully.", objSession.Messages);
            }
        }

        [Fact]
        public void DecommissionIsRefusedWhileTheChannelDrivesARelay()
        {
            using (TestSession objSession = new TestSession())
            {
                InputWizard.Open(objSession);
                InputWizard.ToThresholdAlarms(objSession, "M01C3");
                InputWizard.Finish(objSession);

                // A relay output of this session takes alarm 1 of input i05 as its cause.
                InputWizard.TakeChannelId(objSession, "M03C3", "configureBlankChannelToolStripMenuItem1");
                InputWizard.Next<ROMHWScreen>(objSession);
                InputWizard.Next<CauseandEffectTypeSettings>(objSession);
                InputWizard.Next<InputSelect>(objSession);
                DataGridView dgInputs = InputWizard.Field<DataGridView>(objSession, "dgInputs");
                // Ticking the first row selects input i05, the only channel commissioned in this
                // session. Skip then moves on to the cause and effect screen.
                dgInputs.Rows[0].Cells[0].Value = true;
                InputWizard.Press(objSession, "btnSkip");
                Assert.IsType<CauseandEffect>(InputWizard.Wizard(objSession));
                // Cell 1 of the first row is ticked, and chkA1 makes alarm 1 the cause.
                InputWizard.Field<DataGridView>(objSession, "dgCnE").Rows[0].Cells[1].Value = true;
                InputWizard.Field<CheckBox>(objSession, "chkA1").Checked = true;
                InputWizard.Finish(objSession);

                InputWizard.Choose(objSession, "M01C3", "removeModuleToolStripMenuItem");
                InputWizard.Press(objSession, "btnAccept");
                // The removal is refused with a message. The wizard still closes, and the node
                // keeps its ID.
                Assert.True(InputWizard.Said(objSession, "The channel is used in a cause and effect."));
                objSession.WaitFor(() => InputWizard.Wizard(objSession) == null, "the tree");
                InputWizard.Idle(objSession);
                Assert.StartsWith("M01C3 - i05", InputWizard.Node(objSession, "M01C3"));
            }
        }

        [Fact]
        public void CopyTakesTheSettingsOfTheChosenChannel()
        {
            using (TestSession objSession = new TestSession())
            {
                InputWizard.Open(objSession);
                InputWizard.CommissionWithAlarmLevel3(objSession, "M01C3");

                // The channel list offers the configured channel of this module type; OK picks it.
                objSession.DialogHandler = frmDialog =>
                {
                    ChannelList frmChannels = frmDialog as ChannelList;
                    if (frmChannels == null)
                        return false;
                    DataGridView dgChannels = TestSession.Find<DataGridView>(frmChannels, "dgChannels");
                    Assert.Equal("M01C3 - i05 - Channel i05 - Channel i05", dgChannels.Rows[0].Cells[0].Value);
                    dgChannels.Rows[0].Selected = true;
                    TestSession.Find<Button>(frmChannels, "btnOK").PerformClick();
                    return true;
                };
                // The copy is given i06 because i05 is still held by the channel being copied.
                Assert.Equal("i06", InputWizard.TakeChannelId(objSession, "M01C4", "copyFromConfiguredChannelExtendedToolStripMenuItem"));
                InputWizard.Next<SensorandDisplaySettings>(objSession);
                // The copied sensor shows up on the sensor screen with no choice made by the test.
                Assert.Equal("Cl2 Electrochemical 0-10 ppm", InputWizard.Field<ComboBox>(objSession, "comboSensor").Text);
                InputWizard.Finish(objSession);

                string[] arrRead = InputWizard.Edit(objSession, "M01C4");
                Assert.Contains("Sensor Name | Cl2 Electrochemical 0-10 ppm", arrRead);
                Assert.Contains("Alarm 1 Level | 3", arrRead);
            }
        }

        [Fact]
        public void CustomSensorIsNamedByTheUser()
        {
            using (TestSession objSession = new TestSession())
            {
                InputWizard.Open(objSession);
                InputWizard.TakeChannelId(objSession, "M01C3", "configureCustomSensorToolStripMenuItem1");
                InputWizard.Next<SensorandDisplaySettings>(objSession);
                // Text is typed into the combos instead of an item being chosen, so the field
                // device and sensor names are the user's own.
                InputWizard.Field<ComboBox>(objSession, "comboFieldDevice").Text = "GD-10 transmitter";
                InputWizard.Field<ComboBox>(objSession, "comboSensor").Text = "Custom CO";
                InputWizard.Field<ComboBox>(objSession, "comboGasName").SelectedIndex = 0;
                objSession.Pump();
                InputWizard.Finish(objSession);

                string[] arrRead = InputWizard.Edit(objSession, "M01C3");
                Assert.Contains("Field Device Name | GD-10 transmitter", arrRead);
                Assert.Contains("Sensor Name | Custom CO", arrRead);
            }
        }

        [Fact]
        public void BasicConfigurationTakesTheCatalogueSettings()
        {
            using (TestSession objSession = new TestSession())
            {
                InputWizard.Open(objSession);
                InputWizard.TakeChannelId(objSession, "M01C3", "selectFromSensorCatalogueBasicToolStripMenuItem");
                InputWizard.Next<BasicConfiguration>(objSession);
                // Next is refused on the basic screen until a field device and sensor are chosen.
                InputWizard.Press(objSession, "btnNext");
                Assert.True(InputWizard.Said(objSession, "The configuration is incomplete."));
                ComboBox comboDevice = InputWizard.Field<ComboBox>(objSession, "comboFieldDevice");
                // The first sensor of the Infrared device is picked. After that, one Next goes
                // straight to the summary, and every value comes from the catalogue, such as alarm
                // 2 at 40.
                comboDevice.SelectedIndex = comboDevice.Items.IndexOf("Infrared Gas Transmitter");
                objSession.Pump();
                InputWizard.Field<ComboBox>(objSession, "comboSensor").SelectedIndex = 0;
                objSession.Pump();
                InputWizard.Next<SummaryChannelDataView>(objSession);
                InputWizard.Finish(objSession);

                string[] arrRead = InputWizard.Edit(objSession, "M01C3");
                Assert.Contains("Sensor Name | CH4 Infrared 0-100 %LEL", arrRead);
                Assert.Contains("Alarm 2 Level | 40", arrRead);
            }
        }

        [Fact]
        public void MillivoltChannelEndsAfterCalibration()
        {
            using (TestSession objSession = new TestSession())
            {
                InputWizard.Open(objSession);
                InputWizard.TakeChannelId(objSession, "M02C2", InputWizard.CATALOGUE);
                InputWizard.Next<SensorandDisplaySettings>(objSession);
                // A bridge (mV) module is offered the catalytic sensors only.
                Assert.DoesNotContain("Electrochemical Gas Transmitter", InputWizard.Field<ComboBox>(objSession, "comboFieldDevice").Items.Cast<object>());
                InputWizard.ChooseSensor(objSession, "Catalytic Bead Detector 300", "CH4 Catalytic 0-100 %LEL");
                InputWizard.Next<ThresholdAlarmScreen>(objSession);
                InputWizard.Next<TWAAlarms>(objSession);
                InputWizard.Next<SignalRangeLimitsandInhibitSettings>(objSession);
                InputWizard.Next<CalibrationScreen>(objSession);
                Assert.False(InputWizard.Said(objSession, "outside the sensor range."));
                // On this mV channel, the calibration screen leads straight to the summary, with
                // no AIMmAParams or custom fault screens.
                InputWizard.Next<SummaryChannelDataView>(objSession);
                InputWizard.Finish(objSession);

                Assert.Contains("Signal Range Maximum | 400.0", InputWizard.Edit(objSession, "M02C2"));
            }
        }
    }
}
