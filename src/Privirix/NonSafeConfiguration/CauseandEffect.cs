using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Link.Cob.LinkInterfaces;

namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    /// <summary>
    /// Cause and effect of a relay output (SCREENS.CNE): which events activate the relay. With the
    /// normal type each input channel chosen on InputSelect (Factory.lstInputChannels) is a row,
    /// and the user ticks the events of that channel (alarm 1 to 3, fault, inhibit, warning) that
    /// activate the relay; each event is sent as a 64-bit mask of input channels. With the master
    /// type (Factory.CnEType) only the events are chosen. The relay is activated by at least one
    /// of the channels in alarm, or by the vote count of them.
    /// </summary>
    public partial class CauseandEffect : UserControl, IScreens
    {
        #region Fields

        /// <summary>
        /// Parameter of each event, in the order of the grid columns and the master check boxes.
        /// </summary>
        private static readonly PARAMETER_ID[] m_eEventParams = new PARAMETER_ID[]
        {
            PARAMETER_ID.CNE_A1_INPUT, PARAMETER_ID.CNE_A2_INPUT, PARAMETER_ID.CNE_A3_INPUT,
            PARAMETER_ID.CNE_FLT_INPUT, PARAMETER_ID.CNE_INH_INPUT, PARAMETER_ID.CNE_WRN_INPUT
        };

        /// <summary>
        /// Grid column of each event, in m_eEventParams order.
        /// </summary>
        private DataGridViewCheckBoxColumn[] m_colEvents;

        /// <summary>
        /// Master-type check box of each event, in m_eEventParams order.
        /// </summary>
        private CheckBox[] m_chkEvents;

        /// <summary>
        /// Input channel ID of each grid row (1 to 64; 0 when it could not be found).
        /// </summary>
        private List<byte> m_lstChannelIDs = new List<byte>();

        /// <summary>
        /// True for the master type, taken from Factory.CnEType when the screen is built.
        /// </summary>
        private bool m_blnMaster;

        /// <summary>
        /// False while the screen shows sent values only.
        /// </summary>
        private bool m_blnEditable = true;

        /// <summary>
        /// True while values read from the device are being shown, so they are not counted as
        /// edits.
        /// </summary>
        private bool m_blnReading = false;

        /// <summary>
        /// True once the user changed anything since the last read.
        /// </summary>
        private bool m_blnModified = false;

        /// <summary>
        /// Raised with true on every change, so the host enables Send.
        /// </summary>
        public event DisableSendEventHandler SendStatusEvent;

        #endregion Fields

        public CauseandEffect()
        {
            InitializeComponent();
            initScreen();
        }

        #region Private methods

        /// <summary>
        /// Sets the texts and shows the grid (normal type) or the event check boxes (master type).
        /// </summary>
        private void initScreen()
        {
            m_colEvents = new DataGridViewCheckBoxColumn[] { colA1, colA2, colA3, colFlt, colInh, colWrn };
            m_chkEvents = new CheckBox[] { chkA1, chkA2, chkA3, chkFlt, chkInh, chkWrn };
            m_blnMaster = Factory.CnEType;

            colChannel.HeaderText = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_INPUT_CHANNEL);
            colA1.HeaderText = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_COL_A1);
            colA2.HeaderText = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_COL_A2);
            colA3.HeaderText = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_COL_A3);
            colFlt.HeaderText = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_COL_FLT);
            colInh.HeaderText = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_COL_INH);
            colWrn.HeaderText = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_COL_WRN);

            grpEvents.Text = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_CNE);
            chkA1.Text = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_ALARM1);
            chkA2.Text = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_ALARM2);
            chkA3.Text = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_ALARM3);
            chkFlt.Text = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_FLT);
            chkInh.Text = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_INH);
            chkWrn.Text = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_WRN);

            grpVote.Text = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_VOTE);
            chkAtLeastOneAlarm.Text = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_AT_LEAST_ONE_ALARAM);
            lblVoteCount.Text = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_VOTE_COUNT);

            UICustomizationandStyling.setControlVisibility(grpEvents, m_blnMaster);
            UICustomizationandStyling.setControlVisibility(dgCnE, !m_blnMaster);
            if (!m_blnMaster)
            {
                LoadInputChannels();
            }
            EnableEdit(true);
            UpdateAlarmSelection();
        }

        /// <summary>
        /// One row per input channel chosen on the input selection screen.
        /// </summary>
        private void LoadInputChannels()
        {
            m_blnReading = true;
            dgCnE.Rows.Clear();
            m_lstChannelIDs.Clear();
            foreach (string strInputChannel in Factory.lstInputChannels)
            {
                dgCnE.Rows.Add(strInputChannel, false, false, false, false, false, false);
                m_lstChannelIDs.Add(GetChannelID(strInputChannel));
            }
            m_blnReading = false;
        }

        /// <summary>
        /// Input channel ID of an entry of Factory.lstInputChannels, which reads "channel - type".
        /// The channel is looked up among the enabled input channels by its name; failing that,
        /// the "iNN" number in the name is taken.
        /// </summary>
        private static byte GetChannelID(string strInputChannel)
        {
            byte bytChannelID = 0;
            string strChannel = strInputChannel;
            int intTypePos = strInputChannel.LastIndexOf(LINKPCConfigConstants.NODE_NAME_SEPARATOR);
            if (-1 != intTypePos)
            {
                strChannel = strInputChannel.Substring(0, intTypePos);
            }

            bool blnFound = false;
            foreach (Channel objChannel in Factory.Channels.InputChannels.Values)
            {
                if (objChannel.strChannel == strChannel)
                {
                    bytChannelID = objChannel.bytChannelID;
                    blnFound = true;
                    break;
                }
            }

            if (!blnFound)
            {
                Match objMatch = Regex.Match(strChannel, @"\bi(\d{1,2})\b");
                if (objMatch.Success)
                {
                    bytChannelID = byte.Parse(objMatch.Groups[1].Value);
                }
            }
            return bytChannelID;
        }

        /// <summary>
        /// Value of one event: a 64-bit mask (two words) of the input channels ticked for it, bit
        /// n - 1 for channel n. With the master type, word 0 is 1 when the event is chosen.
        /// </summary>
        private uint[] GetEventValue(int intEvent)
        {
            uint[] uintValue = new uint[2];
            if (m_blnMaster)
            {
                uintValue[0] = m_chkEvents[intEvent].Checked ? 1u : 0u;
            }
            else
            {
                foreach (DataGridViewRow dgRow in dgCnE.Rows)
                {
                    byte bytChannelID = m_lstChannelIDs[dgRow.Index];
                    if (Convert.ToBoolean(dgRow.Cells[m_colEvents[intEvent].Index].Value) && 0 < bytChannelID && 64 >= bytChannelID)
                    {
                        uintValue[(bytChannelID - 1) / 32] |= (1u << ((bytChannelID - 1) % 32));
                    }
                }
            }
            return uintValue;
        }

        /// <summary>
        /// Shows a value read for one event.
        /// </summary>
        private void SetEventValue(int intEvent, uint[] uintValue)
        {
            if (m_blnMaster)
            {
                // Any word equal to 1 marks the event as chosen, as the summary reads it.
                bool blnChosen = false;
                foreach (uint uintWord in uintValue)
                {
                    if (1 == uintWord)
                    {
                        blnChosen = true;
                        break;
                    }
                }
                m_chkEvents[intEvent].Checked = blnChosen;
            }
            else
            {
                foreach (DataGridViewRow dgRow in dgCnE.Rows)
                {
                    byte bytChannelID = m_lstChannelIDs[dgRow.Index];
                    bool blnSet = false;
                    if (0 < bytChannelID && 64 >= bytChannelID && uintValue.Length > (bytChannelID - 1) / 32)
                    {
                        blnSet = 0 != (uintValue[(bytChannelID - 1) / 32] & (1u << ((bytChannelID - 1) % 32)));
                    }
                    dgRow.Cells[m_colEvents[intEvent].Index].Value = blnSet;
                }
            }
        }

        /// <summary>
        /// Number of channels ticked for one event (normal type).
        /// </summary>
        private int GetSelectedChannelCount(int intEvent)
        {
            int intCount = 0;
            foreach (DataGridViewRow dgRow in dgCnE.Rows)
            {
                if (Convert.ToBoolean(dgRow.Cells[m_colEvents[intEvent].Index].Value))
                {
                    intCount++;
                }
            }
            return intCount;
        }

        /// <summary>
        /// Keeps Factory.AtleastOneAlarmSelectedError up to date: the system setup screen refuses
        /// Next while no event is chosen at all.
        /// </summary>
        private void UpdateAlarmSelection()
        {
            bool blnAnySelected = false;
            for (int intEvent = 0; intEvent < m_eEventParams.Length && !blnAnySelected; intEvent++)
            {
                if (m_blnMaster)
                {
                    blnAnySelected = m_chkEvents[intEvent].Checked;
                }
                else
                {
                    blnAnySelected = (0 < GetSelectedChannelCount(intEvent));
                }
            }
            Factory.AtleastOneAlarmSelectedError = !blnAnySelected;
        }

        /// <summary>
        /// True when some chosen input channel has no event ticked, so it never activates the
        /// relay; the system setup screen then asks before going on.
        /// </summary>
        private bool IsAnyChannelNotSelected()
        {
            bool blnNotSelected = false;
            if (!m_blnMaster)
            {
                foreach (DataGridViewRow dgRow in dgCnE.Rows)
                {
                    bool blnRowSelected = false;
                    foreach (DataGridViewCheckBoxColumn colEvent in m_colEvents)
                    {
                        if (Convert.ToBoolean(dgRow.Cells[colEvent.Index].Value))
                        {
                            blnRowSelected = true;
                            break;
                        }
                    }
                    if (!blnRowSelected)
                    {
                        blnNotSelected = true;
                        break;
                    }
                }
            }
            return blnNotSelected;
        }

        /// <summary>
        /// With voting, the vote count cannot exceed the channels ticked for an event.
        /// </summary>
        private bool ValidateVoteCount()
        {
            bool blnValid = true;
            if (!m_blnMaster && !chkAtLeastOneAlarm.Checked)
            {
                for (int intEvent = 0; intEvent < m_eEventParams.Length; intEvent++)
                {
                    int intCount = GetSelectedChannelCount(intEvent);
                    if (0 < intCount && numVoteCount.Value > intCount)
                    {
                        Form frmParent = ParentForm;
                        if (null != frmParent)
                        {
                            UICustomizationandStyling.FlashMessage(frmParent,
                                Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_ERR_VOTECNT_GRT_THAN_CHNLSELECTED) + " " + m_colEvents[intEvent].HeaderText,
                                Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_MSG_CAPTION), MessageBoxButtons.OK, MessageBoxIcon.Warning, frmParent);
                        }
                        blnValid = false;
                        break;
                    }
                }
            }
            return blnValid;
        }

        /// <summary>
        /// All values of the screen, in the order they are sent.
        /// </summary>
        private List<ParameterValueSet> GetAllValues()
        {
            List<ParameterValueSet> lstValues = new List<ParameterValueSet>();
            for (int intEvent = 0; intEvent < m_eEventParams.Length; intEvent++)
            {
                lstValues.Add(new ParameterValueSet() { eParam = m_eEventParams[intEvent], objValue = GetEventValue(intEvent), blnFlag = true });
            }
            lstValues.Add(new ParameterValueSet() { eParam = PARAMETER_ID.CNE_VOTE_COUNT_TYPE_SELECTION, objValue = chkAtLeastOneAlarm.Checked, blnFlag = true });
            lstValues.Add(new ParameterValueSet() { eParam = PARAMETER_ID.CNE_VOTE_COUNT, objValue = Convert.ToByte(numVoteCount.Value), blnFlag = true });
            return lstValues;
        }

        /// <summary>
        /// A change by the user enables Send and updates the alarm check.
        /// </summary>
        private void OnValueChanged()
        {
            if (!m_blnReading)
            {
                m_blnModified = true;
                UpdateAlarmSelection();
                if (null != SendStatusEvent)
                {
                    SendStatusEvent(true);
                }
            }
        }

        #endregion Private methods

        #region IScreens Members

        /// <summary>
        /// Queues the values for an output channel edit, if the user changed anything.
        /// </summary>
        public bool FillQueue()
        {
            Factory.queueRequest.Clear();
            Factory.queueResponse.Clear();
            UpdateAlarmSelection();
            if (!ValidateVoteCount())
            {
                return false;
            }
            if (m_blnModified)
            {
                foreach (ParameterValueSet objValue in GetAllValues())
                {
                    Factory.queueRequest.Enqueue(objValue);
                }
            }
            Factory.IsCnEChannelNotSelected = IsAnyChannelNotSelected();
            return true;
        }

        /// <summary>
        /// Adds the values to those of the channel being configured, replacing earlier ones.
        /// </summary>
        public bool SendAllParameters()
        {
            Factory.queueRequest.Clear();
            Factory.queueResponse.Clear();
            UpdateAlarmSelection();
            if (!ValidateVoteCount())
            {
                return false;
            }
            bool blnResult = true;
            try
            {
                foreach (ParameterValueSet objValue in GetAllValues())
                {
                    ParameterValueSet objOldValue = Factory.ParamIdValueList.Find(objValue.eParam);
                    if (null != objOldValue)
                    {
                        Factory.ParamIdValueList.Remove(objOldValue);
                    }
                    Factory.ParamIdValueList.Add(objValue);
                }
                Factory.IsCnEChannelNotSelected = IsAnyChannelNotSelected();
            }
            catch (Exception ex)
            {
                blnResult = false;
                LogUtility.LogError(ex);
            }
            return blnResult;
        }

        /// <summary>
        /// Shows the values held in Factory.ParamIdValueList (read from the device or chosen
        /// before).
        /// </summary>
        public void ReadQueue()
        {
            m_blnReading = true;
            foreach (ParameterValueSet objParam in Factory.ParamIdValueList)
            {
                try
                {
                    int intEvent = Array.IndexOf(m_eEventParams, objParam.eParam);
                    if (-1 != intEvent)
                    {
                        uint[] uintValue = objParam.objValue as uint[];
                        if (null != uintValue)
                        {
                            SetEventValue(intEvent, uintValue);
                        }
                    }
                    else if (PARAMETER_ID.CNE_VOTE_COUNT_TYPE_SELECTION == objParam.eParam)
                    {
                        ParameterValueSet objCode = Factory.ResponseCodeParser(objParam, BooleanResponseCodes.AT_LEAST_ONE_IN_ALARM_ENABLE, BooleanResponseCodes.AT_LEAST_ONE_IN_ALARM_DISABLE);
                        chkAtLeastOneAlarm.Checked = (objCode.objValue is BooleanResponseCodes)
                            && BooleanResponseCodes.AT_LEAST_ONE_IN_ALARM_ENABLE == (BooleanResponseCodes)objCode.objValue;
                    }
                    else if (PARAMETER_ID.CNE_VOTE_COUNT == objParam.eParam)
                    {
                        decimal decVoteCount = Convert.ToDecimal(objParam.objValue);
                        // A count outside the box's range (e.g. 0 before any vote was set) shows
                        // the nearest allowed value.
                        numVoteCount.Value = Math.Max(numVoteCount.Minimum, Math.Min(numVoteCount.Maximum, decVoteCount));
                    }
                }
                catch (Exception ex)
                {
                    // One bad value only leaves its own control unchanged.
                    LogUtility.LogError(ex);
                    LogUtility.LogError(ex.InnerException);
                }
            }
            m_blnReading = false;
            m_blnModified = false;
            UpdateAlarmSelection();
            EnableEdit(m_blnEditable);
        }

        /// <summary>
        /// Queues the cause-and-effect parameters to be read from the device.
        /// </summary>
        public void LoadQueueWithParametersToRead()
        {
            List<int> lstParamNoList = new List<int>
            {
                (int)Link.Cob.NonSafe.Utility.CcbParameterResponseIndex.ROM_CNE_A1_INPUT,
                (int)Link.Cob.NonSafe.Utility.CcbParameterResponseIndex.ROM_CNE_A2_INPUT,
                (int)Link.Cob.NonSafe.Utility.CcbParameterResponseIndex.ROM_CNE_A3_INPUT,
                (int)Link.Cob.NonSafe.Utility.CcbParameterResponseIndex.ROM_CNE_FLT_INPUT,
                (int)Link.Cob.NonSafe.Utility.CcbParameterResponseIndex.ROM_CNE_INH_INPUT,
                (int)Link.Cob.NonSafe.Utility.CcbParameterResponseIndex.ROM_CNE_WRN_INPUT,
                (int)Link.Cob.NonSafe.Utility.CcbParameterResponseIndex.ROM_CNE_VOTE_COUNT_TYPE_SELECTION,
                (int)Link.Cob.NonSafe.Utility.CcbParameterResponseIndex.ROM_CNE_VOTE_COUNT
            };
            Factory.queueRequest.Enqueue(new ParameterValueSet() { blnFlag = true, eParam = PARAMETER_ID.READ_PARAMS_IDS, objValue = lstParamNoList });
        }

        /// <summary>
        /// Enables or disables the choices. The vote belongs to the normal type only, and the
        /// vote count only counts when "at least one alarm" is off.
        /// </summary>
        public void EnableEdit(bool blnEnable)
        {
            m_blnEditable = blnEnable;
            foreach (DataGridViewCheckBoxColumn colEvent in m_colEvents)
            {
                colEvent.ReadOnly = !blnEnable;
            }
            foreach (CheckBox chkEvent in m_chkEvents)
            {
                UICustomizationandStyling.setControlState(chkEvent, blnEnable);
            }
            UICustomizationandStyling.setControlState(chkAtLeastOneAlarm, blnEnable && !m_blnMaster);
            UICustomizationandStyling.setControlState(numVoteCount, blnEnable && !m_blnMaster && !chkAtLeastOneAlarm.Checked);
        }

        public event NextScreenEventHandler LoadNextScreenEvent
        {
            add { }
            remove { }
        }

        public event PreviousScreenEventHandler LoadPrevScreenEvent
        {
            add { }
            remove { }
        }

        #endregion IScreens Members

        #region UI Events

        /// <summary>
        /// A ticked cell is committed at once, so its change is seen before the cell is left.
        /// </summary>
        private void dgCnE_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dgCnE.IsCurrentCellDirty)
            {
                dgCnE.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void dgCnE_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (-1 != e.RowIndex && colChannel.Index != e.ColumnIndex)
            {
                OnValueChanged();
            }
        }

        private void chkEvent_CheckedChanged(object sender, EventArgs e)
        {
            OnValueChanged();
        }

        private void chkAtLeastOneAlarm_CheckedChanged(object sender, EventArgs e)
        {
            UICustomizationandStyling.setControlState(numVoteCount, m_blnEditable && !m_blnMaster && !chkAtLeastOneAlarm.Checked);
            OnValueChanged();
        }

        private void numVoteCount_ValueChanged(object sender, EventArgs e)
        {
            OnValueChanged();
        }

        /// <summary>
        /// The handlers are attached after construction, so the screen asks for Send only here.
        /// </summary>
        private void CauseandEffect_Load(object sender, EventArgs e)
        {
            if (EDIT_TYPE.EDIT_OUTPUT != Factory.ConfigurationEditType && null != SendStatusEvent)
            {
                SendStatusEvent(true);
            }
        }

        #endregion UI Events
    }
}
