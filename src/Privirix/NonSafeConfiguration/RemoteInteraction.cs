/*
 * Provides a user control with three checkboxes for remote reset, inhibit and acknowledge, and
 * moves their settings to and from the shared Factory state through the IScreens members.
 * ReadQueue applies values from Factory.ParamIdValueList to the boxes, then locks them based on
 * the channel counts, the DIM-in-CNE flag and the DIM event type. FillQueue and SendAllParameters
 * write the box states back to that list. All three boxes share one CheckedChanged handler, which
 * keeps inhibit exclusive of reset and ack, records which parameter changed and raises
 * SendStatusEvent with true. LoadQueueWithParametersToRead puts a parameter read request on
 * Factory.queueRequest.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Link.Cob.LinkInterfaces;

using LinkConfiguration.Privirix.NonSafeConfiguration;

namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    public partial class RemoteInteraction : UserControl, IScreens
    {
        /// <summary>
        /// Parameter IDs whose checkbox changed, each stored once in order of first change;
        /// FillQueue reads this list but does not clear it.
        /// </summary>
        private List<PARAMETER_ID> m_lstModifiedValues;
        /// <summary>
        /// Set only by ReadQueue; stays false unless a DIM_EVENT_TYPE entry holding
        /// NonSafeAndSafeUsed was read, and while false ReadQueue disables every box.
        /// </summary>
        private bool blnIsRemoteEnabled;

        public RemoteInteraction()
        {
            InitializeComponent();
            // InitScreen runs after InitializeComponent, so the checkboxes already exist when
            // their tags and states are set.
            InitScreen();
        }

        private void InitScreen()
        {
            // The shared handler casts Tag back to PARAMETER_ID, so each box wired to it needs its
            // tag set here.
            chkReset.Tag = PARAMETER_ID.REMOTE_RESET_ENABLE;
            chkInhibitEnable.Tag = PARAMETER_ID.REMOTE_INHIBIT_ENABLE;
            chkAck.Tag = PARAMETER_ID.REMOTE_ACK_ENABLE;
            Factory.Acknowledge = false;
            Factory.Inhibit = false;
            Factory.Reset = false;
			// With no input channels the acknowledge box starts disabled; the same rule is
			// repeated in OnInhibitMutualExclusive, ReadQueue, EnableEdit and
			// LoadQueueWithParametersToRead.
			if(Factory.Channels.InputChannels.Count == 0)
			{
                UICustomizationandStyling.setControlState(this.chkAck, false);
            }
            // The list is created last, so CheckedChanged events raised before this line are not
            // recorded, because the handler skips work while the list is null.
            m_lstModifiedValues = new List<PARAMETER_ID>();
        }

        /// <summary>
        /// Handles CheckedChanged for all three boxes, not just reset: it applies the exclusion
        /// rule first and then records the sender's tagged parameter.
        /// </summary>
        private void chkReset_CheckedChanged(object sender, System.EventArgs e)
        {
            // Setting Checked inside this call raises CheckedChanged again on the changed box and
            // re-enters this handler, so one click can record more than one parameter.
            OnInhibitMutualExclusive();
            if (m_lstModifiedValues != null)
            {
                CheckBox objChkReset = sender as CheckBox;

                if (objChkReset != null)
                {
                    PARAMETER_ID eParameterId = (PARAMETER_ID)objChkReset.Tag;

                    if (!m_lstModifiedValues.Contains(eParameterId))
                    {
                        m_lstModifiedValues.Add(eParameterId);
                    }

                    // Reports true to SendStatusEvent subscribers on every recorded change.
                    if (sendStatusHandler != null)
                    {
                        sendStatusHandler(true);
                    }
                }
            }
        }

        /// <summary>
        /// Function to control Mutually Exclusive property between Inhibit Checkbox and other controls
        /// </summary>
        private void OnInhibitMutualExclusive()
        {
            try
            {
                // When inhibit is checked, reset and ack are cleared and disabled. When reset or
                // ack is checked, inhibit is cleared and disabled. When nothing is checked, the
                // boxes disabled by this rule are enabled again.
                if (this.chkInhibitEnable.Checked)
                {   
                    // Clearing these boxes re-enters the handler for each one that was checked;
                    // inhibit is still checked then, so the same branch runs again and stops.
                    this.chkReset.Checked = false;
                    this.chkAck.Checked = false;
                    // disable Acknowledge group
                    this.chkReset.Enabled = false;
                    this.chkAck.Enabled = false;                   
                }
                else if (this.chkReset.Checked || this.chkAck.Checked)
                {
                    // Trace: checking reset lands here and disables inhibit. Unchecking reset
                    // later skips the next branch because inhibit is disabled, and the last branch
                    // enables inhibit again.
                    this.chkReset.Enabled = true;
                    this.chkAck.Enabled = true;
                    this.chkInhibitEnable.Checked = false;
                    this.chkInhibitEnable.Enabled = false;
                }
                else if (this.chkInhibitEnable.Enabled)
                {
                    this.chkReset.Enabled = true;
                    // Acknowledge is enabled again only when there are input channels, which keeps
                    // the InitScreen rule.
                    this.chkAck.Enabled = Factory.Channels.InputChannels.Count != 0;
                }
                else if (this.chkReset.Enabled)
                {
                    this.chkInhibitEnable.Enabled = true;
                }
            }
            catch (System.Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.StackTrace);
            }
        }

        #region IScreens Members

        /// <summary>
        /// FillQueue
        /// </summary>
        /// <returns></returns>
        public bool FillQueue()
        {
            // Only the request and response queues are cleared; entries are appended to
            // ParamIdValueList.
            Factory.queueRequest.Clear();
            Factory.queueResponse.Clear();

            // Adds one entry per changed parameter, carrying the box's current state at the time
            // of this call rather than at the time of the change.
            foreach (PARAMETER_ID pID in m_lstModifiedValues)
            {
                switch (pID)
                {
                    case PARAMETER_ID.REMOTE_ACK_ENABLE:
                     Factory.ParamIdValueList.Add(new ParameterValueSet() { eParam = PARAMETER_ID.REMOTE_ACK_ENABLE, objValue = chkAck.Checked, blnFlag = true });
                        break;
                    case PARAMETER_ID.REMOTE_INHIBIT_ENABLE:
                        Factory.Inhibit = chkInhibitEnable.Checked;
                        Factory.ParamIdValueList.Add(new ParameterValueSet() { eParam = PARAMETER_ID.REMOTE_INHIBIT_ENABLE, objValue = chkInhibitEnable.Checked, blnFlag = true });
                        break;
                    case PARAMETER_ID.REMOTE_RESET_ENABLE:
                        Factory.Reset = chkReset.Checked;
                        Factory.ParamIdValueList.Add(new ParameterValueSet() { eParam = PARAMETER_ID.REMOTE_RESET_ENABLE, objValue = chkReset.Checked, blnFlag = true });
                        break;
                }
            }

            return true;
        }

        /// <summary>
        /// Casts the stored value to PsuEventType; only NonSafeAndSafeUsed yields true, and any
        /// value not listed also leaves the result false.
        /// </summary>
        private bool ReadDimEventType(ParameterValueSet objCurParam)
        {
            bool blnIsEnabled = false;
            switch ((PsuEventType)objCurParam.objValue)
            {
                case PsuEventType.NotUsed:
                case PsuEventType.NonSafeUsed:
                case PsuEventType.SafeUsed:
                    blnIsEnabled = false;
                    break;
                case PsuEventType.NonSafeAndSafeUsed:
                    blnIsEnabled = true;
                    break;
            }

            return blnIsEnabled;
        }

        public void ReadQueue()
        {
            // Reset before the scan, so a list without a DIM_EVENT_TYPE entry leaves remote
            // interaction disabled; if the entry appears more than once, the last one wins.
            blnIsRemoteEnabled = false;

            if (Factory.ParamIdValueList != null)
            {
                foreach (ParameterValueSet objCurParam in Factory.ParamIdValueList)
				{

                     switch (objCurParam.eParam)
                     {
                         case PARAMETER_ID.REMOTE_ACK_ENABLE:
                             // Each Read method sets Checked, which fires the shared handler, so
                             // loaded values also pass the exclusion rule and are added to the
                             // modified list.
                             ReadAckEnable(objCurParam);
                             break;
                         case PARAMETER_ID.REMOTE_INHIBIT_ENABLE:
                             ReadInhibitEnable(objCurParam);
                             break;
                         case PARAMETER_ID.REMOTE_RESET_ENABLE:
                             ReadResetEnable(objCurParam);
                             break;
                         case PARAMETER_ID.DIM_EVENT_TYPE:
                             blnIsRemoteEnabled = ReadDimEventType(objCurParam);
                             break;
                     }
                     
                }
            }
				
			// Channel rules apply only when the current command is CONFIGURE_NVM_INPUT_CHANNEL.
			if ( LinkCommandType.CONFIGURE_NVM_INPUT_CHANNEL == Factory.CurrentCommand)
			{
				if(Factory.Channels.InputChannels.Count == 0 && Factory.Channels.OutputChannels.Count == 0 )
				{
					DisableAllRemoteGroups();
				}
				
				if(Factory.Channels.InputChannels.Count == 0)
				{
					chkAck.Checked = false;
					UICustomizationandStyling.setControlState(chkAck, false);
				}
				else
				{
					UICustomizationandStyling.setControlState(chkAck, true);
				}
			}
            // When the DIM channel is used in CNE, all three boxes are locked and the label shows
            // the localized message followed by Factory.strDIMChnlUsedInOutputChnl.
            if(Factory.blnIsDIMChannelUsedInCNE)
            {
                UICustomizationandStyling.setControlState(chkAck, false);
                UICustomizationandStyling.setControlState(chkInhibitEnable, false);
                UICustomizationandStyling.setControlState(chkReset, false);
                lblDIMChnlUsedInCNE.Visible = true;
                lblDIMChnlUsedInCNE.Text = (Factory.GlobalString.GetI18NString("MSG_DIM_CHANNEL_USEDIN_CNE")) + " " + Factory.strDIMChnlUsedInOutputChnl;
                
            }
            else
            {
                lblDIMChnlUsedInCNE.Visible = false;
            }


            // This runs after the channel checks, so it overrides the acknowledge enable at 343
            // when remote interaction is off.
            if (!blnIsRemoteEnabled)
            {
                DisableAllRemoteGroups();
            }

            Factory.queueRequest.Clear();
            Factory.queueResponse.Clear();
            // Afterwards both queues are empty and the command is NONE.
            Factory.CurrentCommand = LinkCommandType.NONE;
        }

        private void DisableAllRemoteGroups()
        {
            // Unchecking fires the shared handler for each box that changes, so each cleared box
            // is added to the modified list.
            chkAck.Checked = false;
            chkInhibitEnable.Checked = false;
            chkReset.Checked = false;
            UICustomizationandStyling.setControlState(chkAck,false);
            UICustomizationandStyling.setControlState(chkInhibitEnable, false);
            UICustomizationandStyling.setControlState(chkReset, false);
        }

        private void ReadResetEnable(ParameterValueSet objCurParam)
        {
            // The parser's result is cast to BooleanResponseCodes; only ENABLED sets the Factory
            // flag and the box, and any other code clears both.
            ParameterValueSet response = Factory.ResponseCodeParser(objCurParam, BooleanResponseCodes.ENABLED, BooleanResponseCodes.DISABLED);
			
			if (  (BooleanResponseCodes)response.objValue == BooleanResponseCodes.ENABLED)
			{
				Factory.Reset = true;
				chkReset.Checked = true;
			}
			else
			{
				Factory.Reset = false;
				chkReset.Checked = false;
			}
        }

        private void ReadInhibitEnable(ParameterValueSet objCurParam)
        {
            // Same mapping as ReadResetEnable, applied to the inhibit flag and box.
            ParameterValueSet response = Factory.ResponseCodeParser(objCurParam, BooleanResponseCodes.ENABLED, BooleanResponseCodes.DISABLED);

			if((BooleanResponseCodes)response.objValue == BooleanResponseCodes.ENABLED)
			{
				Factory.Inhibit = true;
				chkInhibitEnable.Checked = true;
			}
			else
			{
				Factory.Inhibit = false;
				chkInhibitEnable.Checked = false;
			}
        }

        private void ReadAckEnable(ParameterValueSet objCurParam)
        {
            // Same mapping as ReadResetEnable, applied to the acknowledge flag and box.
            ParameterValueSet response = Factory.ResponseCodeParser(objCurParam, BooleanResponseCodes.ENABLED, BooleanResponseCodes.DISABLED);
			
			if((BooleanResponseCodes)response.objValue == BooleanResponseCodes.ENABLED)
			{
				Factory.Acknowledge = true;
				chkAck.Checked = true;
			}
			else
			{
				Factory.Acknowledge = false;
				chkAck.Checked = false;
			}
        }

        /// <summary>
        /// EnableEdit
        /// </summary>
        /// <param name="blnEnable"></param>
        public void EnableEdit(bool blnEnable)
        {
            // Inhibit and reset follow blnEnable, while acknowledge follows it only when input
            // channels exist and otherwise stays disabled.
            if (Factory.Channels.InputChannels.Count != 0)
            {
                UICustomizationandStyling.setControlState(this.chkAck, blnEnable);
            }
                UICustomizationandStyling.setControlState(this.chkInhibitEnable, blnEnable);
                UICustomizationandStyling.setControlState(this.chkReset, blnEnable);
			if(Factory.Channels.InputChannels.Count == 0)
			{
                UICustomizationandStyling.setControlState(this.chkAck, false);
			}
		}

        /// <summary>
        /// SendAllParameters
        /// </summary>
        /// <returns></returns>
        public bool SendAllParameters()
        {
            bool blnRet = true;

            try
            {
                // If remote interaction is enabled but no box is checked, the user is asked to
                // confirm. Answering No returns false and adds nothing to the list.
                bool isSelectedRemoteInteractions = ValidateIfRemoteInteractionIsSelected();
                if (!isSelectedRemoteInteractions)
                {
                    Form f = ParentForm;
                    DialogResult dlgRes = UICustomizationandStyling.FlashMessage(f, Factory.GlobalString.GetI18NString("STR_NO_REMOTE_GROUPS_SELECTED"), Factory.GlobalString.GetI18NString("MSG_CAPTION"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning, f);
                    if (dlgRes == DialogResult.Yes)
                    {
                        blnRet = true;
                    }
                    else
                    {
                        blnRet = false;
                    }
                }
                if (blnRet)
                {
                    // Copies the box states into the Factory flags before the list entries are
                    // built.
                    Factory.Acknowledge = chkAck.Checked;
                    Factory.Inhibit = chkInhibitEnable.Checked;
                    Factory.Reset = chkReset.Checked;

                    // All three entries are added first, and entries for unchecked boxes are then
                    // looked up with Find and removed.
                    Factory.ParamIdValueList.Add(new ParameterValueSet() { eParam = PARAMETER_ID.REMOTE_ACK_ENABLE, objValue = chkAck.Checked, blnFlag = true });
                    Factory.ParamIdValueList.Add(new ParameterValueSet() { eParam = PARAMETER_ID.REMOTE_INHIBIT_ENABLE, objValue = chkInhibitEnable.Checked, blnFlag = true });
                    Factory.ParamIdValueList.Add(new ParameterValueSet() { eParam = PARAMETER_ID.REMOTE_RESET_ENABLE, objValue = chkReset.Checked, blnFlag = true });
                                  
                    if (!chkAck.Checked)
                    {
                        // Find is given the number shown here, and whatever entry it returns, if
                        // any, is removed from the list.
                        ParameterValueSet removeItem = Factory.ParamIdValueList.Find(153);
                        if (removeItem != null)
                        {
                            Factory.ParamIdValueList.Remove(removeItem);
                            removeItem = null;
                        }
                    }
                    if (!chkReset.Checked)
                    {
						ParameterValueSet removeItem = Factory.ParamIdValueList.Find(152);
                        if (removeItem != null)
                        {
                            Factory.ParamIdValueList.Remove(removeItem);
                            removeItem = null;
                        }
                    }
                    if (!chkInhibitEnable.Checked)
                    {
						ParameterValueSet removeItem = Factory.ParamIdValueList.Find(154);
                        if (removeItem != null)
                        {
                            Factory.ParamIdValueList.Remove(removeItem);
                            removeItem = null;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception shows the incomplete-configuration message and returns false;
                // entries already added before the failure stay in the list.
                Form f = ParentForm;

                UICustomizationandStyling.FlashMessage(f, Factory.GlobalString.GetI18NString("MSG_CONFIG_INCOMPLETE"), Factory.GlobalString.GetI18NString("MSG_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Warning, f);
                blnRet = false;
                LogUtility.LogError(ex);
            }

            return blnRet;
        }

        /// <summary>
        /// Validate if Remote Interactions is selected when Remote Group checkboxes are enabled
        /// </summary>
        /// <returns></returns>
        private bool ValidateIfRemoteInteractionIsSelected()
        {
            bool isChecked = false;
            try
            {
                // With remote interaction disabled there is nothing to select, so the check
                // passes.
                if (!blnIsRemoteEnabled)
                {
                    isChecked = true;
                }
                else
                {
                    //if any one of the checkbox is selected, return true
                    if (this.chkReset.Checked || this.chkInhibitEnable.Checked || this.chkAck.Checked)
                    {
                        isChecked = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception is only logged, and the method returns false.
                LogUtility.LogError(ex);
            }
            return isChecked;
        }

        /// <summary>
        /// Backing delegate for SendStatusEvent, invoked directly by the checkbox handler and by
        /// the Load handler.
        /// </summary>
        DisableSendEventHandler sendStatusHandler;

        /// <summary>
        /// SendStatusEvent
        /// </summary>
        public event DisableSendEventHandler SendStatusEvent
        {
            add
            {
                sendStatusHandler += value;
            }
            remove
            {
                sendStatusHandler -= value;
            }
        }

        /// <summary>
        /// These accessors store nothing, so subscribing to this event has no effect and it is
        /// never raised.
        /// </summary>
        public event NextScreenEventHandler LoadNextScreenEvent
        {
            add
            {
            }
            remove
            {
            }
        }

        /// <summary>
        /// These accessors also store nothing, so this event is never raised either.
        /// </summary>
        public event PreviousScreenEventHandler LoadPrevScreenEvent
        {
            add
            {
            }
            remove
            {
            }
        }

        #endregion

        private void RemoteInteraction_Load(object sender, EventArgs e)
        {
            // For input setup, channel copy or channel repair, the screen reports true to
            // SendStatusEvent subscribers as soon as it loads, before any box changes.
            if (EDIT_TYPE.SYS_SETUP_INPUT == Factory.ConfigurationEditType || CONFIG_OPTIONS.COPY_CHANNEL == Factory.ConfigurationOption || EDIT_TYPE.SYS_SETUP_REPAIR_CHANNEL == Factory.ConfigurationEditType)
            {
                if (sendStatusHandler != null)
                {
                    sendStatusHandler(true);
                }
            }
        }

        public void LoadQueueWithParametersToRead()
        {
            // The three numbers are passed unchanged as the objValue of a READ_PARAMS_IDS request.
            List<int> list = new List<int>();
            list.Add(17);
            list.Add(15);
            list.Add(13);
            Factory.queueRequest.Enqueue(new ParameterValueSet() { blnFlag = true, eParam = PARAMETER_ID.READ_PARAMS_IDS, objValue = list });

			// Sets the acknowledge box's enabled state from the input channel count when the read
			// is queued.
			if(Factory.Channels.InputChannels.Count == 0)
			{
                UICustomizationandStyling.setControlState(this.chkAck, false);
            }
			else
			{
                UICustomizationandStyling.setControlState(this.chkAck, true);
			}
		}
	}
}
