/*
 * Provides the screen that edits a gas sensor module's Rate, STEL and LTEL alarm settings, as a
 * UserControl that implements IScreens. At construction it sets level defaults from the gas range
 * in Factory and, when the extended sensor catalogue option is chosen, from matching entries in a
 * local SensorCatalogue.xml. Values that the device later returns arrive through ReadQueue, which
 * hands each ParameterValueSet to a reader for its parameter. The level, interval, enable, latch
 * and shift controls carry their PARAMETER_ID in Tag, so a few shared handlers can record edited
 * parameters in m_lstModifiedValues and raise SendStatusEvent(true). FillQueue turns only those
 * recorded IDs into entries on Factory.ParamIdValueList, while SendAllParameters appends every
 * parameter and LoadQueueWithParametersToRead asks for a fixed set of IDs to read. For module type
 * TTWA2 the STEL, LTEL and shift-start settings are hidden and never sent.
 */
#region + Using Directives

using Link.Cob.LinkInterfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;

#endregion

namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    /// <summary>
    /// This Class is to handle the Rate, Short Term Exposure, Long Term Exposure TWA alarms.
    /// </summary>
    public class TWAAlarms : UserControl, IScreens
    {
        #region Member Variables

        /// <summary>
        /// Module type value of a TTWA1 device.
        /// </summary>
        private const int MODULE_TYPE_TTWA1 = 10241;

        /// <summary>
        /// Module type value of a TTWA2 device.
        /// </summary>
        private const int MODULE_TYPE_TTWA2 = 10242;

        /// <summary>
        /// Parameter IDs the user has changed, without duplicates and in the order each was first
        /// touched; FillQueue sends exactly these. The list is created after initScreen, so
        /// handlers fired by the initial value assignments find it null and record nothing.
        /// </summary>
        private List<PARAMETER_ID> m_lstModifiedValues = null;
        /// <summary>
        /// Text a level box held when it gained focus, saved by txtLTELLevel_Enter;
        /// txtRateLimit_Validating puts it back when the typed text does not parse as a decimal.
        /// </summary>
        private string m_strPrev = string.Empty;

        #endregion

        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public TWAAlarms()
        {
            // Controls, their designer defaults and their event hookups must exist before
            // initScreen sets tags, bounds and values on them.
            InitializeComponent();
            // Runs while m_lstModifiedValues is still null, so the ValueChanged and CheckedChanged
            // handlers triggered by the default assignments skip recording, and the defaults do
            // not count as user edits.
            initScreen();
            // From here on, every tagged change reaches this list, including changes made by the
            // ReadQueue readers.
            m_lstModifiedValues = new List<PARAMETER_ID>();
        }

        /// <summary>
        /// Initializes the screen by assigning tags, setting control defaults, setting control constraints(min,max values)
        /// 
        /// Note: If the Software is configured for a TTWA2 device, then
        /// the Rate alarm settings occupy the place of the STEL and LTEL alarm settings.
        /// Hence shift the position of Rate alarm settings.
        /// And make visible false for LTEL and STEL alarm settings.
        /// 
        /// </summary>
        private void initScreen()
        {
            // Default settings
            this.radRateRising.Checked = true;
            // Preselects the third of the seven resource-supplied interval items; ReadStelInterval
            // replaces it only when the device value matches an item's text.
            this.comboSTELInterval.SelectedItem = this.comboSTELInterval.Items[2];

            // Assign Tags
            this.chkRateEnabled.Tag = PARAMETER_ID.RATE_ENABLE;
            // Each tag is the PARAMETER_ID that the shared change handlers record and that
            // FillQueue switches on. radRateFalling and radRateRising carry none, because
            // radRateRising_CheckedChanged records RATE_TRIGGER directly.
            this.numupRateLevel.Tag = PARAMETER_ID.RATE_LEVEL;
            // Latch boxes share chkRateEnabled_CheckedChanged with the enable boxes; their latch
            // tags match no case in its switch, so the handler only records the ID and raises the
            // event.
            this.chkRateLatch.Tag = PARAMETER_ID.RATE_LATCH;
            this.chkLTELEnabled.Tag = PARAMETER_ID.LTEL_ENABLE;
            this.numupLtelLevel.Tag = PARAMETER_ID.LTEL_LEVEL;
            this.chkLTELLatch.Tag = PARAMETER_ID.LTEL_LATCH;
            this.chkSTELEnabled.Tag = PARAMETER_ID.STEL_ENABLE;
            this.numupStelLevel.Tag = PARAMETER_ID.STEL_LEVEL;
            this.chkSTELLatch.Tag = PARAMETER_ID.STEL_LATCH;
            // comboSTELInterval_SelectedIndexChanged adds STEL_INTERVAL itself and does not read
            // this tag; FillQueue still relies on the ID being in the list.
            this.comboSTELInterval.Tag = PARAMETER_ID.STEL_INTERVAL;
            this.numupRateIntervalSet.Tag = PARAMETER_ID.RATE_INTERVAL;
            // dtStartShift_ValueChanged reads this tag when the shift time changes, so START_SHIFT
            // gets recorded.
            this.dtShiftTime.Tag = PARAMETER_ID.START_SHIFT;

            // Unit labels
            this.lblUnitLTELLvl.Text = Factory.Units;
            // All three level boxes show the same concentration unit from Factory.
            this.lblUnitRateLvl.Text = Factory.Units;
            this.lblUnitSTELLvl.Text = Factory.Units;
            // Interval and shift units come from I18N strings, not from Factory.Units.
            this.lblUnitSTELInterval.Text = Factory.GlobalString.GetI18NString(@"STR_UNIT_MIN");
            this.lblUnitLTELInterval.Text = Factory.GlobalString.GetI18NString(@"STR_UNIT_TIME");
            this.lblUnitRateInterval.Text = Factory.GlobalString.GetI18NString(@"STR_UNIT_SECONDS");

            //TTWA2 will not have TWA alarms(will not be displayed).
            if (MODULE_TYPE_TTWA2 == (int)Factory.CurrentModuleType)
            {
                // TTWA2 shows only the Rate alarm. Hiding the outer STEL and LTEL groups also
                // hides the inner groups that hold their inputs, and FillQueue and
                // SendAllParameters skip those parameters for any module type other than TTWA1.
                UICustomizationandStyling.setControlVisibility(grpLTELAlarm, false);
                UICustomizationandStyling.setControlVisibility(grpSTELAlarm, false);
                // The Rate group moves to a fixed location from LINKPCConfigConstants so that it
                // fills the space left by the hidden groups.
                this.grpRateAlarm.Location = LINKPCConfigConstants.RATE_ALARAM_SETTINGS_LOCATION;
            }

            // Controls constraints applying
            AssignDecimalIncrement();
            // The designer sets all hour and minute limits to 0, so these limits have to be
            // widened, to hours 0 to 7 and minutes 0 to 59, before the 6:00 default below is
            // assigned. Otherwise that default would lie outside them.
            dtShiftTime.HourMaximum = 7;
            dtShiftTime.HourMinimum = 0;
            dtShiftTime.MinuteMaximum = 59;
            dtShiftTime.MinuteMinimum = 0;

            // The default start of shift is 06:00 and stays until ReadStartofShiftTime applies a
            // START_SHIFT value from the device.
            Link.Cob.LinkInterfaces.ShiftTime shiftTime = new Link.Cob.LinkInterfaces.ShiftTime();
            shiftTime.Hour = 6;
            shiftTime.Minute = 0;
            this.dtShiftTime.Value = shiftTime;

            //If Sensor Catalogue is readily availbale, assign Defaults from it to controls.
            if (CONFIG_OPTIONS.SENSOR_CATALOGUE_EXTENDED == Factory.ConfigurationOption)
            {
                // Catalogue levels may widen the Minimum and Maximum that AssignDecimalIncrement
                // set just before, so that call must come first to give the range-based bounds.
                AssignDefaultsFromSensorCatalogue();
                if (Factory.RangeChanged)
                {
                    // With a changed range, the catalogue levels are replaced by range-derived
                    // ones. Catalogue interval, trigger and prohibition values are kept.
                    AssignDefaultLevelBasedonRange();
                }
            }
            //If Sensor Catalogue is not available,Only Level will be set(based on range) all other settings are read from the Device.
            else
            {
                // Without the catalogue, only the three levels get defaults here; enable, latch,
                // trigger and intervals keep their designer or initScreen values until ReadQueue
                // applies device values.
                AssignDefaultLevelBasedonRange();
            }
            //if the configuration edit type is Edit Input,then
            //Reset the Level of each alarm to defaults,leaving the rest of the settings(from device).
            if (EDIT_TYPE.EDIT_INPUT == Factory.ConfigurationEditType)
            {
                // This runs after the branches above, so for EDIT_INPUT the range-derived levels
                // replace catalogue levels even when the range did not change.
                AssignDefaultLevelBasedonRange();
            }

            // Setting the tool tip message of TWA Level textboxes based on the I18N string.

            string strRateLimitToolTipString =
                Factory.GlobalString.GetI18NString("TOOL_TIP_RANGE") + NumberFormatting.GetFormattedNumberString(this.numupRateLevel.Minimum, Factory.DecimalPlaces) + " " + Factory.GlobalString.GetI18NString("TOOL_TIP_TO")
                    + " " + NumberFormatting.GetFormattedNumberString(this.numupRateLevel.Maximum, Factory.DecimalPlaces) + " " + Factory.Units;

            // The tooltips are built after the defaults because the catalogue loader may have
            // widened Minimum or Maximum, so the text shows the bounds as they stand now,
            // formatted with Factory.DecimalPlaces. Bounds widened later by ReadQueue do not
            // update these texts.
            string strTel8hrLimitToolTipString =
                Factory.GlobalString.GetI18NString("TOOL_TIP_RANGE") + NumberFormatting.GetFormattedNumberString(this.numupLtelLevel.Minimum, Factory.DecimalPlaces) + " " + Factory.GlobalString.GetI18NString("TOOL_TIP_TO")
                    + " " + NumberFormatting.GetFormattedNumberString(this.numupLtelLevel.Maximum, Factory.DecimalPlaces) + " " + Factory.Units;

            string strTel15minLimitToolTipString =
                Factory.GlobalString.GetI18NString("TOOL_TIP_RANGE") + NumberFormatting.GetFormattedNumberString(this.numupStelLevel.Minimum, Factory.DecimalPlaces) + " " + Factory.GlobalString.GetI18NString("TOOL_TIP_TO")
                    + " " + NumberFormatting.GetFormattedNumberString(this.numupStelLevel.Maximum, Factory.DecimalPlaces) + " " + Factory.Units;

            // Each level box gets its own range tooltip; the interval, combo and shift-time tips
            // are plain I18N strings.
            toolTipTwaAlarm.SetToolTip(numupRateLevel, strRateLimitToolTipString);
            toolTipTwaAlarm.SetToolTip(numupLtelLevel, strTel8hrLimitToolTipString);
            toolTipTwaAlarm.SetToolTip(numupStelLevel, strTel15minLimitToolTipString);
            toolTipTwaAlarm.SetToolTip(comboSTELInterval, Factory.GlobalString.GetI18NString("TOOL_TIP_STEL_INTERVAL"));
            toolTipTwaAlarm.SetToolTip(numupRateIntervalSet, Factory.GlobalString.GetI18NString("TOOL_TIP_RATE_INTERVAL"));
            toolTipTwaAlarm.SetToolTip(dtShiftTime, Factory.GlobalString.GetI18NString("TOOL_TIP_SHIFT_TIME"));

            //attach the text changed handlers to the numeric controls
            UICustomizationandStyling.AddTextChangedHandlerToNumericUpDownControl(numupLtelLevel);
            UICustomizationandStyling.AddTextChangedHandlerToNumericUpDownControl(numupRateIntervalSet);
            UICustomizationandStyling.AddTextChangedHandlerToNumericUpDownControl(numupRateLevel);
            UICustomizationandStyling.AddTextChangedHandlerToNumericUpDownControl(numupStelLevel);
        }

        /// <summary>
        /// For Each Alarm(Line and TWA Alarms) the Decimal increment and the max,min values for the controls is based on the
        /// Range deatils in the Gas details screen.
        /// </summary>
        private void AssignDecimalIncrement()
        {
            //TWA-LTEL
            this.numupLtelLevel.DecimalPlaces = Factory.DecimalPlaces;
            // All three level boxes share the gas range and its precision, so any starting level
            // lies in GasRangeMininimum to GasRangeMaximum. The catalogue and device readers may
            // widen these bounds afterwards, but never narrow them.
            this.numupLtelLevel.Increment = Factory.DecimalIncrement;
            this.numupLtelLevel.Maximum = Factory.GasRangeMaximum;
            this.numupLtelLevel.Minimum = Factory.GasRangeMininimum;

            //TWA-STEL
            this.numupStelLevel.DecimalPlaces = Factory.DecimalPlaces;
            this.numupStelLevel.Increment = Factory.DecimalIncrement;
            this.numupStelLevel.Maximum = Factory.GasRangeMaximum;
            this.numupStelLevel.Minimum = Factory.GasRangeMininimum;

            //TWA-RATE
            this.numupRateLevel.DecimalPlaces = Factory.DecimalPlaces;
            this.numupRateLevel.Increment = Factory.DecimalIncrement;
            this.numupRateLevel.Maximum = Factory.GasRangeMaximum;
            this.numupRateLevel.Minimum = Factory.GasRangeMininimum;
        }

        /// <summary>
        /// The Level Value of each Alarm(Line and TWA Alarms) is based on the Range  : Max-Min 
        /// </summary>
        private void AssignDefaultLevelBasedonRange()
        {
            // Each level is the range minimum plus a fixed share of the span, so with Maximum at
            // least Minimum it stays inside the bounds that AssignDecimalIncrement set. Only the
            // three levels change; enable, latch and interval settings are untouched.
            try
            {
                // The LTEL default is 10 percent of the span above the minimum. A 0 to 100 range
                // gives 10, and a 5 to 25 range gives 5 + 20 × 0.1 = 7.
                decimal ltelPercentage = Factory.GasRangeMaximum - Factory.GasRangeMininimum;
                ltelPercentage *= 0.1m;
                ltelPercentage = Factory.GasRangeMininimum + ltelPercentage;//only for value setting.

                // Setting Value fires dtStartShift_ValueChanged; during construction the tracking
                // list is null, so nothing is recorded.
                this.numupLtelLevel.Value = ltelPercentage;

                decimal ratePercentage = Factory.GasRangeMaximum - Factory.GasRangeMininimum;
                // The Rate default is 5 percent of the span: 0 to 100 gives 5, and 5 to 25 gives 5
                // + 1 = 6.
                ratePercentage *= 0.05m;
                ratePercentage = Factory.GasRangeMininimum + ratePercentage;//only for value setting.

                this.numupRateLevel.Value = ratePercentage;

                decimal stelPercentage = Factory.GasRangeMaximum - Factory.GasRangeMininimum;
                // The STEL default is 20 percent of the span: 0 to 100 gives 20, and 5 to 25 gives
                // 5 + 4 = 9.
                stelPercentage *= 0.2m;
                stelPercentage = Factory.GasRangeMininimum + stelPercentage;//only for value setting.

                this.numupStelLevel.Value = stelPercentage;
            }
            catch (Exception ex)
            {
                // If one assignment throws, the assignments after it are skipped and the boxes
                // keep their earlier values; the error is logged, not rethrown.
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
            }
        }

        /// <summary>
        /// The Alarm settings values are assigned from the Sensor Catalogue which is read by the software at Configuration
        /// start time.
        /// If any settings value is missing in the Sensor Catalogue,then the values read from the device
        /// (based on the Sensor/Device Id) will be used.
        /// </summary>
        private void AssignDefaultsFromSensorCatalogue()
        {
            try
            {
                XPathDocument doc;
                // DTD content is ignored and no resolver is set, so loading the catalogue fetches
                // no external DTDs or entities.
                XmlReaderSettings settings = new XmlReaderSettings();
                settings.DtdProcessing = DtdProcessing.Ignore;
                settings.XmlResolver = null;
                // The path is relative to the process working directory. A missing or malformed
                // file throws into the outermost catch, and then no catalogue defaults are
                // applied.
                using (XmlReader reader = XmlReader.Create(@".\SensorCatalogue.xml", settings))
                {
                    // The whole file is read into an XPathDocument, so the reader can be closed
                    // before any query runs.
                    doc = new XPathDocument(reader);
                }
                XPathNavigator xnav = doc.CreateNavigator();

                // Yields the six kinds of setting elements that belong to the current sensor and
                // device, in document order.
                XPathNodeIterator nodes = GetDefaultsIterator(xnav);

                decimal result;

                try
                {
                    // Settings are applied one element at a time. If the same setting appears in
                    // several matching entries, each one overwrites the last, so the last in
                    // document order wins.
                    while (nodes.MoveNext())
                    {
                        switch (nodes.Current.Name)
                        {
                            case "LTELAlarmLevel":
                                {
                                    try
                                    {
                                        // Text that does not parse as a decimal in the current
                                        // culture is skipped without a message, leaving the
                                        // range-based or designer value.
                                        if (decimal.TryParse(nodes.Current.Value, out result))
                                        {
                                            // Bounds are widened before Value is assigned, because
                                            // NumericUpDown rejects a value outside Minimum to
                                            // Maximum. For example, with a 0 to 100 range, a
                                            // catalogue level of 150 raises Maximum to 150 and
                                            // then sets 150.
                                            if (this.numupLtelLevel.Maximum < result)
                                            {
                                                this.numupLtelLevel.Maximum = result;
                                            }
                                            if (this.numupLtelLevel.Minimum > result)
                                            {
                                                this.numupLtelLevel.Minimum = result;
                                            }
                                            this.numupLtelLevel.Value = result;
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        // Each setting has its own try, so one bad element is
                                        // logged and the loop moves on to the next.
                                        LogUtility.LogError(ex);
                                        LogUtility.LogError(ex.InnerException);
                                    }
                                    break;
                                }

                            case "STELAlarmLevel":
                                {
                                    try
                                    {
                                        // STEL uses the same widen-then-assign rule as LTEL, on
                                        // its own box.
                                        if (decimal.TryParse(nodes.Current.Value, out result))
                                        {
                                            if (this.numupStelLevel.Maximum < result)
                                            {
                                                this.numupStelLevel.Maximum = result;
                                            }
                                            if (this.numupStelLevel.Minimum > result)
                                            {
                                                this.numupStelLevel.Minimum = result;
                                            }
                                            this.numupStelLevel.Value = result;
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        LogUtility.LogError(ex);
                                        LogUtility.LogError(ex.InnerException);
                                    }
                                    break;
                                }

                            case "RateAlarmLevel":
                                {
                                    try
                                    {
                                        // Rate uses the same widen-then-assign rule, so a
                                        // catalogue value below GasRangeMininimum lowers the box's
                                        // Minimum instead of failing.
                                        if (decimal.TryParse(nodes.Current.Value, out result))
                                        {
                                            if (this.numupRateLevel.Maximum < result)
                                            {
                                                this.numupRateLevel.Maximum = result;
                                            }
                                            if (this.numupRateLevel.Minimum > result)
                                            {
                                                this.numupRateLevel.Minimum = result;
                                            }
                                            this.numupRateLevel.Value = result;
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        LogUtility.LogError(ex);
                                        LogUtility.LogError(ex.InnerException);
                                    }

                                    break;
                                }

                            case "RateAlarmTrigger":
                                {
                                    try
                                    {
                                        // ValueAsBoolean accepts XML Schema boolean text such as
                                        // true, false, 1 or 0. True selects the falling edge and
                                        // false the rising edge; any other text throws into the
                                        // catch below and leaves the trigger unchanged.
                                        if (nodes.Current.ValueAsBoolean)
                                        {
                                            // The two buttons share a group, so checking one
                                            // unchecks the other and fires
                                            // radRateRising_CheckedChanged; while constructing,
                                            // the null list means nothing is recorded.
                                            radRateFalling.Checked = true;
                                        }
                                        else
                                        {
                                            radRateRising.Checked = true;
                                        }
                                    }
                                    catch (Exception ex)
                                    {
                                        LogUtility.LogError(ex);
                                        LogUtility.LogError(ex.InnerException);
                                    }
                                    break;
                                }

                            case "TWAAlarmProhibited":
                                {
                                    try
                                    {
                                        // The flag is only stored on Factory; this screen itself
                                        // never reads TwaProhiited.
                                        Factory.TwaProhiited = nodes.Current.ValueAsBoolean;
                                    }
                                    catch (Exception ex)
                                    {
                                        LogUtility.LogError(ex);
                                        LogUtility.LogError(ex.InnerException);
                                    }
                                    break;
                                }

                            case "RateAlarmInterval":
                                {
                                    // This case has no try of its own, so a value outside the
                                    // designer range of 1 to 30 makes the Value setter throw to
                                    // the catch around the loop. That ends processing of any
                                    // elements still to come.
                                    if (decimal.TryParse(nodes.Current.Value, out result))
                                    {
                                        this.numupRateIntervalSet.Value = result;
                                    }
                                break;
                                }
                        }
                    }
                }
                catch (Exception e)
                {
                    // Stopping here keeps every setting already applied from earlier elements.
                    LogUtility.LogError(e);
                    LogUtility.LogError(e.InnerException);
                }
            }
            catch (Exception e)
            {
                LogUtility.LogError(e);
                LogUtility.LogError(e.InnerException);
            }
        }

        /// <summary>
        /// Create the Iterator to read the Sensor Catalogue for the settings for the particular Device/Sensor/Gas.
        /// </summary>
        /// <param name="xnavCatalog"></param>
        /// <returns></returns>
        private XPathNodeIterator GetDefaultsIterator(XPathNavigator xnavCatalog)
        {
            // Both names become XPath string literals, so quote characters inside them cannot end
            // the literal and change the shape of the expression.
            string sensorName = ToXPathLiteral(Factory.SensorName);
            string deviceName = ToXPathLiteral(Factory.DeviceName);
            // A union of six paths, one per setting element. Each keeps an element only when a
            // sibling SensorName equals the sensor name and a sibling DeviceName equals the device
            // name, so both must sit in the same catalogue entry. A new catalogue setting needs
            // both a path here and a case in AssignDefaultsFromSensorCatalogue.
            string strDbNodes = @"//STELAlarmLevel[../SensorName[.=" + sensorName + "]" +
                "and ../DeviceName[.=" + deviceName + "]" +
                "]|" + //LTEL
                @"//LTELAlarmLevel[../SensorName[.=" + sensorName + "]" +
                "and ../DeviceName[.=" + deviceName + "]" +
                "]|" + //Rate
                @"//RateAlarmLevel[../SensorName[.=" + sensorName + "]" +
                "and ../DeviceName[.=" + deviceName + "]" +
                "]|" + //TWAProhibited
                @"//TWAAlarmProhibited[../SensorName[.=" + sensorName + "]" +
                "and ../DeviceName[.=" + deviceName + "]" +
                "]|" + //Rate
                @"//RateAlarmTrigger[../SensorName[.=" + sensorName + "]" +
                "and ../DeviceName[.=" + deviceName + "]" +
                "]|" + //Rate
                @"//RateAlarmInterval[../SensorName[.=" + sensorName + "]" +
                "and ../DeviceName[.=" + deviceName + "]]";

            // The iterator starts before the first node, so callers must call MoveNext before
            // reading Current.
            XPathNodeIterator xniNodes = xnavCatalog.Select(strDbNodes);
            return xniNodes;
        }

        /// <summary>
        /// Builds an XPath string literal for the given value, so that quotes in the value do not alter the query.
        /// </summary>
        /// <param name="value">value to be used in the query</param>
        /// <returns>XPath string literal</returns>
        private static string ToXPathLiteral(string value)
        {
            // Null becomes the empty literal, which matches only elements with empty text.
            if (value == null)
            {
                return "''";
            }
            // A value without apostrophes fits in single quotes: abc becomes 'abc'.
            if (!value.Contains("'"))
            {
                return "'" + value + "'";
            }
            // A value with apostrophes but no double quotes fits in double quotes: a'b becomes
            // "a'b".
            if (!value.Contains("\""))
            {
                return "\"" + value + "\"";
            }
            // XPath 1.0 literals cannot escape quotes, so a value holding both kinds is cut at
            // each apostrophe and joined again with concat. For example, a'b"c becomes
            // concat('a',"'",'b"c'), and the apostrophe travels in a double-quoted piece.
            return "concat('" + value.Replace("'", "',\"'\",'") + "')";
        }

        /// <summary>
        /// Rate Limit Value changed(tag) event handling
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void txtRateLimit_ValueChanged(object sender, EventArgs e)
        {
            Control control = sender as Control;
            if (control != null)
            {
                // Unboxing the Tag needs a PARAMETER_ID; a control with no tag, or a tag of
                // another type, makes this cast throw.
                PARAMETER_ID paramId = (PARAMETER_ID)control.Tag;

                // In this handler SendStatusEvent is raised only once the tracking list exists.
                if (null != m_lstModifiedValues)
                {
                    // Contains keeps the list free of duplicates, so FillQueue sends each
                    // parameter once however often it changes.
                    if (!m_lstModifiedValues.Contains(paramId))
                    {
                        m_lstModifiedValues.Add(paramId);
                    }
                    if (SendStatusEvent != null) { SendStatusEvent(true); }
                }
            }
        }

        /// <summary>
        /// Enable/Disable events for the controls on the changing of the Enabled/Disabled state of the controls.
        /// To avoid invalid settings(1 or more controls are disabled but the checkbox is enabled and alarm is made).
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkRateEnabled_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chkRateEnabled = sender as CheckBox;
            //Use of tag value to eliminate separate event handling program for three or more of the controls.
            if (chkRateEnabled != null)
            {
                // This handles the enable and latch boxes of all three alarms. Only the three
                // enable tags change other controls; latch tags fall through the switch and are
                // only recorded.
                PARAMETER_ID paramId = (PARAMETER_ID)chkRateEnabled.Tag;
                switch (paramId)
                {
                    case PARAMETER_ID.RATE_ENABLE:
                        {
                            // Enabling an alarm also marks its dependent settings as modified, so
                            // FillQueue sends them along with the enable flag.
                            UpdateControlStateOnRateEnabled(chkRateEnabled);
                            break;
                        }

                    case PARAMETER_ID.STEL_ENABLE:
                        {
                            UpdateControlStateOnSTELEnabled(chkRateEnabled);
                            break;
                        }

                    case PARAMETER_ID.LTEL_ENABLE:
                        {
                            UpdateControlStateOnLTELEnabled(chkRateEnabled);
                            break;
                        }
                }

                if ((null != m_lstModifiedValues) && (false == m_lstModifiedValues.Contains(paramId)))
                {
                    m_lstModifiedValues.Add(paramId);
                }

                // The event is raised on both checking and unchecking, so any toggle makes the
                // screen sendable.
                if (SendStatusEvent != null) { SendStatusEvent(true); }
            }
        }

        /// <summary>
        /// Based on the State of the Enabled/Disabled state of LTEL Alarm assigns the controls/start shift time as
        /// Enabled/Disabled aaccordingly.
        /// </summary>
        /// <param name="chkActive"></param>
        private void UpdateControlStateOnLTELEnabled(CheckBox chkActive)
        {
            // When checked, this enables level, latch and shift time and marks LTEL_LEVEL,
            // LTEL_LATCH and START_SHIFT as modified, so the device receives a complete LTEL setup
            // together with LTEL_ENABLE.
            if (chkActive.Checked)
            {
                UICustomizationandStyling.setControlState(numupLtelLevel, true);
                UICustomizationandStyling.setControlState(chkLTELLatch, true);
                UICustomizationandStyling.setControlState(dtShiftTime, true);
                if (false == m_lstModifiedValues.Contains(PARAMETER_ID.LTEL_LEVEL))
                {
                    m_lstModifiedValues.Add(PARAMETER_ID.LTEL_LEVEL);
                }
                if (false == m_lstModifiedValues.Contains(PARAMETER_ID.LTEL_LATCH))
                {
                    m_lstModifiedValues.Add(PARAMETER_ID.LTEL_LATCH);
                }
                if (false == m_lstModifiedValues.Contains(PARAMETER_ID.START_SHIFT))
                {
                    m_lstModifiedValues.Add(PARAMETER_ID.START_SHIFT);
                }
            }
            else
            {
                // Disabling only greys the inputs out. Their values and any IDs already recorded
                // stay, so FillQueue still sends them.
                UICustomizationandStyling.setControlState(numupLtelLevel, false);
                UICustomizationandStyling.setControlState(chkLTELLatch, false);
                UICustomizationandStyling.setControlState(dtShiftTime, false);
            }
        }

        /// <summary>
        /// Based on the State of the Enabled/Disabled state of STEL Alarm assigns the controls as
        /// Enabled/Disabled aaccordingly.
        /// </summary>
        /// <param name="chkActive"></param>
        private void UpdateControlStateOnSTELEnabled(CheckBox chkActive)
        {
            // When checked, this enables level, latch and interval and marks STEL_INTERVAL,
            // STEL_LATCH and STEL_LEVEL as modified for sending with STEL_ENABLE.
            if (chkActive.Checked)
            {
                UICustomizationandStyling.setControlState(numupStelLevel, true);
                UICustomizationandStyling.setControlState(chkSTELLatch, true);
                UICustomizationandStyling.setControlState(comboSTELInterval, true);

                if (false == m_lstModifiedValues.Contains(PARAMETER_ID.STEL_INTERVAL))
                {
                    m_lstModifiedValues.Add(PARAMETER_ID.STEL_INTERVAL);
                }
                if (false == m_lstModifiedValues.Contains(PARAMETER_ID.STEL_LATCH))
                {
                    m_lstModifiedValues.Add(PARAMETER_ID.STEL_LATCH);
                }
                if (false == m_lstModifiedValues.Contains(PARAMETER_ID.STEL_LEVEL))
                {
                    m_lstModifiedValues.Add(PARAMETER_ID.STEL_LEVEL);
                }
            }
            else
            {
                // As with LTEL, disabling leaves values and recorded IDs in place.
                UICustomizationandStyling.setControlState(numupStelLevel, false);
                UICustomizationandStyling.setControlState(chkSTELLatch, false);
                UICustomizationandStyling.setControlState(comboSTELInterval, false);
            }
        }

        /// <summary>
        /// Based on the State of the Enabled/Disabled state of Rate Alarm assigns the controls as
        /// Enabled/Disabled aaccordingly.
        /// </summary>
        /// <param name="chkActive"></param>
        private void UpdateControlStateOnRateEnabled(CheckBox chkActive)
        {
            // When checked, this enables five inputs and marks interval, level, latch and trigger
            // as modified; a new Rate setting needs both its control here and its ID below.
            if (chkActive.Checked)
            {
                UICustomizationandStyling.setControlState(numupRateLevel, true);
                UICustomizationandStyling.setControlState(chkRateLatch, true);
                UICustomizationandStyling.setControlState(radRateFalling, true);
                UICustomizationandStyling.setControlState(radRateRising, true);
                UICustomizationandStyling.setControlState(numupRateIntervalSet, true);

                if (false == m_lstModifiedValues.Contains(PARAMETER_ID.RATE_INTERVAL))
                {
                    m_lstModifiedValues.Add(PARAMETER_ID.RATE_INTERVAL);
                }
                if (false == m_lstModifiedValues.Contains(PARAMETER_ID.RATE_LEVEL))
                {
                    m_lstModifiedValues.Add(PARAMETER_ID.RATE_LEVEL);
                }
                if (false == m_lstModifiedValues.Contains(PARAMETER_ID.RATE_LATCH))
                {
                    m_lstModifiedValues.Add(PARAMETER_ID.RATE_LATCH);
                }
                if (false == m_lstModifiedValues.Contains(PARAMETER_ID.RATE_TRIGGER))
                {
                    m_lstModifiedValues.Add(PARAMETER_ID.RATE_TRIGGER);
                }
            }
            else
            {
                // Unchecking greys out all five Rate inputs, including both trigger buttons, but
                // sends nothing extra and removes nothing.
                UICustomizationandStyling.setControlState(numupRateLevel, false);
                UICustomizationandStyling.setControlState(chkRateLatch, false);
                UICustomizationandStyling.setControlState(radRateFalling, false);
                UICustomizationandStyling.setControlState(radRateRising, false);
                UICustomizationandStyling.setControlState(numupRateIntervalSet, false);
            }
        }

        /// <summary>
        /// Selecting one Radio button assigns the other one as disabled by default. hence no extra functionality
        /// needed using the disabled one.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radRateRising_CheckedChanged(object sender, EventArgs e)
        {
            // Only radRateRising has this handler. Because the two buttons switch each other,
            // every trigger change fires it once, and FillQueue reads the value from
            // radRateFalling.Checked.
            if (null != m_lstModifiedValues &&
                !m_lstModifiedValues.Contains(PARAMETER_ID.RATE_TRIGGER))
            {
                m_lstModifiedValues.Add(PARAMETER_ID.RATE_TRIGGER);
            }
            if (SendStatusEvent != null) { SendStatusEvent(true); }
        }   
        #endregion

        #region IScreens Members

        /// <summary>
        /// To assign the Parameters and values to be transmitted to the Device in the format,
        /// Paramid,Value and Flag
        /// </summary>
        /// <returns></returns>
        public bool FillQueue()
        {
            // The request and response queues are emptied first. ParamIdValueList itself is not
            // cleared here, so entries are appended to whatever it already holds.
            Factory.queueRequest.Clear();
            Factory.queueResponse.Clear();
            // If ParamIdValueList is null, nothing is queued, yet the method still returns true.
            if (null != Factory.ParamIdValueList)
            {
                // Entries follow the order in which parameters were first modified, not a fixed
                // protocol order.
                foreach (PARAMETER_ID paramId in m_lstModifiedValues)
                {
                    switch (paramId)
                    {
                        case PARAMETER_ID.RATE_ENABLE:
                            {
                                Factory.ParamIdValueList.Add(new ParameterValueSet()
                                {
                                    eParam = PARAMETER_ID.RATE_ENABLE,
                                    objValue = chkRateEnabled.Checked,
                                    blnFlag = true
                                });
                                break;
                            }

                        case PARAMETER_ID.RATE_LATCH:
                            {
                                Factory.ParamIdValueList.Add(new ParameterValueSet()
                                {
                                    eParam = PARAMETER_ID.RATE_LATCH,
                                    objValue = chkRateLatch.Checked,
                                    blnFlag = true
                                });
                                break;
                            }

                        case PARAMETER_ID.RATE_LEVEL:
                            {
                                // The Rate level is parsed from the displayed text with
                                // Single.Parse in the current culture, whereas the STEL and LTEL
                                // levels below convert Value with decimal.ToSingle.
                                Factory.ParamIdValueList.Add(new ParameterValueSet
                                {
                                    eParam = PARAMETER_ID.RATE_LEVEL,
                                    objValue = Single.Parse(numupRateLevel.Text),
                                    blnFlag = true
                                });
                                break;
                            }

                        case PARAMETER_ID.RATE_TRIGGER:
                            {
                                // True means falling edge, the same meaning ReadRateTrigger and
                                // the catalogue's RateAlarmTrigger use.
                                Factory.ParamIdValueList.Add(new ParameterValueSet()
                                {
                                    eParam = PARAMETER_ID.RATE_TRIGGER,
                                    objValue = radRateFalling.Checked,
                                    //if (true=this.radRateFalling.Checked then declining else rising).
                                    blnFlag = true
                                });
                                break;
                            }

                        case PARAMETER_ID.STEL_ENABLE:
                            {
                                //Send only if the module type is TTWA1.
                                if (MODULE_TYPE_TTWA1 == (int)Factory.CurrentModuleType)
                                {
                                    // STEL, LTEL, shift-start and STEL interval IDs are dropped
                                    // for any module type other than TTWA1, even if recorded, so a
                                    // TTWA2 receives only Rate settings.
                                    Factory.ParamIdValueList.Add(new ParameterValueSet
                                    {
                                        eParam = PARAMETER_ID.STEL_ENABLE,
                                        objValue = chkSTELEnabled.Checked,
                                        blnFlag = true
                                    });
                                }
                                break;
                            }

                        case PARAMETER_ID.STEL_LATCH:
                            {
                                if (MODULE_TYPE_TTWA1 == (int)Factory.CurrentModuleType)
                                {
                                    Factory.ParamIdValueList.Add(new ParameterValueSet
                                    {
                                        eParam = PARAMETER_ID.STEL_LATCH,
                                        objValue = chkSTELLatch.Checked,
                                        blnFlag = true
                                    });
                                }
                                break;
                            }

                        case PARAMETER_ID.STEL_LEVEL:
                            {
                                if (MODULE_TYPE_TTWA1 == (int)Factory.CurrentModuleType)
                                {
                                    Factory.ParamIdValueList.Add(new ParameterValueSet
                                    {
                                        eParam = PARAMETER_ID.STEL_LEVEL,
                                        objValue = decimal.ToSingle(numupStelLevel.Value),
                                        blnFlag = true
                                    });
                                }
                                break;
                            }

                        case PARAMETER_ID.LTEL_ENABLE:
                            {
                                if (MODULE_TYPE_TTWA1 == (int)Factory.CurrentModuleType)
                                {
                                    Factory.ParamIdValueList.Add(new ParameterValueSet
                                    {
                                        eParam = PARAMETER_ID.LTEL_ENABLE,
                                        objValue = chkLTELEnabled.Checked,
                                        blnFlag = true
                                    });
                                }
                                break;
                            }

                        case PARAMETER_ID.LTEL_LATCH:
                            {
                                if (MODULE_TYPE_TTWA1 == (int)Factory.CurrentModuleType)
                                {
                                    Factory.ParamIdValueList.Add(new ParameterValueSet
                                    {
                                        eParam = PARAMETER_ID.LTEL_LATCH,
                                        objValue = chkLTELLatch.Checked,
                                        blnFlag = true
                                    });
                                }
                                break;
                            }

                        case PARAMETER_ID.LTEL_LEVEL:
                            {
                                if (MODULE_TYPE_TTWA1 == (int)Factory.CurrentModuleType)
                                {
                                    Factory.ParamIdValueList.Add(new ParameterValueSet
                                    {
                                        eParam = PARAMETER_ID.LTEL_LEVEL,
                                        objValue = decimal.ToSingle(numupLtelLevel.Value),
                                        blnFlag = true
                                    });
                                }
                                break;
                            }

                        case PARAMETER_ID.START_SHIFT:
                            {
                                if (MODULE_TYPE_TTWA1 == (int)Factory.CurrentModuleType)
                                {
                                    // Only hours and minutes are sent, with seconds fixed at zero:
                                    // a picker showing 6:30 yields TimeSpan 06:30:00.
                                    TimeSpan shiftTime = new TimeSpan(dtShiftTime.Value.Hour, dtShiftTime.Value.Minute, 0);
                                    Factory.ParamIdValueList.Add(new ParameterValueSet
                                    {
                                        eParam = PARAMETER_ID.START_SHIFT,
                                        objValue = shiftTime,
                                        blnFlag = true
                                    });
                                }
                                break;
                            }

                        case PARAMETER_ID.STEL_INTERVAL:
                            {
                                if (MODULE_TYPE_TTWA1 == (int)Factory.CurrentModuleType)
                                {
                                    // The interval is sent as the selected item's text, so it
                                    // depends on a selection being present.
                                    Factory.ParamIdValueList.Add(new ParameterValueSet
                                    {
                                        eParam = PARAMETER_ID.STEL_INTERVAL,
                                        objValue = comboSTELInterval.SelectedItem.ToString(),
                                        blnFlag = true
                                    });
                                }
                                break;
                            }

                        case PARAMETER_ID.RATE_INTERVAL:
                            {
                                // decimal.ToUInt16 truncates toward zero; the box's range of 1 to
                                // 30 always fits in a UInt16.
                                Factory.ParamIdValueList.Add(new ParameterValueSet
                                {
                                    eParam = PARAMETER_ID.RATE_INTERVAL,
                                    objValue = decimal.ToUInt16(numupRateIntervalSet.Value),
                                    blnFlag = true
                                });
                                break;
                            }
                    }
                }
            }
            // The return value is always true, so it does not tell the caller whether anything was
            // queued.
            return true;
        }

        /// <summary>
        /// To assign the Parameters and values to be Read from the Device.
        /// </summary>
        public void ReadQueue()
        {
            // Each response is handed to the reader for its parameter; IDs with no case here are
            // skipped.
            if (null != Factory.ParamIdValueList)
            {
                // Readers set control values. When a value actually changes, that control's change
                // handler fires, and because the tracking list exists by now, values read from the
                // device are also recorded as modified and SendStatusEvent(true) is raised.
                foreach (ParameterValueSet objCurParam in Factory.ParamIdValueList)
                {
                    switch (objCurParam.eParam)
                    {
                        //RESPONSE CODES: Successful reply - 3 or Fail :4
                        case PARAMETER_ID.RATE_ENABLE:
                            {
                                ReadRateEnable(objCurParam);
                                break;
                            }

                        //RESPONSE CODES: Successful reply - 5 or Fail :6
                        case PARAMETER_ID.RATE_LATCH:
                            {
                                ReadRateLatch(objCurParam);
                                break;
                            }

                        // RESPONSE CODES: Successful reply :8
                        case PARAMETER_ID.RATE_LEVEL:
                            {
                                ReadRateLevel(objCurParam);
                                break;
                            }

                        //RESPONSE CODES: Successful reply - 9 or FAIL 11 
                        case PARAMETER_ID.RATE_TRIGGER:
                            {
                                ReadRateTrigger(objCurParam);
                                break;
                            }

                        //RESPONSE CODES: Successful reply - 3 or Fail :4
                        case PARAMETER_ID.STEL_ENABLE:
                            {
                                ReadStelEnable(objCurParam);
                                break;
                            }

                        // for Response  :5 or FAIL :6
                        case PARAMETER_ID.STEL_LATCH:
                            {
                                ReadStelLatch(objCurParam);
                                break;
                            }

                        // for Response  :8
                        case PARAMETER_ID.STEL_LEVEL:
                            {
                                ReadStelLevel(objCurParam);
                                break;
                            }

                        // for Response  :3 or FAIL :4
                        case PARAMETER_ID.LTEL_ENABLE:
                            {
                                ReadLtelEnabled(objCurParam);
                                break;
                            }

                        // for Response  :5 or FAIL :6
                        case PARAMETER_ID.LTEL_LATCH:
                            {
                                ReadLtelLatch(objCurParam);
                                break;
                            }

                        //for Response  :8
                        case PARAMETER_ID.LTEL_LEVEL:
                            {
                                ReadLtelLevel(objCurParam);
                                break;
                            }

                        //for Response  :10
                        case PARAMETER_ID.START_SHIFT:
                            {
                                ReadStartofShiftTime(objCurParam);
                                break;
                            }

                        //for Response  :13
                        case PARAMETER_ID.STEL_INTERVAL:
                            {
                                ReadStelInterval(objCurParam);
                                break;
                            }

                        //for Response  :13
                        case PARAMETER_ID.RATE_INTERVAL:
                            {
                                ReadRateInterval(objCurParam);
                                break;
                            }
                    }
                }
            }
            // The queues are cleared after reading so the next exchange starts empty;
            // ParamIdValueList is left as it is.
            Factory.queueRequest.Clear();
            Factory.queueResponse.Clear();
        }

        /// <summary>
        /// Reads the Rate Enable parameter from the queue and assigns it to the control.
        /// </summary>
        /// <param name="objCurParam"></param>
        private void ReadRateEnable(ParameterValueSet objCurParam)
        {
            // ResponseCodeParser reduces the response to a code. The box is checked only for
            // RESULT_TRUE, and any other value unchecks it.
            ParameterValueSet ignore = Factory.ResponseCodeParser(objCurParam,
                (BooleanResponseCodes)ResponseCodes.RESULT_TRUE,
                (BooleanResponseCodes)ResponseCodes.RESULT_FALSE);

            if ((BooleanResponseCodes)ResponseCodes.RESULT_TRUE == (BooleanResponseCodes)ignore.objValue)
            {
                // Changing Checked runs chkRateEnabled_CheckedChanged, which enables or disables
                // the dependent Rate inputs to match the device.
                chkRateEnabled.Checked = true;
            }
            else
            {
                chkRateEnabled.Checked = false;
            }
        }

        /// <summary>
        /// Reads the Rate Latched parameter from the queue and assigns it to the control.
        /// </summary>
        /// <param name="objCurParam"></param>
        private void ReadRateLatch(ParameterValueSet objCurParam)
        {
            // Latch uses its own pair of codes; only GET_RATE_LATCH_TRUE checks the box.
            ParameterValueSet objParamRead = Factory.ResponseCodeParser(objCurParam,
                (BooleanResponseCodes)ResponseCodes.GET_RATE_LATCH_TRUE,
                (BooleanResponseCodes)ResponseCodes.GET_RATE_LATCH_FALSE);

            if ((BooleanResponseCodes)ResponseCodes.GET_RATE_LATCH_TRUE == (BooleanResponseCodes)objParamRead.objValue)
            {
                chkRateLatch.Checked = true;
            }
            else
            {
                chkRateLatch.Checked = false;
            }
        }

        /// <summary>
        /// Reads the Rate Level parameter from the queue and assigns it to the control.
        /// </summary>
        /// <param name="objCurParam"></param>
        private void ReadRateLevel(ParameterValueSet objCurParam)
        {
            // The conversion sits before the try, so a response value that Convert.ToDecimal
            // cannot handle leaves this method as an exception instead of being logged.
            decimal rateLimitValue = Convert.ToDecimal(objCurParam.objValue);
            try
            {
                // Outside extended copy-channel mode the device level always wins, after the same
                // bound widening as the catalogue loader. For example, a device level of 120 on a
                // 0 to 100 range raises Maximum to 120.
                if (CONFIG_OPTIONS.COPY_CHANNEL_EXTENDED != Factory.ConfigurationOption)
                {
                    if (this.numupRateLevel.Maximum < rateLimitValue)
                    {
                        this.numupRateLevel.Maximum = rateLimitValue;
                    }
                    if (this.numupRateLevel.Minimum > rateLimitValue)
                    {
                        this.numupRateLevel.Minimum = rateLimitValue;
                    }
                    this.numupRateLevel.Value = rateLimitValue;
                }
                // In extended copy-channel mode the device level is applied only while the range
                // is unchanged; otherwise the default that initScreen derived from the new range
                // is kept.
                if (CONFIG_OPTIONS.COPY_CHANNEL_EXTENDED == Factory.ConfigurationOption)
                {
                    if (!Factory.RangeChanged)
                    {
                        if (this.numupRateLevel.Maximum < rateLimitValue)
                        {
                            this.numupRateLevel.Maximum = rateLimitValue;
                        }
                        if (this.numupRateLevel.Minimum > rateLimitValue)
                        {
                            this.numupRateLevel.Minimum = rateLimitValue;
                        }
                        this.numupRateLevel.Value = rateLimitValue;
                    }
                }
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
            }
        }

        /// <summary>
        /// Reads the Rate Trigger parameter from the queue and assigns it to the control.
        /// </summary>
        /// <param name="objCurParam"></param>
        private void ReadRateTrigger(ParameterValueSet objCurParam)
        {
            // The falling edge is chosen only for GET_FALLING_EDGE_TRUE, and any other result
            // selects rising, so exactly one button ends up checked.
            ParameterValueSet objParamRead = Factory.ResponseCodeParser(objCurParam,
                (BooleanResponseCodes)ResponseCodes.GET_FALLING_EDGE_TRUE,
                (BooleanResponseCodes)ResponseCodes.GET_FALLING_EDGE_FALSE);

            if ((BooleanResponseCodes)ResponseCodes.GET_FALLING_EDGE_TRUE == (BooleanResponseCodes)objParamRead.objValue)
            {
                radRateFalling.Checked = true;
            }
            else
            {
                radRateRising.Checked = true;
            }
        }

        /// <summary>
        /// Reads the STEL Enable parameter from the queue and assigns it to the control.
        /// </summary>
        /// <param name="objCurParam"></param>
        private void ReadStelEnable(ParameterValueSet objCurParam)
        {
            // The same rule as the Rate enable: only RESULT_TRUE checks the box, and the change
            // handler then switches the STEL inputs accordingly.
            ParameterValueSet ignore = Factory.ResponseCodeParser(objCurParam,
                (BooleanResponseCodes)ResponseCodes.RESULT_TRUE,
                (BooleanResponseCodes)ResponseCodes.RESULT_FALSE);

            if ((BooleanResponseCodes)ResponseCodes.RESULT_TRUE == (BooleanResponseCodes)ignore.objValue)
            {
                chkSTELEnabled.Checked = true;
            }
            else
            {
                chkSTELEnabled.Checked = false;
            }

        }

        /// <summary>
        /// Reads the STEL Latch parameter from the queue and assigns it to the control.
        /// </summary>
        /// <param name="objCurParam"></param>
        private void ReadStelLatch(ParameterValueSet objCurParam)
        {
            // Any exception while parsing or setting the STEL latch is logged here and not passed
            // on.
            try
            {
                ParameterValueSet objParamRead = Factory.ResponseCodeParser(objCurParam,
                    (BooleanResponseCodes)ResponseCodes.GET_STEL_LATCH_TRUE,
                    (BooleanResponseCodes)ResponseCodes.GET_STEL_LATCH_FALSE);

                if ((BooleanResponseCodes)ResponseCodes.GET_STEL_LATCH_TRUE == (BooleanResponseCodes)objParamRead.objValue)
                {
                    chkSTELLatch.Checked = true;
                }
                else
                {
                    chkSTELLatch.Checked = false;
                }
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
            }

        }

        /// <summary>
        /// Reads the STEL Level parameter from the queue and assigns it to the control.
        /// </summary>
        /// <param name="objCurParam"></param>
        private void ReadStelLevel(ParameterValueSet objCurParam)
        {

            try
            {
                // Here the conversion is inside the try, so a value that cannot be converted is
                // logged and the box keeps its level.
                decimal stelLimitValue = Convert.ToDecimal(objCurParam.objValue);
                // This follows the same mode rules as ReadRateLevel: widen and assign, except in
                // extended copy-channel mode after a range change.
                if (CONFIG_OPTIONS.COPY_CHANNEL_EXTENDED != Factory.ConfigurationOption)
                {
                    if (this.numupStelLevel.Maximum < stelLimitValue)
                    {
                        this.numupStelLevel.Maximum = stelLimitValue;
                    }
                    if (this.numupStelLevel.Minimum > stelLimitValue)
                    {
                        this.numupStelLevel.Minimum = stelLimitValue;
                    }
                    this.numupStelLevel.Value = stelLimitValue;
                }
                if (CONFIG_OPTIONS.COPY_CHANNEL_EXTENDED == Factory.ConfigurationOption)
                {
                    if (!Factory.RangeChanged)
                    {
                        if (this.numupStelLevel.Maximum < stelLimitValue)
                        {
                            this.numupStelLevel.Maximum = stelLimitValue;
                        }
                        if (this.numupStelLevel.Minimum > stelLimitValue)
                        {
                            this.numupStelLevel.Minimum = stelLimitValue;
                        }
                        this.numupStelLevel.Value = stelLimitValue;
                    }
                }
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
            }
        }

        /// <summary>
        /// Reads the LTEL Enable parameter from the queue and assigns it to the control.
        /// </summary>
        /// <param name="objCurParam"></param>
        private void ReadLtelEnabled(ParameterValueSet objCurParam)
        {
            // The same rule as the other enables: RESULT_TRUE checks the box and anything else
            // unchecks it, which also switches the LTEL inputs and shift time.
            ParameterValueSet ignore = Factory.ResponseCodeParser(objCurParam,
                (BooleanResponseCodes)ResponseCodes.RESULT_TRUE,
                (BooleanResponseCodes)ResponseCodes.RESULT_FALSE);

            if ((BooleanResponseCodes)ResponseCodes.RESULT_TRUE == (BooleanResponseCodes)ignore.objValue)
            {
                chkLTELEnabled.Checked = true;
            }
            else
            {
                chkLTELEnabled.Checked = false;
            }

        }

        /// <summary>
        /// Reads the LTEL Latch parameter from the queue and assigns it to the control.
        /// </summary>
        /// <param name="objCurParam"></param>
        private void ReadLtelLatch(ParameterValueSet objCurParam)
        {
            // Only GET_LTEL_LATCH_TRUE checks the box.
            ParameterValueSet ignore = Factory.ResponseCodeParser(objCurParam,
                (BooleanResponseCodes)ResponseCodes.GET_LTEL_LATCH_TRUE,
                (BooleanResponseCodes)ResponseCodes.GET_LTEL_LATCH_FALSE);

            if ((BooleanResponseCodes)ResponseCodes.GET_LTEL_LATCH_TRUE == (BooleanResponseCodes)ignore.objValue)
            {
                chkLTELLatch.Checked = true;
            }
            else
            {
                chkLTELLatch.Checked = false;
            }
        }

        /// <summary>
        /// Reads the LTEL Level parameter from the queue and assigns it to the control.
        /// </summary>
        /// <param name="objCurParam"></param>
        private void ReadLtelLevel(ParameterValueSet objCurParam)
        {
            try
            {
                // This mirrors ReadStelLevel for the LTEL box, including the logged failure on a
                // value that cannot be converted.
                decimal ltelLimitValue = Convert.ToDecimal(objCurParam.objValue);
                if (CONFIG_OPTIONS.COPY_CHANNEL_EXTENDED != Factory.ConfigurationOption)
                {
                    if (this.numupLtelLevel.Maximum < ltelLimitValue)
                    {
                        this.numupLtelLevel.Maximum = ltelLimitValue;
                    }
                    if (this.numupLtelLevel.Minimum > ltelLimitValue)
                    {
                        this.numupLtelLevel.Minimum = ltelLimitValue;
                    }
                    this.numupLtelLevel.Value = ltelLimitValue;
                }
                if (CONFIG_OPTIONS.COPY_CHANNEL_EXTENDED == Factory.ConfigurationOption)
                {
                    if (!Factory.RangeChanged)
                    {
                        if (this.numupLtelLevel.Maximum < ltelLimitValue)
                        {
                            this.numupLtelLevel.Maximum = ltelLimitValue;
                        }
                        if (this.numupLtelLevel.Minimum > ltelLimitValue)
                        {
                            this.numupLtelLevel.Minimum = ltelLimitValue;
                        }
                        this.numupLtelLevel.Value = ltelLimitValue;
                    }
                }
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
            }
        }

        /// <summary>
        /// Reads the Start of Shift parameter from the queue and assigns it to the control.
        /// </summary>
        /// <param name="objCurParam"></param>
        private void ReadStartofShiftTime(ParameterValueSet objCurParam)
        {
            ShiftTime shiftTime = null;
            // The value may arrive as a TimeSpan or as a ShiftTime. For a TimeSpan only the Hours
            // and Minutes components are used, so 7:45 becomes Hour 7, Minute 45, and whole days
            // are dropped.
            if (objCurParam.objValue is TimeSpan)
            {
                TimeSpan time = (TimeSpan)(objCurParam.objValue);

                shiftTime = new ShiftTime();
                shiftTime.Hour = time.Hours;
                shiftTime.Minute = time.Minutes;
            }
            else
            {
                // Any other type makes this cast throw, and nothing here catches it.
                shiftTime = (ShiftTime)(objCurParam.objValue);
            }

            this.dtShiftTime.Value = shiftTime;
        }

        /// <summary>
        /// Reads the TWA Interval parameter from the queue and assigns it to the control.
        /// </summary>
        /// <param name="objCurParam"></param>
        private void ReadStelInterval(ParameterValueSet objCurParam)
        {
            // Matching compares the value's text with the resource item texts. A value not in the
            // list leaves the current selection, for example the third item that initScreen
            // preset.
            if (this.comboSTELInterval.Items.Contains(objCurParam.objValue.ToString()))
            {
                // Changing the index fires comboSTELInterval_SelectedIndexChanged, which records
                // STEL_INTERVAL and raises SendStatusEvent.
                this.comboSTELInterval.SelectedIndex = this.comboSTELInterval.Items.IndexOf(objCurParam.objValue.ToString());
            }
        }

        /// <summary>
        /// Reads the Rate Interval parameter from the queue and assigns it to the control.
        /// </summary>
        /// <param name="objCurParam"></param>
        private void ReadRateInterval(ParameterValueSet objCurParam)
        {
            try
            {
                // A value outside 1 to 30 makes the setter throw; the error is logged and the box
                // keeps its value.
                this.numupRateIntervalSet.Value = Convert.ToDecimal(objCurParam.objValue);
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
            }
        }

        /// <summary>
        /// SendStatusEvent. Event handling of the Send Status upon start/config updation(Add/Remove/UI
        /// Modification).
        /// Raised with true to enable the Send button.
        /// </summary>
        public event DisableSendEventHandler SendStatusEvent;


        /// <summary>
        /// This is needed for the implementation of the IScreens. This event transfers the execution control
        /// to the next Screen and loads it.
        /// Nothing is done in this Screen.
        /// </summary>
        public event NextScreenEventHandler LoadNextScreenEvent
        {
            // Subscriptions are thrown away and the event is never raised, so this screen never
            // asks to move to another screen.
            add { }
            remove { }
        }

        /// <summary>
        /// This is needed for the implementation of the IScreens. This event transfers the execution control
        /// to the Previous Screen and loads it.
        /// Nothing is done in this Screen.
        /// </summary>
        public event PreviousScreenEventHandler LoadPrevScreenEvent
        {
            // Like LoadNextScreenEvent, this accepts and ignores handlers.
            add { }
            remove { }
        }

        /// <summary>
        /// Assigns the Enble or Disable value for the controls based on the parameter.
        /// </summary>
        /// <param name="blnEnable"></param>
        public void EnableEdit(bool blnEnable)
        {
            // Each enable box always follows blnEnable. An alarm's dependent inputs follow it only
            // while that alarm is checked, so unlocking never enables inputs of an unchecked
            // alarm, and inputs of an unchecked alarm are left as they are.
            UICustomizationandStyling.setControlState(chkLTELEnabled, blnEnable);
            if (chkLTELEnabled.Checked)
            {
                UICustomizationandStyling.setControlState(numupLtelLevel, blnEnable);
                UICustomizationandStyling.setControlState(dtShiftTime, blnEnable);
                UICustomizationandStyling.setControlState(chkLTELLatch, blnEnable);
            }

            UICustomizationandStyling.setControlState(chkSTELEnabled, blnEnable);
            if (chkSTELEnabled.Checked)
            {
                UICustomizationandStyling.setControlState(comboSTELInterval, blnEnable);
                UICustomizationandStyling.setControlState(numupStelLevel, blnEnable);
                UICustomizationandStyling.setControlState(chkSTELLatch, blnEnable);
            }

            UICustomizationandStyling.setControlState(chkRateEnabled, blnEnable);
            if (chkRateEnabled.Checked)
            {
                UICustomizationandStyling.setControlState(numupRateLevel, blnEnable);
                UICustomizationandStyling.setControlState(numupRateIntervalSet, blnEnable);
                UICustomizationandStyling.setControlState(radRateFalling, blnEnable);
                UICustomizationandStyling.setControlState(radRateRising, blnEnable);
                UICustomizationandStyling.setControlState(chkRateLatch, blnEnable);
            }
        }

        /// <summary>
        /// Copy Channel/Retaining the Configuration of the device and the second time Edit input
        /// for the same device,then this function is used.
        /// To read the values from the control and assign them to the List which has to be transferred to the device.
        /// </summary>
        /// <returns></returns>
        public bool SendAllParameters()
        {
            // Unlike FillQueue, this ignores m_lstModifiedValues and queues every parameter,
            // clearing neither the queues nor ParamIdValueList first.
            bool blnAllParamsSent = true;

            try
            {
                // The order is fixed: Rate enable, latch, level and trigger, then the TTWA1-only
                // block, and the Rate interval last.
                Factory.ParamIdValueList.Add(new ParameterValueSet
                {
                    eParam = PARAMETER_ID.RATE_ENABLE,
                    objValue = chkRateEnabled.Checked,
                    blnFlag = true
                });

                Factory.ParamIdValueList.Add(new ParameterValueSet
                {
                    eParam = PARAMETER_ID.RATE_LATCH,
                    objValue = chkRateLatch.Checked,
                    blnFlag = true
                });

                // The level is parsed from the displayed text in the current culture; a value the
                // text cannot express exactly is sent as displayed.
                Factory.ParamIdValueList.Add(new ParameterValueSet
                {
                    eParam = PARAMETER_ID.RATE_LEVEL,
                    objValue = Single.Parse(numupRateLevel.Text),
                    blnFlag = true
                });

                Factory.ParamIdValueList.Add(new ParameterValueSet
                {
                    eParam = PARAMETER_ID.RATE_TRIGGER,
                    objValue = radRateFalling.Checked,
                    blnFlag = true
                });

                // For any module type other than TTWA1 the STEL, LTEL, shift-start and interval
                // entries are left out, just as in FillQueue.
                if (MODULE_TYPE_TTWA1 == (int)Factory.CurrentModuleType)
                {
                    Factory.ParamIdValueList.Add(new ParameterValueSet
                    {
                        eParam = PARAMETER_ID.STEL_ENABLE,
                        objValue = chkSTELEnabled.Checked,
                        blnFlag = true
                    });

                    Factory.ParamIdValueList.Add(new ParameterValueSet
                    {
                        eParam = PARAMETER_ID.STEL_LATCH,
                        objValue = chkSTELLatch.Checked,
                        blnFlag = true
                    });

                    // Here STEL and LTEL levels also come from the displayed text via
                    // Single.Parse, not from Value.
                    Factory.ParamIdValueList.Add(new ParameterValueSet
                    {
                        eParam = PARAMETER_ID.STEL_LEVEL,
                        objValue = Single.Parse(numupStelLevel.Text),
                        blnFlag = true
                    });

                    Factory.ParamIdValueList.Add(new ParameterValueSet
                    {
                        eParam = PARAMETER_ID.LTEL_ENABLE,
                        objValue = chkLTELEnabled.Checked,
                        blnFlag = true
                    });

                    Factory.ParamIdValueList.Add(new ParameterValueSet
                    {
                        eParam = PARAMETER_ID.LTEL_LATCH,
                        objValue = chkLTELLatch.Checked,
                        blnFlag = true
                    });

                    Factory.ParamIdValueList.Add(new ParameterValueSet
                    {
                        eParam = PARAMETER_ID.LTEL_LEVEL,
                        objValue = Single.Parse(numupLtelLevel.Text),
                        blnFlag = true
                    });

                    // Shift time is sent as hours and minutes with zero seconds, the same as in
                    // FillQueue.
                    TimeSpan shiftTime = new TimeSpan(dtShiftTime.Value.Hour, dtShiftTime.Value.Minute, 0);
                    Factory.ParamIdValueList.Add(new ParameterValueSet
                    {
                        eParam = PARAMETER_ID.START_SHIFT,
                        objValue = shiftTime,
                        blnFlag = true
                    });

                    // The interval item's text is parsed to a Single here; text that is not a
                    // number throws and ends the method with false.
                    Factory.ParamIdValueList.Add(new ParameterValueSet()
                    {
                        eParam = PARAMETER_ID.STEL_INTERVAL,
                        objValue = Single.Parse(comboSTELInterval.SelectedItem.ToString()),
                        blnFlag = true
                    });
                }

                Factory.ParamIdValueList.Add(new ParameterValueSet()
                {
                    eParam = PARAMETER_ID.RATE_INTERVAL,
                    objValue = decimal.ToUInt16(numupRateIntervalSet.Value),
                    blnFlag = true
                });
            }
            catch (Exception e)
            {
                // Entries added before the exception stay in ParamIdValueList; only the false
                // return tells the caller that the set is incomplete.
                blnAllParamsSent = false;
                LogUtility.LogError(e);
            }

            return blnAllParamsSent;
        }

        #region Event Handling Programs

        /// <summary>
        /// Fires "SendStatusEvent" on the loading of the Screen(If the config start is Sys setup/Copy channel/Repair channel) 
        /// enabling the Send Button.
        /// </summary>
        /// <param name="sender">Screen Object</param>
        /// <param name="e"></param>
        private void TWAAlarms_Load(object sender, EventArgs e)
        {
            // For system setup, copy channel and repair, the screen becomes sendable as soon as it
            // loads, without any edit. Other modes wait for a change handler. Only handlers
            // attached before Load see this call.
            if (EDIT_TYPE.SYS_SETUP_INPUT == Factory.ConfigurationEditType ||
                CONFIG_OPTIONS.COPY_CHANNEL == Factory.ConfigurationOption ||
                EDIT_TYPE.SYS_SETUP_REPAIR_CHANNEL == Factory.ConfigurationEditType)
            {
                if (null != SendStatusEvent)
                {
                    SendStatusEvent(true);
                }
            }
        }

        /// <summary>
        /// Suppresses typing in the STEL interval combobox.
        /// The value can only be chosen from the list.
        /// </summary>
        /// <param name="sender">screen object</param>
        /// <param name="e">EventArgs</param>
        private void comboSTELInterval_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Marking every key as handled drops typed characters, so the interval can only be one
            // of the list items; selection by mouse still works.
            e.Handled = true;
        }

        /// <summary>
        /// Event handling for the comboSTELInterval. Enables the Send button and marks the STEL interval as modified.
        /// </summary>
        /// <param name="sender">TWAInterval</param>
        /// <param name="e">EventArgs</param>
        private void comboSTELInterval_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This fires for user choices and for the programmatic selections in initScreen and
            // ReadStelInterval. The one in initScreen is not recorded because the list is still
            // null then.
            if (SendStatusEvent != null) { SendStatusEvent(true); }
            if (null != m_lstModifiedValues &&
                !m_lstModifiedValues.Contains(PARAMETER_ID.STEL_INTERVAL))
            {
                m_lstModifiedValues.Add(PARAMETER_ID.STEL_INTERVAL);
            }
        }

        /// <summary>
        /// On key pressing the value is undergone the suppresing tests
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtRateLimit_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Filtering of typed characters is left entirely to
            // KeyPressHandling.NumericValue_KeyPress.
            KeyPressHandling.NumericValue_KeyPress(sender, e);
        }

        /// <summary>
        /// On Changing the focus of the textbox(from the RateLimit textbox)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtRateLimit_Validating(object sender, CancelEventArgs e)
        {
            // Only a TextBox sender is handled; any other sender is ignored.
            TextBox textBox = sender as TextBox;
            if (textBox != null)
            {
                decimal limitVal = new decimal();
                bool result = decimal.TryParse(textBox.Text, out limitVal);
                // On text that does not parse, an error is shown when there is a parent form, and
                // the text saved on Enter is put back.
                if (!result)
                {
                    Form form = ParentForm;
                    if (form != null)
                    {
                        UICustomizationandStyling.FlashMessage(form, Factory.GlobalString.GetI18NString("ERR_INVALID_VALUE"),
                                                              Factory.GlobalString.GetI18NString("ERR_CAPTION"),
                                                              MessageBoxButtons.OK,
                                                              MessageBoxIcon.Hand, form);
                    }

                    textBox.Text = m_strPrev;
                }
                else
                {
                    // Valid text is rewritten with Factory.DecimalPlaces digits through
                    // NumberFormatting, so the display keeps the gas range's precision.
                    textBox.Text = NumberFormatting.GetFormattedNumberString(limitVal, Factory.DecimalPlaces);
                }
            }
        }

        /// <summary>
        /// On Changing the RateLevel textbox value, raises "SendStatusEvent".
        /// </summary>
        /// <param name="sender">RateLevel textbox</param>
        /// <param name="e">EventArgs</param>
        private void numupRateLevel_TextChanged(object sender, EventArgs e)
        {
            // Only a TextBox sender is handled, and its Tag must be a PARAMETER_ID for the record
            // to work.
            TextBox textBox = sender as TextBox;
            if (textBox != null)
            {
                if (null != SendStatusEvent)
                {
                    SendStatusEvent(true);
                }
                if (null != m_lstModifiedValues &&
                    !m_lstModifiedValues.Contains((PARAMETER_ID)textBox.Tag))
                {
                    m_lstModifiedValues.Add((PARAMETER_ID)textBox.Tag);
                }
            }
        }

        /// <summary>
        /// Value changed handling for the level, interval and shift time controls.
        /// Marks the parameter(tag) as modified and raises "SendStatusEvent".
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtStartShift_ValueChanged(object sender, EventArgs e)
        {
            // The designer wires this to all three level boxes, the rate interval box and
            // dtShiftTime, so every numeric and time input is recorded through its Tag.
            Control control = sender as Control;
            if (control != null)
            {
                // The short-circuit skips the Tag cast while the list is null, so value changes
                // during construction are harmless here.
                if (null != m_lstModifiedValues &&
                    !m_lstModifiedValues.Contains((PARAMETER_ID)control.Tag))
                {
                    m_lstModifiedValues.Add((PARAMETER_ID)control.Tag);
                }
                if (SendStatusEvent != null) { SendStatusEvent(true); }
            }
        }

        /// <summary>
        /// Assign previous value when there is a value error.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtLTELLevel_Enter(object sender, EventArgs e)
        {
            // The direct cast requires a TextBox sender. The saved text is what
            // txtRateLimit_Validating restores.
            m_strPrev = ((TextBox)sender).Text;
        }

        /// <summary>
        /// To load the List with the Parameter-ids which will be read from the device.
        /// </summary>
        public void LoadQueueWithParametersToRead()
        {
            // The queues are cleared, then a single READ_PARAMS_IDS entry carrying all thirteen
            // IDs is appended; the same IDs are requested for every module type.
            Factory.queueRequest.Clear();
            Factory.queueResponse.Clear();
            // The raw integer IDs are kept in the order in which they are added below.
            List<int> RateTwaAlarmParametersIdList = new List<int>();
            RateTwaAlarmParametersIdList.Add(34);
            RateTwaAlarmParametersIdList.Add(36);
            RateTwaAlarmParametersIdList.Add(38);
            RateTwaAlarmParametersIdList.Add(35);
            RateTwaAlarmParametersIdList.Add(37);
            RateTwaAlarmParametersIdList.Add(43);
            RateTwaAlarmParametersIdList.Add(45);
            RateTwaAlarmParametersIdList.Add(44);
            RateTwaAlarmParametersIdList.Add(39);
            RateTwaAlarmParametersIdList.Add(41);
            RateTwaAlarmParametersIdList.Add(40);
            RateTwaAlarmParametersIdList.Add(42);
            RateTwaAlarmParametersIdList.Add(46);

            // ParamIdValueList is not cleared, so this request entry goes after any entries it
            // already holds.
            Factory.ParamIdValueList.Add(new ParameterValueSet
            {
                blnFlag = true,
                eParam = PARAMETER_ID.READ_PARAMS_IDS,
                objValue = RateTwaAlarmParametersIdList
            });
        }

        /// <summary>
        ///  Key press handling of the numeric controls. No additional handling is needed here.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numupRateLevel_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Assigns the minimum value to the controls when the textbox is blank on losing focus,
        /// otherwise reports a value beyond the limits.
        /// </summary>
        /// <param name="sender">the control/numericupdown box</param>
        /// <param name="e">EventArgs</param>
        private void NumericUpDownControl_Leave(object sender, EventArgs e)
        {
            // This is the shared Leave handler of all four numeric boxes.
            NumericUpDown NumericUpDownControl = sender as NumericUpDown;
            if (NumericUpDownControl != null)
            {
                // Child control 1 of a NumericUpDown is its text-edit part; empty text there means
                // the user cleared the box.
                if (NumericUpDownControl.Controls[1].Text == string.Empty)
                {
                    Form frm = ParentForm;
                    if (frm != null)
                    {
                        UICustomizationandStyling.FlashMessage(frm,
                            Factory.GlobalString.GetI18NString("MSG_NUMERICDRPDN_BLANK_VALIDATION")
                                , Factory.GlobalString.GetI18NString("ERR_CAPTION"), MessageBoxButtons.OK,
                                MessageBoxIcon.Error, frm);
                    }
                    // Both the text and Value are reset to Minimum. For example, a cleared rate
                    // interval becomes 1, and a cleared level becomes the current lower bound.
                    NumericUpDownControl.Controls[1].Text =
                        NumericUpDownControl.Minimum.ToString();
                    NumericUpDownControl.Value = NumericUpDownControl.Minimum;
                }
                else
                {
                    // Non-empty text is checked by the helper, which reports whether it lay below
                    // Minimum or above Maximum; this handler only shows the matching message.
                    NumericUpDownLimit ExceedResult =
                        UICustomizationandStyling.NumericUpDownControl_LimitHandling(sender, e);

                    if (ExceedResult == NumericUpDownLimit.ExceedMinimum)
                    {
                        Form frm = ParentForm;
                        if (frm != null)
                        {
                            UICustomizationandStyling.FlashMessage(frm,
                                Factory.GlobalString.GetI18NString("MSG_NUMERICDRPDN_LIMIT_MIN_VALIDATION")
                                    , Factory.GlobalString.GetI18NString("ERR_CAPTION"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Error, frm);
                        }
                    }

                    if (ExceedResult == NumericUpDownLimit.ExceedMaximum)
                    {
                        Form frm = ParentForm;
                        if (frm != null)
                        {
                            UICustomizationandStyling.FlashMessage(frm,
                                Factory.GlobalString.GetI18NString("MSG_NUMERICDRPDN_LIMIT_MAX_VALIDATION")
                                    , Factory.GlobalString.GetI18NString("ERR_CAPTION"), MessageBoxButtons.OK,
                                MessageBoxIcon.Error, frm);
                        }
                    }
                }

            }
        }
        #endregion
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposing the container also releases toolTipTwaAlarm, which was created inside it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TWAAlarms));
            Link.Cob.LinkInterfaces.ShiftTime shiftTime1 = new Link.Cob.LinkInterfaces.ShiftTime();
            this.lblLatch = new System.Windows.Forms.Label();
            this.lblLevel = new System.Windows.Forms.Label();
            this.lblEnable = new System.Windows.Forms.Label();
            this.grpLTEL = new System.Windows.Forms.GroupBox();
            this.numupLtelLevel = new System.Windows.Forms.NumericUpDown();
            this.lblUnitLTELInterval = new System.Windows.Forms.Label();
            this.lblUnitLTELLvl = new System.Windows.Forms.Label();
            this.chkLTELEnabled = new System.Windows.Forms.CheckBox();
            this.chkLTELLatch = new System.Windows.Forms.CheckBox();
            this.lblLTELEnabled = new System.Windows.Forms.Label();
            this.chkSTELLatch = new System.Windows.Forms.CheckBox();
            this.chkRateLatch = new System.Windows.Forms.CheckBox();
            this.radRateFalling = new System.Windows.Forms.RadioButton();
            this.radRateRising = new System.Windows.Forms.RadioButton();
            this.grpRate = new System.Windows.Forms.GroupBox();
            this.numupRateLevel = new System.Windows.Forms.NumericUpDown();
            this.lblUnitRateInterval = new System.Windows.Forms.Label();
            this.lblUnitRateLvl = new System.Windows.Forms.Label();
            this.numupRateIntervalSet = new System.Windows.Forms.NumericUpDown();
            this.chkRateEnabled = new System.Windows.Forms.CheckBox();
            this.lblRateEnable = new System.Windows.Forms.Label();
            this.chkSTELEnabled = new System.Windows.Forms.CheckBox();
            this.grpSTEL = new System.Windows.Forms.GroupBox();
            this.numupStelLevel = new System.Windows.Forms.NumericUpDown();
            this.comboSTELInterval = new System.Windows.Forms.ComboBox();
            this.lblUnitSTELInterval = new System.Windows.Forms.Label();
            this.lblUnitSTELLvl = new System.Windows.Forms.Label();
            this.lblSTELEnabled = new System.Windows.Forms.Label();
            this.lblTrigger = new System.Windows.Forms.Label();
            this.grpSTELAlarm = new System.Windows.Forms.GroupBox();
            this.lblInterval = new System.Windows.Forms.Label();
            this.lblSTELLatch = new System.Windows.Forms.Label();
            this.lblSTELLevel = new System.Windows.Forms.Label();
            this.lblSTELEnable = new System.Windows.Forms.Label();
            this.grpLTELAlarm = new System.Windows.Forms.GroupBox();
            this.lblStartShift = new System.Windows.Forms.Label();
            this.lblLTELLatch = new System.Windows.Forms.Label();
            this.lblLTELLevel = new System.Windows.Forms.Label();
            this.lblLTELEnable = new System.Windows.Forms.Label();
            this.grpRateAlarm = new System.Windows.Forms.GroupBox();
            this.lblRateInterval = new System.Windows.Forms.Label();
            this.toolTipTwaAlarm = new System.Windows.Forms.ToolTip(this.components);
            this.dtShiftTime = new LinkConfiguration.PRIVIRIX.NonSafeConfiguration.dtShiftTime();
            this.grpLTEL.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numupLtelLevel)).BeginInit();
            this.grpRate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numupRateLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numupRateIntervalSet)).BeginInit();
            this.grpSTEL.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numupStelLevel)).BeginInit();
            this.grpSTELAlarm.SuspendLayout();
            this.grpLTELAlarm.SuspendLayout();
            this.grpRateAlarm.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblLatch
            // 
            resources.ApplyResources(this.lblLatch, "lblLatch");
            this.lblLatch.Name = "lblLatch";
            // 
            // lblLevel
            // 
            resources.ApplyResources(this.lblLevel, "lblLevel");
            this.lblLevel.Name = "lblLevel";
            // 
            // lblEnable
            // 
            resources.ApplyResources(this.lblEnable, "lblEnable");
            this.lblEnable.Name = "lblEnable";
            // 
            // grpLTEL
            // 
            resources.ApplyResources(this.grpLTEL, "grpLTEL");
            this.grpLTEL.Controls.Add(this.dtShiftTime);
            this.grpLTEL.Controls.Add(this.numupLtelLevel);
            this.grpLTEL.Controls.Add(this.lblUnitLTELInterval);
            this.grpLTEL.Controls.Add(this.lblUnitLTELLvl);
            this.grpLTEL.Controls.Add(this.chkLTELEnabled);
            this.grpLTEL.Controls.Add(this.chkLTELLatch);
            this.grpLTEL.Controls.Add(this.lblLTELEnabled);
            this.grpLTEL.Name = "grpLTEL";
            this.grpLTEL.TabStop = false;
            // 
            // numupLtelLevel
            // 
            resources.ApplyResources(this.numupLtelLevel, "numupLtelLevel");
            this.numupLtelLevel.DecimalPlaces = 1;
            this.numupLtelLevel.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numupLtelLevel.Name = "numupLtelLevel";
            this.numupLtelLevel.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numupLtelLevel.ValueChanged += new System.EventHandler(this.dtStartShift_ValueChanged);
            this.numupLtelLevel.Leave += new System.EventHandler(this.NumericUpDownControl_Leave);
            this.numupLtelLevel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numupRateLevel_KeyPress);
            // 
            // lblUnitLTELInterval
            // 
            resources.ApplyResources(this.lblUnitLTELInterval, "lblUnitLTELInterval");
            this.lblUnitLTELInterval.Name = "lblUnitLTELInterval";
            // 
            // lblUnitLTELLvl
            // 
            resources.ApplyResources(this.lblUnitLTELLvl, "lblUnitLTELLvl");
            this.lblUnitLTELLvl.Name = "lblUnitLTELLvl";
            // 
            // chkLTELEnabled
            // 
            resources.ApplyResources(this.chkLTELEnabled, "chkLTELEnabled");
            this.chkLTELEnabled.Name = "chkLTELEnabled";
            this.chkLTELEnabled.UseVisualStyleBackColor = true;
            this.chkLTELEnabled.CheckedChanged += new System.EventHandler(this.chkRateEnabled_CheckedChanged);
            // 
            // chkLTELLatch
            // 
            resources.ApplyResources(this.chkLTELLatch, "chkLTELLatch");
            this.chkLTELLatch.Checked = true;
            this.chkLTELLatch.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLTELLatch.Name = "chkLTELLatch";
            this.chkLTELLatch.UseVisualStyleBackColor = true;
            this.chkLTELLatch.CheckedChanged += new System.EventHandler(this.chkRateEnabled_CheckedChanged);
            // 
            // lblLTELEnabled
            // 
            resources.ApplyResources(this.lblLTELEnabled, "lblLTELEnabled");
            this.lblLTELEnabled.Name = "lblLTELEnabled";
            // 
            // chkSTELLatch
            // 
            resources.ApplyResources(this.chkSTELLatch, "chkSTELLatch");
            this.chkSTELLatch.Checked = true;
            this.chkSTELLatch.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSTELLatch.Name = "chkSTELLatch";
            this.chkSTELLatch.UseVisualStyleBackColor = true;
            this.chkSTELLatch.CheckedChanged += new System.EventHandler(this.chkRateEnabled_CheckedChanged);
            // 
            // chkRateLatch
            // 
            resources.ApplyResources(this.chkRateLatch, "chkRateLatch");
            this.chkRateLatch.Checked = true;
            this.chkRateLatch.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkRateLatch.Name = "chkRateLatch";
            this.chkRateLatch.UseVisualStyleBackColor = true;
            this.chkRateLatch.CheckedChanged += new System.EventHandler(this.chkRateEnabled_CheckedChanged);
            // 
            // radRateFalling
            // 
            resources.ApplyResources(this.radRateFalling, "radRateFalling");
            this.radRateFalling.Name = "radRateFalling";
            this.radRateFalling.UseVisualStyleBackColor = true;
            // 
            // radRateRising
            // 
            resources.ApplyResources(this.radRateRising, "radRateRising");
            this.radRateRising.Checked = true;
            this.radRateRising.Name = "radRateRising";
            this.radRateRising.TabStop = true;
            this.radRateRising.UseVisualStyleBackColor = true;
            this.radRateRising.CheckedChanged += new System.EventHandler(this.radRateRising_CheckedChanged);
            // 
            // grpRate
            // 
            resources.ApplyResources(this.grpRate, "grpRate");
            this.grpRate.Controls.Add(this.numupRateLevel);
            this.grpRate.Controls.Add(this.lblUnitRateInterval);
            this.grpRate.Controls.Add(this.lblUnitRateLvl);
            this.grpRate.Controls.Add(this.numupRateIntervalSet);
            this.grpRate.Controls.Add(this.radRateFalling);
            this.grpRate.Controls.Add(this.radRateRising);
            this.grpRate.Controls.Add(this.chkRateLatch);
            this.grpRate.Controls.Add(this.chkRateEnabled);
            this.grpRate.Controls.Add(this.lblRateEnable);
            this.grpRate.Name = "grpRate";
            this.grpRate.TabStop = false;
            // 
            // numupRateLevel
            // 
            resources.ApplyResources(this.numupRateLevel, "numupRateLevel");
            this.numupRateLevel.DecimalPlaces = 1;
            this.numupRateLevel.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numupRateLevel.Name = "numupRateLevel";
            this.numupRateLevel.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numupRateLevel.ValueChanged += new System.EventHandler(this.dtStartShift_ValueChanged);
            this.numupRateLevel.Leave += new System.EventHandler(this.NumericUpDownControl_Leave);
            this.numupRateLevel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numupRateLevel_KeyPress);
            // 
            // lblUnitRateInterval
            // 
            resources.ApplyResources(this.lblUnitRateInterval, "lblUnitRateInterval");
            this.lblUnitRateInterval.Name = "lblUnitRateInterval";
            // 
            // lblUnitRateLvl
            // 
            resources.ApplyResources(this.lblUnitRateLvl, "lblUnitRateLvl");
            this.lblUnitRateLvl.Name = "lblUnitRateLvl";
            // 
            // numupRateIntervalSet
            // 
            resources.ApplyResources(this.numupRateIntervalSet, "numupRateIntervalSet");
            this.numupRateIntervalSet.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numupRateIntervalSet.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numupRateIntervalSet.Name = "numupRateIntervalSet";
            this.numupRateIntervalSet.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numupRateIntervalSet.ValueChanged += new System.EventHandler(this.dtStartShift_ValueChanged);
            this.numupRateIntervalSet.Leave += new System.EventHandler(this.NumericUpDownControl_Leave);
            this.numupRateIntervalSet.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numupRateLevel_KeyPress);
            // 
            // chkRateEnabled
            // 
            resources.ApplyResources(this.chkRateEnabled, "chkRateEnabled");
            this.chkRateEnabled.Name = "chkRateEnabled";
            this.chkRateEnabled.UseVisualStyleBackColor = true;
            this.chkRateEnabled.CheckedChanged += new System.EventHandler(this.chkRateEnabled_CheckedChanged);
            // 
            // lblRateEnable
            // 
            resources.ApplyResources(this.lblRateEnable, "lblRateEnable");
            this.lblRateEnable.Name = "lblRateEnable";
            // 
            // chkSTELEnabled
            // 
            resources.ApplyResources(this.chkSTELEnabled, "chkSTELEnabled");
            this.chkSTELEnabled.Name = "chkSTELEnabled";
            this.chkSTELEnabled.UseVisualStyleBackColor = true;
            this.chkSTELEnabled.CheckedChanged += new System.EventHandler(this.chkRateEnabled_CheckedChanged);
            // 
            // grpSTEL
            // 
            resources.ApplyResources(this.grpSTEL, "grpSTEL");
            this.grpSTEL.Controls.Add(this.numupStelLevel);
            this.grpSTEL.Controls.Add(this.comboSTELInterval);
            this.grpSTEL.Controls.Add(this.lblUnitSTELInterval);
            this.grpSTEL.Controls.Add(this.lblUnitSTELLvl);
            this.grpSTEL.Controls.Add(this.chkSTELLatch);
            this.grpSTEL.Controls.Add(this.chkSTELEnabled);
            this.grpSTEL.Controls.Add(this.lblSTELEnabled);
            this.grpSTEL.Name = "grpSTEL";
            this.grpSTEL.TabStop = false;
            // 
            // numupStelLevel
            // 
            resources.ApplyResources(this.numupStelLevel, "numupStelLevel");
            this.numupStelLevel.DecimalPlaces = 1;
            this.numupStelLevel.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numupStelLevel.Name = "numupStelLevel";
            this.numupStelLevel.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numupStelLevel.ValueChanged += new System.EventHandler(this.dtStartShift_ValueChanged);
            this.numupStelLevel.Leave += new System.EventHandler(this.NumericUpDownControl_Leave);
            this.numupStelLevel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numupRateLevel_KeyPress);
            // 
            // comboSTELInterval
            // 
            resources.ApplyResources(this.comboSTELInterval, "comboSTELInterval");
            this.comboSTELInterval.FormattingEnabled = true;
            this.comboSTELInterval.Items.AddRange(new object[] {
            resources.GetString("comboSTELInterval.Items"),
            resources.GetString("comboSTELInterval.Items1"),
            resources.GetString("comboSTELInterval.Items2"),
            resources.GetString("comboSTELInterval.Items3"),
            resources.GetString("comboSTELInterval.Items4"),
            resources.GetString("comboSTELInterval.Items5"),
            resources.GetString("comboSTELInterval.Items6")});
            this.comboSTELInterval.Name = "comboSTELInterval";
            this.comboSTELInterval.SelectedIndexChanged += new System.EventHandler(this.comboSTELInterval_SelectedIndexChanged);
            this.comboSTELInterval.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboSTELInterval_KeyPress);
            // 
            // lblUnitSTELInterval
            // 
            resources.ApplyResources(this.lblUnitSTELInterval, "lblUnitSTELInterval");
            this.lblUnitSTELInterval.Name = "lblUnitSTELInterval";
            // 
            // lblUnitSTELLvl
            // 
            resources.ApplyResources(this.lblUnitSTELLvl, "lblUnitSTELLvl");
            this.lblUnitSTELLvl.Name = "lblUnitSTELLvl";
            // 
            // lblSTELEnabled
            // 
            resources.ApplyResources(this.lblSTELEnabled, "lblSTELEnabled");
            this.lblSTELEnabled.Name = "lblSTELEnabled";
            // 
            // lblTrigger
            // 
            resources.ApplyResources(this.lblTrigger, "lblTrigger");
            this.lblTrigger.Name = "lblTrigger";
            // 
            // grpSTELAlarm
            // 
            resources.ApplyResources(this.grpSTELAlarm, "grpSTELAlarm");
            this.grpSTELAlarm.Controls.Add(this.lblInterval);
            this.grpSTELAlarm.Controls.Add(this.lblSTELLatch);
            this.grpSTELAlarm.Controls.Add(this.grpSTEL);
            this.grpSTELAlarm.Controls.Add(this.lblSTELLevel);
            this.grpSTELAlarm.Controls.Add(this.lblSTELEnable);
            this.grpSTELAlarm.Name = "grpSTELAlarm";
            this.grpSTELAlarm.TabStop = false;
            // 
            // lblInterval
            // 
            resources.ApplyResources(this.lblInterval, "lblInterval");
            this.lblInterval.Name = "lblInterval";
            // 
            // lblSTELLatch
            // 
            resources.ApplyResources(this.lblSTELLatch, "lblSTELLatch");
            this.lblSTELLatch.Name = "lblSTELLatch";
            // 
            // lblSTELLevel
            // 
            resources.ApplyResources(this.lblSTELLevel, "lblSTELLevel");
            this.lblSTELLevel.Name = "lblSTELLevel";
            // 
            // lblSTELEnable
            // 
            resources.ApplyResources(this.lblSTELEnable, "lblSTELEnable");
            this.lblSTELEnable.Name = "lblSTELEnable";
            // 
            // grpLTELAlarm
            // 
            resources.ApplyResources(this.grpLTELAlarm, "grpLTELAlarm");
            this.grpLTELAlarm.Controls.Add(this.lblStartShift);
            this.grpLTELAlarm.Controls.Add(this.lblLTELLatch);
            this.grpLTELAlarm.Controls.Add(this.lblLTELLevel);
            this.grpLTELAlarm.Controls.Add(this.lblLTELEnable);
            this.grpLTELAlarm.Controls.Add(this.grpLTEL);
            this.grpLTELAlarm.Name = "grpLTELAlarm";
            this.grpLTELAlarm.TabStop = false;
            // 
            // lblStartShift
            // 
            resources.ApplyResources(this.lblStartShift, "lblStartShift");
            this.lblStartShift.Name = "lblStartShift";
            // 
            // lblLTELLatch
            // 
            resources.ApplyResources(this.lblLTELLatch, "lblLTELLatch");
            this.lblLTELLatch.Name = "lblLTELLatch";
            // 
            // lblLTELLevel
            // 
            resources.ApplyResources(this.lblLTELLevel, "lblLTELLevel");
            this.lblLTELLevel.Name = "lblLTELLevel";
            // 
            // lblLTELEnable
            // 
            resources.ApplyResources(this.lblLTELEnable, "lblLTELEnable");
            this.lblLTELEnable.Name = "lblLTELEnable";
            // 
            // grpRateAlarm
            // 
            resources.ApplyResources(this.grpRateAlarm, "grpRateAlarm");
            this.grpRateAlarm.Controls.Add(this.lblTrigger);
            this.grpRateAlarm.Controls.Add(this.lblRateInterval);
            this.grpRateAlarm.Controls.Add(this.lblLatch);
            this.grpRateAlarm.Controls.Add(this.lblLevel);
            this.grpRateAlarm.Controls.Add(this.lblEnable);
            this.grpRateAlarm.Controls.Add(this.grpRate);
            this.grpRateAlarm.Name = "grpRateAlarm";
            this.grpRateAlarm.TabStop = false;
            // 
            // lblRateInterval
            // 
            resources.ApplyResources(this.lblRateInterval, "lblRateInterval");
            this.lblRateInterval.Name = "lblRateInterval";
            // 
            // dtShiftTime
            // 
            resources.ApplyResources(this.dtShiftTime, "dtShiftTime");
            this.dtShiftTime.BackColor = System.Drawing.Color.White;
            this.dtShiftTime.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtShiftTime.HourMaximum = 0;
            this.dtShiftTime.HourMinimum = 0;
            this.dtShiftTime.MinuteMaximum = 0;
            this.dtShiftTime.MinuteMinimum = 0;
            this.dtShiftTime.Name = "dtShiftTime";
            shiftTime1.Hour = 0;
            shiftTime1.Minute = 0;
            this.dtShiftTime.Value = shiftTime1;
            this.dtShiftTime.ValueChanged += new System.EventHandler(this.dtStartShift_ValueChanged);
            // 
            // TWAAlarms
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.grpRateAlarm);
            this.Controls.Add(this.grpLTELAlarm);
            this.Controls.Add(this.grpSTELAlarm);
            this.Name = "TWAAlarms";
            this.Load += new System.EventHandler(this.TWAAlarms_Load);
            this.grpLTEL.ResumeLayout(false);
            this.grpLTEL.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numupLtelLevel)).EndInit();
            this.grpRate.ResumeLayout(false);
            this.grpRate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numupRateLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numupRateIntervalSet)).EndInit();
            this.grpSTEL.ResumeLayout(false);
            this.grpSTEL.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numupStelLevel)).EndInit();
            this.grpSTELAlarm.ResumeLayout(false);
            this.grpLTELAlarm.ResumeLayout(false);
            this.grpRateAlarm.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblLatch;
        private System.Windows.Forms.Label lblLevel;
        private System.Windows.Forms.Label lblEnable;
        /// <summary>
        /// The inner group that holds the LTEL inputs sits inside grpLTELAlarm, so hiding the outer
        /// group hides it as well.
        /// </summary>
        private System.Windows.Forms.GroupBox grpLTEL;
        private System.Windows.Forms.CheckBox chkLTELLatch;
        private System.Windows.Forms.CheckBox chkSTELLatch;
        private System.Windows.Forms.CheckBox chkRateLatch;
        private System.Windows.Forms.Label lblLTELEnabled;
        /// <summary>
        /// This button has no Tag or handler of its own; its state is read through
        /// radRateFalling.Checked, and its changes reach radRateRising_CheckedChanged.
        /// </summary>
        private System.Windows.Forms.RadioButton radRateFalling;
        /// <summary>
        /// Checked by default in both the designer and initScreen, so rising is the trigger until
        /// catalogue or device data says otherwise.
        /// </summary>
        private System.Windows.Forms.RadioButton radRateRising;
        private System.Windows.Forms.GroupBox grpRate;
        private System.Windows.Forms.CheckBox chkLTELEnabled;
        private System.Windows.Forms.CheckBox chkSTELEnabled;
        private System.Windows.Forms.CheckBox chkRateEnabled;
        private System.Windows.Forms.Label lblRateEnable;
        private System.Windows.Forms.GroupBox grpSTEL;
        private System.Windows.Forms.Label lblSTELEnabled;
        private System.Windows.Forms.Label lblTrigger;
        /// <summary>
        /// initScreen hides this outer STEL group for TTWA2.
        /// </summary>
        private System.Windows.Forms.GroupBox grpSTELAlarm;
        private System.Windows.Forms.Label lblInterval;
        private System.Windows.Forms.Label lblSTELLatch;
        private System.Windows.Forms.Label lblSTELLevel;
        private System.Windows.Forms.Label lblSTELEnable;
        /// <summary>
        /// initScreen hides this outer LTEL group for TTWA2.
        /// </summary>
        private System.Windows.Forms.GroupBox grpLTELAlarm;
        private System.Windows.Forms.Label lblStartShift;
        private System.Windows.Forms.Label lblLTELLatch;
        private System.Windows.Forms.Label lblLTELLevel;
        private System.Windows.Forms.Label lblLTELEnable;
        /// <summary>
        /// initScreen moves this outer Rate group to a fixed location for TTWA2.
        /// </summary>
        private System.Windows.Forms.GroupBox grpRateAlarm;
        /// <summary>
        /// The designer limits this box to whole numbers from 1 to 30. Unlike the level boxes, no
        /// code here widens that range, so the catalogue and device readers reject values outside
        /// it.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numupRateIntervalSet;
        private System.Windows.Forms.Label lblRateInterval;
        private System.Windows.Forms.Label lblUnitLTELLvl;
        private System.Windows.Forms.Label lblUnitRateLvl;
        private System.Windows.Forms.Label lblUnitSTELLvl;
        private System.Windows.Forms.Label lblUnitSTELInterval;
        private System.Windows.Forms.Label lblUnitLTELInterval;
        private System.Windows.Forms.Label lblUnitRateInterval;
        /// <summary>
        /// Holds seven resource items; the selected item's text is what FillQueue sends and what
        /// ReadStelInterval matches against.
        /// </summary>
        private System.Windows.Forms.ComboBox comboSTELInterval;
        /// <summary>
        /// The designer's decimal places, increment and bounds on this box are replaced by
        /// AssignDecimalIncrement during construction.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numupLtelLevel;
        private System.Windows.Forms.NumericUpDown numupStelLevel;
        private System.Windows.Forms.NumericUpDown numupRateLevel;
        /// <summary>
        /// The tooltip is created in the components container, so Dispose releases it.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTipTwaAlarm;
        /// <summary>
        /// A custom hour and minute picker whose Value is a ShiftTime; initScreen sets its limits
        /// before assigning the 06:00 default.
        /// </summary>
        private LinkConfiguration.PRIVIRIX.NonSafeConfiguration.dtShiftTime dtShiftTime;

        #endregion
    }
}
