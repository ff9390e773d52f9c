/*
 * A WinForms user control that edits three inhibit signalling parameters: an enable flag and the
 * minimum and maximum levels in mA. It moves these values between its controls and the shared
 * Factory parameter list. The constructor puts parameter IDs in control Tags, may load catalogue
 * defaults, and only then creates the modified-ID list, so value changes made during setup are not
 * recorded. Handlers record each changed ID and raise SendStatusEvent. Enter and Validating
 * together undo a level that crosses the other level, and Leave checks for blank or out-of-range
 * text. ReadQueue loads device values into the controls, FillQueue queues only recorded changes,
 * and SendAllParameters checks fixed ranges and then queues all three values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Xml.XPath;
using Link.Cob.LinkInterfaces;

namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    /// <summary>
    /// Screen for the inhibit signalling parameters, implementing the 'IScreens' interface
    /// </summary>
    public class AIMmAParams : UserControl, IScreens
    {
        /// <summary>
        /// Parameter IDs changed on this screen, with no duplicates; FillQueue queues entries only
        /// for these IDs. It stays null until the end of the constructor, and every handler checks
        /// for null, so changes made while the screen is being built are skipped.
        /// </summary>
        private List<PARAMETER_ID> m_lstModifiedValues;

        /// <summary>
        /// Holds the reference to the presentation parent.
        /// </summary>
        private LINKPresentationMgr m_objParent;

        /// <summary>
        /// Level value captured when either numeric control gains focus; Validating writes it back
        /// when the new value crosses the other level.
        /// </summary>
        private decimal m_decPrevValue;

        /// <summary>
        /// Designer container that owns the tooltip component; Dispose releases it.
        /// </summary>
        private IContainer components;
        private Label lblInhibitLevelSet;
        private CheckBox chkInhibitEnable;
        private Panel pnlInhibit;
        private Label lblMax;
        private Label lblMin;
        private GroupBox grpInhibitLevelSettings;
        private Label lblInhEnableSet;
        private GroupBox grpInhibitEnable;
        /// <summary>
        /// Its Tag holds PARAMETER_ID.INH_SIGNAL_LEVEL_MAX, and the shared handlers use that Tag to
        /// tell which level fired the event.
        /// </summary>
        private NumericUpDown numupInhLevelMax;
        /// <summary>
        /// Its Tag holds PARAMETER_ID.INH_SIGNAL_LEVEL_MIN; it shares every event handler with the
        /// maximum control.
        /// </summary>
        private NumericUpDown numupInhLevelMin;
        private Label lblInhMax;
        private Label lblInhMin;
        private ToolTip toolTipAIMmAParams;

        /// <summary>
        /// This method is the default constructor
        /// </summary>
        public AIMmAParams()
        {
            // The controls must exist before InitScreen sets their Tags, labels and tooltips.
            InitializeComponent();
            // Catalogue defaults loaded here raise ValueChanged and CheckedChanged, but
            // m_lstModifiedValues is still null at this point, so none of them are recorded as
            // user changes.
            InitScreen();
            m_lstModifiedValues = new List<PARAMETER_ID>();
        }

        /// <summary>
        /// Method to initialize the screen
        /// </summary>
        private void InitScreen()
        {
            // Tags must be set before any catalogue value is assigned, because the change handlers
            // unbox Tag to PARAMETER_ID and a null Tag would throw.
            numupInhLevelMin.Tag = PARAMETER_ID.INH_SIGNAL_LEVEL_MIN;
            numupInhLevelMax.Tag = PARAMETER_ID.INH_SIGNAL_LEVEL_MAX;
            chkInhibitEnable.Tag = PARAMETER_ID.INH_SIGNAL_ENABLE;
            
            // Both unit labels show the same localised milliamp text.
            lblInhMax.Text = Factory.GlobalString.GetI18NString("STR_UNIT_MA");
            lblInhMin.Text = Factory.GlobalString.GetI18NString("STR_UNIT_MA");

            // Assigning defaults for Extended Sensor Catalogue
            if (CONFIG_OPTIONS.SENSOR_CATALOGUE_EXTENDED == Factory.ConfigurationOption)
                AssignDefaultsFromCatlog();

            // setting tool tip using global string
            toolTipAIMmAParams.SetToolTip(numupInhLevelMax, Factory.GlobalString.GetI18NString("TOOL_TIP_INH_RANGE_MAX"));
            // Tooltip text for each level control comes from the localised string table.
            toolTipAIMmAParams.SetToolTip(numupInhLevelMin, Factory.GlobalString.GetI18NString("TOOL_TIP_INH_RANGE_MIN"));
            // Applying '.' or ',' to Numeric Controls based on User Interface Credentials
            UICustomizationandStyling.AddTextChangedHandlerToNumericUpDownControl(numupInhLevelMax);
            // Both level controls get the handler that adjusts the decimal separator to the user
            // interface settings.
            UICustomizationandStyling.AddTextChangedHandlerToNumericUpDownControl(numupInhLevelMin);
        }

        /// <summary>
        /// Method to increment decimal points in numerupdown controls, based on the specified SASI device.
        /// </summary>
        private void AssignDecIncrement()
        {
            // Display precision and step size come from Factory, so a device reporting finer
            // values is not shown rounded to the designer's single decimal place.
            numupInhLevelMax.DecimalPlaces = Factory.DecimalPlaces;
            numupInhLevelMin.DecimalPlaces = Factory.DecimalPlaces;
            numupInhLevelMin.DecimalPlaces = Factory.DecimalPlaces;
            numupInhLevelMax.Increment = Factory.DecimalIncrement;
            numupInhLevelMin.Increment = Factory.DecimalIncrement;
            numupInhLevelMin.Increment = Factory.DecimalIncrement;
        }

        /// <summary>
        /// Sets the default values for the relevant controls from the SensorCatalogue.
        /// </summary>
        private void AssignDefaultsFromCatlog()
        {
            // The relative path is resolved against the process's current directory, not the
            // executable's folder.
            XPathDocument xpCatalogue = new XPathDocument(@".\SensorCatalogue.xml");
            XPathNavigator xnavCatalogue = xpCatalogue.CreateNavigator();
            XPathNodeIterator xpnodeIter = GetDefaultsIterator(xnavCatalogue);
            // The loop visits only the nodes matched for the current sensor and device; any tag
            // not handled in the switch is ignored.
            while (xpnodeIter.MoveNext())
            {
                switch (xpnodeIter.Current.Name)
                {
                    case "InhibitSignallingEnable":
                        {
                            // ValueAsBoolean reads XML Schema boolean text such as "true" or "1".
                            chkInhibitEnable.Checked = xpnodeIter.Current.ValueAsBoolean;
                            break;
                        }
                    case "InhibitLevelMax":
                        {
                            try
                            {
                                Decimal dvalue;
                                // The text is parsed with the invariant culture, so the catalogue
                                // always uses '.' as its decimal separator whatever the UI culture
                                // is. If parsing fails, the designer default is kept.
                                bool res = Decimal.TryParse(xpnodeIter.Current.Value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out dvalue);
                                if (res)
                                {
                                    // The range is widened to include the catalogue value before
                                    // Value is set, because NumericUpDown rejects a Value outside
                                    // Minimum..Maximum. For example, a catalogue value of 4.5
                                    // above the current Maximum raises Maximum to 4.5 first.
                                    if (numupInhLevelMax.Maximum < dvalue)
                                        numupInhLevelMax.Maximum = dvalue;

                                    if (numupInhLevelMax.Minimum > dvalue)
                                        numupInhLevelMax.Minimum = dvalue;

                                    numupInhLevelMax.Value = dvalue;
                                }
                            }
                            catch (Exception ex)
                            {
                                // The exception and its inner exception are both logged, and the
                                // loop goes on with the next catalogue node.
                                LogUtility.LogError(ex);
                                LogUtility.LogError(ex.InnerException);
                            }
                            break;
                        }
                    case "InhibitLevelMin":
                        {
                            try
                            {
                                Decimal dvalue;
                                bool res = Decimal.TryParse(xpnodeIter.Current.Value, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out dvalue);
                                if (res)
                                {
                                    // This is the same widening as for the maximum, applied to the
                                    // minimum control, so a catalogue value below Minimum lowers
                                    // Minimum instead of throwing.
                                    if (numupInhLevelMin.Minimum > dvalue)
                                        numupInhLevelMin.Minimum = dvalue;

                                    if (numupInhLevelMin.Maximum < dvalue)
                                        numupInhLevelMin.Maximum = dvalue;

                                    numupInhLevelMin.Value = dvalue;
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
        }

        /// <summary>
        /// Get node Iterator for extracting relevant values from catalogue.
        /// </summary>
        /// <param name="xnavCatalog"></param>
        /// <returns></returns>
        private XPathNodeIterator GetDefaultsIterator(XPathNavigator xnavCatalog)
        {
            // One XPath union selects the enable, max and min elements whose sibling SensorName
            // and DeviceName match the Factory values. The iterator returns them in document
            // order, and an element that does not match either name is not returned.
            XPathNodeIterator xInhibitSignallingEnable = xnavCatalog.Select("//InhibitSignallingEnable[../SensorName[.='" + Factory.SensorName + "']and ../DeviceName[.='" + Factory.DeviceName + "']]" +
                "|//InhibitLevelMax[../SensorName[.='" + Factory.SensorName + "']and ../DeviceName[.='" + Factory.DeviceName + "']]" +
                "|//InhibitLevelMin[../SensorName[.='" + Factory.SensorName + "']and ../DeviceName[.='" + Factory.DeviceName + "']]");

            return xInhibitSignallingEnable;
        }

        /// <summary>
        /// Method used to assign the Parent Instance to this class.
        /// </summary>
        /// <param name="objParent">Object of type <see cref="LINKPresentationMgr"/></param>
        internal void assignParent(LINKPresentationMgr objParent)
        {
            // Stores the presentation manager that owns this screen.
            m_objParent = objParent;
        }

        /// <summary>
        /// Handles Inhibit Enable State Change Event
        /// </summary>
        /// <param name="sender">Object of type <see cref="object"/></param>
        /// <param name="e">Object of type <see cref="EventArgs"/></param>
        private void chkInhibitEnable_CheckedChanged(object sender, EventArgs e)
        {
            // The level panel's state follows the checkbox, so the level controls are usable only
            // while inhibit signalling is enabled.
            UICustomizationandStyling.setControlState(pnlInhibit, chkInhibitEnable.Checked);

            // The ID comes from the Tag set in InitScreen.
            PARAMETER_ID eParam = (PARAMETER_ID)chkInhibitEnable.Tag;

            // Turning inhibit on marks both levels as modified too, so FillQueue sends them
            // together with the enable flag even if the user never touched them.
            if (chkInhibitEnable.Checked && m_lstModifiedValues != null)
            {
                if (!m_lstModifiedValues.Contains(PARAMETER_ID.INH_SIGNAL_LEVEL_MAX))
                    m_lstModifiedValues.Add(PARAMETER_ID.INH_SIGNAL_LEVEL_MAX);

                if (!m_lstModifiedValues.Contains(PARAMETER_ID.INH_SIGNAL_LEVEL_MIN))
                    m_lstModifiedValues.Add(PARAMETER_ID.INH_SIGNAL_LEVEL_MIN);
            }
            // Subscribers are told there is something to send. Every change handler raises this
            // event with true.
            if (SendStatusEvent != null)
                SendStatusEvent(true);

            // The enable ID itself is recorded on every toggle, whether the box is checked or
            // cleared.
            if (m_lstModifiedValues != null && !m_lstModifiedValues.Contains(eParam))
                m_lstModifiedValues.Add(eParam);
        }

        /// <summary>
        /// Handles the Value changed for Inhibit Minimum Level control
        /// </summary>
        /// <param name="sender">Object of type <see cref="object"/></param>
        /// <param name="e">Object of type <see cref="EventArgs"/></param>
        private void numupInhLevelMin_ValueChanged(object sender, EventArgs e)
        {
            // This handler serves both level controls; the sender's Tag tells which parameter
            // changed.
            NumericUpDown numupdnInhMinLevel = sender as NumericUpDown;
            if (numupdnInhMinLevel != null)
            {
                PARAMETER_ID eParam = (PARAMETER_ID)numupdnInhMinLevel.Tag;


                if (SendStatusEvent != null)
                    SendStatusEvent(true);

                // The ID is added only once, however many times the value changes. Values assigned
                // by ReadQueue after construction also pass through here whenever they differ from
                // the current value.
                if (m_lstModifiedValues != null && !m_lstModifiedValues.Contains(eParam))
                    m_lstModifiedValues.Add(eParam);

            }
        }

        /// <summary>
        /// Handles the validation for the Inhibit minimum and maximum level controls
        /// </summary>
        /// <param name="sender">Object of type <see cref="object"/></param>
        /// <param name="e">Object of type <see cref="CancelEventArgs"/></param>
        private void numupInhLevelMin_Validating(object sender, CancelEventArgs e)
        {
            // The handler is shared by both controls and checks only that the two levels do not
            // cross; equal values pass here but are rejected later by FillQueue and
            // SendAllParameters.
            NumericUpDown numupdnInhLevel = sender as NumericUpDown;
            if (numupdnInhLevel != null)
            {
                PARAMETER_ID eParam = (PARAMETER_ID)numupdnInhLevel.Tag;
                decimal decDoubleValue = numupdnInhLevel.Value;
                switch (eParam)
                {
                    case PARAMETER_ID.INH_SIGNAL_LEVEL_MIN:
                        {
                            Decimal maxval = numupInhLevelMax.Value;
                            // For example, minimum 2.5 with maximum 2.0 fails, an error is shown,
                            // and the minimum returns to the value it had on Enter.
                            if (maxval < decDoubleValue)
                            {
                                Form owner = this.ParentForm;
                                if (owner != null)
                                {
                                    UICustomizationandStyling.FlashMessage(owner, Factory.GlobalString.GetI18NString("ERR_INHIBIT_LEVEL"), Factory.GlobalString.GetI18NString("ERR_CAPTION"),
                    MessageBoxButtons.OK, MessageBoxIcon.Error, owner);
                                }

                                // The stored value is written back only if it lies inside the
                                // control's current range, because an out-of-range Value would
                                // throw. The Validating event is never cancelled, so focus can
                                // still move.
                                if (m_decPrevValue >= numupdnInhLevel.Minimum && m_decPrevValue <= numupdnInhLevel.Maximum)
                                    numupdnInhLevel.Value = m_decPrevValue;
                            }
                            break;
                        }
                    case PARAMETER_ID.INH_SIGNAL_LEVEL_MAX:
                        {
                            Decimal minval = numupInhLevelMin.Value;

                            // This mirrors the minimum case: a maximum below the current minimum
                            // is reported and rolled back.
                            if (minval > decDoubleValue)
                            {
                                Form owner = this.ParentForm;
                                if (owner != null)
                                {
                                    UICustomizationandStyling.FlashMessage(owner, Factory.GlobalString.GetI18NString("ERR_INHIBIT_LEVEL"), Factory.GlobalString.GetI18NString("ERR_CAPTION"),
                    MessageBoxButtons.OK, MessageBoxIcon.Error, owner);
                                }

                                if (m_decPrevValue >= numupdnInhLevel.Minimum && m_decPrevValue <= numupdnInhLevel.Maximum)
                                    numupdnInhLevel.Value = m_decPrevValue;
                            }
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Method to enable / Disable controls on the screen.
        /// </summary>
        /// <param name="blnEnable">boolean flag</param>
        public void EnableEdit(bool blnEnable)
        {
            // Enabling or disabling editing covers the checkbox and both level controls; the level
            // panel is also driven separately by the checkbox state.
            UICustomizationandStyling.setControlState(chkInhibitEnable, blnEnable);
            UICustomizationandStyling.setControlState(numupInhLevelMax, blnEnable);
            UICustomizationandStyling.setControlState(numupInhLevelMin, blnEnable);
        }

        /// <summary>
        /// This Function clears the previously available queues, before
        /// adding new Factory.Values based on the user selection.
        /// </summary>
        /// <returns>boolean flag status of the operation</returns>
        public bool FillQueue()
        {
            bool bRetVal = true;
            // Both request and response queues are emptied on every call, but
            // Factory.ParamIdValueList is not cleared here.
            Factory.queueRequest.Clear();
            Factory.queueResponse.Clear();
            // When the maximum is not above the minimum, nothing is queued. The call fails only if
            // inhibit is enabled; with inhibit disabled it returns true with no entries added.
            if (numupInhLevelMax.Value <= numupInhLevelMin.Value)
            {
                if (chkInhibitEnable.Checked)
                {
                    Form owner = this.ParentForm;
                    if (owner != null)
                    {
                        UICustomizationandStyling.FlashMessage(owner, Factory.GlobalString.GetI18NString("ERR_INHIBIT_LEVEL"), Factory.GlobalString.GetI18NString("ERR_CAPTION"),
                    MessageBoxButtons.OK, MessageBoxIcon.Error, owner);
                    }

                    bRetVal = false;
                }
            }
            else
            {
                // If the shared list is null, nothing is queued and the result is still true.
                if (Factory.ParamIdValueList != null)
                {
                    // Entries are queued only for parameter IDs that the user modified on this
                    // screen.
                    foreach (PARAMETER_ID eModified in m_lstModifiedValues)
                    {
                        switch (eModified)
                        {
                            case PARAMETER_ID.INH_SIGNAL_LEVEL_MIN:
                                {
                                    // Levels are sent as float, because the decimal value is
                                    // narrowed with Decimal.ToSingle.
                                    Factory.ParamIdValueList.Add(new ParameterValueSet
                                    {
                                        eParam = PARAMETER_ID.INH_SIGNAL_LEVEL_MIN,
                                        objValue = Decimal.ToSingle(numupInhLevelMin.Value),
                                        blnFlag = true
                                    });
                                    break;
                                }
                            case PARAMETER_ID.INH_SIGNAL_LEVEL_MAX:
                                {
                                    Factory.ParamIdValueList.Add(new ParameterValueSet
                                    {
                                        eParam = PARAMETER_ID.INH_SIGNAL_LEVEL_MAX,
                                        objValue = Decimal.ToSingle(numupInhLevelMax.Value),
                                        blnFlag = true
                                    });
                                    break;
                                }
                            case PARAMETER_ID.INH_SIGNAL_ENABLE:
                                {
                                    // The enable flag is sent as a boxed bool, not as a response
                                    // code.
                                    Factory.ParamIdValueList.Add(new ParameterValueSet
                                    {
                                        eParam = PARAMETER_ID.INH_SIGNAL_ENABLE,
                                        objValue = chkInhibitEnable.Checked,
                                        blnFlag = true
                                    });
                                    break;
                                }
                        }
                    }
                }
            }
            // False only when inhibit is enabled and max <= min.
            return bRetVal;
        }

        /// <summary>
        /// Method reads the value in the queues and assigns it to
        /// Form controls where applicable.
        /// </summary>
        public void ReadQueue()
        {
            // for Culture Info
            try
            {
                // Sets the digit count used for number formatting on the UI thread. If the current
                // culture's format cannot be changed, the exception is logged and reading
                // continues.
                System.Threading.Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalDigits = Factory.DecimalPlaces;
            }
            catch (Exception e)
            {
                LogUtility.LogError(e);
            }


            if (Factory.ParamIdValueList != null)
            {
                // Every matching entry is applied in list order, so if an ID appears more than
                // once, the last entry wins.
                foreach (ParameterValueSet objParam in Factory.ParamIdValueList)
                {
                    switch (objParam.eParam)
                    {
                        case PARAMETER_ID.INH_SIGNAL_LEVEL_MIN:
                            {
                                // Entries with any other parameter ID are ignored by this screen.
                                ReadInhSignalMin(objParam);
                                break;
                            }
                        case PARAMETER_ID.INH_SIGNAL_LEVEL_MAX:
                            {
                                ReadInhSignalMax(objParam);
                                break;
                            }
                        case PARAMETER_ID.INH_SIGNAL_ENABLE:
                            {
                                ReadInhSignalEnable(objParam);
                                break;
                            }
                    }
                }
            }
        }

        /// <summary>
        /// Read the Inhibit Signal Max value response from queue and display the correct value.
        /// </summary>
        /// <param name="objParam">Object of type <see cref="ParameterValueSet"/></param>
        private void ReadInhSignalMax(ParameterValueSet objParam)
        {
            // Converts the boxed device value, for example a float, to decimal before the range
            // checks.
            decimal lvl = Convert.ToDecimal(objParam.objValue);

            try
            {
                // The range is widened to contain the device value so the Value assignment cannot
                // throw. For example, with Maximum 3.9 a reading of 4.2 raises Maximum to 4.2.
                if (numupInhLevelMax.Maximum < lvl)
                {
                    numupInhLevelMax.Maximum = lvl;
                }

                if (numupInhLevelMax.Minimum > lvl)
                {
                    numupInhLevelMax.Minimum = lvl;
                }

                // If this differs from the current value, ValueChanged fires, which records the ID
                // and raises SendStatusEvent.
                numupInhLevelMax.Value = lvl;
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
            }
        }

        /// <summary>
        /// Read the Inhibit Signal Enable value response from queue and display the correct value.
        /// </summary>
        /// <param name="objParam">Object of type <see cref="ParameterValueSet"/></param>
        private void ReadInhSignalEnable(ParameterValueSet objParam)
        {
            // The raw response is mapped to a BooleanResponseCodes value; any result other than
            // TRUE clears the checkbox.
            ParameterValueSet objParameterValueSet = Factory.ResponseCodeParser(objParam, BooleanResponseCodes.TRUE, BooleanResponseCodes.FALSE);

            // Setting Checked fires CheckedChanged when the state changes, which also updates the
            // level panel state.
            if (BooleanResponseCodes.TRUE == (BooleanResponseCodes)objParameterValueSet.objValue)
                chkInhibitEnable.Checked = true;
            else
                chkInhibitEnable.Checked = false;
        }

        /// <summary>
        /// Read the Inhibit Signal Min value response from queue and display the correct value.
        /// </summary>
        /// <param name="objParam">Object of type <see cref="ParameterValueSet"/></param>
        private void ReadInhSignalMin(ParameterValueSet objParam)
        {
            decimal lvl = Convert.ToDecimal(objParam.objValue);

            try
            {
                // This is the same widening as for the maximum, so an out-of-range minimum reading
                // is still shown rather than causing an error.
                if (numupInhLevelMin.Maximum < lvl)
                {
                    numupInhLevelMin.Maximum = lvl;
                }

                if (numupInhLevelMin.Minimum > lvl)
                {
                    numupInhLevelMin.Minimum = lvl;
                }

                numupInhLevelMin.Value = lvl;

                // Outside the extended copy-channel option, the displayed text is reformatted from
                // the read value with one decimal place.
                if (CONFIG_OPTIONS.COPY_CHANNEL_EXTENDED != Factory.ConfigurationOption)
                {
                    numupInhLevelMin.Text = NumberFormatting.GetFormattedNumberString(lvl, 1);
                }
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
            }
        }

        /// <summary>
        /// Method used to publish the changes in controls to the parent screens
        /// </summary>
        public event DisableSendEventHandler SendStatusEvent;

        /// <summary>
        /// Adding or removing a handler has no effect, so this screen never raises a next-screen
        /// request.
        /// </summary>
        public event NextScreenEventHandler LoadNextScreenEvent
        {
            add { }
            remove { }
        }


        /// <summary>
        /// Adding or removing a handler has no effect, so this screen never raises a
        /// previous-screen request.
        /// </summary>
        public event PreviousScreenEventHandler LoadPrevScreenEvent
        {
            add { }
            remove { }
        }

        /// <summary>
        /// Method is used to send all the parameters to the sensor
        /// </summary>
        /// <returns>True if there is no error</returns>
        public bool SendAllParameters()
        {
            bool bRetVal = true;
            // Only the request queue is cleared here, unlike FillQueue, which clears the response
            // queue as well.
            Factory.queueRequest.Clear();
            // Range checks apply only while inhibit is enabled; when it is disabled, all three
            // values are queued with no checks.
            if (chkInhibitEnable.Checked)
            {
                Form owner = this.ParentForm;
                // Checks run in order and only the first failure is reported. For example, min 0.5
                // and max 2.0 passes the crossing check but fails the minimum range check.
                if (numupInhLevelMax.Value <= numupInhLevelMin.Value)
                {
                    if (owner != null)
                    {
                        UICustomizationandStyling.FlashMessage(owner, Factory.GlobalString.GetI18NString("ERR_INHIBIT_LEVEL"), Factory.GlobalString.GetI18NString("ERR_CAPTION"),
                    MessageBoxButtons.OK, MessageBoxIcon.Error, owner);
                    }

                    bRetVal = false;
                }
                else if (numupInhLevelMin.Value > 3.8m || numupInhLevelMin.Value < 0.8m)
                {
                    if (owner != null)
                    {
                        UICustomizationandStyling.FlashMessage(owner, String.Format(Factory.GlobalString.GetI18NString("ERR_INHIBIT_MIN_LEVEL"), 0.8m, 3.8m, Factory.GlobalString.GetI18NString("STR_UNIT_MA")), Factory.GlobalString.GetI18NString("ERR_CAPTION"),
                    MessageBoxButtons.OK, MessageBoxIcon.Error, owner);
                    }

                    bRetVal = false;
                }
                else if (numupInhLevelMax.Value > 3.9m || numupInhLevelMax.Value < 1.0m)
                {
                    if (owner != null)
                    {
                        UICustomizationandStyling.FlashMessage(owner, String.Format(Factory.GlobalString.GetI18NString("ERR_INHIBIT_MAX_LEVEL"), 1.0m, 3.9m, Factory.GlobalString.GetI18NString("STR_UNIT_MA")), Factory.GlobalString.GetI18NString("ERR_CAPTION"),
                    MessageBoxButtons.OK, MessageBoxIcon.Error, owner);
                    }
                    bRetVal = false;
                }
            }

            if (bRetVal)
            {
                try
                {
                    // Unlike FillQueue, all three parameters are queued whether or not they were
                    // modified.
                    Factory.ParamIdValueList.Add(new ParameterValueSet
                    {
                        eParam = PARAMETER_ID.INH_SIGNAL_LEVEL_MIN,
                        objValue = Decimal.ToSingle(numupInhLevelMin.Value),
                        blnFlag = true
                    });

                    Factory.ParamIdValueList.Add(new ParameterValueSet
                    {
                        eParam = PARAMETER_ID.INH_SIGNAL_LEVEL_MAX,
                        objValue = Decimal.ToSingle(numupInhLevelMax.Value),
                        blnFlag = true
                    });
                    Factory.ParamIdValueList.Add(new ParameterValueSet
                    {
                        eParam = PARAMETER_ID.INH_SIGNAL_ENABLE,
                        objValue = chkInhibitEnable.Checked,
                        blnFlag = true
                    });
                }
                catch (System.Exception ex)
                {
                    // Any failure while adding, including a null Factory.ParamIdValueList, is
                    // logged and reported as false.
                    bRetVal = false;
                    LogUtility.LogError(ex);
                }
            }
            return bRetVal;
        }
        /// <summary>
        /// This method is used to set button state upon entering the screen in setup sensor case.
        /// </summary>
        /// <param name="sender">object of type <see cref="Object"/></param>
        /// <param name="e">Object of type <see cref="EventArgs"/></param>
        private void AIMmAParams_Load(object sender, EventArgs e)
        {
            // For sensor setup input, channel copy, and channel repair, the screen marks itself as
            // ready to send as soon as it loads.
            if ((EDIT_TYPE.SYS_SETUP_INPUT == Factory.ConfigurationEditType) ||
                (CONFIG_OPTIONS.COPY_CHANNEL == Factory.ConfigurationOption) ||
                (EDIT_TYPE.SYS_SETUP_REPAIR_CHANNEL == Factory.ConfigurationEditType))
            {
                if (SendStatusEvent != null)
                    SendStatusEvent(true);
            }
        }
        /// <summary>
        /// Wired to both level controls. It saves the value on focus so Validating can restore it.
        /// </summary>
        private void numupInhLevelMax_Enter(object sender, EventArgs e)
        {
            NumericUpDown numupdnInhLevel = sender as NumericUpDown;
            if (numupdnInhLevel != null)
            {
                m_decPrevValue = numupdnInhLevel.Value;
            }
        }

        /// <summary>
        /// Method used to add required parameters to queue.
        /// </summary>
        public void LoadQueueWithParametersToRead()
        {
            // The IDs are listed in the order min, max, enable.
            List<int> lstIDs = new List<int>();
            lstIDs.Add((int)PARAMETER_ID.INH_SIGNAL_LEVEL_MIN);
            lstIDs.Add((int)PARAMETER_ID.INH_SIGNAL_LEVEL_MAX);
            lstIDs.Add((int)PARAMETER_ID.INH_SIGNAL_ENABLE);
            // A single READ_PARAMS_IDS entry carries the whole ID list as its value instead of one
            // entry per parameter.
            Factory.ParamIdValueList.Add(new ParameterValueSet
            {
                blnFlag = true,
                eParam = PARAMETER_ID.READ_PARAMS_IDS,
                objValue = lstIDs
            });
        }

        private void numupInhLevelMin_KeyPress(object sender, KeyPressEventArgs e)
        {

        }

        /// <summary>
        /// Wired to the Leave event of both level controls. It checks the text the user typed, not
        /// only the committed Value.
        /// </summary>
        private void NumericUpDownControl_Leave(object sender, EventArgs e)
        {
            NumericUpDown numUpDownObj = sender as NumericUpDown;
            if (numUpDownObj != null)
            {
                // Controls[1] is the control's text-entry child. Empty text means the user cleared
                // the field.
                if (numUpDownObj.Controls[1].Text == string.Empty)
                {
                    Form owner = this.ParentForm;
                    if (owner != null)
                    {
                        UICustomizationandStyling.FlashMessage(owner, Factory.GlobalString.GetI18NString("MSG_NUMERICDRPDN_BLANK_VALIDATION"), Factory.GlobalString.GetI18NString("ERR_CAPTION"),
                            MessageBoxButtons.OK, MessageBoxIcon.Error, owner);
                    }
                    // A blank entry is replaced by the control's Minimum, both in the text and in
                    // Value.
                    numUpDownObj.Controls[1].Text = numUpDownObj.Minimum.ToString();
                    numUpDownObj.Value = numUpDownObj.Minimum;
                }
                else
                {
                    // The limit check receives the original sender and event arguments. Only the
                    // two exceed results show a message, and each shows its own.
                    NumericUpDownLimit IsValueLimit = UICustomizationandStyling.NumericUpDownControl_LimitHandling(sender, e);
                    if (IsValueLimit == NumericUpDownLimit.ExceedMinimum)
                    {
                        Form owner = this.ParentForm;
                        if (owner != null)
                        {
                            UICustomizationandStyling.FlashMessage(owner, Factory.GlobalString.GetI18NString("MSG_NUMERICDRPDN_LIMIT_MIN_VALIDATION"), Factory.GlobalString.GetI18NString("ERR_CAPTION"),
                                MessageBoxButtons.OK, MessageBoxIcon.Error, owner);
                        }
                    }
                    if (IsValueLimit == NumericUpDownLimit.ExceedMaximum)
                    {
                        Form owner = this.ParentForm;
                        if (owner != null)
                        {
                            UICustomizationandStyling.FlashMessage(owner, Factory.GlobalString.GetI18NString("MSG_NUMERICDRPDN_LIMIT_MAX_VALIDATION"), Factory.GlobalString.GetI18NString("ERR_CAPTION"),
                                MessageBoxButtons.OK, MessageBoxIcon.Error, owner);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the component container, which holds the tooltip, only on an explicit
            // dispose.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AIMmAParams));
            this.lblInhibitLevelSet = new System.Windows.Forms.Label();
            this.chkInhibitEnable = new System.Windows.Forms.CheckBox();
            this.pnlInhibit = new System.Windows.Forms.Panel();
            this.lblInhMax = new System.Windows.Forms.Label();
            this.lblInhMin = new System.Windows.Forms.Label();
            this.numupInhLevelMax = new System.Windows.Forms.NumericUpDown();
            this.numupInhLevelMin = new System.Windows.Forms.NumericUpDown();
            this.lblMax = new System.Windows.Forms.Label();
            this.lblMin = new System.Windows.Forms.Label();
            this.grpInhibitLevelSettings = new System.Windows.Forms.GroupBox();
            this.lblInhEnableSet = new System.Windows.Forms.Label();
            this.grpInhibitEnable = new System.Windows.Forms.GroupBox();
            this.toolTipAIMmAParams = new System.Windows.Forms.ToolTip(this.components);
            this.pnlInhibit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numupInhLevelMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numupInhLevelMin)).BeginInit();
            this.grpInhibitLevelSettings.SuspendLayout();
            this.grpInhibitEnable.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblInhibitLevelSet
            // 
            resources.ApplyResources(this.lblInhibitLevelSet, "lblInhibitLevelSet");
            this.lblInhibitLevelSet.Name = "lblInhibitLevelSet";
            // 
            // chkInhibitEnable
            // 
            resources.ApplyResources(this.chkInhibitEnable, "chkInhibitEnable");
            this.chkInhibitEnable.Name = "chkInhibitEnable";
            this.chkInhibitEnable.UseVisualStyleBackColor = true;
            this.chkInhibitEnable.CheckedChanged += new System.EventHandler(this.chkInhibitEnable_CheckedChanged);
            // 
            // pnlInhibit
            // 
            resources.ApplyResources(this.pnlInhibit, "pnlInhibit");
            this.pnlInhibit.Controls.Add(this.lblInhMax);
            this.pnlInhibit.Controls.Add(this.lblInhMin);
            this.pnlInhibit.Controls.Add(this.numupInhLevelMax);
            this.pnlInhibit.Controls.Add(this.numupInhLevelMin);
            this.pnlInhibit.Controls.Add(this.lblInhibitLevelSet);
            this.pnlInhibit.Name = "pnlInhibit";
            // 
            // lblInhMax
            // 
            resources.ApplyResources(this.lblInhMax, "lblInhMax");
            this.lblInhMax.Name = "lblInhMax";
            // 
            // lblInhMin
            // 
            resources.ApplyResources(this.lblInhMin, "lblInhMin");
            this.lblInhMin.Name = "lblInhMin";
            // 
            // numupInhLevelMax
            // 
            resources.ApplyResources(this.numupInhLevelMax, "numupInhLevelMax");
            this.numupInhLevelMax.DecimalPlaces = 1;
            this.numupInhLevelMax.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numupInhLevelMax.Maximum = new decimal(new int[] {
            39,
            0,
            0,
            65536});
            this.numupInhLevelMax.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            this.numupInhLevelMax.Name = "numupInhLevelMax";
            this.numupInhLevelMax.Value = new decimal(new int[] {
            20,
            0,
            0,
            65536});
            this.numupInhLevelMax.ValueChanged += new System.EventHandler(this.numupInhLevelMin_ValueChanged);
            this.numupInhLevelMax.Validating += new System.ComponentModel.CancelEventHandler(this.numupInhLevelMin_Validating);
            this.numupInhLevelMax.Leave += new System.EventHandler(this.NumericUpDownControl_Leave);
            this.numupInhLevelMax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numupInhLevelMin_KeyPress);
            this.numupInhLevelMax.Enter += new System.EventHandler(this.numupInhLevelMax_Enter);
            // 
            // numupInhLevelMin
            // 
            resources.ApplyResources(this.numupInhLevelMin, "numupInhLevelMin");
            this.numupInhLevelMin.DecimalPlaces = 1;
            this.numupInhLevelMin.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numupInhLevelMin.Maximum = new decimal(new int[] {
            38,
            0,
            0,
            65536});
            this.numupInhLevelMin.Minimum = new decimal(new int[] {
            8,
            0,
            0,
            65536});
            this.numupInhLevelMin.Name = "numupInhLevelMin";
            this.numupInhLevelMin.Value = new decimal(new int[] {
            10,
            0,
            0,
            65536});
            this.numupInhLevelMin.ValueChanged += new System.EventHandler(this.numupInhLevelMin_ValueChanged);
            this.numupInhLevelMin.Validating += new System.ComponentModel.CancelEventHandler(this.numupInhLevelMin_Validating);
            this.numupInhLevelMin.Leave += new System.EventHandler(this.NumericUpDownControl_Leave);
            this.numupInhLevelMin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numupInhLevelMin_KeyPress);
            this.numupInhLevelMin.Enter += new System.EventHandler(this.numupInhLevelMax_Enter);
            // 
            // lblMax
            // 
            resources.ApplyResources(this.lblMax, "lblMax");
            this.lblMax.Name = "lblMax";
            // 
            // lblMin
            // 
            resources.ApplyResources(this.lblMin, "lblMin");
            this.lblMin.Name = "lblMin";
            // 
            // grpInhibitLevelSettings
            // 
            resources.ApplyResources(this.grpInhibitLevelSettings, "grpInhibitLevelSettings");
            this.grpInhibitLevelSettings.Controls.Add(this.lblMax);
            this.grpInhibitLevelSettings.Controls.Add(this.lblMin);
            this.grpInhibitLevelSettings.Controls.Add(this.pnlInhibit);
            this.grpInhibitLevelSettings.Name = "grpInhibitLevelSettings";
            this.grpInhibitLevelSettings.TabStop = false;
            // 
            // lblInhEnableSet
            // 
            resources.ApplyResources(this.lblInhEnableSet, "lblInhEnableSet");
            this.lblInhEnableSet.Name = "lblInhEnableSet";
            // 
            // grpInhibitEnable
            // 
            resources.ApplyResources(this.grpInhibitEnable, "grpInhibitEnable");
            this.grpInhibitEnable.Controls.Add(this.lblInhEnableSet);
            this.grpInhibitEnable.Controls.Add(this.chkInhibitEnable);
            this.grpInhibitEnable.Name = "grpInhibitEnable";
            this.grpInhibitEnable.TabStop = false;
            // 
            // AIMmAParams
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.grpInhibitEnable);
            this.Controls.Add(this.grpInhibitLevelSettings);
            this.Name = "AIMmAParams";
            this.Load += new System.EventHandler(this.AIMmAParams_Load);
            this.pnlInhibit.ResumeLayout(false);
            this.pnlInhibit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numupInhLevelMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numupInhLevelMin)).EndInit();
            this.grpInhibitLevelSettings.ResumeLayout(false);
            this.grpInhibitLevelSettings.PerformLayout();
            this.grpInhibitEnable.ResumeLayout(false);
            this.grpInhibitEnable.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
