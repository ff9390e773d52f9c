/*
 * Builds the grouped rows of the summary ListView for the current module. LoadGroupsBasedOnModule
 * first adds the channel-name group. It then adds either the module-attribute group or the groups
 * for Factory.CurrentModuleType, and calls an Add...Items method that creates label rows inside
 * those groups. Each row's text is a localized string and its Name is the resource key. Each group
 * is found again by its key through the Groups indexer, so groups must be added before the rows
 * that reference them. GetPSUChannelType separately turns a PsuChannelType value into localized
 * text for one column of an existing row.
 */
using System;
using System.Xml.XPath;
using System.Timers;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;
using System.Collections.Generic;
using Link.Cob.LinkInterfaces;


namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    /// <summary>
    /// This is a View class which contains ListView control to present stored parameter's in 
    /// an editable text box format.
    /// </summary>
    public partial class SummaryChannelDataView : UserControl,IScreens
    {
        /// <summary>
        /// This routine assigns various string values in List view corresponding to PSUchnnel type.
        /// <param name="objParam">Object of ParameterValueSet.</param>
        /// <param name="objItemInputType">Object of ListViewItem.</param>
        /// <param name="objValue">Object of PsuChannelType.</param>
        /// <param name="intColumnIndex">Index of List view column.</param>
        /// </summary>
        private static void GetPSUChannelType(ParameterValueSet objParam, ListViewItem objItemInputType, PsuChannelType objValue, int intColumnIndex)
        {
            // Each of the four listed PsuChannelType values maps to one localized label, which is
            // written into column intColumnIndex with string.Empty as the last argument. For
            // example, PsuChannelType.RESET writes the text for STR_RESET_GLOBAL. Any other value
            // falls to the default case and leaves the cell as it was.
            switch (objValue)
            {
                case PsuChannelType.NORMAL:
                    UpdateToListViewBasedOnIndex(objParam, objItemInputType, intColumnIndex, Factory.GlobalString.GetI18NString("STR_NORMAL_PSU"), string.Empty);
                    break;
                case PsuChannelType.ACKNOWLEDGE:
                    UpdateToListViewBasedOnIndex(objParam, objItemInputType, intColumnIndex, Factory.GlobalString.GetI18NString("STR_ACK_GLOBAL"), string.Empty);

                    break;
                case PsuChannelType.RESET:
                    UpdateToListViewBasedOnIndex(objParam, objItemInputType, intColumnIndex, Factory.GlobalString.GetI18NString("STR_RESET_GLOBAL"), string.Empty);

                    break;
                case PsuChannelType.INHIBIT:
                    UpdateToListViewBasedOnIndex(objParam, objItemInputType, intColumnIndex, Factory.GlobalString.GetI18NString("STR_INHIBIT_GLOBAL"), string.Empty);
                    break;
                default:
                    break;
            }
        }

        #region Groups
        /// <summary>
        /// This routine adds group of that item to be added for screen.
        /// </summary>
        public void LoadGroupsBasedOnModule()
        {
            try
            {
                // The channel-name group is added for every object and module type, and before any
                // other group, so it comes first in the Groups collection. Its Tag is
                // SCREENS.CHANNEL_PARAMS.
                ListViewGroup groupChannelNameSettings = new ListViewGroup("STR_CHANNEL_NAME_SETTINGS", Factory.GlobalString.GetI18NString("STR_CHANNEL_NAME_SETTINGS"));
                groupChannelNameSettings.Tag = SCREENS.CHANNEL_PARAMS;
                lvwSummaryParametersView.Groups.Add(groupChannelNameSettings);
                // When Factory.ObjectType equals 1, only the module-attribute group and its three
                // rows are built, and the module-type switch below is skipped entirely.
                if (1 == Factory.ObjectType)
                {
                    //New group for displaying module attributes
                    lvwSummaryParametersView.Groups.Add("STR_MODULE_CONFIGURATION_SETTINGS", Factory.GlobalString.GetI18NString("STR_MODULE_CONFIGURATION_SETTINGS"));
                    // AddModuleItems looks up STR_MODULE_CONFIGURATION_SETTINGS by key, so it must
                    // run after the Add call above. That Add overload uses the key as the group's
                    // Name and sets no Tag.
                    this.AddModuleItems();

                }
                else
                {
                    // A module type with no case here gets only the channel-name group, and this
                    // method adds no rows for it.
                    switch (Factory.CurrentModuleType)
                    {
                        case ModuleType.AIMMA:
                            // AIMMA and AIMMV both start with the eight groups from CommonGroups.
                            // AIMMA then appends two more groups after them, so they appear after
                            // the calibration group.
                            this.CommonGroups();
                            
                            // Each group is built field by field. Name is the key that the
                            // Add...Items methods pass to the Groups indexer, Header is the
                            // localized title, and Tag holds a SCREENS value.
                            ListViewGroup groupInhibitSignalling = new ListViewGroup();
                            groupInhibitSignalling.Name = "STR_INHIBIT_SIGNALLING";
                            groupInhibitSignalling.Tag = SCREENS.AIM_mA_PARAMS;
                            groupInhibitSignalling.Header = Factory.GlobalString.GetI18NString("STR_INHIBIT_SIGNALLING");
                            lvwSummaryParametersView.Groups.Add(groupInhibitSignalling);

                            ListViewGroup groupCustomFaults = new ListViewGroup();
                            groupCustomFaults.Name = "STR_CUSTOM_FAULTS";
                            groupCustomFaults.Tag = SCREENS.CUSTOM_ALARMS;
                            groupCustomFaults.Header = Factory.GlobalString.GetI18NString("STR_CUSTOM_FAULTS");
                            lvwSummaryParametersView.Groups.Add(groupCustomFaults);

                            // AddAimmAItems runs only after all ten AIMMA groups exist, so any row
                            // it assigns to one of them can find its group by key.
                            this.AddAimmAItems();
                            break;
                        case ModuleType.AIMMV:
                            this.CommonGroups();

                            // AIMMV adds no groups beyond CommonGroups before its rows are
                            // created.
                            this.AddAimmVItems();
                            break;
                        case ModuleType.DIM:
                            // DIM builds its own three groups instead of calling CommonGroups. The
                            // alarm group and the remote interaction group both carry
                            // SCREENS.INTERACTION_SELECTION as their Tag.
                            ListViewGroup group = new ListViewGroup();
                            group.Name = "STR_DIM_SETTINGS";
                            group.Tag = SCREENS.DIM_INPUT_PARAMS;
                            group.Header = Factory.GlobalString.GetI18NString("STR_DIM_SETTINGS");
                            lvwSummaryParametersView.Groups.Add(group);

                            ListViewGroup groupAlarm = new ListViewGroup();
                            groupAlarm.Name = "STR_ALARM";
                            groupAlarm.Tag = SCREENS.INTERACTION_SELECTION;
                            groupAlarm.Header = Factory.GlobalString.GetI18NString("STR_ALARM");
                            lvwSummaryParametersView.Groups.Add(groupAlarm);

                            ListViewGroup groupRemoteInteraction = new ListViewGroup();
                            groupRemoteInteraction.Name = "STR_REMOTE_INTERACTION";
                            groupRemoteInteraction.Tag = SCREENS.INTERACTION_SELECTION;
                            groupRemoteInteraction.Header = Factory.GlobalString.GetI18NString("STR_REMOTE_INTERACTION");
                            lvwSummaryParametersView.Groups.Add(groupRemoteInteraction);

                            // AddDimItems places its rows by key into the DIM settings and remote
                            // interaction groups created just above.
                            this.AddDimItems();
                            break;
                        case ModuleType.AOM:
                            // For AOM this method adds only the group, tagged with its screen, and no rows.
                            lvwSummaryParametersView.Groups.Add("STR_AOM_SETTINGS", Factory.GlobalString.GetI18NString("STR_AOM_SETTINGS")).Tag = SCREENS.HW_PARAMS;
                            break;
                        case ModuleType.clsROM:
                            // The ROM settings group carries the same SCREENS.HW_PARAMS tag as the
                            // AOM group, while the CNE group below gets its own
                            // SCREENS.CNE_TYPE_SELECTION tag.
                            ListViewGroup groupRomSettings = new ListViewGroup();
                            groupRomSettings.Name = "STR_ROM_SETTINGS";
                            groupRomSettings.Tag = SCREENS.HW_PARAMS;
                            groupRomSettings.Header = Factory.GlobalString.GetI18NString("STR_ROM_SETTINGS");
                            lvwSummaryParametersView.Groups.Add(groupRomSettings);

                            ListViewGroup groupCne = new ListViewGroup();
                            groupCne.Name = "STR_CNE";
                            groupCne.Tag = SCREENS.CNE_TYPE_SELECTION;
                            groupCne.Header = Factory.GlobalString.GetI18NString("STR_CNE");
                            lvwSummaryParametersView.Groups.Add(groupCne);

                            // Both ROM groups must exist before AddRomItems runs, because it
                            // places rows into STR_ROM_SETTINGS and then STR_CNE.
                            this.AddRomItems();
                            break;
                        case ModuleType.clsPSU:

                            // The PSU group is added with the key-and-header overload and gets no
                            // Tag, as does the module-attribute group above.
                            lvwSummaryParametersView.Groups.Add("STR_PSU_CONFIGURATION_SETTINGS", Factory.GlobalString.GetI18NString("STR_PSU_CONFIGURATION_SETTINGS"));
                            this.AddPsuItems();
                            break;

                    }
                }
                // Coloring runs once, after all rows for the chosen branch are in place. If
                // anything above throws, the catch block is entered and this call is skipped.
                AlternateColorsForListViewItem();
            }
            catch (Exception e)
            {
                // Both the exception and its inner exception are logged, and nothing is rethrown.
                // The view therefore keeps whatever groups and rows were added before the failure,
                // and the caller sees no error.
                LogUtility.LogError(e);
                LogUtility.LogError(e.InnerException);
            }
        }

        /// <summary>
        /// Adds the eight groups used by the AIMMA and AIMMV cases, in fixed display order. The
        /// first four all carry SCREENS.SENSOR_PARAMS, and the remaining four each carry a
        /// different screen tag. It adds no rows, so the caller's Add...Items method must run
        /// afterwards to fill them.
        /// </summary>
        private void CommonGroups()
        {
            ListViewGroup group = new ListViewGroup();
            group.Name = "STR_SENSOR_SETTINGS";
            group.Tag = SCREENS.SENSOR_PARAMS;
            group.Header = Factory.GlobalString.GetI18NString("STR_SENSOR_SETTINGS");
            lvwSummaryParametersView.Groups.Add(group);

            ListViewGroup groupSensorRangeSettings = new ListViewGroup();
            groupSensorRangeSettings.Name = "STR_SENSOR_RANGE_SETTINGS";
            groupSensorRangeSettings.Tag = SCREENS.SENSOR_PARAMS;
            groupSensorRangeSettings.Header = Factory.GlobalString.GetI18NString("STR_SENSOR_RANGE_SETTINGS");
            lvwSummaryParametersView.Groups.Add(groupSensorRangeSettings);

            ListViewGroup groupDisplaySettings = new ListViewGroup();
            groupDisplaySettings.Name = "STR_DISPLAY_SETTINGS";
            groupDisplaySettings.Tag = SCREENS.SENSOR_PARAMS;
            groupDisplaySettings.Header = Factory.GlobalString.GetI18NString("STR_DISPLAY_SETTINGS");
            lvwSummaryParametersView.Groups.Add(groupDisplaySettings);

            ListViewGroup groupSuppressionSettings = new ListViewGroup();
            groupSuppressionSettings.Name = "STR_ZERO_SUPPRESSION_SETTINGS";
            groupSuppressionSettings.Tag = SCREENS.SENSOR_PARAMS;
            groupSuppressionSettings.Header = Factory.GlobalString.GetI18NString("STR_ZERO_SUPPRESSION_SETTINGS");
            lvwSummaryParametersView.Groups.Add(groupSuppressionSettings);

            ListViewGroup groupThresholdAlarm = new ListViewGroup();
            groupThresholdAlarm.Name = "STR_THRESHOLD_ALARM";
            groupThresholdAlarm.Tag = SCREENS.THRESHOLD_ALARM;
            groupThresholdAlarm.Header = Factory.GlobalString.GetI18NString("STR_THRESHOLD_ALARM");
            lvwSummaryParametersView.Groups.Add(groupThresholdAlarm);

            // The rate alarm header is paired with the SCREENS.TWA_ALARM tag.
            ListViewGroup groupTwaAlarm = new ListViewGroup();
            groupTwaAlarm.Name = "STR_RATE_ALARM";
            groupTwaAlarm.Tag = SCREENS.TWA_ALARM;
            groupTwaAlarm.Header = Factory.GlobalString.GetI18NString("STR_RATE_ALARM");
            lvwSummaryParametersView.Groups.Add(groupTwaAlarm);

            ListViewGroup groupFault = new ListViewGroup();
            groupFault.Name = "STR_FAULT_SETTINGS";
            groupFault.Tag = SCREENS.FAULT;
            groupFault.Header = Factory.GlobalString.GetI18NString("STR_FAULT_SETTINGS");
            lvwSummaryParametersView.Groups.Add(groupFault);

            // Calibration is the last common group, so any group a caller adds afterwards appears
            // after it.
            ListViewGroup groupCalibration = new ListViewGroup();
            groupCalibration.Name = "STR_CALIBRATION";
            groupCalibration.Tag = SCREENS.CALIBRATION;
            groupCalibration.Header = Factory.GlobalString.GetI18NString("STR_CALIBRATION");
            lvwSummaryParametersView.Groups.Add(groupCalibration);

        }

        #endregion

        #region AddColumns and Items based on Module specific screens.

        /// <summary>
        /// Adds six rows, in display order, to the STR_PSU_CONFIGURATION_SETTINGS group created by
        /// the clsPSU case. If that key is missing, the Groups indexer yields null and each row is
        /// added without a group. Only the label column and the Name are set here.
        /// </summary>
        private void AddPsuItems()
        {
            // Name repeats the resource key, so the row can be found by key whatever the
            // translated label text is.
            ListViewItem itemChannelID = new ListViewItem(Factory.GlobalString.GetI18NString("STR_PSU_CHANNEL_ID"), lvwSummaryParametersView.Groups["STR_PSU_CONFIGURATION_SETTINGS"]);
            itemChannelID.Name = "STR_PSU_CHANNEL_ID";
            AddListViewItemToListViewControl(itemChannelID);

            ListViewItem itemPsuTagId = new ListViewItem(Factory.GlobalString.GetI18NString("STR_POWER_SUPPLY_UNIT_TAG"), lvwSummaryParametersView.Groups["STR_PSU_CONFIGURATION_SETTINGS"]);
            itemPsuTagId.Name = "STR_POWER_SUPPLY_UNIT_TAG";
            AddListViewItemToListViewControl(itemPsuTagId);

            ListViewItem itemPsuChannelType = new ListViewItem(Factory.GlobalString.GetI18NString("STR_CHANNEL_TYPE"), lvwSummaryParametersView.Groups["STR_PSU_CONFIGURATION_SETTINGS"]);
            itemPsuChannelType.Name = "STR_CHANNEL_TYPE";
            AddListViewItemToListViewControl(itemPsuChannelType);

            ListViewItem itemEventType = new ListViewItem(Factory.GlobalString.GetI18NString("STR_EVENT_TYPE"), lvwSummaryParametersView.Groups["STR_PSU_CONFIGURATION_SETTINGS"]);
            itemEventType.Name = "STR_EVENT_TYPE";
            AddListViewItemToListViewControl(itemEventType);

            // STR_DEFAULT_STATE and STR_EVENT_TYPE are also Names of ROM or DIM rows. Only one
            // Add...Items method runs per call of LoadGroupsBasedOnModule, so the keys do not
            // repeat within one load.
            ListViewItem itemDefaultState = new ListViewItem(Factory.GlobalString.GetI18NString("STR_DEFAULT_STATE"), lvwSummaryParametersView.Groups["STR_PSU_CONFIGURATION_SETTINGS"]);
            itemDefaultState.Name = "STR_DEFAULT_STATE";
            AddListViewItemToListViewControl(itemDefaultState);

            // The latch row key here is STR_INPUT_LATCH, while the ROM latch row uses
            // STR_ROM_LATCH, so code that looks up the latch row must use the key for the module
            // type.
            ListViewItem itemBAInputLatch = new ListViewItem(Factory.GlobalString.GetI18NString("STR_INPUT_LATCH"), lvwSummaryParametersView.Groups["STR_PSU_CONFIGURATION_SETTINGS"]);
            itemBAInputLatch.Name = "STR_INPUT_LATCH";
            AddListViewItemToListViewControl(itemBAInputLatch);
        }

        /// <summary>
        /// This routine adds items with proper group to be added in the ListView control.
        /// </summary>
        private void AddModuleItems()
        {
            // The three module-attribute rows all go into STR_MODULE_CONFIGURATION_SETTINGS, which
            // LoadGroupsBasedOnModule adds immediately before calling this method.
            ListViewItem itemModuleId = new ListViewItem(Factory.GlobalString.GetI18NString("STR_MODULE_ID"), lvwSummaryParametersView.Groups["STR_MODULE_CONFIGURATION_SETTINGS"]);
            itemModuleId.Name = "STR_MODULE_ID";
            AddListViewItemToListViewControl(itemModuleId);

            ListViewItem itemModuleUdid = new ListViewItem(Factory.GlobalString.GetI18NString("STR_MODULE_UDID"), lvwSummaryParametersView.Groups["STR_MODULE_CONFIGURATION_SETTINGS"]);
            itemModuleUdid.Name = "STR_MODULE_UDID";
            AddListViewItemToListViewControl(itemModuleUdid);

            ListViewItem itemModuleLocation = new ListViewItem(Factory.GlobalString.GetI18NString("STR_MODULE_LOCATION_TAG"), lvwSummaryParametersView.Groups["STR_MODULE_CONFIGURATION_SETTINGS"]);
            itemModuleLocation.Name = "STR_MODULE_LOCATION_TAG";
            AddListViewItemToListViewControl(itemModuleLocation);
        }

        /// <summary>
        /// Adds seven rows to STR_ROM_SETTINGS and then nine rows to STR_CNE, in that order. Both
        /// groups are created by the clsROM case before this runs, and row order within each group
        /// follows the order of these calls.
        /// </summary>
        private void AddRomItems()
        {
            ListViewItem itemDefaultState = new ListViewItem(Factory.GlobalString.GetI18NString("STR_DEFAULT_STATE"), lvwSummaryParametersView.Groups["STR_ROM_SETTINGS"]);
            itemDefaultState.Name = "STR_DEFAULT_STATE";
            AddListViewItemToListViewControl(itemDefaultState);

            ListViewItem itemBAInputLatch = new ListViewItem(Factory.GlobalString.GetI18NString("STR_ROM_LATCH"), lvwSummaryParametersView.Groups["STR_ROM_SETTINGS"]);
            itemBAInputLatch.Name = "STR_ROM_LATCH";
            AddListViewItemToListViewControl(itemBAInputLatch);

            ListViewItem itemDelayTime = new ListViewItem(Factory.GlobalString.GetI18NString("STR_DELAY_TIME"), lvwSummaryParametersView.Groups["STR_ROM_SETTINGS"]);
            itemDelayTime.Name = "STR_DELAY_TIME";
            AddListViewItemToListViewControl(itemDelayTime);

            ListViewItem itemHoldTime = new ListViewItem(Factory.GlobalString.GetI18NString("STR_HOLD_TIME"), lvwSummaryParametersView.Groups["STR_ROM_SETTINGS"]);
            itemHoldTime.Name = "STR_HOLD_TIME";
            AddListViewItemToListViewControl(itemHoldTime);

            ListViewItem itemBAAlarmUpdate = new ListViewItem(Factory.GlobalString.GetI18NString("STR_ROM_ALARM_UPDATE"), lvwSummaryParametersView.Groups["STR_ROM_SETTINGS"]);
            itemBAAlarmUpdate.Name = "STR_ROM_ALARM_UPDATE";
            AddListViewItemToListViewControl(itemBAAlarmUpdate);

            ListViewItem itemRomRelayOutput = new ListViewItem(Factory.GlobalString.GetI18NString("STR_ROM_AUXILIARY_OUTPUT"), lvwSummaryParametersView.Groups["STR_ROM_SETTINGS"]);
            itemRomRelayOutput.Name = "STR_ROM_AUXILIARY_OUTPUT";
            AddListViewItemToListViewControl(itemRomRelayOutput);

            // Action on new event is the last row in the ROM settings group, and every row after
            // it goes under the CNE group.
            ListViewItem itemActionOnNewEvent = new ListViewItem(Factory.GlobalString.GetI18NString("STR_ACTION_ON_NEW_EVENT"), lvwSummaryParametersView.Groups["STR_ROM_SETTINGS"]);
            itemActionOnNewEvent.Name = "STR_ACTION_ON_NEW_EVENT";
            AddListViewItemToListViewControl(itemActionOnNewEvent);

            // The type selection row is added first, so it heads the CNE group ahead of the input
            // rows.
            ListViewItem itemCneTypeSelection = new ListViewItem(Factory.GlobalString.GetI18NString("STR_CAUSE_AND_EFFECT_TYPE_SELECTION"), lvwSummaryParametersView.Groups["STR_CNE"]);
            itemCneTypeSelection.Name = "STR_CAUSE_AND_EFFECT_TYPE_SELECTION";
            AddListViewItemToListViewControl(itemCneTypeSelection);

            // The six CNE input rows from here through STR_CNE_WRN_INPUT sit under the CNE
            // header. The type selection, at-least-one
            // alarm and vote count rows are placed in that group.
            ListViewItem itemCneA1Input = new ListViewItem(Factory.GlobalString.GetI18NString("STR_CNE_A1_INPUT"), lvwSummaryParametersView.Groups["STR_CNE"]);
            itemCneA1Input.Name = "STR_CNE_A1_INPUT";
            AddListViewItemToListViewControl(itemCneA1Input);

            ListViewItem itemCneA2Input = new ListViewItem(Factory.GlobalString.GetI18NString("STR_CNE_A2_INPUT"), lvwSummaryParametersView.Groups["STR_CNE"]);
            itemCneA2Input.Name = "STR_CNE_A2_INPUT";
            AddListViewItemToListViewControl(itemCneA2Input);

            ListViewItem itemCneA3Input = new ListViewItem(Factory.GlobalString.GetI18NString("STR_CNE_A3_INPUT"), lvwSummaryParametersView.Groups["STR_CNE"]);
            itemCneA3Input.Name = "STR_CNE_A3_INPUT";
            AddListViewItemToListViewControl(itemCneA3Input);

            ListViewItem itemCneFltInput = new ListViewItem(Factory.GlobalString.GetI18NString("STR_CNE_FLT_INPUT"), lvwSummaryParametersView.Groups["STR_CNE"]);
            itemCneFltInput.Name = "STR_CNE_FLT_INPUT";
            AddListViewItemToListViewControl(itemCneFltInput);

            ListViewItem itemCneInhInput = new ListViewItem(Factory.GlobalString.GetI18NString("STR_CNE_INH_INPUT"), lvwSummaryParametersView.Groups["STR_CNE"]);
            itemCneInhInput.Name = "STR_CNE_INH_INPUT";
            AddListViewItemToListViewControl(itemCneInhInput);

            ListViewItem itemCneWrnInput = new ListViewItem(Factory.GlobalString.GetI18NString("STR_CNE_WRN_INPUT"), lvwSummaryParametersView.Groups["STR_CNE"]);
            itemCneWrnInput.Name = "STR_CNE_WRN_INPUT";
            AddListViewItemToListViewControl(itemCneWrnInput);

            // The Name repeats the key exactly, STR_AT_LEAST_ONE_ALARAM, so any lookup of this row
            // by Name must use that same spelling.
            ListViewItem itemCneAtLeastAlarm = new ListViewItem(Factory.GlobalString.GetI18NString("STR_AT_LEAST_ONE_ALARAM"), lvwSummaryParametersView.Groups["STR_CNE"]);
            itemCneAtLeastAlarm.Name = "STR_AT_LEAST_ONE_ALARAM";
            AddListViewItemToListViewControl(itemCneAtLeastAlarm);

            // The vote count row is the last row of the CNE group.
            ListViewItem itemCneVoteCount = new ListViewItem(Factory.GlobalString.GetI18NString("STR_VOTE_COUNT"), lvwSummaryParametersView.Groups["STR_CNE"]);
            itemCneVoteCount.Name = "STR_VOTE_COUNT";
            AddListViewItemToListViewControl(itemCneVoteCount);
        }

        /// <summary>
        /// Adds four rows to STR_DIM_SETTINGS and then six to STR_REMOTE_INTERACTION. It relies on
        /// the DIM case having created both groups first.
        /// </summary>
        private void AddDimItems()
        {
            ListViewItem itemDefaultState = new ListViewItem(Factory.GlobalString.GetI18NString("STR_DEFAULT_STATE"), lvwSummaryParametersView.Groups["STR_DIM_SETTINGS"]);
            itemDefaultState.Name = "STR_DEFAULT_STATE";
            AddListViewItemToListViewControl(itemDefaultState);

            ListViewItem itemEventType = new ListViewItem(Factory.GlobalString.GetI18NString("STR_EVENT_TYPE"), lvwSummaryParametersView.Groups["STR_DIM_SETTINGS"]);
            itemEventType.Name = "STR_EVENT_TYPE";
            AddListViewItemToListViewControl(itemEventType);

            ListViewItem itemInputType = new ListViewItem(Factory.GlobalString.GetI18NString("STR_INPUT_TYPE"), lvwSummaryParametersView.Groups["STR_DIM_SETTINGS"]);
            itemInputType.Name = "STR_INPUT_TYPE";
            AddListViewItemToListViewControl(itemInputType);

            ListViewItem itemAlarmLatch = new ListViewItem(Factory.GlobalString.GetI18NString("STR_ALARM_LATCH"), lvwSummaryParametersView.Groups["STR_DIM_SETTINGS"]);
            itemAlarmLatch.Name = "STR_ALARM_LATCH";
            AddListViewItemToListViewControl(itemAlarmLatch);

            // The remote rows come in pairs: an enable row followed by its action row, for reset,
            // then inhibit, then acknowledge.
            ListViewItem itemRemoteResetEnable = new ListViewItem(Factory.GlobalString.GetI18NString("STR_REMOTE_RESET_ENABLE"), lvwSummaryParametersView.Groups["STR_REMOTE_INTERACTION"]);
            itemRemoteResetEnable.Name = "STR_REMOTE_RESET_ENABLE";
            AddListViewItemToListViewControl(itemRemoteResetEnable);

            ListViewItem itemRemoteReset = new ListViewItem(Factory.GlobalString.GetI18NString("STR_REMOTE_RESET"), lvwSummaryParametersView.Groups["STR_REMOTE_INTERACTION"]);
            itemRemoteReset.Name = "STR_REMOTE_RESET";
            AddListViewItemToListViewControl(itemRemoteReset);

            ListViewItem itemRemoteInhibitEnable = new ListViewItem(Factory.GlobalString.GetI18NString("STR_REMOTE_INHIBIT_ENABLE"), lvwSummaryParametersView.Groups["STR_REMOTE_INTERACTION"]);
            itemRemoteInhibitEnable.Name = "STR_REMOTE_INHIBIT_ENABLE";
            AddListViewItemToListViewControl(itemRemoteInhibitEnable);

            ListViewItem itemRemoteInhibit = new ListViewItem(Factory.GlobalString.GetI18NString("STR_REMOTE_INHIBIT"), lvwSummaryParametersView.Groups["STR_REMOTE_INTERACTION"]);
            itemRemoteInhibit.Name = "STR_REMOTE_INHIBIT";
            AddListViewItemToListViewControl(itemRemoteInhibit);

            ListViewItem itemRemoteAckEnable = new ListViewItem(Factory.GlobalString.GetI18NString("STR_REMOTE_ACK_ENABLE"), lvwSummaryParametersView.Groups["STR_REMOTE_INTERACTION"]);
            itemRemoteAckEnable.Name = "STR_REMOTE_ACK_ENABLE";
            AddListViewItemToListViewControl(itemRemoteAckEnable);

            ListViewItem itemRemoteAck = new ListViewItem(Factory.GlobalString.GetI18NString("STR_REMOTE_ACK"), lvwSummaryParametersView.Groups["STR_REMOTE_INTERACTION"]);
            itemRemoteAck.Name = "STR_REMOTE_ACK";
            AddListViewItemToListViewControl(itemRemoteAck);
        }
        #endregion
    }
}
