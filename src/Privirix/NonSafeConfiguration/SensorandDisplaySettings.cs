using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Link.Cob.LinkInterfaces;
using System.Globalization;
using System.Xml.XPath;

namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    /// <summary>
    /// SensorSettings Screen
    /// </summary>
    public partial class SensorandDisplaySettings : UserControl, IScreens
    {
        #region Variables

        /// <summary>
        /// Represent ModuleType
        /// </summary>
        private ModuleType m_objModuleType;

        /// <summary>
        /// Parameters whose values were modified on this screen
        /// </summary>
        private List<PARAMETER_ID> m_lstModifiedValues;

        /// <summary>
        /// Raised when the gas name is updated from a read response
        /// </summary>
        public event deleUpdateModuleName eventUpdateGasName;
        /// <summary>
        /// Decimal value of gasRangeMaxLimit
        /// </summary>
        private decimal gasRangeMaxLimit;

        /// <summary>
        /// Raised to enable or disable sending
        /// </summary>
        public event DisableSendEventHandler SendStatusEvent;

        /// <summary>
        /// Not used by this screen
        /// </summary>
        public event NextScreenEventHandler LoadNextScreenEvent
        {
            // Both accessors of this event are empty, so subscribing or unsubscribing has no
            // effect and no handler attached to LoadNextScreenEvent is ever stored or called.
            add
            {
            }
            remove
            {
            }
        }

        /// <summary>
        /// Not used by this screen
        /// </summary>
        public event PreviousScreenEventHandler LoadPrevScreenEvent
        {
            // As with LoadNextScreenEvent, the empty accessors discard every subscription, so
            // LoadPrevScreenEvent never reaches a handler.
            add
            {
            }
            remove
            {
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Stores the value of the User's Previous Input
        /// </summary>
        string m_strPrev = string.Empty;

        /// <summary>
        /// Indicates whether the parameters were accepted by the last send.
        /// </summary>
        bool blnReadParams = true;


        /// <summary>
        /// intPreviousSelectedIndex is used to assign DefaultBasedOnSensor once . 
        /// </summary> 
        int intPreviousSelectedIndex = -1;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SensorandDisplaySettings"/> class.
        /// </summary>
        /// <param name="objModuleType">Type of the obj module.</param>
        public SensorandDisplaySettings(ModuleType objModuleType)
        {
            // The module type is stored before initSensorSettingsScreen runs, because that method
            // branches on m_objModuleType to show or hide the bridge-current and sink/source
            // groups.
            m_objModuleType = objModuleType;
            // The designer code must create every control before the screen setup below reads or
            // changes them; calling initSensorSettingsScreen first would dereference null fields.
            InitializeComponent();
            // Fills the lists, sets default ranges, tags the controls and sets their enabled state
            // according to the current Factory configuration options.
            initSensorSettingsScreen();

        }

        #endregion

        #region Methods

        /// <summary>
        /// Initializes the sensor settings screen.
        /// </summary>
        private void initSensorSettingsScreen()
        {
            // This condition is used to Display the concentration settings for Installer & Authorised, not for Operator
            if (EDIT_TYPE.EDIT_INPUT == Factory.ConfigurationEditType ||
                CONFIG_OPTIONS.SYS_SETUP_INIT_BACK == Factory.ConfigurationOption)
            {
                // The concentration group (gas range and signal range) is locked when editing an
                // existing input or when the system-setup option SYS_SETUP_INIT_BACK is active.
                UICustomizationandStyling.setControlState(grpConcSettings, false);
            }

            //<PAC5100>
            if ((int)ModuleType.BCU_2_BRIDGE == (int)m_objModuleType)
            {
                // For BCU_2_BRIDGE modules the bridge-current group is shown instead of
                // sink/source, and peak hold starts enabled with its level editable.
                UICustomizationandStyling.setControlVisibility(grpBridgeCurrent, true);
                UICustomizationandStyling.setControlVisibility(grpSinkSource, false);
                // Setting Checked raises CheckedChanged, but chkPeakEnable_CheckedChanged records
                // nothing here: the four name combo boxes have no selection yet, and
                // m_lstModifiedValues is only created later in this method.
                chkPeakEnable.Checked = true;
                UICustomizationandStyling.setControlState(numupPeakLevel, true);
                
            }
            //</PAC5100>
            else
            {
                // On other module types the bridge-current group is hidden and peak hold starts
                // cleared; the sink/source group keeps its designer visibility.
                UICustomizationandStyling.setControlVisibility(grpBridgeCurrent, false);
                chkPeakEnable.Checked = false;
            }

            //Assigning Tags
            comboFieldDevice.Tag = PARAMETER_ID.FIELD_DEVICE_NAME;
            // The shared event handlers cast Tag to PARAMETER_ID, so every control wired to one of
            // them needs a tag; an untagged control would make the unboxing cast throw on its
            // first event.
            txtGasRangeMax.Tag = PARAMETER_ID.GAS_RANGE_MAX;
            txtGasRangeMin.Tag = PARAMETER_ID.GAS_RANGE_MIN;
            numupSignalRangeMax.Tag = PARAMETER_ID.SIGNAL_RANGE_MAX;
            numupSignalRangeMin.Tag = PARAMETER_ID.SIGNAL_RANGE_MIN;
            comboSensor.Tag = PARAMETER_ID.SENSOR_NAME;
            numupBridgeCurrent.Tag = PARAMETER_ID.BRIDGE_CURRENT;
            comboDecPlaces.Tag = PARAMETER_ID.DEC_PLACES;
            numupMaxSuppression.Tag = PARAMETER_ID.ZERO_SUPPRESSION_MAX;
            numupMinSuppression.Tag = PARAMETER_ID.ZERO_SUPPRESSION_MIN;
            comboGasName.Tag = PARAMETER_ID.GAS_NAME;
            comboGasUnit.Tag = PARAMETER_ID.GAS_UNIT;
            numupPeakLevel.Tag = PARAMETER_ID.PEAK_HOLD_LEVEL;
            chkPeakEnable.Tag = PARAMETER_ID.PEAK_HOLD_ENABLE;

            // Signal-range limits and defaults are set by Factory.CurrentModuleType, not by the
            // constructor argument; both are expected to name the same module.
            AssignSignalRange();

            // Catalogue modes, when not coming from the consolidated screen, start with empty name
            // and unit lists and offer only the field devices listed in the catalogue.
            if ((CONFIG_OPTIONS.SENSOR_CATALOGUE_EXTENDED == Factory.ConfigurationOption ||
                CONFIG_OPTIONS.SENSOR_CATATLOGUE_BASIC == Factory.ConfigurationOption) &&
                !Factory.IsNavigatedFromConsolidatedScreen)
            {
                // Both the items and the text are cleared, so no stale typed value stays in a
                // combo box that is now fed from the catalogue.
                comboFieldDevice.Items.Clear();
                comboFieldDevice.Text = string.Empty;

                comboSensor.Items.Clear();
                comboSensor.Text = string.Empty;

                comboGasName.Items.Clear();
                comboGasName.Text = string.Empty;

                comboGasUnit.Items.Clear();
                comboGasUnit.Text = string.Empty;

                // A null list, for example when nothing could be read from the catalogue, simply
                // leaves the field-device list empty.
                List<String> lstFieldDevices = SensorCatalogueReader.AssignDefaultsFieldDevicesFromCatalog();
                if (null != lstFieldDevices)
                {
                    comboFieldDevice.Items.AddRange(lstFieldDevices.ToArray());
                }

                // decimal.Parse uses the current culture on the designer's range text; a text that
                // is not a number there throws out of the constructor.
                Factory.GasRangeMininimum = decimal.Parse(txtGasRangeMin.Text);

                Factory.GasRangeMaximum = decimal.Parse(txtGasRangeMax.Text);

                // In catalogue mode the key-press limit for the range text boxes equals the
                // catalogue maximum, so typing cannot go beyond it.
                gasRangeMaxLimit = Factory.GasRangeMaximum;
            }
            else
            {
                // Outside catalogue mode the lists start empty and are refilled below from the
                // constant lists, depending on the option and navigation state.
                comboFieldDevice.Items.Clear();
                comboSensor.Items.Clear();
                comboGasName.Items.Clear();
                comboGasUnit.Items.Clear();

                // The lists are filled only on the first visit (no sensor-settings warning shown
                // yet) and when not arriving from the consolidated screen; otherwise the unit box
                // is locked.
                if (!Factory.IsSensorSettingsWarningMessageDisplayed && false == Factory.IsNavigatedFromConsolidatedScreen)
                {
                    if (CONFIG_OPTIONS.CUSTOM_SENSOR == Factory.ConfigurationOption)
                    {
                        // Only the custom-sensor option offers the predefined gas names; other
                        // options leave the gas-name list empty so names arrive from responses or
                        // typing.
                        comboGasName.Items.AddRange(LINKPCConfigConstants.GAS_LIST);
                    }

                    if (CONFIG_OPTIONS.COPY_CHANNEL_EXTENDED != Factory.ConfigurationOption &&
                        CONFIG_OPTIONS.COPY_CHANNEL_BASIC != Factory.ConfigurationOption)
                    {
                        // Copy-channel options do not get the fixed unit list; their unit comes
                        // from the copied data through ReadGasUnit.
                        comboGasUnit.Items.AddRange(LINKPCConfigConstants.GAS_UNITS);
                    }
                }
                else
                {
                    UICustomizationandStyling.setControlState(comboGasUnit, false);
                }

                if (Factory.IsNavigatedFromConsolidatedScreen)
                {
                    // Coming from the consolidated screen, the unit can no longer be changed here,
                    // whatever the warning state.
                    UICustomizationandStyling.setControlState(comboGasUnit, false);
                }
                
                // Selecting index 0 raises SelectedIndexChanged, which calls AssignDecPlaces
                // through the shared handler: Factory.DecimalPlaces takes the first item's value,
                // and the range text boxes are reformatted with it.
                comboDecPlaces.SelectedIndex = 0;
                //Assigning default values
                txtGasRangeMax.Text = NumberFormatting.GetFormattedNumberString(new Decimal(100),Factory.DecimalPlaces);
                // The defaults 100 and 0 are formatted with the current Factory.DecimalPlaces, so
                // the text matches the decimal places set just above.
                txtGasRangeMin.Text = NumberFormatting.GetFormattedNumberString(new Decimal(0), Factory.DecimalPlaces);
                // The default unit is the fifth entry of LINKPCConfigConstants.GAS_UNITS; a
                // shorter array would throw here.
                comboGasUnit.Text = LINKPCConfigConstants.GAS_UNITS[4];

                decimal gasRangeMaxLocal;
                // Despite its name, gasRangeMaxLocal holds the parsed minimum text and is stored
                // as Factory.GasRangeMininimum; the next block does the same for the maximum.
                // Parsing is invariant, and a failed parse stores 0.
                decimal.TryParse(txtGasRangeMin.Text, NumberStyles.Any, CultureInfo.InvariantCulture, out gasRangeMaxLocal);
                Factory.GasRangeMininimum = gasRangeMaxLocal;

                decimal gasRangeMinLocal;
                decimal.TryParse(txtGasRangeMax.Text, NumberStyles.Any, CultureInfo.InvariantCulture, out gasRangeMinLocal);
                Factory.GasRangeMaximum = gasRangeMinLocal;

                // Outside catalogue mode the key-press limit for both range text boxes is this
                // fixed value, not the current range maximum.
                gasRangeMaxLimit = 99999;
            }

            // The screen starts with sending disabled; later handlers enable it once the required
            // selections exist.
            if (null != SendStatusEvent)
            {
                SendStatusEvent(false);
            }

            //PAC5100 - mA & mV  based on Modules
            if ((int)ModuleType.ANSC == (int)m_objModuleType)
            {
                // ANSC modules measure in milliamperes, all others in millivolts; both
                // signal-range unit labels follow the module type passed to the constructor.
                lblUnitSignalRangeMax.Text = Factory.GlobalString.GetI18NString("STR_UNIT_MA");
                lblUnitSignalRangeMin.Text = Factory.GlobalString.GetI18NString("STR_UNIT_MA");
            }
            else
            {
                lblUnitSignalRangeMax.Text = Factory.GlobalString.GetI18NString("STR_UNIT_MV");
                lblUnitSignalRangeMin.Text = Factory.GlobalString.GetI18NString("STR_UNIT_MV");
            }

            // This implies control can be viewed/Edited.
            if (CONFIG_OPTIONS.CUSTOM_SENSOR == Factory.ConfigurationOption ||
                CONFIG_OPTIONS.CUSTOM_SENSOR == Factory.InitialConfigurationOptionByUser)
            {
                // Custom sensor, whether chosen now or at the start by the user, opens every
                // sensor and concentration control for editing and enables sending.
                UICustomizationandStyling.setControlState(chkPeakEnable, true);
                UICustomizationandStyling.setControlState(radSink, true);
                UICustomizationandStyling.setControlState(radSource, true);
                UICustomizationandStyling.setControlState(comboFieldDevice, true);
                UICustomizationandStyling.setControlState(comboSensor, true);
                UICustomizationandStyling.setControlState(comboGasName, true);
                UICustomizationandStyling.setControlState(comboGasUnit, true);
                UICustomizationandStyling.setControlState(txtGasRangeMax, true);
                UICustomizationandStyling.setControlState(txtGasRangeMin, true);
                UICustomizationandStyling.setControlState(numupBridgeCurrent, true);
                UICustomizationandStyling.setControlState(numupMaxSuppression, true);
                UICustomizationandStyling.setControlState(numupMinSuppression, true);
                UICustomizationandStyling.setControlState(numupSignalRangeMax, true);
                UICustomizationandStyling.setControlState(numupSignalRangeMin, true);
                UICustomizationandStyling.setControlState(grpFldDevice, true);
                UICustomizationandStyling.setControlState(grpConcSettings, true);
                if (null != SendStatusEvent)
                {
                    SendStatusEvent(true);
                }
            }
            // This implies control cannot be viewed/Edited.
            else
            {
                // Field device names are taken from the sensor catalogue
                comboFieldDevice.DropDownStyle = ComboBoxStyle.DropDownList;

                // Sensor names are taken from the sensor catalogue
                comboSensor.DropDownStyle = ComboBoxStyle.DropDownList;

                // In the non-custom branch the field-device combo box is not disabled, so a field
                // device can still be chosen; choosing one enables the sensor combo through
                // comboSensor_SelectedIndexChanged.
                UICustomizationandStyling.setControlState(chkPeakEnable, false);
                UICustomizationandStyling.setControlState(radSink, false);
                UICustomizationandStyling.setControlState(radSource, false);
                UICustomizationandStyling.setControlState(comboSensor, false);
                UICustomizationandStyling.setControlState(comboGasName, false);
                UICustomizationandStyling.setControlState(comboGasUnit, false);
                UICustomizationandStyling.setControlState(txtGasRangeMax, false);
                UICustomizationandStyling.setControlState(txtGasRangeMin, false);
                UICustomizationandStyling.setControlState(numupBridgeCurrent, false);
                UICustomizationandStyling.setControlState(numupMaxSuppression, false);
                UICustomizationandStyling.setControlState(numupMinSuppression, false);
                UICustomizationandStyling.setControlState(numupSignalRangeMax, false);
                UICustomizationandStyling.setControlState(numupSignalRangeMin, false);
            }
            if (CONFIG_OPTIONS.COPY_CHANNEL_EXTENDED == Factory.ConfigurationOption ||
                EDIT_TYPE.EDIT_INPUT == Factory.ConfigurationEditType ||
                CONFIG_OPTIONS.SYS_SETUP_INIT_BACK == Factory.ConfigurationOption ||
                CONFIG_OPTIONS.COPY_CHANNEL_BASIC == Factory.ConfigurationOption ||
                Factory.IsNavigatedFromConsolidatedScreen)//EDIT chanel does not have sensor catalogue support
            {
                // Copy, edit, system-setup and consolidated paths have no catalogue, so the
                // DropDownList style set above is reverted and names can be typed;
                // comboGasUnit_Validating then turns typed text into a list item.
                comboFieldDevice.DropDownStyle = ComboBoxStyle.DropDown;

                comboSensor.DropDownStyle = ComboBoxStyle.DropDown;
            }

            if ((EDIT_TYPE.SYS_SETUP_INPUT == Factory.ConfigurationEditType &&
                CONFIG_OPTIONS.SYS_SETUP_INIT_BACK == Factory.ConfigurationOption) ||
                (EDIT_TYPE.SYS_SETUP_REPAIR_CHANNEL == Factory.ConfigurationEditType &&
                CONFIG_OPTIONS.SYS_SETUP_INIT_BACK == Factory.ConfigurationOption)||
                Factory.IsConsolidatedScreenVisited)
            {
                // System-setup input or repair channels in SYS_SETUP_INIT_BACK, and any screen
                // after the consolidated screen was visited, keep the concentration settings
                // read-only.
                UICustomizationandStyling.setControlState(grpConcSettings, false);
            }


            // The list is created only here, so modification handlers that ran earlier found it
            // null and recorded nothing; value changes from this point on are recorded.
            m_lstModifiedValues = new List<PARAMETER_ID>();

            // Sets the negative zero-suppression range from the Factory gas range; for example min
            // 0 and max 100 give -25 to 0. The value is then set to the range minimum, the top of
            // that span.
            AssignZeroSuppNegDefault();
            numupMinSuppression.Value = Factory.GasRangeMininimum;


            // Sets the positive range (min 0, max 100 give 0 to 25) and already resets the value
            // to the minimum. After the warning has been shown, that method reloads the values
            // already saved in the parameter list, so the reset below runs only before the
            // warning.
            AssignZeroSuppressionPosDefault();
            if (!Factory.IsSensorSettingsWarningMessageDisplayed)
            {
                numupMaxSuppression.Value = Factory.GasRangeMininimum;
            }


            // Tootip
            string sSingalMax;
            string sSignalMin;
            // Tooltips show each signal control's allowed span with one decimal; for ANSC after
            // AssignSignalRange the maximum box spans 12.0 to 24.0 in milliamperes.
            if ((int)ModuleType.ANSC == (int)Factory.CurrentModuleType)//mA
            {
                sSingalMax = Factory.GlobalString.GetI18NString("TOOL_TIP_RANGE") + NumberFormatting.GetFormattedNumberString(numupSignalRangeMax.Minimum,1) +
                         " " + Factory.GlobalString.GetI18NString("STR_UNIT_MA").Trim() + " " + Factory.GlobalString.GetI18NString("TOOL_TIP_TO") + " " + NumberFormatting.GetFormattedNumberString(numupSignalRangeMax.Maximum,1) +
                         " " + Factory.GlobalString.GetI18NString("STR_UNIT_MA");
                sSignalMin = Factory.GlobalString.GetI18NString("TOOL_TIP_RANGE") + NumberFormatting.GetFormattedNumberString(numupSignalRangeMin.Minimum,1) +
                            " " + Factory.GlobalString.GetI18NString("STR_UNIT_MA") + " " + Factory.GlobalString.GetI18NString("TOOL_TIP_TO") + " " + NumberFormatting.GetFormattedNumberString(numupSignalRangeMin.Maximum,1) +
                            " " + Factory.GlobalString.GetI18NString("STR_UNIT_MA");
            }
            else
            {
                sSingalMax = Factory.GlobalString.GetI18NString("TOOL_TIP_RANGE") + NumberFormatting.GetFormattedNumberString(numupSignalRangeMax.Minimum,1) +
                         " " + Factory.GlobalString.GetI18NString("STR_UNIT_MV") + " " + Factory.GlobalString.GetI18NString("TOOL_TIP_TO") + " " + NumberFormatting.GetFormattedNumberString(numupSignalRangeMax.Maximum,1) +
                         " " + Factory.GlobalString.GetI18NString("STR_UNIT_MV");
                sSignalMin = Factory.GlobalString.GetI18NString("TOOL_TIP_RANGE") + NumberFormatting.GetFormattedNumberString(numupSignalRangeMin.Minimum,1) +
                            " " + Factory.GlobalString.GetI18NString("STR_UNIT_MV") + " " + Factory.GlobalString.GetI18NString("TOOL_TIP_TO") + " " + NumberFormatting.GetFormattedNumberString(numupSignalRangeMin.Maximum,1) +
                            " " + Factory.GlobalString.GetI18NString("STR_UNIT_MV");
            }

            // Tooltips must be set after AssignSignalRange, because they read the Minimum and
            // Maximum that it assigned.
            toolTipSensorandDisplay.SetToolTip(numupSignalRangeMax, sSingalMax);

            toolTipSensorandDisplay.SetToolTip(numupSignalRangeMin, sSignalMin);

            // These strings replace the zero-suppression tooltips that AssignZeroSuppNegDefault
            // and AssignZeroSuppressionPosDefault just set, using the same limits formatted with
            // Factory.DecimalPlaces.
            string sZeroSupMax = Factory.GlobalString.GetI18NString("TOOL_TIP_RANGE") + NumberFormatting.GetFormattedNumberString(numupMaxSuppression.Minimum,Factory.DecimalPlaces) +
                      " " + Factory.Units + " " + Factory.GlobalString.GetI18NString("TOOL_TIP_TO") + " " + NumberFormatting.GetFormattedNumberString(numupMaxSuppression.Maximum,Factory.DecimalPlaces) +
                      " " + Factory.Units;

            string sZeroSupMin = Factory.GlobalString.GetI18NString("TOOL_TIP_RANGE") + NumberFormatting.GetFormattedNumberString(numupMinSuppression.Minimum, Factory.DecimalPlaces) +
                             " " + Factory.GlobalString.GetI18NString("TOOL_TIP_TO") + " " + NumberFormatting.GetFormattedNumberString(numupMinSuppression.Maximum, Factory.DecimalPlaces) +
                             " " + Factory.Units;

            toolTipSensorandDisplay.SetToolTip(numupMaxSuppression, sZeroSupMax);

            toolTipSensorandDisplay.SetToolTip(numupMinSuppression, sZeroSupMin);

            //<PAC5100>
            toolTipSensorandDisplay.SetToolTip(numupBridgeCurrent, Factory.GlobalString.GetI18NString("TOOL_TIP_BRIDGE_CURRENT"));
            //</PAC5100>

            toolTipSensorandDisplay.SetToolTip(comboFieldDevice, Factory.GlobalString.GetI18NString("TOOL_TIP_TEXT"));

            // The name and unit combo boxes share the generic text tooltip.
            toolTipSensorandDisplay.SetToolTip(comboGasName, Factory.GlobalString.GetI18NString("TOOL_TIP_TEXT"));

            toolTipSensorandDisplay.SetToolTip(comboGasUnit, Factory.GlobalString.GetI18NString("TOOL_TIP_TEXT"));

            toolTipSensorandDisplay.SetToolTip(comboSensor, Factory.GlobalString.GetI18NString("TOOL_TIP_TEXT"));


            // The helper in UICustomizationandStyling is given each editable numeric control; the
            // peak-level control is not among them.
            UICustomizationandStyling.AddTextChangedHandlerToNumericUpDownControl(numupBridgeCurrent);
            UICustomizationandStyling.AddTextChangedHandlerToNumericUpDownControl(numupMaxSuppression);
            UICustomizationandStyling.AddTextChangedHandlerToNumericUpDownControl(numupMinSuppression);
            UICustomizationandStyling.AddTextChangedHandlerToNumericUpDownControl(numupSignalRangeMax);
            UICustomizationandStyling.AddTextChangedHandlerToNumericUpDownControl(numupSignalRangeMin);
        }

        /// <summary>
        /// Assign Signal Range based on module type
        /// </summary>
        private void AssignSignalRange()
        {
           
            // BCU bridge modules work in millivolts: the maximum may be 5 to 600 (default 100),
            // the minimum 0 to 100 (default 0). Maximum is set before Minimum and Value, so the
            // assigned value lies inside the new limits.
            if ((int)ModuleType.BCU_2_BRIDGE == (int)Factory.CurrentModuleType)//BCU- mV
            {
                numupSignalRangeMax.Maximum = (decimal)600.0f;
                numupSignalRangeMax.Minimum = (decimal)5.0f;
                numupSignalRangeMax.Value = (decimal)100.0f;

                numupSignalRangeMin.Maximum = (decimal)100.0f;
                numupSignalRangeMin.Minimum = (decimal)0.0f;
                numupSignalRangeMin.Value = (decimal)0.0f;
            }
            else if ((int)ModuleType.ANSC == (int)Factory.CurrentModuleType)//Ansc- mA
            {
                // ANSC modules work in milliamperes: maximum 12 to 24 (default 20), minimum 0.5 to
                // 4 (default 4). For any other module type the designer limits and values stay.
                numupSignalRangeMax.Maximum = (decimal)24.0f;
                numupSignalRangeMax.Minimum = (decimal)12.0f;
                numupSignalRangeMax.Value = (decimal)20.0f;

                numupSignalRangeMin.Maximum = (decimal)4.0f;
                numupSignalRangeMin.Minimum = (decimal)0.5f;
                numupSignalRangeMin.Value = (decimal)4.0f;
            }
        }

        /// <summary>
        /// Used to assign the defaults based on Sensor Name, selected from combobox
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboSensor_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Param list contains the parameter ids which have a changed value in this screen.
            ComboBox objCombo = sender as ComboBox;

            // This handler serves the field-device, sensor, gas-name, gas-unit and decimal-places
            // combo boxes; the Tag tells them apart.
            if (null != objCombo)
            {
                // The unboxing cast throws if a wired combo box has no tag, which is why the
                // constructor tags each one.
                PARAMETER_ID parameterId = (PARAMETER_ID)objCombo.Tag;

                // A change counts as a modification only when it leaves a selected item and all
                // four name combo boxes have a selection; partial input does not enable sending.
                if (null != objCombo.SelectedItem)
                {
                    if (CanEnableSend())
                    {
                        // Sensor name has changed. So Modified Flag becomes true
                        if (null != m_lstModifiedValues && (!m_lstModifiedValues.Contains(parameterId)))
                        {
                            m_lstModifiedValues.Add(parameterId);
                        }
                        if (null != SendStatusEvent)
                        {
                            SendStatusEvent(true);
                        }
                    }
                }
                // Each parameter has its own follow-up work; gas name needs none beyond the
                // modification record above.
                switch (parameterId)
                {
                    // Gas name
                    case (PARAMETER_ID.GAS_NAME):
                        break;
                    // Sensor name
                    case (PARAMETER_ID.SENSOR_NAME):
                        // The sensor's index is passed so AssignSensorDefaults can skip reapplying
                        // catalogue defaults for the same selection; RangeChanged is reset because
                        // those defaults may have replaced the range typed by the user.
                        AssignSensorDefaults(objCombo.SelectedIndex);
                        Factory.RangeChanged = false;
                        break;
                    // Field device
                    case (PARAMETER_ID.FIELD_DEVICE_NAME):
                        // A new field device always unlocks the sensor box and resets the
                        // remembered index, so the next sensor choice reapplies catalogue defaults
                        // even at the same index.
                        UICustomizationandStyling.setControlState(comboSensor, true);
                        intPreviousSelectedIndex = -1;
                        if (null != objCombo.SelectedItem)
                        {
                            // Factory.DeviceName is kept in step with the selection because
                            // GetDefaultsIterator builds its catalogue query from it.
                            Factory.DeviceName = objCombo.SelectedItem.ToString();
                            if (CONFIG_OPTIONS.SENSOR_CATALOGUE_EXTENDED == Factory.ConfigurationOption)
                            {
                                // In extended catalogue mode, every control that depends on a
                                // sensor is locked until a sensor is chosen; AssignSensorDefaults
                                // unlocks them again.
                                UICustomizationandStyling.setControlState(chkPeakEnable, false);
                                UICustomizationandStyling.setControlState(radSink, false);
                                UICustomizationandStyling.setControlState(radSource, false);
                                UICustomizationandStyling.setControlState(comboGasName, false);
                                UICustomizationandStyling.setControlState(comboGasUnit, false);
                                UICustomizationandStyling.setControlState(txtGasRangeMax, false);
                                UICustomizationandStyling.setControlState(txtGasRangeMin, false);
                                UICustomizationandStyling.setControlState(numupBridgeCurrent, false);
                                UICustomizationandStyling.setControlState(numupMaxSuppression, false);
                                UICustomizationandStyling.setControlState(numupMinSuppression, false);
                                UICustomizationandStyling.setControlState(numupSignalRangeMax, false);
                                UICustomizationandStyling.setControlState(numupSignalRangeMin, false);

                                // Clearing the sensor selection raises SelectedIndexChanged for
                                // comboSensor; with no selected item, AssignSensorDefaults does
                                // nothing, so no stale defaults are applied.
                                Factory.SensorName = string.Empty;
                                comboSensor.SelectedItem = null;
                                if (!Factory.IsConsolidatedScreenVisited)
                                {
                                    // After the consolidated screen was visited, the sensor list
                                    // and the other values are kept; otherwise the sensor list is
                                    // reloaded from the catalogue and the dependent fields are
                                    // reset.
                                    List<String> lstSensors = SensorCatalogueReader.LoadSensors();
                                    comboSensor.Text = string.Empty;
                                    comboSensor.Items.Clear();
                                    ClearDefaults();
                                    if (null != lstSensors)
                                    {
                                        comboSensor.Items.AddRange(lstSensors.ToArray());
                                    }
                                }
                                // Sending stays off until a sensor is picked for the new device.
                                if (null != SendStatusEvent)
                                {
                                    SendStatusEvent(false);
                                }

                                Factory.RangeChanged = false;
                            }
                        }
                        break;

                    // Gas unit
                    case (PARAMETER_ID.GAS_UNIT):
                        // Updates Factory.Units and all unit labels from the newly selected unit.
                        AssignGasUnits();
                        break;

                    // Decimal Places
                    case (PARAMETER_ID.DEC_PLACES):
                        // Applies the chosen decimal places to the numeric controls, increments
                        // and range text.
                        AssignDecPlaces();
                        break;
                }
            }
        }

        /// <summary>
        /// Enables the sensor dependent controls and assigns the catalogue defaults
        /// only the first time the selected index changes.
        /// </summary>
        /// <param name="intIndex"></param>
        private void AssignSensorDefaults(int intIndex)
        {
            // Nothing happens when the sensor selection was cleared, as happens while a
            // field-device change resets the list.
            if (null != comboSensor.SelectedItem)
            {
                // A chosen sensor unlocks every dependent control and enables sending, reversing
                // the locking done when the field device changed.
                UICustomizationandStyling.setControlState(comboGasName, true);
                UICustomizationandStyling.setControlState(txtGasRangeMax, true);
                UICustomizationandStyling.setControlState(txtGasRangeMin, true);
                UICustomizationandStyling.setControlState(comboGasUnit, true);
                UICustomizationandStyling.setControlState(numupBridgeCurrent, true);
                UICustomizationandStyling.setControlState(numupMaxSuppression, true);
                UICustomizationandStyling.setControlState(numupMinSuppression, true);
                UICustomizationandStyling.setControlState(numupSignalRangeMax, true);
                UICustomizationandStyling.setControlState(numupSignalRangeMin, true);
                UICustomizationandStyling.setControlState(chkPeakEnable, true);
                UICustomizationandStyling.setControlState(radSink, true);
                UICustomizationandStyling.setControlState(radSource, true);
                if (null != SendStatusEvent)
                {
                    SendStatusEvent(true);
                }


                // Factory.SensorName must be set before AssignDefaultsBasedOnSensor, because the
                // catalogue query is built from it.
                Factory.SensorName = comboSensor.SelectedItem.ToString();


                if ((false == Factory.IsNavigatedFromConsolidatedScreen) && (CONFIG_OPTIONS.SENSOR_CATALOGUE_EXTENDED == Factory.ConfigurationOption))
                {
                    // Defaults are applied once per distinct selection: picking index 2 applies
                    // them and stores 2, and a later event with index 2 leaves the user's edits
                    // alone until a field-device change resets the stored index to -1.
                    if (intPreviousSelectedIndex != intIndex || intIndex == -1)
                    {
                        AssignDefaultsBasedOnSensor();
                        intPreviousSelectedIndex = intIndex;
                    }

                }

                // Editing an existing input never lets the unit change, even after the sensor
                // unlocked it above.
                if (EDIT_TYPE.EDIT_INPUT == Factory.ConfigurationEditType)
                {
                    UICustomizationandStyling.setControlState(comboGasUnit, false);
                }
            }
        }

        /// <summary>
        /// Used to assign the defaults based on Gas unit Value changed
        /// </summary>
        private void AssignGasUnits()
        {
            // Requires a selected item; a null SelectedItem throws here. The unit text becomes
            // Factory.Units, which later tooltips and labels read.
            Factory.Units = comboGasUnit.SelectedItem.ToString();
            lblUnitZeroSupMax.Text = Factory.Units;
            lblUnitZeroSupMin.Text = Factory.Units;
            lblPeakLevelUnit.Text = Factory.Units;
            lblUnitGasRangeMax.Text = Factory.Units;
            lblUnitGasRangeMin.Text = Factory.Units;
        }

        /// <summary>
        /// Used to assign the defaults based on Decimal places Value changed
        /// </summary>
        private void AssignDecPlaces()
        {

            // Convert.ToInt32 parses the selected string item; a null selection yields 0.
            // Factory.DecimalPlaces is set first because AssignIncrement formats the range text
            // with it.
            Factory.DecimalPlaces = Convert.ToInt32(comboDecPlaces.SelectedItem);
            numupMaxSuppression.DecimalPlaces = Factory.DecimalPlaces;
            numupMinSuppression.DecimalPlaces = Factory.DecimalPlaces;
            numupPeakLevel.DecimalPlaces = Factory.DecimalPlaces;
            // Besides setting increments, AssignIncrement reformats both range text boxes through
            // txtSignalRangeMin_Validating, so the two lines below format them again with the same
            // places.
            AssignIncrement(Factory.DecimalPlaces);
            // decimal.Parse uses the current culture and throws on text that is not numeric; the
            // exception leaves this method through the calling event handler.
            txtGasRangeMax.Text = NumberFormatting.GetFormattedNumberString(decimal.Parse(txtGasRangeMax.Text), Factory.DecimalPlaces);
            txtGasRangeMin.Text = NumberFormatting.GetFormattedNumberString(decimal.Parse(txtGasRangeMin.Text), Factory.DecimalPlaces);

        }

        /// <summary>
        /// Determines whether field device, gas name, gas unit and sensor are all selected.
        /// </summary>
        /// <returns></returns>
        bool CanEnableSend()
        {
            // Requires a selection in field device, gas name, gas unit and sensor; typed text
            // counts only after comboGasUnit_Validating has added and selected it.
            bool blnFlag = false;
            if (comboFieldDevice.SelectedIndex != -1 && comboGasName.SelectedIndex != -1 && comboGasUnit.SelectedIndex != -1 && comboSensor.SelectedIndex != -1)
            {
                blnFlag = true;
            }
            return blnFlag;
        }

        #region Sensor catalogue defaults

        /// <summary>
        /// Reads all nodes of the selected sensor from the catalogue and applies each value
        /// to the control that matches the node name.
        /// </summary>
        void AssignDefaultsBasedOnSensor()
        {
            // The catalogue is read from the current working directory on every call; a missing or
            // malformed file throws to the caller, which here is the sensor selection handler.
            XPathDocument docCatalogue = new XPathDocument(".\\SensorCatalogue.xml");
            XPathNavigator xnavCatalog = docCatalogue.CreateNavigator();
            XPathNodeIterator Defaultsiterator = GetDefaultsIterator(xnavCatalog);

            // The XPath union returns nodes in document order, so each sensor entry's element
            // order decides the order of application: GasRangeMax uses whatever
            // Factory.GasRangeMininimum holds at that moment, so a GasRangeMin placed after it is
            // not yet in effect.
            while (Defaultsiterator.MoveNext())
            {
                switch (Defaultsiterator.Current.Name)
                {
                    case "GasName":

                        // The gas-name list is reduced to the single catalogue value; selecting it
                        // raises SelectedIndexChanged, which may record GAS_NAME as modified.
                        comboGasName.Items.Clear();
                        if (!comboGasName.Items.Contains(Defaultsiterator.Current.Value))
                        {
                            comboGasName.Items.Add(Defaultsiterator.Current.Value);
                        }
                        comboGasName.SelectedItem = Defaultsiterator.Current.Value;

                        break;

                    case "Unit":


                        // The unit list is likewise reduced to the catalogue value, and its
                        // selection reaches AssignGasUnits through the shared handler, updating
                        // Factory.Units and the unit labels.
                        comboGasUnit.Items.Clear();
                        if (!comboGasUnit.Items.Contains(Defaultsiterator.Current.Value))
                        {
                            comboGasUnit.Items.Add(Defaultsiterator.Current.Value);
                        }
                        comboGasUnit.SelectedItem = Defaultsiterator.Current.Value;

                        break;

                    case "GasRangeMax":
                        try
                        {
                            decimal gasRangeMaxLocal;
                            // Catalogue numbers are parsed invariantly, so "1000.5" reads the same
                            // under any UI culture.
                            bool blnResult = decimal.TryParse(Defaultsiterator.Current.Value, NumberStyles.Any, CultureInfo.InvariantCulture, out gasRangeMaxLocal);

                            if (true == blnResult)
                            {
                                // The raw value is written first so
                                // AssignDecPlaceBasedOnGasRangeMaxValue sees the new span: max
                                // 1000 with min 0 gives a span of 1000 and 0 decimal places, and
                                // both boxes are then reformatted with that count.
                                txtGasRangeMax.Text = gasRangeMaxLocal.ToString();
                                AssignDecPlaceBasedOnGasRangeMaxValue();
                                txtGasRangeMax.Text = NumberFormatting.GetFormattedNumberString(gasRangeMaxLocal, Factory.DecimalPlaces);
                                txtGasRangeMin.Text = NumberFormatting.GetFormattedNumberString(Factory.GasRangeMininimum, Factory.DecimalPlaces);
                            }

                           
                            // These assignments run even if parsing failed, in which case TryParse
                            // has left gasRangeMaxLocal at 0 and both Factory.GasRangeMaximum and
                            // the key-press limit become 0.
                            Factory.GasRangeMaximum = gasRangeMaxLocal;

                            gasRangeMaxLimit = gasRangeMaxLocal;

                            // Zero-suppression limits depend on the range, so they are recomputed
                            // from the new maximum and the current Factory minimum, and both
                            // values return to the minimum.
                            AssignZeroSuppressionPosDefault();
                            numupMaxSuppression.Value = Factory.GasRangeMininimum;

                            AssignZeroSuppNegDefault();
                            numupMinSuppression.Value = Factory.GasRangeMininimum;
                        }
                        catch (Exception ex)
                        {
                            // Conversion and range errors are logged, together with their inner
                            // exception, and the remaining catalogue nodes are still processed.
                            LogUtility.LogError(ex);
                            LogUtility.LogError(ex.InnerException);
                        }
                        break;

                    case "GasRangeMin":
                        try
                        {
                            decimal gasRangeMinLocal;
                            // A failed parse leaves the text box unchanged but still stores 0 as
                            // Factory.GasRangeMininimum.
                            bool blnResult = decimal.TryParse(Defaultsiterator.Current.Value, NumberStyles.Any, CultureInfo.InvariantCulture, out gasRangeMinLocal);

                            if (true == blnResult)
                            {
                                txtGasRangeMin.Text = gasRangeMinLocal.ToString();

                            }
                            
                            Factory.GasRangeMininimum = gasRangeMinLocal;
                        }
                        catch (Exception ex)
                        {
                            LogUtility.LogError(ex);
                            LogUtility.LogError(ex.InnerException);
                        }
                        break;

                    case "DecimalPlaces":

                        // The catalogue value is added if missing and selected; the selection
                        // reaches AssignDecPlaces through the handler. int.Parse below is outside
                        // any try, so a non-integer value throws out of this method.
                        string strValue = Defaultsiterator.Current.Value;
                        if (!comboDecPlaces.Items.Contains(strValue))
                        {
                            comboDecPlaces.Items.Add(strValue);
                        }
                        comboDecPlaces.SelectedItem = strValue;

                        int intDecPlaces = int.Parse(strValue);
                        numupMaxSuppression.DecimalPlaces = intDecPlaces;
                        numupMinSuppression.DecimalPlaces = intDecPlaces;
                        numupPeakLevel.DecimalPlaces = intDecPlaces;

                        // AnSc-4050
                        Factory.DecimalPlaces = intDecPlaces;

                        // The increments follow the new decimal places, for example 2 places give
                        // 0.01 per step on the suppression and peak controls.
                        AssignIncrement(intDecPlaces);
                        break;

                    case "ZeroSuppressionPos":
                        try
                        {
                            decimal zeroSupMax;
                            // The parse result is not checked, so an unparsable value becomes 0
                            // and is assigned like any other.
                            decimal.TryParse(Defaultsiterator.Current.Value, NumberStyles.Any, CultureInfo.InvariantCulture, out zeroSupMax);

                            // The limits are widened to include the catalogue value before Value
                            // is set, because NumericUpDown.Value throws
                            // ArgumentOutOfRangeException outside Minimum..Maximum; for example 30
                            // with Maximum 25 raises Maximum to 30.
                            if (numupMaxSuppression.Maximum < zeroSupMax)
                            {
                                numupMaxSuppression.Maximum = zeroSupMax;
                            }
                            if (numupMaxSuppression.Minimum > zeroSupMax)
                            {
                                numupMaxSuppression.Minimum = zeroSupMax;
                            }
                            numupMaxSuppression.Value = zeroSupMax;
                        }
                        catch (Exception ex)
                        {
                            LogUtility.LogError(ex);
                            LogUtility.LogError(ex.InnerException);
                        }
                        break;

                    case "ZeroSuppressionNeg":
                        try
                        {
                            decimal zeroSupMin;
                            // Here, unlike the positive case, an unparsable value is skipped and
                            // the control keeps its current value.
                            bool blnResult = decimal.TryParse(Defaultsiterator.Current.Value, NumberStyles.Any, CultureInfo.InvariantCulture, out zeroSupMin);

                            if (true == blnResult)
                            {
                                if (numupMinSuppression.Maximum < zeroSupMin)
                                {
                                    numupMinSuppression.Maximum = zeroSupMin;
                                }
                                if (numupMinSuppression.Minimum > zeroSupMin)
                                {
                                    numupMinSuppression.Minimum = zeroSupMin;
                                }
                                numupMinSuppression.Value = zeroSupMin;
                            }
                        }
                        catch (Exception ex)
                        {
                            LogUtility.LogError(ex);
                            LogUtility.LogError(ex.InnerException);
                        }
                        break;

                    case "PeakHoldLevel":
                        decimal peakLevel;
                        // A peak level outside the current limits widens them instead of being
                        // rejected; an unparsable value is skipped.
                        bool blnResult1 = decimal.TryParse(Defaultsiterator.Current.Value, NumberStyles.Any, CultureInfo.InvariantCulture, out peakLevel);
                        if (true == blnResult1)
                        {
                            if (numupPeakLevel.Maximum < peakLevel)
                            {
                                numupPeakLevel.Maximum = peakLevel;
                            }
                            if (numupPeakLevel.Minimum > peakLevel)
                            {
                                numupPeakLevel.Minimum = peakLevel;
                            }
                            numupPeakLevel.Value = peakLevel;
                        }
                        break;

                    //<PAC5100>
                    case "BridgeCurrent":
                        // Bridge current applies only to BCU bridge modules and only when it lies
                        // inside the existing limits; these limits are never widened, so an
                        // out-of-range catalogue value is ignored.
                        if ((int)ModuleType.BCU_2_BRIDGE == (int)m_objModuleType)
                        {
                            decimal bridgeCurrent;
                            bool blnResult = decimal.TryParse(Defaultsiterator.Current.Value, NumberStyles.Any, CultureInfo.InvariantCulture, out bridgeCurrent);

                            if (true == blnResult)
                            {
                                if (numupBridgeCurrent.Maximum >= bridgeCurrent && numupBridgeCurrent.Minimum <= bridgeCurrent)
                                {
                                    numupBridgeCurrent.Value = bridgeCurrent;
                                }
                            }
                        }
                        break;

                    case "SignalRangeMax":
                        try
                        {
                            decimal signalRangeMax;
                            // This parse uses the current culture, unlike the other catalogue
                            // values; values outside the module's signal limits from
                            // AssignSignalRange are ignored rather than widened.
                            bool blnResult = decimal.TryParse(Defaultsiterator.Current.Value, out signalRangeMax);

                            if (true == blnResult && numupSignalRangeMax.Maximum >= signalRangeMax && numupSignalRangeMax.Minimum <= signalRangeMax)
                            {
                                numupSignalRangeMax.Value = signalRangeMax;
                            }
                        }
                        catch (Exception ex)
                        {
                            LogUtility.LogError(ex);
                            LogUtility.LogError(ex.InnerException);
                        }

                        break;

                    case "SignalRangeMin":
                        try
                        {
                            decimal signalRangeMin;
                            // Invariant parse; a minimum outside the limits set by
                            // AssignSignalRange is ignored.
                            bool blnResult = decimal.TryParse(Defaultsiterator.Current.Value, NumberStyles.Any, CultureInfo.InvariantCulture, out signalRangeMin);

                            if (true == blnResult && numupSignalRangeMin.Maximum >= signalRangeMin && numupSignalRangeMin.Minimum <= signalRangeMin)
                            {
                                numupSignalRangeMin.Value = signalRangeMin;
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

        /// <summary>
        /// Creates the XPathNodeIterator based on SensorName and DeviceName.
        /// </summary>
        /// <param name="xnavCatalog"></param>
        /// <returns></returns>
        XPathNodeIterator GetDefaultsIterator(XPathNavigator xnavCatalog)
        {
            // Both names are turned into XPath literals so a quote inside a name cannot end the
            // string early and break the expression.
            string strSensor = ToXPathLiteral(Factory.SensorName);
            string strDevice = ToXPathLiteral(Factory.DeviceName);
            // Eleven element names are united; each is selected only when its siblings SensorName
            // and DeviceName equal the current values. If several entries match, all their
            // elements are returned and later ones overwrite earlier ones.
            XPathNodeIterator iterator = xnavCatalog.Select("//GasName[../SensorName[.=" + strSensor + "]and ../DeviceName[.=" + strDevice + "]]" +
                "|//Unit[../SensorName[.=" + strSensor + "]and ../DeviceName[.=" + strDevice + "]]" +
                "|//GasRangeMax[../SensorName[.=" + strSensor + "]and ../DeviceName[.=" + strDevice + "]]" +
                "|//GasRangeMin[../SensorName[.=" + strSensor + "]and ../DeviceName[.=" + strDevice + "]]" +
                "|//SignalRangeMax[../SensorName[.=" + strSensor + "]and ../DeviceName[.=" + strDevice + "]]" +
                "|//SignalRangeMin[../SensorName[.=" + strSensor + "]and ../DeviceName[.=" + strDevice + "]]" +
                "|//DecimalPlaces[../SensorName[.=" + strSensor + "]and ../DeviceName[.=" + strDevice + "]]" +
                "|//ZeroSuppressionPos[../SensorName[.=" + strSensor + "]and ../DeviceName[.=" + strDevice + "]]" +
                "|//ZeroSuppressionNeg[../SensorName[.=" + strSensor + "]and ../DeviceName[.=" + strDevice + "]]" +
                "|//PeakHoldLevel[../SensorName[.=" + strSensor + "]and ../DeviceName[.=" + strDevice + "]]" +

            //<PAC5100>
                "|//BridgeCurrent[../SensorName[.=" + strSensor + "]and ../DeviceName[.=" + strDevice + "]]");
            //</PAC5100>

            return iterator;
        }

        /// <summary>
        /// Builds an XPath string literal for the given value, quoting it safely.
        /// </summary>
        /// <param name="strValue"></param>
        /// <returns></returns>
        private static string ToXPathLiteral(string strValue)
        {
            // A null name becomes the empty literal, which matches only elements whose text is
            // empty.
            if (null == strValue)
            {
                return "''";
            }
            if (!strValue.Contains("'"))
            {
                // The usual case: a name without apostrophes is wrapped in single quotes, so abc
                // becomes 'abc'.
                return "'" + strValue + "'";
            }
            if (!strValue.Contains("\""))
            {
                // A name with an apostrophe but no double quote is wrapped in double quotes, so
                // a'b becomes "a'b".
                return "\"" + strValue + "\"";
            }
            // With both quote kinds present, the name is split at each apostrophe and rebuilt with
            // concat: a'b"c becomes concat('a',"'",'b"c'), where the middle piece is a
            // double-quoted apostrophe.
            return "concat('" + strValue.Replace("'", "',\"'\",'") + "')";
        }

        /// <summary>
        /// This function is called by AssignDefaultsBasedOnSensor() and AssignDecPlaces()
        /// </summary>
        /// <param name="intDecPlaces"></param>
        void AssignIncrement(int intDecPlaces)
        {
            int decPlaces = intDecPlaces;

            // Decimal places 0 to 4 map to steps of 1, 0.1, 0.01, 0.001 and 0.0001 for both
            // suppression controls, the peak level and Factory.DecimalIncrement; any other value
            // leaves all increments unchanged.
            switch (decPlaces)
            {
                case 0:
                    numupMaxSuppression.Increment = 1;
                    numupMinSuppression.Increment = 1;
                    numupPeakLevel.Increment = 1;
                    // AnSC-4050
                    Factory.DecimalIncrement = 1;
                    break;

                case 1:
                    numupMaxSuppression.Increment = 0.1M;
                    numupMinSuppression.Increment = 0.1M;
                    numupPeakLevel.Increment = 0.1M;
                    // AnSC-4050
                    Factory.DecimalIncrement = 0.1M;
                    break;

                case 2:
                    numupMaxSuppression.Increment = 0.01M;
                    numupMinSuppression.Increment = 0.01M;
                    numupPeakLevel.Increment = 0.01M;
                    // AnSC-4050
                    Factory.DecimalIncrement = 0.01M;
                    break;

                case 3:
                    numupMaxSuppression.Increment = 0.001M;
                    numupMinSuppression.Increment = 0.001M;
                    numupPeakLevel.Increment = 0.001M;
                    // AnSC-4050
                    Factory.DecimalIncrement = 0.001M;
                    break;

                case 4:
                    numupMaxSuppression.Increment = 0.0001M;
                    numupMinSuppression.Increment = 0.0001M;
                    numupPeakLevel.Increment = 0.0001M;
                    // AnSC-4050
                    Factory.DecimalIncrement = 0.0001M;
                    break;
            }
            // Both range text boxes are reformatted with the new Factory.DecimalPlaces; the
            // validating logic is reused with a dummy CancelEventArgs, and a non-numeric text is
            // reset to the value saved on Enter.
            txtSignalRangeMin_Validating(txtGasRangeMax, new System.ComponentModel.CancelEventArgs());
            txtSignalRangeMin_Validating(txtGasRangeMin, new System.ComponentModel.CancelEventArgs());
        }


        /// <summary>
        /// Clears the defaults on a change of the field device name.
        /// </summary>
        void ClearDefaults()
        {
            // All resets share one try block, so the first exception, such as a value outside a
            // control's limits, skips the remaining resets and is only logged.
            try
            {
                // Gas Type

                comboGasName.Items.Clear();

                comboGasName.Text = string.Empty;

                // Unit

                comboGasUnit.Items.Clear();

                comboGasUnit.Text = string.Empty;

                // Decimal Places

                comboDecPlaces.SelectedIndex = -1;

                // The text is cleared as well, so the decimal-places box shows nothing until a
                // catalogue value or the range span selects an item.
                comboDecPlaces.Text = string.Empty;

                // Min. Gas Range

                txtGasRangeMin.Text = "0";

                // Max. Gas Range

                txtGasRangeMax.Text = "100";

                //Signal Range 

                numupSignalRangeMin.Value = 4M;

                //Signal Range

                numupSignalRangeMax.Value = 20M;

                // Min. Zero Suppresion

                if (numupMinSuppression.Minimum > 0)
                {
                    // Minimum is lowered first so that assigning 0 does not throw when the lower
                    // limit was above 0.
                    numupMinSuppression.Minimum = 0;
                }
                numupMinSuppression.Value = 0;

                //Max. Zero Suppresion

                if (numupMaxSuppression.Minimum > 0)
                {
                    // Same ordering for the positive suppression: lower the limit, then assign 0.
                    numupMaxSuppression.Minimum = 0;
                }
                numupMaxSuppression.Value = 0;
            }
            catch (Exception ex)
            {
                // Only the exception itself is logged here, not its inner exception.
                LogUtility.LogError(ex);
            }
        }
        #endregion

        /// <summary>
        /// Disables the sensor setting controls
        /// </summary>
        void DisableControls()
        {
            //Sensor name
            UICustomizationandStyling.setControlState(comboSensor, false);
            //Gas name
            UICustomizationandStyling.setControlState(comboGasName, false);
            //Gas Range
            UICustomizationandStyling.setControlState(txtGasRangeMax, false);
            UICustomizationandStyling.setControlState(txtGasRangeMin, false);
            //Gas Unit
            UICustomizationandStyling.setControlState(comboGasUnit, false);
            //<PAC5100>
            UICustomizationandStyling.setControlState(numupBridgeCurrent, false);
            //Max zero supp
            UICustomizationandStyling.setControlState(numupMaxSuppression, false);
            //Min zero supp
            UICustomizationandStyling.setControlState(numupMinSuppression, false);
            //signla Range 
            UICustomizationandStyling.setControlState(numupSignalRangeMax, false);
            //signal Range
            UICustomizationandStyling.setControlState(numupSignalRangeMin, false);

        }

        /// <summary>
        /// Marks the parameter of the changed numeric control as modified
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void numupDecPlaces_ValueChanged(object sender, EventArgs e)
        {
            // Serves every numeric control; unlike the combo box handlers, it records the change
            // without checking that all names are selected.
            NumericUpDown objNum = sender as NumericUpDown;

            if (null != objNum)
            {
                // The Tag cast throws for an untagged control, so any numeric control wired to
                // this handler must be tagged in initSensorSettingsScreen.
                PARAMETER_ID parameterId = (PARAMETER_ID)objNum.Tag;
                if (null != m_lstModifiedValues)
                {
                    if (!m_lstModifiedValues.Contains(parameterId))
                    {
                        m_lstModifiedValues.Add(parameterId);
                    }
                    // Sending is enabled on any numeric change once the modification list exists,
                    // even if the name fields are still incomplete.
                    if (null != SendStatusEvent)
                    {
                        SendStatusEvent(true);
                    }
                }
            }
        }

        /// <summary>
        /// For combobox only user with Install or Admin rights can edit,but not Operator.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboSensor_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Typing into the sensor or field-device box is allowed only in custom-sensor,
            // copy-extended, edit-input, SYS_SETUP_INIT_BACK or consolidated-screen paths;
            // elsewhere Handled=true discards every key, so the value can only be picked from the
            // list.
            if (Factory.ConfigurationOption == CONFIG_OPTIONS.CUSTOM_SENSOR ||
                Factory.InitialConfigurationOptionByUser == CONFIG_OPTIONS.CUSTOM_SENSOR ||
                CONFIG_OPTIONS.COPY_CHANNEL_EXTENDED == Factory.ConfigurationOption ||
                EDIT_TYPE.EDIT_INPUT == Factory.ConfigurationEditType ||
                CONFIG_OPTIONS.SYS_SETUP_INIT_BACK == Factory.ConfigurationOption ||
                Factory.IsNavigatedFromConsolidatedScreen)
            {
                UICustomizationandStyling.ComboBoxKeyPress(sender, e);
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// manages unit validation 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtGasunit_KeyPress(object sender, KeyPressEventArgs e)
        {
            UICustomizationandStyling.TextField_KeyPress(sender, e);
        }

        /// <summary>
        /// Fills the queue.
        /// </summary>
        /// <returns></returns>
        public bool FillQueue()
        {
            // Returns true unless building the entries throws; on failure it also shows the
            // incomplete-configuration message.
            bool blnFilled = true;

            // Both request and response queues are emptied before new entries are appended to the
            // parameter list.
            Factory.queueRequest.Clear();
            Factory.queueResponse.Clear();
            try
            {
                if (null != Factory.ParamIdValueList)
                {
                    // A copy of Factory.ParamIdValueList is enumerated, so adding entries to the
                    // list inside the loop does not disturb the enumeration.
                    foreach (ParameterValueSet parameterValueSet in Factory.ParamIdValueList.ToList())
                    {
                        // For each entry already in the list with a known parameter, another entry
                        // carrying the control's current value is appended; the existing entry
                        // stays, so the list then holds both.
                        switch (parameterValueSet.eParam)
                        {
                            // Convert.ToByte parses the selected item; a null selection throws
                            // NullReferenceException, which the catch below turns into a false
                            // result and an error message.
                            case (PARAMETER_ID.DEC_PLACES):
                                Factory.ParamIdValueList.Add(new ParameterValueSet()
                                {
                                    eParam = PARAMETER_ID.DEC_PLACES,
                                    objValue = Convert.ToByte(comboDecPlaces.SelectedItem.ToString()),
                                    blnFlag = true
                                });
                                break;

                            case (PARAMETER_ID.ZERO_SUPPRESSION_MAX):
                                Factory.ParamIdValueList.Add(new ParameterValueSet()
                                {
                                    eParam = PARAMETER_ID.ZERO_SUPPRESSION_MAX,
                                    objValue = Decimal.ToSingle(numupMaxSuppression.Value),
                                    blnFlag = true
                                });
                                break;

                            case (PARAMETER_ID.ZERO_SUPPRESSION_MIN):
                                Factory.ParamIdValueList.Add(new ParameterValueSet()
                                {
                                    eParam = PARAMETER_ID.ZERO_SUPPRESSION_MIN,
                                    objValue = Decimal.ToSingle(numupMinSuppression.Value),
                                    blnFlag = true
                                });
                                break;

                            case (PARAMETER_ID.FIELD_DEVICE_NAME):
                                // SelectedItem is used, so a typed field-device name that was
                                // never added to the list throws here.
                                Factory.ParamIdValueList.Add(new ParameterValueSet()
                                {
                                    eParam = PARAMETER_ID.FIELD_DEVICE_NAME,
                                    objValue = comboFieldDevice.SelectedItem.ToString(),
                                    blnFlag = true
                                });
                                break;

                            case (PARAMETER_ID.SENSOR_NAME):
                                Factory.ParamIdValueList.Add(new ParameterValueSet()
                                {
                                    eParam = PARAMETER_ID.SENSOR_NAME,
                                    objValue = comboSensor.SelectedItem.ToString(),
                                    blnFlag = true
                                });
                                break;

                            case (PARAMETER_ID.GAS_NAME):
                                Factory.ParamIdValueList.Add(new ParameterValueSet()
                                {
                                    eParam = PARAMETER_ID.GAS_NAME,
                                    objValue = comboGasName.SelectedItem.ToString(),
                                    blnFlag = true
                                });
                                break;

                            case (PARAMETER_ID.GAS_RANGE_MAX):
                                // float.Parse uses the current culture; a range text that is not
                                // numeric there ends the loop through the catch.
                                Factory.ParamIdValueList.Add(new ParameterValueSet()
                                {
                                    eParam = PARAMETER_ID.GAS_RANGE_MAX,
                                    objValue = float.Parse(txtGasRangeMax.Text),
                                    blnFlag = true
                                });
                                break;

                            case (PARAMETER_ID.GAS_RANGE_MIN):
                                Factory.ParamIdValueList.Add(new ParameterValueSet()
                                {
                                    eParam = PARAMETER_ID.GAS_RANGE_MIN,
                                    objValue = float.Parse(txtGasRangeMin.Text),
                                    blnFlag = true
                                });
                                break;

                            case (PARAMETER_ID.GAS_UNIT):
                                Factory.ParamIdValueList.Add(new ParameterValueSet()
                                {
                                    eParam = PARAMETER_ID.GAS_UNIT,
                                    objValue = comboGasUnit.SelectedItem.ToString(),
                                    blnFlag = true
                                });
                                break;

                            case (PARAMETER_ID.SIGNAL_RANGE_MAX):
                                Factory.ParamIdValueList.Add(new ParameterValueSet()
                                {
                                    eParam = PARAMETER_ID.SIGNAL_RANGE_MAX,
                                    objValue = Decimal.ToSingle(numupSignalRangeMax.Value),
                                    blnFlag = true
                                });
                                break;

                            case (PARAMETER_ID.SIGNAL_RANGE_MIN):
                                Factory.ParamIdValueList.Add(new ParameterValueSet()
                                {
                                    eParam = PARAMETER_ID.SIGNAL_RANGE_MIN,
                                    objValue = Decimal.ToSingle(numupSignalRangeMin.Value),
                                    blnFlag = true
                                });
                                break;

                            case (PARAMETER_ID.BRIDGE_CURRENT):
                                // Bridge current is appended only on BCU bridge modules, matching
                                // SendAllParameters.
                                if ((int)ModuleType.BCU_2_BRIDGE == (int)Factory.CurrentModuleType)
                                {
                                    Factory.ParamIdValueList.Add(new ParameterValueSet()
                                    {
                                        eParam = PARAMETER_ID.BRIDGE_CURRENT,
                                        objValue = Decimal.ToSingle(numupBridgeCurrent.Value),
                                        blnFlag = true
                                    });
                                }
                                break;

                            case (PARAMETER_ID.PEAK_HOLD_ENABLE):
                                Factory.ParamIdValueList.Add(new ParameterValueSet()
                                {
                                    eParam = PARAMETER_ID.PEAK_HOLD_ENABLE,
                                    objValue = chkPeakEnable.Checked,
                                    blnFlag = true
                                });
                                break;

                            case (PARAMETER_ID.PEAK_HOLD_LEVEL):
                                Factory.ParamIdValueList.Add(new ParameterValueSet()
                                {
                                    eParam = PARAMETER_ID.PEAK_HOLD_LEVEL,
                                    objValue = Decimal.ToSingle(numupPeakLevel.Value),
                                    blnFlag = true
                                });
                                break;


                            // Sink/source has no value to add, so the entry is skipped.
                            case (PARAMETER_ID.SINK_SOURCE_SETTING):

                                break;
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                // Entries appended before the exception remain in Factory.ParamIdValueList; only
                // the result and the message signal the failure.
                blnFilled = false;
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
                Form parent = ParentForm;
                UICustomizationandStyling.FlashMessage(parent, Factory.GlobalString.GetI18NString("MSG_CONFIG_INCOMPLETE"), Factory.GlobalString.GetI18NString("ERR_CAPTION"),
                System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error, parent);

            }
            return blnFilled;
        }

        /// <summary>
        /// Reads the queue.
        /// </summary>
        public void ReadQueue()
        {
            // Shared by every GAS_NAME entry in this pass, so the name that was shown before the
            // first GAS_NAME entry is captured once and reported to eventUpdateGasName.
            Dictionary<PARAMETER_ID, string> dictGasNameUpdate = new Dictionary<PARAMETER_ID, string>();

            // The parameter list holds only the latest messages of this screen, so only it is iterated.
            if (null != Factory.ParamIdValueList)
            {
                // Decimal places should be assigned always before any value is assigned.
                InitializeDecimalPlace();
                foreach (ParameterValueSet parameterValueSet in Factory.ParamIdValueList)//Param ID List will be having Latest Messages from the Respective screen
                {
                    // Only entries with a known parameter are applied; other ids in the list are
                    // ignored.
                    switch (parameterValueSet.eParam)
                    {
                        case (PARAMETER_ID.DEC_PLACES):
                            // DEC_PLACES was already applied by InitializeDecimalPlace; reapplying
                            // it here selects the same item again.
                            ReadDecPlaces(parameterValueSet);
                            break;

                        case (PARAMETER_ID.ZERO_SUPPRESSION_MAX):
                            ReadZeroSuppressionPositive(parameterValueSet);
                            break;

                        case (PARAMETER_ID.ZERO_SUPPRESSION_MIN):
                            ReadZeroSuppressionNegative(parameterValueSet);
                            break;

                        case (PARAMETER_ID.FIELD_DEVICE_NAME):
                            ReadFieldDeviceName(parameterValueSet);
                            break;

                        case (PARAMETER_ID.SENSOR_NAME):
                            ReadSensorName(parameterValueSet);
                            break;

                        case (PARAMETER_ID.GAS_NAME):
                            // The dictionary tells subscribers which gas name was shown before
                            // this read replaced it.
                            ReadGasName(dictGasNameUpdate, parameterValueSet);
                            break;

                        case (PARAMETER_ID.GAS_RANGE_MAX):
                            ReadGasRangeMax(parameterValueSet);
                            break;

                        case (PARAMETER_ID.GAS_RANGE_MIN):
                            ReadGasRangeMin(parameterValueSet);
                            break;

                        case (PARAMETER_ID.GAS_UNIT):
                            ReadGasUnit(parameterValueSet);
                            break;

                        case (PARAMETER_ID.SIGNAL_RANGE_MAX):
                            ReadSignalRangeMax(parameterValueSet);
                            break;

                        case (PARAMETER_ID.SIGNAL_RANGE_MIN):
                            ReadSignalRangeMin(parameterValueSet);
                            break;

                        case (PARAMETER_ID.BRIDGE_CURRENT):
                            ReadBridgeCurrent(parameterValueSet);
                            break;

                        case (PARAMETER_ID.PEAK_HOLD_LEVEL):
                            ReadPeakHoldLevel(parameterValueSet);
                            break;

                        case (PARAMETER_ID.PEAK_HOLD_ENABLE):
                            ReadPeakHoldEnable(parameterValueSet);
                            break;


                        case (PARAMETER_ID.SINK_SOURCE_SETTING):

                            break;
                    }
                }
            }
        }
        #region DecPlace Init
        //<ALARM CONFIGURATION>
        private void InitializeDecimalPlace()
        {
            try
            {
                // Only the first DEC_PLACES entry is applied ahead of the loop; failures here are
                // logged and the loop still runs with the old decimal places.
                ParameterValueSet parameterValue = Factory.ParamIdValueList.Where(objParam => objParam.eParam == PARAMETER_ID.DEC_PLACES).FirstOrDefault();

                if (null != parameterValue)
                {
                    ReadDecPlaces(parameterValue);
                }
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
            }
        }
        #endregion DecPlace Init

        #region PeakHold Enable

        private void ReadPeakHoldEnable(ParameterValueSet objCurParam)
        {
            // The Factory parser maps the raw value onto the two peak-mode codes; anything other
            // than PEAK_MODE_ET clears the check box, and both states raise CheckedChanged.
            ParameterValueSet objResponse = Factory.ResponseCodeParser(objCurParam, BooleanResponseCodes.PEAK_MODE_ET, BooleanResponseCodes.PEAK_MODE_DIS);

            if (BooleanResponseCodes.PEAK_MODE_ET == ((BooleanResponseCodes)objResponse.objValue))
            {
                chkPeakEnable.Checked = true;
            }
            else
            {
                chkPeakEnable.Checked = false;
            }

        }
        #endregion

        #region PeakHold Level

        private void ReadPeakHoldLevel(ParameterValueSet objCurParam)
        {
            try
            {
                // A received level outside the control's limits widens them before assignment, so
                // the Value setter cannot throw; for example 200 with Maximum 150 raises Maximum
                // to 200.
                decimal peakLevelMax = Convert.ToDecimal(objCurParam.objValue);

                if (numupPeakLevel.Maximum < peakLevelMax)
                {
                    numupPeakLevel.Maximum = peakLevelMax;
                }
                if (numupPeakLevel.Minimum > peakLevelMax)
                {
                    numupPeakLevel.Minimum = peakLevelMax;
                }
                numupPeakLevel.Value = peakLevelMax;
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
            }

        }

        #endregion

        #region Bridge Current

        //<PAC5100>
        private void ReadBridgeCurrent(ParameterValueSet objCurParam)
        {
            // Limits are widened to include the received current, like the peak level. There is no
            // try here, so a conversion failure leaves ReadQueue, which has no catch, and skips
            // the remaining entries.
            decimal maxBridgeCurrentValue = Convert.ToDecimal(objCurParam.objValue);

            if (numupBridgeCurrent.Maximum < maxBridgeCurrentValue)
            {
                numupBridgeCurrent.Maximum = maxBridgeCurrentValue;
            }
            if (numupBridgeCurrent.Minimum > maxBridgeCurrentValue)
            {
                numupBridgeCurrent.Minimum = maxBridgeCurrentValue;
            }
            numupBridgeCurrent.Value = Convert.ToDecimal(objCurParam.objValue);

        }
        #endregion

        #region Signal Range

        /// <summary>
        /// Assigns the signal range minimum when it lies within the allowed range.
        /// </summary>
        /// <param name="objCurParam"></param>
        private void ReadSignalRangeMin(ParameterValueSet objCurParam)
        {
            // A received minimum outside the limits set by AssignSignalRange is ignored and the
            // control keeps its value; there is no try, so a conversion failure leaves ReadQueue.
            decimal signalRangeMin = Convert.ToDecimal(objCurParam.objValue);

            if (numupSignalRangeMin.Maximum >= signalRangeMin && numupSignalRangeMin.Minimum <= signalRangeMin)
            {
                numupSignalRangeMin.Value = signalRangeMin;
            }


        }

        private void ReadSignalRangeMax(ParameterValueSet objCurParam)
        {
            try
            {
                // As for the minimum, an out-of-range maximum is ignored; conversion errors are
                // logged here and the read goes on.
                decimal signalRangeMaxLocal = Convert.ToDecimal(objCurParam.objValue);


                if (numupSignalRangeMax.Maximum >= signalRangeMaxLocal && numupSignalRangeMax.Minimum <= signalRangeMaxLocal)
                {
                    numupSignalRangeMax.Value = signalRangeMaxLocal;
                }
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
            }


        }
        #endregion

        #region Gas Unit
        /// <summary>
        /// Updates the unit according to the response received
        /// </summary>
        /// <param name="objCurParam"></param>
        private void ReadGasUnit(ParameterValueSet objCurParam)
        {
            // Items.Contains compares by Equals on the boxed value, so a received value of another
            // type than the stored strings is added as a new item.
            if (comboGasUnit.Items.Contains(objCurParam.objValue))
            {
                // Changing the selection raises SelectedIndexChanged, which already calls
                // AssignGasUnits; the explicit call below also updates the labels when the index
                // did not change.
                comboGasUnit.SelectedIndex = comboGasUnit.Items.IndexOf(objCurParam.objValue);
            }
            else
            {
                comboGasUnit.Items.Add(objCurParam.objValue);
                comboGasUnit.SelectedIndex = comboGasUnit.Items.IndexOf(objCurParam.objValue);
            }
            AssignGasUnits();
        }

        #endregion

        #region Gas Range Min

        /// <summary>
        /// Gas Range Min is assigned
        /// </summary>
        private void ReadGasRangeMin(ParameterValueSet objCurParam)
        {
            try
            {
                if (null != objCurParam)
                {
                    // The text is formatted with Factory.DecimalPlaces, which
                    // InitializeDecimalPlace set from the same response before the loop.
                    decimal gasRangeMin = Convert.ToDecimal(objCurParam.objValue);

                    txtGasRangeMin.Text = NumberFormatting.GetFormattedNumberString(gasRangeMin,Factory.DecimalPlaces);
                    Factory.GasRangeMininimum = gasRangeMin;

                    // The zero-suppression spans are recomputed from the new minimum and the
                    // Factory maximum current at this point; a GAS_RANGE_MAX entry later in the
                    // list does not recompute them.
                    AssignZeroSuppNegDefault();
                    numupMinSuppression.Value = Factory.GasRangeMininimum;

                    AssignZeroSuppressionPosDefault();
                    // After the warning was shown, AssignZeroSuppressionPosDefault has just
                    // reloaded the saved positive value, so it is not reset to the minimum.
                    if (!Factory.IsSensorSettingsWarningMessageDisplayed)
                    {
                        numupMaxSuppression.Value = Factory.GasRangeMininimum;
                    }
                }
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
            }
        }
        #endregion

        #region Gas Range Max

        /// <summary>
        /// Gas Range Max is assigned
        /// </summary>
        private void ReadGasRangeMax(ParameterValueSet objCurParam)
        {
            try
            {
                if (null != objCurParam)
                {
                    // Only the text and Factory.GasRangeMaximum change; the zero-suppression
                    // limits and the peak range stay until the minimum is read or the text is
                    // validated.
                    decimal gasRangeMax = Convert.ToDecimal(objCurParam.objValue);
                    txtGasRangeMax.Text = NumberFormatting.GetFormattedNumberString(gasRangeMax, Factory.DecimalPlaces);
                    Factory.GasRangeMaximum = gasRangeMax;
                }
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
            }

        }
        #endregion

        #region Gas Name

        /// <summary>
        /// Notifies the previous gas name and selects the received one.
        /// </summary>
        /// <param name="dictGasNameUpdate"></param>
        /// <param name="objCurParam"></param>
        private void ReadGasName(Dictionary<PARAMETER_ID, string> dictGasNameUpdate, ParameterValueSet objCurParam)
        {
            // The current selection is recorded only if the dictionary has no gas name yet and
            // something is selected, so repeated GAS_NAME entries keep the first previous name.
            if (!dictGasNameUpdate.Keys.Contains(PARAMETER_ID.GAS_NAME) && null != comboGasName.SelectedItem)
            {
                dictGasNameUpdate.Add(PARAMETER_ID.GAS_NAME, comboGasName.SelectedItem.ToString());
            }
            // Subscribers are notified before the new name is selected, even when the dictionary
            // is empty because nothing was selected.
            if (null != eventUpdateGasName)
            {
                eventUpdateGasName(dictGasNameUpdate);
            }
            // An unknown name is added to the list before selection, so any received gas name can
            // be shown.
            if (comboGasName.Items.Contains(objCurParam.objValue))
            {
                comboGasName.SelectedIndex = comboGasName.Items.IndexOf(objCurParam.objValue);
            }
            else
            {
                comboGasName.Items.Add(objCurParam.objValue);
                comboGasName.SelectedIndex = comboGasName.Items.IndexOf(objCurParam.objValue);
            }
        }
        #endregion

        #region Sensor Name

        private void ReadSensorName(ParameterValueSet objCurParam)
        {
            // Selecting the sensor raises SelectedIndexChanged, which calls AssignSensorDefaults;
            // in extended catalogue mode, when not coming from the consolidated screen, that can
            // also load catalogue defaults for the pair.
            if (comboSensor.Items.Contains(objCurParam.objValue))
            {
                comboSensor.SelectedIndex = comboSensor.Items.IndexOf(objCurParam.objValue);
            }
            else
            {
                comboSensor.Items.Add(objCurParam.objValue);
                comboSensor.SelectedIndex = comboSensor.Items.IndexOf(objCurParam.objValue);
            }
        }
        #endregion

        #region Device Name

        private void ReadFieldDeviceName(ParameterValueSet objCurParam)
        {
            // Selecting raises the field-device branch of the handler; in extended catalogue mode
            // it clears the sensor selection, so a FIELD_DEVICE_NAME entry read after SENSOR_NAME
            // undoes the sensor just selected.
            if (comboFieldDevice.Items.Contains(objCurParam.objValue))
            {
                comboFieldDevice.SelectedIndex = comboFieldDevice.Items.IndexOf(objCurParam.objValue);
            }
            else
            {
                comboFieldDevice.Items.Add(objCurParam.objValue);
                comboFieldDevice.SelectedIndex = comboFieldDevice.Items.IndexOf(objCurParam.objValue);
            }
        }
        #endregion

        #region Zero Supp ( - )

        /// <summary>
        /// Assigns the negative zero suppression; conversion errors are logged.
        /// </summary>
        /// <param name="objCurParam"></param>
        private void ReadZeroSuppressionNegative(ParameterValueSet objCurParam)
        {
            try
            {
                // Unlike the catalogue path, a received value outside the current limits is
                // ignored rather than widening them.
                decimal zeroSuppressionNegative = Convert.ToDecimal(objCurParam.objValue);

                if (numupMinSuppression.Maximum >= zeroSuppressionNegative && numupMinSuppression.Minimum <= zeroSuppressionNegative)
                {
                    numupMinSuppression.Value = Convert.ToDecimal(objCurParam.objValue);
                }

            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
            }

        }

        #endregion

        #region Zero Supp(||)

        /// <summary>
        /// The response value is parsed and applied to the control.
        /// </summary>
        /// <param name="objCurParam"></param>
        private void ReadZeroSuppressionPositive(ParameterValueSet objCurParam)
        {
            try
            {
                // Applied only inside the current span set by AssignZeroSuppressionPosDefault;
                // conversion errors are logged.
                decimal zeroSuppressionPositive = Convert.ToDecimal(objCurParam.objValue);
                if (numupMaxSuppression.Maximum >= zeroSuppressionPositive && numupMaxSuppression.Minimum <= zeroSuppressionPositive)
                {
                    numupMaxSuppression.Value = zeroSuppressionPositive;
                }
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
            }

        }

        #endregion

        #region DecPlace
        /// <summary>
        /// Selects the received decimal places.
        /// </summary>
        /// <param name="objCurParam"></param>
        private void ReadDecPlaces(ParameterValueSet objCurParam)
        {
            // The received value is looked up by its string form; if no item matches, the index
            // becomes -1, AssignDecPlaces reads a null item as 0, and the controls switch to whole
            // numbers.
            comboDecPlaces.SelectedIndex = comboDecPlaces.Items.IndexOf(objCurParam.objValue.ToString());
            AssignDecPlaces();
        }

        #endregion

        private void txtGasRangeMax_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Serves both range text boxes; the helper checks the key against gasRangeMaxLimit,
            // and a key it accepts marks the range as changed by the user.
            KeyPressHandling.GasRange_NumericValue_KeyPress(sender, e, gasRangeMaxLimit);
            if (!e.Handled)
            {
                Factory.RangeChanged = true;
            }
        }

        private void chkPeakEnable_CheckedChanged(object sender, EventArgs e)
        {
            // Like the combo boxes, a peak-enable change counts only when field device, sensor,
            // gas name and unit are all selected.
            if (CanEnableSend())
            {
                if (null != m_lstModifiedValues && (!m_lstModifiedValues.Contains(PARAMETER_ID.PEAK_HOLD_ENABLE)))
                {
                    m_lstModifiedValues.Add(PARAMETER_ID.PEAK_HOLD_ENABLE);
                }
                if (null != SendStatusEvent)
                {
                    SendStatusEvent(true);
                }
            }
        }

        private void radSink_CheckedChanged(object sender, EventArgs e)
        {
            if (!m_lstModifiedValues.Contains(PARAMETER_ID.SINK_SOURCE_SETTING) && null != m_lstModifiedValues)
            {
                m_lstModifiedValues.Add(PARAMETER_ID.SINK_SOURCE_SETTING);
            }
        }

        /// <summary>
        /// Enables or disables editing of the screen.
        /// </summary>
        /// <param name="blnEnable"></param>
        public void EnableEdit(bool blnEnable)
        {
            // After a send that failed validation, only empty name fields and the range and
            // suppression inputs are unlocked, and blnEnable is ignored; the flag stays false, so
            // every later call also takes this path until a send succeeds.
            if (!blnReadParams)
            {
                if (string.IsNullOrEmpty(comboFieldDevice.Text))
                {
                    UICustomizationandStyling.setControlState(comboFieldDevice, true);
                }
                if (string.IsNullOrEmpty(comboSensor.Text))
                {
                    UICustomizationandStyling.setControlState(comboSensor, true);
                }
                if (string.IsNullOrEmpty(comboGasName.Text))
                {
                    UICustomizationandStyling.setControlState(comboGasName, true);
                }
                if (string.IsNullOrEmpty(comboGasUnit.Text))
                {
                    // When editing an existing input the unit stays locked even if empty.
                    if (EDIT_TYPE.EDIT_INPUT == Factory.ConfigurationEditType)
                    {
                        UICustomizationandStyling.setControlState(comboGasUnit, false);
                    }
                    else
                    {
                        UICustomizationandStyling.setControlState(comboGasUnit, true);
                    }
                }
                if (EDIT_TYPE.EDIT_INPUT != Factory.ConfigurationEditType)
                {
                    UICustomizationandStyling.setControlState(txtGasRangeMax, true);
                    UICustomizationandStyling.setControlState(txtGasRangeMin, true);
                }
                UICustomizationandStyling.setControlState(numupMinSuppression, true);
                UICustomizationandStyling.setControlState(numupMaxSuppression, true);
                blnReadParams = false;
                return;
            }

            // The peak-level control follows blnEnable only while peak hold is checked; otherwise
            // it keeps its current state.
            UICustomizationandStyling.setControlState(chkPeakEnable, blnEnable);
            if (chkPeakEnable.Checked)
            {
                UICustomizationandStyling.setControlState(numupPeakLevel, blnEnable);
            }
            UICustomizationandStyling.setControlState(radSink, blnEnable);
            UICustomizationandStyling.setControlState(radSource, blnEnable);
            UICustomizationandStyling.setControlState(comboFieldDevice, blnEnable);
            UICustomizationandStyling.setControlState(comboSensor, blnEnable);
            UICustomizationandStyling.setControlState(comboGasName, blnEnable);
            UICustomizationandStyling.setControlState(comboGasUnit, blnEnable);
            UICustomizationandStyling.setControlState(txtGasRangeMax, blnEnable);
            UICustomizationandStyling.setControlState(txtGasRangeMin, blnEnable);
            UICustomizationandStyling.setControlState(numupBridgeCurrent, blnEnable);
            UICustomizationandStyling.setControlState(numupMaxSuppression, blnEnable);
            UICustomizationandStyling.setControlState(numupMinSuppression, blnEnable);
            UICustomizationandStyling.setControlState(numupSignalRangeMax, blnEnable);
            UICustomizationandStyling.setControlState(numupSignalRangeMin, blnEnable);
            // Edit-input mode always leaves the unit locked, overriding the line that set it from
            // blnEnable.
            if (EDIT_TYPE.EDIT_INPUT == Factory.ConfigurationEditType)
            {
                UICustomizationandStyling.setControlState(comboGasUnit, false);
            }
        }

        /// <summary>
        /// Sends the all parameters.
        /// </summary>
        /// <returns></returns>
        public bool SendAllParameters()
        {
            string strMessage = string.Empty;
            System.Windows.Forms.MessageBoxIcon icon = System.Windows.Forms.MessageBoxIcon.Error;
            try
            {
                // Passing focus to DecPlaces because when using 'New...' button via ProgramEditor, 
                // the value changed event for these numeric up down controls (like numupMaxSuppression) is not firing
                this.ActiveControl = comboDecPlaces;
                // Setting ActiveControl moves focus off any numeric control, and DoEvents lets the
                // resulting leave and validation events run before the values below are read.
                System.Windows.Forms.Application.DoEvents();
                // Starts as success; each failing check below sets it false and adds a message.
                blnReadParams = true;
                Factory.queueRequest.Clear();

                // The four names are checked by Text, so typed names count as present even without
                // a matching list item.
                if (string.IsNullOrEmpty(comboGasName.Text) || string.IsNullOrEmpty(comboGasUnit.Text) || string.IsNullOrEmpty(comboFieldDevice.Text) || string.IsNullOrEmpty(comboSensor.Text))
                {
                    blnReadParams = false;
                    strMessage = Factory.GlobalString.GetI18NString("MSG_CONFIG_INCOMPLETE");
                }

                // Everything below, including the message box and the range update, runs only when
                // the maximum range text is not empty.
                if (!string.IsNullOrEmpty(txtGasRangeMax.Text))
                {
                    // float.Parse uses the current culture; a non-numeric text throws into the
                    // outer catch, which logs it and returns false.
                    float gasRangeMax = float.Parse(txtGasRangeMax.Text);
                    float gasRangeMin = float.Parse(txtGasRangeMin.Text);
                    // The gas range must be strictly increasing, so max 100 with min 100 is
                    // rejected.
                    if (gasRangeMax <= gasRangeMin)
                    {
                        strMessage = Factory.GlobalString.GetI18NString("ERR_GAS_RANGE") + "\n";
                        icon = System.Windows.Forms.MessageBoxIcon.Error;
                        blnReadParams = false;
                    }
                    // The same variables are reused for the signal range, which must also be
                    // strictly increasing.
                    gasRangeMax = Decimal.ToSingle(numupSignalRangeMax.Value);
                    gasRangeMin = Decimal.ToSingle(numupSignalRangeMin.Value);
                    if (gasRangeMax <= gasRangeMin)
                    {
                        strMessage = strMessage + Factory.GlobalString.GetI18NString("ERR_SIGNAL_RANGE") + "\n";
                        icon = System.Windows.Forms.MessageBoxIcon.Error;
                        blnReadParams = false;
                    }

                    // Equal suppression values pass; only a positive bound below the negative one
                    // is an error.
                    if (numupMaxSuppression.Value < numupMinSuppression.Value)
                    {
                        strMessage = strMessage + Factory.GlobalString.GetI18NString("ERR_GAS_RANGE") + "\n";
                        icon = System.Windows.Forms.MessageBoxIcon.Error;
                        blnReadParams = false;
                    }

                    if (blnReadParams)
                    {
                        try
                        {
                            // Parameters are appended in a fixed order; names go out as Text, so
                            // typed values are sent as shown.
                            Factory.ParamIdValueList.Add(new ParameterValueSet()
                            {
                                eParam = PARAMETER_ID.DEC_PLACES,
                                objValue = Convert.ToByte(comboDecPlaces.SelectedItem.ToString()),
                                blnFlag = true
                            });
                            Factory.ParamIdValueList.Add(new ParameterValueSet()
                            {
                                eParam = PARAMETER_ID.ZERO_SUPPRESSION_MAX,
                                objValue = Decimal.ToSingle(numupMaxSuppression.Value),
                                blnFlag = true
                            });
                            Factory.ParamIdValueList.Add(new ParameterValueSet()
                            {
                                eParam = PARAMETER_ID.ZERO_SUPPRESSION_MIN,
                                objValue = Decimal.ToSingle(numupMinSuppression.Value),
                                blnFlag = true
                            });
                            Factory.ParamIdValueList.Add(new ParameterValueSet()
                            {
                                eParam = PARAMETER_ID.FIELD_DEVICE_NAME,
                                objValue = comboFieldDevice.Text,
                                blnFlag = true
                            });
                            Factory.ParamIdValueList.Add(new ParameterValueSet()
                            {
                                eParam = PARAMETER_ID.SENSOR_NAME,
                                objValue = comboSensor.Text,
                                blnFlag = true
                            });
                            Factory.ParamIdValueList.Add(new ParameterValueSet()
                            {
                                eParam = PARAMETER_ID.GAS_NAME,
                                objValue = comboGasName.Text,
                                blnFlag = true
                            });
                            Factory.ParamIdValueList.Add(new ParameterValueSet()
                            {
                                eParam = PARAMETER_ID.GAS_RANGE_MAX,
                                objValue = float.Parse(txtGasRangeMax.Text),
                                blnFlag = true
                            });
                            Factory.ParamIdValueList.Add(new ParameterValueSet()
                            {
                                eParam = PARAMETER_ID.GAS_RANGE_MIN,
                                objValue = float.Parse(txtGasRangeMin.Text),
                                blnFlag = true
                            });
                            Factory.ParamIdValueList.Add(new ParameterValueSet()
                            {
                                eParam = PARAMETER_ID.GAS_UNIT,
                                objValue = comboGasUnit.Text,
                                blnFlag = true
                            });
                            Factory.ParamIdValueList.Add(new ParameterValueSet()
                            {
                                eParam = PARAMETER_ID.SIGNAL_RANGE_MAX,
                                objValue = Decimal.ToSingle(numupSignalRangeMax.Value),
                                blnFlag = true
                            });
                            Factory.ParamIdValueList.Add(new ParameterValueSet()
                            {
                                eParam = PARAMETER_ID.SIGNAL_RANGE_MIN,
                                objValue = Decimal.ToSingle(numupSignalRangeMin.Value),
                                blnFlag = true
                            });

                            //<PAC5100>
                            if ((int)ModuleType.BCU_2_BRIDGE == (int)Factory.CurrentModuleType)
                            {
                                // Bridge current goes out only on BCU bridge modules, where its
                                // group is visible.
                                Factory.ParamIdValueList.Add(new ParameterValueSet()
                                {
                                    eParam = PARAMETER_ID.BRIDGE_CURRENT,
                                    objValue = Decimal.ToSingle(numupBridgeCurrent.Value),
                                    blnFlag = true
                                });
                            }

                            Factory.ParamIdValueList.Add(new ParameterValueSet()
                            {
                                eParam = PARAMETER_ID.PEAK_HOLD_ENABLE,
                                objValue = chkPeakEnable.Checked,
                                blnFlag = true
                            });

                            Factory.ParamIdValueList.Add(new ParameterValueSet()
                            {
                                eParam = PARAMETER_ID.PEAK_HOLD_LEVEL,
                                objValue = Decimal.ToSingle(numupPeakLevel.Value),
                                blnFlag = true
                            });
                        }
                        catch (Exception ex)
                        {
                            // A failure while building entries leaves those already appended in
                            // the list and reports an incomplete configuration with a warning
                            // icon.
                            LogUtility.LogError(ex);
                            LogUtility.LogError(ex.InnerException);
                            strMessage = Factory.GlobalString.GetI18NString("MSG_CONFIG_INCOMPLETE");
                            icon = System.Windows.Forms.MessageBoxIcon.Warning;
                            blnReadParams = false;
                        }
                    }
                    // One message box shows all collected errors with the last icon set.
                    if (false == blnReadParams)
                    {
                        Form parent = ParentForm;
                        UICustomizationandStyling.FlashMessage(parent, strMessage, Factory.GlobalString.GetI18NString("ERR_CAPTION"),
                        MessageBoxButtons.OK, icon, parent);
                    }


                    decimal gasRangeMaxLocal;
                    // Factory.GasRangeMaximum takes the text's value with current-culture parsing
                    // whether validation passed or not.
                    bool blnResult = decimal.TryParse(txtGasRangeMax.Text, out gasRangeMaxLocal);
                    if (true == blnResult)
                    {
                        Factory.GasRangeMaximum = gasRangeMaxLocal;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors outside the inner block are logged and make the result false.
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
                strMessage = Factory.GlobalString.GetI18NString("MSG_CONFIG_INCOMPLETE");
                icon = System.Windows.Forms.MessageBoxIcon.Error;
                blnReadParams = false;
            }
            return blnReadParams;
        }

        /// <summary>
        /// Blocks typing into the decimal places combo box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboDecPlaces_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Every key is discarded, so decimal places can be chosen only from the list.
            e.Handled = true;
        }

        /// <summary>
        /// For combobox only user with Install or Admin rights can edit,but not Operator.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboGasName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Gas names may be typed only on custom-sensor, copy-extended, edit-input or
            // consolidated paths; elsewhere every key is discarded.
            if (Factory.ConfigurationOption == CONFIG_OPTIONS.CUSTOM_SENSOR ||
                Factory.InitialConfigurationOptionByUser == CONFIG_OPTIONS.CUSTOM_SENSOR ||
                CONFIG_OPTIONS.COPY_CHANNEL_EXTENDED == Factory.ConfigurationOption ||
                EDIT_TYPE.EDIT_INPUT == Factory.ConfigurationEditType ||
                Factory.IsNavigatedFromConsolidatedScreen)
            {
                UICustomizationandStyling.ComboBoxKeyPress(sender, e);
                // Caps the text at 10 characters: with 10 already present, letters and digits are
                // blocked while backspace (character 8) and '.' still pass.
                if (10 == ((ComboBox)sender).Text.Length && 8 != e.KeyChar && '.' != e.KeyChar)
                {
                    e.Handled = true;
                }
            }
            else
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// For combobox only user with Install or Admin rights can edit,but not Operator.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboGasUnit_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Unit typing has the same 10-character cap, but the consolidated-screen path is not
            // among the allowed cases.
            if (Factory.ConfigurationOption == CONFIG_OPTIONS.CUSTOM_SENSOR ||
                Factory.InitialConfigurationOptionByUser == CONFIG_OPTIONS.CUSTOM_SENSOR ||
                CONFIG_OPTIONS.COPY_CHANNEL_EXTENDED == Factory.ConfigurationOption ||
                EDIT_TYPE.EDIT_INPUT == Factory.ConfigurationEditType)
            {
                UICustomizationandStyling.ComboBoxKeyPress(sender, e);
                if (10 == ((ComboBox)sender).Text.Length && 8 != e.KeyChar && '.' != e.KeyChar)
                {
                    e.Handled = true;
                }
            }
            else
            {
                e.Handled = true;
            }
        }

        private void comboFieldDevice_TextChanged(object sender, EventArgs e)
        {
            // Handles text changes of the four name combo boxes, including typed text before it
            // becomes a list item.
            ComboBox objCombo = sender as ComboBox;
            if (null != objCombo)
            {
                PARAMETER_ID parameterId = (PARAMETER_ID)objCombo.Tag;
                // comboActivated records the modification and updates dependent controls for every
                // text change.
                comboActivated(sender);
                // Only when editing an existing input does a text change also turn sending on,
                // without requiring all names to be selected.
                if (EDIT_TYPE.EDIT_INPUT == Factory.ConfigurationEditType)
                {
                    if (null != m_lstModifiedValues && (!m_lstModifiedValues.Contains(parameterId)))
                    {
                        m_lstModifiedValues.Add(parameterId);
                    }
                    if (null != SendStatusEvent)
                    {
                        SendStatusEvent(true);
                    }
                }
            }

        }
        /// <summary>
        /// Marks the changed combo box as modified and updates the dependent controls.
        /// </summary>
        /// <param name="sender"></param>
        private void comboActivated(object sender)
        {
            ComboBox objCombo = sender as ComboBox;
            if (null != objCombo)
            {
                // Records the parameter as modified on any text change, even one that leaves the
                // box empty.
                PARAMETER_ID parameterId = (PARAMETER_ID)objCombo.Tag;
                // Control value has changed. So Modified Flag becomes true
                if (null != m_lstModifiedValues && (!m_lstModifiedValues.Contains(parameterId)))
                {
                    m_lstModifiedValues.Add(parameterId);
                }
                switch (parameterId)
                {
                    // Sensor name
                    case (PARAMETER_ID.SENSOR_NAME):
                        // Typing a sensor name unlocks the gas name only once it matches a list
                        // item; sending is enabled when all four names are selected.
                        if (null != comboSensor.SelectedItem)
                        {
                            UICustomizationandStyling.setControlState(comboGasName, true);
                        }
                        if (CanEnableSend() && null != SendStatusEvent)
                        {
                            SendStatusEvent(true);
                        }
                        return;

                    // Field device
                    case (PARAMETER_ID.FIELD_DEVICE_NAME):
                        // Any field-device text unlocks the sensor box, even text that matches no
                        // list item yet.
                        UICustomizationandStyling.setControlState(comboSensor, true);
                        return;

                    case (PARAMETER_ID.GAS_UNIT):

                        // The unit follows the typed text immediately, but only the suppression
                        // and peak labels are updated here; AssignGasUnits also updates the two
                        // gas-range labels.
                        Factory.Units = comboGasUnit.Text;
                        lblUnitZeroSupMax.Text = Factory.Units;
                        lblUnitZeroSupMin.Text = Factory.Units;
                        lblPeakLevelUnit.Text = Factory.Units;
                        return;

                    case (PARAMETER_ID.GAS_NAME):
                        // Gas name breaks out of the switch so the unlocking below runs; every
                        // other case has already returned.
                        break;

                    default:
                        return;
                }

                // In extended catalogue mode, with a sensor selected, a gas-name edit unlocks the
                // remaining sensor-dependent controls.
                if ((null != comboSensor.SelectedItem) && (CONFIG_OPTIONS.SENSOR_CATALOGUE_EXTENDED == Factory.ConfigurationOption))
                {
                    UICustomizationandStyling.setControlState(txtGasRangeMax, true);
                    UICustomizationandStyling.setControlState(txtGasRangeMin, true);
                    UICustomizationandStyling.setControlState(comboGasUnit, true);
                    UICustomizationandStyling.setControlState(numupBridgeCurrent, true);
                    UICustomizationandStyling.setControlState(numupMaxSuppression, true);
                    UICustomizationandStyling.setControlState(numupMinSuppression, true);
                    UICustomizationandStyling.setControlState(numupSignalRangeMax, true);
                    UICustomizationandStyling.setControlState(numupSignalRangeMin, true);
                    UICustomizationandStyling.setControlState(chkPeakEnable, true);
                    UICustomizationandStyling.setControlState(radSink, true);
                    UICustomizationandStyling.setControlState(radSource, true);
                }

                if (EDIT_TYPE.EDIT_INPUT == Factory.ConfigurationEditType)
                {
                    UICustomizationandStyling.setControlState(comboGasUnit, false);
                }
            }

        }
        /// <summary>
        /// Sends the valid.
        /// </summary>
        /// <returns></returns>
        internal bool SendValid()
        {
            bool blnFlag = false;
            // Requires only a selected unit and gas name; the field device and sensor are not
            // checked.
            if (comboGasUnit.SelectedIndex != -1 && comboGasName.SelectedIndex != -1)
            {
                blnFlag = true;
            }
            return blnFlag;
        }
        /// <summary>
        /// Adds a typed value to the combo box list and enables or disables
        /// the dependent controls depending on whether a sensor or field device is given.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboGasUnit_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

            ComboBox comboCtrlSelected = sender as ComboBox;
            if (null != comboCtrlSelected)
            {
                // After the shared validation helper, non-empty typed text becomes a list item and
                // is selected, so CanEnableSend sees a valid index.
                UICustomizationandStyling.ComboBoxValidating(sender, e);
                if (null != comboCtrlSelected && false == string.IsNullOrEmpty(comboCtrlSelected.Text))
                {
                    if (false == comboCtrlSelected.Items.Contains(comboCtrlSelected.Text))
                    {
                        comboCtrlSelected.Items.Add(comboCtrlSelected.Text);
                    }
                    comboCtrlSelected.SelectedItem = comboCtrlSelected.Text;
                }
                PARAMETER_ID parameterId = (PARAMETER_ID)comboCtrlSelected.Tag;
                switch (parameterId)
                {
                    // Sensor name
                    case (PARAMETER_ID.SENSOR_NAME):
                        // An empty sensor name locks every sensor-dependent control and disables
                        // sending.
                        if (string.Empty == comboCtrlSelected.Text)
                        {
                            UICustomizationandStyling.setControlState(comboGasName, false);
                            UICustomizationandStyling.setControlState(txtGasRangeMax, false);
                            UICustomizationandStyling.setControlState(txtGasRangeMin, false);
                            UICustomizationandStyling.setControlState(comboGasUnit, false);
                            UICustomizationandStyling.setControlState(numupBridgeCurrent, false);
                            UICustomizationandStyling.setControlState(numupMaxSuppression, false);
                            UICustomizationandStyling.setControlState(numupMinSuppression, false);
                            UICustomizationandStyling.setControlState(numupSignalRangeMax, false);
                            UICustomizationandStyling.setControlState(numupSignalRangeMin, false);
                            UICustomizationandStyling.setControlState(chkPeakEnable, false);
                            UICustomizationandStyling.setControlState(radSink, false);
                            UICustomizationandStyling.setControlState(radSource, false);

                            if (null != SendStatusEvent)
                            {
                                SendStatusEvent(false);
                            }

                        }
                        else if (comboCtrlSelected.Enabled && comboCtrlSelected.Text != string.Empty)
                        {
                            // A non-empty name in an enabled box unlocks them again and enables
                            // sending.
                            UICustomizationandStyling.setControlState(comboGasName, true);
                            UICustomizationandStyling.setControlState(txtGasRangeMax, true);
                            UICustomizationandStyling.setControlState(txtGasRangeMin, true);
                            UICustomizationandStyling.setControlState(comboGasUnit, true);
                            UICustomizationandStyling.setControlState(numupBridgeCurrent, true);
                            UICustomizationandStyling.setControlState(numupMaxSuppression, true);
                            UICustomizationandStyling.setControlState(numupMinSuppression, true);
                            UICustomizationandStyling.setControlState(numupSignalRangeMax, true);
                            UICustomizationandStyling.setControlState(numupSignalRangeMin, true);
                            UICustomizationandStyling.setControlState(chkPeakEnable, true);
                            UICustomizationandStyling.setControlState(radSink, true);
                            UICustomizationandStyling.setControlState(radSource, true);
                            if (null != SendStatusEvent)
                            {
                                SendStatusEvent(true);
                            }
                        }
                        break;

                    // Field device
                    case (PARAMETER_ID.FIELD_DEVICE_NAME):
                        // An empty field device also locks the sensor box; a non-empty one changes
                        // nothing here, because the selection handler unlocks the sensor.
                        if (string.Empty == comboCtrlSelected.Text)
                        {
                            UICustomizationandStyling.setControlState(comboSensor, false);
                            UICustomizationandStyling.setControlState(comboGasName, false);
                            UICustomizationandStyling.setControlState(txtGasRangeMax, false);
                            UICustomizationandStyling.setControlState(txtGasRangeMin, false);
                            UICustomizationandStyling.setControlState(comboGasUnit, false);
                            UICustomizationandStyling.setControlState(numupBridgeCurrent, false);
                            UICustomizationandStyling.setControlState(numupMaxSuppression, false);
                            UICustomizationandStyling.setControlState(numupMinSuppression, false);
                            UICustomizationandStyling.setControlState(numupSignalRangeMax, false);
                            UICustomizationandStyling.setControlState(numupSignalRangeMin, false);
                            UICustomizationandStyling.setControlState(chkPeakEnable, false);
                            UICustomizationandStyling.setControlState(radSink, false);
                            UICustomizationandStyling.setControlState(radSource, false);
                            if (null != SendStatusEvent)
                            {
                                SendStatusEvent(false);
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// SensorSettings_Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SensorSettings_Load(object sender, EventArgs e)
        {
            // Copy and custom-sensor options arrive with complete values, so sending is enabled at
            // once and the decimal places follow the current gas range span.
            if ((CONFIG_OPTIONS.COPY_CHANNEL_EXTENDED == Factory.ConfigurationOption)
                || (CONFIG_OPTIONS.CUSTOM_SENSOR == Factory.ConfigurationOption)
                || (CONFIG_OPTIONS.COPY_CHANNEL_BASIC == Factory.ConfigurationOption))
            {
                if (null != SendStatusEvent)
                {
                    SendStatusEvent(true);
                }
                AssignDecPlaceBasedOnGasRangeMaxValue();
            }
        }

        #region Min(||) function

        /// <summary>
        /// Formats the entered value with the current decimal places.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSignalRangeMin_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Called from AssignIncrement for both range text boxes, not wired to a control event,
            // to reformat them with Factory.DecimalPlaces.
            TextBox txtBox = sender as TextBox;
            if (null != txtBox)
            {
                decimal value = 0;
                // Parsing uses the current culture; text that does not parse brings up an error if
                // the screen is on a form and is then reset to the value saved on Enter.
                bool blnHandled = decimal.TryParse(txtBox.Text, out value);
                try
                {
                    if (blnHandled)
                    {
                        txtBox.Text = NumberFormatting.GetFormattedNumberString(Convert.ToDecimal(value), Factory.DecimalPlaces);
                    }
                    else
                    {
                        Form parent = ParentForm;
                        if (null != parent)
                        {
                            UICustomizationandStyling.FlashMessage(parent, Factory.GlobalString.GetI18NString("ERR_INVALID_VALUE"), Factory.GlobalString.GetI18NString("ERR_CAPTION"),
                            MessageBoxButtons.OK, MessageBoxIcon.Error, parent);
                        }
                        // m_strPrev holds whatever text was saved the last time either range box
                        // got focus, which may belong to the other box.
                        txtBox.Text = m_strPrev;
                    }
                }
                catch (Exception ex)
                {
                    LogUtility.LogError(ex);
                }
            }
        }

        #endregion


        private void txtGasRangeMax_TextChanged(object sender, EventArgs e)
        {
            TextBox txtBox = sender as TextBox;
            if (null != txtBox)
            {
                // Serves both range text boxes; the Tag names the parameter to record.
                PARAMETER_ID parameterId = (PARAMETER_ID)txtBox.Tag;

                // An edited range counts as a modification only when all four names are selected.
                if (CanEnableSend())
                {
                    // GasRangeMax value has changed. So Modified Flag becomes true
                    if (null != m_lstModifiedValues && (!m_lstModifiedValues.Contains(parameterId)))
                    {
                        m_lstModifiedValues.Add(parameterId);
                    }
                    if (null != SendStatusEvent)
                    {
                        SendStatusEvent(true);
                    }
                }
                decimal value;
                bool blnIsHandled = decimal.TryParse(txtBox.Text, out value);
            }
        }

        private void txtGasRangeMin_Enter(object sender, EventArgs e)
        {
            // Saves the text on entry so both validating handlers can restore it if the user
            // leaves a non-numeric value.
            m_strPrev = ((TextBox)sender).Text;
        }

        /// <summary>
        /// Adds the parameters to be read to the parameter list
        /// </summary>
        public void LoadQueueWithParametersToRead()
        {
            // Ids are added in this fixed order; one id appears twice.
            List<int> parameterIdRequest = new List<int>();

            parameterIdRequest.Add(18);
            parameterIdRequest.Add(13);
            parameterIdRequest.Add(11);
            parameterIdRequest.Add(12);
            parameterIdRequest.Add(10);
            parameterIdRequest.Add(13);
            parameterIdRequest.Add(17);
            parameterIdRequest.Add(16);
            parameterIdRequest.Add(15);
            parameterIdRequest.Add(14);
            parameterIdRequest.Add(19);
            parameterIdRequest.Add(20);
            parameterIdRequest.Add(47);

            // One more id is requested only on BCU bridge modules, matching the bridge-current
            // parameter sent for them.
            if ((int)ModuleType.BCU_2_BRIDGE == (int)Factory.CurrentModuleType)
            {
                parameterIdRequest.Add(85);
            }

            // The request is one READ_PARAMS_IDS entry whose value is the id list, appended to the
            // shared parameter list.
            Factory.ParamIdValueList.Add(new ParameterValueSet()
            {
                blnFlag = true,
                eParam = PARAMETER_ID.READ_PARAMS_IDS,
                objValue = parameterIdRequest
            });
        }
        private void txtGasRangeMin_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Format the number with the decimal places matching the gas range
            TextBox txtBox = sender as TextBox;

            if (null != txtBox)
            {
                decimal value = 0;
                // Parsing is invariant; a failure shows an error if the screen is on a form and
                // restores the text saved on Enter.
                bool blnHandled = decimal.TryParse(txtBox.Text, NumberStyles.Any, CultureInfo.InvariantCulture, out value);
                try
                {
                    if (blnHandled)
                    {
                        // The text is first formatted with the decimal places implied by the span
                        // between the two range boxes, before Factory.DecimalPlaces is updated.
                        int intDecimalPlaces = GetDecimalPlaces();
                        txtBox.Text = NumberFormatting.GetFormattedNumberString(value, intDecimalPlaces);
                        // Updates Factory.DecimalPlaces, the increment and the combo selection
                        // from the span; a changed selection also reformats both range boxes
                        // through AssignDecPlaces.
                        AssignDecPlaceBasedOnGasRangeMaxValue();

                        //<ALARM CONFIGURATION>
                        if (PARAMETER_ID.GAS_RANGE_MAX == (PARAMETER_ID)txtBox.Tag)
                        {
                            decimal gasRangeMaxLocal;
                            decimal.TryParse(txtGasRangeMax.Text, NumberStyles.Any, CultureInfo.InvariantCulture, out gasRangeMaxLocal);
                            // The peak level spans the range maximum to 1.5 times it and resets to
                            // the maximum, so max 100 gives 100 to 150 with value 100. Maximum is
                            // set first, before Minimum and Value.
                            numupPeakLevel.Maximum = gasRangeMaxLocal * 1.5M;
                            numupPeakLevel.Minimum = gasRangeMaxLocal;
                            numupPeakLevel.Value = gasRangeMaxLocal;
                            Factory.GasRangeMaximum = gasRangeMaxLocal;
                        }
                        else if (PARAMETER_ID.GAS_RANGE_MIN == (PARAMETER_ID)txtBox.Tag)
                        {
                            decimal gasRangeMinLocal;
                            decimal.TryParse(txtGasRangeMin.Text, NumberStyles.Any, CultureInfo.InvariantCulture, out gasRangeMinLocal);
                            // A new minimum only updates Factory; the peak-level range is tied to
                            // the maximum.
                            Factory.GasRangeMininimum = gasRangeMinLocal;
                        }

                        // Both zero-suppression spans are recomputed after Factory holds the new
                        // bound, since they are 25 percent of Factory.GasRangeMaximum minus
                        // Factory.GasRangeMininimum.
                        AssignZeroSuppNegDefault();

                        AssignZeroSuppressionPosDefault();
                        // The text is formatted again with the final Factory.DecimalPlaces, which
                        // can differ from the first pass when the span was negative and Factory
                        // kept its old value.
                        txtBox.Text = NumberFormatting.GetFormattedNumberString(Convert.ToDecimal(value), Factory.DecimalPlaces);
                    }
                    else
                    {
                        Form parent = ParentForm;
                        if (null != parent)
                        {
                            UICustomizationandStyling.FlashMessage(parent, Factory.GlobalString.GetI18NString("ERR_INVALID_VALUE"), Factory.GlobalString.GetI18NString("ERR_CAPTION"),
                            MessageBoxButtons.OK, MessageBoxIcon.Error, parent);
                        }
                        // The text saved when the box was entered is restored.
                        txtBox.Text = m_strPrev;
                    }
                }
                catch (Exception ex)
                {
                    LogUtility.LogError(ex);
                }
            }
        }

        /// <summary>
        /// Gets the decimal places.
        /// </summary>
        /// <returns></returns>
        private int GetDecimalPlaces()
        {
            int intDecimalPlaces = 0;
            try
            {
                // Maps the range span to decimal places: 0 up to 1 gives DECIMAL4, then each
                // tenfold band down to DECIMAL0 from 1000; min 0 and max 100 give 100 and
                // DECIMAL1.
                Decimal gasMin = Decimal.Parse(txtGasRangeMin.Text);
                Decimal gasMax = Decimal.Parse(txtGasRangeMax.Text);
                Decimal strGasRangeDifference;
                strGasRangeDifference = gasMax - gasMin;

                // A negative span matches no band and a parse failure is caught, so both cases
                // return 0.
                if (strGasRangeDifference >= 0 && strGasRangeDifference < 1)
                {
                    intDecimalPlaces = DecimalPlaces.DECIMAL4.GetHashCode();
                }
                else if (strGasRangeDifference >= 1 && strGasRangeDifference < 10)
                {
                    intDecimalPlaces = DecimalPlaces.DECIMAL3.GetHashCode();
                }
                else if (strGasRangeDifference >= 10 && strGasRangeDifference < 100)
                {
                    intDecimalPlaces = DecimalPlaces.DECIMAL2.GetHashCode();
                }
                else if (strGasRangeDifference >= 100 && strGasRangeDifference < 1000)
                {
                    intDecimalPlaces = DecimalPlaces.DECIMAL1.GetHashCode();
                }
                else if (strGasRangeDifference >= 1000)
                {
                    intDecimalPlaces = DecimalPlaces.DECIMAL0.GetHashCode();
                }
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
            }
            return intDecimalPlaces;
        }

        /// <summary>
        /// Assigns the dec place based on gas range max value.
        /// </summary>

        private void AssignDecPlaceBasedOnGasRangeMaxValue()
        {
            try
            {
                // Uses the same span bands as GetDecimalPlaces, and also sets the increment and
                // the combo index: min 0 and max 5 give span 5, three places, step 0.001 and index
                // 3.
                Decimal gasMin = Decimal.Parse(txtGasRangeMin.Text);
                Decimal gasMax = Decimal.Parse(txtGasRangeMax.Text);
                Decimal strGasRangeDifference;
                strGasRangeDifference = gasMax - gasMin;

                if (strGasRangeDifference >= 0 && strGasRangeDifference < 1)
                {
                    Factory.DecimalPlaces = DecimalPlaces.DECIMAL4.GetHashCode();
                    Factory.DecimalIncrement = 0.0001M;
                    // The combo index must be a valid index into the decimal-places list; changing
                    // it raises SelectedIndexChanged, which runs AssignDecPlaces and
                    // AssignIncrement for the new places.
                    comboDecPlaces.SelectedIndex = 4;
                }
                else if (strGasRangeDifference >= 1 && strGasRangeDifference < 10)
                {
                    Factory.DecimalPlaces = DecimalPlaces.DECIMAL3.GetHashCode();
                    Factory.DecimalIncrement = 0.001M;
                    comboDecPlaces.SelectedIndex = 3;
                }
                else if (strGasRangeDifference >= 10 && strGasRangeDifference < 100)
                {
                    Factory.DecimalPlaces = DecimalPlaces.DECIMAL2.GetHashCode();
                    Factory.DecimalIncrement = 0.01M;
                    comboDecPlaces.SelectedIndex = 2;
                }
                else if (strGasRangeDifference >= 100 && strGasRangeDifference < 1000)
                {
                    Factory.DecimalPlaces = DecimalPlaces.DECIMAL1.GetHashCode();
                    Factory.DecimalIncrement = 0.1M;
                    comboDecPlaces.SelectedIndex = 1;
                }
                else if (strGasRangeDifference >= 1000)
                {
                    // Spans of 1000 or more use whole numbers with a step of 1; a negative span or
                    // a parse failure leaves Factory and the combo unchanged.
                    Factory.DecimalPlaces = DecimalPlaces.DECIMAL0.GetHashCode();
                    Factory.DecimalIncrement = 1M;
                    comboDecPlaces.SelectedIndex = 0;
                }
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
            }
        }


        /// <summary>
        /// Assigns the range of the negative zero suppression
        /// </summary>
        private void AssignZeroSuppNegDefault()
        {
            // The negative span is a quarter of the gas range: min 0 and max 100 give 25, so the
            // control runs from -25 to 0.
            decimal negDefVal = Convert.ToDecimal(0.25M * (Factory.GasRangeMaximum - Factory.GasRangeMininimum));

            // The minimum is set before the maximum; NumericUpDown pulls its other limit and the
            // current value into range on each assignment, which may raise ValueChanged.
            numupMinSuppression.Minimum = Factory.GasRangeMininimum - negDefVal;
            numupMinSuppression.Maximum = Factory.GasRangeMininimum;

            string sZeroSupMin = Factory.GlobalString.GetI18NString("TOOL_TIP_RANGE") + NumberFormatting.GetFormattedNumberString(numupMinSuppression.Minimum, Factory.DecimalPlaces) +
                      " " + Factory.Units + " " + Factory.GlobalString.GetI18NString("TOOL_TIP_TO") + " " + NumberFormatting.GetFormattedNumberString(numupMinSuppression.Maximum, Factory.DecimalPlaces) +
                      " " + Factory.Units;

            toolTipSensorandDisplay.SetToolTip(numupMinSuppression, sZeroSupMin);
        }

        /// <summary>
        /// Assigns the range and default value of the positive zero suppression
        /// </summary>
        private void AssignZeroSuppressionPosDefault()
        {
            // The positive span is also a quarter of the range: min 10 and max 50 give 10, so the
            // control runs from 10 to 20 and resets to 10.
            decimal posDefValue = Convert.ToDecimal(0.25M * (Factory.GasRangeMaximum - Factory.GasRangeMininimum));

            // Maximum is set before Minimum; the value is reset to the lower bound below, since
            // NumericUpDown pulls its value into the new limits anyway.
            numupMaxSuppression.Maximum = Factory.GasRangeMininimum + posDefValue;
            numupMaxSuppression.Minimum = Factory.GasRangeMininimum;
            numupMaxSuppression.Value = Factory.GasRangeMininimum;

            string sZeroSupMax = Factory.GlobalString.GetI18NString("TOOL_TIP_RANGE") + NumberFormatting.GetFormattedNumberString(numupMaxSuppression.Minimum, Factory.DecimalPlaces) +
                     " " + Factory.Units + " " + Factory.GlobalString.GetI18NString("TOOL_TIP_TO") + " " + NumberFormatting.GetFormattedNumberString(numupMaxSuppression.Maximum, Factory.DecimalPlaces) +
                     " " + Factory.Units;

            toolTipSensorandDisplay.SetToolTip(numupMaxSuppression, sZeroSupMax);

            //<NON-TEST MODE>
            //when sensor settings screen is already visited and warning message is already displayed ,
            //we need to retain the values which user has provided
            if (Factory.IsSensorSettingsWarningMessageDisplayed)
            {
                //get params from param value to set to the controls
                if (null != Factory.ParamIdValueList)
                {
                    // When the warning was already shown, the saved ZERO_SUPPRESSION values in the
                    // parameter list replace the reset value, as long as they fit the new spans.
                    ParameterValueSet objParamValSetMax = Factory.ParamIdValueList.Find((byte)PARAMETER_ID.ZERO_SUPPRESSION_MAX);
                    if (null != objParamValSetMax)
                    {
                        ReadZeroSuppressionPositive(objParamValSetMax);
                    }

                    ParameterValueSet objParamValSetMin = Factory.ParamIdValueList.Find((byte)PARAMETER_ID.ZERO_SUPPRESSION_MIN);
                    if (null != objParamValSetMin)
                    {
                        ReadZeroSuppressionNegative(objParamValSetMin);
                    }
                }
            }
        }

        private void numupMinSuppression_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        #region [020] New Behaviour  for numeric up _ Down - Max-min range-ApplyNewBehaviourUsingControlKeyPressEvents
        /// <summary>
        /// Function to apply new behaviour on changing numeric up down controls
        /// </summary>
        /// <param name="sender">object sending the request</param>
        /// <param name="e">event parameters which attahced to control</param>
        private void NumericUpDownControl_Leave(object sender, EventArgs e)
        {
            NumericUpDown numericUpDown = sender as NumericUpDown;
            if (null != numericUpDown)
            {
                // The child at index 1 is the edit box the user types into; an empty box shows a
                // message and is reset to the control's Minimum.
                if (string.Empty == numericUpDown.Controls[1].Text)
                {
                    Form parent = ParentForm;
                    if (null != parent)
                    {
                        UICustomizationandStyling.FlashMessage(parent, Factory.GlobalString.GetI18NString("MSG_NUMERICDRPDN_BLANK_VALIDATION"), Factory.GlobalString.GetI18NString("ERR_CAPTION"),
                        MessageBoxButtons.OK, MessageBoxIcon.Error, parent);
                    }
                    // Text and Value are both set, so the shown text and the stored value agree
                    // after the reset.
                    numericUpDown.Controls[1].Text = numericUpDown.Minimum.ToString();
                    numericUpDown.Value = numericUpDown.Minimum;
                }
                else
                {
                    // For a non-empty box the shared helper enforces the limits and reports
                    // whether the typed value was below or above them, which selects the message
                    // shown.
                    NumericUpDownLimit numericUpDownLimit = UICustomizationandStyling.NumericUpDownControl_LimitHandling(sender, e);
                    if (numericUpDownLimit == NumericUpDownLimit.ExceedMinimum)
                    {
                        Form parent = ParentForm;
                        if (null != parent)
                        {
                            UICustomizationandStyling.FlashMessage(parent, Factory.GlobalString.GetI18NString("MSG_NUMERICDRPDN_LIMIT_MIN_VALIDATION"), Factory.GlobalString.GetI18NString("ERR_CAPTION"),
                            MessageBoxButtons.OK, MessageBoxIcon.Error, parent);
                        }
                    }
                    if (numericUpDownLimit == NumericUpDownLimit.ExceedMaximum)
                    {
                        Form parent = ParentForm;
                        if (null != parent)
                        {
                            UICustomizationandStyling.FlashMessage(parent, Factory.GlobalString.GetI18NString("MSG_NUMERICDRPDN_LIMIT_MAX_VALIDATION"), Factory.GlobalString.GetI18NString("ERR_CAPTION"),
                            MessageBoxButtons.OK, MessageBoxIcon.Error, parent);
                        }
                    }
                }
            }
        }
        #endregion [020]

        #endregion

    }
}
