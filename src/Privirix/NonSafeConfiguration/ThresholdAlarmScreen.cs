/*
 * Shows and edits three threshold alarms and one shared hysteresis value, tying each control to a
 * PARAMETER_ID through its Tag. Construction takes units, decimals, limits and default levels from
 * the static Factory state, and can override them from the sensor catalogue XML. User edits reach
 * shared handlers that record the changed ids in m_lstModifiedValues and raise
 * SendStatusEvent(true). FillQueue turns the recorded ids into entries in
 * Factory.ParamIdValueList, and SendAllParameters does the same for every setting.
 * LoadQueueWithParametersToRead queues one read request, and ReadQueue applies the returned list
 * in order: the range and decimal entries are requested ahead of the alarm entries, so limits are
 * in place before levels are checked.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.XPath;
using Link.Cob.LinkInterfaces;

namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    /// <summary>
    /// Control To Handle Threshold Alarm Screen In Configuration
    /// </summary>
    public partial class ThresholdAlarmScreen : UserControl, IScreens
    {

        #region Global Declarations

        /// <summary>
        /// Ids of the settings changed since construction, each held once, in the order first
        /// changed; FillQueue sends only these. The list stays null until the end of the
        /// constructor and every handler checks for null, so changes made while the screen sets
        /// itself up are not recorded. Nothing in this class clears it, so an id stays recorded
        /// after FillQueue has run, and a later call sends it again with the then-current value.
        /// </summary>
        private List<PARAMETER_ID> m_lstModifiedValues;        

        #region Events
        
        //Send Event
        public event DisableSendEventHandler SendStatusEvent;

        //Next Screen Event
        public event NextScreenEventHandler LoadNextScreenEvent
        {
            // The accessors store no handler, so subscribing has no effect and this event never
            // reaches a subscriber from this screen.
            add { }
            remove { }
        }

        //Prev Screen Event
        public event PreviousScreenEventHandler LoadPrevScreenEvent
        {
            // Subscribers are dropped here as well, so this event never reaches a handler.
            add { }
            remove { }
        }
        #endregion

        #endregion

        #region Methods

        /// <summary>
        /// Thresholdalarm Screen Constructor
        /// </summary>
        public ThresholdAlarmScreen()
        {
            // Must run first: it creates the controls and wires the ValueChanged, CheckedChanged
            // and Leave handlers that initAlarmScreen then fires as it sets values.
            InitializeComponent();
            // Runs while m_lstModifiedValues is still null, so its value and check changes fire
            // the handlers without being recorded as modifications, and SendStatusEvent has no
            // subscriber yet either.
            initAlarmScreen();
            // Creating the list only now starts tracking; from here on each handler call adds its
            // control's id.
            m_lstModifiedValues = new List<PARAMETER_ID>();
        }

        /// <summary>
        /// Initialise Alarm Screen
        /// </summary>
        public void initAlarmScreen()
        {            
            // Tags must be set before any value change below, because the shared handlers unbox
            // Tag into PARAMETER_ID and would throw on a missing Tag. Both radio buttons of an
            // alarm carry the same trigger id, since together they edit one setting.
            chkA1Enabled.Tag = PARAMETER_ID.ALARM1_ENABLE;
            chkA1Latch.Tag = PARAMETER_ID.ALARM1_LATCH;
            numupA1Level.Tag = PARAMETER_ID.ALARM1_LEVEL;
            radA1Falling.Tag = PARAMETER_ID.ALARM1_TRIGGER;
            radA1Rising.Tag = PARAMETER_ID.ALARM1_TRIGGER;

            chkA2Enabled.Tag = PARAMETER_ID.ALARM2_ENABLE;
            chkA2Latch.Tag = PARAMETER_ID.ALARM2_LATCH;
            numupA2Level.Tag = PARAMETER_ID.ALARM2_LEVEL;
            radA2Falling.Tag = PARAMETER_ID.ALARM2_TRIGGER;
            radA2Rising.Tag = PARAMETER_ID.ALARM2_TRIGGER;

            chkA3Enabled.Tag = PARAMETER_ID.ALARM3_ENABLE;
            chkA3Latch.Tag = PARAMETER_ID.ALARM3_LATCH;
            numupA3Level.Tag = PARAMETER_ID.ALARM3_LEVEL;
            radA3Falling.Tag = PARAMETER_ID.ALARM3_TRIGGER;
            radA3Rising.Tag = PARAMETER_ID.ALARM3_TRIGGER;

            // Hysteresis is a single value for all three alarms, with its own id.
            numupHysteresis.Tag = PARAMETER_ID.ALARM_HYSTERISIS;
                                    
            AssignUnits();
            // Must precede AssignDecPlaces, which copies Factory.DecimalIncrement into each box's
            // Increment.
            AssignDecimalIncrement();
            AssignDecPlaces();
            // Limits go in before the default levels because assigning a NumericUpDown Value
            // outside Minimum to Maximum throws ArgumentOutOfRangeException; the 20, 50 and 75
            // percent levels computed next lie between the range ends.
            AssignLimits();

            //Update alarm values to some value within the range
            AssignDefaultLevelBasedonRange();

            // Only the extended sensor catalogue option takes per-sensor defaults from
            // SensorCatalogue.xml; in every other mode the range-based levels just set stay.
            if (CONFIG_OPTIONS.SENSOR_CATALOGUE_EXTENDED == Factory.ConfigurationOption)
            {
                // Runs after the range-based defaults, so catalogue values that pass their checks
                // replace them.
                AssignDefaultsBasedOnSenor();

                // After a range change the catalogue levels are overwritten again by range-based
                // ones, while the triggers and the Alarm 3 enable taken from the catalogue stay as
                // loaded.
                if (Factory.RangeChanged)
                {
                    AssignDefaultLevelBasedonRange();
                }
            }

            // Each tooltip joins the range text, the formatted minimum, the 'to' text, the
            // formatted maximum and Factory.Units, using the limits AssignLimits set above. They
            // are built only here, so limit changes made later by ReadQueue leave the tooltip text
            // as it was at construction.
            string lvlTooltipA1, lvlTooltipA2, lvlTooltipA3,lvlTooltipHyst;
            lvlTooltipA1 = Factory.GlobalString.GetI18NString("TOOL_TIP_RANGE") +
                            NumberFormatting.GetFormattedNumberString(numupA1Level.Minimum,Factory.DecimalPlaces) + 
                            " " + Factory.GlobalString.GetI18NString("TOOL_TIP_TO") + " " +
                            NumberFormatting.GetFormattedNumberString(numupA1Level.Maximum,Factory.DecimalPlaces) + " " + Factory.Units;

            lvlTooltipA2 = Factory.GlobalString.GetI18NString("TOOL_TIP_RANGE") +
                            NumberFormatting.GetFormattedNumberString(numupA2Level.Minimum,Factory.DecimalPlaces) + 
                            " " + Factory.GlobalString.GetI18NString("TOOL_TIP_TO") + " " +
                            NumberFormatting.GetFormattedNumberString(numupA2Level.Maximum,Factory.DecimalPlaces) + " " + Factory.Units;

            lvlTooltipA3 = Factory.GlobalString.GetI18NString("TOOL_TIP_RANGE") +
                            NumberFormatting.GetFormattedNumberString(numupA3Level.Minimum,Factory.DecimalPlaces) + 
                            " " + Factory.GlobalString.GetI18NString("TOOL_TIP_TO") + " " +
                            NumberFormatting.GetFormattedNumberString(numupA3Level.Maximum,Factory.DecimalPlaces) + " " + Factory.Units;

            // Same pattern for hysteresis, so its tooltip runs from 0 up to the span times
            // Factory.tenPercent.
            lvlTooltipHyst = Factory.GlobalString.GetI18NString("TOOL_TIP_RANGE") +
                            NumberFormatting.GetFormattedNumberString(numupHysteresis.Minimum,Factory.DecimalPlaces) +
                            " " + Factory.GlobalString.GetI18NString("TOOL_TIP_TO") + " " +
                            NumberFormatting.GetFormattedNumberString(numupHysteresis.Maximum,Factory.DecimalPlaces) + " " + Factory.Units;
            
            // All four tooltips share the one ToolTip the designer created inside the components
            // container, which Dispose releases.
            tooltipThresholdAlarm.SetToolTip(numupA1Level, lvlTooltipA1);
            tooltipThresholdAlarm.SetToolTip(numupA2Level, lvlTooltipA2);
            tooltipThresholdAlarm.SetToolTip(numupA3Level, lvlTooltipA3);
            tooltipThresholdAlarm.SetToolTip(numupHysteresis, lvlTooltipHyst);

            //Handling of NumericUpDown Control Validation Null Empty Blank & Limit
            UICustomizationandStyling.AddTextChangedHandlerToNumericUpDownControl(numupA1Level);
            UICustomizationandStyling.AddTextChangedHandlerToNumericUpDownControl(numupA2Level);
            UICustomizationandStyling.AddTextChangedHandlerToNumericUpDownControl(numupA3Level);
            UICustomizationandStyling.AddTextChangedHandlerToNumericUpDownControl(numupHysteresis);
        }

        /// <summary>
        /// Assign Decimal Places To Numeric Values
        /// </summary>
        private void AssignDecPlaces()
        {
            // All four boxes share one precision and step, replacing the designer's fixed
            // settings, so the levels and hysteresis always show the same number of decimals.
            numupA1Level.DecimalPlaces = Factory.DecimalPlaces;
            numupA1Level.Increment = Factory.DecimalIncrement;

            numupA2Level.DecimalPlaces = Factory.DecimalPlaces;
            numupA2Level.Increment = Factory.DecimalIncrement;

            numupA3Level.DecimalPlaces = Factory.DecimalPlaces;
            numupA3Level.Increment = Factory.DecimalIncrement;

            numupHysteresis.DecimalPlaces = Factory.DecimalPlaces;
            numupHysteresis.Increment = Factory.DecimalIncrement;
        }
        
        /// <summary>
        /// Assign Units To The Control
        /// </summary>
        private void AssignUnits()
        {
            // ReadQueue calls this again after every GAS_UNIT entry, even when Factory.Units was
            // left unchanged.
            lblUnitHystLvl.Text = Factory.Units;
            lblUnitsA1Lvl.Text = Factory.Units;
            lblUnitsA2Lvl.Text = Factory.Units;
            lblUnitsA3Lvl.Text = Factory.Units;
        }

        /// <summary>
        /// Assign Default Level Based On Range
        /// </summary>
        private void AssignDefaultLevelBasedonRange()
        {
            // Levels sit at fixed fractions of the gas range measured from its minimum: with a
            // range of 10 to 110 the span is 100, so Alarm 1 is 10 + 20 = 30, Alarm 2 is 60 and
            // Alarm 3 is 85. Hysteresis is a width, not a position, so it is 2 percent of the span
            // with no minimum added: 2 here.
            try
            {                
                decimal decAlarm1;
                decAlarm1 = (Factory.GasRangeMaximum - Factory.GasRangeMininimum) * (decimal)0.20;
                decAlarm1 = Factory.GasRangeMininimum + decAlarm1;
                numupA1Level.Value = decAlarm1;

                decimal decAlarm2;
                decAlarm2 = (Factory.GasRangeMaximum - Factory.GasRangeMininimum) * (decimal)0.50;
                decAlarm2 = Factory.GasRangeMininimum + decAlarm2;
                numupA2Level.Value = decAlarm2;

                decimal decAlarm3;
                decAlarm3 = (Factory.GasRangeMaximum - Factory.GasRangeMininimum) * (decimal)0.750;
                decAlarm3 = Factory.GasRangeMininimum + decAlarm3;
                numupA3Level.Value = decAlarm3;

                decimal decHyst;
                decHyst = (Factory.GasRangeMaximum - Factory.GasRangeMininimum) * (decimal)0.020;
                // This must fit under the hysteresis Maximum that AssignLimits derived from the
                // same span; otherwise the assignment throws.
                numupHysteresis.Value = decHyst;
            }
            catch(Exception ex)
            {
                // Any assignment outside its box's limits throws; the catch logs it and the
                // remaining defaults in the block are skipped, while levels already set keep their
                // new values.
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
            }
        }


        /// <summary>
        /// Assign Default Values For ThreschHold Alarm Scereen Based On Sensor
        /// </summary>
        private void AssignDefaultsBasedOnSenor()
        {
            // Reads SensorCatalogue.xml from the working directory and applies the defaults stored
            // for the current sensor and device. A missing or malformed file throws here and the
            // outer catch logs it, leaving the range-based defaults in place.
            try
            {
                XPathDocument xdocCatalog = new XPathDocument(".\\SensorCatalogue.xml");
                XPathNavigator xnavCatalog = xdocCatalog.CreateNavigator();

                //Node Iterator To Iterate Through The Nodes
                XPathNodeIterator xpNodeIterator = GetDefaultsIterator(xnavCatalog);
                bool blnParse;
                decimal decValue;
                // The union is returned in document order, so if the catalogue holds several
                // matching entries for one setting, the last one read wins.
                while (xpNodeIterator.MoveNext())
                {
                    // The seven cases match the seven element names that GetDefaultsIterator
                    // selects; the catalogue has no Alarm 1 or Alarm 2 enable entry and no latch
                    // entries.
                    switch (xpNodeIterator.Current.Name)
                    {
                        case "Alarm1Level":
                            // decimal.TryParse uses the current culture, so the text is read with
                            // the machine's decimal separator; text that does not parse leaves the
                            // level unchanged.
                            blnParse = decimal.TryParse(xpNodeIterator.Current.Value, out decValue);
                            if (blnParse)
                            {
                                // Values outside the box's limits are skipped rather than clamped,
                                // because assigning them to Value would throw.
                                if (numupA1Level.Maximum >= decValue && numupA1Level.Minimum <= decValue)
                                    {
                                        numupA1Level.Value = decValue;
                                    }
                             }
                            break;
                        case "Alarm1Trigger":
                            try
                            {
                                // ValueAsBoolean accepts the XML Schema forms true, false, 1 and 0
                                // and throws on anything else; the inner catch logs that and the
                                // loop moves to the next node.
                                bool blnValue = xpNodeIterator.Current.ValueAsBoolean;

                                // true selects Falling, matching FillQueue, which sends the
                                // Falling button's Checked state as the trigger value. Checking
                                // one radio button clears the other in the same group box.
                                if (blnValue)
                                {
                                    radA1Falling.Checked = true;
                                }
                                else
                                {
                                    radA1Rising.Checked = true;
                                }
                            }
                            catch (Exception ex)
                            {
                                // Only this node is lost; the other catalogue defaults are still
                                // applied.
                                LogUtility.LogError(ex);
                            }
                            break;
                        case "Alarm2Level":
                            blnParse = decimal.TryParse(xpNodeIterator.Current.Value, out decValue);
                            if (blnParse)
                            {
                                if (numupA2Level.Maximum >= decValue && numupA2Level.Minimum <= decValue)
                                    {
                                        numupA2Level.Value = decValue;
                                    }                                     
                            }
                            break;
                        case "Alarm2Trigger":
                            try
                            {
                                bool blnValue = xpNodeIterator.Current.ValueAsBoolean;

                                if (blnValue)
                                {
                                    radA2Falling.Checked = true;
                                }
                                else
                                {
                                    radA2Rising.Checked = true;
                                }
                            }
                            catch (Exception ex)
                            {
                                LogUtility.LogError(ex);
                            }
                            break;
                        // Setting Checked fires the shared check box handler when the value
                        // changes, so the Alarm 3 level, latch and trigger controls are enabled or
                        // disabled to match; when called from the constructor the change itself is
                        // not recorded.
                        case "Alarm3Enable":
                            try
                            {
                                bool blnEnable = xpNodeIterator.Current.ValueAsBoolean;

                                chkA3Enabled.Checked = blnEnable;
                            }
                            catch (Exception ex)
                            {
                                LogUtility.LogError(ex);
                            }
                            break;
                        // Same parse, range check and skip rules as the Alarm 1 level.
                        case "Alarm3Level":
                            blnParse = decimal.TryParse(xpNodeIterator.Current.Value, out decValue);
                            if (blnParse)
                            {
                                if (numupA3Level.Maximum >= decValue && numupA3Level.Minimum <= decValue)
                                    {
                                        numupA3Level.Value = decValue;
                                    }   
                            }
                            break;
                        // Same mapping as the Alarm 1 trigger: true selects Falling.
                        case "Alarm3Trigger":
                            try
                            {
                                bool blnValue = xpNodeIterator.Current.ValueAsBoolean;

                                if (blnValue)
                                {
                                    radA3Falling.Checked = true;
                                }
                                else
                                {
                                    radA3Rising.Checked = true;
                                }
                            }
                            catch (Exception ex)
                            {
                                LogUtility.LogError(ex);
                                LogUtility.LogError(ex.InnerException);
                            }
                            break;
                    }
                }
            }
            catch(Exception ex)
            {
                // Failures outside the per-node catches, such as a missing file or a failed
                // Select, end the loop; defaults applied before the failure stay.
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
            }
        }

        /// <summary>
        /// Get Defaults Iterator 
        /// </summary>
        /// <param name="xnavCatalog">SensorCatalogue Navigator</param>
        /// <returns>Iterator That Holds List Of Nodes</returns>
        private XPathNodeIterator GetDefaultsIterator(XPathNavigator xnavCatalog)
        {
            string strFilter;

            // One XPath union of seven paths, each selecting a setting element whose sibling
            // SensorName and DeviceName equal Factory.SensorName and Factory.DeviceName. For a
            // sensor S on device D the first path reads //Alarm1Level[../SensorName[.='S']and
            // ../DeviceName[.='D']], so a setting is found only when both names match in the same
            // parent element.
            strFilter = strFilter = "//Alarm1Level[../SensorName[.='" + Factory.SensorName + "']" +
                                        "and ../DeviceName[.='" + Factory.DeviceName + "']]" +
                                        "|//Alarm1Trigger[../SensorName[.='" + Factory.SensorName + "']" +
                                        "and ../DeviceName[.='" + Factory.DeviceName + "']]" +
                                        "|//Alarm2Level[../SensorName[.='" + Factory.SensorName + "']" +
                                        "and ../DeviceName[.='" + Factory.DeviceName + "']]" +
                                        "|//Alarm2Trigger[../SensorName[.='" + Factory.SensorName + "']" +
                                        "and ../DeviceName[.='" + Factory.DeviceName + "']]" +
                                        "|//Alarm3Enable[../SensorName[.='" + Factory.SensorName + "']" +
                                        "and ../DeviceName[.='" + Factory.DeviceName + "']]" +
                                        "|//Alarm3Level[../SensorName[.='" + Factory.SensorName + "']" +
                                        "and ../DeviceName[.='" + Factory.DeviceName + "']]" +
                                        "|//Alarm3Trigger[../SensorName[.='" + Factory.SensorName + "']" +
                                        "and ../DeviceName[.='" + Factory.DeviceName + "']]";
         
            //Get Nodes As Per The Filter Applied                 
            XPathNodeIterator xpNodeIterator = xnavCatalog.Select(strFilter);
            // The iterator starts before the first node, so the caller must call MoveNext before
            // reading Current.
            return xpNodeIterator;
        }

        /// <summary>
        /// Shared CheckedChanged handler for all six check boxes, enable and latch alike, told
        /// apart by Tag. Enable boxes also switch their alarm's dependent controls; latch boxes are
        /// only recorded. SendStatusEvent(true) is raised on every call, even while the list is
        /// still null.
        /// </summary>
        private void chkA1Enabled_CheckedChanged(object sender, EventArgs e)
        {
            // A sender that is not a CheckBox gives null and the whole handler is skipped.
            CheckBox chkActive = sender as CheckBox;
            
            if (chkActive != null)
            {
                //Get Actual Control
                PARAMETER_ID pidTag = (PARAMETER_ID)chkActive.Tag;

                // Latch ids have no case and fall through to the recording step.
                switch (pidTag)
                {
                    case PARAMETER_ID.ALARM1_ENABLE:
                        UpdateControlStateOnAlarm1Enabled(chkActive);
                        break;
                    case PARAMETER_ID.ALARM2_ENABLE:
                        UpdateControlStateOnAlarm2Enabled(chkActive);
                        break;
                    case PARAMETER_ID.ALARM3_ENABLE:
                        UpdateControlStateOnAlarm3Enabled (chkActive);
                        break;
                }

                // Recording is skipped while the list is null, which holds during construction.
                if (null != m_lstModifiedValues)
                {
                    if (!m_lstModifiedValues.Contains(pidTag))
                    {
                        m_lstModifiedValues.Add(pidTag);
                    }
                }

                //Trigger Send Event
                if (null != SendStatusEvent)
                    SendStatusEvent(true);
            }
        }

        /// <summary>
        /// Update Control State On Alarm 3 Enabled
        /// </summary>
        /// <param name="chkActive"></param>
        private void UpdateControlStateOnAlarm3Enabled(CheckBox chkActive)
        {
            // Enabling an alarm turns its level, latch and trigger controls back on and records
            // enable, latch and trigger so they are all sent; the level is recorded only once its
            // value changes. Disabling greys the controls without recording them, and the caller
            // records the enable id alone, so only the disabled state is then sent.
            if (chkActive.Checked)
            {
                UICustomizationandStyling.setControlState(numupA3Level, true);
                UICustomizationandStyling.setControlState(chkA3Latch, true);                
                UICustomizationandStyling.setControlState(radA3Falling, true);       
                UICustomizationandStyling.setControlState(radA3Rising, true);

                if (null != m_lstModifiedValues)
                {
                    if (!m_lstModifiedValues.Contains(PARAMETER_ID.ALARM3_ENABLE))
                    {
                        m_lstModifiedValues.Add(PARAMETER_ID.ALARM3_ENABLE);
                    }

                    if (!m_lstModifiedValues.Contains(PARAMETER_ID.ALARM3_LATCH))
                    {
                        m_lstModifiedValues.Add(PARAMETER_ID.ALARM3_LATCH);
                    }

                    if (!m_lstModifiedValues.Contains(PARAMETER_ID.ALARM3_TRIGGER))
                    {
                        m_lstModifiedValues.Add(PARAMETER_ID.ALARM3_TRIGGER);
                    }
                }
            }
            else
            {                 
                UICustomizationandStyling.setControlState(numupA3Level, false);
                UICustomizationandStyling.setControlState(chkA3Latch, false);                
                UICustomizationandStyling.setControlState(radA3Falling, false);                
                UICustomizationandStyling.setControlState(radA3Rising, false);
            }
        }

        /// <summary>
        /// Update Control State On Alarm 2 Enabled
        /// </summary>
        /// <param name="chkActive"></param>
        private void UpdateControlStateOnAlarm2Enabled(CheckBox chkActive )
        {
            // Same pattern as Alarm 3, applied to the Alarm 2 controls and ids.
            if (chkActive.Checked)
            {
                UICustomizationandStyling.setControlState(numupA2Level, true);
                UICustomizationandStyling.setControlState(chkA2Latch, true);
                UICustomizationandStyling.setControlState(radA2Falling, true);
                UICustomizationandStyling.setControlState(radA2Rising, true); 
                
                if (null != m_lstModifiedValues)
                {
                    if (!m_lstModifiedValues.Contains(PARAMETER_ID.ALARM2_ENABLE))
                    {
                        m_lstModifiedValues.Add(PARAMETER_ID.ALARM2_ENABLE);
                    }

                    if (!m_lstModifiedValues.Contains(PARAMETER_ID.ALARM2_LATCH))
                    {
                        m_lstModifiedValues.Add(PARAMETER_ID.ALARM2_LATCH);
                    }

                    if (!m_lstModifiedValues.Contains(PARAMETER_ID.ALARM2_TRIGGER))
                    {
                        m_lstModifiedValues.Add(PARAMETER_ID.ALARM2_TRIGGER);
                    }
                }
            }
            else
            {                
                UICustomizationandStyling.setControlState(numupA2Level, false);
                UICustomizationandStyling.setControlState(chkA2Latch, false);                
                UICustomizationandStyling.setControlState(radA2Falling, false);                
                UICustomizationandStyling.setControlState(radA2Rising, false);
            }
        }
        
        /// <summary>
        /// Update Control State On For Alarm 1 Enabled
        /// </summary>
        /// <param name="chkActive"></param>
        private void UpdateControlStateOnAlarm1Enabled(CheckBox chkActive )
        {
            // Same pattern as Alarm 3, applied to the Alarm 1 controls and ids.
            if (chkActive.Checked)
            {
                UICustomizationandStyling.setControlState(chkA1Latch, true);
                UICustomizationandStyling.setControlState(numupA1Level, true);
                UICustomizationandStyling.setControlState(radA1Rising, true);
                UICustomizationandStyling.setControlState(radA1Falling, true);

                if (null != m_lstModifiedValues)
                {
                    if (!m_lstModifiedValues.Contains(PARAMETER_ID.ALARM1_ENABLE))
                    {
                        m_lstModifiedValues.Add(PARAMETER_ID.ALARM1_ENABLE);
                    }

                    if (!m_lstModifiedValues.Contains(PARAMETER_ID.ALARM1_LATCH))
                    {
                        m_lstModifiedValues.Add(PARAMETER_ID.ALARM1_LATCH);
                    }

                    if (!m_lstModifiedValues.Contains(PARAMETER_ID.ALARM1_TRIGGER))
                    {
                        m_lstModifiedValues.Add(PARAMETER_ID.ALARM1_TRIGGER);
                    }
                }
            }
            else
            {                                
                UICustomizationandStyling.setControlState(numupA1Level, false);
                UICustomizationandStyling.setControlState(chkA1Latch, false);                
                UICustomizationandStyling.setControlState(radA1Falling, false);                
                UICustomizationandStyling.setControlState(radA1Rising, false);
            }
        }

        /// <summary>
        /// Wired only to the three Rising buttons. Checking Falling clears Rising in the same group
        /// box, so this handler fires for a change in either direction, and since both buttons
        /// carry the same trigger id, one record covers the pair.
        /// </summary>
        private void radA1Rising_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // While the list is null nothing is recorded and no event is raised, unlike the
                // check box handler, which raises SendStatusEvent regardless.
                if (null != m_lstModifiedValues)
                {
                    RadioButton rbtnActive = sender as RadioButton;

                    if (null != rbtnActive)
                    {
                        //Get Actual Control
                        PARAMETER_ID pidTag = (PARAMETER_ID)rbtnActive.Tag;

                        if (!m_lstModifiedValues.Contains(pidTag))
                        {
                            m_lstModifiedValues.Add(pidTag);
                        }

                        //Trigger Send Event
                        if (null != SendStatusEvent)
                            SendStatusEvent(true);
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions, such as a Tag that is not a PARAMETER_ID, are logged here instead of
                // reaching the control.
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
            }
        }
       
        #region IScreens Impelementation 

        /// <summary>
        /// Fills Queue based on Modified parameter
        /// </summary>
        /// <returns>bool ,true or false</returns>
        public bool FillQueue()
        {
            // Clears both Factory queues and appends one entry per recorded id to
            // Factory.ParamIdValueList, which is not cleared here, in the order the ids were first
            // recorded.
            Factory.queueRequest.Clear();
            Factory.queueResponse.Clear();

            // If either list is null nothing is added, yet the method still returns true.
            if (null != Factory.ParamIdValueList && null != m_lstModifiedValues)
            {
                foreach (PARAMETER_ID eModifiedParam in m_lstModifiedValues)
                {
                    // Each entry reads the control's current value, not the value at the time of
                    // the change: enable and latch go as bools, the trigger as the Falling
                    // button's Checked state, so true means falling, and levels and hysteresis as
                    // float.
                    switch (eModifiedParam)
                    {
                        case PARAMETER_ID.ALARM1_ENABLE:
                            Factory.ParamIdValueList.Add(new ParameterValueSet
                            {
                                eParam = PARAMETER_ID.ALARM1_ENABLE,
                                objValue = chkA1Enabled.Checked,
                                blnFlag = true
                            });
                            break;
                        case PARAMETER_ID.ALARM1_LATCH:
                            Factory.ParamIdValueList.Add(new ParameterValueSet
                            {
                                eParam = PARAMETER_ID.ALARM1_LATCH,
                                objValue = chkA1Latch.Checked,
                                blnFlag = true
                            });
                            break;
                        // decimal.ToSingle rounds to the nearest float, so a level of 33.3 is sent
                        // as about 33.29999924.
                        case PARAMETER_ID.ALARM1_LEVEL:
                            Factory.ParamIdValueList.Add(new ParameterValueSet
                            {
                                eParam = PARAMETER_ID.ALARM1_LEVEL,
                                objValue = decimal.ToSingle(numupA1Level.Value),
                                blnFlag = true
                            });
                            break;
                        case PARAMETER_ID.ALARM1_TRIGGER:
                            Factory.ParamIdValueList.Add(new ParameterValueSet
                            {
                                eParam = PARAMETER_ID.ALARM1_TRIGGER,
                                objValue = radA1Falling.Checked,
                                blnFlag = true
                            });
                            break;
                        case PARAMETER_ID.ALARM2_ENABLE:
                            Factory.ParamIdValueList.Add(new ParameterValueSet
                            {
                                eParam = PARAMETER_ID.ALARM2_ENABLE,
                                objValue = chkA2Enabled.Checked,
                                blnFlag = true
                            });
                            break;
                        case PARAMETER_ID.ALARM2_LATCH:
                            Factory.ParamIdValueList.Add(new ParameterValueSet
                            {
                                eParam = PARAMETER_ID.ALARM2_LATCH,
                                objValue = chkA2Latch.Checked,
                                blnFlag = true
                            });
                            break;
                        case PARAMETER_ID.ALARM2_LEVEL:
                            Factory.ParamIdValueList.Add(new ParameterValueSet
                            {
                                eParam = PARAMETER_ID.ALARM2_LEVEL,
                                objValue = decimal.ToSingle(numupA2Level.Value),
                                blnFlag = true
                            });
                            break;
                        case PARAMETER_ID.ALARM2_TRIGGER:
                            Factory.ParamIdValueList.Add(new ParameterValueSet
                            {
                                eParam = PARAMETER_ID.ALARM2_TRIGGER,
                                objValue = radA2Falling.Checked,
                                blnFlag = true
                            });
                            break;
                        case PARAMETER_ID.ALARM3_ENABLE:
                            Factory.ParamIdValueList.Add(new ParameterValueSet
                            {
                                eParam = PARAMETER_ID.ALARM3_ENABLE,
                                objValue = chkA3Enabled.Checked,
                                blnFlag = true
                            });
                            break;
                        case PARAMETER_ID.ALARM3_LATCH:
                            Factory.ParamIdValueList.Add(new ParameterValueSet
                            {
                                eParam = PARAMETER_ID.ALARM3_LATCH,
                                objValue = chkA3Latch.Checked,
                                blnFlag = true
                            });
                            break;
                        case PARAMETER_ID.ALARM3_LEVEL:
                            Factory.ParamIdValueList.Add(new ParameterValueSet
                            {
                                eParam = PARAMETER_ID.ALARM3_LEVEL,
                                objValue = decimal.ToSingle(numupA3Level.Value),
                                blnFlag = true
                            });
                            break;
                        case PARAMETER_ID.ALARM3_TRIGGER:
                            Factory.ParamIdValueList.Add(new ParameterValueSet
                            {
                                eParam = PARAMETER_ID.ALARM3_TRIGGER,
                                objValue = radA3Falling.Checked,
                                blnFlag = true
                            });
                            break;
                        case PARAMETER_ID.ALARM_HYSTERISIS:
                            Factory.ParamIdValueList.Add(new ParameterValueSet
                            {
                                eParam = PARAMETER_ID.ALARM_HYSTERISIS,
                                objValue = decimal.ToSingle(numupHysteresis.Value),
                                blnFlag = true
                            });
                            break;
                    }
                }
            }
            // Returned on every path, including when nothing was added.
            return (true);
        }

        /// <summary>
        /// Read Queue
        /// </summary>
        public void ReadQueue()
        {
            //Response should come in the same order as request does
            if (null != Factory.ParamIdValueList)
            {
                // Applies each entry of Factory.ParamIdValueList to the screen; entries whose id
                // has no case are passed over. LoadQueueWithParametersToRead requests range, unit
                // and decimals before the alarm settings, so with responses in request order the
                // limits and precision are in place before any level is range-checked.
                foreach (ParameterValueSet objParam in Factory.ParamIdValueList)
                {                    
                    // Each entry has its own try, so a bad value clears both Factory queues and is
                    // logged, yet the following entries are still applied.
                    try
                    {
                        switch (objParam.eParam)
                        {
                            // The update methods change control values, which fires the same
                            // handlers as user edits, so a device value that differs from the
                            // shown one is recorded in m_lstModifiedValues and raises
                            // SendStatusEvent.
                            case PARAMETER_ID.ALARM1_ENABLE:
                                UpdateAlarm1EnableFromDevice(objParam);
                                break;
                            case PARAMETER_ID.ALARM1_LATCH:
                                UpdateAlarm1LatchFromDevice(objParam);
                                break;
                            case PARAMETER_ID.ALARM1_LEVEL:
                                UpdateAlarm1LevelFromDevice(objParam);
                                break;
                            case PARAMETER_ID.ALARM1_TRIGGER:
                                UpdateAlarm1TriggerFromDevice(objParam);
                                break;
                            case PARAMETER_ID.ALARM2_ENABLE:
                                UpdateAlarm2EnableFromDevice(objParam);
                                break;
                            case PARAMETER_ID.ALARM2_LATCH:
                                UpdateAlarm2LatchFromDevice(objParam);
                                break;
                            case PARAMETER_ID.ALARM2_LEVEL:
                                UpdateAlarm2LevelFromDevice(objParam);
                                break;
                            case PARAMETER_ID.ALARM2_TRIGGER:
                                UpdateAlarm2TriggerFromDevice(objParam);
                                break;
                            case PARAMETER_ID.ALARM3_ENABLE:
                                UpdateAlarm3EnableFromDevice(objParam);
                                break;
                            case PARAMETER_ID.ALARM3_LATCH:
                                UpdateAlarm3LatchFromDevice(objParam);
                                break;
                            case PARAMETER_ID.ALARM3_LEVEL:
                                UpdateAlarm3LevelFromDevice(objParam);
                                break;
                            case PARAMETER_ID.ALARM3_TRIGGER:
                                UpdateAlarm3TriggerFromDevice(objParam);
                                break;
                            case PARAMETER_ID.ALARM_HYSTERISIS:
                                UpdateAlarmHysterisisFromDevice(objParam);
                                break;
                            // Updates the shared Factory state and reapplies step and precision to
                            // all four boxes; a count outside 0 to 4 keeps the previous step.
                            case PARAMETER_ID.DEC_PLACES:
                                Factory.DecimalPlaces = Convert.ToInt32(objParam.objValue);
                                AssignDecimalIncrement();
                                AssignDecPlaces();
                                break;
                            case PARAMETER_ID.GAS_UNIT:
                                // Unit and range entries change Factory only for a service user
                                // editing a channel; in every other case the screen keeps
                                // Factory's current unit and range.
                                if ((CONFIG_OPTIONS.EDIT_CHANNEL == Factory.ConfigurationOption) &&
                                    (UserRoles.eService == Factory.ActiveUser.eAccess))
                                {
                                    Factory.Units = objParam.objValue.ToString();
                                }
                                // Runs whether or not the unit was taken, refreshing the labels
                                // from Factory.Units.
                                AssignUnits();
                                break;
                            case PARAMETER_ID.GAS_RANGE_MAX:
                                if ((CONFIG_OPTIONS.EDIT_CHANNEL == Factory.ConfigurationOption) &&
                                    (UserRoles.eService == Factory.ActiveUser.eAccess))
                                {
                                    // Receiving the maximum reapplies the limits, so later level
                                    // entries are checked against the device range.
                                    Factory.GasRangeMaximum = Convert.ToDecimal(objParam.objValue);
                                    AssignLimits();
                                }
                                break;
                            // Setting Minimum above the current Maximum raises Maximum to match,
                            // so a new minimum of 200 against an old maximum of 100 does not
                            // throw, and the maximum entry then completes the range; values
                            // clamped on the way fire ValueChanged and are recorded.
                            case PARAMETER_ID.GAS_RANGE_MIN:
                                if ((CONFIG_OPTIONS.EDIT_CHANNEL == Factory.ConfigurationOption) &&
                                    (UserRoles.eService == Factory.ActiveUser.eAccess))
                                {
                                    Factory.GasRangeMininimum = Convert.ToDecimal(objParam.objValue);
                                    AssignLimits();
                                }
                                break;
                        }
                    }
                    catch (Exception ex)
                    {
                        // The loop continues after this; the request queue is cleared again after
                        // the loop in any case.
                        Factory.queueResponse.Clear();
                        Factory.queueRequest.Clear();
                        LogUtility.LogError(ex);
                        LogUtility.LogError(ex.InnerException);
                    }
                }
            }
            // Only the request queue is cleared on the normal path; the response queue is left as
            // it is.
            Factory.queueRequest.Clear();            
        }

        /// <summary>
        /// Assign Limits In Threshold Alarm Screen
        /// </summary>
        private void AssignLimits()
        {
            // All three levels share the gas range as limits. NumericUpDown clamps Value into new
            // limits and fires ValueChanged, so a level of 80 becomes 50 when the maximum drops to
            // 50 and is then recorded as modified.
            numupA1Level.Maximum = Factory.GasRangeMaximum;
            numupA1Level.Minimum = Factory.GasRangeMininimum;

            numupA2Level.Maximum = Factory.GasRangeMaximum;
            numupA2Level.Minimum = Factory.GasRangeMininimum;

            numupA3Level.Maximum = Factory.GasRangeMaximum;
            numupA3Level.Minimum = Factory.GasRangeMininimum;

            // Hysteresis is a width, so its limits run from 0 up to the span times
            // Factory.tenPercent instead of following the range ends; with a range of 10 to 110
            // the span is 100.
            numupHysteresis.Maximum = (Factory.GasRangeMaximum - Factory.GasRangeMininimum) * Factory.tenPercent;
            numupHysteresis.Minimum = (decimal)0.0;
        }

        /// <summary>
        /// Assign Decimal Increment Place
        /// </summary>
        private static void AssignDecimalIncrement()
        {
            // Maps 0 to 4 decimal places to a step of one unit in the last shown digit, so 2
            // places step by 0.01. Any other count leaves Factory.DecimalIncrement as it was.
            // Static because it touches only Factory state.
            switch (Factory.DecimalPlaces)
            {
                case 0:
                    Factory.DecimalIncrement = 1;
                    break;
                case 1:
                    Factory.DecimalIncrement = (decimal)0.1;
                    break;
                case 2:
                    Factory.DecimalIncrement = (decimal)0.01;
                    break;
                case 3:
                    Factory.DecimalIncrement = (decimal)0.001;
                    break;
                case 4:
                    Factory.DecimalIncrement = (decimal)0.0001;
                    break;
            }
        }

        /// <summary>
        /// Update ThresholdAlarm Screen Hysterisis From Device
        /// </summary>
        /// <param name="objCurParam">Parameter</param>
        private void UpdateAlarmHysterisisFromDevice(ParameterValueSet objCurParam)
        {
            // Unlike the alarm levels, a device hysteresis outside the limits widens them instead
            // of being dropped: with a Maximum of 10 and a device value of 12, Maximum becomes 12
            // and the box shows 12.
            try
            {
                // A value Convert.ToDecimal cannot convert throws; the catch logs it and the box
                // keeps its value.
                decimal decHyst = Convert.ToDecimal(objCurParam.objValue);
                // The two conditions exclude each other through the configuration option, so at
                // most one block runs; with the extended copy option and a changed range, the
                // device value is ignored and the range-based default stays.
                if (CONFIG_OPTIONS.COPY_CHANNEL_EXTENDED != Factory.ConfigurationOption)
                {
                    //Widen The Limits So The Device Value Can Be Shown
                    numupHysteresis.Maximum = (numupHysteresis.Maximum < decHyst) ? decHyst : numupHysteresis.Maximum;
                    numupHysteresis.Minimum = (numupHysteresis.Minimum > decHyst) ? decHyst : numupHysteresis.Minimum;

                    numupHysteresis.Value = decHyst;
                }
                if ((CONFIG_OPTIONS.COPY_CHANNEL_EXTENDED == Factory.ConfigurationOption) && !Factory.RangeChanged)
                {
                    numupHysteresis.Maximum = (numupHysteresis.Maximum < decHyst) ? decHyst : numupHysteresis.Maximum;
                    numupHysteresis.Minimum = (numupHysteresis.Minimum > decHyst) ? decHyst : numupHysteresis.Minimum;

                    numupHysteresis.Value = decHyst;
                }
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
            }
        }

        /// <summary>
        /// Update Alarm 3 Trigger Screen 
        /// </summary>
        /// <param name="objCurParam">Parameter</param>
        private void UpdateAlarm3TriggerFromDevice(ParameterValueSet objCurParam)
        {
            // ResponseCodeParser is handed the two trigger codes; a FALSE_VALUE result selects
            // Falling and any other result Rising. There is no try here, so a failed cast reaches
            // ReadQueue's catch. Either write goes through the Rising button's CheckedChanged
            // handler, which records the trigger id when the selection changes.
            ParameterValueSet parsedResponse = Factory.ResponseCodeParser(objCurParam, BooleanResponseCodes.FALSE_VALUE, BooleanResponseCodes.TRUE_VALUE);

            if (BooleanResponseCodes.FALSE_VALUE == (BooleanResponseCodes)parsedResponse.objValue)
            {
                radA3Falling.Checked = true;
            }
            else
            {
                radA3Rising.Checked = true;
            }
        }

        /// <summary>
        /// Update Alarm 3 Level From Device 
        /// </summary>
        /// <param name="objCurParam">Parmeter</param>
        private void UpdateAlarm3LevelFromDevice(ParameterValueSet objCurParam)
        {
            // The device level is applied only if it lies within the current limits; otherwise the
            // box keeps its value, so with limits 0 to 100 a device level of 120 leaves the shown
            // level as it was.
            try
            {
                decimal decValue;
                decValue = Convert.ToDecimal(objCurParam.objValue);

                if (CONFIG_OPTIONS.COPY_CHANNEL_EXTENDED != Factory.ConfigurationOption)
                {
                    //Assign Only If The Value Is Within The Range
                    if (numupA3Level.Maximum >= decValue && numupA3Level.Minimum <= decValue)
                    {
                        numupA3Level.Value = decValue;
                    }
                    else
                    {
                        decValue = numupA3Level.Value;
                    }
                }
                // In the extended copy mode the level is applied only while the range is
                // unchanged, so range-based defaults survive a range change; this and the block
                // above never both run.
                if ((CONFIG_OPTIONS.COPY_CHANNEL_EXTENDED == Factory.ConfigurationOption) && !Factory.RangeChanged)
                {
                    //Assign Only If The Value Is Within The Range
                    if (numupA3Level.Maximum >= decValue && numupA3Level.Minimum <= decValue)
                    {
                        numupA3Level.Value = decValue;
                    }
                    else
                    {
                        decValue = numupA3Level.Value;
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
        /// Update Alarm 3 Latch From Device
        /// </summary>
        /// <param name="objCurParam">Parameter</param>
        private void UpdateAlarm3LatchFromDevice(ParameterValueSet objCurParam)
        {
            // The parser is handed the two latch codes; when it returns NON_LATCH, the code passed
            // first, the box is checked, otherwise cleared. The change fires the shared check box
            // handler, which records the latch id.
            ParameterValueSet parsedResponse = Factory.ResponseCodeParser(objCurParam, BooleanResponseCodes.NON_LATCH, BooleanResponseCodes.LATCH);

            if (BooleanResponseCodes.NON_LATCH == (BooleanResponseCodes)parsedResponse.objValue)
            {
                chkA3Latch.Checked = true;
            }
            else
            {
                chkA3Latch.Checked = false;
            }
        }

        /// <summary>
        /// Update Alarm 3 Enable From Device
        /// </summary>
        /// <param name="objCurParam">Parameter</param>
        private void UpdateAlarm3EnableFromDevice(ParameterValueSet objCurParam)
        {
            // Same two-way test with DISABLED and ENABLED. Because this is an enable box, the
            // change also switches the Alarm 3 controls through the shared handler and, on
            // checking, records latch and trigger too.
            ParameterValueSet parsedResponse = Factory.ResponseCodeParser(objCurParam, BooleanResponseCodes.DISABLED, BooleanResponseCodes.ENABLED);

            if (BooleanResponseCodes.DISABLED == (BooleanResponseCodes)parsedResponse.objValue)
            {
                chkA3Enabled.Checked = true;
            }
            else
            {
                chkA3Enabled.Checked = false;
            }
        }

        /// <summary>
        /// Update Alarm 2 Trigger From Device
        /// </summary>
        /// <param name="objCurParam">Parameter</param>
        private void UpdateAlarm2TriggerFromDevice(ParameterValueSet objCurParam)
        {
            // Same mapping as the Alarm 3 trigger, for the Alarm 2 buttons.
            ParameterValueSet parsedResponse = Factory.ResponseCodeParser(objCurParam, BooleanResponseCodes.FALSE_VALUE, BooleanResponseCodes.TRUE_VALUE);

            if (BooleanResponseCodes.FALSE_VALUE == (BooleanResponseCodes)parsedResponse.objValue)
            {
                radA2Falling.Checked = true;
            }
            else
            {
                radA2Rising.Checked = true;
            }
        }

        /// <summary>
        /// Update Alrm 2 Level From Device
        /// </summary>
        /// <param name="objCurParam">Parameter</param>
        private void UpdateAlarm2LevelFromDevice(ParameterValueSet objCurParam)
        {
            // Same range and mode rules as the Alarm 3 level.
            try
            {
                decimal decValue;
                decValue = Convert.ToDecimal(objCurParam.objValue);

                if (CONFIG_OPTIONS.COPY_CHANNEL_EXTENDED != Factory.ConfigurationOption)
                {
                    //Assign Only If The Value Is Within The Range
                    if (numupA2Level.Maximum >= decValue && numupA2Level.Minimum <= decValue)
                    {
                        numupA2Level.Value = decValue;
                    }
                    else
                    {
                        decValue = numupA2Level.Value;
                    }
                }
                if ((CONFIG_OPTIONS.COPY_CHANNEL_EXTENDED == Factory.ConfigurationOption) && !Factory.RangeChanged)
                {
                    //Assign Only If The Value Is Within The Range
                    if (numupA2Level.Maximum >= decValue && numupA2Level.Minimum <= decValue)
                    {
                        numupA2Level.Value = decValue;
                    }
                    else
                    {
                        decValue = numupA2Level.Value;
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
        /// Update Alarm 2 Latch From Device
        /// </summary>
        /// <param name="objCurParam">Parameter</param>
        private void UpdateAlarm2LatchFromDevice(ParameterValueSet objCurParam)
        {
            // Same test as the Alarm 3 latch, for the Alarm 2 box.
            ParameterValueSet parsedResponse = Factory.ResponseCodeParser(objCurParam, BooleanResponseCodes.NON_LATCH, BooleanResponseCodes.LATCH);

            if (BooleanResponseCodes.NON_LATCH == (BooleanResponseCodes)parsedResponse.objValue)
            {
                chkA2Latch.Checked = true;
            }
            else
            {
                chkA2Latch.Checked = false;
            }
        }

        /// <summary>
        /// Update Alarm 2 Enable From Device
        /// </summary>
        /// <param name="objCurParam">Parameter</param>
        private void UpdateAlarm2EnableFromDevice(ParameterValueSet objCurParam)
        {
            // Same test as the Alarm 3 enable; the change switches the Alarm 2 controls.
            ParameterValueSet parsedResponse = Factory.ResponseCodeParser(objCurParam, BooleanResponseCodes.DISABLED, BooleanResponseCodes.ENABLED);

            if (BooleanResponseCodes.DISABLED == (BooleanResponseCodes)parsedResponse.objValue)
            {
                chkA2Enabled.Checked = true;
            }
            else
            {
                chkA2Enabled.Checked = false;
            }
        }

        /// <summary>
        /// Update Alarm 1 Trigger From Device
        /// </summary>
        /// <param name="objCurParam">Parameter</param>
        private void UpdateAlarm1TriggerFromDevice(ParameterValueSet objCurParam)
        {
            // Same mapping as the Alarm 3 trigger, for the Alarm 1 buttons.
            ParameterValueSet parsedResponse = Factory.ResponseCodeParser(objCurParam, BooleanResponseCodes.FALSE_VALUE, BooleanResponseCodes.TRUE_VALUE);

            if (BooleanResponseCodes.FALSE_VALUE == (BooleanResponseCodes)parsedResponse.objValue)
            {
                radA1Falling.Checked = true;
            }
            else
            {
                radA1Rising.Checked = true;
            }
        }

        /// <summary>
        /// Update Alarm 1 Level From Device
        /// </summary>
        /// <param name="objCurParam">Parameter</param>
        private void UpdateAlarm1LevelFromDevice(ParameterValueSet objCurParam)
        {
            // Same range and mode rules as the Alarm 3 level.
            try
            {
                decimal decValue;
                decValue = Convert.ToDecimal(objCurParam.objValue);

                if (CONFIG_OPTIONS.COPY_CHANNEL_EXTENDED != Factory.ConfigurationOption)
                {
                    //Assign Only If The Value Is Within The Range
                    if (numupA1Level.Maximum >= decValue && numupA1Level.Minimum <= decValue)
                    {
                        numupA1Level.Value = decValue;
                    }
                    else
                    {
                        decValue = numupA1Level.Value;
                    }
                }
                if ((CONFIG_OPTIONS.COPY_CHANNEL_EXTENDED == Factory.ConfigurationOption) && !Factory.RangeChanged)
                {
                    //Assign Only If The Value Is Within The Range
                    if (numupA1Level.Maximum >= decValue && numupA1Level.Minimum <= decValue)
                    {
                        numupA1Level.Value = decValue;
                    }
                    else
                    {
                        decValue = numupA1Level.Value;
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
        /// Update Alarm1 Latch From Device
        /// </summary>
        /// <param name="objCurParam">Parameter</param>
        private void UpdateAlarm1LatchFromDevice(ParameterValueSet objCurParam)
        {
            // Same test as the Alarm 3 latch, for the Alarm 1 box.
            ParameterValueSet parsedResponse = Factory.ResponseCodeParser(objCurParam, BooleanResponseCodes.NON_LATCH, BooleanResponseCodes.LATCH);

            if (BooleanResponseCodes.NON_LATCH == (BooleanResponseCodes)parsedResponse.objValue)
            {
                chkA1Latch.Checked = true;
            }
            else
            {
                chkA1Latch.Checked = false;
            }
        }

        /// <summary>
        /// Update Alarm 1 Enable From Device
        /// </summary>
        /// <param name="objCurParam">Parameter</param>                        
        private void UpdateAlarm1EnableFromDevice(ParameterValueSet objCurParam)
        {
            // Same test as the Alarm 3 enable; the change switches the Alarm 1 controls.
            ParameterValueSet parsedResponse = Factory.ResponseCodeParser(objCurParam, BooleanResponseCodes.DISABLED, BooleanResponseCodes.ENABLED);

            if (BooleanResponseCodes.DISABLED == (BooleanResponseCodes)parsedResponse.objValue)
            {
                chkA1Enabled.Checked = true;
            }
            else
            {
                chkA1Enabled.Checked = false;
            }
        }

        /// <summary>
        /// Enable Edit
        /// </summary>
        /// <param name="blnEnable">Enable</param>
        public void EnableEdit(bool blnEnable)
        {            
            // Enable boxes and the hysteresis box always follow the flag, while an alarm's latch,
            // level and trigger controls follow it only when that alarm is enabled. Controls of an
            // unchecked alarm are left as the enable handler set them, so turning editing on does
            // not make them editable.
            UICustomizationandStyling.setControlState(chkA1Enabled, blnEnable);
            if (chkA1Enabled.Checked)
            {
                UICustomizationandStyling.setControlState(chkA1Latch, blnEnable);
                UICustomizationandStyling.setControlState(numupA1Level, blnEnable);
                UICustomizationandStyling.setControlState(radA1Falling, blnEnable);
                UICustomizationandStyling.setControlState(radA1Rising, blnEnable);
            }

            UICustomizationandStyling.setControlState(chkA2Enabled, blnEnable);
            if (chkA2Enabled.Checked)
            {
                UICustomizationandStyling.setControlState(chkA2Latch, blnEnable);
                UICustomizationandStyling.setControlState(numupA2Level, blnEnable);
                UICustomizationandStyling.setControlState(radA2Falling, blnEnable);
                UICustomizationandStyling.setControlState(radA2Rising, blnEnable);
            }

            UICustomizationandStyling.setControlState(chkA3Enabled, blnEnable);
            if (chkA3Enabled.Checked)
            {
                UICustomizationandStyling.setControlState(chkA3Latch, blnEnable);
                UICustomizationandStyling.setControlState(numupA3Level, blnEnable);
                UICustomizationandStyling.setControlState(radA3Falling, blnEnable);
                UICustomizationandStyling.setControlState(radA3Rising, blnEnable);
            }

            UICustomizationandStyling.setControlState(numupHysteresis, blnEnable);
        }

        /// <summary>
        /// Send  All Parameters
        /// </summary>
        /// <returns>bool ,true if success false if fail</returns>
        public bool SendAllParameters()
        {
            // Queues all 13 settings whatever has been recorded, appending to
            // Factory.ParamIdValueList after clearing both Factory queues. Alarm 1 goes enable,
            // trigger, level, latch, Alarms 2 and 3 go enable, latch, level, trigger, and
            // hysteresis comes last.
            bool blnSend = true;
            Factory.queueRequest.Clear();
            Factory.queueResponse.Clear();

            try
            {
                // Values take the same forms as in FillQueue: bools, the Falling button's Checked
                // state for the trigger, and floats for levels.
                Factory.ParamIdValueList.Add(new ParameterValueSet
                {
                    eParam = PARAMETER_ID.ALARM1_ENABLE,
                    objValue = chkA1Enabled.Checked,
                    blnFlag = true
                });
                Factory.ParamIdValueList.Add(new ParameterValueSet
                {
                    eParam = PARAMETER_ID.ALARM1_TRIGGER,
                    objValue = radA1Falling.Checked,
                    blnFlag = true
                });
                Factory.ParamIdValueList.Add(new ParameterValueSet
                {
                    eParam = PARAMETER_ID.ALARM1_LEVEL,
                    objValue = decimal.ToSingle (numupA1Level.Value),
                    blnFlag = true
                });
                Factory.ParamIdValueList.Add(new ParameterValueSet
                {
                    eParam = PARAMETER_ID.ALARM1_LATCH,
                    objValue = chkA1Latch.Checked,
                    blnFlag = true
                });


                Factory.ParamIdValueList.Add(new ParameterValueSet
                {
                    eParam = PARAMETER_ID.ALARM2_ENABLE,
                    objValue = chkA2Enabled.Checked,
                    blnFlag = true
                });
                Factory.ParamIdValueList.Add(new ParameterValueSet
                {
                    eParam = PARAMETER_ID.ALARM2_LATCH,
                    objValue = chkA2Latch.Checked,
                    blnFlag = true
                });
                Factory.ParamIdValueList.Add(new ParameterValueSet
                {
                    eParam = PARAMETER_ID.ALARM2_LEVEL,
                    objValue = decimal.ToSingle(numupA2Level.Value),
                    blnFlag = true
                });
                Factory.ParamIdValueList.Add(new ParameterValueSet
                {
                    eParam = PARAMETER_ID.ALARM2_TRIGGER,
                    objValue = radA2Falling.Checked,
                    blnFlag = true
                });

                Factory.ParamIdValueList.Add(new ParameterValueSet
                {
                    eParam = PARAMETER_ID.ALARM3_ENABLE,
                    objValue = chkA3Enabled.Checked,
                    blnFlag = true
                });
                Factory.ParamIdValueList.Add(new ParameterValueSet
                {
                    eParam = PARAMETER_ID.ALARM3_LATCH,
                    objValue = chkA3Latch.Checked,
                    blnFlag = true
                });
                Factory.ParamIdValueList.Add(new ParameterValueSet
                {
                    eParam = PARAMETER_ID.ALARM3_LEVEL,
                    objValue = decimal.ToSingle(numupA3Level.Value),
                    blnFlag = true
                });
                Factory.ParamIdValueList.Add(new ParameterValueSet
                {
                    eParam = PARAMETER_ID.ALARM3_TRIGGER,
                    objValue = radA3Falling.Checked,
                    blnFlag = true
                });

                Factory.ParamIdValueList.Add(new ParameterValueSet
                {
                    eParam = PARAMETER_ID.ALARM_HYSTERISIS,
                    objValue = decimal.ToSingle(numupHysteresis.Value),
                    blnFlag = true
                });
                
            }
            catch (Exception ex)
            {
                // Reached only through an exception, such as a null Factory.ParamIdValueList;
                // entries added before the failure stay in the list.
                blnSend = false;
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
            }

            return blnSend;
        }

#endregion

               
        /// <summary>
        /// Numerice up down control validation/ fails to validate on enter so validation being handled in leave event
        /// And changing the control behaout so not using them
        /// also the value is being update on leavle or textchange event opneing this for limit checking
        /// </summary>
        /// <param name="sender">Control</param>
        /// <param name="e">Event Argument</param>
        private void numupA1Level_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            NumericUpDown objGenericControl = sender as NumericUpDown;
            if (null != objGenericControl)
            {
                objGenericControl.Value = decimal.Round(objGenericControl.Value, objGenericControl.DecimalPlaces, System.MidpointRounding.ToEven);
            }
        }

        /// <summary>
        /// Thresholdalarm Screen Load
        /// </summary>
        /// <param name="sender">Control</param>
        /// <param name="e">Event Argument</param>
        private void ThresholdAlarmScreen_Load(object sender, EventArgs e)
        {
            // When the screen opens while setting up or repairing a channel input, or copying a
            // channel, SendStatusEvent(true) is raised at once, so sending is possible without any
            // edit.
            if ((EDIT_TYPE.SYS_SETUP_INPUT == Factory.ConfigurationEditType) ||
                ((CONFIG_OPTIONS.COPY_CHANNEL == Factory.ConfigurationOption)) ||
                (EDIT_TYPE.SYS_SETUP_REPAIR_CHANNEL == Factory.ConfigurationEditType))
            {
                //Trigger Send Event
                if (null != SendStatusEvent)
                    SendStatusEvent(true);
            }
        }

        /// <summary>
        /// Key Press Handling To Allow Only Numbers And Special Charaters
        /// In Alarm 3 Level
        /// </summary>
        /// <param name="sender">Control</param>
        /// <param name="e">Event Argument</param>
        private void numupA3Level_KeyPress(object sender, KeyPressEventArgs e)
        {            
            KeyPressHandling.NumericValue_KeyPress(sender, e);            
        }

        /// <summary>
        /// Numerice Up Down Control Validation / Fails To Validate On Enter So
        /// Validation Handled In Leave Event And Changing The Control Behaviour.
        /// So Not Using Them
        /// </summary>
        /// <param name="sender">Control</param>
        /// <param name="e">Event Argument</param>
        private void numupA3Level_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextBox txtBox = sender as TextBox;
            
            if (txtBox != null)
            {
                decimal duTemp = 0;
                bool blnSuccess = Decimal.TryParse(txtBox.Text, out duTemp);
                if (blnSuccess)
                {
                    txtBox.Text = NumberFormatting.GetFormattedNumberString(duTemp,Factory.DecimalPlaces);                        
                }
                else
                {
                    Form parentForm = ParentForm;
                    if (null != parentForm)
                    {
                        UICustomizationandStyling.FlashMessage(parentForm,Factory.GlobalString.GetI18NString("ERR_INVALID_VALUE"),
                                                               Factory.GlobalString.GetI18NString("ERR_CAPTION"), MessageBoxButtons.OK,
                                                               MessageBoxIcon.Error, parentForm);
                    }

                    //Assign Prev Value
                    txtBox.Text = m_strPrev;
                }
            }
        }

        string m_strPrev = string.Empty;

        /// <summary>
        /// Text changed Event Handling Of Numeric Updwon
        /// </summary>
        /// <param name="sender">Control</param>
        /// <param name="e">Event Argument</param>
        private void numupA3Level_TextChanged(object sender, EventArgs e)
        {
            TextBox tBox = sender as TextBox;

            if (null != tBox)
            {
                //Trigger Send Event
                if (null != SendStatusEvent)
                    SendStatusEvent(true);

                if (null != m_lstModifiedValues)
                {                    
                    if (!m_lstModifiedValues.Contains((PARAMETER_ID)tBox.Tag))
                    {
                        m_lstModifiedValues.Add((PARAMETER_ID)tBox.Tag);
                    }
                }
            }
        }

        /// <summary>
        /// Enter Event
        /// </summary>
        /// <param name="sender">Control</param>
        /// <param name="e">Event Argument</param>
        private void numupA1Level_Enter(object sender, EventArgs e)
        {
            m_strPrev = ((TextBox)sender).Text;
        }
        #region IScreen Implementation

        /// <summary>
        /// Load Queue With Parameters To Read
        /// </summary>
        public void LoadQueueWithParametersToRead()
        {
            // Builds the ids to read and queues them as one READ_PARAMS_IDS entry whose value is
            // the id list. ReadQueue depends on this order to set limits before checking levels.
            List<int> lstParameterIds = new List<int>();

            try
            {
                // Range and unit are requested only for a service user editing an input.
                if ((UserRoles.eService == Factory.ActiveUser.eAccess) && (EDIT_TYPE.EDIT_INPUT == Factory.ConfigurationEditType))
                {
                    lstParameterIds.Add((int)PARAMETER_ID.GAS_RANGE_MIN);
                    lstParameterIds.Add((int)PARAMETER_ID.GAS_RANGE_MAX);
                    lstParameterIds.Add((int)PARAMETER_ID.GAS_UNIT);
                }
                // Decimals are requested before the hysteresis and every level, so ReadQueue
                // reapplies step and precision first, followed by each alarm's enable, latch,
                // level and trigger.
                lstParameterIds.Add((int)PARAMETER_ID.DEC_PLACES);
                lstParameterIds.Add((int)PARAMETER_ID.ALARM_HYSTERISIS);
                lstParameterIds.Add((int)PARAMETER_ID.ALARM1_ENABLE);
                lstParameterIds.Add((int)PARAMETER_ID.ALARM1_LATCH);
                lstParameterIds.Add((int)PARAMETER_ID.ALARM1_LEVEL);
                lstParameterIds.Add((int)PARAMETER_ID.ALARM1_TRIGGER);
                lstParameterIds.Add((int)PARAMETER_ID.ALARM2_ENABLE);
                lstParameterIds.Add((int)PARAMETER_ID.ALARM2_LATCH);
                lstParameterIds.Add((int)PARAMETER_ID.ALARM2_LEVEL);
                lstParameterIds.Add((int)PARAMETER_ID.ALARM2_TRIGGER);
                lstParameterIds.Add((int)PARAMETER_ID.ALARM3_ENABLE);
                lstParameterIds.Add((int)PARAMETER_ID.ALARM3_LATCH);
                lstParameterIds.Add((int)PARAMETER_ID.ALARM3_LEVEL);
                lstParameterIds.Add((int)PARAMETER_ID.ALARM3_TRIGGER);

                Factory.ParamIdValueList.Add(new ParameterValueSet
                {
                    blnFlag = true,
                    eParam = PARAMETER_ID.READ_PARAMS_IDS,
                    objValue = lstParameterIds                    
                });
            }
            catch (Exception ex)
            {
                // A failure, such as a null Factory.ActiveUser or ParamIdValueList, is logged and
                // nothing is queued.
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
            }
        }

        #endregion

        /// <summary>
        /// Shared ValueChanged handler for all four numeric boxes. It raises SendStatusEvent(true)
        /// for any change, including changes made by code such as limit clamping or device reads,
        /// and records the box's Tag id while the list exists.
        /// </summary>
        private void numupA1Level_ValueChanged(object sender, EventArgs e)
        {
            // A sender that is not a NumericUpDown is ignored.
            NumericUpDown numbControl = sender as NumericUpDown;

            if (null != numbControl)
            {
                //Trigger Send Event
                if (null != SendStatusEvent)
                    SendStatusEvent(true);

                if (null != m_lstModifiedValues)
                {                    
                    if (!m_lstModifiedValues.Contains((PARAMETER_ID)numbControl.Tag))
                    {
                        m_lstModifiedValues.Add((PARAMETER_ID)numbControl.Tag);
                    }
                }
            }
        }

        /// <summary>
        /// Key Press Event To Handle Key Events
        /// </summary>
        /// <param name="sender">Control</param>
        /// <param name="e">Event Argument</param>
        private void numupA1Level_KeyPress(object sender, KeyPressEventArgs e)
        {            
        }

        /// <summary>
        /// Leave Event To Handle Limit Operations For Numeric Updown Control
        /// Handling of NumericUpDown Control To Handle Validation Null Empty Blank & Limit
        /// If This Needs To Be Used In Other Controls , Just Change The Functions Where We Have Declared sender As NumericUpDown
        /// As Generic Controls
        /// </summary>
        /// <param name="sender">Control</param>
        /// <param name="e">Event Argument</param>        
        private void NumericUpDownControl_Leave(object sender, EventArgs e)
        {
            // Runs when focus leaves any of the four numeric boxes. An emptied text is reset to
            // Minimum after a message; otherwise the shared limit check decides whether to show
            // the below-minimum or above-maximum message.
            NumericUpDown upDnCurNumericUpDown = sender as NumericUpDown;
            if (upDnCurNumericUpDown != null)
            {
                //Key Board press deletion makes control empty
                //So validating the same and setting it to lowest value
                if (upDnCurNumericUpDown.Controls[1].Text == string.Empty)
                {
                    // The message appears only when the screen sits on a form; the reset below
                    // happens either way.
                    Form frmParentForm = ParentForm;
                    if (frmParentForm != null)
                    {
                        UICustomizationandStyling.FlashMessage(frmParentForm,
                                                               Factory.GlobalString.GetI18NString(
                                                                   "MSG_NUMERICDRPDN_BLANK_VALIDATION"),
                                                               Factory.GlobalString.GetI18NString("ERR_CAPTION"),
                                                               MessageBoxButtons.OK,
                                                               MessageBoxIcon.Stop,
                                                               frmParentForm);
                    }

                    // Both the text and Value are set so that what is shown and what is stored
                    // agree; a hysteresis box cleared this way returns to 0.
                    upDnCurNumericUpDown.Controls[1].Text = upDnCurNumericUpDown.Minimum.ToString();
                    upDnCurNumericUpDown.Value = upDnCurNumericUpDown.Minimum;
                }
                else
                {
                    NumericUpDownLimit eNumericUpDownLimit =
                        UICustomizationandStyling.NumericUpDownControl_LimitHandling(sender, e);
                    Form frmParentForm;
                    // Only the ExceedMinimum and ExceedMaximum results show a message; any other
                    // result shows nothing.
                    switch (eNumericUpDownLimit)
                    {
                        case NumericUpDownLimit.ExceedMinimum:
                            {
                                frmParentForm = ParentForm;
                                if (frmParentForm != null)
                                {
                                    UICustomizationandStyling.FlashMessage(frmParentForm,
                                                                           Factory.GlobalString.GetI18NString(
                                                                               "MSG_NUMERICDRPDN_LIMIT_MIN_VALIDATION"),
                                                                           Factory.GlobalString.GetI18NString(
                                                                               "ERR_CAPTION"),
                                                                           MessageBoxButtons.OK,
                                                                           MessageBoxIcon.Stop,
                                                                           frmParentForm);
                                }
                            }
                            break;
                        case NumericUpDownLimit.ExceedMaximum:
                            {
                                frmParentForm = ParentForm;

                                if (frmParentForm != null)
                                {
                                    UICustomizationandStyling.FlashMessage(frmParentForm,
                                                                           Factory.GlobalString.GetI18NString(
                                                                               "MSG_NUMERICDRPDN_LIMIT_MAX_VALIDATION"),
                                                                           Factory.GlobalString.GetI18NString(
                                                                               "ERR_CAPTION"),
                                                                           MessageBoxButtons.OK,
                                                                           MessageBoxIcon.Stop,
                                                                           frmParentForm);
                                }
                            }
                            break;
                    }
                }
            }
        }        

        #endregion
    }
}
