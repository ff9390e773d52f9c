/*
 * Fills the summary list view with one labelled row per device setting and files each row under
 * one of ten named groups. Every row is built the same way. A resource key is passed to
 * Factory.GlobalString.GetI18NString to get the label text. A ListViewItem is then created with
 * that text and a group looked up by key in lvwSummaryParametersView.Groups, its Name is set to
 * the same resource key, and it is handed to AddListViewItemToListViewControl. The groups must
 * already exist in the list view before this runs. Only the label column is set; no sub-items are
 * added, so any value column has to be filled elsewhere.
 */
#region Using Directives

using System.Windows.Forms;

#endregion

namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    public partial class SummaryChannelDataView : UserControl, IScreens
    {
        /// <summary>
        /// Creates 91 rows in a fixed sequence. By group they are: sensor settings 4, sensor range
        /// 4, display 2, zero suppression 2, threshold alarm 13, rate alarm 13, fault settings 11,
        /// calibration 9, inhibit signalling 3 and custom faults 30. Nothing here clears the list
        /// view or checks whether a row with the same Name is already present, so calling the
        /// method a second time submits a second full set of rows with the same keys.
        /// </summary>
        private void AddAimmAItems()
        {
            // The ListViewItem(string, ListViewGroup) constructor sets Text to the localized label
            // and assigns the group in one step. Groups["..."] finds a group by its Name. If no
            // group has that key, the WinForms indexer returns null and the item is created
            // without a group, so the row ends up outside its intended section instead of raising
            // an error. Group keys used here must therefore match the keys the groups were created
            // with, character for character.
            ListViewItem item = new ListViewItem( Factory.GlobalString.GetI18NString("STR_FIELD_DEVICE_NAME"), 
                                                  lvwSummaryParametersView.Groups["STR_SENSOR_SETTINGS"]);
            // Name gets the same resource key that was used to look up the label. For example, the
            // key STR_FIELD_DEVICE_NAME gives Text = the string GetI18NString returns for that
            // key, and Name = "STR_FIELD_DEVICE_NAME". Text follows the UI language but Name does
            // not, so anything that later finds this row by key keeps working in every language.
            // Changing a key string here breaks any lookup that still uses the old string.
            item.Name = "STR_FIELD_DEVICE_NAME";
            // The Name is assigned before this call, so the key is already on the item when the
            // helper receives it.
            AddListViewItemToListViewControl(item);

            // The local item is reused for every row. Reassigning it points it at a newly
            // constructed ListViewItem and leaves the object already handed over unchanged, so
            // each row is its own instance. Keep the new-then-assign pattern when adding rows:
            // mutating the previous item instead would change a row that was already submitted.
            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_SENSOR_NAME"),
                                                  lvwSummaryParametersView.Groups["STR_SENSOR_SETTINGS"]);
            item.Name = "STR_SENSOR_NAME";
            AddListViewItemToListViewControl(item);

            // When the list view is not sorted, rows inside a group follow the order in which they
            // were added. Gas name therefore follows sensor name here, and gas unit closes the
            // four-row sensor-settings group.
            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_GAS_NAME"),
                                                  lvwSummaryParametersView.Groups["STR_SENSOR_SETTINGS"]);
            item.Name = "STR_GAS_NAME";
            AddListViewItemToListViewControl(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_GAS_UNIT"),
                                                  lvwSummaryParametersView.Groups["STR_SENSOR_SETTINGS"]);
            item.Name = "STR_GAS_UNIT";
            AddListViewItemToListViewControl(item);

            // The group is chosen separately for each item and is not carried over from the
            // previous one. From here on, range rows go to STR_SENSOR_RANGE_SETTINGS only because
            // this constructor names that group.
            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_GAS_RANGE_MIN"), 
                                                  lvwSummaryParametersView.Groups["STR_SENSOR_RANGE_SETTINGS"]);
            item.Name = "STR_GAS_RANGE_MIN";
            AddListViewItemToListViewControl(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_GAS_RANGE_MAX"), 
                                                  lvwSummaryParametersView.Groups["STR_SENSOR_RANGE_SETTINGS"]);
            item.Name = "STR_GAS_RANGE_MAX";
            AddListViewItemToListViewControl(item);

            // The signal range pair mirrors the gas range pair above it. This gives four range
            // rows in the order gas minimum, gas maximum, signal minimum, signal maximum, with
            // each minimum placed before its maximum.
            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_SIGNAL_RANGE_MIN"),
                                                  lvwSummaryParametersView.Groups["STR_SENSOR_RANGE_SETTINGS"]);
            item.Name = "STR_SIGNAL_RANGE_MIN";
            AddListViewItemToListViewControl(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_SIGNAL_RANGE_MAX"),
                                                  lvwSummaryParametersView.Groups["STR_SENSOR_RANGE_SETTINGS"]);
            item.Name = "STR_SIGNAL_RANGE_MAX";
            AddListViewItemToListViewControl(item);

            // The display group holds two rows, decimal places followed by the peak hold enable
            // flag.
            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_DECIMAL_PLACES"), 
                                                  lvwSummaryParametersView.Groups["STR_DISPLAY_SETTINGS"]);
            item.Name = "STR_DECIMAL_PLACES";
            AddListViewItemToListViewControl(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_PEAK_HOLD_ENABLE"), 
                                                  lvwSummaryParametersView.Groups["STR_DISPLAY_SETTINGS"]);
            item.Name = "STR_PEAK_HOLD_ENABLE";
            AddListViewItemToListViewControl(item);

            // The zero suppression group holds two rows, the negative setting first and the
            // positive setting second.
            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_ZERO_SUPPRESSION_NEG"),
                                                  lvwSummaryParametersView.Groups["STR_ZERO_SUPPRESSION_SETTINGS"]);
            item.Name = "STR_ZERO_SUPPRESSION_NEG";
            AddListViewItemToListViewControl(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_ZERO_SUPPRESSION_POS"),
                                                  lvwSummaryParametersView.Groups["STR_ZERO_SUPPRESSION_SETTINGS"]);
            item.Name = "STR_ZERO_SUPPRESSION_POS";
            AddListViewItemToListViewControl(item);

            // Threshold alarm rows come in blocks of four per alarm number, always in the order
            // enable, level, latch, trigger. There are blocks for alarms 1, 2 and 3, followed by a
            // single hysteresis row, for 13 rows in this group.
            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_ALARM1_ENABLE"), 
                                                  lvwSummaryParametersView.Groups["STR_THRESHOLD_ALARM"]);
            item.Name = "STR_ALARM1_ENABLE";
            AddListViewItemToListViewControl(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_ALARM1_LEVEL"), 
                                                  lvwSummaryParametersView.Groups["STR_THRESHOLD_ALARM"]);
            item.Name = "STR_ALARM1_LEVEL";
            AddListViewItemToListViewControl(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_ALARM1_LATCH"), 
                                                  lvwSummaryParametersView.Groups["STR_THRESHOLD_ALARM"]);
            item.Name = "STR_ALARM1_LATCH";
            AddListViewItemToListViewControl(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_ALARM1_TRIGGER"),
                                                  lvwSummaryParametersView.Groups["STR_THRESHOLD_ALARM"]);
            item.Name = "STR_ALARM1_TRIGGER";
            AddListViewItemToListViewControl(item);

            // Alarm 2 starts here. Its keys differ from alarm 1 only in the digit, so each key
            // must be edited carefully when the block is copied, or two rows end up with the same
            // Name.
            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_ALARM2_ENABLE"),
                                                  lvwSummaryParametersView.Groups["STR_THRESHOLD_ALARM"]);
            item.Name = "STR_ALARM2_ENABLE";
            AddListViewItemToListViewControl(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_ALARM2_LEVEL"), 
                                                  lvwSummaryParametersView.Groups["STR_THRESHOLD_ALARM"]);
            item.Name = "STR_ALARM2_LEVEL";
            AddListViewItemToListViewControl(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_ALARM2_LATCH"), 
                                                  lvwSummaryParametersView.Groups["STR_THRESHOLD_ALARM"]);
            item.Name = "STR_ALARM2_LATCH";
            AddListViewItemToListViewControl(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_ALARM2_TRIGGER"),
                                                  lvwSummaryParametersView.Groups["STR_THRESHOLD_ALARM"]);
            item.Name = "STR_ALARM2_TRIGGER";
            AddListViewItemToListViewControl(item);

            // Alarm 3 is the last numbered block. A further alarm would need its own four keys
            // inserted before the hysteresis row so that hysteresis stays at the end of the group.
            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_ALARM3_ENABLE"),
                                                  lvwSummaryParametersView.Groups["STR_THRESHOLD_ALARM"]);
            item.Name = "STR_ALARM3_ENABLE";
            AddListViewItemToListViewControl(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_ALARM3_LEVEL"), 
                                                  lvwSummaryParametersView.Groups["STR_THRESHOLD_ALARM"]);
            item.Name = "STR_ALARM3_LEVEL";
            AddListViewItemToListViewControl(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_ALARM3_LATCH"), 
                                                  lvwSummaryParametersView.Groups["STR_THRESHOLD_ALARM"]);
            item.Name = "STR_ALARM3_LATCH";
            AddListViewItemToListViewControl(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_ALARM3_TRIGGER"), 
                                                  lvwSummaryParametersView.Groups["STR_THRESHOLD_ALARM"]);
            item.Name = "STR_ALARM3_TRIGGER";
            AddListViewItemToListViewControl(item);

            // Hysteresis is added once, after all three alarm blocks, and its key has no alarm
            // number. The three alarms therefore share this one row in the summary.
            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_ALARM_HYSTERESIS"), 
                                                  lvwSummaryParametersView.Groups["STR_THRESHOLD_ALARM"]);
            item.Name = "STR_ALARM_HYSTERESIS";
            AddListViewItemToListViewControl(item);

            // The STR_RATE_ALARM group collects three sets. The rate set has enable, level,
            // interval, latch and trigger. The STEL set has enable, level, interval and latch. The
            // LTEL set has enable, level, start of shift and latch. That makes 13 rows, and only
            // the rate set has a trigger row.
            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_RATE_ENABLE"), 
                                                  lvwSummaryParametersView.Groups["STR_RATE_ALARM"]);
            item.Name = "STR_RATE_ENABLE";
            AddListViewItemToListViewControl(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_RATE_LEVEL"), 
                                                  lvwSummaryParametersView.Groups["STR_RATE_ALARM"]);
            item.Name = "STR_RATE_LEVEL";
            AddListViewItemToListViewControl(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_RATE_INTERVAL"), 
                                                  lvwSummaryParametersView.Groups["STR_RATE_ALARM"]);
            item.Name = "STR_RATE_INTERVAL";
            AddListViewItemToListViewControl(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_RATE_LATCH"), 
                                                  lvwSummaryParametersView.Groups["STR_RATE_ALARM"]);
            item.Name = "STR_RATE_LATCH";
            AddListViewItemToListViewControl(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_RATE_TRIGGER"), 
                                                  lvwSummaryParametersView.Groups["STR_RATE_ALARM"]);
            item.Name = "STR_RATE_TRIGGER";
            AddListViewItemToListViewControl(item);

            // The STEL rows are filed under STR_RATE_ALARM, the same group as the rate rows, not
            // under a group of their own.
            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_STEL_ENABLE"), 
                                                  lvwSummaryParametersView.Groups["STR_RATE_ALARM"]);
            item.Name = "STR_STEL_ENABLE";
            AddListViewItemToListViewControl(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_STEL_LEVEL"), 
                                                  lvwSummaryParametersView.Groups["STR_RATE_ALARM"]);
            item.Name = "STR_STEL_LEVEL";
            AddListViewItemToListViewControl(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_STEL_INTERVAL"), 
                                                  lvwSummaryParametersView.Groups["STR_RATE_ALARM"]);
            item.Name = "STR_STEL_INTERVAL";
            AddListViewItemToListViewControl(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_STEL_LATCH"), 
                                                  lvwSummaryParametersView.Groups["STR_RATE_ALARM"]);
            item.Name = "STR_STEL_LATCH";
            AddListViewItemToListViewControl(item);

            // The LTEL rows also go to STR_RATE_ALARM and directly follow the STEL latch row.
            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_LTEL_ENABLE"), 
                                                  lvwSummaryParametersView.Groups["STR_RATE_ALARM"]);
            item.Name = "STR_LTEL_ENABLE";
            AddListViewItemToListViewControl(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_LTEL_LEVEL"), 
                                                  lvwSummaryParametersView.Groups["STR_RATE_ALARM"]);
            item.Name = "STR_LTEL_LEVEL";
            AddListViewItemToListViewControl(item);

            // STR_START_OF_SHIFT is added between the LTEL level row and the LTEL latch row in the
            // same group, so in an unsorted view it appears inside the LTEL set rather than after
            // it.
            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_START_OF_SHIFT"), 
                                                  lvwSummaryParametersView.Groups["STR_RATE_ALARM"]);
            item.Name = "STR_START_OF_SHIFT";
            AddListViewItemToListViewControl(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_LTEL_LATCH"), 
                                                  lvwSummaryParametersView.Groups["STR_RATE_ALARM"]);
            item.Name = "STR_LTEL_LATCH";
            AddListViewItemToListViewControl(item);

            // The fault settings group starts with range limits for the signal. Each limit is
            // paired with its latch, with the under-range pair before the over-range pair.
            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_SIGNAL_UNDER_RANGE_LIMIT"),
                                                  lvwSummaryParametersView.Groups["STR_FAULT_SETTINGS"]);
            item.Name = "STR_SIGNAL_UNDER_RANGE_LIMIT";
            AddListViewItemToListViewControl(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_SIGNAL_UNDER_RANGE_LATCH"),
                                                  lvwSummaryParametersView.Groups["STR_FAULT_SETTINGS"]);
            item.Name = "STR_SIGNAL_UNDER_RANGE_LATCH";
            AddListViewItemToListViewControl(item);

            // The over-range limit and latch for the signal complete the first four fault rows.
            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_SIGNAL_OVER_RANGE_LIMIT"),
                                                  lvwSummaryParametersView.Groups["STR_FAULT_SETTINGS"]);
            item.Name = "STR_SIGNAL_OVER_RANGE_LIMIT";
            AddListViewItemToListViewControl(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_SIGNAL_OVER_RANGE_LATCH"),
                                                  lvwSummaryParametersView.Groups["STR_FAULT_SETTINGS"]);
            item.Name = "STR_SIGNAL_OVER_RANGE_LATCH";
            AddListViewItemToListViewControl(item);

            // The gas range fault rows repeat the signal pattern with GAS in place of SIGNAL:
            // under limit, under latch, over limit, over latch.
            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_GAS_UNDER_RANGE_LIMIT"),
                                                  lvwSummaryParametersView.Groups["STR_FAULT_SETTINGS"]);
            item.Name = "STR_GAS_UNDER_RANGE_LIMIT";
            AddListViewItemToListViewControl(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_GAS_UNDER_RANGE_LATCH"),
                                                  lvwSummaryParametersView.Groups["STR_FAULT_SETTINGS"]);
            item.Name = "STR_GAS_UNDER_RANGE_LATCH";
            AddListViewItemToListViewControl(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_GAS_OVER_RANGE_LIMIT"),
                                                  lvwSummaryParametersView.Groups["STR_FAULT_SETTINGS"]);
            item.Name = "STR_GAS_OVER_RANGE_LIMIT";
            AddListViewItemToListViewControl(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_GAS_OVER_RANGE_LATCH"),
                                                  lvwSummaryParametersView.Groups["STR_FAULT_SETTINGS"]);
            item.Name = "STR_GAS_OVER_RANGE_LATCH";
            AddListViewItemToListViewControl(item);

            // Three timing rows close the fault settings group: power on delay enable, fault on
            // delay enable and inhibit delay time. This brings the group to 11 rows.
            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_POWER_ON_DELAY_ENABLE"), 
                                                  lvwSummaryParametersView.Groups["STR_FAULT_SETTINGS"]);
            item.Name = "STR_POWER_ON_DELAY_ENABLE";
            AddListViewItemToListViewControl(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_FAULT_ON_DELAY_ENABLE"), 
                                                  lvwSummaryParametersView.Groups["STR_FAULT_SETTINGS"]);
            item.Name = "STR_FAULT_ON_DELAY_ENABLE";
            AddListViewItemToListViewControl(item);

            // STR_INHIBIT_DELAY_TIME is placed in STR_FAULT_SETTINGS, not in the
            // STR_INHIBIT_SIGNALLING group further down, so it is listed apart from the other
            // inhibit rows.
            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_INHIBIT_DELAY_TIME"),
                                                  lvwSummaryParametersView.Groups["STR_FAULT_SETTINGS"]);
            item.Name = "STR_INHIBIT_DELAY_TIME";
            AddListViewItemToListViewControl(item);

            //calibration
            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_CAL_REM_ENABLE"), 
                                                  lvwSummaryParametersView.Groups["STR_CALIBRATION"]);
            // The calibration group holds nine rows: the CAL_REM enable and interval, then minimum
            // and maximum pairs for zero offset, span signal and span gas, and finally the default
            // span gas.
            item.Name = "STR_CAL_REM_ENABLE";
            AddListViewItemToListViewControl(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_CAL_REM_INTERVAL"), 
                                                  lvwSummaryParametersView.Groups["STR_CALIBRATION"]);
            item.Name = "STR_CAL_REM_INTERVAL";
            AddListViewItemToListViewControl(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_MIN_ZERO_OFFSET"), 
                                                  lvwSummaryParametersView.Groups["STR_CALIBRATION"]);
            item.Name = "STR_MIN_ZERO_OFFSET";
            AddListViewItemToListViewControl(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_MAX_ZERO_OFFSET"), 
                                                  lvwSummaryParametersView.Groups["STR_CALIBRATION"]);
            item.Name = "STR_MAX_ZERO_OFFSET";
            AddListViewItemToListViewControl(item);

            // The span signal pair follows the zero offset pair, again with the minimum before the
            // maximum.
            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_MIN_SPAN_SIGNAL"), 
                                                  lvwSummaryParametersView.Groups["STR_CALIBRATION"]);
            item.Name = "STR_MIN_SPAN_SIGNAL";
            AddListViewItemToListViewControl(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_MAX_SPAN_SIGNAL"), 
                                                  lvwSummaryParametersView.Groups["STR_CALIBRATION"]);
            item.Name = "STR_MAX_SPAN_SIGNAL";
            AddListViewItemToListViewControl(item);

            // The span gas pair is the third minimum/maximum pair in this group.
            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_MIN_SPAN_GAS"), 
                                                  lvwSummaryParametersView.Groups["STR_CALIBRATION"]);
            item.Name = "STR_MIN_SPAN_GAS";
            AddListViewItemToListViewControl(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_MAX_SPAN_GAS"), 
                                                  lvwSummaryParametersView.Groups["STR_CALIBRATION"]);
            item.Name = "STR_MAX_SPAN_GAS";
            AddListViewItemToListViewControl(item);

            // The default span gas is the last calibration row and has no minimum/maximum partner.
            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_DEF_SPAN_GAS"), 
                                                  lvwSummaryParametersView.Groups["STR_CALIBRATION"]);
            item.Name = "STR_DEF_SPAN_GAS";
            AddListViewItemToListViewControl(item);

            //inhibit single
            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_INHIBIT_ENABLE"),
                                                  lvwSummaryParametersView.Groups["STR_INHIBIT_SIGNALLING"]);
            // The inhibit signalling group has three rows, an enable flag followed by the minimum
            // and maximum levels.
            item.Name = "STR_INHIBIT_ENABLE";
            AddListViewItemToListViewControl(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_INHIBIT_LEVEL_MIN"),
                                                  lvwSummaryParametersView.Groups["STR_INHIBIT_SIGNALLING"]);
            item.Name = "STR_INHIBIT_LEVEL_MIN";
            AddListViewItemToListViewControl(item);

            // The maximum level is the last inhibit signalling row. The next rows switch to the
            // custom faults group.
            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_INHIBIT_LEVEL_MAX"),
                                                  lvwSummaryParametersView.Groups["STR_INHIBIT_SIGNALLING"]);
            item.Name = "STR_INHIBIT_LEVEL_MAX";
            AddListViewItemToListViewControl(item);

            //faults
            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_FAULT1_ENABLE"), 
                                                  lvwSummaryParametersView.Groups["STR_CUSTOM_FAULTS"]);
            // Custom faults come as five numbered blocks of six rows each, always in the order
            // enable, name, level minimum, level maximum, latch, definition. That makes 30 rows,
            // the largest group in the list.
            item.Name = "STR_FAULT1_ENABLE";
            AddListViewItemToListViewControl(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_FAULT1_NAME"), 
                                                  lvwSummaryParametersView.Groups["STR_CUSTOM_FAULTS"]);
            item.Name = "STR_FAULT1_NAME";
            AddListViewItemToListViewControl(item);

            // Each fault's level rows keep the same minimum-then-maximum order used by the range,
            // calibration and inhibit groups.
            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_FAULT1_LEVEL_MIN"), 
                                                  lvwSummaryParametersView.Groups["STR_CUSTOM_FAULTS"]);
            item.Name = "STR_FAULT1_LEVEL_MIN";
            AddListViewItemToListViewControl(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_FAULT1_LEVEL_MAX"), 
                                                  lvwSummaryParametersView.Groups["STR_CUSTOM_FAULTS"]);
            item.Name = "STR_FAULT1_LEVEL_MAX";
            AddListViewItemToListViewControl(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_FAULT1_LATCH"), 
                                                  lvwSummaryParametersView.Groups["STR_CUSTOM_FAULTS"]);
            item.Name = "STR_FAULT1_LATCH";
            AddListViewItemToListViewControl(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_FAULT1_DEFINITION"),
                                                  lvwSummaryParametersView.Groups["STR_CUSTOM_FAULTS"]);
            // The definition row ends each fault block. The next fault's enable row follows
            // directly, so the blocks stay contiguous in the unsorted view.
            item.Name = "STR_FAULT1_DEFINITION";
            AddListViewItemToListViewControl(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_FAULT2_ENABLE"), 
                                                  lvwSummaryParametersView.Groups["STR_CUSTOM_FAULTS"]);
            // Fault 2 repeats the fault 1 block with the digit changed in every key. A key left
            // unchanged would give two rows the same Name and the same label.
            item.Name = "STR_FAULT2_ENABLE";
            AddListViewItemToListViewControl(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_FAULT2_NAME"), 
                                                  lvwSummaryParametersView.Groups["STR_CUSTOM_FAULTS"]);
            item.Name = "STR_FAULT2_NAME";
            AddListViewItemToListViewControl(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_FAULT2_LEVEL_MIN"), 
                                                  lvwSummaryParametersView.Groups["STR_CUSTOM_FAULTS"]);
            item.Name = "STR_FAULT2_LEVEL_MIN";
            AddListViewItemToListViewControl(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_FAULT2_LEVEL_MAX"), 
                                                  lvwSummaryParametersView.Groups["STR_CUSTOM_FAULTS"]);
            item.Name = "STR_FAULT2_LEVEL_MAX";
            AddListViewItemToListViewControl(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_FAULT2_LATCH"), 
                                                  lvwSummaryParametersView.Groups["STR_CUSTOM_FAULTS"]);
            item.Name = "STR_FAULT2_LATCH";
            AddListViewItemToListViewControl(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_FAULT2_DEFINITION"),
                                                  lvwSummaryParametersView.Groups["STR_CUSTOM_FAULTS"]);
            item.Name = "STR_FAULT2_DEFINITION";
            AddListViewItemToListViewControl(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_FAULT3_ENABLE"), 
                                                  lvwSummaryParametersView.Groups["STR_CUSTOM_FAULTS"]);
            // Fault 3 follows the same six-row order as the blocks before it.
            item.Name = "STR_FAULT3_ENABLE";
            AddListViewItemToListViewControl(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_FAULT3_NAME"), 
                                                  lvwSummaryParametersView.Groups["STR_CUSTOM_FAULTS"]);
            item.Name = "STR_FAULT3_NAME";
            AddListViewItemToListViewControl(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_FAULT3_LEVEL_MIN"), 
                                                  lvwSummaryParametersView.Groups["STR_CUSTOM_FAULTS"]);
            item.Name = "STR_FAULT3_LEVEL_MIN";
            AddListViewItemToListViewControl(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_FAULT3_LEVEL_MAX"), 
                                                  lvwSummaryParametersView.Groups["STR_CUSTOM_FAULTS"]);
            item.Name = "STR_FAULT3_LEVEL_MAX";
            AddListViewItemToListViewControl(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_FAULT3_LATCH"), 
                                                  lvwSummaryParametersView.Groups["STR_CUSTOM_FAULTS"]);
            item.Name = "STR_FAULT3_LATCH";
            AddListViewItemToListViewControl(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_FAULT3_DEFINITION"),
                                                  lvwSummaryParametersView.Groups["STR_CUSTOM_FAULTS"]);
            item.Name = "STR_FAULT3_DEFINITION";
            AddListViewItemToListViewControl(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_FAULT4_ENABLE"), 
                                                  lvwSummaryParametersView.Groups["STR_CUSTOM_FAULTS"]);
            // Fault 4 is built the same way, directly after the fault 3 definition row.
            item.Name = "STR_FAULT4_ENABLE";
            AddListViewItemToListViewControl(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_FAULT4_NAME"), 
                                                  lvwSummaryParametersView.Groups["STR_CUSTOM_FAULTS"]);
            item.Name = "STR_FAULT4_NAME";
            AddListViewItemToListViewControl(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_FAULT4_LEVEL_MIN"), 
                                                  lvwSummaryParametersView.Groups["STR_CUSTOM_FAULTS"]);
            item.Name = "STR_FAULT4_LEVEL_MIN";
            AddListViewItemToListViewControl(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_FAULT4_LEVEL_MAX"), 
                                                  lvwSummaryParametersView.Groups["STR_CUSTOM_FAULTS"]);
            item.Name = "STR_FAULT4_LEVEL_MAX";
            AddListViewItemToListViewControl(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_FAULT4_LATCH"), 
                                                  lvwSummaryParametersView.Groups["STR_CUSTOM_FAULTS"]);
            item.Name = "STR_FAULT4_LATCH";
            AddListViewItemToListViewControl(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_FAULT4_DEFINITION"),
                                                  lvwSummaryParametersView.Groups["STR_CUSTOM_FAULTS"]);
            item.Name = "STR_FAULT4_DEFINITION";
            AddListViewItemToListViewControl(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_FAULT5_ENABLE"), 
                                                  lvwSummaryParametersView.Groups["STR_CUSTOM_FAULTS"]);
            // Fault 5 is the last custom fault block this method builds.
            item.Name = "STR_FAULT5_ENABLE";
            AddListViewItemToListViewControl(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_FAULT5_NAME"), 
                                                  lvwSummaryParametersView.Groups["STR_CUSTOM_FAULTS"]);
            item.Name = "STR_FAULT5_NAME";
            AddListViewItemToListViewControl(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_FAULT5_LEVEL_MIN"), 
                                                  lvwSummaryParametersView.Groups["STR_CUSTOM_FAULTS"]);
            item.Name = "STR_FAULT5_LEVEL_MIN";
            AddListViewItemToListViewControl(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_FAULT5_LEVEL_MAX"), 
                                                  lvwSummaryParametersView.Groups["STR_CUSTOM_FAULTS"]);
            item.Name = "STR_FAULT5_LEVEL_MAX";
            AddListViewItemToListViewControl(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_FAULT5_LATCH"), 
                                                  lvwSummaryParametersView.Groups["STR_CUSTOM_FAULTS"]);
            item.Name = "STR_FAULT5_LATCH";
            AddListViewItemToListViewControl(item);

            item = new ListViewItem(Factory.GlobalString.GetI18NString("STR_FAULT5_DEFINITION"),
                                                  lvwSummaryParametersView.Groups["STR_CUSTOM_FAULTS"]);
            item.Name = "STR_FAULT5_DEFINITION";
            // The fault 5 definition is the final row submitted. The method then returns without
            // sorting, resizing columns or refreshing the list view, so any such step is left to
            // the caller or the helper.
            AddListViewItemToListViewControl(item);
        }
    }
}
