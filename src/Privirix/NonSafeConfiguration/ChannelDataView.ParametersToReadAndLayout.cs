/*
 * Builds a grouped parameter list for the channel view, holds fixed lists of numeric parameter IDs
 * for several module kinds, and on load queues one checksummed read frame. ChannelDataView_Load
 * clears the shared Factory.queueRequest, builds a six-byte header, appends a checksum computed
 * over that header, and enqueues the result as ACOBI_DATA. It then sets Factory.ApplicationType
 * and raises SendStatusEvent through the disableSendHandler delegate. AddAimmVItems fills
 * lvwParametersView with rows keyed by resource string, placed in groups looked up by key. The
 * Get*Parameters helpers each append a fixed ID sequence to a list the caller supplies.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Link.Cob.NonSafe.Utility;


namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    /// <summary>
    /// User Interface to parameterize the AIM4-20mA module
    /// </summary>
    public partial class ChannelDataView : UserControl, IScreens
    {
        #region Declaration

        /// <summary>
        /// Event that notifies the Link Utility to disable / enable sending parameters
        /// </summary>
        public event DisableSendEventHandler SendStatusEvent
        {
            // Handlers are kept in the disableSendHandler delegate, which ChannelDataView_Load invokes. Adding to
            // a null delegate yields the new handler, so the first subscriber needs no special
            // case.
            add { disableSendHandler += value; }
            // Removing a handler that was never added leaves the delegate unchanged. Removing the
            // last one sets disableSendHandler back to null, which is why the load handler checks
            // for null before invoking it.
            remove { disableSendHandler -= value; }
        }

        /// <summary>
        /// Event that notifies the Link Utility to load the next screen
        /// </summary>
        public event NextScreenEventHandler LoadNextScreenEvent
        {
            add { }
            remove { }
        }

        /// <summary>
        /// Event that notifies the Link Utility to load the previous screen
        /// </summary>
        public event PreviousScreenEventHandler LoadPrevScreenEvent
        {
            add { }
            remove { }
        }

        #endregion Declaration

        #region Private Methods

        /// <summary>
        /// Add list view items under each group for AIM-mV module
        /// </summary>
        private void AddAimmVItems()
        {
            // Each row takes its text from the localized string lookup and its group from
            // lvwParametersView.Groups by key. The group key must match an entry already in Groups
            // for the row to appear under that heading. Rows are added in this order, which sets
            // their order within each group.
            ListViewItem itmSensorDeviceName = new ListViewItem(Factory.GlobalString.GetI18NString("STR_FIELD_DEVICE_NAME"), lvwParametersView.Groups["STR_SENSOR_SETTINGS"]);
            // Name holds the same key that was passed to GetI18NString. Code can then find a row
            // through Items[key] or Items.Find, whatever language the displayed text is in. If a
            // key changes, the lookup and the Name must change together.
            itmSensorDeviceName.Name = "STR_FIELD_DEVICE_NAME";
            lvwParametersView.Items.Add(itmSensorDeviceName);

            ListViewItem itmSensorName = new ListViewItem(Factory.GlobalString.GetI18NString("STR_SENSOR_NAME"), lvwParametersView.Groups["STR_SENSOR_SETTINGS"]);
            itmSensorName.Name = "STR_SENSOR_NAME";
            lvwParametersView.Items.Add(itmSensorName);

            ListViewItem itmGasName = new ListViewItem(Factory.GlobalString.GetI18NString("STR_GAS_NAME"), lvwParametersView.Groups["STR_SENSOR_SETTINGS"]);
            itmGasName.Name = "STR_GAS_NAME";
            lvwParametersView.Items.Add(itmGasName);

            ListViewItem itmGasUnit = new ListViewItem(Factory.GlobalString.GetI18NString("STR_GAS_UNIT"), lvwParametersView.Groups["STR_SENSOR_SETTINGS"]);
            itmGasUnit.Name = "STR_GAS_UNIT";
            lvwParametersView.Items.Add(itmGasUnit);

            // The variable name and the key differ here. The key STR_BRDIGE_CURRENT is used as
            // spelled for both the text lookup and Name, so it must match the resource entry
            // exactly.
            ListViewItem itmSignalType = new ListViewItem(Factory.GlobalString.GetI18NString("STR_BRDIGE_CURRENT"), lvwParametersView.Groups["STR_SENSOR_SETTINGS"]);
            itmSignalType.Name = "STR_BRDIGE_CURRENT";
            lvwParametersView.Items.Add(itmSignalType);

            // Rows from here through signal range max go into the STR_SENSOR_RANGE_SETTINGS group.
            // The five rows above went into STR_SENSOR_SETTINGS.
            ListViewItem itmGasMin = new ListViewItem(Factory.GlobalString.GetI18NString("STR_GAS_RANGE_MIN"), lvwParametersView.Groups["STR_SENSOR_RANGE_SETTINGS"]);
            itmGasMin.Name = "STR_GAS_RANGE_MIN";
            lvwParametersView.Items.Add(itmGasMin);

            ListViewItem itmGasMax = new ListViewItem(Factory.GlobalString.GetI18NString("STR_GAS_RANGE_MAX"), lvwParametersView.Groups["STR_SENSOR_RANGE_SETTINGS"]);
            itmGasMax.Name = "STR_GAS_RANGE_MAX";
            lvwParametersView.Items.Add(itmGasMax);

            ListViewItem itmSignalRangeMin = new ListViewItem(Factory.GlobalString.GetI18NString("STR_SIGNAL_RANGE_MIN"), lvwParametersView.Groups["STR_SENSOR_RANGE_SETTINGS"]);
            itmSignalRangeMin.Name = "STR_SIGNAL_RANGE_MIN";
            lvwParametersView.Items.Add(itmSignalRangeMin);

            ListViewItem itmSignalRangeMax = new ListViewItem(Factory.GlobalString.GetI18NString("STR_SIGNAL_RANGE_MAX"), lvwParametersView.Groups["STR_SENSOR_RANGE_SETTINGS"]);
            itmSignalRangeMax.Name = "STR_SIGNAL_RANGE_MAX";
            lvwParametersView.Items.Add(itmSignalRangeMax);

            // Decimal places and peak hold form the two rows of the STR_DISPLAY_SETTINGS group.
            ListViewItem itmDecimalPlaces = new ListViewItem(Factory.GlobalString.GetI18NString("STR_DECIMAL_PLACES"), lvwParametersView.Groups["STR_DISPLAY_SETTINGS"]);
            itmDecimalPlaces.Name = "STR_DECIMAL_PLACES";
            lvwParametersView.Items.Add(itmDecimalPlaces);

            ListViewItem itmPeakHold = new ListViewItem(Factory.GlobalString.GetI18NString("STR_PEAK_HOLD_ENABLE"), lvwParametersView.Groups["STR_DISPLAY_SETTINGS"]);
            itmPeakHold.Name = "STR_PEAK_HOLD_ENABLE";
            lvwParametersView.Items.Add(itmPeakHold);

            // The negative and positive zero suppression rows form the two rows of the
            // STR_ZERO_SUPPRESSION_SETTINGS group.
            ListViewItem itmZeroSuppNeg = new ListViewItem(Factory.GlobalString.GetI18NString("STR_ZERO_SUPPRESSION_NEG"), lvwParametersView.Groups["STR_ZERO_SUPPRESSION_SETTINGS"]);
            itmZeroSuppNeg.Name = "STR_ZERO_SUPPRESSION_NEG";
            lvwParametersView.Items.Add(itmZeroSuppNeg);

            ListViewItem itmZeroSuppPos = new ListViewItem(Factory.GlobalString.GetI18NString("STR_ZERO_SUPPRESSION_POS"), lvwParametersView.Groups["STR_ZERO_SUPPRESSION_SETTINGS"]);
            itmZeroSuppPos.Name = "STR_ZERO_SUPPRESSION_POS";
            lvwParametersView.Items.Add(itmZeroSuppPos);

            // The threshold alarm group gets three blocks of enable, level, latch and trigger
            // rows, one block per alarm, then one hysteresis row. That makes 3 × 4 + 1 = 13 rows.
            ListViewItem itmAlarm1Enable = new ListViewItem(Factory.GlobalString.GetI18NString("STR_ALARM1_ENABLE"), lvwParametersView.Groups["STR_THRESHOLD_ALARM"]);
            itmAlarm1Enable.Name = "STR_ALARM1_ENABLE";
            lvwParametersView.Items.Add(itmAlarm1Enable);

            ListViewItem itmAlarm1Level = new ListViewItem(Factory.GlobalString.GetI18NString("STR_ALARM1_LEVEL"), lvwParametersView.Groups["STR_THRESHOLD_ALARM"]);
            itmAlarm1Level.Name = "STR_ALARM1_LEVEL";
            lvwParametersView.Items.Add(itmAlarm1Level);

            ListViewItem itmAlarm1Latch = new ListViewItem(Factory.GlobalString.GetI18NString("STR_ALARM1_LATCH"), lvwParametersView.Groups["STR_THRESHOLD_ALARM"]);
            itmAlarm1Latch.Name = "STR_ALARM1_LATCH";
            lvwParametersView.Items.Add(itmAlarm1Latch);

            ListViewItem itmAlarm1Trigger = new ListViewItem(Factory.GlobalString.GetI18NString("STR_ALARM1_TRIGGER"), lvwParametersView.Groups["STR_THRESHOLD_ALARM"]);
            itmAlarm1Trigger.Name = "STR_ALARM1_TRIGGER";
            lvwParametersView.Items.Add(itmAlarm1Trigger);

            ListViewItem itmAlarm2Enable = new ListViewItem(Factory.GlobalString.GetI18NString("STR_ALARM2_ENABLE"), lvwParametersView.Groups["STR_THRESHOLD_ALARM"]);
            itmAlarm2Enable.Name = "STR_ALARM2_ENABLE";
            lvwParametersView.Items.Add(itmAlarm2Enable);

            ListViewItem itmAlarm2Level = new ListViewItem(Factory.GlobalString.GetI18NString("STR_ALARM2_LEVEL"), lvwParametersView.Groups["STR_THRESHOLD_ALARM"]);
            itmAlarm2Level.Name = "STR_ALARM2_LEVEL";
            lvwParametersView.Items.Add(itmAlarm2Level);

            ListViewItem itmAlarm2Latch = new ListViewItem(Factory.GlobalString.GetI18NString("STR_ALARM2_LATCH"), lvwParametersView.Groups["STR_THRESHOLD_ALARM"]);
            itmAlarm2Latch.Name = "STR_ALARM2_LATCH";
            lvwParametersView.Items.Add(itmAlarm2Latch);

            ListViewItem itmAlarm2Trigger = new ListViewItem(Factory.GlobalString.GetI18NString("STR_ALARM2_TRIGGER"), lvwParametersView.Groups["STR_THRESHOLD_ALARM"]);
            itmAlarm2Trigger.Name = "STR_ALARM2_TRIGGER";
            lvwParametersView.Items.Add(itmAlarm2Trigger);

            ListViewItem itmAlarm3Enable = new ListViewItem(Factory.GlobalString.GetI18NString("STR_ALARM3_ENABLE"), lvwParametersView.Groups["STR_THRESHOLD_ALARM"]);
            itmAlarm3Enable.Name = "STR_ALARM3_ENABLE";
            lvwParametersView.Items.Add(itmAlarm3Enable);

            ListViewItem itmAlarm3Level = new ListViewItem(Factory.GlobalString.GetI18NString("STR_ALARM3_LEVEL"), lvwParametersView.Groups["STR_THRESHOLD_ALARM"]);
            itmAlarm3Level.Name = "STR_ALARM3_LEVEL";
            lvwParametersView.Items.Add(itmAlarm3Level);

            ListViewItem itmAlarm3Latch = new ListViewItem(Factory.GlobalString.GetI18NString("STR_ALARM3_LATCH"), lvwParametersView.Groups["STR_THRESHOLD_ALARM"]);
            itmAlarm3Latch.Name = "STR_ALARM3_LATCH";
            lvwParametersView.Items.Add(itmAlarm3Latch);

            ListViewItem itmAlarm3Trigger = new ListViewItem(Factory.GlobalString.GetI18NString("STR_ALARM3_TRIGGER"), lvwParametersView.Groups["STR_THRESHOLD_ALARM"]);
            itmAlarm3Trigger.Name = "STR_ALARM3_TRIGGER";
            lvwParametersView.Items.Add(itmAlarm3Trigger);

            // One hysteresis row follows all three alarm blocks in the same group. No separate row
            // is added per alarm.
            ListViewItem itmAlarmHysteresis = new ListViewItem(Factory.GlobalString.GetI18NString("STR_ALARM_HYSTERESIS"), lvwParametersView.Groups["STR_THRESHOLD_ALARM"]);
            itmAlarmHysteresis.Name = "STR_ALARM_HYSTERESIS";
            lvwParametersView.Items.Add(itmAlarmHysteresis);

            // The variable is spelled itmRateEnalbe, but its Name and lookup key are
            // STR_RATE_ENABLE. Searches must use the key, not the variable name.
            ListViewItem itmRateEnalbe = new ListViewItem(Factory.GlobalString.GetI18NString("STR_RATE_ENABLE"), lvwParametersView.Groups["STR_RATE_ALARM"]);
            itmRateEnalbe.Name = "STR_RATE_ENABLE";
            lvwParametersView.Items.Add(itmRateEnalbe);

            ListViewItem itmRateLevel = new ListViewItem(Factory.GlobalString.GetI18NString("STR_RATE_LEVEL"), lvwParametersView.Groups["STR_RATE_ALARM"]);
            itmRateLevel.Name = "STR_RATE_LEVEL";
            lvwParametersView.Items.Add(itmRateLevel);

            ListViewItem itmRateInterval = new ListViewItem(Factory.GlobalString.GetI18NString("STR_RATE_INTERVAL"), lvwParametersView.Groups["STR_RATE_ALARM"]);
            itmRateInterval.Name = "STR_RATE_INTERVAL";
            lvwParametersView.Items.Add(itmRateInterval);

            ListViewItem itmRateLatch = new ListViewItem(Factory.GlobalString.GetI18NString("STR_RATE_LATCH"), lvwParametersView.Groups["STR_RATE_ALARM"]);
            itmRateLatch.Name = "STR_RATE_LATCH";
            lvwParametersView.Items.Add(itmRateLatch);

            ListViewItem itmRateTrigger = new ListViewItem(Factory.GlobalString.GetI18NString("STR_RATE_TRIGGER"), lvwParametersView.Groups["STR_RATE_ALARM"]);
            itmRateTrigger.Name = "STR_RATE_TRIGGER";
            lvwParametersView.Items.Add(itmRateTrigger);

            // The fault group receives limit and latch pairs for signal under range, signal over
            // range, gas under range and gas over range, which is eight rows. Power-on delay,
            // fault-on delay and inhibit delay follow, for 11 rows in total.
            ListViewItem itmSignalUnderRangeLimit = new ListViewItem(Factory.GlobalString.GetI18NString("STR_SIGNAL_UNDER_RANGE_LIMIT"), lvwParametersView.Groups["STR_FAULT_SETTINGS"]);
            itmSignalUnderRangeLimit.Name = "STR_SIGNAL_UNDER_RANGE_LIMIT";
            lvwParametersView.Items.Add(itmSignalUnderRangeLimit);

            ListViewItem itmSignalUnderRangeLatch = new ListViewItem(Factory.GlobalString.GetI18NString("STR_SIGNAL_UNDER_RANGE_LATCH"), lvwParametersView.Groups["STR_FAULT_SETTINGS"]);
            itmSignalUnderRangeLatch.Name = "STR_SIGNAL_UNDER_RANGE_LATCH";
            lvwParametersView.Items.Add(itmSignalUnderRangeLatch);

            ListViewItem itmSignalOverRangeLimit = new ListViewItem(Factory.GlobalString.GetI18NString("STR_SIGNAL_OVER_RANGE_LIMIT"), lvwParametersView.Groups["STR_FAULT_SETTINGS"]);
            itmSignalOverRangeLimit.Name = "STR_SIGNAL_OVER_RANGE_LIMIT";
            lvwParametersView.Items.Add(itmSignalOverRangeLimit);

            ListViewItem itmSignalOverRangeLatch = new ListViewItem(Factory.GlobalString.GetI18NString("STR_SIGNAL_OVER_RANGE_LATCH"), lvwParametersView.Groups["STR_FAULT_SETTINGS"]);
            itmSignalOverRangeLatch.Name = "STR_SIGNAL_OVER_RANGE_LATCH";
            lvwParametersView.Items.Add(itmSignalOverRangeLatch);

            ListViewItem itmGasUnderRangeLimit = new ListViewItem(Factory.GlobalString.GetI18NString("STR_GAS_UNDER_RANGE_LIMIT"), lvwParametersView.Groups["STR_FAULT_SETTINGS"]);
            itmGasUnderRangeLimit.Name = "STR_GAS_UNDER_RANGE_LIMIT";
            lvwParametersView.Items.Add(itmGasUnderRangeLimit);

            ListViewItem itmGasUnderRangeLatch = new ListViewItem(Factory.GlobalString.GetI18NString("STR_GAS_UNDER_RANGE_LATCH"), lvwParametersView.Groups["STR_FAULT_SETTINGS"]);
            itmGasUnderRangeLatch.Name = "STR_GAS_UNDER_RANGE_LATCH";
            lvwParametersView.Items.Add(itmGasUnderRangeLatch);

            ListViewItem itmGasOverRangeLimit = new ListViewItem(Factory.GlobalString.GetI18NString("STR_GAS_OVER_RANGE_LIMIT"), lvwParametersView.Groups["STR_FAULT_SETTINGS"]);
            itmGasOverRangeLimit.Name = "STR_GAS_OVER_RANGE_LIMIT";
            lvwParametersView.Items.Add(itmGasOverRangeLimit);

            ListViewItem itmGasOverRangeLatch = new ListViewItem(Factory.GlobalString.GetI18NString("STR_GAS_OVER_RANGE_LATCH"), lvwParametersView.Groups["STR_FAULT_SETTINGS"]);
            itmGasOverRangeLatch.Name = "STR_GAS_OVER_RANGE_LATCH";
            lvwParametersView.Items.Add(itmGasOverRangeLatch);

            ListViewItem itmPowerOnDelayEnable = new ListViewItem(Factory.GlobalString.GetI18NString("STR_POWER_ON_DELAY_ENABLE"), lvwParametersView.Groups["STR_FAULT_SETTINGS"]);
            itmPowerOnDelayEnable.Name = "STR_POWER_ON_DELAY_ENABLE";
            lvwParametersView.Items.Add(itmPowerOnDelayEnable);

            ListViewItem itmFaultOnDelayEnable = new ListViewItem(Factory.GlobalString.GetI18NString("STR_FAULT_ON_DELAY_ENABLE"), lvwParametersView.Groups["STR_FAULT_SETTINGS"]);
            itmFaultOnDelayEnable.Name = "STR_FAULT_ON_DELAY_ENABLE";
            lvwParametersView.Items.Add(itmFaultOnDelayEnable);

            ListViewItem itmInhibitDelay = new ListViewItem(Factory.GlobalString.GetI18NString("STR_INHIBIT_DELAY_TIME"), lvwParametersView.Groups["STR_FAULT_SETTINGS"]);
            itmInhibitDelay.Name = "STR_INHIBIT_DELAY_TIME";
            lvwParametersView.Items.Add(itmInhibitDelay);

            // The calibration group holds 9 rows: reminder enable and interval, then min and max
            // zero offset, span signal and span gas, then the default span gas.
            ListViewItem itmCalRemEnable = new ListViewItem(Factory.GlobalString.GetI18NString("STR_CAL_REM_ENABLE"), lvwParametersView.Groups["STR_CALIBRATION"]);
            itmCalRemEnable.Name = "STR_CAL_REM_ENABLE";
            lvwParametersView.Items.Add(itmCalRemEnable);

            ListViewItem itmCalRemInterval = new ListViewItem(Factory.GlobalString.GetI18NString("STR_CAL_REM_INTERVAL"), lvwParametersView.Groups["STR_CALIBRATION"]);
            itmCalRemInterval.Name = "STR_CAL_REM_INTERVAL";
            lvwParametersView.Items.Add(itmCalRemInterval);

            ListViewItem itmMinZeroOffset = new ListViewItem(Factory.GlobalString.GetI18NString("STR_MIN_ZERO_OFFSET"), lvwParametersView.Groups["STR_CALIBRATION"]);
            itmMinZeroOffset.Name = "STR_MIN_ZERO_OFFSET";
            lvwParametersView.Items.Add(itmMinZeroOffset);

            ListViewItem itmMaxZeroOffset = new ListViewItem(Factory.GlobalString.GetI18NString("STR_MAX_ZERO_OFFSET"), lvwParametersView.Groups["STR_CALIBRATION"]);
            itmMaxZeroOffset.Name = "STR_MAX_ZERO_OFFSET";
            lvwParametersView.Items.Add(itmMaxZeroOffset);

            ListViewItem itmMinSpanSignal = new ListViewItem(Factory.GlobalString.GetI18NString("STR_MIN_SPAN_SIGNAL"), lvwParametersView.Groups["STR_CALIBRATION"]);
            itmMinSpanSignal.Name = "STR_MIN_SPAN_SIGNAL";
            lvwParametersView.Items.Add(itmMinSpanSignal);

            ListViewItem itmMaxSpanSignal = new ListViewItem(Factory.GlobalString.GetI18NString("STR_MAX_SPAN_SIGNAL"), lvwParametersView.Groups["STR_CALIBRATION"]);
            itmMaxSpanSignal.Name = "STR_MAX_SPAN_SIGNAL";
            lvwParametersView.Items.Add(itmMaxSpanSignal);

            ListViewItem itmMinSpanGas = new ListViewItem(Factory.GlobalString.GetI18NString("STR_MIN_SPAN_GAS"), lvwParametersView.Groups["STR_CALIBRATION"]);
            itmMinSpanGas.Name = "STR_MIN_SPAN_GAS";
            lvwParametersView.Items.Add(itmMinSpanGas);

            ListViewItem itmMaxSpanGas = new ListViewItem(Factory.GlobalString.GetI18NString("STR_MAX_SPAN_GAS"), lvwParametersView.Groups["STR_CALIBRATION"]);
            itmMaxSpanGas.Name = "STR_MAX_SPAN_GAS";
            lvwParametersView.Items.Add(itmMaxSpanGas);

            ListViewItem itmDefSpanGas = new ListViewItem(Factory.GlobalString.GetI18NString("STR_DEF_SPAN_GAS"), lvwParametersView.Groups["STR_CALIBRATION"]);
            itmDefSpanGas.Name = "STR_DEF_SPAN_GAS";
            // The method adds 5 + 4 + 2 + 2 + 13 + 4 + 11 + 9 = 50 rows. Nothing is cleared first,
            // so a second call appends another 50 rows with the same Names. A later Items[key]
            // lookup then returns the first matching row.
            lvwParametersView.Items.Add(itmDefSpanGas);
        }

        #endregion Private Methods

        #region Public Methods

        /// <summary>
        /// Method that enables e disables user entries
        /// </summary>
        /// <param name="blnEnable">Parameter that enables \ disables user entries</param>
        public void EnableEdit(bool blnEnable)
        {
        }

        /// <summary>
        /// Method that reads all the parameters from the module
        /// </summary>
        /// <remarks>
        /// Function to load ACOBI queue
        /// </remarks>
        public void LoadQueueWithParametersToRead()
        {
        }

        /// <summary>
        /// Method that send all the parameters to the module
        /// </summary>
        /// <returns>Status of sending parameters</returns>
        public bool SendAllParameters()
        {
            return true;
        }

        #endregion Public Methods

        #region LoadParameterSet

        /// <summary>
        /// Returns list of ROM parameters
        /// </summary>
        /// <param name="lstParameterIDs">Out parameter indicating ROM parameters</param>
        private static void GetROMParameters(ref List<Int32> lstParameterIDs)
        {
            // The IDs are appended to the caller's list, not put in place of its contents. Entries
            // already there stay, and an ID already present is added again. The array order is
            // kept as written, with 24 between 14 and 15 and 19 before 18. A null list throws at
            // this call.
            lstParameterIDs.AddRange(new Int32[]
            {
                3, 5, 6, 10, 11, 12, 13, 14, 24, 15, 16, 17, 19, 18, 20, 21, 22, 23
            });
        }

        /// <summary>
        /// Returns list of DIM parameters
        /// </summary>
        /// <param name="lstParameterIDs">Out parameter indicating DIM parameters</param>
        private static void GetDIMParameters(ref List<Int32> lstParameterIDs)
        {
            // Appends 10 IDs in the order listed, with 10 placed after 11 and 12. The same
            // append-only, order-preserving behaviour applies as for the ROM list.
            lstParameterIDs.AddRange(new Int32[]
            {
                3, 5, 6, 11, 12, 10, 19, 14, 16, 18
            });
        }

        /// <summary>
        /// Returns list of AOM parameters
        /// </summary>
        /// <param name="lstParameterIDs">Out parameter indicating AOM parameters</param>
        private static void GetAOMParameters(ref List<Int32> lstParameterIDs)
        {
            // Appends 9 IDs, ending with 10 and 11 after 16. ref has no effect on AddRange,
            // because the caller's list object receives the items either way.
            lstParameterIDs.AddRange(new Int32[]
            {
                5, 6, 12, 13, 14, 15, 16, 10, 11
            });
        }

        /// <summary>
        /// Returns list of AIM -mV parameters
        /// </summary>
        /// <param name="lstParameterIDs">Out parameter indicating AIM -mV parameters</param>
        private static void GetAIMmVBridgeParameters(ref List<Int32> lstParameterIDs)
        {
            // Appends 54 IDs: 18 in the first row (including 85), then 16, 17 and 3. Within a row,
            // neighbouring pairs are sometimes reversed, for example 28 before 27 and 63 before
            // 62. The listed order is kept exactly.
            lstParameterIDs.AddRange(new Int32[]
            {
                3, 5, 6, 11, 12, 10, 13, 18, 16, 17, 14, 15, 85, 47, 20, 19, 21, 22,
                24, 23, 25, 26, 28, 27, 29, 30, 32, 31, 33, 34, 35, 38, 36, 37,
                56, 57, 58, 59, 54, 55, 52, 53, 49, 50, 51, 60, 61, 63, 62, 65, 64,
                67, 66, 68
            });
        }

        /// <summary>
        /// Returns list of AIM-20ma parameters
        /// </summary>
        /// <param name="lstParameterIDs">Out parameter indicating AIM-4_20ma parameters</param>
        private static void GetAIM4_20mAParameters(ref List<Int32> lstParameterIDs)
        {
            // Appends 94 IDs. The mV list's order is followed without 85 (17 + 16 IDs), then 39 to
            // 46 (8), the same 17 + 3 IDs from 49 to 68, and finally 86 to 118 (15 + 13 + 5).
            // Local swaps such as 88 before 87 are kept as written.
            lstParameterIDs.AddRange(new Int32[]
            {
                3, 5, 6, 11, 12, 10, 13, 18, 16, 17, 14, 15, 47, 20, 19, 21, 22,
                24, 23, 25, 26, 28, 27, 29, 30, 32, 31, 33, 34, 35, 38, 36, 37,
                39, 40, 41, 42, 43, 44, 45, 46,
                56, 57, 58, 59, 54, 55, 52, 53, 49, 50, 51, 60, 61, 63, 62, 65, 64,
                67, 66, 68,
                86, 88, 87, 89, 90, 92, 91, 93, 94, 95, 96, 98, 97, 99, 100,
                101, 102, 104, 103, 105, 106, 107, 108, 110, 109, 111, 112, 113,
                114, 116, 115, 117, 118
            });
        }

        #endregion LoadParameterSet

        #region UIEvents

        /// <summary>
        /// Event Handler when loaded
        /// </summary>
        /// <param name="sender">Object that is being passed to us</param>
        /// <param name="e">Event argument that is being passed to us</param>
        /// <remarks>
        /// Initializes the queue with ACOBI Read command
        /// </remarks>
        private void ChannelDataView_Load(object sender, EventArgs e)
        {
            // Clearing first leaves the read frame as the only pending request. Anything queued
            // earlier, by this view or any other user of Factory.queueRequest, is discarded.
            Factory.queueRequest.Clear();
            // The frame is built in a fresh list. Its first six bytes form the header that the
            // checksum covers.
            List<byte> lstBytes = new List<byte>();
            // The two header bytes added here and on the next line are both zero.
            lstBytes.Add(0x00);
            lstBytes.Add(0x00);
            // The cast fixes the value to two bytes. BitConverter writes them in the machine's
            // byte order, so 4097 (0x1001) becomes 0x01, 0x10 on a little-endian machine.
            lstBytes.AddRange(BitConverter.GetBytes((UInt16)4097));
            // The object type and, on the next line, the read identifier each add one byte, giving
            // a header of six bytes.
            lstBytes.Add(Factory.ObjectType);
            lstBytes.Add(Factory.ReadObjectIdenitfier);
            // The checksum is calculated over the six bytes already in the list and then appended
            // after them. Any byte added before this line changes the checksum input, and any byte
            // added after it is not covered.
            lstBytes.AddRange(BitConverter.GetBytes(CRC.CalculateCRC32(lstBytes)));
            // objValue stores the list object itself, so the queued entry and lstBytes refer to
            // the same bytes. The frame is tagged ACOBI_DATA, with blnFlag set to true.
            Factory.queueRequest.Enqueue(new ParameterValueSet { blnFlag = true, eParam = PARAMETER_ID.ACOBI_DATA, objValue = lstBytes });
            // The application type is set to ACOBI each time the control loads, after the request
            // is queued.
            Factory.ApplicationType = APP_TYPE.ACOBI;
            // With no subscriber, disableSendHandler is null and invoking it would throw, so the notification is
            // skipped.
            if (disableSendHandler != null)
            {
                // Every subscriber receives true each time the control loads. What that value
                // triggers is decided by the handlers.
                disableSendHandler(true);
            }
        }

        #endregion UIEvents

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null when the designer created no components. Dispose(false), the
            // finalizer path, skips managed disposal entirely.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base call runs in both paths, so the UserControl still releases its window
            // handle and child controls.
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChannelDataView));
            this.lvwParametersView = new System.Windows.Forms.ListView();
            this.colParameter = new System.Windows.Forms.ColumnHeader();
            this.colValue = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // lvwParametersView
            // 
            this.lvwParametersView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colParameter,
            this.colValue});
            resources.ApplyResources(this.lvwParametersView, "lvwParametersView");
            this.lvwParametersView.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            ((System.Windows.Forms.ListViewGroup)(resources.GetObject("lvwParametersView.Groups")))});
            this.lvwParametersView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lvwParametersView.Name = "lvwParametersView";
            this.lvwParametersView.UseCompatibleStateImageBehavior = false;
            this.lvwParametersView.View = System.Windows.Forms.View.Details;
            // 
            // colParameter
            // 
            resources.ApplyResources(this.colParameter, "colParameter");
            // 
            // colValue
            // 
            resources.ApplyResources(this.colValue, "colValue");
            // 
            // ChannelDataView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lvwParametersView);
            this.Name = "ChannelDataView";
            this.Load += new System.EventHandler(this.ChannelDataView_Load);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
