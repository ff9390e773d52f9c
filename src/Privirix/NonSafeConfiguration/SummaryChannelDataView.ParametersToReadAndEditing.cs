/*
 * Builds and runs a Windows Forms summary list of a channel's parameters. It fills the list with
 * localized rows grouped by settings area, each row keyed by its untranslated string key, and lets
 * the user open the edit screen that the selected row's group points to. On load it clears the
 * shared request queue and queues one checksummed read request for a channel data block. It then
 * marks the application type and turns on the send state and the Edit/Discard buttons. One
 * selection check, IsListViewItemValid, gates the context menu, the Edit/Discard buttons, the edit
 * menu entry, double click, GetScreenToBeEdited and the detail view, and the chosen row index is
 * handed on through Factory.ListItemIndex. Static helpers append fixed parameter id lists, one per
 * module family, and several IScreens members do nothing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Text;
using Link.Cob.NonSafe.Utility;

namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    public partial class SummaryChannelDataView : UserControl, IScreens
    {
        #region Variables Declaration

        #endregion

        #region Public Functions

        /// <summary>
        /// Appends 51 rows, one per parameter, in display order through
        /// AddListViewItemToListViewControl. Each row is labeled with the localized text of a
        /// string key and placed in the list group named by a second key. The method clears nothing
        /// itself, so whatever the list already holds stays in front of these rows.
        /// </summary>
        private void AddAimmVItems()
        {
            // Text is the translated label, and the second argument picks the group by its key.
            // That group's Tag later decides which edit screen the row opens, as read by
            // IsListViewItemValid and editParameterValueToolStripMenuItem_Click. item1 to item5 go
            // into the sensor settings group.
            ListViewItem item1 = new ListViewItem(Factory.GlobalString.GetI18NString("STR_FIELD_DEVICE_NAME"),
                                                                lvwSummaryParametersView.Groups["STR_SENSOR_SETTINGS"]);
            // Name keeps the untranslated key. Code that matches rows by Name therefore works the
            // same in every language; this covers the read-only check against
            // Factory.lstReadOnlyParameterList and the numbered continuation lookup in
            // viewChannelDetailsToolStripMenuItem_Click. When adding a row, keep Name equal to the
            // key given to GetI18NString.
            item1.Name = "STR_FIELD_DEVICE_NAME";
            AddListViewItemToListViewControl(item1);
            ListViewItem item2 = new ListViewItem(Factory.GlobalString.GetI18NString("STR_SENSOR_NAME"),
                                                                lvwSummaryParametersView.Groups["STR_SENSOR_SETTINGS"]);
            item2.Name = "STR_SENSOR_NAME";
            AddListViewItemToListViewControl(item2);
            ListViewItem item3 = new ListViewItem(Factory.GlobalString.GetI18NString("STR_GAS_NAME"),
                                                                lvwSummaryParametersView.Groups["STR_SENSOR_SETTINGS"]);
            item3.Name = "STR_GAS_NAME";
            AddListViewItemToListViewControl(item3);
            ListViewItem item4 = new ListViewItem(Factory.GlobalString.GetI18NString("STR_GAS_UNIT"),
                                                                lvwSummaryParametersView.Groups["STR_SENSOR_SETTINGS"]);
            item4.Name = "STR_GAS_UNIT";
            AddListViewItemToListViewControl(item4);
            ListViewItem item5 = new ListViewItem(Factory.GlobalString.GetI18NString("STR_BRDIGE_CURRENT"),
                                                                lvwSummaryParametersView.Groups["STR_SENSOR_SETTINGS"]);
            item5.Name = "STR_BRDIGE_CURRENT";
            AddListViewItemToListViewControl(item5);
            // item6 to item9, the gas and signal range bounds, go into the range settings group.
            ListViewItem item6 = new ListViewItem(Factory.GlobalString.GetI18NString("STR_GAS_RANGE_MIN"),
                                                                  lvwSummaryParametersView.Groups["STR_SENSOR_RANGE_SETTINGS"]);
            item6.Name = "STR_GAS_RANGE_MIN";
            AddListViewItemToListViewControl(item6);
            ListViewItem item7 = new ListViewItem(Factory.GlobalString.GetI18NString("STR_GAS_RANGE_MAX"),
                                                               lvwSummaryParametersView.Groups["STR_SENSOR_RANGE_SETTINGS"]);
            item7.Name = "STR_GAS_RANGE_MAX";
            AddListViewItemToListViewControl(item7);
            ListViewItem item8 = new ListViewItem(Factory.GlobalString.GetI18NString("STR_SIGNAL_RANGE_MIN"),
                                                                lvwSummaryParametersView.Groups["STR_SENSOR_RANGE_SETTINGS"]);
            item8.Name = "STR_SIGNAL_RANGE_MIN";
            AddListViewItemToListViewControl(item8);
            ListViewItem item9 = new ListViewItem(Factory.GlobalString.GetI18NString("STR_SIGNAL_RANGE_MAX"),
                                                                lvwSummaryParametersView.Groups["STR_SENSOR_RANGE_SETTINGS"]);
            item9.Name = "STR_SIGNAL_RANGE_MAX";
            AddListViewItemToListViewControl(item9);
            // item10 and item11 form the display settings group.
            ListViewItem item10 = new ListViewItem(Factory.GlobalString.GetI18NString("STR_DECIMAL_PLACES"),
                                                                lvwSummaryParametersView.Groups["STR_DISPLAY_SETTINGS"]);
            item10.Name = "STR_DECIMAL_PLACES";
            AddListViewItemToListViewControl(item10);
            ListViewItem item11 = new ListViewItem(Factory.GlobalString.GetI18NString("STR_PEAK_HOLD_ENABLE"),
                                                                 lvwSummaryParametersView.Groups["STR_DISPLAY_SETTINGS"]);
            item11.Name = "STR_PEAK_HOLD_ENABLE";
            AddListViewItemToListViewControl(item11);
            // item12 and item13 hold the negative and positive zero suppression entries.
            ListViewItem item12 = new ListViewItem(Factory.GlobalString.GetI18NString("STR_ZERO_SUPPRESSION_NEG"),
                                                                 lvwSummaryParametersView.Groups["STR_ZERO_SUPPRESSION_SETTINGS"]);
            item12.Name = "STR_ZERO_SUPPRESSION_NEG";
            AddListViewItemToListViewControl(item12);
            ListViewItem item13 = new ListViewItem(Factory.GlobalString.GetI18NString("STR_ZERO_SUPPRESSION_POS"),
                                                                 lvwSummaryParametersView.Groups["STR_ZERO_SUPPRESSION_SETTINGS"]);
            item13.Name = "STR_ZERO_SUPPRESSION_POS";
            AddListViewItemToListViewControl(item13);
            // item14 to item26 form the threshold alarm group. There are three alarms, each with
            // enable, level, latch and trigger entries in that order, followed by one hysteresis
            // entry shared by the group.
            ListViewItem item14 = new ListViewItem(Factory.GlobalString.GetI18NString("STR_ALARM1_ENABLE"),
                                                               lvwSummaryParametersView.Groups["STR_THRESHOLD_ALARM"]);
            item14.Name = "STR_ALARM1_ENABLE";
            AddListViewItemToListViewControl(item14);
            ListViewItem item15 = new ListViewItem(Factory.GlobalString.GetI18NString("STR_ALARM1_LEVEL"),
                                                              lvwSummaryParametersView.Groups["STR_THRESHOLD_ALARM"]);
            item15.Name = "STR_ALARM1_LEVEL";
            AddListViewItemToListViewControl(item15);
            ListViewItem item16 = new ListViewItem(Factory.GlobalString.GetI18NString("STR_ALARM1_LATCH"),
                                                              lvwSummaryParametersView.Groups["STR_THRESHOLD_ALARM"]);
            item16.Name = "STR_ALARM1_LATCH";
            AddListViewItemToListViewControl(item16);
            ListViewItem item17 = new ListViewItem(Factory.GlobalString.GetI18NString("STR_ALARM1_TRIGGER"),
                                                              lvwSummaryParametersView.Groups["STR_THRESHOLD_ALARM"]);
            item17.Name = "STR_ALARM1_TRIGGER";
            AddListViewItemToListViewControl(item17);
            ListViewItem item18 = new ListViewItem(Factory.GlobalString.GetI18NString("STR_ALARM2_ENABLE"),
                                                              lvwSummaryParametersView.Groups["STR_THRESHOLD_ALARM"]);
            item18.Name = "STR_ALARM2_ENABLE";
            AddListViewItemToListViewControl(item18);
            ListViewItem item19 = new ListViewItem(Factory.GlobalString.GetI18NString("STR_ALARM2_LEVEL"),
                                                              lvwSummaryParametersView.Groups["STR_THRESHOLD_ALARM"]);
            item19.Name = "STR_ALARM2_LEVEL";
            AddListViewItemToListViewControl(item19);
            ListViewItem item20 = new ListViewItem(Factory.GlobalString.GetI18NString("STR_ALARM2_LATCH"),
                                                              lvwSummaryParametersView.Groups["STR_THRESHOLD_ALARM"]);
            item20.Name = "STR_ALARM2_LATCH";
            AddListViewItemToListViewControl(item20);
            ListViewItem item21 = new ListViewItem(Factory.GlobalString.GetI18NString("STR_ALARM2_TRIGGER"),
                                                              lvwSummaryParametersView.Groups["STR_THRESHOLD_ALARM"]);
            item21.Name = "STR_ALARM2_TRIGGER";
            AddListViewItemToListViewControl(item21);
            ListViewItem item22 = new ListViewItem(Factory.GlobalString.GetI18NString("STR_ALARM3_ENABLE"),
                                                              lvwSummaryParametersView.Groups["STR_THRESHOLD_ALARM"]);
            item22.Name = "STR_ALARM3_ENABLE";
            AddListViewItemToListViewControl(item22);
            ListViewItem item23 = new ListViewItem(Factory.GlobalString.GetI18NString("STR_ALARM3_LEVEL"),
                                                              lvwSummaryParametersView.Groups["STR_THRESHOLD_ALARM"]);
            item23.Name = "STR_ALARM3_LEVEL";
            AddListViewItemToListViewControl(item23);
            ListViewItem item24 = new ListViewItem(Factory.GlobalString.GetI18NString("STR_ALARM3_LATCH"),
                                                              lvwSummaryParametersView.Groups["STR_THRESHOLD_ALARM"]);
            item24.Name = "STR_ALARM3_LATCH";
            AddListViewItemToListViewControl(item24);
            ListViewItem item25 = new ListViewItem(Factory.GlobalString.GetI18NString("STR_ALARM3_TRIGGER"),
                                                              lvwSummaryParametersView.Groups["STR_THRESHOLD_ALARM"]);
            item25.Name = "STR_ALARM3_TRIGGER";
            AddListViewItemToListViewControl(item25);
            ListViewItem item26 = new ListViewItem(Factory.GlobalString.GetI18NString("STR_ALARM_HYSTERESIS"),
                                                              lvwSummaryParametersView.Groups["STR_THRESHOLD_ALARM"]);
            item26.Name = "STR_ALARM_HYSTERESIS";
            AddListViewItemToListViewControl(item26);
            // item27 to item31 make up the rate alarm group: enable, level, interval, latch and
            // trigger.
            ListViewItem item27 = new ListViewItem(Factory.GlobalString.GetI18NString("STR_RATE_ENABLE"),
                                                                lvwSummaryParametersView.Groups["STR_RATE_ALARM"]);
            item27.Name = "STR_RATE_ENABLE";
            AddListViewItemToListViewControl(item27);
            ListViewItem item28 = new ListViewItem(Factory.GlobalString.GetI18NString("STR_RATE_LEVEL"),
                                                               lvwSummaryParametersView.Groups["STR_RATE_ALARM"]);
            item28.Name = "STR_RATE_LEVEL";
            AddListViewItemToListViewControl(item28);
            ListViewItem item29 = new ListViewItem(Factory.GlobalString.GetI18NString("STR_RATE_INTERVAL"),
                                                                lvwSummaryParametersView.Groups["STR_RATE_ALARM"]);
            item29.Name = "STR_RATE_INTERVAL";
            AddListViewItemToListViewControl(item29);
            ListViewItem item30 = new ListViewItem(Factory.GlobalString.GetI18NString("STR_RATE_LATCH"),
                                                               lvwSummaryParametersView.Groups["STR_RATE_ALARM"]);
            item30.Name = "STR_RATE_LATCH";
            AddListViewItemToListViewControl(item30);
            ListViewItem item31 = new ListViewItem(Factory.GlobalString.GetI18NString("STR_RATE_TRIGGER"),
                                                               lvwSummaryParametersView.Groups["STR_RATE_ALARM"]);
            item31.Name = "STR_RATE_TRIGGER";
            AddListViewItemToListViewControl(item31);
            // item32 to item42 form the fault settings group. First come the under- and over-range
            // limit and latch entries for the signal and then for gas, followed by the power-on,
            // fault-on and inhibit delay entries.
            ListViewItem item32 = new ListViewItem(Factory.GlobalString.GetI18NString("STR_SIGNAL_UNDER_RANGE_LIMIT"),
                                                                 lvwSummaryParametersView.Groups["STR_FAULT_SETTINGS"]);
            item32.Name = "STR_SIGNAL_UNDER_RANGE_LIMIT";
            AddListViewItemToListViewControl(item32);
            ListViewItem item33 = new ListViewItem(Factory.GlobalString.GetI18NString("STR_SIGNAL_UNDER_RANGE_LATCH"),
                                                                 lvwSummaryParametersView.Groups["STR_FAULT_SETTINGS"]);
            item33.Name = "STR_SIGNAL_UNDER_RANGE_LATCH";
            AddListViewItemToListViewControl(item33);
            ListViewItem item34 = new ListViewItem(Factory.GlobalString.GetI18NString("STR_SIGNAL_OVER_RANGE_LIMIT"),
                                                                 lvwSummaryParametersView.Groups["STR_FAULT_SETTINGS"]);
            item34.Name = "STR_SIGNAL_OVER_RANGE_LIMIT";
            AddListViewItemToListViewControl(item34);
            ListViewItem item35 = new ListViewItem(Factory.GlobalString.GetI18NString("STR_SIGNAL_OVER_RANGE_LATCH"),
                                                                 lvwSummaryParametersView.Groups["STR_FAULT_SETTINGS"]);
            item35.Name = "STR_SIGNAL_OVER_RANGE_LATCH";
            AddListViewItemToListViewControl(item35);
            ListViewItem item36 = new ListViewItem(Factory.GlobalString.GetI18NString("STR_GAS_UNDER_RANGE_LIMIT"),
                                                                 lvwSummaryParametersView.Groups["STR_FAULT_SETTINGS"]);
            item36.Name = "STR_GAS_UNDER_RANGE_LIMIT";
            AddListViewItemToListViewControl(item36);
            ListViewItem item37 = new ListViewItem(Factory.GlobalString.GetI18NString("STR_GAS_UNDER_RANGE_LATCH"),
                                                                 lvwSummaryParametersView.Groups["STR_FAULT_SETTINGS"]);
            item37.Name = "STR_GAS_UNDER_RANGE_LATCH";
            AddListViewItemToListViewControl(item37);
            ListViewItem item38 = new ListViewItem(Factory.GlobalString.GetI18NString("STR_GAS_OVER_RANGE_LIMIT"),
                                                                 lvwSummaryParametersView.Groups["STR_FAULT_SETTINGS"]);
            item38.Name = "STR_GAS_OVER_RANGE_LIMIT";
            AddListViewItemToListViewControl(item38);
            ListViewItem item39 = new ListViewItem(Factory.GlobalString.GetI18NString("STR_GAS_OVER_RANGE_LATCH"),
                                                                 lvwSummaryParametersView.Groups["STR_FAULT_SETTINGS"]);
            item39.Name = "STR_GAS_OVER_RANGE_LATCH";
            AddListViewItemToListViewControl(item39);
            ListViewItem item40 = new ListViewItem(Factory.GlobalString.GetI18NString("STR_POWER_ON_DELAY_ENABLE"),
                                                                  lvwSummaryParametersView.Groups["STR_FAULT_SETTINGS"]);
            item40.Name = "STR_POWER_ON_DELAY_ENABLE";
            AddListViewItemToListViewControl(item40);
            ListViewItem item41 = new ListViewItem(Factory.GlobalString.GetI18NString("STR_FAULT_ON_DELAY_ENABLE"),
                                                                 lvwSummaryParametersView.Groups["STR_FAULT_SETTINGS"]);
            item41.Name = "STR_FAULT_ON_DELAY_ENABLE";
            AddListViewItemToListViewControl(item41);
            ListViewItem item42 = new ListViewItem(Factory.GlobalString.GetI18NString("STR_INHIBIT_DELAY_TIME"),
                                                                 lvwSummaryParametersView.Groups["STR_FAULT_SETTINGS"]);
            item42.Name = "STR_INHIBIT_DELAY_TIME";
            AddListViewItemToListViewControl(item42);
            // item43 to item51 close the list with the calibration group. It holds the reminder
            // enable and interval, the zero offset bounds, the span signal and span gas bounds,
            // and the default span gas.
            ListViewItem item43 = new ListViewItem(Factory.GlobalString.GetI18NString("STR_CAL_REM_ENABLE"),
                                                                 lvwSummaryParametersView.Groups["STR_CALIBRATION"]);
            item43.Name = "STR_CAL_REM_ENABLE";
            AddListViewItemToListViewControl(item43);
            ListViewItem item44 = new ListViewItem(Factory.GlobalString.GetI18NString("STR_CAL_REM_INTERVAL"),
                                                                 lvwSummaryParametersView.Groups["STR_CALIBRATION"]);
            item44.Name = "STR_CAL_REM_INTERVAL";
            AddListViewItemToListViewControl(item44);
            ListViewItem item45 = new ListViewItem(Factory.GlobalString.GetI18NString("STR_MIN_ZERO_OFFSET"),
                                                                 lvwSummaryParametersView.Groups["STR_CALIBRATION"]);
            item45.Name = "STR_MIN_ZERO_OFFSET";
            AddListViewItemToListViewControl(item45);
            ListViewItem item46 = new ListViewItem(Factory.GlobalString.GetI18NString("STR_MAX_ZERO_OFFSET"),
                                                                 lvwSummaryParametersView.Groups["STR_CALIBRATION"]);
            item46.Name = "STR_MAX_ZERO_OFFSET";
            AddListViewItemToListViewControl(item46);
            ListViewItem item47 = new ListViewItem(Factory.GlobalString.GetI18NString("STR_MIN_SPAN_SIGNAL"),
                                                                 lvwSummaryParametersView.Groups["STR_CALIBRATION"]);
            item47.Name = "STR_MIN_SPAN_SIGNAL";
            AddListViewItemToListViewControl(item47);
            ListViewItem item48 = new ListViewItem(Factory.GlobalString.GetI18NString("STR_MAX_SPAN_SIGNAL"),
                                                                 lvwSummaryParametersView.Groups["STR_CALIBRATION"]);
            item48.Name = "STR_MAX_SPAN_SIGNAL";
            AddListViewItemToListViewControl(item48);
            ListViewItem item49 = new ListViewItem(Factory.GlobalString.GetI18NString("STR_MIN_SPAN_GAS"),
                                                                 lvwSummaryParametersView.Groups["STR_CALIBRATION"]);
            item49.Name = "STR_MIN_SPAN_GAS";
            AddListViewItemToListViewControl(item49);
            ListViewItem item50 = new ListViewItem(Factory.GlobalString.GetI18NString("STR_MAX_SPAN_GAS"),
                                                                 lvwSummaryParametersView.Groups["STR_CALIBRATION"]);
            item50.Name = "STR_MAX_SPAN_GAS";
            AddListViewItemToListViewControl(item50);
            ListViewItem item51 = new ListViewItem(Factory.GlobalString.GetI18NString("STR_DEF_SPAN_GAS"),
                                                                 lvwSummaryParametersView.Groups["STR_CALIBRATION"]);
            item51.Name = "STR_DEF_SPAN_GAS";
            AddListViewItemToListViewControl(item51);
        }

        /// <summary>
        /// blnEnable is ignored and nothing on the screen changes. On this screen the Edit/Discard
        /// state is set through SystemScreen.HandleEditDiscardButtons in the load and click
        /// handlers instead.
        /// </summary>
        public void EnableEdit(bool blnEnable)
        {
        }

        /// <summary>
        /// Sends nothing and returns true, so a caller that checks the result always sees success
        /// from this screen.
        /// </summary>
        public bool SendAllParameters()
        {
            return true;
        }

        #endregion

        #region IScreens Members

        /// <summary>
        /// Raised only from SummaryChannelDataView_Load, with the value true, and only when at
        /// least one handler is attached.
        /// </summary>
        public event DisableSendEventHandler SendStatusEvent;

        /// <summary>
        /// The add and remove accessors have empty bodies, so any handler attached here is
        /// discarded and nothing is ever called through this event.
        /// </summary>
        public event NextScreenEventHandler LoadNextScreenEvent
        {
            add { }
            remove { }
        }

        /// <summary>
        /// Like LoadNextScreenEvent, subscriptions are discarded and the event is never raised.
        /// </summary>
        public event PreviousScreenEventHandler LoadPrevScreenEvent
        {
            add { }
            remove { }
        }

        #endregion

        /// <summary>
        /// Leaves Factory.queueRequest untouched. This screen's only request is queued by
        /// SummaryChannelDataView_Load instead.
        /// </summary>
        public void LoadQueueWithParametersToRead()
        {
        }

        /// <summary>
        /// Loads ROM application parameter ids
        /// </summary>
        /// <param name="lstParameterIDs">The LST parameter I ds.</param>
        private static void GetROMParameters(ref List<int> lstParameterIDs)
        {
            // Appends 18 fixed ids in the written order, which is not ascending (24 comes before
            // 15, and 19 before 18). The list is neither cleared nor checked for duplicates, so a
            // repeated call on the same list appends the same ids again. A null list throws
            // NullReferenceException on the first Add.
            lstParameterIDs.Add(3);
            lstParameterIDs.Add(5);
            lstParameterIDs.Add(6);
            lstParameterIDs.Add(10);
            lstParameterIDs.Add(11);
            lstParameterIDs.Add(12);
            lstParameterIDs.Add(13);
            lstParameterIDs.Add(14);
            lstParameterIDs.Add(24);
            lstParameterIDs.Add(15);
            lstParameterIDs.Add(16);
            lstParameterIDs.Add(17);
            lstParameterIDs.Add(19);
            lstParameterIDs.Add(18);
            lstParameterIDs.Add(20);
            lstParameterIDs.Add(21);
            lstParameterIDs.Add(22);
            lstParameterIDs.Add(23);

        } // end private static void GetROMParameters(ref List<int> lstParameterIDs)

        /// <summary>
        /// Loads DIM application parameter ids
        /// </summary>
        /// <param name="lstParameterIDs">The LST parameter I ds.</param>
        private static void GetDIMParameters(ref List<int> lstParameterIDs)
        {
            // Appends 10 ids. Every one of them also appears in the ROM list, but in a different
            // order (11 and 12 before 10, and 19 before 14). As with the other helpers, existing
            // entries stay and duplicates are not filtered.
            lstParameterIDs.Add(3);
            lstParameterIDs.Add(5);
            lstParameterIDs.Add(6);
            lstParameterIDs.Add(11);
            lstParameterIDs.Add(12);
            lstParameterIDs.Add(10);
            lstParameterIDs.Add(19);
            lstParameterIDs.Add(14);
            lstParameterIDs.Add(16);
            lstParameterIDs.Add(18);

        } // end private static void GetDIMParameters(ref List<int> lstParameterIDs)

        /// <summary>
        /// Loads AOM family application parameter ids
        /// </summary>
        /// <param name="lstParameterIDs">The LST parameter I ds.</param>
        private static void GetAOMParameters(ref List<int> lstParameterIDs)
        {
            // Appends 9 ids. Unlike the ROM, DIM and both AIM lists, this one does not start with
            // 3, and it places 10 and 11 last.
            lstParameterIDs.Add(5);
            lstParameterIDs.Add(6);
            lstParameterIDs.Add(12);
            lstParameterIDs.Add(13);
            lstParameterIDs.Add(14);
            lstParameterIDs.Add(15);
            lstParameterIDs.Add(16);
            lstParameterIDs.Add(10);
            lstParameterIDs.Add(11);

        } // end private static void GetAOMParameters(ref List<int> lstParameterIDs)

        /// <summary>
        /// Loads Aim mV family application parameter ids
        /// </summary>
        /// <param name="lstParameterIDs">The LST parameter I ds.</param>
        private static void GetAIMmVBridgeParameters(ref List<int> lstParameterIDs)
        {
            // Appends 54 ids. The first twelve, from 3 to 15, match the 4-20 mA list exactly. This
            // list then adds 85 before 47, has no 39 to 46 block, and ends at 68. Neighbouring
            // pairs such as 24/23 and 28/27 stay in their written order.
            lstParameterIDs.Add(3);
            lstParameterIDs.Add(5);
            lstParameterIDs.Add(6);
            lstParameterIDs.Add(11);
            lstParameterIDs.Add(12);
            lstParameterIDs.Add(10);
            lstParameterIDs.Add(13);
            lstParameterIDs.Add(18);
            lstParameterIDs.Add(16);
            lstParameterIDs.Add(17);
            lstParameterIDs.Add(14);
            lstParameterIDs.Add(15);
            lstParameterIDs.Add(85);
            lstParameterIDs.Add(47);
            lstParameterIDs.Add(20);
            lstParameterIDs.Add(19);
            lstParameterIDs.Add(21);
            lstParameterIDs.Add(22);
            lstParameterIDs.Add(24);
            lstParameterIDs.Add(23);
            lstParameterIDs.Add(25);
            lstParameterIDs.Add(26);
            lstParameterIDs.Add(28);
            lstParameterIDs.Add(27);
            lstParameterIDs.Add(29);
            lstParameterIDs.Add(30);
            lstParameterIDs.Add(32);
            lstParameterIDs.Add(31);
            lstParameterIDs.Add(33);
            lstParameterIDs.Add(34);
            lstParameterIDs.Add(35);
            lstParameterIDs.Add(38);
            lstParameterIDs.Add(36);
            lstParameterIDs.Add(37);
            lstParameterIDs.Add(56);
            lstParameterIDs.Add(57);
            lstParameterIDs.Add(58);
            lstParameterIDs.Add(59);
            lstParameterIDs.Add(54);
            lstParameterIDs.Add(55);
            lstParameterIDs.Add(52);
            lstParameterIDs.Add(53);
            lstParameterIDs.Add(49);
            lstParameterIDs.Add(50);
            lstParameterIDs.Add(51);
            lstParameterIDs.Add(60);
            lstParameterIDs.Add(61);
            lstParameterIDs.Add(63);
            lstParameterIDs.Add(62);
            lstParameterIDs.Add(65);
            lstParameterIDs.Add(64);
            lstParameterIDs.Add(67);
            lstParameterIDs.Add(66);
            lstParameterIDs.Add(68);

        } // end private static void GetAIMmVBridgeParameters(ref List<int> lstParameterIDs)

        /// <summary>
        /// Loads AIM 4-20ma family application parameter ids
        /// </summary>
        /// <param name="lstParameterIDs">The LST parameter I ds.</param>
        private static void GetAIM4_20mAParameters(ref List<int> lstParameterIDs)
        {
            // Appends 94 ids. The list is the mV bridge list without 85, with 39 to 46 inserted
            // before 56, and with all of 86 to 118 appended at the end. That gives 54 - 1 + 8 + 33
            // = 94 ids.
            lstParameterIDs.Add(3);
            lstParameterIDs.Add(5);
            lstParameterIDs.Add(6);
            lstParameterIDs.Add(11);
            lstParameterIDs.Add(12);
            lstParameterIDs.Add(10);
            lstParameterIDs.Add(13);
            lstParameterIDs.Add(18);
            lstParameterIDs.Add(16);
            lstParameterIDs.Add(17);
            lstParameterIDs.Add(14);
            lstParameterIDs.Add(15);
            lstParameterIDs.Add(47);
            lstParameterIDs.Add(20);
            lstParameterIDs.Add(19);
            lstParameterIDs.Add(21);
            lstParameterIDs.Add(22);
            lstParameterIDs.Add(24);
            lstParameterIDs.Add(23);
            lstParameterIDs.Add(25);
            lstParameterIDs.Add(26);
            lstParameterIDs.Add(28);
            lstParameterIDs.Add(27);
            lstParameterIDs.Add(29);
            lstParameterIDs.Add(30);
            lstParameterIDs.Add(32);
            lstParameterIDs.Add(31);
            lstParameterIDs.Add(33);
            lstParameterIDs.Add(34);
            lstParameterIDs.Add(35);
            lstParameterIDs.Add(38);
            lstParameterIDs.Add(36);
            lstParameterIDs.Add(37);
            lstParameterIDs.Add(39);
            lstParameterIDs.Add(40);
            lstParameterIDs.Add(41);
            lstParameterIDs.Add(42);
            lstParameterIDs.Add(43);
            lstParameterIDs.Add(44);
            lstParameterIDs.Add(45);
            lstParameterIDs.Add(46);
            lstParameterIDs.Add(56);
            lstParameterIDs.Add(57);
            lstParameterIDs.Add(58);
            lstParameterIDs.Add(59);
            lstParameterIDs.Add(54);
            lstParameterIDs.Add(55);
            lstParameterIDs.Add(52);
            lstParameterIDs.Add(53);
            lstParameterIDs.Add(49);
            lstParameterIDs.Add(50);
            lstParameterIDs.Add(51);
            lstParameterIDs.Add(60);
            lstParameterIDs.Add(61);
            lstParameterIDs.Add(63);
            lstParameterIDs.Add(62);
            lstParameterIDs.Add(65);
            lstParameterIDs.Add(64);
            lstParameterIDs.Add(67);
            lstParameterIDs.Add(66);
            lstParameterIDs.Add(68);
            lstParameterIDs.Add(86);
            lstParameterIDs.Add(88);
            lstParameterIDs.Add(87);
            lstParameterIDs.Add(89);
            lstParameterIDs.Add(90);
            lstParameterIDs.Add(92);
            lstParameterIDs.Add(91);
            lstParameterIDs.Add(93);
            lstParameterIDs.Add(94);
            lstParameterIDs.Add(95);
            lstParameterIDs.Add(96);
            lstParameterIDs.Add(98);
            lstParameterIDs.Add(97);
            lstParameterIDs.Add(99);
            lstParameterIDs.Add(100);
            lstParameterIDs.Add(101);
            lstParameterIDs.Add(102);
            lstParameterIDs.Add(104);
            lstParameterIDs.Add(103);
            lstParameterIDs.Add(105);
            lstParameterIDs.Add(106);
            lstParameterIDs.Add(107);
            lstParameterIDs.Add(108);
            lstParameterIDs.Add(110);
            lstParameterIDs.Add(109);
            lstParameterIDs.Add(111);
            lstParameterIDs.Add(112);
            lstParameterIDs.Add(113);
            lstParameterIDs.Add(114);
            lstParameterIDs.Add(116);
            lstParameterIDs.Add(115);
            lstParameterIDs.Add(117);
            lstParameterIDs.Add(118);

        }
        
        /// <summary>
        /// Handle when the summary screen is loaded:
        /// queue the request for the channel data block
        /// </summary>
        /// <param name="sender">the control that raised this event</param>
        /// <param name="e">the parameters passed by the calling control</param>
        void SummaryChannelDataView_Load(object sender, EventArgs e)
        {
            // Clearing first drops requests left over from an earlier screen, so this screen
            // starts from an empty shared queue that holds only the block read built below.
            Factory.queueRequest.Clear();
            // The payload starts with a two-byte block index of zero.
            List<byte> lstSetPayload = new List<byte>(new byte[] { 0x00, 0x00, }); //Block Index
            // BitConverter writes the ushort in the host's byte order. On a little-endian host,
            // 4097 (0x1001) becomes the two bytes 0x01, 0x10.
            lstSetPayload.AddRange(System.BitConverter.GetBytes((ushort)4097));
            // ObjectType and ReadObjectIdenitfier are single bytes, since List<byte>.Add takes a
            // byte. Together with the index and the ushort, they bring the payload to six bytes
            // before the checksum.
            lstSetPayload.Add(Factory.ObjectType);
            lstSetPayload.Add(Factory.ReadObjectIdenitfier);
            // The CRC-32 is computed over every byte built so far and appended last. A field added
            // after this line would fall outside the checksum, and a field added before it changes
            // the CRC value.
            lstSetPayload.AddRange(System.BitConverter.GetBytes(CRC.CalculateCRC32(lstSetPayload)));

            // Queues a single set request (blnFlag true) for PARAMETER_ID.ACOBI_DATA. The request
            // carries the payload list object itself as its value.
            Factory.queueRequest.Enqueue(new ParameterValueSet()
            {
                blnFlag = true,
                eParam = PARAMETER_ID.ACOBI_DATA,
                objValue = lstSetPayload,
            });
            // The shared application type is switched to ACOBI only after the request is in the
            // queue.
            Factory.ApplicationType = APP_TYPE.ACOBI;
            // Raising an event that has no subscribers would throw a NullReferenceException, hence
            // the check. Every attached handler receives true.
            if (SendStatusEvent != null)
            {
                this.SendStatusEvent(true);
            }
            // SystemScreen is checked for null before use. Edit/Discard are turned on here even
            // before a row is selected, and the list click handler later sets them from the actual
            // selection.
            if (SystemScreen != null)
            {
                SystemScreen.HandleEditDiscardButtons(true);
            }
        }

        /// <summary>
        /// Opens the edit screen named by the selected row's group and records the row's index in
        /// Factory.ListItemIndex. Without an editable selection, the index is reset to 0 and no
        /// screen opens. Double click also routes here.
        /// </summary>
        private void editParameterValueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (IsListViewItemValid())
                {
                    // IsListViewItemValid has already confirmed that a row is selected and that
                    // its group Tag is a SCREENS value, so index 0 exists. The null and Tag checks
                    // below hold for any row that passed that check.
                    ListViewItem selItem = lvwSummaryParametersView.SelectedItems[0];
                    if (selItem != null)
                    {
                        // The index is recorded before the screen opens, so the value is already
                        // updated if EditScreen later throws.
                        Factory.ListItemIndex = selItem.Index;
                        if ((selItem.Group != null) && (selItem.Group.Tag != null))
                        {
                            SCREENS eScreen = (SCREENS)selItem.Group.Tag;
                            // A SCREENS value of zero is treated as no screen, and nothing is
                            // opened for it.
                            if (eScreen != 0)
                                SystemScreen.EditScreen(eScreen);
                        }
                    }
                }
                else
                {
                    // Reset so that an index left from an earlier selection does not remain in the
                    // shared Factory state.
                    Factory.ListItemIndex = 0;
                }
            }
            catch (Exception exception)
            {
                // Both the exception and its inner exception are logged and then swallowed, so a
                // failure never reaches the menu click caller.
                LogUtility.LogError(exception);
                LogUtility.LogError(exception.InnerException);
            }
        }

        /// <summary>
        /// Decides whether the row context menu opens at all and, if it does, whether the detail
        /// entry is shown.
        /// </summary>
        private void contextMenuEditValue_Opening(object sender, CancelEventArgs e)
        {
            if (IsListViewItemValid())
            {
                ListViewItem selItem = lvwSummaryParametersView.SelectedItems[0];
                // The comparison uses the displayed, translated text, not the row Name. A row
                // matches only if its label equals one of these nine input or remote strings in
                // the current language.
                if (selItem.Text == Factory.GlobalString.GetI18NString("STR_CNE_A1_INPUT") || selItem.Text == Factory.GlobalString.GetI18NString("STR_CNE_A2_INPUT") || selItem.Text == Factory.GlobalString.GetI18NString("STR_CNE_A3_INPUT") || selItem.Text == Factory.GlobalString.GetI18NString("STR_CNE_FLT_INPUT") || selItem.Text == Factory.GlobalString.GetI18NString("STR_CNE_WRN_INPUT") || selItem.Text == Factory.GlobalString.GetI18NString("STR_CNE_INH_INPUT") || selItem.Text == Factory.GlobalString.GetI18NString("STR_REMOTE_ACK") ||
                    selItem.Text == Factory.GlobalString.GetI18NString("STR_REMOTE_INHIBIT") || selItem.Text == Factory.GlobalString.GetI18NString("STR_REMOTE_RESET"))
                {
                    viewChannelDetailsToolStripMenuItem.Visible = true;
                    // The entry's caption is refreshed from the localized string each time the
                    // menu opens.
                    viewChannelDetailsToolStripMenuItem.Text = Factory.GlobalString.GetI18NString("STR_VIEW_DETAILS");
                }
                else
                    viewChannelDetailsToolStripMenuItem.Visible = false;
                // Letting the menu open is tied to IsListViewItemValid alone, whether or not the
                // detail entry is shown.
                e.Cancel = false;
            }
            else
            {
                // Cancelling keeps the menu closed when there is no selection, when the row is
                // read-only, or when the row's group has no SCREENS tag.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Validates the selected item in list view
        /// </summary>
        private bool IsListViewItemValid()
        {
            // Returns true only when the first selected row is not listed by Name in
            // Factory.lstReadOnlyParameterList and its group Tag is a SCREENS value. Any other
            // selected rows are ignored.
            try
            {
                if (lvwSummaryParametersView.SelectedItems != null && lvwSummaryParametersView.SelectedItems.Count > 0)
                {
                    ListViewItem selItem = lvwSummaryParametersView.SelectedItems[0];
                    if (selItem != null)
                    {
                        // The read-only check comes first and works by Name, so a listed key
                        // blocks editing even if its group carries a screen tag.
                        if (Factory.lstReadOnlyParameterList.Contains(selItem.Name))
                            return false;
                        // For a row without a group, reading Group.Tag throws. The catch below
                        // logs that, and the method returns false.
                        if (selItem.Group.Tag != null && selItem.Group.Tag is SCREENS)
                            return true;
                    }
                } // end if
            }
            catch(Exception exception)
            {
                LogUtility.LogError(exception);
                LogUtility.LogError(exception.InnerException);
            }

            // Every path that does not reach the true return ends here, including the one through
            // a caught exception.
            return false;

        } // end private bool IsListViewItemValid()

        /// <summary>
        /// Each click re-evaluates the selection and enables Edit/Discard only for an editable row.
        /// This replaces the enabled state set on load. Nothing happens while SystemScreen is null.
        /// </summary>
        private void lvwSummaryParametersView_Click(object sender, EventArgs e)
        {
            if (SystemScreen != null)
            {
                if (IsListViewItemValid())
                    SystemScreen.HandleEditDiscardButtons(true);
                else                  
                    SystemScreen.HandleEditDiscardButtons(false);
            }
            
        }

        /// <summary>
        /// Gives the edit screen of the selected entry for the Edit button, or DEFAULT when the
        /// selection is not editable. The item's index is recorded as for the edit menu entry.
        /// </summary>
        public SCREENS GetScreenToBeEdited()
        {
            // Starting from DEFAULT means the invalid-selection path and any caught exception both
            // return it.
            SCREENS eScreen = SCREENS.DEFAULT;
            try
            {
                if (IsListViewItemValid())
                {
                    ListViewItem selItem = lvwSummaryParametersView.SelectedItems[0];
                    Factory.ListItemIndex = selItem.Index;
                    // The cast matches the type already checked in IsListViewItemValid. Unlike the
                    // menu handler, a zero value is returned as it is rather than being filtered
                    // out.
                    eScreen = (SCREENS)selItem.Group.Tag;
                }
                else
                {
                    // Same reset as the menu handler: no editable selection leaves index 0.
                    Factory.ListItemIndex = 0;
                }
            }
            catch (Exception exception)
            {
                // Errors are logged and swallowed. A failure before the cast still returns
                // DEFAULT, though ListItemIndex may already have changed.
                LogUtility.LogError(exception);
                LogUtility.LogError(exception.InnerException);
            }
            return eScreen;
        }

        /// <summary>
        /// A double click on an entry opens its edit screen, as the edit menu entry does.
        /// </summary>
        private void lvwSummaryParametersView_DoubleClick(object sender, EventArgs e)
        {
            // Reuses the menu handler's validation, index bookkeeping, zero-screen check and error
            // logging.
            editParameterValueToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Shows the whole value of the selected input or remote entry, joining the base row with
        /// its numbered continuation rows (Name plus 1, 2, ...) column by column.
        /// </summary>
        private void viewChannelDetailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Rows that fail IsListViewItemValid produce no message box at all.
                if (IsListViewItemValid())
                {
                    ListViewItem selItem = lvwSummaryParametersView.SelectedItems[0];
                    StringBuilder sbDetails = new StringBuilder();
                    // Sub-item 0 is the row's own label, so values start at column 1. The loop
                    // stops at the smaller of the row's sub-item count and the list's column
                    // count.
                    for (int intColumn = 1; intColumn < selItem.SubItems.Count && intColumn < lvwSummaryParametersView.Columns.Count; intColumn++)
                    {
                        // Each column's text starts from the base row's value, and continuation
                        // rows are appended after it in key order.
                        StringBuilder sbValue = new StringBuilder(selItem.SubItems[intColumn].Text);
                        // Continuation rows are found by key: for Name "X" the loop reads "X1",
                        // "X2", and so on, stopping at the first missing key. If "X2" is absent,
                        // an existing "X3" is never read.
                        for (int i = 1; lvwSummaryParametersView.Items.ContainsKey(selItem.Name + i); i++)
                        {
                            ListViewItem objRow = lvwSummaryParametersView.Items[selItem.Name + i];
                            // A continuation row with fewer sub-items is skipped for this column
                            // instead of raising an out-of-range error.
                            if (intColumn < objRow.SubItems.Count)
                                sbValue.Append(objRow.SubItems[intColumn].Text);
                        }
                        // Worked example: base "AB", "X1" holding "CD" and no "X2" produce the
                        // line "Header: ABCD". Columns whose joined text is empty are left out, so
                        // the box can show no lines.
                        if (sbValue.Length > 0)
                            sbDetails.AppendLine(lvwSummaryParametersView.Columns[intColumn].Text + ": " + sbValue);
                    }
                    // The box is titled with the row's displayed text and owned by this control,
                    // so it stays in front of it until OK is pressed.
                    MessageBox.Show(this, sbDetails.ToString(), selItem.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception exception)
            {
                // As in the other handlers, the failure is logged together with its inner
                // exception and not rethrown.
                LogUtility.LogError(exception);
                LogUtility.LogError(exception.InnerException);
            }
        }
    }

}
