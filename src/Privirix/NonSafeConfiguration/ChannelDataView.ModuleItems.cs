/*
 * Builds the grouped layout of the parameter list view, choosing which groups and rows appear from
 * the factory's object type and, failing that, from its current module type.
 * LoadGroupsBasedOnModule first adds the group headers and then calls the matching add method.
 * Each add method attaches one row per parameter by looking up its group by key. Every group and
 * row pairs an untranslated resource key (the group key or the item Name) with display text
 * translated through Factory.GlobalString, so code that finds groups or rows by key works in any
 * UI language. The rows created by the add methods carry only a translated caption and no value.
 */
using System;
using System.Windows.Forms;
using Link.Cob.LinkInterfaces;
using System.Reflection;


namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    public partial class ChannelDataView : UserControl, IScreens
    {
                /// <summary>
        /// Method to load the group items in listview based on the Module Type
        /// </summary>
        private void LoadGroupsBasedOnModule()
        {
            // Any exception while building groups or rows is logged here and not rethrown, so the
            // view keeps whatever groups and rows were added before the failure.
            try
            {
                // The channel configuration overview takes precedence over module type. When it is
                // the current object type, only the module settings group and its three rows are
                // built, and Factory.CurrentModuleType is never read.
                if ((int)Link.Cob.LinkInterfaces.ObjectType.ChannelConfigurationOverview == Factory.ObjectType)
                {
                    // Groups.Add takes the key first and the header text second. The key is what
                    // the add methods later pass to Groups[...] to attach their rows.
                    lvwParametersView.Groups.Add("STR_MODULE_CONFIGURATION_SETTINGS", Factory.GlobalString.GetI18NString("STR_MODULE_CONFIGURATION_SETTINGS"));
                    // Must run after the group is added, because AddModuleItems finds the group by
                    // key and the lookup would return null if the group were missing.
                    AddModuleItems();
                }
                else
                {
                    // Each case adds its group headers before calling its add method, since the
                    // rows are attached to groups found by key. A module type with no case here
                    // leaves the list view with no groups and no rows from this method.
                    switch (Factory.CurrentModuleType)
                    {
                        case ModuleType.ROM:
                            // ROM uses two groups, ROM settings and cause-and-effect, and
                            // AddRomItems places rows in both.
                            lvwParametersView.Groups.Add("STR_ROM_SETTINGS", Factory.GlobalString.GetI18NString("STR_ROM_SETTINGS"));
                            lvwParametersView.Groups.Add("STR_CNE", Factory.GlobalString.GetI18NString("STR_CNE"));
                            AddRomItems();
                            break;

                        // AOM gets its group header but no add call follows, so the group has no
                        // rows.
                        case ModuleType.AOM:
                            lvwParametersView.Groups.Add("STR_AOM_SETTINGS", Factory.GlobalString.GetI18NString("STR_AOM_SETTINGS"));
                            break;

                        // Three groups are added, but AddDimItems only fills STR_DIM_SETTINGS and
                        // STR_REMOTE_INTERACTION. STR_ALARM gets no rows from it.
                        case ModuleType.DIM:
                            lvwParametersView.Groups.Add("STR_DIM_SETTINGS", Factory.GlobalString.GetI18NString("STR_DIM_SETTINGS"));
                            lvwParametersView.Groups.Add("STR_ALARM", Factory.GlobalString.GetI18NString("STR_ALARM"));                            
                            lvwParametersView.Groups.Add("STR_REMOTE_INTERACTION", Factory.GlobalString.GetI18NString("STR_REMOTE_INTERACTION"));
                            AddDimItems();
                            break;

                        // PSU has a single group, and AddPsuItems puts all six of its rows there.
                        case ModuleType.PSU:
                            lvwParametersView.Groups.Add("STR_PSU_CONFIGURATION_SETTINGS", Factory.GlobalString.GetI18NString("STR_PSU_CONFIGURATION_SETTINGS"));
                            AddPsuItems();
                            break;

                        case ModuleType.AIMM_GAS:
                            // The gas and VOC variants add the same first eight groups in the same
                            // order. Only the gas variant goes on to add the inhibit signalling
                            // and custom faults groups.
                            lvwParametersView.Groups.Add("STR_SENSOR_SETTINGS", Factory.GlobalString.GetI18NString("STR_SENSOR_SETTINGS"));
                            lvwParametersView.Groups.Add("STR_SENSOR_RANGE_SETTINGS", Factory.GlobalString.GetI18NString("STR_SENSOR_RANGE_SETTINGS"));
                            lvwParametersView.Groups.Add("STR_DISPLAY_SETTINGS", Factory.GlobalString.GetI18NString("STR_DISPLAY_SETTINGS"));
                            lvwParametersView.Groups.Add("STR_ZERO_SUPPRESSION_SETTINGS", Factory.GlobalString.GetI18NString("STR_ZERO_SUPPRESSION_SETTINGS"));
                            lvwParametersView.Groups.Add("STR_THRESHOLD_ALARM", Factory.GlobalString.GetI18NString("STR_THRESHOLD_ALARM"));
                            lvwParametersView.Groups.Add("STR_RATE_ALARM", Factory.GlobalString.GetI18NString("STR_RATE_ALARM"));
                            lvwParametersView.Groups.Add("STR_FAULT_SETTINGS", Factory.GlobalString.GetI18NString("STR_FAULT_SETTINGS"));
                            lvwParametersView.Groups.Add("STR_CALIBRATION", Factory.GlobalString.GetI18NString("STR_CALIBRATION"));
                            lvwParametersView.Groups.Add("STR_INHIBIT_SIGNALLING", Factory.GlobalString.GetI18NString("STR_INHIBIT_SIGNALLING"));
                            lvwParametersView.Groups.Add("STR_CUSTOM_FAULTS", Factory.GlobalString.GetI18NString("STR_CUSTOM_FAULTS"));
                            AddAimmAItems();
                            break;

                        case ModuleType.AIMM_VOC:
                            // Same eight groups as the gas variant, without STR_INHIBIT_SIGNALLING
                            // and STR_CUSTOM_FAULTS, followed by AddAimmVItems.
                            lvwParametersView.Groups.Add("STR_SENSOR_SETTINGS", Factory.GlobalString.GetI18NString("STR_SENSOR_SETTINGS"));
                            lvwParametersView.Groups.Add("STR_SENSOR_RANGE_SETTINGS", Factory.GlobalString.GetI18NString("STR_SENSOR_RANGE_SETTINGS"));
                            lvwParametersView.Groups.Add("STR_DISPLAY_SETTINGS", Factory.GlobalString.GetI18NString("STR_DISPLAY_SETTINGS"));
                            lvwParametersView.Groups.Add("STR_ZERO_SUPPRESSION_SETTINGS", Factory.GlobalString.GetI18NString("STR_ZERO_SUPPRESSION_SETTINGS"));
                            lvwParametersView.Groups.Add("STR_THRESHOLD_ALARM", Factory.GlobalString.GetI18NString("STR_THRESHOLD_ALARM"));
                            lvwParametersView.Groups.Add("STR_RATE_ALARM", Factory.GlobalString.GetI18NString("STR_RATE_ALARM"));
                            lvwParametersView.Groups.Add("STR_FAULT_SETTINGS", Factory.GlobalString.GetI18NString("STR_FAULT_SETTINGS"));
                            lvwParametersView.Groups.Add("STR_CALIBRATION", Factory.GlobalString.GetI18NString("STR_CALIBRATION"));
                            AddAimmVItems();
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                // The inner exception is logged separately from the outer one, so the underlying
                // cause of a wrapped exception is recorded as well.
                LogUtility.LogError(ex.InnerException);
            }
        }

        /// <summary>
        /// Adds the six PSU rows, all to STR_PSU_CONFIGURATION_SETTINGS. That group must already
        /// exist, as the PSU case in LoadGroupsBasedOnModule ensures. Rows are added in this order:
        /// channel id, unit tag, channel type, event type, default state, input latch.
        /// </summary>
        private void AddPsuItems()
        {
            // Every row in this file follows one pattern: the caption is the translated string,
            // the group comes from a key lookup, and Name is set to the same resource key. For
            // example, STR_PSU_CHANNEL_ID is both the name by which the row can be found through
            // Items and, once translated, the caption the user sees.
            ListViewItem lvwChannelId = new ListViewItem(Factory.GlobalString.GetI18NString("STR_PSU_CHANNEL_ID"), lvwParametersView.Groups["STR_PSU_CONFIGURATION_SETTINGS"]);
            lvwChannelId.Name = "STR_PSU_CHANNEL_ID";

            lvwParametersView.Items.Add(lvwChannelId);

            ListViewItem lvwPsuTag = new ListViewItem(Factory.GlobalString.GetI18NString("STR_POWER_SUPPLY_UNIT_TAG"), lvwParametersView.Groups["STR_PSU_CONFIGURATION_SETTINGS"]);
            lvwPsuTag.Name = "STR_POWER_SUPPLY_UNIT_TAG";

            lvwParametersView.Items.Add(lvwPsuTag);

            ListViewItem lvwPsuChannelType = new ListViewItem(Factory.GlobalString.GetI18NString("STR_CHANNEL_TYPE"), lvwParametersView.Groups["STR_PSU_CONFIGURATION_SETTINGS"]);
            lvwPsuChannelType.Name = "STR_CHANNEL_TYPE";

            lvwParametersView.Items.Add(lvwPsuChannelType);

            ListViewItem lvwPsuEventType = new ListViewItem(Factory.GlobalString.GetI18NString("STR_EVENT_TYPE"), lvwParametersView.Groups["STR_PSU_CONFIGURATION_SETTINGS"]);
            lvwPsuEventType.Name = "STR_EVENT_TYPE";

            lvwParametersView.Items.Add(lvwPsuEventType);

            ListViewItem lvwPsuDefaultState = new ListViewItem(Factory.GlobalString.GetI18NString("STR_DEFAULT_STATE"), lvwParametersView.Groups["STR_PSU_CONFIGURATION_SETTINGS"]);
            lvwPsuDefaultState.Name = "STR_DEFAULT_STATE";

            lvwParametersView.Items.Add(lvwPsuDefaultState);

            ListViewItem lvwPsuInputLatch = new ListViewItem(Factory.GlobalString.GetI18NString("STR_INPUT_LATCH"), lvwParametersView.Groups["STR_PSU_CONFIGURATION_SETTINGS"]);
            lvwPsuInputLatch.Name = "STR_INPUT_LATCH";

            lvwParametersView.Items.Add(lvwPsuInputLatch);
        }

        /// <summary>
        /// Method to add module configuration items
        /// </summary>
        private void AddModuleItems()
        {
            // Adds three rows for the overview mode, module id, UDID and location tag, all in the
            // module configuration group added just before this call.
            ListViewItem lvwModuleId = new ListViewItem(Factory.GlobalString.GetI18NString("STR_MODULE_ID"), lvwParametersView.Groups["STR_MODULE_CONFIGURATION_SETTINGS"]);
            lvwModuleId.Name = "STR_MODULE_ID";

            lvwParametersView.Items.Add(lvwModuleId);

            ListViewItem lvwModuleUdid = new ListViewItem(Factory.GlobalString.GetI18NString("STR_MODULE_UDID"), lvwParametersView.Groups["STR_MODULE_CONFIGURATION_SETTINGS"]);
            lvwModuleUdid.Name = "STR_MODULE_UDID";

            lvwParametersView.Items.Add(lvwModuleUdid);

            ListViewItem lvwTag = new ListViewItem(Factory.GlobalString.GetI18NString("STR_MODULE_LOCATION_TAG"), lvwParametersView.Groups["STR_MODULE_CONFIGURATION_SETTINGS"]);
            lvwTag.Name = "STR_MODULE_LOCATION_TAG";

            lvwParametersView.Items.Add(lvwTag);
        }

        /// <summary>
        /// Method to add ROM items
        /// </summary>
        private void AddRomItems()
        {
            // The first seven ROM rows go to STR_ROM_SETTINGS: default state, latch, delay time,
            // hold time, alarm update, auxiliary output and action on new event. The remaining
            // rows belong to the cause-and-effect part.
            ListViewItem lvwDefaultState = new ListViewItem(Factory.GlobalString.GetI18NString("STR_DEFAULT_STATE"), lvwParametersView.Groups["STR_ROM_SETTINGS"]);
            lvwDefaultState.Name = "STR_DEFAULT_STATE";

            lvwParametersView.Items.Add(lvwDefaultState);

            ListViewItem lvwRomLatch = new ListViewItem(Factory.GlobalString.GetI18NString("STR_ROM_LATCH"), lvwParametersView.Groups["STR_ROM_SETTINGS"]);
            lvwRomLatch.Name = "STR_ROM_LATCH";

            lvwParametersView.Items.Add(lvwRomLatch);
            ListViewItem lvwDelayTime = new ListViewItem(Factory.GlobalString.GetI18NString("STR_DELAY_TIME"), lvwParametersView.Groups["STR_ROM_SETTINGS"]);
            lvwDelayTime.Name = "STR_DELAY_TIME";
            lvwParametersView.Items.Add(lvwDelayTime);

            ListViewItem lvwHoldTime = new ListViewItem(Factory.GlobalString.GetI18NString("STR_HOLD_TIME"), lvwParametersView.Groups["STR_ROM_SETTINGS"]);
            lvwHoldTime.Name = "STR_HOLD_TIME";

            lvwParametersView.Items.Add(lvwHoldTime);

            ListViewItem lvwRomAlarmUpdate = new ListViewItem(Factory.GlobalString.GetI18NString("STR_ROM_ALARM_UPDATE"), lvwParametersView.Groups["STR_ROM_SETTINGS"]);
            lvwRomAlarmUpdate.Name = "STR_ROM_ALARM_UPDATE";

            lvwParametersView.Items.Add(lvwRomAlarmUpdate);

            ListViewItem lvwRomAuxOutput = new ListViewItem(Factory.GlobalString.GetI18NString("STR_ROM_AUXILIARY_OUTPUT"), lvwParametersView.Groups["STR_ROM_SETTINGS"]);
            lvwRomAuxOutput.Name = "STR_ROM_AUXILIARY_OUTPUT";

            lvwParametersView.Items.Add(lvwRomAuxOutput);

            ListViewItem lvwActionNewEvent = new ListViewItem(Factory.GlobalString.GetI18NString("STR_ACTION_ON_NEW_EVENT"), lvwParametersView.Groups["STR_ROM_SETTINGS"]);
            lvwActionNewEvent.Name = "STR_ACTION_ON_NEW_EVENT";

            lvwParametersView.Items.Add(lvwActionNewEvent);

            // The cause-and-effect rows start here in the STR_CNE group, which the ROM case adds
            // right after the ROM settings group.
            ListViewItem lvwCEType = new ListViewItem(Factory.GlobalString.GetI18NString("STR_CAUSE_AND_EFFECT_TYPE_SELECTION"), lvwParametersView.Groups["STR_CNE"]);
            lvwCEType.Name = "STR_CAUSE_AND_EFFECT_TYPE_SELECTION";

            lvwParametersView.Items.Add(lvwCEType);

            // These six input rows (A1, A2, A3, FLT, INH, WRN) are built with no group argument,
            // so unlike the rows just before and after them they are not placed in STR_CNE. They
            // are still added to the list view with their keys as names.
            ListViewItem lvwA1INput = new ListViewItem(Factory.GlobalString.GetI18NString("STR_CNE_A1_INPUT"));
            lvwA1INput.Name = "STR_CNE_A1_INPUT";

            lvwParametersView.Items.Add(lvwA1INput);

            ListViewItem lvwA2INput = new ListViewItem(Factory.GlobalString.GetI18NString("STR_CNE_A2_INPUT"));
            lvwA2INput.Name = "STR_CNE_A2_INPUT";

            lvwParametersView.Items.Add(lvwA2INput);

            ListViewItem lvwA3INput = new ListViewItem(Factory.GlobalString.GetI18NString("STR_CNE_A3_INPUT"));
            lvwA3INput.Name = "STR_CNE_A3_INPUT";

            lvwParametersView.Items.Add(lvwA3INput);

            ListViewItem lvwFLTINput = new ListViewItem(Factory.GlobalString.GetI18NString("STR_CNE_FLT_INPUT"));
            lvwFLTINput.Name = "STR_CNE_FLT_INPUT";

            lvwParametersView.Items.Add(lvwFLTINput);

            ListViewItem lvwINHINput = new ListViewItem(Factory.GlobalString.GetI18NString("STR_CNE_INH_INPUT"));
            lvwINHINput.Name = "STR_CNE_INH_INPUT";

            lvwParametersView.Items.Add(lvwINHINput);

            ListViewItem lvwWRNINput = new ListViewItem(Factory.GlobalString.GetI18NString("STR_CNE_WRN_INPUT"));
            lvwWRNINput.Name = "STR_CNE_WRN_INPUT";

            lvwParametersView.Items.Add(lvwWRNINput);

            // The last two cause-and-effect rows, the at-least-one-alarm setting and the vote
            // count, go back into the STR_CNE group.
            ListViewItem lvwCEAtLeastOneAlarm = new ListViewItem(Factory.GlobalString.GetI18NString("STR_AT_LEAST_ONE_ALARAM"), lvwParametersView.Groups["STR_CNE"]);
            lvwCEAtLeastOneAlarm.Name = "STR_AT_LEAST_ONE_ALARAM";

            lvwParametersView.Items.Add(lvwCEAtLeastOneAlarm);

            ListViewItem lvwCEVoteCount = new ListViewItem(Factory.GlobalString.GetI18NString("STR_VOTE_COUNT"), lvwParametersView.Groups["STR_CNE"]);
            lvwCEVoteCount.Name = "STR_VOTE_COUNT";

            lvwParametersView.Items.Add(lvwCEVoteCount);

            
        }

        /// <summary>
        /// Method to add DIM items
        /// </summary>
        private void AddDimItems()
        {
            // DIM adds four rows to STR_DIM_SETTINGS and then six to STR_REMOTE_INTERACTION. The
            // names STR_DEFAULT_STATE and STR_EVENT_TYPE are also used by ROM or PSU rows. Because
            // a single call to LoadGroupsBasedOnModule runs only one module branch, those names do
            // not meet within the rows that call adds.
            ListViewItem lvwDefaultState = new ListViewItem(Factory.GlobalString.GetI18NString("STR_DEFAULT_STATE"), lvwParametersView.Groups["STR_DIM_SETTINGS"]);
            lvwDefaultState.Name = "STR_DEFAULT_STATE";

            lvwParametersView.Items.Add(lvwDefaultState);

            // Event type is added before input type and alarm latch, which fixes their order
            // within the DIM settings group.
            ListViewItem lvwEventType = new ListViewItem(Factory.GlobalString.GetI18NString("STR_EVENT_TYPE"), lvwParametersView.Groups["STR_DIM_SETTINGS"]);
            lvwEventType.Name = "STR_EVENT_TYPE";
            lvwParametersView.Items.Add(lvwEventType);

            ListViewItem lvwInputType = new ListViewItem(Factory.GlobalString.GetI18NString("STR_INPUT_TYPE"), lvwParametersView.Groups["STR_DIM_SETTINGS"]);
            lvwInputType.Name = "STR_INPUT_TYPE";
            lvwParametersView.Items.Add(lvwInputType);

            ListViewItem lvwAlarmLatch = new ListViewItem(Factory.GlobalString.GetI18NString("STR_ALARM_LATCH"), lvwParametersView.Groups["STR_DIM_SETTINGS"]);
            lvwAlarmLatch.Name = "STR_ALARM_LATCH";
            lvwParametersView.Items.Add(lvwAlarmLatch);

            // The remote interaction rows come in enable/action pairs: reset, inhibit and
            // acknowledge each have an enable row followed directly by the matching action row.
            ListViewItem lvwRemoteResetEnable = new ListViewItem(Factory.GlobalString.GetI18NString("STR_REMOTE_RESET_ENABLE"), lvwParametersView.Groups["STR_REMOTE_INTERACTION"]);
            lvwRemoteResetEnable.Name = "STR_REMOTE_RESET_ENABLE";
            lvwParametersView.Items.Add(lvwRemoteResetEnable);

            ListViewItem lvwRemoteReset = new ListViewItem(Factory.GlobalString.GetI18NString("STR_REMOTE_RESET"), lvwParametersView.Groups["STR_REMOTE_INTERACTION"]);
            lvwRemoteReset.Name = "STR_REMOTE_RESET";
            lvwParametersView.Items.Add(lvwRemoteReset);

            ListViewItem lvwRemoteInhibitEnable = new ListViewItem(Factory.GlobalString.GetI18NString("STR_REMOTE_INHIBIT_ENABLE"), lvwParametersView.Groups["STR_REMOTE_INTERACTION"]);
            lvwRemoteInhibitEnable.Name = "STR_REMOTE_INHIBIT_ENABLE";
            lvwParametersView.Items.Add(lvwRemoteInhibitEnable);

            ListViewItem lvwRemoteInhibit = new ListViewItem(Factory.GlobalString.GetI18NString("STR_REMOTE_INHIBIT"), lvwParametersView.Groups["STR_REMOTE_INTERACTION"]);
            lvwRemoteInhibit.Name = "STR_REMOTE_INHIBIT";
            lvwParametersView.Items.Add(lvwRemoteInhibit);

            ListViewItem lvwRemoteAckEnable = new ListViewItem(Factory.GlobalString.GetI18NString("STR_REMOTE_ACK_ENABLE"), lvwParametersView.Groups["STR_REMOTE_INTERACTION"]);
            lvwRemoteAckEnable.Name = "STR_REMOTE_ACK_ENABLE";
            lvwParametersView.Items.Add(lvwRemoteAckEnable);

            ListViewItem lvwRemoteAck = new ListViewItem(Factory.GlobalString.GetI18NString("STR_REMOTE_ACK"), lvwParametersView.Groups["STR_REMOTE_INTERACTION"]);
            lvwRemoteAck.Name = "STR_REMOTE_ACK";
            lvwParametersView.Items.Add(lvwRemoteAck);
        }
    }
}
