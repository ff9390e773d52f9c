/*
 * Edits seven ROM hardware settings (normal state, action on new event, latch, delay time, hold
 * time, alarm update and auxiliary output) on a user control driven through IScreens. Values read
 * from the device arrive in Factory.ParamIdValueList, and ReadQueue pushes them into the controls.
 * The change handlers record each edited PARAMETER_ID in m_lstModifiedValues and raise
 * SendStatusEvent. FillQueue turns only the recorded IDs into requests in Factory.queueRequest,
 * while SendAllParameters appends every setting to Factory.ParamIdValueList. The controls depend
 * on each other: alarm update on forces the latch off, latch on forces hold time to 0:00, and
 * alarm update off forces Steady and locks the action group.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Link.Cob.LinkInterfaces;
using LinkConfiguration.Privirix.NonSafeConfiguration;
using System.Collections;
using LinkConfiguration.PRIVIRIX.NonSafeConfiguration;

namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    public partial class ROMHWScreen : UserControl, IScreens
    {
        #region Class Variables
        /// <summary>
        /// To store the modified parameter values
        /// </summary>
        List<PARAMETER_ID> m_lstModifiedValues;
        #endregion
        /// <summary>
        /// Default Constructor
        /// </summary>
        public ROMHWScreen()
        {
            // InitializeComponent must run first because initScreen sets Tags and limits on the
            // controls it creates. The list is created last, so handlers fired by initScreen
            // (chkAlarmEnable becoming checked) see a null list, and their null checks keep those
            // startup changes from counting as edits.
            InitializeComponent();
            initScreen();
            m_lstModifiedValues = new List<PARAMETER_ID>();            
        }

        /// <summary>
        /// To initialise the screen
        /// </summary>
        private void initScreen()
        {
            // The Tag holds the PARAMETER_ID that dtHoldTimeValue_ValueChanged and
            // chkLatch_CheckedChanged cast back. Both time controls share one ValueChanged
            // handler, and the Tag is the only thing that tells them apart.
            dtDelayTime.Tag = PARAMETER_ID.DELAY_TIME;
            dtHoldTimeValue.Tag = PARAMETER_ID.HOLD_TIME;
            chkLatch.Tag = "Latch";
            // Alarm update starts checked except when arriving from the consolidated screen or for
            // the extended copy-channel option, where it keeps its unchecked designer default
            // until ReadQueue loads a value. Checking it runs chkAlarmEnable_CheckedChanged, which
            // unchecks and disables the latch through OnAlarmUpdateSelected.
            if (!(Factory.IsNavigatedFromConsolidatedScreen) && Factory.ConfigurationOption != CONFIG_OPTIONS.COPY_CHANNEL_EXTENDED)
            {
                chkAlarmEnable.Checked = true;
            }
            
            // To limit the dtpickerHoldTime -Minute
            dtHoldTimeValue.MinuteMaximum = 60;
            // These replace the designer's all-zero limits on the hold-time control, allowing
            // minutes 0–60 and seconds 0–60.
            dtHoldTimeValue.MinuteMinimum = 0;
            dtHoldTimeValue.SecondMaximum = 60;
            dtHoldTimeValue.SecondMinimum = 0;

            // Delay time allows at most 5 minutes. dtHoldTimeValue_Validating clamps against these
            // same properties, so changing them changes the clamp.
            dtDelayTime.MinuteMaximum = 5;
            dtDelayTime.MinuteMinimum = 0;
            dtDelayTime.SecondMaximum = 60;
            dtDelayTime.SecondMinimum = 0;
            
        }

        #region InterfaceMethod & Events
      
        /// <summary>
        /// This is set for when a parameter is editable or not
        /// </summary>
        public event DisableSendEventHandler SendStatusEvent;

        public void RefreshScreen()
        {
        }

        public event NextScreenEventHandler LoadNextScreenEvent;

        public event PreviousScreenEventHandler LoadPrevScreenEvent;

        /// <summary>
        /// Set the control state of this screen
        /// </summary> 
        public void EnableEdit(bool blnEnable)
        {
            // Every editable control first gets the same state. When enabling, the two dependency
            // rules below then override it.
            UICustomizationandStyling.setControlState(chkAlarmEnable, blnEnable);
            UICustomizationandStyling.setControlState(chkLatch, blnEnable);
            UICustomizationandStyling.setControlState(dtDelayTime, blnEnable);
            UICustomizationandStyling.setControlState(dtHoldTimeValue, blnEnable);
            UICustomizationandStyling.setControlState(radDeEnergize, blnEnable);
            UICustomizationandStyling.setControlState(radEnergize, blnEnable);
            UICustomizationandStyling.setControlState(chkAuxiliaryEnable, blnEnable);
            UICustomizationandStyling.setControlState(radPulse, blnEnable);
            UICustomizationandStyling.setControlState(radSteady, blnEnable);
            // When enabling, hold time stays locked while latched, and OnAlarmUpdateSelected
            // re-applies the alarm/latch rule. If that unchecks the latch, chkLatch_CheckedChanged
            // re-enables hold time and records ROM_LATCH as modified.
            if (blnEnable)
            {
                if (chkLatch.Checked)
                {
                    UICustomizationandStyling.setControlState(dtHoldTimeValue, false);
                }
                else
                {
                    UICustomizationandStyling.setControlState(dtHoldTimeValue, true);
                }
                OnAlarmUpdateSelected();
            }
        }

        /// <summary>
        /// To Send all the parameters to VDU
        /// </summary>
        /// <returns></returns>
        public bool SendAllParameters()
        {
            bool result = true;
            // Both queues are emptied, but the values go to Factory.ParamIdValueList. That list is
            // appended to and not cleared here, so earlier entries in it remain.
            Factory.queueRequest.Clear();
            Factory.queueResponse.Clear();
            try
            {
                // Each radio pair is sent as one bool, the Checked state of radEnergize or
                // radPulse. The partner button is implied because the pair shares a group.
                Factory.ParamIdValueList.Add(new ParameterValueSet() { eParam = PARAMETER_ID.NORMAL_STATE, objValue = radEnergize.Checked, blnFlag = true });
                Factory.ParamIdValueList.Add(new ParameterValueSet() { eParam = PARAMETER_ID.ACTION_ON_NEW_EVENT, objValue = radPulse.Checked, blnFlag = true });
                Factory.ParamIdValueList.Add(new ParameterValueSet() { eParam = PARAMETER_ID.ROM_LATCH, objValue = chkLatch.Checked, blnFlag = true });
                //dtDelayTime is back flashing ONS950BXI-1058
                List<byte> lstDelayTime = new List<byte>();
                // Times travel as a two-byte list [minute, second], so a delay of 3:45 becomes {3,
                // 45}. byte.Parse throws for values outside 0–255; the catch then returns false
                // and keeps any entries already added.
                lstDelayTime.Add(byte.Parse(dtDelayTime.Value.Minute.ToString()));
                lstDelayTime.Add(byte.Parse(dtDelayTime.Value.Second.ToString()));
                Factory.ParamIdValueList.Add(new ParameterValueSet() { eParam = PARAMETER_ID.DELAY_TIME, objValue = lstDelayTime, blnFlag = true });

                //dtHoldTimeValue is back flashing ONS950BXI-1058
                List<byte> lstHoldTime = new List<byte>();
                lstHoldTime.Add(byte.Parse(dtHoldTimeValue.Value.Minute.ToString()));
                lstHoldTime.Add(byte.Parse(dtHoldTimeValue.Value.Second.ToString()));
                Factory.ParamIdValueList.Add(new ParameterValueSet() { eParam = PARAMETER_ID.HOLD_TIME, objValue = lstHoldTime , blnFlag = true }); 

                Factory.ParamIdValueList.Add(new ParameterValueSet() { eParam = PARAMETER_ID.ROM_ALARM_UPDATE, objValue = chkAlarmEnable.Checked, blnFlag = true });
                Factory.ParamIdValueList.Add(new ParameterValueSet() { eParam = PARAMETER_ID.ROM_AUXILIARY_OUTPUT, objValue = chkAuxiliaryEnable.Checked, blnFlag = true });
            }
            catch (Exception ex)
            {
                result = false;
                LogUtility.LogError(ex);                
            }           
            // True means all seven entries were appended.
            return result;
        }

        /// <summary>
        /// To load queue with Parameters to read from VDU
        /// </summary>
        public void LoadQueueWithParametersToRead()
        {

            // A single READ_PARAMS_IDS request carries all seven numeric ids in one entry. The
            // queue is not cleared first, unlike FillQueue, so anything already queued stays ahead
            // of it.
            List<int> lstParamNoList = new List<int> { 24, 14, 12, 13, 11, 10, 25 };
            Factory.queueRequest.Enqueue(new ParameterValueSet() { blnFlag = true, eParam = PARAMETER_ID.READ_PARAMS_IDS, objValue = lstParamNoList });
        }


        /// <summary>
        /// To fill Queue
        /// </summary>
        /// <returns></returns>
        public bool FillQueue()
        {
            // Requests are rebuilt from scratch each call. m_lstModifiedValues itself is not
            // cleared here, so a second call re-queues the same IDs until ReadQueue clears the
            // list.
            Factory.queueRequest.Clear();
            Factory.queueResponse.Clear();
            
            // IDs are enqueued in the order they were first recorded. The handlers' Contains
            // checks mean each appears at most once, and an empty list yields an empty queue with
            // a true result.
            foreach (PARAMETER_ID element in m_lstModifiedValues)
            {
                switch (element)
                {
                    case PARAMETER_ID.NORMAL_STATE:
                        {
                            // Values are taken from the controls at enqueue time, so each request
                            // carries the current setting, not the one at the moment of the edit.
                            Factory.queueRequest.Enqueue(new ParameterValueSet() { eParam = PARAMETER_ID.NORMAL_STATE, objValue = radEnergize.Checked, blnFlag = true });
                        }
                        break;
                    case PARAMETER_ID.ACTION_ON_NEW_EVENT:
                        {
                            Factory.queueRequest.Enqueue(new ParameterValueSet() { eParam = PARAMETER_ID.ACTION_ON_NEW_EVENT, objValue = radPulse.Checked, blnFlag = true });
                        }
                        break;
                    case PARAMETER_ID.ROM_LATCH:
                        {
                            Factory.queueRequest.Enqueue(new ParameterValueSet() { eParam = PARAMETER_ID.ROM_LATCH, objValue = chkLatch.Checked, blnFlag = true });
                        }
                        break;
                    case PARAMETER_ID.DELAY_TIME:
                        {
                            //dtDelayTime is back flashing ONS950BXI-1058
                            List<byte> lstDelayTime = new List<byte>();
                            // Same [minute, second] byte encoding as SendAllParameters. A value
                            // outside 0–255 throws here, and nothing in this method catches it.
                            lstDelayTime.Add(byte.Parse(dtDelayTime.Value.Minute.ToString()));
                            lstDelayTime.Add(byte.Parse(dtDelayTime.Value.Second.ToString()));
                            Factory.queueRequest.Enqueue(new ParameterValueSet() { eParam = PARAMETER_ID.DELAY_TIME, objValue = lstDelayTime, blnFlag = true });

                        }
                        break;
                    case PARAMETER_ID.HOLD_TIME:
                        {
                            //dtHoldTimeValue is back flashing ONS950BXI-1058
                            List<byte> lstHoldTime = new List<byte>();
                            lstHoldTime.Add(byte.Parse(dtHoldTimeValue.Value.Minute.ToString()));
                            lstHoldTime.Add(byte.Parse(dtHoldTimeValue.Value.Second.ToString()));
                            Factory.queueRequest.Enqueue(new ParameterValueSet() { eParam = PARAMETER_ID.HOLD_TIME, objValue = lstHoldTime , blnFlag = true }); 
                        }
                        break;
                    case PARAMETER_ID.ROM_ALARM_UPDATE:
                        {
                            Factory.queueRequest.Enqueue(new ParameterValueSet() { eParam = PARAMETER_ID.ROM_ALARM_UPDATE, objValue = chkAlarmEnable.Checked, blnFlag = true });

                        }
                        break;
                    case PARAMETER_ID.ROM_AUXILIARY_OUTPUT:
                        {
                            Factory.queueRequest.Enqueue(new ParameterValueSet() { eParam = PARAMETER_ID.ROM_AUXILIARY_OUTPUT, objValue = chkAuxiliaryEnable.Checked, blnFlag = true });
                        }
                        break;

                }

            }
            // The result is always true; failures surface only as exceptions.
            return true;
        }

        /// <summary>
        /// To Read queue
        /// </summary>
        public void ReadQueue()
        {
            // A null list is skipped, but the control-state sync after the loop still runs.
            if (Factory.ParamIdValueList != null)
            {
                foreach (ParameterValueSet objCurParam in Factory.ParamIdValueList)
                {
                    // Each parameter has its own try, so one unreadable value is logged and the
                    // rest are still applied.
                    try
                    {
                        // Setting controls here raises their CheckedChanged or ValueChanged
                        // handlers, which add IDs to m_lstModifiedValues and raise
                        // SendStatusEvent. IDs this screen does not handle fall through untouched.
                        switch (objCurParam.eParam)
                        {
                            case PARAMETER_ID.NORMAL_STATE:
                                ReadNormalState(objCurParam);
                                break;
                            case PARAMETER_ID.ACTION_ON_NEW_EVENT:
                                ReadActionOnNewEvent(objCurParam);
                                break;
                            case PARAMETER_ID.ROM_LATCH:
                                ReadRomLatch(objCurParam);
                                break;
                            case PARAMETER_ID.DELAY_TIME:
                                ReadDelayTime(objCurParam);
                                break;
                            case PARAMETER_ID.HOLD_TIME:
                                ReadHoldTime(objCurParam);
                                break;
                            case PARAMETER_ID.ROM_ALARM_UPDATE:
                                ReadAlarmUpdate(objCurParam);
                                break;
                            case PARAMETER_ID.ROM_AUXILIARY_OUTPUT:
                                ReadAuxiliaryOutput(objCurParam);
                                break;
                        }
                    }
                    catch (Exception ex)
                    {
                        LogUtility.LogError(ex);
                        LogUtility.LogError(ex.InnerException);
                    }
                }

            }
            // Handlers run only when a value actually changes, so the dependency rules are
            // re-applied from the final states: hold time locked while latched, and an enabled
            // alarm update unchecks and disables the latch.
            if (chkLatch.Checked)
            {
                UICustomizationandStyling.setControlState(dtHoldTimeValue, false);
            }
            else
            {
                UICustomizationandStyling.setControlState(dtHoldTimeValue, true);
            }
            OnAlarmUpdateSelected();
            // Clearing last means values just loaded, including IDs the handlers added while
            // loading, do not count as user edits for the next FillQueue.
            m_lstModifiedValues.Clear();
        }

        /// <summary>
        /// To Read Auxiliary output
        /// </summary>
        /// <param name="objCurParam"></param>
        private void ReadAuxiliaryOutput(ParameterValueSet objCurParam)
        {
            // The parsed objValue is cast to BooleanResponseCodes. Only ENABLED checks the box;
            // any other code unchecks it.
            ParameterValueSet objParameterValueSet = Factory.ResponseCodeParser(objCurParam, BooleanResponseCodes.ENABLED, BooleanResponseCodes.DISABLED);
            if (BooleanResponseCodes.ENABLED == ((BooleanResponseCodes)objParameterValueSet.objValue))
            {
                chkAuxiliaryEnable.Checked = true;
            }
            else
            {
                chkAuxiliaryEnable.Checked = false;
            }
        }

        /// <summary>
        /// TO Read ROM Alarm Update
        /// </summary>
        /// <param name="objCurParam"></param>
        private void ReadAlarmUpdate(ParameterValueSet objCurParam)
        {
            ParameterValueSet objParameterValueSet = Factory.ResponseCodeParser(objCurParam, BooleanResponseCodes.ENABLED, BooleanResponseCodes.DISABLED);
            if (BooleanResponseCodes.ENABLED == ((BooleanResponseCodes)objParameterValueSet.objValue))
            {
                chkAlarmEnable.Checked = true;
            }
            else
            {
                chkAlarmEnable.Checked = false;
            }
            // Set directly because assigning an unchanged Checked value raises no CheckedChanged,
            // so the handler that normally syncs this group would not run.
            grpActiononNewEvent.Enabled = chkAlarmEnable.Checked;
        }

     
        /// <summary>
        /// To Read Hold Time
        /// </summary>
        /// <param name="objCurParam"></param>
        private void ReadHoldTime(ParameterValueSet objCurParam)
        {
            //dtHoldTimeValue is back flashing ONS950BXI-1058
            List<byte> lstHoldTime = objCurParam.objValue as List<byte>;
            // Three payload shapes are accepted: a [minute, second] byte list, a TimeSpan, or a
            // DelayHoldTime assigned as is. Any other type makes the final cast throw, which
            // ReadQueue catches and logs.
            Link.Cob.LinkInterfaces.DelayHoldTime objHoldTime = null;
            if (lstHoldTime != null)
            {
                objHoldTime = new Link.Cob.LinkInterfaces.DelayHoldTime();
                // A list with fewer than two bytes throws here.
                objHoldTime.Minute = (int)lstHoldTime[0];
                objHoldTime.Second = (int)lstHoldTime[1];
                dtHoldTimeValue.Value = objHoldTime;

            }
            else if (objCurParam.objValue is TimeSpan)
            {
                // Only the Minutes and Seconds components are used, so hours are dropped and
                // 1:02:03 shows as 2 minutes 3 seconds.
                TimeSpan timeSpan = (TimeSpan)objCurParam.objValue;
                objHoldTime = new Link.Cob.LinkInterfaces.DelayHoldTime();
                objHoldTime.Minute = timeSpan.Minutes;
                objHoldTime.Second = timeSpan.Seconds;
                dtHoldTimeValue.Value = objHoldTime;
            }
            else
            {
                dtHoldTimeValue.Value = (Link.Cob.LinkInterfaces.DelayHoldTime)objCurParam.objValue;
            }

        }


        /// <summary>
        /// To Read Delay Time
        /// </summary>
        /// <param name="objCurParam"></param>
        private void ReadDelayTime(ParameterValueSet objCurParam)
        {
            //dtDelayTime is back flashing ONS950BXI-1058
            List<byte> lstDelayTime = objCurParam.objValue as List<byte>;
            // Accepts the same three payload shapes as ReadHoldTime.
            Link.Cob.LinkInterfaces.DelayHoldTime objValueOfDelayField = null;
            if (lstDelayTime != null)
            {
                objValueOfDelayField = new Link.Cob.LinkInterfaces.DelayHoldTime();
                objValueOfDelayField.Minute = (int)lstDelayTime[0];
                objValueOfDelayField.Second = (int)lstDelayTime[1];
                dtDelayTime.Value = objValueOfDelayField;

            }
            else if (objCurParam.objValue is TimeSpan)
            {
                TimeSpan tmSpan = (TimeSpan)objCurParam.objValue;
                objValueOfDelayField = new Link.Cob.LinkInterfaces.DelayHoldTime();
                // A TimeSpan of 90 seconds has Minutes 1 and Seconds 30, so the picker shows 1:30.
                objValueOfDelayField.Minute = tmSpan.Minutes;
                objValueOfDelayField.Second = tmSpan.Seconds;
                dtDelayTime.Value = objValueOfDelayField;
            }
            else
            {
                dtDelayTime.Value = (Link.Cob.LinkInterfaces.DelayHoldTime)objCurParam.objValue;
            }
        }

        /// <summary>
        /// To Read ROM Latch config
        /// </summary>
        /// <param name="objCurParam"></param>
        private void ReadRomLatch(ParameterValueSet objCurParam)
        {
            // LATCHED checks the box and any other code unchecks it. If that changes the box,
            // chkLatch_CheckedChanged updates the hold-time lock.
            ParameterValueSet objParameterValue = Factory.ResponseCodeParser(objCurParam, BooleanResponseCodes.LATCHED, BooleanResponseCodes.UNLATCHED);
            if (BooleanResponseCodes.LATCHED == ((BooleanResponseCodes)objParameterValue.objValue))
            {
                chkLatch.Checked = true;
            }
            else
            {
                chkLatch.Checked = false;
            }
        }

        /// <summary>
        /// To Read Normal state
        /// </summary>
        /// <param name="objCurParam"></param>
        private void ReadNormalState(ParameterValueSet objCurParam)
        {
            // Only one radio is set, and because both share grpNormalState the other unchecks.
            // Either way radDeEnergize's Checked changes, so its handler records NORMAL_STATE.
            ParameterValueSet objParameterValue = Factory.ResponseCodeParser(objCurParam, BooleanResponseCodes.ENERGIZE, BooleanResponseCodes.DEENERGIZE);
            if (BooleanResponseCodes.ENERGIZE == ((BooleanResponseCodes)objParameterValue.objValue))
            {
                radEnergize.Checked = true;
            }
            else
            {
                radDeEnergize.Checked = true;
            }
        }

        /// <summary>
        /// To Read Action on new Event
        /// </summary>
        /// <param name="objCurParam"></param>
        private void ReadActionOnNewEvent(ParameterValueSet objCurParam)
        {
            // Same pattern as ReadNormalState: whichever button becomes checked, radSteady's
            // Checked flips and its handler records ACTION_ON_NEW_EVENT.
            ParameterValueSet objParameterValue = Factory.ResponseCodeParser(objCurParam, BooleanResponseCodes.PULSED, BooleanResponseCodes.ON_STEADY);
            if (BooleanResponseCodes.PULSED == ((BooleanResponseCodes)objParameterValue.objValue))
            {
                radPulse.Checked = true;
            }
            else
            {
                radSteady.Checked = true;
            }

        }
        #endregion

        #region Events

        /// <summary>
        /// When Screen Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ROMHWScreen_Load(object sender, EventArgs e)
        {

            // On load, SendStatusEvent(true) is raised for output setup, repair-channel setup or
            // channel copy, unless the option is SYS_SETUP_INIT_BACK.
            if ((EDIT_TYPE.SYS_SETUP_OUTPUT == Factory.ConfigurationEditType) || (CONFIG_OPTIONS.COPY_CHANNEL == Factory.ConfigurationOption) || (EDIT_TYPE.SYS_SETUP_REPAIR_CHANNEL == Factory.ConfigurationEditType))
            {

                if (CONFIG_OPTIONS.SYS_SETUP_INIT_BACK != Factory.ConfigurationOption)
                    if (SendStatusEvent != null)
                    {
                        SendStatusEvent(true);
                    }
            }
        }

        /// <summary>
        /// On ROM delay Time changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtpickerDelay_ValueChanged(object sender, EventArgs e)
        {
            DateTimePicker source = sender as DateTimePicker;
            if (source != null)
            {
                PARAMETER_ID objParamID = (PARAMETER_ID)source.Tag;
                if (m_lstModifiedValues != null && !m_lstModifiedValues.Contains(objParamID))
                {
                    m_lstModifiedValues.Add(objParamID);
                }

                if (SendStatusEvent != null)
                {
                    SendStatusEvent(true);
                }
            }
        }

        /// <summary>
        /// On De_Energize change
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radDeEnergize_CheckedChanged(object sender, EventArgs e)
        {
            // Only radDeEnergize has a handler. Since the two normal-state buttons share a group,
            // its Checked flips whenever either is picked, so this one handler covers both.
            if (m_lstModifiedValues != null && !m_lstModifiedValues.Contains(PARAMETER_ID.NORMAL_STATE))
            {
                m_lstModifiedValues.Add(PARAMETER_ID.NORMAL_STATE);
            }

            // Every change handler raises SendStatusEvent(true) after recording the edit; with no
            // subscriber nothing is raised.
            if (SendStatusEvent != null)
            {
                SendStatusEvent(true);
            }
        }

        private void dtHoldTimeValue_ValueChanged(object sender, EventArgs e)
        {
            // Shared by both time controls, with the Tag from initScreen deciding between
            // DELAY_TIME and HOLD_TIME. A sender that is not a dtHoldTime is ignored.
            dtHoldTime source = sender as dtHoldTime;
            if (source != null)
            {
                PARAMETER_ID objParamID = (PARAMETER_ID)source.Tag;
                if (m_lstModifiedValues != null && !m_lstModifiedValues.Contains(objParamID))
                {
                    m_lstModifiedValues.Add(objParamID);
                }

                if (SendStatusEvent != null)
                {
                    SendStatusEvent(true);
                }
            }
        }

        /// <summary>
        /// On ROM Latch Change
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkLatch_CheckedChanged(object sender, EventArgs e)
        {
            if (m_lstModifiedValues != null && !m_lstModifiedValues.Contains(PARAMETER_ID.ROM_LATCH))
            {
                m_lstModifiedValues.Add(PARAMETER_ID.ROM_LATCH);
            }

            if (SendStatusEvent != null)
            {
                SendStatusEvent(true);
            }
            // Latching forces hold time to 0:00 and locks it. HOLD_TIME is added explicitly so the
            // zeroed value goes out with the next FillQueue, whether or not assigning Value raised
            // ValueChanged.
            if (chkLatch.Checked)
            {
                Link.Cob.LinkInterfaces.DelayHoldTime objtm = new Link.Cob.LinkInterfaces.DelayHoldTime();
                objtm.Hour = 0;
                objtm.Minute = 0;
                objtm.Second = 0;
                dtHoldTimeValue.Value = objtm;
                UICustomizationandStyling.setControlState(dtHoldTimeValue, false);
                PARAMETER_ID objParamID = (PARAMETER_ID)dtHoldTimeValue.Tag;
                if (m_lstModifiedValues != null && !m_lstModifiedValues.Contains(objParamID))
                {
                    m_lstModifiedValues.Add(objParamID);
                }
            }
            else
            {
                // Unlatching unlocks hold time but leaves its value at whatever latching set,
                // 0:00.
                UICustomizationandStyling.setControlState(dtHoldTimeValue, true);
            }
        }

        /// <summary>
        /// On ROM Alarm Enable Change
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkAlarmEnable_CheckedChanged(object sender, EventArgs e)
        {
            // Turning alarm update off forces Steady, and if that changes the button,
            // radSteady_CheckedChanged records ACTION_ON_NEW_EVENT. Turning it on leaves the
            // action choice as it was.
            if (!chkAlarmEnable.Checked)
            {
                radSteady.Checked = !chkAlarmEnable.Checked;
            }
            OnAlarmUpdateSelected();
            // The action-on-new-event group is usable only while alarm update is on.
            grpActiononNewEvent.Enabled = chkAlarmEnable.Checked;
            if (m_lstModifiedValues != null && !m_lstModifiedValues.Contains(PARAMETER_ID.ROM_ALARM_UPDATE))
            {
                m_lstModifiedValues.Add(PARAMETER_ID.ROM_ALARM_UPDATE);
            }

            if (SendStatusEvent != null)
            {
                SendStatusEvent(true);
            }
        }

        /// <summary>
        /// On Alarm Enable Checkbox change
        /// </summary>
        private void OnAlarmUpdateSelected()
        {
            // Alarm update and latch exclude each other. With alarm update on, the latch is
            // unchecked and locked along with its group; unchecking a checked latch also runs
            // chkLatch_CheckedChanged. With it off, both are unlocked but the latch stays
            // unchecked.
            if (chkAlarmEnable.Checked)
            {
                chkLatch.Checked = false;
                UICustomizationandStyling.setControlState(chkLatch, false);
                UICustomizationandStyling.setControlState(grpROMLatch, false);
            }
            else
            {
                UICustomizationandStyling.setControlState(grpROMLatch,true);
                UICustomizationandStyling.setControlState(chkLatch, true);
            }
        }

        /// <summary>
        /// On Auxiliary change
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkAuxiliaryEnable_CheckedChanged(object sender, EventArgs e)
        {
            // Auxiliary output has no dependency on other controls, so only the edit is recorded.
            if (m_lstModifiedValues != null && !m_lstModifiedValues.Contains(PARAMETER_ID.ROM_AUXILIARY_OUTPUT))
            {
                m_lstModifiedValues.Add(PARAMETER_ID.ROM_AUXILIARY_OUTPUT);
            }

            if (SendStatusEvent != null)
            {
                SendStatusEvent(true);
            }
        }

        /// <summary>
        /// On Steady change
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radSteady_CheckedChanged(object sender, EventArgs e)
        {
            // Covers both action buttons for the same reason as the normal-state pair: radSteady's
            // Checked flips whenever either is picked.
            if (m_lstModifiedValues != null && !m_lstModifiedValues.Contains(PARAMETER_ID.ACTION_ON_NEW_EVENT))
            {
                m_lstModifiedValues.Add(PARAMETER_ID.ACTION_ON_NEW_EVENT);
            }

            if (SendStatusEvent != null)
            {
                SendStatusEvent(true);
            }
        }
        #endregion

        #region Bug Fix for Invalid Time
        /// <summary>
        /// Wired only to dtDelayTime's Validating, and it always works on dtDelayTime whatever the
        /// sender. It never sets e.Cancel, so it corrects the value instead of holding focus.
        /// </summary>
        private void dtHoldTimeValue_Validating(object sender, CancelEventArgs e)
        {
            //USBX-3229
            Link.Cob.LinkInterfaces.DelayHoldTime objtm = new Link.Cob.LinkInterfaces.DelayHoldTime(); 
            // With the delay limits (minutes 0–5, seconds min 0), a minute at or above 5 with any
            // seconds above 0 snaps to 5:00, so 5:20 becomes 5:00. The method then returns and
            // skips the per-field clamp.
            if ((dtDelayTime.Value.Minute > dtDelayTime.MinuteMaximum && dtDelayTime.Value.Second > dtDelayTime.SecondMinimum) || (dtDelayTime.Value.Minute == dtDelayTime.MinuteMaximum && dtDelayTime.Value.Second > dtDelayTime.SecondMinimum))
            {
                objtm.Minute = (int)dtDelayTime.MinuteMaximum;
                objtm.Second = (int)dtDelayTime.SecondMinimum;
                dtDelayTime.Value = objtm;
                return;
            }
            // Otherwise each field is clamped into its own range independently. For example, 7:00
            // fails the check above (seconds are not above 0) and becomes 5:00 here.
            int minute = dtDelayTime.Value.Minute;
            int second = dtDelayTime.Value.Second;
            if (dtDelayTime.Value.Minute > dtDelayTime.MinuteMaximum)
            {
                minute = dtDelayTime.MinuteMaximum;
            }
            else if (dtDelayTime.Value.Minute < dtDelayTime.MinuteMinimum)
            {
                minute = dtDelayTime.MinuteMinimum;
            }

            if (dtDelayTime.Value.Second > dtDelayTime.SecondMaximum)
            {
                second = dtDelayTime.SecondMaximum;
            }
            else if (dtDelayTime.Value.Second < dtDelayTime.SecondMinimum)
            {
                second = dtDelayTime.SecondMinimum;
            }
            // The value is reassigned even when neither field needed clamping.
            objtm.Minute = minute;
            objtm.Second = second;
            dtDelayTime.Value = objtm;
        }

        #endregion
    }
}
