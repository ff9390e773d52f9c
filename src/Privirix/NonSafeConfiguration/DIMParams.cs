#region Include namespace.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Link.Cob.LinkInterfaces;
#endregion

namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    /// <summary>
    /// This user control class sets DIM Input parameters on remote site and the remote
    /// site sends the acknowledgment for the same.
    /// DIM sends 
    ///     Input type information
    ///     Temporary or latched information
    ///     Event type information
    /// </summary>
    public partial class DIMParams : UserControl, IScreens
    {
        #region Private Member

        /// <summary>
        /// This enumerator contains all values in existing list which modify. 
        /// </summary>
        private List<PARAMETER_ID> m_lstModifiedValues;

        /// <summary>
        /// Handler For clearing values on OK
        /// </summary>
        private DisableSendEventHandler ei;

        #endregion

        #region Constructor

        /// <summary>
        /// This is a Constructor Function.
        /// </summary>
        public DIMParams()
        {
            InitializeComponent();
            initScreen();
            // The list is created after initScreen. Selection changes raised while the screen is
            // initialized therefore find it null and are not recorded, which is why the handlers
            // check for null.
            m_lstModifiedValues = new List<PARAMETER_ID>();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// This function initializes DIM parameters configuration screen.
        /// </summary>
        private void initScreen()
        {
            // The tag carries the parameter id that chkLatch_CheckedChanged reads back, so this
            // must be set before the checkbox can raise that event.
            chkLatch.Tag = PARAMETER_ID.DIM_LATCH;
            // The designer items are replaced with localized strings. The order of these items
            // defines the index values that are sent to the device and read back from it.
            comboInput.Items.Clear();
            comboInput.Items.Add(Factory.GlobalString.GetI18NString("STR_UNSUPERVISED"));
            comboInput.Items.Add(Factory.GlobalString.GetI18NString("STR_SUPERVISED_OC"));
            comboInput.Items.Add(Factory.GlobalString.GetI18NString("STR_SUPERVISED_OC_SC"));
            // By default the input is supervised for both open and short circuit, and the event
            // type is alarm.
            comboInput.SelectedItem = comboInput.Items[2];
            comboEventType.Items.Clear();
            comboEventType.Items.Add(Factory.GlobalString.GetI18NString("STR_DIM_ALARM"));
            comboEventType.Items.Add(Factory.GlobalString.GetI18NString("STR_DIM_FAULT"));
            comboEventType.Items.Add(Factory.GlobalString.GetI18NString("STR_DIM_WARNING"));
            comboEventType.Items.Add(Factory.GlobalString.GetI18NString("STR_REMOTE_INTERACTION_TYPE"));
            comboEventType.SelectedItem = comboEventType.Items[0];
        }

        /// <summary>
        /// Event handler for NC button check changed.
        /// </summary>
        /// <param name="sender"> Reference to the NC button which has invoked this event.</param>
        /// <param name="e"> Standard parameter for click event.</param>
        private void radNC_CheckedChanged(object sender, EventArgs e)
        {
            // Setting the controls from a device read raises this handler too. While the current
            // command is a multiple-parameter read, the change is not recorded, so values just
            // read back are not queued to be sent again.
            if (LinkCommandType.READ_MULTIPLE_PARAMS != Factory.CurrentCommand &&
                m_lstModifiedValues != null)
            {
                // The list holds each parameter once, so toggling a control several times still
                // queues a single write.
                if (!m_lstModifiedValues.Contains(PARAMETER_ID.DIM_STATE))
                {
                    m_lstModifiedValues.Add(PARAMETER_ID.DIM_STATE);
                }

                // Any recorded change enables the Send button through the subscribed handler.
                if (ei != null)
                {
                    ei(true);
                }
            }
        }

        /// <summary>
        /// This function records that the user has changed the input type.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboInput_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This skips the read-back case and records the change only once, in the same way as
            // the NC handler.
            if (LinkCommandType.READ_MULTIPLE_PARAMS != Factory.CurrentCommand &&
                m_lstModifiedValues != null)
            {
                if (!m_lstModifiedValues.Contains(PARAMETER_ID.DIM_INPUT))
                {
                    m_lstModifiedValues.Add(PARAMETER_ID.DIM_INPUT);
                }

                if (ei != null)
                {
                    ei(true);
                }
            }
        }

        /// <summary>
        /// This function checks whether user has changed the event type of the config channel.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboEventType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This skips the read-back case and records the change only once, in the same way as
            // the NC handler.
            if (LinkCommandType.READ_MULTIPLE_PARAMS != Factory.CurrentCommand &&
                m_lstModifiedValues != null)
            {
                if (!m_lstModifiedValues.Contains(PARAMETER_ID.DIM_EVENT_TYPE))
                {
                    m_lstModifiedValues.Add(PARAMETER_ID.DIM_EVENT_TYPE);
                }

                // Enable Send Button
                if (ei != null)
                {
                    ei(true);
                }
            }

            // Disable event Latch controls for Remote Interaction,
            // as it will always be temporary.
            if (3 == comboEventType.SelectedIndex) // Remote Interaction
            {
                OnRemoteInteractionSelection();
            } // Remote Interaction
            else
            {
                // Any other event type allows latching again and clears the shared remote
                // interaction flag that other screens read.
                UICustomizationandStyling.setControlState(grpLatch, true); // Local Interaction
                Factory.IsRemoteInteractionSelected = false;
            }
        }
        
        /// <summary>
        /// This function disables Latch when event type is selected as Remote Interaction.
        /// </summary>
        private void OnRemoteInteractionSelection()
        {
            // Remote interaction events are always temporary, so the latch choice is locked and
            // the shared flag is set.
            UICustomizationandStyling.setControlState(grpLatch, false);
            Factory.IsRemoteInteractionSelected = true;
        }
        #endregion

        #region IScreens Members

        /// <summary>
        /// This is an user control method that will fill the queue with write request packets for
        /// parameters from this configuration screen.
        /// </summary>
        /// <returns> Returns trus if queue filled successfully else returns false.</returns>
        public bool FillQueue()
        {
            bool blnReturn = true;
            // Only changed parameters are sent. Each one appended to the shared ParamIdValueList
            // takes its current value from the controls at this moment, not from when the change
            // was made.
            Factory.queueRequest.Clear();
            // Clear the queue that will hold the response packets for read e.g. ready, write etc. 
            Factory.queueResponse.Clear();
            try
            {
                foreach (PARAMETER_ID eParam in m_lstModifiedValues)
                {
                    switch (eParam)
                    {
                        case PARAMETER_ID.DIM_STATE:
                            Factory.ParamIdValueList.Add(new ParameterValueSet
                            {
                                eParam = PARAMETER_ID.DIM_STATE,
                                objValue = Convert.ToByte(radNO.Checked),
                                objParameterScreen = SCREENS.DIM_INPUT_PARAMS,
                                blnFlag = true
                            });
                            break;
                        case PARAMETER_ID.DIM_INPUT:
                            Factory.ParamIdValueList.Add(new ParameterValueSet
                            {
                                eParam = PARAMETER_ID.DIM_INPUT,
                                objValue = comboInput.SelectedIndex,
                                objParameterScreen = SCREENS.DIM_INPUT_PARAMS,
                                blnFlag = true
                            });
                        break;
                        case PARAMETER_ID.DIM_LATCH:
                            Factory.ParamIdValueList.Add(new ParameterValueSet
                            {
                                eParam = PARAMETER_ID.DIM_LATCH,
                                objValue = chkLatch.Checked,
                                objParameterScreen = SCREENS.DIM_INPUT_PARAMS,
                                blnFlag = true
                            });
                        break;
                        case PARAMETER_ID.DIM_EVENT_TYPE:
                            Factory.ParamIdValueList.Add(new ParameterValueSet
                            {
                                eParam = PARAMETER_ID.DIM_EVENT_TYPE,
                                objValue = comboEventType.SelectedIndex,
                                objParameterScreen = SCREENS.DIM_INPUT_PARAMS,
                                blnFlag = true
                            });
                        break;
                    }
                }
            }
            catch(Exception ex)
            {
                Form objCurrentForm = ParentForm;
                UICustomizationandStyling.FlashMessage(
                                objCurrentForm,
                                Factory.GlobalString.GetI18NString("MSG_CONFIG_INCOMPLETE"),
                                Factory.GlobalString.GetI18NString("MSG_CAPTION"),
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning,
                                objCurrentForm);
		                    
                blnReturn = false;
                LogUtility.LogError(ex);
            }
            return blnReturn;
        }

        /// <summary>
        /// This is an user control method that will read the parameters from response queue
        /// and sets the controls for the user to view these values.
        /// </summary>
        public void ReadQueue()
        {
            // The values the device returned are copied into the controls. Because the command is
            // still the read command at this point, the change handlers do not mark these values
            // as modified.
            if (Factory.ParamIdValueList != null)
            {
                foreach (var p in Factory.ParamIdValueList)
                {
                    switch (p.eParam)
                    {
                        case PARAMETER_ID.DIM_INPUT:
                            ReadDimInput(p);
                            break;
                        case PARAMETER_ID.DIM_STATE:
                            ReadDimState(p);
                            break;
                        case PARAMETER_ID.DIM_LATCH:
                            ReadDimLatch(p);
                            break;
                        case PARAMETER_ID.DIM_EVENT_TYPE:
                            ReadDimEventType(p);
                            break;
                    }
                }
            }
            // Display the message if DIM channel(to be configured) is
            // already used in any of the CNE.
            if (Factory.blnIsDIMChannelUsedInCNE)
            {
                UICustomizationandStyling.setControlState(comboEventType, false);
                UICustomizationandStyling.setControlVisibility(lblDIMChnlUsedInCNE, true);
                lblDIMChnlUsedInCNE.Text = Factory.GlobalString.GetI18NString("MSG_DIM_CHANNEL_EVENTTYPE_USEDIN_CNE") + " " + 
                    Factory.strDIMChnlUsedInOutputChnl;
            }
            else
            {
                UICustomizationandStyling.setControlVisibility(lblDIMChnlUsedInCNE, false);
            }
            // The read is finished, so resetting the command lets later user edits be recorded as
            // changes.
            Factory.CurrentCommand = LinkCommandType.UNKNOWN;
        }

        /// <summary>
        /// Read Dim latch.
        /// </summary>
        /// <param name="objCurParam"></param>
        private void ReadDimLatch(ParameterValueSet objCurParam)
        {
            ParameterValueSet objValPair = Factory.ResponseCodeParser(objCurParam,
                BooleanResponseCodes.DIM_LATCH_DISABLE, BooleanResponseCodes.DIM_LATCH_ENABLE);
            // The control state is set from the parsed code exactly as shown: a disable code
            // checks the box and any other code clears it.
            if (BooleanResponseCodes.DIM_LATCH_DISABLE == (BooleanResponseCodes)objValPair.objValue)
            {
                chkLatch.Checked = true;
            }
            else
            {
                chkLatch.Checked = false;
            }
        }

        /// <summary>
        /// Read Dim State.
        /// </summary>
        /// <param name="objCurParam"></param>
        private void ReadDimState(ParameterValueSet objCurParam)
        {
            ParameterValueSet objValPair = Factory.ResponseCodeParser(objCurParam,
                BooleanResponseCodes.DIM_STATE_NOT_ACTIVE, BooleanResponseCodes.DIM_STATE_ACTIVE);
            // An active state selects normally closed, and any other value selects normally open.
            if (BooleanResponseCodes.DIM_STATE_ACTIVE == (BooleanResponseCodes)objValPair.objValue)
            {
                radNC.Checked = true;
            }
            else
            {
                radNO.Checked = true;
            }
        }

        /// <summary>
        /// This function reads dim input 
        /// </summary>
        /// <param name="objCurParam"></param>
        private void ReadDimInput(ParameterValueSet objCurParam)
        {
            int nValue = -1;
            // The device value may arrive either as a plain number or as a response code. A number
            // is taken as the combo index directly, and only a non-numeric value is translated
            // through the response code switch.
            if (!int.TryParse(Convert.ToString(objCurParam.objValue), out nValue))
            {
                switch ((BooleanResponseCodes)objCurParam.objValue)
                {
                    case BooleanResponseCodes.DIM_INPUT_UNSUPERVISED:
                        nValue = 0;
                        break;
                    case BooleanResponseCodes.DIM_INPUT_SUPERVISED_OC:
                        nValue = 1;
                        break;
                    case BooleanResponseCodes.DIM_INPUT_SUPERVISED_OC_SC:
                        nValue = 2;
                        break;
                }
            }
            // The combo items were filled in initScreen in the same order the device codes map to,
            // so the index found here selects the matching entry: 0 unsupervised, 1 supervised
            // open circuit, 2 supervised open and short circuit.
            comboInput.SelectedItem = comboInput.Items[nValue];
        }

        private void ReadDimEventType(ParameterValueSet objCurParam)
        {
            int nValue = -1;
            // As with the input type, a numeric value is used as the index directly, and any other
            // value is read as a PsuEventType code.
            if (!int.TryParse(Convert.ToString(objCurParam.objValue), out nValue))
            {
                switch ((PsuEventType)objCurParam.objValue)
                {
                    case PsuEventType.ALARM:
                        nValue = 0;
                        break;
                    case PsuEventType.FAULT:
                        nValue = 1;
                        break;
                    case PsuEventType.WARNING:
                        nValue = 2;
                        break;
                    case PsuEventType.DIM_REMOTE_INTERACTION:
                        nValue = 3;
                        break;
                }
            }
            // The event type indexes follow the item order set in initScreen: 0 alarm, 1 fault, 2
            // warning, 3 remote interaction. Setting SelectedItem raises
            // comboEventType_SelectedIndexChanged, which also switches the latch group on or off.
            comboEventType.SelectedItem = comboEventType.Items[nValue];
        }

        /// <summary>
        /// This function sets value for a given parameter based on given Response.
        /// </summary>
        /// <param name="booleanResponseCodes"> Response received from the device.</param>
        /// <returns></returns>
        private int GetIndexValueofItem(BooleanResponseCodes booleanResponseCodes)
        {
            int nIndex = -1;
            switch (booleanResponseCodes)
            {
                case BooleanResponseCodes.DIM_INPUT_UNSUPERVISED:
                    nIndex = 0;
                    break;
                case BooleanResponseCodes.DIM_INPUT_SUPERVISED_OC:
                    nIndex = 1;
                    break;
                case BooleanResponseCodes.DIM_INPUT_SUPERVISED_OC_SC:
                    nIndex = 2;
                    break;

                default:
                    break;
            }
            return nIndex;
        }

        /// <summary>
        /// This function sets value for a given parameter based on given Response.
        /// </summary>
        /// <param name="psuEventType"> Response received from the device.</param>
        /// <returns></returns>
        private int GetIndexValueofEventTypeItem(PsuEventType psuEventType)
        {
            int nIndex = -1;
            switch (psuEventType)
            {
                case PsuEventType.ALARM:
                    nIndex = 0;
                    break;
                case PsuEventType.FAULT:
                    nIndex = 1;
                    break;
                case PsuEventType.WARNING:
                    nIndex = 2;
                    break;
                case PsuEventType.DIM_REMOTE_INTERACTION:
                    nIndex = 3;
                    break;
                default:
                    break;
            }
            return nIndex;
        }
        /// <summary>
        /// This event is useful when user has to clear all the values 
        /// present of the configuration screen.
        /// </summary>
        public event DisableSendEventHandler SendStatusEvent
        {
            // The Send-enable handler is kept in ei so that the change handlers can raise it
            // directly.
            add { ei += value; }
            remove { ei -= value; }
        }

        /// <summary>
        /// This event will useful when user clicks next button.
        /// As in this configuration screen, next button is not there, 
        /// no need to implement the handler.
        /// </summary>
        public event NextScreenEventHandler LoadNextScreenEvent
        {
            // This screen has no next or previous button, so subscriptions are ignored.
            add { }
            remove { }
        }

        /// <summary>
        /// This event will useful when user clicks previous button.
        /// As in this configuration screen, previous button is not there, 
        /// no need to implement the handler.
        /// </summary>
        public event PreviousScreenEventHandler LoadPrevScreenEvent
        {
            add { }
            remove { }
        }

        /// <summary>
        /// This function enables the controls present on the this configuration screen.
        /// </summary>
        /// <param name="blnEnable"> A Boolean value that indicates whether the controls
        /// need to be enabled or not.</param>
        public void EnableEdit(bool blnEnable)
        {
            UICustomizationandStyling.setControlState(comboInput, blnEnable);
            UICustomizationandStyling.setControlState(radNC, blnEnable);
            UICustomizationandStyling.setControlState(radNO, blnEnable);
            UICustomizationandStyling.setControlState(chkLatch, blnEnable);
            // Once the channel is used by a CNE, the event type combo stays disabled whatever
            // blnEnable says.
            if (Factory.blnIsDIMChannelUsedInCNE)
            {
                UICustomizationandStyling.setControlState(comboEventType, false);
            }
            else
            {
                UICustomizationandStyling.setControlState(comboEventType, blnEnable);
            }
        }

        /// <summary>
        /// This function fills the parameter list with all DIM input parameters from this
        /// screen.
        /// </summary>
        /// <returns></returns>
        public bool SendAllParameters()
        {
            bool blnReturn = true;
            // All four parameters are queued whether they changed or not. Before that, the user
            // must confirm if remote interaction settings would be lost.
            Factory.queueRequest.Clear();
            try
            {
                // Relay settings for remote interaction are still enabled while the event type is
                // no longer remote interaction. Sending would leave them inconsistent, so the user
                // is asked first.
                bool blnIsRemoteInteractionDataPresent = ValidateIfRemoteInteractionDataPresent();
                if (blnIsRemoteInteractionDataPresent)
                {
                    Form objForm = ParentForm;
                    DialogResult result = UICustomizationandStyling.FlashMessage(objForm, Factory.GlobalString.GetI18NString("STR_EVENT_TYPE_CHANGED_FROM_REMOTE_INTERACTION"),
                    Factory.GlobalString.GetI18NString("MSG_CAPTION"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning, objForm);
                    if (result == DialogResult.Yes)
                    {
                        blnReturn = true;
                        // When the user agrees, the remote interaction entries are removed and the
                        // relay enables are set to false, and then the DIM parameters are added.
                        ClearRemoteInteractionDataAndContinue();
                    }
                    else
                    {
                        // When the user declines, nothing is added and false is returned so that
                        // the send stops.
                        blnReturn = false;
                    }
                }
                if (blnReturn)
                {
                    Factory.ParamIdValueList.Add(new ParameterValueSet
                    {
                        eParam = PARAMETER_ID.DIM_STATE,
                        objValue = Convert.ToByte(radNO.Checked),
                        objParameterScreen = SCREENS.DIM_INPUT_PARAMS,
                        blnFlag = true
                    });

                    Factory.ParamIdValueList.Add(new ParameterValueSet
                    {
                        eParam = PARAMETER_ID.DIM_INPUT,
                        objValue = comboInput.SelectedIndex,
                        objParameterScreen = SCREENS.DIM_INPUT_PARAMS,
                        blnFlag = true
                    });

                    Factory.ParamIdValueList.Add(new ParameterValueSet
                    {
                        eParam = PARAMETER_ID.DIM_LATCH,
                        objValue = chkLatch.Checked,
                        objParameterScreen = SCREENS.DIM_INPUT_PARAMS,
                        blnFlag = true
                    });

                    Factory.ParamIdValueList.Add(new ParameterValueSet
                    {
                        eParam = PARAMETER_ID.DIM_EVENT_TYPE,
                        objValue = comboEventType.SelectedIndex,
                        objParameterScreen = SCREENS.DIM_INPUT_PARAMS,
                        blnFlag = true
                    });
                }
            }
            catch(Exception ex)
            {
                Form objCurrentForm = ParentForm;
                UICustomizationandStyling.FlashMessage(
                                objCurrentForm,
                                Factory.GlobalString.GetI18NString("MSG_CONFIG_INCOMPLETE"),
                                Factory.GlobalString.GetI18NString("MSG_CAPTION"),
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning,
                                objCurrentForm);

                blnReturn = false;
                LogUtility.LogError(ex);
            }
            return blnReturn;
        }

        /// <summary>
        /// This function clears all the remote interaction paramters in collection,
        /// if they are included in SEND.
        /// </summary>
        private void ClearRemoteInteractionDataAndContinue()
        {
            try
            {
                // Entries are removed only when they are present. A missing entry is skipped, and
                // any exception is logged without being passed on, so the send still goes ahead.
                ParameterValueSet objRemoteInteractionOn = Factory.ParamIdValueList.Find((int)PARAMETER_ID.REMOTE_INTERACTION_ON);
                if (objRemoteInteractionOn != null)
                {
                    Factory.ParamIdValueList.Remove(objRemoteInteractionOn);
                    objRemoteInteractionOn = null;
                }

                ParameterValueSet objRemoteInteractionOff = Factory.ParamIdValueList.Find((int)PARAMETER_ID.REMOTE_INTERACTION_OFF);
                if (objRemoteInteractionOff != null)
                {
                    Factory.ParamIdValueList.Remove(objRemoteInteractionOff);
                    objRemoteInteractionOff = null;
                }

                ParameterValueSet objRemoteInteractionTimeout = Factory.ParamIdValueList.Find((int)PARAMETER_ID.REMOTE_INTERACTION_TIMEOUT);
                if (objRemoteInteractionTimeout != null)
                {
                    Factory.ParamIdValueList.Remove(objRemoteInteractionTimeout);
                    objRemoteInteractionTimeout = null;
                }

                // The relay enable entries are kept but forced to false, so the device receives an
                // explicit disable.
                ParameterValueSet objRelayOnEnabled = Factory.ParamIdValueList.Find((int)PARAMETER_ID.DIM_RELAY_ON_ISENABLED);
                if (objRelayOnEnabled != null)
                {
                    objRelayOnEnabled.objValue = false;
                }

                ParameterValueSet objRelayOffEnabled = Factory.ParamIdValueList.Find((int)PARAMETER_ID.DIM_RELAY_OFF_ISENABLED);
                if (objRelayOffEnabled != null)
                {
                    objRelayOffEnabled.objValue = false;
                }

                ParameterValueSet objRelayTimeOutEnabled = Factory.ParamIdValueList.Find((int)PARAMETER_ID.DIM_RELAY_TIMEOUT_ISENABLED);
                if (objRelayTimeOutEnabled != null)
                {
                    objRelayTimeOutEnabled.objValue = false;
                }
            }
            catch(Exception ex)
            {
                LogUtility.LogError(ex);
            }
        }

        /// <summary>
        /// This function checks the remote interaction relay parameters in 
        /// the collection and tells whether any of them is present and enabled.
        /// </summary>
        private bool ValidateIfRemoteInteractionDataPresent()
        {
            bool blnReturn = false;
            try
            {
                // This check only matters when the event type is not remote interaction. With
                // index 3 selected, the relay data is valid and no prompt is needed.
                if (comboEventType.SelectedIndex != 3)
                {
                    ParameterValueSet objRelayOnEnabled = Factory.ParamIdValueList.Find((int)PARAMETER_ID.DIM_RELAY_ON_ISENABLED);
                    if (objRelayOnEnabled != null)
                    {
                        blnReturn = DataParser(objRelayOnEnabled);
                        if (blnReturn)
                        {
                            // The first enabled relay setting found is enough to trigger the
                            // prompt.
                            return blnReturn;
                        }
                    }

                    ParameterValueSet objRelayOffEnabled = Factory.ParamIdValueList.Find((int)PARAMETER_ID.DIM_RELAY_OFF_ISENABLED);
                    if (objRelayOffEnabled != null)
                    {
                        blnReturn = DataParser(objRelayOffEnabled);
                        if (blnReturn)
                        {
                            return blnReturn;
                        }
                    }

                    ParameterValueSet objRelayTimeOutEnabled = Factory.ParamIdValueList.Find((int)PARAMETER_ID.DIM_RELAY_TIMEOUT_ISENABLED);
                    if (objRelayTimeOutEnabled != null)
                    {
                        blnReturn = DataParser(objRelayTimeOutEnabled);
                        if (blnReturn)
                        {
                            return blnReturn;
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                LogUtility.LogError(ex);
            }

            return blnReturn;
        }

        private static bool DataParser(ParameterValueSet objRemoteParam)
        {
            bool blnReturn = false;
            try
            {
                if (objRemoteParam != null && objRemoteParam.objValue != null)
                {
                    // The parser maps the stored value onto the pair of codes given. An
                    // INVALID_RESPONSE result here is what this code treats as an enabled relay
                    // setting.
                    ParameterValueSet objValPair = Factory.ResponseCodeParser(objRemoteParam,
                                                 BooleanResponseCodes.INVALID_RESPONSE,
                                                 BooleanResponseCodes.VALID_RESPONSE);
                    if (BooleanResponseCodes.INVALID_RESPONSE == (BooleanResponseCodes)objValPair.objValue)
                    {
                        blnReturn = true;
                        return blnReturn;
                    }
                }
            }
            catch(Exception ex)
            {
                LogUtility.LogError(ex);
            }
            return blnReturn;
        }
        #endregion

        /// <summary>
        /// This event is called when user presses any key on combo box
        /// This "e.Handled = true;" is just to prevent
        /// keyboard typing on combo box.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboInput_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Typing is blocked on both combo boxes, so only an item from the list can be chosen.
            // comboEventType shares this handler.
            e.Handled = true;
        }

        /// <summary>
        /// This function enables the send button when a new input is set up,
        /// a channel is copied or a channel is repaired.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DIMParams_Load(object sender, EventArgs e)
        {
            // A new input, a copied channel or a repaired channel must be sent even if nothing was
            // edited, so Send is enabled as soon as the screen loads.
            if (EDIT_TYPE.SYS_SETUP_INPUT == Factory.ConfigurationEditType ||
                CONFIG_OPTIONS.COPY_CHANNEL == Factory.ConfigurationOption ||
                EDIT_TYPE.SYS_SETUP_REPAIR_CHANNEL == Factory.ConfigurationEditType)
            {
                if (ei != null)
                {
                    ei(true);
                }
            }
        }

        /// <summary>
        /// This function checks if Latch type is changed so that
        /// configuration will be enabled for send, This procees is followed 
        /// rest of the parameters.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkLatch_CheckedChanged(object sender, EventArgs e)
        {
            if (sender is CheckBox)
            {
                CheckBox objCheckBox = sender as CheckBox;
                // The parameter id comes from the Tag set in initScreen, so a checkbox without
                // that tag would fail to cast here.
                PARAMETER_ID eParam = (PARAMETER_ID)(objCheckBox.Tag);
                if (m_lstModifiedValues != null && !m_lstModifiedValues.Contains(eParam))
                {
                    m_lstModifiedValues.Add(eParam);
                }

                if (ei != null)
                {
                    ei(true);
                }
            }
        }

        #region

        /// <summary>
        /// A single request asks the device for all four DIM parameters. ReadQueue then matches the
        /// replies by parameter id, so the order of this list does not matter to it.
        /// </summary>
        void IScreens.LoadQueueWithParametersToRead()
        {
            List<int> paramList = new List<int>();

            paramList.Add((int)PARAMETER_ID.DIM_INPUT);
            paramList.Add((int)PARAMETER_ID.DIM_STATE);
            paramList.Add((int)PARAMETER_ID.DIM_LATCH);

            paramList.Add((int)PARAMETER_ID.DIM_EVENT_TYPE);

            Factory.queueRequest.Enqueue(new ParameterValueSet
            {
                blnFlag = true,
                eParam = PARAMETER_ID.READ_PARAMS_IDS,
                objValue = paramList
            });
        }
        #endregion

        
    }
}
