/*
 * Fills the parameter list view lvwParametersView with one label row for each setting of an AIM/MM
 * channel, sorted into section groups such as sensor, alarm, fault, calibration and custom-fault
 * settings. Each row's visible text is the localised string returned by
 * Factory.GlobalString.GetI18NString, while its Name is the raw resource key, so a row can be
 * found by key whatever the display language. The groups are looked up by key and are not created
 * here, so they must already be in lvwParametersView.Groups before AddAimmAItems runs if the rows
 * are to land under their headers. The method only appends rows: it sets no subitems, values or
 * checked states, and it adds 91 rows across ten group keys in the fixed order written below.
 */
using System.Collections.Generic;
using System.Windows.Forms;

//CODE ANALYSIS FIX, IGNORE EXCEPTION NEW OPERATOR AVOIDS EXCESSIVE PARAMETER DECLARATION
#pragma warning disable 6518

namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    public partial class ChannelDataView : UserControl, IScreens
    {
        /// <summary>
        /// Create AIM/MM List.
        /// </summary>
        private void AddAimmAItems()
        {
            // One local is reused for every row. Each assignment builds a new ListViewItem, and
            // the one before it is still held by lvwParametersView.Items, so reassigning the local
            // never removes a row that was already added.
            ListViewItem item;
            //Sensor
            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_FIELD_DEVICE_NAME"), lvwParametersView.Groups["STR_SENSOR_SETTINGS"]);
            // Name is given the same key that was passed to GetI18NString, which keeps it
            // language-independent: Items["STR_FIELD_DEVICE_NAME"] or Items.ContainsKey can
            // address this row while Text holds whatever translation was returned.
            item.Name = "STR_FIELD_DEVICE_NAME";
            // Items.Add appends at the end and does not reject a second item with an existing
            // Name. Running this method again on a list that was not cleared therefore shows every
            // row twice, and a lookup by key then returns the first match.
            lvwParametersView.Items.Add(item);

            // The group argument comes from the Groups string indexer, which returns null when no
            // group has that key. The row is still added in that case but shows outside any named
            // group, so a misspelt group key does not throw.
            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_SENSOR_NAME"), lvwParametersView.Groups["STR_SENSOR_SETTINGS"]);
            item.Name = "STR_SENSOR_NAME";
            lvwParametersView.Items.Add(item);

            // Each row carries only its label column. No subitems are added here, so any value
            // columns stay empty until they are filled for the row found by its Name.
            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_GAS_NAME"), lvwParametersView.Groups["STR_SENSOR_SETTINGS"]);
            item.Name = "STR_GAS_NAME";
            lvwParametersView.Items.Add(item);

            // Nothing here depends on the text GetI18NString returns. If a key has no translation,
            // the row simply shows whatever string comes back, and its Name is unaffected.
            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_GAS_UNIT"), lvwParametersView.Groups["STR_SENSOR_SETTINGS"]);
            item.Name = "STR_GAS_UNIT";
            lvwParametersView.Items.Add(item);

            // The next four rows change the group key from STR_SENSOR_SETTINGS to
            // STR_SENSOR_RANGE_SETTINGS, so the sensor block is split across two headers of four
            // rows each.
            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_GAS_RANGE_MIN"), lvwParametersView.Groups["STR_SENSOR_RANGE_SETTINGS"]);
            item.Name = "STR_GAS_RANGE_MIN";
            lvwParametersView.Items.Add(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_GAS_RANGE_MAX"), lvwParametersView.Groups["STR_SENSOR_RANGE_SETTINGS"]);
            item.Name = "STR_GAS_RANGE_MAX";
            lvwParametersView.Items.Add(item);

            // Gas range rows come first, then signal range rows, each as min then max, so unless
            // the list view sorts its items the group reads gas min, gas max, signal min, signal
            // max.
            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_SIGNAL_RANGE_MIN"), lvwParametersView.Groups["STR_SENSOR_RANGE_SETTINGS"]);
            item.Name = "STR_SIGNAL_RANGE_MIN";
            lvwParametersView.Items.Add(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_SIGNAL_RANGE_MAX"), lvwParametersView.Groups["STR_SENSOR_RANGE_SETTINGS"]);
            item.Name = "STR_SIGNAL_RANGE_MAX";
            lvwParametersView.Items.Add(item);


            //Display Settings
            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_DECIMAL_PLACES"), lvwParametersView.Groups["STR_DISPLAY_SETTINGS"]);
            // Display settings form a group of two rows, decimal places and then peak hold enable.
            item.Name = "STR_DECIMAL_PLACES";
            lvwParametersView.Items.Add(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_PEAK_HOLD_ENABLE"), lvwParametersView.Groups["STR_DISPLAY_SETTINGS"]);
            // Enable rows such as this one are plain label rows like all the others; no check box
            // state or value is stored on the item here.
            item.Name = "STR_PEAK_HOLD_ENABLE";
            lvwParametersView.Items.Add(item);

            //Zero Suppression
            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_ZERO_SUPPRESSION_NEG"), lvwParametersView.Groups["STR_ZERO_SUPPRESSION_SETTINGS"]);
            // Group headers for sections like this one only appear when the list view has
            // ShowGroups on and uses a view that supports groups. Otherwise the rows still show in
            // the order added, just without section breaks.
            item.Name = "STR_ZERO_SUPPRESSION_NEG";
            lvwParametersView.Items.Add(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_ZERO_SUPPRESSION_POS"), lvwParametersView.Groups["STR_ZERO_SUPPRESSION_SETTINGS"]);
            item.Name = "STR_ZERO_SUPPRESSION_POS";
            lvwParametersView.Items.Add(item);

            //Alarm 1
            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_ALARM1_ENABLE"), lvwParametersView.Groups["STR_THRESHOLD_ALARM"]);
            // Alarms 1, 2 and 3 each get the same four rows, ENABLE, LEVEL, LATCH and TRIGGER, all
            // under STR_THRESHOLD_ALARM. The alarm number is part of every key, so a lookup for
            // the latch row of alarm 2, for example, must use STR_ALARM2_LATCH.
            item.Name = "STR_ALARM1_ENABLE";
            lvwParametersView.Items.Add(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_ALARM1_LEVEL"), lvwParametersView.Groups["STR_THRESHOLD_ALARM"]);
            item.Name = "STR_ALARM1_LEVEL";
            lvwParametersView.Items.Add(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_ALARM1_LATCH"), lvwParametersView.Groups["STR_THRESHOLD_ALARM"]);
            item.Name = "STR_ALARM1_LATCH";
            lvwParametersView.Items.Add(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_ALARM1_TRIGGER"), lvwParametersView.Groups["STR_THRESHOLD_ALARM"]);
            item.Name = "STR_ALARM1_TRIGGER";
            lvwParametersView.Items.Add(item);

            //Alarm 2
            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_ALARM2_ENABLE"), lvwParametersView.Groups["STR_THRESHOLD_ALARM"]);
            // Alarm 2's rows follow directly after alarm 1's, so within the shared group the rows
            // run alarm by alarm rather than setting by setting.
            item.Name = "STR_ALARM2_ENABLE";
            lvwParametersView.Items.Add(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_ALARM2_LEVEL"), lvwParametersView.Groups["STR_THRESHOLD_ALARM"]);
            item.Name = "STR_ALARM2_LEVEL";
            lvwParametersView.Items.Add(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_ALARM2_LATCH"), lvwParametersView.Groups["STR_THRESHOLD_ALARM"]);
            item.Name = "STR_ALARM2_LATCH";
            lvwParametersView.Items.Add(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_ALARM2_TRIGGER"), lvwParametersView.Groups["STR_THRESHOLD_ALARM"]);
            item.Name = "STR_ALARM2_TRIGGER";
            lvwParametersView.Items.Add(item);

            //Alarm 3
            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_ALARM3_ENABLE"), lvwParametersView.Groups["STR_THRESHOLD_ALARM"]);
            item.Name = "STR_ALARM3_ENABLE";
            lvwParametersView.Items.Add(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_ALARM3_LEVEL"), lvwParametersView.Groups["STR_THRESHOLD_ALARM"]);
            item.Name = "STR_ALARM3_LEVEL";
            lvwParametersView.Items.Add(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_ALARM3_LATCH"), lvwParametersView.Groups["STR_THRESHOLD_ALARM"]);
            item.Name = "STR_ALARM3_LATCH";
            lvwParametersView.Items.Add(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_ALARM3_TRIGGER"), lvwParametersView.Groups["STR_THRESHOLD_ALARM"]);
            // Alarm 3's trigger row closes the per-alarm blocks, leaving 12 rows in
            // STR_THRESHOLD_ALARM at this point.
            item.Name = "STR_ALARM3_TRIGGER";
            lvwParametersView.Items.Add(item);

            //Additional Alarm Parameters
            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_ALARM_HYSTERESIS"), lvwParametersView.Groups["STR_THRESHOLD_ALARM"]);
            // Hysteresis gets a single row after the three alarm blocks rather than one row per
            // alarm, which brings STR_THRESHOLD_ALARM to 13 rows.
            item.Name = "STR_ALARM_HYSTERESIS";
            lvwParametersView.Items.Add(item);

            //RATE Alarm
            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_RATE_ENABLE"), lvwParametersView.Groups["STR_RATE_ALARM"]);
            // The rate alarm rows open the STR_RATE_ALARM group with five rows: ENABLE, LEVEL,
            // INTERVAL, LATCH and TRIGGER.
            item.Name = "STR_RATE_ENABLE";
            lvwParametersView.Items.Add(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_RATE_LEVEL"), lvwParametersView.Groups["STR_RATE_ALARM"]);
            item.Name = "STR_RATE_LEVEL";
            lvwParametersView.Items.Add(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_RATE_INTERVAL"), lvwParametersView.Groups["STR_RATE_ALARM"]);
            item.Name = "STR_RATE_INTERVAL";
            lvwParametersView.Items.Add(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_RATE_LATCH"), lvwParametersView.Groups["STR_RATE_ALARM"]);
            item.Name = "STR_RATE_LATCH";
            lvwParametersView.Items.Add(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_RATE_TRIGGER"), lvwParametersView.Groups["STR_RATE_ALARM"]);
            item.Name = "STR_RATE_TRIGGER";
            lvwParametersView.Items.Add(item);

            //STEL Alarm
            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_STEL_ENABLE"), lvwParametersView.Groups["STR_RATE_ALARM"]);
            // STEL rows use the same STR_RATE_ALARM group key as the rate rows, so they sit under
            // that header and not under one of their own. STEL has ENABLE, LEVEL, INTERVAL and
            // LATCH rows but no TRIGGER row.
            item.Name = "STR_STEL_ENABLE";
            lvwParametersView.Items.Add(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_STEL_LEVEL"), lvwParametersView.Groups["STR_RATE_ALARM"]);
            item.Name = "STR_STEL_LEVEL";
            lvwParametersView.Items.Add(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_STEL_INTERVAL"), lvwParametersView.Groups["STR_RATE_ALARM"]);
            item.Name = "STR_STEL_INTERVAL";
            lvwParametersView.Items.Add(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_STEL_LATCH"), lvwParametersView.Groups["STR_RATE_ALARM"]);
            item.Name = "STR_STEL_LATCH";
            lvwParametersView.Items.Add(item);

            //LTEL Alarm
            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_LTEL_ENABLE"), lvwParametersView.Groups["STR_RATE_ALARM"]);
            // LTEL rows also go into STR_RATE_ALARM, which brings that group to 13 rows. Instead
            // of an interval row, LTEL has STR_START_OF_SHIFT, placed between its level and latch
            // rows, and like STEL it has no trigger row.
            item.Name = "STR_LTEL_ENABLE";
            lvwParametersView.Items.Add(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_LTEL_LEVEL"), lvwParametersView.Groups["STR_RATE_ALARM"]);
            item.Name = "STR_LTEL_LEVEL";
            lvwParametersView.Items.Add(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_START_OF_SHIFT"), lvwParametersView.Groups["STR_RATE_ALARM"]);
            item.Name = "STR_START_OF_SHIFT";
            lvwParametersView.Items.Add(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_LTEL_LATCH"), lvwParametersView.Groups["STR_RATE_ALARM"]);
            item.Name = "STR_LTEL_LATCH";
            lvwParametersView.Items.Add(item);

           
            //Fault Settings
            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_SIGNAL_UNDER_RANGE_LIMIT"), lvwParametersView.Groups["STR_FAULT_SETTINGS"]);
            // Fault settings come as limit/latch pairs in the order signal under range, signal
            // over range, gas under range and gas over range, with each limit row directly above
            // its latch row.
            item.Name = "STR_SIGNAL_UNDER_RANGE_LIMIT";
            lvwParametersView.Items.Add(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_SIGNAL_UNDER_RANGE_LATCH"), lvwParametersView.Groups["STR_FAULT_SETTINGS"]);
            item.Name = "STR_SIGNAL_UNDER_RANGE_LATCH";
            lvwParametersView.Items.Add(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_SIGNAL_OVER_RANGE_LIMIT"), lvwParametersView.Groups["STR_FAULT_SETTINGS"]);
            item.Name = "STR_SIGNAL_OVER_RANGE_LIMIT";
            lvwParametersView.Items.Add(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_SIGNAL_OVER_RANGE_LATCH"), lvwParametersView.Groups["STR_FAULT_SETTINGS"]);
            item.Name = "STR_SIGNAL_OVER_RANGE_LATCH";
            lvwParametersView.Items.Add(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_GAS_UNDER_RANGE_LIMIT"), lvwParametersView.Groups["STR_FAULT_SETTINGS"]);
            item.Name = "STR_GAS_UNDER_RANGE_LIMIT";
            lvwParametersView.Items.Add(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_GAS_UNDER_RANGE_LATCH"), lvwParametersView.Groups["STR_FAULT_SETTINGS"]);
            item.Name = "STR_GAS_UNDER_RANGE_LATCH";
            lvwParametersView.Items.Add(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_GAS_OVER_RANGE_LIMIT"), lvwParametersView.Groups["STR_FAULT_SETTINGS"]);
            item.Name = "STR_GAS_OVER_RANGE_LIMIT";
            lvwParametersView.Items.Add(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_GAS_OVER_RANGE_LATCH"), lvwParametersView.Groups["STR_FAULT_SETTINGS"]);
            item.Name = "STR_GAS_OVER_RANGE_LATCH";
            lvwParametersView.Items.Add(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_POWER_ON_DELAY_ENABLE"), lvwParametersView.Groups["STR_FAULT_SETTINGS"]);
            // Three timing rows follow the eight range rows, giving STR_FAULT_SETTINGS 11 rows in
            // total.
            item.Name = "STR_POWER_ON_DELAY_ENABLE";
            lvwParametersView.Items.Add(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_FAULT_ON_DELAY_ENABLE"), lvwParametersView.Groups["STR_FAULT_SETTINGS"]);
            item.Name = "STR_FAULT_ON_DELAY_ENABLE";
            lvwParametersView.Items.Add(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_INHIBIT_DELAY_TIME"), lvwParametersView.Groups["STR_FAULT_SETTINGS"]);
            // The inhibit delay time row is keyed into the fault group, not into
            // STR_INHIBIT_SIGNALLING further down, so it shows among the fault settings.
            item.Name = "STR_INHIBIT_DELAY_TIME";
            lvwParametersView.Items.Add(item);

            //Calibration
            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_CAL_REM_ENABLE"), lvwParametersView.Groups["STR_CALIBRATION"]);
            // Calibration holds nine rows: the reminder enable and interval, then min/max pairs
            // for zero offset, span signal and span gas, and last a single default span gas row.
            item.Name = "STR_CAL_REM_ENABLE";
            lvwParametersView.Items.Add(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_CAL_REM_INTERVAL"), lvwParametersView.Groups["STR_CALIBRATION"]);
            item.Name = "STR_CAL_REM_INTERVAL";
            lvwParametersView.Items.Add(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_MIN_ZERO_OFFSET"), lvwParametersView.Groups["STR_CALIBRATION"]);
            item.Name = "STR_MIN_ZERO_OFFSET";
            lvwParametersView.Items.Add(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_MAX_ZERO_OFFSET"), lvwParametersView.Groups["STR_CALIBRATION"]);
            item.Name = "STR_MAX_ZERO_OFFSET";
            lvwParametersView.Items.Add(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_MIN_SPAN_SIGNAL"), lvwParametersView.Groups["STR_CALIBRATION"]);
            item.Name = "STR_MIN_SPAN_SIGNAL";
            lvwParametersView.Items.Add(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_MAX_SPAN_SIGNAL"), lvwParametersView.Groups["STR_CALIBRATION"]);
            item.Name = "STR_MAX_SPAN_SIGNAL";
            lvwParametersView.Items.Add(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_MIN_SPAN_GAS"), lvwParametersView.Groups["STR_CALIBRATION"]);
            item.Name = "STR_MIN_SPAN_GAS";
            lvwParametersView.Items.Add(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_MAX_SPAN_GAS"), lvwParametersView.Groups["STR_CALIBRATION"]);
            item.Name = "STR_MAX_SPAN_GAS";
            lvwParametersView.Items.Add(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_DEF_SPAN_GAS"), lvwParametersView.Groups["STR_CALIBRATION"]);
            item.Name = "STR_DEF_SPAN_GAS";
            lvwParametersView.Items.Add(item);

            //Inhibit Signalling
            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_INHIBIT_ENABLE"), lvwParametersView.Groups["STR_INHIBIT_SIGNALLING"]);
            // Inhibit signalling has three rows in STR_INHIBIT_SIGNALLING: an enable row followed
            // by a lower and an upper level.
            item.Name = "STR_INHIBIT_ENABLE";
            lvwParametersView.Items.Add(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_INHIBIT_LEVEL_MIN"), lvwParametersView.Groups["STR_INHIBIT_SIGNALLING"]);
            item.Name = "STR_INHIBIT_LEVEL_MIN";
            lvwParametersView.Items.Add(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_INHIBIT_LEVEL_MAX"), lvwParametersView.Groups["STR_INHIBIT_SIGNALLING"]);
            item.Name = "STR_INHIBIT_LEVEL_MAX";
            lvwParametersView.Items.Add(item);

            //Custom Faults
            #region Faults

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_FAULT1_ENABLE"), lvwParametersView.Groups["STR_CUSTOM_FAULTS"]);
            // Custom faults 1 to 5 each add six rows, ENABLE, NAME, LEVEL_MIN, LEVEL_MAX, LATCH
            // and DEFINITION, under STR_CUSTOM_FAULTS. That makes 30 rows, with all of fault 1's
            // rows first. The surrounding #region only folds this block in the editor and has no
            // effect at run time.
            item.Name = "STR_FAULT1_ENABLE";
            lvwParametersView.Items.Add(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_FAULT1_NAME"), lvwParametersView.Groups["STR_CUSTOM_FAULTS"]);
            item.Name = "STR_FAULT1_NAME";
            lvwParametersView.Items.Add(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_FAULT1_LEVEL_MIN"), lvwParametersView.Groups["STR_CUSTOM_FAULTS"]);
            item.Name = "STR_FAULT1_LEVEL_MIN";
            lvwParametersView.Items.Add(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_FAULT1_LEVEL_MAX"), lvwParametersView.Groups["STR_CUSTOM_FAULTS"]);
            item.Name = "STR_FAULT1_LEVEL_MAX";
            lvwParametersView.Items.Add(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_FAULT1_LATCH"), lvwParametersView.Groups["STR_CUSTOM_FAULTS"]);
            item.Name = "STR_FAULT1_LATCH";
            lvwParametersView.Items.Add(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_FAULT1_DEFINITION"), lvwParametersView.Groups["STR_CUSTOM_FAULTS"]);
            item.Name = "STR_FAULT1_DEFINITION";
            lvwParametersView.Items.Add(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_FAULT2_ENABLE"), lvwParametersView.Groups["STR_CUSTOM_FAULTS"]);
            // Fault 2 begins here. Its keys differ from fault 1's only in the digit, so for N from
            // 1 to 5 the rows of fault N are the STR_FAULTN_ keys, for example
            // STR_FAULT3_LEVEL_MAX for the upper level of fault 3.
            item.Name = "STR_FAULT2_ENABLE";
            lvwParametersView.Items.Add(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_FAULT2_NAME"), lvwParametersView.Groups["STR_CUSTOM_FAULTS"]);
            item.Name = "STR_FAULT2_NAME";
            lvwParametersView.Items.Add(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_FAULT2_LEVEL_MIN"), lvwParametersView.Groups["STR_CUSTOM_FAULTS"]);
            item.Name = "STR_FAULT2_LEVEL_MIN";
            lvwParametersView.Items.Add(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_FAULT2_LEVEL_MAX"), lvwParametersView.Groups["STR_CUSTOM_FAULTS"]);
            item.Name = "STR_FAULT2_LEVEL_MAX";
            lvwParametersView.Items.Add(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_FAULT2_LATCH"), lvwParametersView.Groups["STR_CUSTOM_FAULTS"]);
            item.Name = "STR_FAULT2_LATCH";
            lvwParametersView.Items.Add(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_FAULT2_DEFINITION"), lvwParametersView.Groups["STR_CUSTOM_FAULTS"]);
            item.Name = "STR_FAULT2_DEFINITION";
            lvwParametersView.Items.Add(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_FAULT3_ENABLE"), lvwParametersView.Groups["STR_CUSTOM_FAULTS"]);
            item.Name = "STR_FAULT3_ENABLE";
            lvwParametersView.Items.Add(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_FAULT3_NAME"), lvwParametersView.Groups["STR_CUSTOM_FAULTS"]);
            item.Name = "STR_FAULT3_NAME";
            lvwParametersView.Items.Add(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_FAULT3_LEVEL_MIN"), lvwParametersView.Groups["STR_CUSTOM_FAULTS"]);
            item.Name = "STR_FAULT3_LEVEL_MIN";
            lvwParametersView.Items.Add(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_FAULT3_LEVEL_MAX"), lvwParametersView.Groups["STR_CUSTOM_FAULTS"]);
            item.Name = "STR_FAULT3_LEVEL_MAX";
            lvwParametersView.Items.Add(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_FAULT3_LATCH"), lvwParametersView.Groups["STR_CUSTOM_FAULTS"]);
            item.Name = "STR_FAULT3_LATCH";
            lvwParametersView.Items.Add(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_FAULT3_DEFINITION"), lvwParametersView.Groups["STR_CUSTOM_FAULTS"]);
            item.Name = "STR_FAULT3_DEFINITION";
            lvwParametersView.Items.Add(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_FAULT4_ENABLE"), lvwParametersView.Groups["STR_CUSTOM_FAULTS"]);
            // Fault 4 repeats the same six-row pattern. Adding or removing a fault means adding or
            // removing all six of its rows, because each one is looked up separately by its own
            // key.
            item.Name = "STR_FAULT4_ENABLE";
            lvwParametersView.Items.Add(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_FAULT4_NAME"), lvwParametersView.Groups["STR_CUSTOM_FAULTS"]);
            item.Name = "STR_FAULT4_NAME";
            lvwParametersView.Items.Add(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_FAULT4_LEVEL_MIN"), lvwParametersView.Groups["STR_CUSTOM_FAULTS"]);
            item.Name = "STR_FAULT4_LEVEL_MIN";
            lvwParametersView.Items.Add(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_FAULT4_LEVEL_MAX"), lvwParametersView.Groups["STR_CUSTOM_FAULTS"]);
            item.Name = "STR_FAULT4_LEVEL_MAX";
            lvwParametersView.Items.Add(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_FAULT4_LATCH"), lvwParametersView.Groups["STR_CUSTOM_FAULTS"]);
            item.Name = "STR_FAULT4_LATCH";
            lvwParametersView.Items.Add(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_FAULT4_DEFINITION"), lvwParametersView.Groups["STR_CUSTOM_FAULTS"]);
            item.Name = "STR_FAULT4_DEFINITION";
            lvwParametersView.Items.Add(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_FAULT5_ENABLE"), lvwParametersView.Groups["STR_CUSTOM_FAULTS"]);
            item.Name = "STR_FAULT5_ENABLE";
            lvwParametersView.Items.Add(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_FAULT5_NAME"), lvwParametersView.Groups["STR_CUSTOM_FAULTS"]);
            item.Name = "STR_FAULT5_NAME";
            lvwParametersView.Items.Add(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_FAULT5_LEVEL_MIN"), lvwParametersView.Groups["STR_CUSTOM_FAULTS"]);
            item.Name = "STR_FAULT5_LEVEL_MIN";
            lvwParametersView.Items.Add(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_FAULT5_LEVEL_MAX"), lvwParametersView.Groups["STR_CUSTOM_FAULTS"]);
            item.Name = "STR_FAULT5_LEVEL_MAX";
            lvwParametersView.Items.Add(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_FAULT5_LATCH"), lvwParametersView.Groups["STR_CUSTOM_FAULTS"]);
            item.Name = "STR_FAULT5_LATCH";
            lvwParametersView.Items.Add(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_FAULT5_DEFINITION"), lvwParametersView.Groups["STR_CUSTOM_FAULTS"]);
            // STR_FAULT5_DEFINITION is the last row this method appends, so it is the bottom row
            // of STR_CUSTOM_FAULTS among the rows added here.
            item.Name = "STR_FAULT5_DEFINITION";
            lvwParametersView.Items.Add(item);

            #endregion
        }
    }
}
