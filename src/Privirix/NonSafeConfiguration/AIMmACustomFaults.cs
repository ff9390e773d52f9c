/*
 * Provides a settings screen for five custom events, each with an enable box, a name, a
 * fault-or-warning choice, a latch box and a min/max level pair, and moves those values between
 * the controls and the shared Factory.ParamIdValueList. At construction each control is tagged
 * with its PARAMETER_ID, and defaults come from a sensor catalogue XML file or from fixed names.
 * LoadQueueWithParametersToRead asks for all 30 parameters, and ReadQueue copies the answers into
 * the controls. Change handlers record edited tags, so FillQueue sends only those, while
 * SendAllParameters sends all 30 after the same checks.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Link.Cob.LinkInterfaces;
using System.Threading;
using System.Globalization;
using System.Xml.XPath;
using System.Linq;

namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    public partial class AIMmACustomFaults : UserControl, IScreens
    {
        /// <summary>
        /// Holds the PARAMETER_ID of every control the user or a loader has changed, with no
        /// duplicates, because each handler checks Contains before Add. FillQueue walks this list
        /// to decide what to send. Nothing in this class removes entries, so an ID stays listed for
        /// the life of the control once recorded.
        /// </summary>
        private List<PARAMETER_ID> m_lstModifiedValues;
        /// <summary>
        /// Set by the Enter handler shared by all ten level controls to the value the control held
        /// when it took focus.
        /// </summary>
        private decimal m_decPrevValue;
        /// <summary>
        /// Cached in the Load handler from ParentForm and used as owner for the error boxes in
        /// FillQueue and the Leave handler. It stays null until Load has run, and the Leave handler
        /// skips all checks while it is null.
        /// </summary>
        private Form objParent;

        /// <summary>
        /// Order matters here: the designer controls must exist before initScreen tags them, and
        /// the modified list is created last on purpose, as the note on the list creation explains.
        /// </summary>
        public AIMmACustomFaults()
        {
            // Builds every control and wires the shared event handlers. Many handlers named after
            // one fault serve all five faults and read the sender's Tag to tell them apart.
            InitializeComponent();
            // Setting texts, checks and values here already fires the TextChanged, CheckedChanged
            // and ValueChanged handlers that are wired up by InitializeComponent.
            initScreen();
            // Created only after initScreen, so the change handlers that fire while defaults are
            // loaded find the list null and record nothing. Defaults therefore do not count as
            // user edits in FillQueue. Moving this line above initScreen would make every default
            // look modified.
            m_lstModifiedValues = new List<PARAMETER_ID>();
        }

        /// <summary>
        /// Tags every editable control with its PARAMETER_ID, sets tooltips, loads default names or
        /// catalogue values, and hooks a text-changed handler onto the ten level controls. The
        /// change handlers unbox the Tag straight to PARAMETER_ID, so a wired control left without
        /// a Tag would make them throw when it changes.
        /// </summary>
        private void initScreen()
        {
            // Enable boxes carry the ENABLE IDs. The latch boxes, tagged further down, share the
            // same CheckedChanged handler, whose switch only reacts to ENABLE IDs and simply
            // records the latch ID.
            chkFlt1Enable.Tag = PARAMETER_ID.CUSTOM_FLT1_ENABLE;
            chkFlt2EnableSet.Tag = PARAMETER_ID.CUSTOM_FLT2_ENABLE;
            chkFlt3Enable.Tag = PARAMETER_ID.CUSTOM_FLT3_ENABLE;
            chkFlt4Enable.Tag = PARAMETER_ID.CUSTOM_FLT4_ENABLE;
            chkFlt5EnableSet.Tag = PARAMETER_ID.CUSTOM_FLT5_ENABLE;
            // Each Max and Min control carries its own level ID, so the single shared ValueChanged
            // handler can record exactly which bound changed.
            numupFlt1LvlMaxSet.Tag = PARAMETER_ID.CUSTOM_FLT1_LEVEL_MAX;
            numupFlt1LvlMinSet.Tag = PARAMETER_ID.CUSTOM_FLT1_LEVEL_MIN;
            numupFlt2LvlMaxSet.Tag = PARAMETER_ID.CUSTOM_FLT2_LEVEL_MAX;
            numupFlt2LvlMinSet.Tag = PARAMETER_ID.CUSTOM_FLT2_LEVEL_MIN;
            numupFlt3LvlMaxSet.Tag = PARAMETER_ID.CUSTOM_FLT3_LEVEL_MAX;
            numupFlt3LvlMinSet.Tag = PARAMETER_ID.CUSTOM_FLT3_LEVEL_MIN;
            numupFlt4LvlMaxSet.Tag = PARAMETER_ID.CUSTOM_FLT4_LEVEL_MAX;
            numupFlt4LvlMinSet.Tag = PARAMETER_ID.CUSTOM_FLT4_LEVEL_MIN;
            numupFlt5LvlMaxSet.Tag = PARAMETER_ID.CUSTOM_FLT5_LEVEL_MAX;
            numupFlt5LvlMinSet.Tag = PARAMETER_ID.CUSTOM_FLT5_LEVEL_MIN;
            // The name boxes share TextChanged, KeyPress and Validating handlers; the TextChanged
            // handler uses this Tag to record the name parameter.
            txtFlt1Name.Tag = PARAMETER_ID.CUSTOM_FLT1_NAME;
            txtFlt2NameSet.Tag = PARAMETER_ID.CUSTOM_FLT2_NAME;
            txtFlt3NameSet.Tag = PARAMETER_ID.CUSTOM_FLT3_NAME;
            txtFlt4NameSet.Tag = PARAMETER_ID.CUSTOM_FLT4_NAME;
            txtFlt5NameSet.Tag = PARAMETER_ID.CUSTOM_FLT5_NAME;
            // Only the Fault radio of each pair is tagged and wired to CheckedChanged. Choosing
            // Warning clears Fault in the same group box, which fires Fault's handler, so both
            // directions record the DEFINITION ID.
            radFlt1Fault.Tag = PARAMETER_ID.CUSTOM_FLT1_DEFINITION;
            radFlt2Fault.Tag = PARAMETER_ID.CUSTOM_FLT2_DEFINITION;
            radFlt3Fault.Tag = PARAMETER_ID.CUSTOM_FLT3_DEFINITION;
            radFlt4Fault.Tag = PARAMETER_ID.CUSTOM_FLT4_DEFINITION;
            radFlt5Fault.Tag = PARAMETER_ID.CUSTOM_FLT5_DEFINITION;
            // Latch boxes start checked in the designer. The catalogue has no latch element, so
            // they keep that default unless a device read changes them.
            chkFlt1LatchSet.Tag = PARAMETER_ID.CUSTOM_FLT1_LATCH;
            chkFlt2Latch.Tag = PARAMETER_ID.CUSTOM_FLT2_LATCH;
            chkFlt3LatchSet.Tag = PARAMETER_ID.CUSTOM_FLT3_LATCH;
            chkFlt4LatchSet.Tag = PARAMETER_ID.CUSTOM_FLT4_LATCH;
            chkFlt5LatchSet.Tag = PARAMETER_ID.CUSTOM_FLT5_LATCH;

            //Software tooltips needs to appear on the screens..
            toolTipCustomFaults.SetToolTip(numupFlt1LvlMaxSet, Factory.GlobalString.GetI18NString("TOOL_TIP_CUSTOM_FAULT_MAX"));
            // Every Min control gets the same MIN tooltip text and every Max control the same MAX
            // text, looked up through the I18N string table.
            toolTipCustomFaults.SetToolTip(numupFlt1LvlMinSet, Factory.GlobalString.GetI18NString("TOOL_TIP_CUSTOM_FAULT_MIN"));
            toolTipCustomFaults.SetToolTip(numupFlt2LvlMaxSet, Factory.GlobalString.GetI18NString("TOOL_TIP_CUSTOM_FAULT_MAX"));
            toolTipCustomFaults.SetToolTip(numupFlt2LvlMinSet, Factory.GlobalString.GetI18NString("TOOL_TIP_CUSTOM_FAULT_MIN"));
            toolTipCustomFaults.SetToolTip(numupFlt3LvlMaxSet, Factory.GlobalString.GetI18NString("TOOL_TIP_CUSTOM_FAULT_MAX"));
            toolTipCustomFaults.SetToolTip(numupFlt3LvlMinSet, Factory.GlobalString.GetI18NString("TOOL_TIP_CUSTOM_FAULT_MIN"));
            toolTipCustomFaults.SetToolTip(numupFlt4LvlMaxSet, Factory.GlobalString.GetI18NString("TOOL_TIP_CUSTOM_FAULT_MAX"));
            toolTipCustomFaults.SetToolTip(numupFlt4LvlMinSet, Factory.GlobalString.GetI18NString("TOOL_TIP_CUSTOM_FAULT_MIN"));
            toolTipCustomFaults.SetToolTip(numupFlt5LvlMaxSet, Factory.GlobalString.GetI18NString("TOOL_TIP_CUSTOM_FAULT_MAX"));
            toolTipCustomFaults.SetToolTip(numupFlt5LvlMinSet, Factory.GlobalString.GetI18NString("TOOL_TIP_CUSTOM_FAULT_MIN"));
            // The five name boxes share one generic text tooltip.
            toolTipCustomFaults.SetToolTip(txtFlt1Name, Factory.GlobalString.GetI18NString("TOOL_TIP_TEXT"));
            toolTipCustomFaults.SetToolTip(txtFlt2NameSet, Factory.GlobalString.GetI18NString("TOOL_TIP_TEXT"));
            toolTipCustomFaults.SetToolTip(txtFlt3NameSet, Factory.GlobalString.GetI18NString("TOOL_TIP_TEXT"));
            toolTipCustomFaults.SetToolTip(txtFlt4NameSet, Factory.GlobalString.GetI18NString("TOOL_TIP_TEXT"));
            toolTipCustomFaults.SetToolTip(txtFlt5NameSet, Factory.GlobalString.GetI18NString("TOOL_TIP_TEXT"));

            // In the extended sensor catalogue configuration the defaults come from
            // SensorCatalogue.xml, matched on the current sensor and device names; in every other
            // configuration only the five names are set and the designer defaults stay.
            if (CONFIG_OPTIONS.SENSOR_CATALOGUE_EXTENDED == Factory.ConfigurationOption)
            {
                // Runs during construction, so any file or XPath error raised while loading the
                // catalogue leaves this method and the constructor without being caught here.
                AssignDefaultsFromCatalog();
            }
            else
            {
                // Fixed default names numbered 1 to 5, used whenever the catalogue configuration
                // is not active.
                txtFlt1Name.Text = "Custom Event 1";

                txtFlt2NameSet.Text = "Custom Event 2";

                txtFlt3NameSet.Text = "Custom Event 3";

                txtFlt4NameSet.Text = "Custom Event 4";

                txtFlt5NameSet.Text = "Custom Event 5";
            }

            //add text changed event for each numericup-down control
            UICustomizationandStyling.AddTextChangedHandlerToNumericUpDownControl(numupFlt1LvlMaxSet);
            // Called once for each of the ten level controls.
            UICustomizationandStyling.AddTextChangedHandlerToNumericUpDownControl(numupFlt1LvlMinSet);
            UICustomizationandStyling.AddTextChangedHandlerToNumericUpDownControl(numupFlt2LvlMaxSet);
            UICustomizationandStyling.AddTextChangedHandlerToNumericUpDownControl(numupFlt2LvlMinSet);
            UICustomizationandStyling.AddTextChangedHandlerToNumericUpDownControl(numupFlt3LvlMaxSet);
            UICustomizationandStyling.AddTextChangedHandlerToNumericUpDownControl(numupFlt3LvlMinSet);
            UICustomizationandStyling.AddTextChangedHandlerToNumericUpDownControl(numupFlt4LvlMaxSet);
            UICustomizationandStyling.AddTextChangedHandlerToNumericUpDownControl(numupFlt4LvlMinSet);
            UICustomizationandStyling.AddTextChangedHandlerToNumericUpDownControl(numupFlt5LvlMaxSet);
            UICustomizationandStyling.AddTextChangedHandlerToNumericUpDownControl(numupFlt5LvlMinSet);
        }

        /// <summary>
        /// Copies the application-wide decimal places and step size onto all ten level controls,
        /// replacing the designer setting of one decimal place and a 0.1 step. For example, with
        /// DecimalPlaces 2 and increment 0.01, a value of 2.0 is shown as 2.00 and each arrow click
        /// moves it by 0.01.
        /// </summary>
        private void AssignDecIncrement()
        {
            // DecimalPlaces only changes how the value is displayed and typed; Value, Minimum and
            // Maximum are untouched.
            numupFlt1LvlMaxSet.DecimalPlaces = Factory.DecimalPlaces;
            numupFlt1LvlMinSet.DecimalPlaces = Factory.DecimalPlaces;
            numupFlt2LvlMaxSet.DecimalPlaces = Factory.DecimalPlaces;
            numupFlt2LvlMinSet.DecimalPlaces = Factory.DecimalPlaces;
            numupFlt3LvlMaxSet.DecimalPlaces = Factory.DecimalPlaces;
            numupFlt3LvlMinSet.DecimalPlaces = Factory.DecimalPlaces;
            numupFlt4LvlMaxSet.DecimalPlaces = Factory.DecimalPlaces;
            numupFlt4LvlMinSet.DecimalPlaces = Factory.DecimalPlaces;
            numupFlt5LvlMaxSet.DecimalPlaces = Factory.DecimalPlaces;
            numupFlt5LvlMinSet.DecimalPlaces = Factory.DecimalPlaces;

            // The step applies to arrow clicks and keys; values typed or assigned in code are not
            // rounded to it.
            numupFlt1LvlMaxSet.Increment = Factory.DecimalIncrement;
            numupFlt1LvlMinSet.Increment = Factory.DecimalIncrement;
            numupFlt2LvlMaxSet.Increment = Factory.DecimalIncrement;
            numupFlt2LvlMinSet.Increment = Factory.DecimalIncrement;
            numupFlt3LvlMaxSet.Increment = Factory.DecimalIncrement;
            numupFlt3LvlMinSet.Increment = Factory.DecimalIncrement;
            numupFlt4LvlMaxSet.Increment = Factory.DecimalIncrement;
            numupFlt4LvlMinSet.Increment = Factory.DecimalIncrement;
            numupFlt5LvlMaxSet.Increment = Factory.DecimalIncrement;
            numupFlt5LvlMinSet.Increment = Factory.DecimalIncrement;
        }

        /// <summary>
        /// Loads SensorCatalogue.xml, selects the default elements for the current sensor and
        /// device, and writes each value into the matching control. Nodes are handled in the order
        /// the iterator returns them, so if the file holds several matching records, later nodes
        /// overwrite earlier ones. Elements with no matching case are ignored.
        /// </summary>
        private void AssignDefaultsFromCatalog()
        {
            // The relative path resolves against the process's current directory, not the assembly
            // folder. A missing file or malformed XML throws here.
            XPathDocument xmldocCatalog = new XPathDocument(@".\" + "SensorCatalogue.xml");
            // XPathDocument is read-only; the navigator is used only for the one Select in
            // GetDefaultsIterator.
            XPathNavigator xnavCatalog = xmldocCatalog.CreateNavigator();


            // Returns the union of up to 25 element kinds, five per fault, each filtered to
            // records whose SensorName and DeviceName siblings match.
            XPathNodeIterator xnodeDefaults = GetDefaultsIterator(xnavCatalog);


            // An empty result, meaning no catalogue record for this sensor and device pair, leaves
            // every control at its designer default.
            while (xnodeDefaults.MoveNext())
            {
                // The element name chooses the fault number and the field; the switch has one case
                // for each of the 25 selected names.
                switch (xnodeDefaults.Current.Name)
                {
                    // In the catalogue, true means warning and false means fault. This matches the
                    // sending side, which writes radFlt1Warning.Checked as the DEFINITION value.
                    case "CustomTransmitterFault1Definition":
                        // ValueAsBoolean accepts the XML Schema forms true, false, 1 and 0 and
                        // throws FormatException on anything else. The exception is not caught in
                        // this method.
                        bool blnFault1Defin = xnodeDefaults.Current.ValueAsBoolean;
                        // Checking one radio unchecks its partner in the same group box, so only
                        // one assignment is needed in each branch.
                        if (blnFault1Defin)
                        {
                            radFlt1Warning.Checked = true;
                        }
                        else
                        {
                            radFlt1Fault.Checked = true;
                        }
                        break;
                    // Writes the catalogue enable flag straight into the box, which fires the
                    // shared CheckedChanged handler. That handler enables the detail controls when
                    // the flag is true and records nothing yet, because the modified list does not
                    // exist during construction.
                    case "CustomTransmitterFault1Enable":
                        bool blnFault1Enable = xnodeDefaults.Current.ValueAsBoolean;

                        // When the flag is false no control state is changed by the handler, so
                        // the detail controls stay as the designer left them.
                        chkFlt1Enable.Checked = blnFault1Enable;
                        break;
                    // The braces give this case its own scope so the parse variables can be
                    // declared again in the following cases.
                    case "CustomTransmitterFault1LevelMax":
                        {
                            decimal decFault1LvlMax;
                            // NumberStyles.Any with InvariantCulture reads the text the same way
                            // on every machine: 3.5 parses as 3.5 even under a culture that uses a
                            // comma for decimals. Thousands separators, signs and currency symbols
                            // are accepted as well.
                            bool blnFault1LvlMax = decimal.TryParse(xnodeDefaults.Current.Value, NumberStyles.Any,
                                                   CultureInfo.InvariantCulture, out decFault1LvlMax);
                            // A value that fails to parse is skipped silently and the control
                            // keeps its previous value.
                            if (blnFault1LvlMax)
                            {
                                // NumericUpDown.Value throws ArgumentOutOfRangeException outside
                                // Minimum to Maximum, so the range is widened first. For example,
                                // with the designer range 1.0 to 3.9, a catalogue value of 4.5
                                // raises Maximum to 4.5 before Value is set.
                                if (numupFlt1LvlMaxSet.Maximum < decFault1LvlMax)
                                {
                                    numupFlt1LvlMaxSet.Maximum = decFault1LvlMax;
                                }
                                // Only one of the two widenings can apply to a given value. A
                                // value of 0.5 lowers Minimum to 0.5 and leaves Maximum at 3.9.
                                if (numupFlt1LvlMaxSet.Minimum > decFault1LvlMax)
                                {
                                    numupFlt1LvlMaxSet.Minimum = decFault1LvlMax;
                                }
                                // A value inside the current range is set without changing the
                                // limits. Any widening stays in place for later user edits.
                                numupFlt1LvlMaxSet.Value = decFault1LvlMax;
                            }
                        }
                        break;
                    // Same parse-and-widen steps for the Min control, whose designer range is 0.8
                    // to 3.8 with a default of 2.0. Here Minimum is checked first, but only one of
                    // the two widenings can apply to a given value.
                    case "CustomTransmitterFault1LevelMin":
                        {
                            decimal decFault1LvlMin;
                            // The flag is named after LevelMax but holds the result of parsing the
                            // LevelMin text.
                            bool blnFault1LvlMax = decimal.TryParse(xnodeDefaults.Current.Value, NumberStyles.Any,
                                                 CultureInfo.InvariantCulture, out decFault1LvlMin);
                            if (blnFault1LvlMax)
                            {
                                // For example, a catalogue value of 0.5 lowers Minimum from 0.8 to
                                // 0.5 so the next assignment cannot throw.
                                if (numupFlt1LvlMinSet.Minimum > decFault1LvlMin)
                                {
                                    numupFlt1LvlMinSet.Minimum = decFault1LvlMin;
                                }

                                if (numupFlt1LvlMinSet.Maximum < decFault1LvlMin)
                                {
                                    numupFlt1LvlMinSet.Maximum = decFault1LvlMin;
                                }
                                // Setting Value fires the shared ValueChanged handler. During
                                // construction it records nothing, because the modified list does
                                // not exist yet.
                                numupFlt1LvlMinSet.Value = decFault1LvlMin;
                            }
                        }
                        break;
                    // The name text is copied as-is, with no length or character check. An empty
                    // element leaves the box empty, and CheckforEmptyStrings rejects that at send
                    // time.
                    case "CustomTransmitterFault1Name":
                        string Flt1Name = xnodeDefaults.Current.Value;
                        // Fires TextChanged on the name box, which records nothing during
                        // construction.
                        txtFlt1Name.Text = Flt1Name;
                        break;
                    // Faults 2 to 5 repeat the fault 1 handling exactly, each writing only to its
                    // own group's controls.
                    case "CustomTransmitterFault2Definition":
                        bool blnFault2Defin = xnodeDefaults.Current.ValueAsBoolean;
                        if (blnFault2Defin)
                        {
                            radFlt2Warning.Checked = true;
                        }
                        else
                        {
                            radFlt2Fault.Checked = true;
                        }
                        break;
                    case "CustomTransmitterFault2Enable":
                        bool blnFault2Enable = xnodeDefaults.Current.ValueAsBoolean;

                        chkFlt2EnableSet.Checked = blnFault2Enable;
                        break;
                    // Fault 2 uses its own Max control, with the same widening rule as fault 1.
                    case "CustomTransmitterFault2LevelMax":
                        {
                            decimal decFault2LvlMax;
                            bool blnFault2LvlMax = decimal.TryParse(xnodeDefaults.Current.Value, NumberStyles.Any,
                                                   CultureInfo.InvariantCulture, out decFault2LvlMax);
                            if (blnFault2LvlMax)
                            {
                                if (numupFlt2LvlMaxSet.Maximum < decFault2LvlMax)
                                {
                                    numupFlt2LvlMaxSet.Maximum = decFault2LvlMax;
                                }
                                if (numupFlt2LvlMaxSet.Minimum > decFault2LvlMax)
                                {
                                    numupFlt2LvlMaxSet.Minimum = decFault2LvlMax;
                                }
                                numupFlt2LvlMaxSet.Value = decFault2LvlMax;
                            }
                        }
                        break;
                    // Fault 2 Min, widened in the same way as fault 1 Min.
                    case "CustomTransmitterFault2LevelMin":
                        {
                            decimal decFault2LvlMin;
                            bool blnFault2LvlMax = decimal.TryParse(xnodeDefaults.Current.Value, NumberStyles.Any,
                                                 CultureInfo.InvariantCulture, out decFault2LvlMin);
                            if (blnFault2LvlMax)
                            {
                                if (numupFlt2LvlMinSet.Minimum > decFault2LvlMin)
                                {
                                    numupFlt2LvlMinSet.Minimum = decFault2LvlMin;
                                }

                                if (numupFlt2LvlMinSet.Maximum < decFault2LvlMin)
                                {
                                    numupFlt2LvlMinSet.Maximum = decFault2LvlMin;
                                }
                                numupFlt2LvlMinSet.Value = decFault2LvlMin;
                            }
                        }
                        break;
                    // Fault 2 name, copied unchanged into txtFlt2NameSet.
                    case "CustomTransmitterFault2Name":
                        string Flt2Name = xnodeDefaults.Current.Value;
                        txtFlt2NameSet.Text = Flt2Name;
                        break;
                    // Fault 3: true selects Warning, false selects Fault, as for the other faults.
                    case "CustomTransmitterFault3Definition":
                        bool blnFault3Defin = xnodeDefaults.Current.ValueAsBoolean;
                        if (blnFault3Defin)
                        {
                            radFlt3Warning.Checked = true;
                        }
                        else
                        {
                            radFlt3Fault.Checked = true;
                        }
                        break;
                    case "CustomTransmitterFault3Enable":
                        bool blnFault3Enable = xnodeDefaults.Current.ValueAsBoolean;

                        chkFlt3Enable.Checked = blnFault3Enable;
                        break;
                    // Fault 3 Max, parsed with the invariant culture and widened as needed.
                    case "CustomTransmitterFault3LevelMax":
                        {
                            decimal decFault3LvlMax;
                            bool blnFault3LvlMax = decimal.TryParse(xnodeDefaults.Current.Value, NumberStyles.Any,
                                                   CultureInfo.InvariantCulture, out decFault3LvlMax);
                            if (blnFault3LvlMax)
                            {
                                if (numupFlt3LvlMaxSet.Maximum < decFault3LvlMax)
                                {
                                    numupFlt3LvlMaxSet.Maximum = decFault3LvlMax;
                                }
                                if (numupFlt3LvlMaxSet.Minimum > decFault3LvlMax)
                                {
                                    numupFlt3LvlMaxSet.Minimum = decFault3LvlMax;
                                }
                                numupFlt3LvlMaxSet.Value = decFault3LvlMax;
                            }
                        }
                        break;
                    // Fault 3 Min, parsed with the invariant culture and widened as needed.
                    case "CustomTransmitterFault3LevelMin":
                        {
                            decimal decFault3LvlMin;
                            bool blnFault3LvlMax = decimal.TryParse(xnodeDefaults.Current.Value, NumberStyles.Any,
                                                 CultureInfo.InvariantCulture, out decFault3LvlMin);
                            if (blnFault3LvlMax)
                            {
                                if (numupFlt3LvlMinSet.Minimum > decFault3LvlMin)
                                {
                                    numupFlt3LvlMinSet.Minimum = decFault3LvlMin;
                                }

                                if (numupFlt3LvlMinSet.Maximum < decFault3LvlMin)
                                {
                                    numupFlt3LvlMinSet.Maximum = decFault3LvlMin;
                                }
                                numupFlt3LvlMinSet.Value = decFault3LvlMin;
                            }
                        }
                        break;
                    case "CustomTransmitterFault3Name":
                        string Fault3Name = xnodeDefaults.Current.Value;
                        txtFlt3NameSet.Text = Fault3Name;
                        break;
                    // Fault 4 definition, using the same mapping of true to Warning.
                    case "CustomTransmitterFault4Definition":
                        bool blnFault4Defin = xnodeDefaults.Current.ValueAsBoolean;
                        if (blnFault4Defin)
                        {
                            radFlt4Warning.Checked = true;
                        }
                        else
                        {
                            radFlt4Fault.Checked = true;
                        }
                        break;
                    case "CustomTransmitterFault4Enable":
                        bool blnFault4Enable = xnodeDefaults.Current.ValueAsBoolean;

                        chkFlt4Enable.Checked = blnFault4Enable;
                        break;
                    // Fault 4 Max, handled like the other Max cases.
                    case "CustomTransmitterFault4LevelMax":
                        {
                            decimal decFault4LvlMax;
                            bool blnFault4LvlMax = decimal.TryParse(xnodeDefaults.Current.Value, NumberStyles.Any,
                                                   CultureInfo.InvariantCulture, out decFault4LvlMax);
                            if (blnFault4LvlMax)
                            {
                                if (numupFlt4LvlMaxSet.Maximum < decFault4LvlMax)
                                {
                                    numupFlt4LvlMaxSet.Maximum = decFault4LvlMax;
                                }
                                if (numupFlt4LvlMaxSet.Minimum > decFault4LvlMax)
                                {
                                    numupFlt4LvlMaxSet.Minimum = decFault4LvlMax;
                                }
                                numupFlt4LvlMaxSet.Value = decFault4LvlMax;
                            }
                        }
                        break;
                    case "CustomTransmitterFault4LevelMin":
                        {
                            decimal decFault4LvlMin;
                            bool blnFault4LvlMax = decimal.TryParse(xnodeDefaults.Current.Value, NumberStyles.Any,
                                                 CultureInfo.InvariantCulture, out decFault4LvlMin);
                            if (blnFault4LvlMax)
                            {
                                if (numupFlt4LvlMinSet.Minimum > decFault4LvlMin)
                                {
                                    numupFlt4LvlMinSet.Minimum = decFault4LvlMin;
                                }

                                if (numupFlt4LvlMinSet.Maximum < decFault4LvlMin)
                                {
                                    numupFlt4LvlMinSet.Maximum = decFault4LvlMin;
                                }
                                numupFlt4LvlMinSet.Value = decFault4LvlMin;
                            }
                        }
                        break;
                    case "CustomTransmitterFault4Name":
                        string Flt4Name = xnodeDefaults.Current.Value;
                        txtFlt4NameSet.Text = Flt4Name;
                        break;
                    // Fault 5 definition, using the same mapping of true to Warning.
                    case "CustomTransmitterFault5Definition":
                        bool blnFault5Defin = xnodeDefaults.Current.ValueAsBoolean;
                        if (blnFault5Defin)
                        {
                            radFlt5Warning.Checked = true;
                        }
                        else
                        {
                            radFlt5Fault.Checked = true;
                        }
                        break;
                    case "CustomTransmitterFault5Enable":
                        bool blnFault5Enable = xnodeDefaults.Current.ValueAsBoolean;

                        chkFlt5EnableSet.Checked = blnFault5Enable;
                        break;
                    // Fault 5 Max. Here the break sits inside the case braces; control flow is the
                    // same as in the other cases.
                    case "CustomTransmitterFault5LevelMax":
                        {
                            decimal decFault5LvlMax;
                            bool blnFault5LvlMax = decimal.TryParse(xnodeDefaults.Current.Value, NumberStyles.Any,
                                                   CultureInfo.InvariantCulture, out decFault5LvlMax);
                            if (blnFault5LvlMax)
                            {
                                if (numupFlt5LvlMaxSet.Maximum < decFault5LvlMax)
                                {
                                    numupFlt5LvlMaxSet.Maximum = decFault5LvlMax;
                                }
                                if (numupFlt5LvlMaxSet.Minimum > decFault5LvlMax)
                                {
                                    numupFlt5LvlMaxSet.Minimum = decFault5LvlMax;
                                }
                                numupFlt5LvlMaxSet.Value = decFault5LvlMax;
                            }
                            // Reached whether or not the parse succeeded, so a bad value ends this
                            // case without touching the control.
                            break;
                        }
                    // Fault 5 Min, parsed and widened like the other Min cases.
                    case "CustomTransmitterFault5LevelMin":
                        {
                            decimal decFault5LvlMin;
                            bool blnFault5LvlMax = decimal.TryParse(xnodeDefaults.Current.Value, NumberStyles.Any,
                                                 CultureInfo.InvariantCulture, out decFault5LvlMin);
                            if (blnFault5LvlMax)
                            {
                                if (numupFlt5LvlMinSet.Minimum > decFault5LvlMin)
                                {
                                    numupFlt5LvlMinSet.Minimum = decFault5LvlMin;
                                }

                                if (numupFlt5LvlMinSet.Maximum < decFault5LvlMin)
                                {
                                    numupFlt5LvlMinSet.Maximum = decFault5LvlMin;
                                }
                                numupFlt5LvlMinSet.Value = decFault5LvlMin;
                            }
                            // Ends the Fault 5 Min case; inside the braces it works exactly like a
                            // break placed after them.
                            break;
                        }
                    // Fault 5 name, the last of the 25 handled elements.
                    case "CustomTransmitterFault5Name":
                        string Flt5Name = xnodeDefaults.Current.Value;
                        txtFlt5NameSet.Text = Flt5Name;
                        break;
                }
            }
        }

        /// <summary>
        /// Turns any string into an XPath 1.0 string literal, because XPath has no escape character
        /// and a literal cannot hold the quote that delimits it. For example, abc becomes 'abc',
        /// ab'c becomes "ab'c", and a'b"c becomes concat('a',"'",'b"c').
        /// </summary>
        private static string ToXPathLiteral(string strValue)
        {
            // A null name becomes the empty literal '', so the query matches only records whose
            // name element is empty.
            if (null == strValue)
            {
                return "''";
            }
            // The common case: no apostrophe, so single quotes can wrap the value directly.
            if (!strValue.Contains("'"))
            {
                return "'" + strValue + "'";
            }
            // An apostrophe but no double quote: wrap the value in double quotes instead.
            if (!strValue.Contains("\""))
            {
                return "\"" + strValue + "\"";
            }
            // Both quote kinds are present. Each apostrophe closes the current single-quoted
            // piece, inserts "'" as a separate double-quoted argument, and opens a new piece;
            // concat joins the pieces back into the original text.
            return "concat('" + strValue.Replace("'", "',\"'\",'") + "')";
        }

        /// <summary>
        /// Builds one XPath union over the 25 default element names and returns the iterator from
        /// Select. The result is in document order, which sets the order of assignments in
        /// AssignDefaultsFromCatalog.
        /// </summary>
        private XPathNodeIterator GetDefaultsIterator(XPathNavigator xnavCatalog)
        {
            // Both names pass through ToXPathLiteral so that quotes in a name cannot end the
            // literal early and change the query.
            string strSensorName = ToXPathLiteral(Factory.SensorName);
            string strDeviceName = ToXPathLiteral(Factory.DeviceName);
            // Each branch keeps an element only if its parent has a SensorName child whose text
            // equals the sensor literal and a DeviceName child whose text equals the device
            // literal; the match is exact and case-sensitive. Latch has no branch here, so latch
            // defaults never come from the catalogue.
            XPathNodeIterator navIterDefaults = xnavCatalog.Select(@"//CustomTransmitterFault1Enable[../SensorName[.=" + strSensorName + "]and ../DeviceName[.=" + strDeviceName + "]]"

                                                                                                                                                 + @"|//CustomTransmitterFault1Definition[../SensorName[.=" + strSensorName + "]and ../DeviceName[.=" + strDeviceName + "]]"
                                                                                                                                                 + @"|//CustomTransmitterFault1LevelMax[../SensorName[.=" + strSensorName + "]and ../DeviceName[.=" + strDeviceName + "]]"
                                                                                                                                                 + @"|//CustomTransmitterFault1LevelMin[../SensorName[.=" + strSensorName + "]and ../DeviceName[.=" + strDeviceName + "]]"
                                                                                                                                                 + @"|//CustomTransmitterFault1Name[../SensorName[.=" + strSensorName + "]and ../DeviceName[.=" + strDeviceName + "]]"

                                                                                                                                                 + @"|//CustomTransmitterFault2Enable[../SensorName[.=" + strSensorName + "]and ../DeviceName[.=" + strDeviceName + "]]"
                                                                                                                                                 + @"|//CustomTransmitterFault2Definition[../SensorName[.=" + strSensorName + "]and ../DeviceName[.=" + strDeviceName + "]]"
                                                                                                                                                 + @"|//CustomTransmitterFault2LevelMax[../SensorName[.=" + strSensorName + "]and ../DeviceName[.=" + strDeviceName + "]]"
                                                                                                                                                 + @"|//CustomTransmitterFault2LevelMin[../SensorName[.=" + strSensorName + "]and ../DeviceName[.=" + strDeviceName + "]]"
                                                                                                                                                 + @"|//CustomTransmitterFault2Name[../SensorName[.=" + strSensorName + "]and ../DeviceName[.=" + strDeviceName + "]]"

                                                                                                                                                 + @"|//CustomTransmitterFault3Enable[../SensorName[.=" + strSensorName + "]and ../DeviceName[.=" + strDeviceName + "]]"
                                                                                                                                                 + @"|//CustomTransmitterFault3Definition[../SensorName[.=" + strSensorName + "]and ../DeviceName[.=" + strDeviceName + "]]"
                                                                                                                                                 + @"|//CustomTransmitterFault3LevelMax[../SensorName[.=" + strSensorName + "]and ../DeviceName[.=" + strDeviceName + "]]"
                                                                                                                                                 + @"|//CustomTransmitterFault3LevelMin[../SensorName[.=" + strSensorName + "]and ../DeviceName[.=" + strDeviceName + "]]"
                                                                                                                                                 + @"|//CustomTransmitterFault3Name[../SensorName[.=" + strSensorName + "]and ../DeviceName[.=" + strDeviceName + "]]"

                                                                                                                                                 + @"|//CustomTransmitterFault4Enable[../SensorName[.=" + strSensorName + "]and ../DeviceName[.=" + strDeviceName + "]]"
                                                                                                                                                 + @"|//CustomTransmitterFault4Definition[../SensorName[.=" + strSensorName + "]and ../DeviceName[.=" + strDeviceName + "]]"
                                                                                                                                                 + @"|//CustomTransmitterFault4LevelMax[../SensorName[.=" + strSensorName + "]and ../DeviceName[.=" + strDeviceName + "]]"
                                                                                                                                                 + @"|//CustomTransmitterFault4LevelMin[../SensorName[.=" + strSensorName + "]and ../DeviceName[.=" + strDeviceName + "]]"
                                                                                                                                                 + @"|//CustomTransmitterFault4Name[../SensorName[.=" + strSensorName + "]and ../DeviceName[.=" + strDeviceName + "]]"

                                                                                                                                                 + @"|//CustomTransmitterFault5Enable[../SensorName[.=" + strSensorName + "]and ../DeviceName[.=" + strDeviceName + "]]"
                                                                                                                                                 + @"|//CustomTransmitterFault5Definition[../SensorName[.=" + strSensorName + "]and ../DeviceName[.=" + strDeviceName + "]]"
                                                                                                                                                 + @"|//CustomTransmitterFault5LevelMax[../SensorName[.=" + strSensorName + "]and ../DeviceName[.=" + strDeviceName + "]]"
                                                                                                                                                 + @"|//CustomTransmitterFault5LevelMin[../SensorName[.=" + strSensorName + "]and ../DeviceName[.=" + strDeviceName + "]]"
                                                                                                                                                 + @"|//CustomTransmitterFault5Name[../SensorName[.=" + strSensorName + "]and ../DeviceName[.=" + strDeviceName + "]]");
            // Select runs lazily; nodes are found as the caller calls MoveNext.
            return navIterDefaults;
        }

        #region IScreens Members

        /// <summary>
        /// Raised with true by the Load handler in some edit modes and by every change handler.
        /// Each raise site checks for null first, so nothing is raised while no one is subscribed.
        /// </summary>
        public event DisableSendEventHandler SendStatusEvent;

        /// <summary>
        /// The accessors are empty, so subscriptions are accepted and discarded and this screen
        /// never raises the event.
        /// </summary>
        public event NextScreenEventHandler LoadNextScreenEvent
        {
            add
            {
            }
            remove
            {
            }
        }

        /// <summary>
        /// Empty accessors as above: handlers added here are never stored or called.
        /// </summary>
        public event PreviousScreenEventHandler LoadPrevScreenEvent
        {
            add
            {
            }
            remove
            {
            }
        }

        /// <summary>
        /// Applies the caller's edit flag per fault. The enable box always follows blnEnable, but
        /// the other five controls of a fault follow it only while that fault's box is checked;
        /// otherwise they are forced off. For example, EnableEdit(true) with fault 2 unchecked
        /// leaves fault 2's name, levels, radios and latch disabled.
        /// </summary>
        public void EnableEdit(bool blnEnable)
        {
            // Called before the Checked test, so the enable box itself can always be toggled when
            // editing is allowed.
            UICustomizationandStyling.setControlState(chkFlt1Enable, blnEnable);
            // Reads the box's current state; call this after ReadQueue so the detail controls
            // match the loaded enable flags.
            if (chkFlt1Enable.Checked)
            {
                UICustomizationandStyling.setControlState(chkFlt1LatchSet, blnEnable);
                UICustomizationandStyling.setControlState(radFlt1Fault, blnEnable);
                UICustomizationandStyling.setControlState(radFlt1Warning, blnEnable);
                UICustomizationandStyling.setControlState(numupFlt1LvlMinSet, blnEnable);
                UICustomizationandStyling.setControlState(numupFlt1LvlMaxSet, blnEnable);
                UICustomizationandStyling.setControlState(txtFlt1Name, blnEnable);
            }
            else
            {
                // A disabled fault keeps its detail controls off even when editing is allowed.
                UICustomizationandStyling.setControlState(chkFlt1LatchSet, false);
                UICustomizationandStyling.setControlState(radFlt1Fault, false);
                UICustomizationandStyling.setControlState(radFlt1Warning, false);
                UICustomizationandStyling.setControlState(numupFlt1LvlMaxSet, false);
                UICustomizationandStyling.setControlState(numupFlt1LvlMinSet, false);
                UICustomizationandStyling.setControlState(txtFlt1Name, false);
            }

            // Faults 2 to 5 repeat the same pattern with their own controls.
            UICustomizationandStyling.setControlState(chkFlt2EnableSet, blnEnable);
            if (chkFlt2EnableSet.Checked)
            {
                UICustomizationandStyling.setControlState(chkFlt2Latch, blnEnable);
                UICustomizationandStyling.setControlState(radFlt2Fault, blnEnable);
                UICustomizationandStyling.setControlState(radFlt2Warning, blnEnable);
                UICustomizationandStyling.setControlState(numupFlt2LvlMaxSet, blnEnable);
                UICustomizationandStyling.setControlState(numupFlt2LvlMinSet, blnEnable);
                UICustomizationandStyling.setControlState(txtFlt2NameSet, blnEnable);
            }
            else
            {
                UICustomizationandStyling.setControlState(chkFlt2Latch, false);
                UICustomizationandStyling.setControlState(radFlt2Fault, false);
                UICustomizationandStyling.setControlState(radFlt2Warning, false);
                UICustomizationandStyling.setControlState(numupFlt2LvlMaxSet, false);
                UICustomizationandStyling.setControlState(numupFlt2LvlMinSet, false);
                UICustomizationandStyling.setControlState(txtFlt2NameSet, false);
            }

            UICustomizationandStyling.setControlState(chkFlt3Enable, blnEnable);
            if (chkFlt3Enable.Checked)
            {
                UICustomizationandStyling.setControlState(chkFlt3LatchSet, blnEnable);
                UICustomizationandStyling.setControlState(radFlt3Fault, blnEnable);
                UICustomizationandStyling.setControlState(radFlt3Warning, blnEnable);
                UICustomizationandStyling.setControlState(numupFlt3LvlMaxSet, blnEnable);
                UICustomizationandStyling.setControlState(numupFlt3LvlMinSet, blnEnable);
                UICustomizationandStyling.setControlState(txtFlt3NameSet, blnEnable);
            }
            else
            {
                UICustomizationandStyling.setControlState(chkFlt3LatchSet, false);
                UICustomizationandStyling.setControlState(radFlt3Fault, false);
                UICustomizationandStyling.setControlState(radFlt3Warning, false);
                UICustomizationandStyling.setControlState(numupFlt3LvlMaxSet, false);
                UICustomizationandStyling.setControlState(numupFlt3LvlMinSet, false);
                UICustomizationandStyling.setControlState(txtFlt3NameSet, false);
            }

            UICustomizationandStyling.setControlState(chkFlt4Enable, blnEnable);
            if (chkFlt4Enable.Checked)
            {
                UICustomizationandStyling.setControlState(chkFlt4LatchSet, blnEnable);
                UICustomizationandStyling.setControlState(radFlt4Fault, blnEnable);
                UICustomizationandStyling.setControlState(radFlt4Warning, blnEnable);
                UICustomizationandStyling.setControlState(numupFlt4LvlMaxSet, blnEnable);
                UICustomizationandStyling.setControlState(numupFlt4LvlMinSet, blnEnable);
                UICustomizationandStyling.setControlState(txtFlt4NameSet, blnEnable);
            }
            else
            {
                UICustomizationandStyling.setControlState(chkFlt4LatchSet, false);
                UICustomizationandStyling.setControlState(radFlt4Fault, false);
                UICustomizationandStyling.setControlState(radFlt4Warning, false);
                UICustomizationandStyling.setControlState(numupFlt4LvlMaxSet, false);
                UICustomizationandStyling.setControlState(numupFlt4LvlMinSet, false);
                UICustomizationandStyling.setControlState(txtFlt4NameSet, false);
            }

            UICustomizationandStyling.setControlState(chkFlt5EnableSet, blnEnable);
            if (chkFlt5EnableSet.Checked)
            {
                UICustomizationandStyling.setControlState(chkFlt5LatchSet, blnEnable);
                UICustomizationandStyling.setControlState(radFlt5Fault, blnEnable);
                UICustomizationandStyling.setControlState(radFlt5Warning, blnEnable);
                UICustomizationandStyling.setControlState(numupFlt5LvlMaxSet, blnEnable);
                UICustomizationandStyling.setControlState(numupFlt5LvlMinSet, blnEnable);
                UICustomizationandStyling.setControlState(txtFlt5NameSet, blnEnable);
            }
            else
            {
                UICustomizationandStyling.setControlState(chkFlt5LatchSet, false);
                UICustomizationandStyling.setControlState(radFlt5Fault, false);
                UICustomizationandStyling.setControlState(radFlt5Warning, false);
                UICustomizationandStyling.setControlState(numupFlt5LvlMaxSet, false);
                UICustomizationandStyling.setControlState(numupFlt5LvlMinSet, false);
                UICustomizationandStyling.setControlState(txtFlt5NameSet, false);
            }
        }

        /// <summary>
        /// Validates the screen and, only if every check passes, appends all 30 custom fault
        /// parameters to Factory.ParamIdValueList whether or not they were edited. Returns false
        /// and shows an error box on any failure. Unlike FillQueue it checks the names before the
        /// levels, and it clears queueRequest but not queueResponse.
        /// </summary>
        public bool SendAllParameters()
        {
            // Starts true and is turned false by any failed check. One failed level check is
            // enough to stop anything being queued.
            bool blnValid = true;
            string strMsg = string.Empty;
            // Only the request queue is cleared; entries already in Factory.ParamIdValueList are
            // kept and the new ones are appended after them.
            Factory.queueRequest.Clear();
            // A missing name stops the level checks altogether, so the message names only the
            // incomplete configuration.
            blnValid = CheckforEmptyStrings();
            if (!blnValid)
            {
                strMsg = Factory.GlobalString.GetI18NString("MSG_CONFIG_INCOMPLETE");
            }
            else
            {
                // Each fault needs Max above Min. A strictly lower Max always fails, even for a
                // disabled fault, while equal values fail only when that fault is enabled. For
                // example, 2.0 and 2.0 passes while the fault is disabled, and 1.5 against 2.0
                // fails either way.
                if (numupFlt1LvlMaxSet.Value <= numupFlt1LvlMinSet.Value)
                {
                    // The equal case is split out so that a disabled fault may keep matching
                    // levels without blocking the send.
                    if (numupFlt1LvlMaxSet.Value == numupFlt1LvlMinSet.Value)
                    {
                        // Fault 1 writes its message with plain assignment because it is the first
                        // check; the later faults append to it.
                        if (chkFlt1Enable.Checked)
                        {
                            strMsg = Factory.GlobalString.GetI18NString("ERR_LEVEL_FLT1") + "\n";
                            blnValid = false;
                        }
                    }
                    else
                    {
                        // Max below Min: rejected regardless of the enable flag.
                        strMsg = Factory.GlobalString.GetI18NString("ERR_LEVEL_FLT1") + "\n";
                        blnValid = false;
                    }
                }
                // Messages from faults 2 to 5 are appended one line each, so several failing
                // faults are all listed in one error box.
                if (numupFlt2LvlMaxSet.Value <= numupFlt2LvlMinSet.Value)
                {
                    if (numupFlt2LvlMaxSet.Value == numupFlt2LvlMinSet.Value)
                    {
                        if (chkFlt2EnableSet.Checked)
                        {
                            // Same equal-levels rule as fault 1, applied to fault 2 and only while
                            // it is enabled.
                            strMsg += Factory.GlobalString.GetI18NString("ERR_LEVEL_FLT2") + "\n";
                            blnValid = false;
                        }
                    }
                    else
                    {
                        strMsg += Factory.GlobalString.GetI18NString("ERR_LEVEL_FLT2") + "\n";
                        blnValid = false;
                    }
                }
                if (numupFlt3LvlMaxSet.Value <= numupFlt3LvlMinSet.Value)
                {
                    if (numupFlt3LvlMaxSet.Value == numupFlt3LvlMinSet.Value)
                    {
                        if (chkFlt3Enable.Checked)
                        {
                            strMsg += Factory.GlobalString.GetI18NString("ERR_LEVEL_FLT3") + "\n";
                            blnValid = false;
                        }
                    }
                    else
                    {
                        strMsg += Factory.GlobalString.GetI18NString("ERR_LEVEL_FLT3") + "\n";
                        blnValid = false;
                    }
                }
                if (numupFlt4LvlMaxSet.Value <= numupFlt4LvlMinSet.Value)
                {
                    if (numupFlt4LvlMaxSet.Value == numupFlt4LvlMinSet.Value)
                    {
                        if (chkFlt4Enable.Checked)
                        {
                            strMsg += Factory.GlobalString.GetI18NString("ERR_LEVEL_FLT4") + "\n";
                            blnValid = false;
                        }
                    }
                    else
                    {
                        strMsg += Factory.GlobalString.GetI18NString("ERR_LEVEL_FLT4") + "\n";
                        blnValid = false;
                    }
                }
                if (numupFlt5LvlMaxSet.Value <= numupFlt5LvlMinSet.Value)
                {
                    if (numupFlt5LvlMaxSet.Value == numupFlt5LvlMinSet.Value)
                    {
                        if (chkFlt5EnableSet.Checked)
                        {
                            strMsg += Factory.GlobalString.GetI18NString("ERR_LEVEL_FLT5") + "\n";
                            blnValid = false;
                        }
                    }
                    else
                    {
                        strMsg += Factory.GlobalString.GetI18NString("ERR_LEVEL_FLT5") + "\n";
                        blnValid = false;
                    }
                }
                // Queue only after every fault has passed; any failure queues nothing from this
                // screen.
                if (blnValid)
                {
                    // An exception part way through leaves the entries added so far in the list,
                    // and the catch turns the result false.
                    try
                    {
                        // DEFINITION is sent as the Warning radio's state, so true means warning,
                        // the same meaning the catalogue uses.
                        Factory.ParamIdValueList.Add(new ParameterValueSet()
                        {
                            eParam = PARAMETER_ID.CUSTOM_FLT1_DEFINITION,
                            objValue = radFlt1Warning.Checked,
                            blnFlag = true
                        });

                        // Enable and latch go out as booleans taken straight from the boxes.
                        Factory.ParamIdValueList.Add(new ParameterValueSet()
                        {
                            eParam = PARAMETER_ID.CUSTOM_FLT1_ENABLE,
                            objValue = chkFlt1Enable.Checked,
                            blnFlag = true
                        });

                        // Latch comes from the box's current state, which is checked by default
                        // from the designer.
                        Factory.ParamIdValueList.Add(new ParameterValueSet()
                        {
                            eParam = PARAMETER_ID.CUSTOM_FLT1_LATCH,
                            objValue = chkFlt1LatchSet.Checked,
                            blnFlag = true
                        });

                        // Levels are converted from decimal to float with Decimal.ToSingle, so a
                        // value such as 2.3 is sent as the nearest float, not as an exact decimal.
                        Factory.ParamIdValueList.Add(new ParameterValueSet()
                        {
                            eParam = PARAMETER_ID.CUSTOM_FLT1_LEVEL_MAX,
                            objValue = Decimal.ToSingle(numupFlt1LvlMaxSet.Value),
                            blnFlag = true
                        });

                        Factory.ParamIdValueList.Add(new ParameterValueSet()
                        {
                            eParam = PARAMETER_ID.CUSTOM_FLT1_LEVEL_MIN,
                            objValue = Decimal.ToSingle(numupFlt1LvlMinSet.Value),
                            blnFlag = true
                        });

                        // The name goes out as raw text; by this point CheckforEmptyStrings has
                        // confirmed it is not empty.
                        Factory.ParamIdValueList.Add(new ParameterValueSet()
                        {
                            eParam = PARAMETER_ID.CUSTOM_FLT1_NAME,
                            objValue = txtFlt1Name.Text,
                            blnFlag = true
                        });

                        // Faults 2 to 5 add the same six parameters in the same order: definition,
                        // enable, latch, max, min, name.
                        Factory.ParamIdValueList.Add(new ParameterValueSet()
                        {
                            eParam = PARAMETER_ID.CUSTOM_FLT2_DEFINITION,
                            objValue = radFlt2Warning.Checked,
                            blnFlag = true
                        });

                        Factory.ParamIdValueList.Add(new ParameterValueSet()
                        {
                            eParam = PARAMETER_ID.CUSTOM_FLT2_ENABLE,
                            objValue = chkFlt2EnableSet.Checked,
                            blnFlag = true
                        });

                        Factory.ParamIdValueList.Add(new ParameterValueSet()
                        {
                            eParam = PARAMETER_ID.CUSTOM_FLT2_LATCH,
                            objValue = chkFlt2Latch.Checked,
                            blnFlag = true
                        });

                        Factory.ParamIdValueList.Add(new ParameterValueSet()
                        {
                            eParam = PARAMETER_ID.CUSTOM_FLT2_LEVEL_MAX,
                            objValue = Decimal.ToSingle(numupFlt2LvlMaxSet.Value),
                            blnFlag = true
                        });

                        Factory.ParamIdValueList.Add(new ParameterValueSet()
                        {
                            eParam = PARAMETER_ID.CUSTOM_FLT2_LEVEL_MIN,
                            objValue = Decimal.ToSingle(numupFlt2LvlMinSet.Value),
                            blnFlag = true
                        });

                        Factory.ParamIdValueList.Add(new ParameterValueSet()
                        {
                            eParam = PARAMETER_ID.CUSTOM_FLT2_NAME,
                            objValue = txtFlt2NameSet.Text,
                            blnFlag = true
                        });

                        Factory.ParamIdValueList.Add(new ParameterValueSet()
                        {
                            eParam = PARAMETER_ID.CUSTOM_FLT3_DEFINITION,
                            objValue = radFlt3Warning.Checked,
                            blnFlag = true
                        });

                        Factory.ParamIdValueList.Add(new ParameterValueSet()
                        {
                            eParam = PARAMETER_ID.CUSTOM_FLT3_ENABLE,
                            objValue = chkFlt3Enable.Checked,
                            blnFlag = true
                        });

                        Factory.ParamIdValueList.Add(new ParameterValueSet()
                        {
                            eParam = PARAMETER_ID.CUSTOM_FLT3_LATCH,
                            objValue = chkFlt3LatchSet.Checked,
                            blnFlag = true
                        });

                        Factory.ParamIdValueList.Add(new ParameterValueSet()
                        {
                            eParam = PARAMETER_ID.CUSTOM_FLT3_LEVEL_MAX,
                            objValue = Decimal.ToSingle(numupFlt3LvlMaxSet.Value),
                            blnFlag = true
                        });

                        Factory.ParamIdValueList.Add(new ParameterValueSet()
                        {
                            eParam = PARAMETER_ID.CUSTOM_FLT3_LEVEL_MIN,
                            objValue = Decimal.ToSingle(numupFlt3LvlMinSet.Value),
                            blnFlag = true
                        });

                        Factory.ParamIdValueList.Add(new ParameterValueSet()
                        {
                            eParam = PARAMETER_ID.CUSTOM_FLT3_NAME,
                            objValue = txtFlt3NameSet.Text,
                            blnFlag = true
                        });

                        Factory.ParamIdValueList.Add(new ParameterValueSet()
                        {
                            eParam = PARAMETER_ID.CUSTOM_FLT4_DEFINITION,
                            objValue = radFlt4Warning.Checked,
                            blnFlag = true
                        });

                        Factory.ParamIdValueList.Add(new ParameterValueSet()
                        {
                            eParam = PARAMETER_ID.CUSTOM_FLT4_ENABLE,
                            objValue = chkFlt4Enable.Checked,
                            blnFlag = true
                        });

                        Factory.ParamIdValueList.Add(new ParameterValueSet()
                        {
                            eParam = PARAMETER_ID.CUSTOM_FLT4_LATCH,
                            objValue = chkFlt4LatchSet.Checked,
                            blnFlag = true
                        });

                        Factory.ParamIdValueList.Add(new ParameterValueSet()
                        {
                            eParam = PARAMETER_ID.CUSTOM_FLT4_LEVEL_MAX,
                            objValue = Decimal.ToSingle(numupFlt4LvlMaxSet.Value),
                            blnFlag = true
                        });

                        Factory.ParamIdValueList.Add(new ParameterValueSet()
                        {
                            eParam = PARAMETER_ID.CUSTOM_FLT4_LEVEL_MIN,
                            objValue = Decimal.ToSingle(numupFlt4LvlMinSet.Value),
                            blnFlag = true
                        });

                        Factory.ParamIdValueList.Add(new ParameterValueSet()
                        {
                            eParam = PARAMETER_ID.CUSTOM_FLT4_NAME,
                            objValue = txtFlt4NameSet.Text,
                            blnFlag = true
                        });

                        Factory.ParamIdValueList.Add(new ParameterValueSet()
                        {
                            eParam = PARAMETER_ID.CUSTOM_FLT5_DEFINITION,
                            objValue = radFlt5Warning.Checked,
                            blnFlag = true
                        });

                        Factory.ParamIdValueList.Add(new ParameterValueSet()
                        {
                            eParam = PARAMETER_ID.CUSTOM_FLT5_ENABLE,
                            objValue = chkFlt5EnableSet.Checked,
                            blnFlag = true
                        });

                        Factory.ParamIdValueList.Add(new ParameterValueSet()
                        {
                            eParam = PARAMETER_ID.CUSTOM_FLT5_LATCH,
                            objValue = chkFlt5LatchSet.Checked,
                            blnFlag = true
                        });

                        Factory.ParamIdValueList.Add(new ParameterValueSet()
                        {
                            eParam = PARAMETER_ID.CUSTOM_FLT5_LEVEL_MAX,
                            objValue = Decimal.ToSingle(numupFlt5LvlMaxSet.Value),
                            blnFlag = true
                        });

                        Factory.ParamIdValueList.Add(new ParameterValueSet()
                        {
                            eParam = PARAMETER_ID.CUSTOM_FLT5_LEVEL_MIN,
                            objValue = Decimal.ToSingle(numupFlt5LvlMinSet.Value),
                            blnFlag = true
                        });

                        Factory.ParamIdValueList.Add(new ParameterValueSet()
                        {
                            eParam = PARAMETER_ID.CUSTOM_FLT5_NAME,
                            objValue = txtFlt5NameSet.Text,
                            blnFlag = true
                        });
                    }
                    catch (System.Exception ex)
                    {
                        // The error is logged and the result turned false. The message text stays
                        // as it was, which is empty unless an earlier check set it.
                        blnValid = false;
                        LogUtility.LogError(ex);
                    }
                }
            }
            // One error box per call, showing every message collected above.
            if (!blnValid)
            {
                // Reads ParentForm directly instead of using the cached field, so it works even
                // before the Load handler has run.
                System.Windows.Forms.Form objParent = this.ParentForm;
                UICustomizationandStyling.FlashMessage(objParent,
                                   strMsg,
                                   Factory.GlobalString.GetI18NString("ERR_CAPTION"),
                                   System.Windows.Forms.MessageBoxButtons.OK,
                                   System.Windows.Forms.MessageBoxIcon.Error, objParent);
            }
            // True only if every check passed and all 30 entries were added without an exception.
            return blnValid;
        }

        /// <summary>
        /// Returns false if any of the five name boxes is empty. Names made only of spaces count as
        /// present.
        /// </summary>
        private bool CheckforEmptyStrings()
        {


            bool blnvalid = true;

            // Short-circuit OR, so the boxes are tested in order 1 to 5 and the test stops at the
            // first empty one.
            if (string.IsNullOrEmpty(txtFlt1Name.Text)
                    || string.IsNullOrEmpty(txtFlt2NameSet.Text) || string.IsNullOrEmpty(txtFlt3NameSet.Text) || string.IsNullOrEmpty(txtFlt4NameSet.Text)
                    || string.IsNullOrEmpty(txtFlt5NameSet.Text))
            {
                blnvalid = false;
            }

            return blnvalid;
        }

        /// <summary>
        /// Queues fault 4 in a string form: Enable or Disable, the levels as decimal text, the
        /// name, Latching or Non Latching, and Fault or Warning. When the fault is disabled only
        /// the Disable entry is added.
        /// </summary>
        private void QueueCustomAlarm4()
        {
            // The detail values are added only while the fault is enabled.
            if (chkFlt4Enable.Checked)
            {
                // Unlike FillQueue, the enable state is sent as a word, not a boolean.
                Factory.ParamIdValueList.Add(new ParameterValueSet()
                {
                    eParam = PARAMETER_ID.CUSTOM_FLT4_ENABLE,
                    objValue = "Enable",
                    blnFlag = true
                });

                // decimal.ToString uses the current culture, so 2.5 becomes 2,5 under a culture
                // with a comma separator.
                Factory.ParamIdValueList.Add(new ParameterValueSet()
                {
                    eParam = PARAMETER_ID.CUSTOM_FLT4_LEVEL_MAX,
                    objValue = numupFlt4LvlMaxSet.Value.ToString(),
                    blnFlag = true
                });

                Factory.ParamIdValueList.Add(new ParameterValueSet()
                {
                    eParam = PARAMETER_ID.CUSTOM_FLT4_LEVEL_MIN,
                    objValue = numupFlt4LvlMinSet.Value.ToString(),
                    blnFlag = true
                });

                Factory.ParamIdValueList.Add(new ParameterValueSet()
                {
                    eParam = PARAMETER_ID.CUSTOM_FLT4_NAME,
                    objValue = txtFlt4NameSet.Text,
                    blnFlag = true
                });

                // Latch state is sent as one of two fixed words.
                if (chkFlt4LatchSet.Checked)
                {
                    Factory.ParamIdValueList.Add(new ParameterValueSet()
                    {
                        eParam = PARAMETER_ID.CUSTOM_FLT4_LATCH,
                        objValue = "Latching",
                        blnFlag = true
                    });
                }
                else
                {
                    Factory.ParamIdValueList.Add(new ParameterValueSet()
                    {
                        eParam = PARAMETER_ID.CUSTOM_FLT4_LATCH,
                        objValue = "Non Latching",
                        blnFlag = true
                    });
                }

                // Definition is sent as the text of whichever radio is checked, tested here
                // through the Fault radio.
                if (radFlt4Fault.Checked)
                {
                    Factory.ParamIdValueList.Add(new ParameterValueSet()
                    {
                        eParam = PARAMETER_ID.CUSTOM_FLT4_DEFINITION,
                        objValue = "Fault",
                        blnFlag = true
                    });
                }
                else
                {
                    Factory.ParamIdValueList.Add(new ParameterValueSet()
                    {
                        eParam = PARAMETER_ID.CUSTOM_FLT4_DEFINITION,
                        objValue = "Warning",
                        blnFlag = true
                    });
                }
            }
            else
            {
                // A disabled fault sends only its enable state; the levels, name, latch and
                // definition are left out.
                Factory.ParamIdValueList.Add(new ParameterValueSet()
                {
                    eParam = PARAMETER_ID.CUSTOM_FLT4_ENABLE,
                    objValue = "Disable",
                    blnFlag = true
                });
            }
        }

        /// <summary>
        /// Fault 5 version of the string-form queueing, working the same way on fault 5's controls.
        /// </summary>
        private void QueueCustomAlarm5()
        {
            if (chkFlt5EnableSet.Checked)
            {
                Factory.ParamIdValueList.Add(new ParameterValueSet()
                {
                    eParam = PARAMETER_ID.CUSTOM_FLT5_ENABLE,
                    objValue = "Enable",
                    blnFlag = true
                });

                Factory.ParamIdValueList.Add(new ParameterValueSet()
                {
                    eParam = PARAMETER_ID.CUSTOM_FLT5_LEVEL_MAX,
                    objValue = numupFlt5LvlMaxSet.Value.ToString(),
                    blnFlag = true
                });

                Factory.ParamIdValueList.Add(new ParameterValueSet()
                {
                    eParam = PARAMETER_ID.CUSTOM_FLT5_LEVEL_MIN,
                    objValue = numupFlt5LvlMinSet.Value.ToString(),
                    blnFlag = true
                });

                Factory.ParamIdValueList.Add(new ParameterValueSet()
                {
                    eParam = PARAMETER_ID.CUSTOM_FLT5_NAME,
                    objValue = txtFlt5NameSet.Text,
                    blnFlag = true
                });

                if (chkFlt5LatchSet.Checked)
                {
                    Factory.ParamIdValueList.Add(new ParameterValueSet()
                    {
                        eParam = PARAMETER_ID.CUSTOM_FLT5_LATCH,
                        objValue = "Latching",
                        blnFlag = true
                    });
                }
                else
                {
                    Factory.ParamIdValueList.Add(new ParameterValueSet()
                    {
                        eParam = PARAMETER_ID.CUSTOM_FLT5_LATCH,
                        objValue = "Non Latching",
                        blnFlag = true
                    });
                }

                if (radFlt5Fault.Checked)
                {
                    Factory.ParamIdValueList.Add(new ParameterValueSet()
                    {
                        eParam = PARAMETER_ID.CUSTOM_FLT5_DEFINITION,
                        objValue = "Fault",
                        blnFlag = true
                    });
                }
                else
                {
                    Factory.ParamIdValueList.Add(new ParameterValueSet()
                    {
                        eParam = PARAMETER_ID.CUSTOM_FLT5_DEFINITION,
                        objValue = "Warning",
                        blnFlag = true
                    });
                }
            }
            else
            {
                Factory.ParamIdValueList.Add(new ParameterValueSet()
                {
                    eParam = PARAMETER_ID.CUSTOM_FLT5_ENABLE,
                    objValue = "Disable",
                    blnFlag = true
                });
            }
        }

        /// <summary>
        /// Fault 3 version of the string-form queueing.
        /// </summary>
        private void QueueCustomAlarm3()
        {
            if (chkFlt3Enable.Checked)
            {
                Factory.ParamIdValueList.Add(new ParameterValueSet()
                {
                    eParam = PARAMETER_ID.CUSTOM_FLT3_ENABLE,
                    objValue = "Enable",
                    blnFlag = true
                });

                Factory.ParamIdValueList.Add(new ParameterValueSet()
                {
                    eParam = PARAMETER_ID.CUSTOM_FLT3_LEVEL_MAX,
                    objValue = numupFlt3LvlMaxSet.Value.ToString(),
                    blnFlag = true
                });

                Factory.ParamIdValueList.Add(new ParameterValueSet()
                {
                    eParam = PARAMETER_ID.CUSTOM_FLT3_LEVEL_MIN,
                    objValue = numupFlt3LvlMinSet.Value.ToString(),
                    blnFlag = true
                });

                Factory.ParamIdValueList.Add(new ParameterValueSet()
                {
                    eParam = PARAMETER_ID.CUSTOM_FLT3_NAME,
                    objValue = txtFlt3NameSet.Text,
                    blnFlag = true
                });

                if (chkFlt3LatchSet.Checked)
                {
                    Factory.ParamIdValueList.Add(new ParameterValueSet()
                    {
                        eParam = PARAMETER_ID.CUSTOM_FLT3_LATCH,
                        objValue = "Latching",
                        blnFlag = true
                    });
                }
                else
                {
                    Factory.ParamIdValueList.Add(new ParameterValueSet()
                    {
                        eParam = PARAMETER_ID.CUSTOM_FLT3_LATCH,
                        objValue = "Non Latching",
                        blnFlag = true
                    });
                }

                if (radFlt3Fault.Checked)
                {
                    Factory.ParamIdValueList.Add(new ParameterValueSet()
                    {
                        eParam = PARAMETER_ID.CUSTOM_FLT3_DEFINITION,
                        objValue = "Fault",
                        blnFlag = true
                    });
                }
                else
                {
                    Factory.ParamIdValueList.Add(new ParameterValueSet()
                    {
                        eParam = PARAMETER_ID.CUSTOM_FLT3_DEFINITION,
                        objValue = "Warning",
                        blnFlag = true
                    });
                }
            }
            else
            {
                Factory.ParamIdValueList.Add(new ParameterValueSet()
                {
                    eParam = PARAMETER_ID.CUSTOM_FLT3_ENABLE,
                    objValue = "Disable",
                    blnFlag = true
                });
            }
        }

        /// <summary>
        /// Fault 2 version of the string-form queueing.
        /// </summary>
        private void QueueCustomAlarm2()
        {
            if (chkFlt2EnableSet.Checked)
            {
                Factory.ParamIdValueList.Add(new ParameterValueSet()
                {
                    eParam = PARAMETER_ID.CUSTOM_FLT2_ENABLE,
                    objValue = "Enable",
                    blnFlag = true
                });

                Factory.ParamIdValueList.Add(new ParameterValueSet()
                {
                    eParam = PARAMETER_ID.CUSTOM_FLT2_LEVEL_MAX,
                    objValue = numupFlt2LvlMaxSet.Value.ToString(),
                    blnFlag = true
                });

                Factory.ParamIdValueList.Add(new ParameterValueSet()
                {
                    eParam = PARAMETER_ID.CUSTOM_FLT2_LEVEL_MIN,
                    objValue = numupFlt2LvlMinSet.Value.ToString(),
                    blnFlag = true
                });

                Factory.ParamIdValueList.Add(new ParameterValueSet()
                {
                    eParam = PARAMETER_ID.CUSTOM_FLT2_NAME,
                    objValue = txtFlt2NameSet.Text,
                    blnFlag = true
                });

                if (chkFlt2Latch.Checked)
                {
                    Factory.ParamIdValueList.Add(new ParameterValueSet()
                    {
                        eParam = PARAMETER_ID.CUSTOM_FLT2_LATCH,
                        objValue = "Latching",
                        blnFlag = true
                    });
                }
                else
                {
                    Factory.ParamIdValueList.Add(new ParameterValueSet()
                    {
                        eParam = PARAMETER_ID.CUSTOM_FLT2_LATCH,
                        objValue = "Non Latching",
                        blnFlag = true
                    });
                }

                if (radFlt2Fault.Checked)
                {
                    Factory.ParamIdValueList.Add(new ParameterValueSet()
                    {
                        eParam = PARAMETER_ID.CUSTOM_FLT2_DEFINITION,
                        objValue = "Fault",
                        blnFlag = true
                    });
                }
                else
                {
                    Factory.ParamIdValueList.Add(new ParameterValueSet()
                    {
                        eParam = PARAMETER_ID.CUSTOM_FLT2_DEFINITION,
                        objValue = "Warning",
                        blnFlag = true
                    });
                }
            }
            else
            {
                Factory.ParamIdValueList.Add(new ParameterValueSet()
                {
                    eParam = PARAMETER_ID.CUSTOM_FLT2_ENABLE,
                    objValue = "Disable",
                    blnFlag = true
                });
            }
        }

        /// <summary>
        /// Fault 1 version of the string-form queueing.
        /// </summary>
        private void QueueCustomAlarm1()
        {
            if (chkFlt1Enable.Checked)
            {
                Factory.ParamIdValueList.Add(new ParameterValueSet()
                {
                    eParam = PARAMETER_ID.CUSTOM_FLT1_ENABLE,
                    objValue = "Enable",
                    blnFlag = true
                });

                Factory.ParamIdValueList.Add(new ParameterValueSet()
                {
                    eParam = PARAMETER_ID.CUSTOM_FLT1_LEVEL_MAX,
                    objValue = numupFlt1LvlMaxSet.Value.ToString(),
                    blnFlag = true
                });

                Factory.ParamIdValueList.Add(new ParameterValueSet()
                {
                    eParam = PARAMETER_ID.CUSTOM_FLT1_LEVEL_MIN,
                    objValue = numupFlt1LvlMinSet.Value.ToString(),
                    blnFlag = true
                });

                Factory.ParamIdValueList.Add(new ParameterValueSet()
                {
                    eParam = PARAMETER_ID.CUSTOM_FLT1_NAME,
                    objValue = txtFlt1Name.Text,
                    blnFlag = true
                });

                if (chkFlt1LatchSet.Checked)
                {
                    Factory.ParamIdValueList.Add(new ParameterValueSet()
                    {
                        eParam = PARAMETER_ID.CUSTOM_FLT1_LATCH,
                        objValue = "Latching",
                        blnFlag = true
                    });
                }
                else
                {
                    Factory.ParamIdValueList.Add(new ParameterValueSet()
                    {
                        eParam = PARAMETER_ID.CUSTOM_FLT1_LATCH,
                        objValue = "Non Latching",
                        blnFlag = true
                    });
                }

                if (radFlt1Fault.Checked)
                {
                    Factory.ParamIdValueList.Add(new ParameterValueSet()
                    {
                        eParam = PARAMETER_ID.CUSTOM_FLT1_DEFINITION,
                        objValue = "Fault",
                        blnFlag = true
                    });
                }
                else
                {
                    Factory.ParamIdValueList.Add(new ParameterValueSet()
                    {
                        eParam = PARAMETER_ID.CUSTOM_FLT1_DEFINITION,
                        objValue = "Warning",
                        blnFlag = true
                    });
                }
            }
            else
            {
                Factory.ParamIdValueList.Add(new ParameterValueSet()
                {
                    eParam = PARAMETER_ID.CUSTOM_FLT1_ENABLE,
                    objValue = "Disable",
                    blnFlag = true
                });
            }
        }

        /// <summary>
        /// Copies returned custom fault values from Factory.ParamIdValueList into the controls,
        /// sending each entry to its Read method by PARAMETER_ID and skipping every other ID.
        /// Assigning the controls fires their change handlers, so every value loaded here is
        /// recorded as modified and raises SendStatusEvent.
        /// </summary>
        public void ReadQueue()
        {
            try
            {
                // Sets the thread's number-format digits from Factory.DecimalPlaces. A read-only
                // culture's NumberFormat throws InvalidOperationException on this setter.
                Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalDigits = Factory.DecimalPlaces;

            }
            catch (System.Exception ex)
            {
                // The failure is logged and reading continues, so values are still loaded with the
                // culture as it was.
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
            }
            // A null list means there is nothing to read and the controls stay unchanged.
            if (Factory.ParamIdValueList != null)
            {
                // Entries are applied in list order, so if one ID appears twice the later value
                // wins.
                foreach (var objCurParam in Factory.ParamIdValueList)
                {
                    // IDs outside the 30 custom fault IDs match no case and are ignored.
                    switch (objCurParam.eParam)
                    {
                        case PARAMETER_ID.CUSTOM_FLT1_DEFINITION:
                            ReadFlt1Definition(objCurParam);
                            break;

                        case PARAMETER_ID.CUSTOM_FLT1_ENABLE:
                            ReadFlt1Enable(objCurParam);
                            break;

                        case PARAMETER_ID.CUSTOM_FLT1_LATCH:
                            ReadFlt1Latch(objCurParam);
                            break;

                        case PARAMETER_ID.CUSTOM_FLT1_LEVEL_MAX:
                            ReadFlt1LevelMax(objCurParam);
                            break;

                        case PARAMETER_ID.CUSTOM_FLT1_LEVEL_MIN:
                            ReadFlt1LevelMin(objCurParam);
                            break;

                        case PARAMETER_ID.CUSTOM_FLT1_NAME:
                            ReadFlt1Name(objCurParam);
                            break;

                        case PARAMETER_ID.CUSTOM_FLT2_DEFINITION:
                            ReadFlt2Definition(objCurParam);
                            break;

                        case PARAMETER_ID.CUSTOM_FLT2_ENABLE:
                            ReadFlt2Enable(objCurParam);
                            break;

                        case PARAMETER_ID.CUSTOM_FLT2_LATCH:
                            ReadFlt2Latch(objCurParam);
                            break;

                        case PARAMETER_ID.CUSTOM_FLT2_LEVEL_MAX:
                            ReadFlt2LevelMax(objCurParam);
                            break;
                        case PARAMETER_ID.CUSTOM_FLT2_LEVEL_MIN:
                            ReadFlt2LevelMin(objCurParam);
                            break;
                        case PARAMETER_ID.CUSTOM_FLT2_NAME:
                            ReadFlt2Name(objCurParam);
                            break;

                        case PARAMETER_ID.CUSTOM_FLT3_DEFINITION:
                            ReadFlt3Definition(objCurParam);
                            break;

                        case PARAMETER_ID.CUSTOM_FLT3_ENABLE:
                            ReadFlt3Enable(objCurParam);
                            break;

                        case PARAMETER_ID.CUSTOM_FLT3_LATCH:
                            ReadFlt3Latch(objCurParam);
                            break;

                        case PARAMETER_ID.CUSTOM_FLT3_LEVEL_MAX:
                            ReadFlt3LevelMax(objCurParam);
                            break;
                        case PARAMETER_ID.CUSTOM_FLT3_LEVEL_MIN:
                            ReadFlt3LevelMin(objCurParam);
                            break;
                        case PARAMETER_ID.CUSTOM_FLT3_NAME:
                            ReadFlt3Name(objCurParam);
                            break;

                        case PARAMETER_ID.CUSTOM_FLT4_DEFINITION:
                            ReadFlt4Definition(objCurParam);
                            break;

                        case PARAMETER_ID.CUSTOM_FLT4_ENABLE:
                            ReadFlt4Enable(objCurParam);
                            break;

                        case PARAMETER_ID.CUSTOM_FLT4_LATCH:
                            ReadFlt4Latch(objCurParam);
                            break;

                        case PARAMETER_ID.CUSTOM_FLT4_LEVEL_MAX:
                            ReadFlt4LevelMax(objCurParam);
                            break;
                        case PARAMETER_ID.CUSTOM_FLT4_LEVEL_MIN:
                            ReadFlt4LevelMin(objCurParam);
                            break;
                        case PARAMETER_ID.CUSTOM_FLT4_NAME:
                            ReadFlt4Name(objCurParam);
                            break;

                        case PARAMETER_ID.CUSTOM_FLT5_DEFINITION:
                            ReadFlt5Definition(objCurParam);
                            break;

                        case PARAMETER_ID.CUSTOM_FLT5_ENABLE:
                            ReadFlt5Enable(objCurParam);
                            break;

                        case PARAMETER_ID.CUSTOM_FLT5_LATCH:
                            ReadFlt5Latch(objCurParam);
                            break;

                        case PARAMETER_ID.CUSTOM_FLT5_LEVEL_MAX:
                            ReadFlt5LevelMax(objCurParam);
                            break;
                        case PARAMETER_ID.CUSTOM_FLT5_LEVEL_MIN:
                            ReadFlt5LevelMin(objCurParam);
                            break;
                        case PARAMETER_ID.CUSTOM_FLT5_NAME:
                            ReadFlt5Name(objCurParam);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// The five name readers call ToString on the stored object, so a null objValue throws
        /// NullReferenceException here.
        /// </summary>
        private void ReadFlt5Name(ParameterValueSet objCurParam)
        {
            // Fires TextChanged, which records CUSTOM_FLT5_NAME as modified.
            txtFlt5NameSet.Text = objCurParam.objValue.ToString();
        }

        private void ReadFlt4Name(ParameterValueSet objCurParam)
        {
            txtFlt4NameSet.Text = objCurParam.objValue.ToString();
        }

        private void ReadFlt3Name(ParameterValueSet objCurParam)
        {
            txtFlt3NameSet.Text = objCurParam.objValue.ToString();
        }

        private void ReadFlt2Name(ParameterValueSet objCurParam)
        {
            txtFlt2NameSet.Text = objCurParam.objValue.ToString();
        }

        private void ReadFlt1Name(ParameterValueSet objCurParam)
        {
            txtFlt1Name.Text = objCurParam.objValue.ToString();
        }

        /// <summary>
        /// Each level reader converts the stored object, widens the control's range if needed, then
        /// sets Value. Example: 4.2 read into a Min control with range 0.8 to 3.8 raises Maximum to
        /// 4.2 before assigning.
        /// </summary>
        private void ReadFlt1LevelMin(ParameterValueSet objCurParam)
        {
            // Convert.ToDecimal accepts boxed numbers; a string is parsed with the current culture
            // and a value that is not a number throws.
            decimal objVal = Convert.ToDecimal(objCurParam.objValue);
            // Widening is needed because NumericUpDown.Value throws ArgumentOutOfRangeException
            // outside the current range.
            if (numupFlt1LvlMinSet.Maximum < objVal)
            {
                numupFlt1LvlMinSet.Maximum = objVal;
            }

            // Lowers Minimum for small readings, such as 0.5 against the designer minimum of 0.8.
            if (numupFlt1LvlMinSet.Minimum > objVal)
            {
                numupFlt1LvlMinSet.Minimum = objVal;
            }
            // Fires ValueChanged, which records CUSTOM_FLT1_LEVEL_MIN as modified.
            numupFlt1LvlMinSet.Value = objVal;
        }

        /// <summary>
        /// Same widen-then-assign steps for fault 2 Max, whose designer range is 1.0 to 3.9.
        /// </summary>
        private void ReadFlt2LevelMax(ParameterValueSet objCurParam)
        {
            decimal objVal = Convert.ToDecimal(objCurParam.objValue);
            if (numupFlt2LvlMaxSet.Maximum < objVal)
            {
                numupFlt2LvlMaxSet.Maximum = objVal;
            }
            if (numupFlt2LvlMaxSet.Minimum > objVal)
            {
                numupFlt2LvlMaxSet.Minimum = objVal;
            }
            numupFlt2LvlMaxSet.Value = objVal;
        }

        private void ReadFlt2LevelMin(ParameterValueSet objCurParam)
        {
            decimal objVal = Convert.ToDecimal(objCurParam.objValue);
            if (numupFlt2LvlMinSet.Maximum < objVal)
            {
                numupFlt2LvlMinSet.Maximum = objVal;
            }
            if (numupFlt2LvlMinSet.Minimum > objVal)
            {
                numupFlt2LvlMinSet.Minimum = objVal;
            }
            numupFlt2LvlMinSet.Value = objVal;
        }

        private void ReadFlt3LevelMax(ParameterValueSet objCurParam)
        {
            decimal objVal = Convert.ToDecimal(objCurParam.objValue);
            if (numupFlt3LvlMaxSet.Maximum < objVal)
            {
                numupFlt3LvlMaxSet.Maximum = objVal;
            }
            if (numupFlt3LvlMaxSet.Minimum > objVal)
            {
                numupFlt3LvlMaxSet.Minimum = objVal;
            }
            numupFlt3LvlMaxSet.Value = objVal;
        }

        private void ReadFlt3LevelMin(ParameterValueSet objCurParam)
        {
            decimal objVal = Convert.ToDecimal(objCurParam.objValue);
            if (numupFlt3LvlMinSet.Maximum < objVal)
            {
                numupFlt3LvlMinSet.Maximum = objVal;
            }
            if (numupFlt3LvlMinSet.Minimum > objVal)
            {
                numupFlt3LvlMinSet.Minimum = objVal;
            }
            numupFlt3LvlMinSet.Value = objVal;
        }

        private void ReadFlt4LevelMax(ParameterValueSet objCurParam)
        {
            decimal objVal = Convert.ToDecimal(objCurParam.objValue);
            if (numupFlt4LvlMaxSet.Maximum < objVal)
            {
                numupFlt4LvlMaxSet.Maximum = objVal;
            }
            if (numupFlt4LvlMaxSet.Minimum > objVal)
            {
                numupFlt4LvlMaxSet.Minimum = objVal;
            }
            numupFlt4LvlMaxSet.Value = objVal;
        }

        private void ReadFlt4LevelMin(ParameterValueSet objCurParam)
        {
            decimal objVal = Convert.ToDecimal(objCurParam.objValue);
            if (numupFlt4LvlMinSet.Maximum < objVal)
            {
                numupFlt4LvlMinSet.Maximum = objVal;
            }
            if (numupFlt4LvlMinSet.Minimum > objVal)
            {
                numupFlt4LvlMinSet.Minimum = objVal;
            }
            numupFlt4LvlMinSet.Value = objVal;
        }

        private void ReadFlt5LevelMax(ParameterValueSet objCurParam)
        {
            decimal objVal = Convert.ToDecimal(objCurParam.objValue);
            if (numupFlt5LvlMaxSet.Maximum < objVal)
            {
                numupFlt5LvlMaxSet.Maximum = objVal;
            }
            if (numupFlt5LvlMaxSet.Minimum > objVal)
            {
                numupFlt5LvlMaxSet.Minimum = objVal;
            }
            numupFlt5LvlMaxSet.Value = objVal;
        }

        private void ReadFlt5LevelMin(ParameterValueSet objCurParam)
        {
            decimal objVal = Convert.ToDecimal(objCurParam.objValue);
            if (numupFlt5LvlMinSet.Maximum < objVal)
            {
                numupFlt5LvlMinSet.Maximum = objVal;
            }
            if (numupFlt5LvlMinSet.Minimum > objVal)
            {
                numupFlt5LvlMinSet.Minimum = objVal;
            }
            numupFlt5LvlMinSet.Value = objVal;
        }

        /// <summary>
        /// Fault 1 Max, widened and set in the same way as the other level readers.
        /// </summary>
        private void ReadFlt1LevelMax(ParameterValueSet objCurParam)
        {
            decimal objVal = Convert.ToDecimal(objCurParam.objValue);
            if (numupFlt1LvlMaxSet.Maximum < objVal)
            {
                numupFlt1LvlMaxSet.Maximum = objVal;
            }
            if (numupFlt1LvlMaxSet.Minimum > objVal)
            {
                numupFlt1LvlMaxSet.Minimum = objVal;
            }
            numupFlt1LvlMaxSet.Value = objVal;
        }

        /// <summary>
        /// Factory.ResponseCodeParser is given the entry with Latching and NonLatching as its two
        /// codes, and its result's objValue is cast to BooleanResponseCodes. Latching checks the
        /// box; any other code clears it.
        /// </summary>
        private void ReadFlt1Latch(ParameterValueSet objCurParam)
        {
            // The result is expected to carry a BooleanResponseCodes in objValue; the cast below
            // throws InvalidCastException if it holds anything else.
            var objVal = Factory.ResponseCodeParser(objCurParam, BooleanResponseCodes.Latching, BooleanResponseCodes.NonLatching);

            // Unboxed straight to BooleanResponseCodes before the test.
            BooleanResponseCodes objChk = (BooleanResponseCodes)objVal.objValue;
            // Only Latching checks the box; NonLatching or any other code clears it.
            if (BooleanResponseCodes.Latching == objChk)
            {
                chkFlt1LatchSet.Checked = true;
            }
            else
            {
                // Clearing the box fires the shared CheckedChanged handler, which records the
                // LATCH ID.
                chkFlt1LatchSet.Checked = false;
            }
        }

        private void ReadFlt5Latch(ParameterValueSet objCurParam)
        {
            var objVal = Factory.ResponseCodeParser(objCurParam, BooleanResponseCodes.Latching, BooleanResponseCodes.NonLatching);

            BooleanResponseCodes objChk = (BooleanResponseCodes)objVal.objValue;
            if (BooleanResponseCodes.Latching == objChk)
            {
                chkFlt5LatchSet.Checked = true;
            }
            else
            {
                chkFlt5LatchSet.Checked = false;
            }
        }

        /// <summary>
        /// Enable reader: the Enable code checks the box and any other code clears it. Checking it
        /// fires the handler that turns fault 5's detail controls on.
        /// </summary>
        private void ReadFlt5Enable(ParameterValueSet objCurParam)
        {
            var objVal = Factory.ResponseCodeParser(objCurParam, BooleanResponseCodes.Enable, BooleanResponseCodes.Disable);

            BooleanResponseCodes objChk = (BooleanResponseCodes)objVal.objValue;
            if (BooleanResponseCodes.Enable == objChk)
            {
                chkFlt5EnableSet.Checked = true;
            }
            else
            {
                chkFlt5EnableSet.Checked = false;
            }
        }

        /// <summary>
        /// Definition reader: the parser gets Warning and Fault as its two codes, and the Fault
        /// code selects the Fault radio.
        /// </summary>
        private void ReadFlt5Definition(ParameterValueSet objCurParam)
        {
            // The two codes are passed here as Warning first and Fault second.
            var objVal = Factory.ResponseCodeParser(objCurParam, BooleanResponseCodes.Warning, BooleanResponseCodes.Fault);

            BooleanResponseCodes objChk = (BooleanResponseCodes)objVal.objValue;
            // Only the Fault code selects the Fault radio.
            if (BooleanResponseCodes.Fault == objChk)
            {
                radFlt5Fault.Checked = true;
            }
            else
            {
                // Any code other than Fault selects Warning, which unchecks Fault and fires its
                // CheckedChanged handler.
                radFlt5Warning.Checked = true;
            }
        }

        private void ReadFlt4Latch(ParameterValueSet objCurParam)
        {
            var objVal = Factory.ResponseCodeParser(objCurParam, BooleanResponseCodes.Latching, BooleanResponseCodes.NonLatching);

            BooleanResponseCodes objChk = (BooleanResponseCodes)objVal.objValue;
            if (BooleanResponseCodes.Latching == objChk)
            {
                chkFlt4LatchSet.Checked = true;
            }
            else
            {
                chkFlt4LatchSet.Checked = false;
            }
        }

        private void ReadFlt4Enable(ParameterValueSet objCurParam)
        {
            var objVal = Factory.ResponseCodeParser(objCurParam, BooleanResponseCodes.Enable, BooleanResponseCodes.Disable);

            BooleanResponseCodes objChk = (BooleanResponseCodes)objVal.objValue;
            if (BooleanResponseCodes.Enable == objChk)
            {
                chkFlt4Enable.Checked = true;
            }
            else
            {
                chkFlt4Enable.Checked = false;
            }
        }

        private void ReadFlt4Definition(ParameterValueSet objCurParam)
        {
            var objVal = Factory.ResponseCodeParser(objCurParam, BooleanResponseCodes.Warning, BooleanResponseCodes.Fault);

            BooleanResponseCodes objChk = (BooleanResponseCodes)objVal.objValue;
            if (BooleanResponseCodes.Fault == objChk)
            {
                radFlt4Fault.Checked = true;
            }
            else
            {
                radFlt4Warning.Checked = true;
            }
        }

        private void ReadFlt3Latch(ParameterValueSet objCurParam)
        {
            var objVal = Factory.ResponseCodeParser(objCurParam, BooleanResponseCodes.Latching, BooleanResponseCodes.NonLatching);

            BooleanResponseCodes objChk = (BooleanResponseCodes)objVal.objValue;
            if (BooleanResponseCodes.Latching == objChk)
            {
                chkFlt3LatchSet.Checked = true;
            }
            else
            {
                chkFlt3LatchSet.Checked = false;
            }
        }

        private void ReadFlt3Enable(ParameterValueSet objCurParam)
        {
            var objVal = Factory.ResponseCodeParser(objCurParam, BooleanResponseCodes.Enable, BooleanResponseCodes.Disable);

            BooleanResponseCodes objChk = (BooleanResponseCodes)objVal.objValue;
            if (BooleanResponseCodes.Enable == objChk)
            {
                chkFlt3Enable.Checked = true;
            }
            else
            {
                chkFlt3Enable.Checked = false;
            }
        }

        private void ReadFlt3Definition(ParameterValueSet objCurParam)
        {
            var objVal = Factory.ResponseCodeParser(objCurParam, BooleanResponseCodes.Warning, BooleanResponseCodes.Fault);

            BooleanResponseCodes objChk = (BooleanResponseCodes)objVal.objValue;
            if (BooleanResponseCodes.Fault == objChk)
            {
                radFlt3Fault.Checked = true;
            }
            else
            {
                radFlt3Warning.Checked = true;
            }
        }

        private void ReadFlt2Latch(ParameterValueSet objCurParam)
        {
            var objVal = Factory.ResponseCodeParser(objCurParam, BooleanResponseCodes.Latching, BooleanResponseCodes.NonLatching);

            BooleanResponseCodes objChk = (BooleanResponseCodes)objVal.objValue;
            if (BooleanResponseCodes.Latching == objChk)
            {
                chkFlt2Latch.Checked = true;
            }
            else
            {
                chkFlt2Latch.Checked = false;
            }
        }

        private void ReadFlt2Enable(ParameterValueSet objCurParam)
        {
            var objVal = Factory.ResponseCodeParser(objCurParam, BooleanResponseCodes.Enable, BooleanResponseCodes.Disable);

            BooleanResponseCodes objChk = (BooleanResponseCodes)objVal.objValue;
            if (BooleanResponseCodes.Enable == objChk)
            {
                chkFlt2EnableSet.Checked = true;
            }
            else
            {
                chkFlt2EnableSet.Checked = false;
            }
        }

        private void ReadFlt2Definition(ParameterValueSet objCurParam)
        {
            var objVal = Factory.ResponseCodeParser(objCurParam, BooleanResponseCodes.Warning, BooleanResponseCodes.Fault);

            BooleanResponseCodes objChk = (BooleanResponseCodes)objVal.objValue;
            if (BooleanResponseCodes.Fault == objChk)
            {
                radFlt2Fault.Checked = true;
            }
            else
            {
                radFlt2Warning.Checked = true;
            }
        }

        private void ReadFlt1Enable(ParameterValueSet objCurParam)
        {
            var objVal = Factory.ResponseCodeParser(objCurParam, BooleanResponseCodes.Enable, BooleanResponseCodes.Disable);

            BooleanResponseCodes objChk = (BooleanResponseCodes)objVal.objValue;
            if (BooleanResponseCodes.Enable == objChk)
            {
                chkFlt1Enable.Checked = true;
            }
            else
            {
                chkFlt1Enable.Checked = false;
            }
        }

        private void ReadFlt1Definition(ParameterValueSet objCurParam)
        {
            var objVal = Factory.ResponseCodeParser(objCurParam, BooleanResponseCodes.Warning, BooleanResponseCodes.Fault);

            BooleanResponseCodes objChk = (BooleanResponseCodes)objVal.objValue;
            if (BooleanResponseCodes.Fault == objChk)
            {
                radFlt1Fault.Checked = true;
            }
            else
            {
                radFlt1Warning.Checked = true;
            }
        }
        #endregion

        /// <summary>
        /// Caches the parent form for later error boxes. When the screen opens for system input
        /// setup, channel copy or channel repair, it raises SendStatusEvent(true) at once, without
        /// any user edit.
        /// </summary>
        private void AIMmACustomFaults_Load(object sender, EventArgs e)
        {
            // ParentForm is null until the control sits on a form; the Leave handler skips its
            // checks while this field is null.
            objParent = this.ParentForm;

            // The three cases are tested against the edit type and configuration option taken from
            // Factory.
            if ((EDIT_TYPE.SYS_SETUP_INPUT == Factory.ConfigurationEditType) || CONFIG_OPTIONS.COPY_CHANNEL == Factory.ConfigurationOption
                || (EDIT_TYPE.SYS_SETUP_REPAIR_CHANNEL == Factory.ConfigurationEditType))
            {
                // Raised only when a subscriber exists.
                if (null != SendStatusEvent)
                {
                    SendStatusEvent(true);
                }
            }
        }

        /// <summary>
        /// Appends a single READ_PARAMS_IDS entry whose value lists the 30 custom fault IDs as
        /// ints, six per fault. ReadQueue later handles the returned values one entry at a time.
        /// </summary>
        public void LoadQueueWithParametersToRead()
        {
            // The IDs are grouped by fault in the order enable, definition, latch, max, min, name.
            List<int> objListOfPramsToRead = new List<int>();

            objListOfPramsToRead.Add((int)PARAMETER_ID.CUSTOM_FLT1_ENABLE);
            objListOfPramsToRead.Add((int)PARAMETER_ID.CUSTOM_FLT1_DEFINITION);
            objListOfPramsToRead.Add((int)PARAMETER_ID.CUSTOM_FLT1_LATCH);
            objListOfPramsToRead.Add((int)PARAMETER_ID.CUSTOM_FLT1_LEVEL_MAX);
            objListOfPramsToRead.Add((int)PARAMETER_ID.CUSTOM_FLT1_LEVEL_MIN);
            objListOfPramsToRead.Add((int)PARAMETER_ID.CUSTOM_FLT1_NAME);
            objListOfPramsToRead.Add((int)PARAMETER_ID.CUSTOM_FLT2_ENABLE);
            objListOfPramsToRead.Add((int)PARAMETER_ID.CUSTOM_FLT2_DEFINITION);
            objListOfPramsToRead.Add((int)PARAMETER_ID.CUSTOM_FLT2_LATCH);
            objListOfPramsToRead.Add((int)PARAMETER_ID.CUSTOM_FLT2_LEVEL_MAX);
            objListOfPramsToRead.Add((int)PARAMETER_ID.CUSTOM_FLT2_LEVEL_MIN);
            objListOfPramsToRead.Add((int)PARAMETER_ID.CUSTOM_FLT2_NAME);

            objListOfPramsToRead.Add((int)PARAMETER_ID.CUSTOM_FLT3_ENABLE);
            objListOfPramsToRead.Add((int)PARAMETER_ID.CUSTOM_FLT3_DEFINITION);
            objListOfPramsToRead.Add((int)PARAMETER_ID.CUSTOM_FLT3_LATCH);
            objListOfPramsToRead.Add((int)PARAMETER_ID.CUSTOM_FLT3_LEVEL_MAX);
            objListOfPramsToRead.Add((int)PARAMETER_ID.CUSTOM_FLT3_LEVEL_MIN);
            objListOfPramsToRead.Add((int)PARAMETER_ID.CUSTOM_FLT3_NAME);

            objListOfPramsToRead.Add((int)PARAMETER_ID.CUSTOM_FLT4_ENABLE);
            objListOfPramsToRead.Add((int)PARAMETER_ID.CUSTOM_FLT4_DEFINITION);
            objListOfPramsToRead.Add((int)PARAMETER_ID.CUSTOM_FLT4_LATCH);
            objListOfPramsToRead.Add((int)PARAMETER_ID.CUSTOM_FLT4_LEVEL_MAX);
            objListOfPramsToRead.Add((int)PARAMETER_ID.CUSTOM_FLT4_LEVEL_MIN);
            objListOfPramsToRead.Add((int)PARAMETER_ID.CUSTOM_FLT4_NAME);

            objListOfPramsToRead.Add((int)PARAMETER_ID.CUSTOM_FLT5_ENABLE);
            objListOfPramsToRead.Add((int)PARAMETER_ID.CUSTOM_FLT5_DEFINITION);
            objListOfPramsToRead.Add((int)PARAMETER_ID.CUSTOM_FLT5_LATCH);
            objListOfPramsToRead.Add((int)PARAMETER_ID.CUSTOM_FLT5_LEVEL_MAX);
            objListOfPramsToRead.Add((int)PARAMETER_ID.CUSTOM_FLT5_LEVEL_MIN);
            objListOfPramsToRead.Add((int)PARAMETER_ID.CUSTOM_FLT5_NAME);

            // All 30 IDs go into one entry, not one entry per parameter.
            Factory.ParamIdValueList.Add(new ParameterValueSet()
            {
                blnFlag = true,
                eParam = PARAMETER_ID.READ_PARAMS_IDS,
                objValue = objListOfPramsToRead
            });
        }

        /// <summary>
        /// Shared CheckedChanged handler for all ten enable and latch boxes. For an ENABLE tag that
        /// is now checked it turns on that fault's six detail controls. Any tag is then recorded as
        /// modified and SendStatusEvent is raised. When an enable box is cleared, no control state
        /// is changed here.
        /// </summary>
        private void chkFlt3Enable_CheckedChanged(object sender, EventArgs e)
        {
            // The guards make the handler a no-op for a null or non-checkbox sender.
            if (null != sender)
            {
                // A sender of another type gives null from the as-cast and is ignored.
                CheckBox objChk = sender as CheckBox;
                if (null != objChk)
                {
                    // Unboxes the Tag set in initScreen; this runs before the switch, so every
                    // sender must carry a PARAMETER_ID tag.
                    PARAMETER_ID ePramId = (PARAMETER_ID)objChk.Tag;
                    // LATCH tags match no case and go straight to recording.
                    switch (ePramId)
                    {
                        case PARAMETER_ID.CUSTOM_FLT1_ENABLE:
                            {
                                // Only the checked state is handled; the detail controls are
                                // enabled here without regard to EnableEdit's flag.
                                if (objChk.Checked)
                                {
                                    UICustomizationandStyling.setControlState(numupFlt1LvlMaxSet, true);
                                    UICustomizationandStyling.setControlState(numupFlt1LvlMinSet, true);
                                    UICustomizationandStyling.setControlState(txtFlt1Name, true);
                                    UICustomizationandStyling.setControlState(radFlt1Fault, true);
                                    UICustomizationandStyling.setControlState(radFlt1Warning, true);
                                    UICustomizationandStyling.setControlState(chkFlt1LatchSet, true);
                                }
                                break;
                            }
                        case PARAMETER_ID.CUSTOM_FLT2_ENABLE:
                            {
                                if (objChk.Checked)
                                {
                                    UICustomizationandStyling.setControlState(numupFlt2LvlMaxSet, true);
                                    UICustomizationandStyling.setControlState(numupFlt2LvlMinSet, true);
                                    UICustomizationandStyling.setControlState(txtFlt2NameSet, true);
                                    UICustomizationandStyling.setControlState(radFlt2Fault, true);
                                    UICustomizationandStyling.setControlState(radFlt2Warning, true);
                                    UICustomizationandStyling.setControlState(chkFlt2Latch, true);
                                }
                                break;
                            }
                        case PARAMETER_ID.CUSTOM_FLT3_ENABLE:
                            {
                                if (objChk.Checked)
                                {
                                    UICustomizationandStyling.setControlState(numupFlt3LvlMaxSet, true);
                                    UICustomizationandStyling.setControlState(numupFlt3LvlMinSet, true);
                                    UICustomizationandStyling.setControlState(txtFlt3NameSet, true);
                                    UICustomizationandStyling.setControlState(radFlt3Fault, true);
                                    UICustomizationandStyling.setControlState(radFlt3Warning, true);
                                    UICustomizationandStyling.setControlState(chkFlt3LatchSet, true);
                                }
                                break;
                            }
                        case PARAMETER_ID.CUSTOM_FLT4_ENABLE:
                            {
                                if (objChk.Checked)
                                {
                                    UICustomizationandStyling.setControlState(numupFlt4LvlMaxSet, true);
                                    UICustomizationandStyling.setControlState(numupFlt4LvlMinSet, true);
                                    UICustomizationandStyling.setControlState(txtFlt4NameSet, true);
                                    UICustomizationandStyling.setControlState(radFlt4Fault, true);
                                    UICustomizationandStyling.setControlState(radFlt4Warning, true);
                                    UICustomizationandStyling.setControlState(chkFlt4LatchSet, true);
                                }
                                break;
                            }
                        case PARAMETER_ID.CUSTOM_FLT5_ENABLE:
                            {
                                if (objChk.Checked)
                                {
                                    UICustomizationandStyling.setControlState(numupFlt5LvlMaxSet, true);
                                    UICustomizationandStyling.setControlState(numupFlt5LvlMinSet, true);
                                    UICustomizationandStyling.setControlState(txtFlt5NameSet, true);
                                    UICustomizationandStyling.setControlState(radFlt5Fault, true);
                                    UICustomizationandStyling.setControlState(radFlt5Warning, true);
                                    UICustomizationandStyling.setControlState(chkFlt5LatchSet, true);
                                }
                                break;
                            }
                    }
                    // Raised for every tagged box, latch boxes included, after the enable
                    // handling.
                    if (null != SendStatusEvent)
                    {
                        SendStatusEvent(true);
                    }
                    // The list is null during construction, so changes made by initScreen and the
                    // catalogue loader are not recorded.
                    if (null != m_lstModifiedValues)
                    {
                        if (!m_lstModifiedValues.Contains(ePramId))
                        {
                            m_lstModifiedValues.Add(ePramId);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// CheckedChanged handler wired to the five Fault radios. It fires both when Fault is
        /// chosen and when choosing Warning clears Fault, so either change records the DEFINITION
        /// ID and raises SendStatusEvent.
        /// </summary>
        private void radFlt1Fault_CheckedChanged(object sender, EventArgs e)
        {
            if (null != sender)
            {
                RadioButton objRad = sender as RadioButton;
                if (null != objRad)
                {
                    // Only Fault radios reach this handler, and each carries a DEFINITION tag from
                    // initScreen.
                    PARAMETER_ID ePramId = (PARAMETER_ID)objRad.Tag;
                    if (null != m_lstModifiedValues)
                    {
                        if (!m_lstModifiedValues.Contains(ePramId))
                        {
                            m_lstModifiedValues.Add(ePramId);
                        }
                    }
                    if (null != SendStatusEvent)
                    {
                        SendStatusEvent(true);
                    }
                }
            }
        }

        /// <summary>
        /// TextChanged handler for the five name boxes. It fires on every keystroke as well as on
        /// text set in code, and records the NAME ID the first time.
        /// </summary>
        private void txtFlt1Name_TextChanged(object sender, EventArgs e)
        {
            if (null != sender)
            {
                TextBox objTxt = sender as TextBox;
                if (null != objTxt)
                {
                    // Contains keeps the list free of duplicates even though the event fires once
                    // per character.
                    PARAMETER_ID ePramId = (PARAMETER_ID)objTxt.Tag;
                    if (null != m_lstModifiedValues)
                    {
                        if (!m_lstModifiedValues.Contains(ePramId))
                        {
                            m_lstModifiedValues.Add(ePramId);
                        }
                    }
                    if (null != SendStatusEvent)
                    {
                        SendStatusEvent(true);
                    }
                }
            }
        }

        /// <summary>
        /// Shared ValueChanged handler for all ten level controls, whatever their names suggest. It
        /// records the control's own level ID and raises SendStatusEvent.
        /// </summary>
        private void numupFlt1LvlMinSet_ValueChanged(object sender, EventArgs e)
        {
            if (null != sender)
            {
                NumericUpDown objNud = sender as NumericUpDown;
                if (null != objNud)
                {
                    // Unboxes the level ID set in initScreen for this control.
                    PARAMETER_ID ePramId = (PARAMETER_ID)objNud.Tag;
                    if (null != m_lstModifiedValues)
                    {
                        if (!m_lstModifiedValues.Contains(ePramId))
                        {
                            m_lstModifiedValues.Add(ePramId);
                        }
                    }
                    if (null != SendStatusEvent)
                    {
                        SendStatusEvent(true);
                    }
                }
            }
        }

        /// <summary>
        /// Validates the levels and names, then appends to Factory.ParamIdValueList only the
        /// parameters recorded in m_lstModifiedValues, each with its current value. Returns false
        /// and shows an error box on failure. Unlike SendAllParameters it checks the levels first
        /// and clears both request and response queues.
        /// </summary>
        public bool FillQueue()
        {
            string strMessage = string.Empty;
            bool blnIsEnteredValid = true;
            // Both shared queues are emptied before validation, so they are cleared even if the
            // checks fail.
            Factory.queueRequest.Clear();
            Factory.queueResponse.Clear();
            // Same rule as SendAllParameters: Max below Min always fails, and equal values fail
            // only for an enabled fault. For example, Max 3.0 and Min 2.0 passes, while 2.0 and
            // 2.0 fails only when chkFlt1Enable is checked.
            if (numupFlt1LvlMaxSet.Value <= numupFlt1LvlMinSet.Value)
            {
                if (numupFlt1LvlMaxSet.Value == numupFlt1LvlMinSet.Value)
                {
                    if (chkFlt1Enable.Checked)
                    {
                        strMessage = Factory.GlobalString.GetI18NString("ERR_LEVEL_FLT1") + "\n";
                        blnIsEnteredValid = false;
                    }
                }
                else
                {
                    strMessage = Factory.GlobalString.GetI18NString("ERR_LEVEL_FLT1") + "\n";
                    blnIsEnteredValid = false;
                }
            }
            if (numupFlt2LvlMaxSet.Value <= numupFlt2LvlMinSet.Value)
            {
                if (numupFlt2LvlMaxSet.Value == numupFlt2LvlMinSet.Value)
                {
                    if (chkFlt2EnableSet.Checked)
                    {
                        strMessage += Factory.GlobalString.GetI18NString("ERR_LEVEL_FLT2") + "\n";
                        blnIsEnteredValid = false;
                    }
                }
                else
                {
                    strMessage += Factory.GlobalString.GetI18NString("ERR_LEVEL_FLT2") + "\n";
                    blnIsEnteredValid = false;
                }
            }
            if (numupFlt3LvlMaxSet.Value <= numupFlt3LvlMinSet.Value)
            {
                if (numupFlt3LvlMaxSet.Value == numupFlt3LvlMinSet.Value)
                {
                    if (chkFlt3Enable.Checked)
                    {
                        strMessage += Factory.GlobalString.GetI18NString("ERR_LEVEL_FLT3") + "\n";
                        blnIsEnteredValid = false;
                    }
                }
                else
                {
                    strMessage += Factory.GlobalString.GetI18NString("ERR_LEVEL_FLT3") + "\n";
                    blnIsEnteredValid = false;
                }
            }
            if (numupFlt4LvlMaxSet.Value <= numupFlt4LvlMinSet.Value)
            {
                if (numupFlt4LvlMaxSet.Value == numupFlt4LvlMinSet.Value)
                {
                    if (chkFlt4Enable.Checked)
                    {
                        strMessage += Factory.GlobalString.GetI18NString("ERR_LEVEL_FLT4") + "\n";
                        blnIsEnteredValid = false;
                    }
                }
                else
                {
                    strMessage += Factory.GlobalString.GetI18NString("ERR_LEVEL_FLT4") + "\n";
                    blnIsEnteredValid = false;
                }
            }
            if (numupFlt5LvlMaxSet.Value <= numupFlt5LvlMinSet.Value)
            {
                if (numupFlt5LvlMaxSet.Value == numupFlt5LvlMinSet.Value)
                {
                    if (chkFlt5EnableSet.Checked)
                    {
                        strMessage += Factory.GlobalString.GetI18NString("ERR_LEVEL_FLT5") + "\n";
                        blnIsEnteredValid = false;
                    }
                }
                else
                {
                    strMessage += Factory.GlobalString.GetI18NString("ERR_LEVEL_FLT5") + "\n";
                    blnIsEnteredValid = false;
                }
            }
            // Names are checked only after the levels pass.
            if (blnIsEnteredValid)
            {
                // A missing name replaces the message with the incomplete-configuration text.
                blnIsEnteredValid = CheckforEmptyStrings();
                if (!blnIsEnteredValid)
                {
                    strMessage = Factory.GlobalString.GetI18NString("MSG_CONFIG_INCOMPLETE");
                }
            }
            // Nothing is queued unless both checks passed.
            if (blnIsEnteredValid)
            {
                // Values are read now, so an ID recorded long ago still sends its current value;
                // the list is not cleared afterwards.
                foreach (PARAMETER_ID item in m_lstModifiedValues)
                {
                    switch (item)
                    {
                        case PARAMETER_ID.CUSTOM_FLT1_DEFINITION:
                            // Same value forms as SendAllParameters: true means warning, booleans
                            // for the boxes, floats for the levels and raw text for the names.
                            Factory.ParamIdValueList.Add(new ParameterValueSet()
                            {
                                eParam = PARAMETER_ID.CUSTOM_FLT1_DEFINITION,
                                objValue = radFlt1Warning.Checked,
                                blnFlag = true
                            });
                            break;

                        case PARAMETER_ID.CUSTOM_FLT1_ENABLE:
                            Factory.ParamIdValueList.Add(new ParameterValueSet()
                            {
                                eParam = PARAMETER_ID.CUSTOM_FLT1_ENABLE,
                                objValue = chkFlt1Enable.Checked,
                                blnFlag = true
                            });
                            break;

                        case PARAMETER_ID.CUSTOM_FLT1_LATCH:
                            Factory.ParamIdValueList.Add(new ParameterValueSet()
                            {
                                eParam = PARAMETER_ID.CUSTOM_FLT1_LATCH,
                                objValue = chkFlt1LatchSet.Checked,
                                blnFlag = true
                            });
                            break;

                        case PARAMETER_ID.CUSTOM_FLT1_LEVEL_MAX:
                            // Decimal.ToSingle gives the nearest float, so 2.3 goes out as the
                            // nearest float, not exactly 2.3.
                            Factory.ParamIdValueList.Add(new ParameterValueSet()
                            {
                                eParam = PARAMETER_ID.CUSTOM_FLT1_LEVEL_MAX,
                                objValue = Decimal.ToSingle(numupFlt1LvlMaxSet.Value),
                                blnFlag = true
                            });
                            break;

                        case PARAMETER_ID.CUSTOM_FLT1_LEVEL_MIN:
                            Factory.ParamIdValueList.Add(new ParameterValueSet()
                            {
                                eParam = PARAMETER_ID.CUSTOM_FLT1_LEVEL_MIN,
                                objValue = Decimal.ToSingle(numupFlt1LvlMinSet.Value),
                                blnFlag = true
                            });
                            break;

                        case PARAMETER_ID.CUSTOM_FLT1_NAME:
                            Factory.ParamIdValueList.Add(new ParameterValueSet()
                            {
                                eParam = PARAMETER_ID.CUSTOM_FLT1_NAME,
                                objValue = txtFlt1Name.Text,
                                blnFlag = true
                            });
                            break;

                        case PARAMETER_ID.CUSTOM_FLT2_DEFINITION:
                            Factory.ParamIdValueList.Add(new ParameterValueSet()
                            {
                                eParam = PARAMETER_ID.CUSTOM_FLT2_DEFINITION,
                                objValue = radFlt2Warning.Checked,
                                blnFlag = true
                            });
                            break;

                        case PARAMETER_ID.CUSTOM_FLT2_ENABLE:
                            Factory.ParamIdValueList.Add(new ParameterValueSet()
                            {
                                eParam = PARAMETER_ID.CUSTOM_FLT2_ENABLE,
                                objValue = chkFlt2EnableSet.Checked,
                                blnFlag = true
                            });
                            break;

                        case PARAMETER_ID.CUSTOM_FLT2_LATCH:
                            Factory.ParamIdValueList.Add(new ParameterValueSet()
                            {
                                eParam = PARAMETER_ID.CUSTOM_FLT2_LATCH,
                                objValue = chkFlt2Latch.Checked,
                                blnFlag = true
                            });
                            break;

                        case PARAMETER_ID.CUSTOM_FLT2_LEVEL_MAX:
                            Factory.ParamIdValueList.Add(new ParameterValueSet()
                            {
                                eParam = PARAMETER_ID.CUSTOM_FLT2_LEVEL_MAX,
                                objValue = Decimal.ToSingle(numupFlt2LvlMaxSet.Value),
                                blnFlag = true
                            });
                            break;

                        case PARAMETER_ID.CUSTOM_FLT2_LEVEL_MIN:
                            Factory.ParamIdValueList.Add(new ParameterValueSet()
                            {
                                eParam = PARAMETER_ID.CUSTOM_FLT2_LEVEL_MIN,
                                objValue = Decimal.ToSingle(numupFlt2LvlMinSet.Value),
                                blnFlag = true
                            });
                            break;

                        case PARAMETER_ID.CUSTOM_FLT2_NAME:
                            Factory.ParamIdValueList.Add(new ParameterValueSet()
                            {
                                eParam = PARAMETER_ID.CUSTOM_FLT2_NAME,
                                objValue = txtFlt2NameSet.Text,
                                blnFlag = true
                            });
                            break;

                        case PARAMETER_ID.CUSTOM_FLT3_DEFINITION:
                            Factory.ParamIdValueList.Add(new ParameterValueSet()
                            {
                                eParam = PARAMETER_ID.CUSTOM_FLT3_DEFINITION,
                                objValue = radFlt3Warning.Checked,
                                blnFlag = true
                            });
                            break;

                        case PARAMETER_ID.CUSTOM_FLT3_ENABLE:
                            Factory.ParamIdValueList.Add(new ParameterValueSet()
                            {
                                eParam = PARAMETER_ID.CUSTOM_FLT3_ENABLE,
                                objValue = chkFlt3Enable.Checked,
                                blnFlag = true
                            });
                            break;

                        case PARAMETER_ID.CUSTOM_FLT3_LATCH:
                            Factory.ParamIdValueList.Add(new ParameterValueSet()
                            {
                                eParam = PARAMETER_ID.CUSTOM_FLT3_LATCH,
                                objValue = chkFlt3LatchSet.Checked,
                                blnFlag = true
                            });
                            break;

                        case PARAMETER_ID.CUSTOM_FLT3_LEVEL_MAX:
                            Factory.ParamIdValueList.Add(new ParameterValueSet()
                            {
                                eParam = PARAMETER_ID.CUSTOM_FLT3_LEVEL_MAX,
                                objValue = Decimal.ToSingle(numupFlt3LvlMaxSet.Value),
                                blnFlag = true
                            });
                            break;

                        case PARAMETER_ID.CUSTOM_FLT3_LEVEL_MIN:
                            Factory.ParamIdValueList.Add(new ParameterValueSet()
                            {
                                eParam = PARAMETER_ID.CUSTOM_FLT3_LEVEL_MIN,
                                objValue = Decimal.ToSingle(numupFlt3LvlMinSet.Value),
                                blnFlag = true
                            });
                            break;

                        case PARAMETER_ID.CUSTOM_FLT3_NAME:
                            Factory.ParamIdValueList.Add(new ParameterValueSet()
                            {
                                eParam = PARAMETER_ID.CUSTOM_FLT3_NAME,
                                objValue = txtFlt3NameSet.Text,
                                blnFlag = true
                            });
                            break;

                        case PARAMETER_ID.CUSTOM_FLT4_DEFINITION:
                            Factory.ParamIdValueList.Add(new ParameterValueSet()
                            {
                                eParam = PARAMETER_ID.CUSTOM_FLT4_DEFINITION,
                                objValue = radFlt4Warning.Checked,
                                blnFlag = true
                            });
                            break;

                        case PARAMETER_ID.CUSTOM_FLT4_ENABLE:
                            Factory.ParamIdValueList.Add(new ParameterValueSet()
                            {
                                eParam = PARAMETER_ID.CUSTOM_FLT4_ENABLE,
                                objValue = chkFlt4Enable.Checked,
                                blnFlag = true
                            });
                            break;

                        case PARAMETER_ID.CUSTOM_FLT4_LATCH:
                            Factory.ParamIdValueList.Add(new ParameterValueSet()
                            {
                                eParam = PARAMETER_ID.CUSTOM_FLT4_LATCH,
                                objValue = chkFlt4LatchSet.Checked,
                                blnFlag = true
                            });
                            break;

                        case PARAMETER_ID.CUSTOM_FLT4_LEVEL_MAX:
                            Factory.ParamIdValueList.Add(new ParameterValueSet()
                            {
                                eParam = PARAMETER_ID.CUSTOM_FLT4_LEVEL_MAX,
                                objValue = Decimal.ToSingle(numupFlt4LvlMaxSet.Value),
                                blnFlag = true
                            });
                            break;

                        case PARAMETER_ID.CUSTOM_FLT4_LEVEL_MIN:
                            Factory.ParamIdValueList.Add(new ParameterValueSet()
                            {
                                eParam = PARAMETER_ID.CUSTOM_FLT4_LEVEL_MIN,
                                objValue = Decimal.ToSingle(numupFlt4LvlMinSet.Value),
                                blnFlag = true
                            });
                            break;

                        case PARAMETER_ID.CUSTOM_FLT4_NAME:
                            Factory.ParamIdValueList.Add(new ParameterValueSet()
                            {
                                eParam = PARAMETER_ID.CUSTOM_FLT4_NAME,
                                objValue = txtFlt4NameSet.Text,
                                blnFlag = true
                            });
                            break;

                        case PARAMETER_ID.CUSTOM_FLT5_DEFINITION:
                            Factory.ParamIdValueList.Add(new ParameterValueSet()
                            {
                                eParam = PARAMETER_ID.CUSTOM_FLT5_DEFINITION,
                                objValue = radFlt5Warning.Checked,
                                blnFlag = true
                            });
                            break;

                        case PARAMETER_ID.CUSTOM_FLT5_ENABLE:
                            Factory.ParamIdValueList.Add(new ParameterValueSet()
                            {
                                eParam = PARAMETER_ID.CUSTOM_FLT5_ENABLE,
                                objValue = chkFlt5EnableSet.Checked,
                                blnFlag = true
                            });
                            break;

                        case PARAMETER_ID.CUSTOM_FLT5_LATCH:
                            Factory.ParamIdValueList.Add(new ParameterValueSet()
                            {
                                eParam = PARAMETER_ID.CUSTOM_FLT5_LATCH,
                                objValue = chkFlt5LatchSet.Checked,
                                blnFlag = true
                            });
                            break;

                        case PARAMETER_ID.CUSTOM_FLT5_LEVEL_MAX:
                            Factory.ParamIdValueList.Add(new ParameterValueSet()
                            {
                                eParam = PARAMETER_ID.CUSTOM_FLT5_LEVEL_MAX,
                                objValue = Decimal.ToSingle(numupFlt5LvlMaxSet.Value),
                                blnFlag = true
                            });
                            break;

                        case PARAMETER_ID.CUSTOM_FLT5_LEVEL_MIN:
                            Factory.ParamIdValueList.Add(new ParameterValueSet()
                            {
                                eParam = PARAMETER_ID.CUSTOM_FLT5_LEVEL_MIN,
                                objValue = Decimal.ToSingle(numupFlt5LvlMinSet.Value),
                                blnFlag = true
                            });
                            break;

                        case PARAMETER_ID.CUSTOM_FLT5_NAME:
                            Factory.ParamIdValueList.Add(new ParameterValueSet()
                            {
                                eParam = PARAMETER_ID.CUSTOM_FLT5_NAME,
                                objValue = txtFlt5NameSet.Text,
                                blnFlag = true
                            });
                            break;
                    }
                }
            }
            // Uses the cached objParent as owner; it is null if Load has not run.
            if (!blnIsEnteredValid)
            {
                // Shows every collected level message, or the single incomplete-configuration
                // message.
                UICustomizationandStyling.FlashMessage(objParent, strMessage,
                   Factory.GlobalString.GetI18NString("ERR_CAPTION"),
                   MessageBoxButtons.OK,
                   MessageBoxIcon.Error, objParent);
            }
            return blnIsEnteredValid;
        }

        /// <summary>
        /// KeyPress for all five name boxes, passed on to the shared text-field key filter.
        /// </summary>
        private void txtFlt2NameSet_KeyPress(object sender, KeyPressEventArgs e)
        {
            UICustomizationandStyling.TextField_KeyPress(sender, e);
        }

        /// <summary>
        /// Validating for all five name boxes, calling the shared text check and then the comma and
        /// semicolon check on the same event arguments.
        /// </summary>
        private void txtFlt1Name_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Either helper may set e.Cancel, which keeps focus in the box when it does.
            UICustomizationandStyling.TextValidation(sender, e);
            // Runs after TextValidation on the same arguments.
            UICustomizationandStyling.HandleCopyPasteEventWithValidationForCommaSemicolon(sender, e);
        }

        /// <summary>
        /// Enter handler for all ten level controls; it saves the value held when the control took
        /// focus.
        /// </summary>
        private void numupFlt1LvlMinSet_Enter(object sender, EventArgs e)
        {
            NumericUpDown num = sender as NumericUpDown;
            if (null != num)
            {
                // The field holds only the value of the control that most recently took focus.
                m_decPrevValue = num.Value;
            }
        }

        /// <summary>
        /// KeyPress for all ten level controls; the body is empty, so keys reach the control
        /// unchanged.
        /// </summary>
        private void numupFlt1LvlMinSet_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Leave handler for all ten level controls. A blank edit box is reset to Minimum with an
        /// error box; otherwise the shared limit helper reports whether the typed value went past
        /// Minimum or Maximum, and an error box is shown for either case.
        /// </summary>
        private void NumericUpDownControl_Leave(object sender, EventArgs e)
        {
            var numUpDown = sender as NumericUpDown;

            // Before Load has cached the parent form, no checks or error boxes happen.
            if (null != objParent && null != numUpDown)
            {
                //check the value of the numericupdown and set ot mini if value not selected
                if (numUpDown.Controls[1].Text == string.Empty)
                {
                    // Controls[1] is read as the control's edit text. A cleared box would
                    // otherwise leave Value at its previous number while showing nothing.
                    UICustomizationandStyling.FlashMessage(objParent, Factory.GlobalString.GetI18NString("MSG_NUMERICDRPDN_BLANK_VALIDATION"),
                    Factory.GlobalString.GetI18NString("ERR_CAPTION"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error, objParent);

                    // Both the shown text and Value are reset, so the display and the stored value
                    // agree after a blank entry.
                    numUpDown.Controls[1].Text = numUpDown.Minimum.ToString();
                    // Setting Value fires ValueChanged when it differs from the old value, so the
                    // reset is recorded as a modification.
                    numUpDown.Value = numUpDown.Minimum;
                }
                else
                {
                    // The helper is given the same sender and event arguments and returns a
                    // NumericUpDownLimit result.
                    var blnChkLimit = UICustomizationandStyling.NumericUpDownControl_LimitHandling(sender, e);
                    // The message tells the user the typed value was below Minimum.
                    if (blnChkLimit == NumericUpDownLimit.ExceedMinimum)
                    {
                        UICustomizationandStyling.FlashMessage(objParent, Factory.GlobalString.GetI18NString("MSG_NUMERICDRPDN_LIMIT_MIN_VALIDATION"),
                        Factory.GlobalString.GetI18NString("ERR_CAPTION"),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error, objParent);
                    }

                    // A separate if, but only one of the two limit cases can hold for a single
                    // result.
                    if (blnChkLimit == NumericUpDownLimit.ExceedMaximum)
                    {
                        UICustomizationandStyling.FlashMessage(objParent, Factory.GlobalString.GetI18NString("MSG_NUMERICDRPDN_LIMIT_MAX_VALIDATION"),
                        Factory.GlobalString.GetI18NString("ERR_CAPTION"),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error, objParent);
                    }
                }
            }
        }
    }
}
