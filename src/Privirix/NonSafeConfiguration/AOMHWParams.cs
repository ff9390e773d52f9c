/*
 * Shows and edits the settings of one analog output: output mode (0-20 mA or 4-20 mA), clipping,
 * fault and inhibit output enables with their levels, and which input channel drives the output.
 * Change handlers record each edited parameter ID in m_lstModifiedValues and raise
 * SendStatusEvent(true) so the host can allow sending. FillQueue then queues a write for each
 * recorded ID on Factory.queueRequest, while SendAllParameters adds all seven parameters to
 * Factory.ParamIdValueList. LoadQueueWithParametersToRead asks for the current values, and
 * ReadQueue drains Factory.queueResponse into the verify labels; for ACTUAL_PARAM_SENT_10968 it
 * also copies the values into the edit controls.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using Link.Cob.LinkInterfaces;

namespace LinkConfiguration.Privirix.NonSafeConfiguration
{

    public partial class AOMHWParams : UserControl, IScreens 
    {

        #region DataMembers

        /// <summary>
        /// Parameter IDs edited since construction, each held once; FillQueue writes exactly these.
        /// In the shown code entries are only added, so a later FillQueue sends again every ID
        /// touched before.
        /// </summary>
        List<PARAMETER_ID> m_lstModifiedValues;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes the form screen
        /// </summary>
        public AOMHWParams()
        {
            // Must come first: the designer code creates the controls that initScreen tags and
            // fills.
            InitializeComponent();
            // initScreen runs while m_lstModifiedValues is still null. Any handler that runs
            // before the next line finds no list, and comboInput_SelectedIndexChanged is the only
            // handler that tests for that.
            initScreen();
            m_lstModifiedValues = new List<PARAMETER_ID>();
        }

        /// <summary>
        /// Replaces the designer's string tags on the shared-handler controls with PARAMETER_IDs,
        /// fills the input list, hides the verify headers in output-setup mode and hooks text
        /// handling onto both numeric inputs.
        /// </summary>
        private void initScreen()
        {
            // The checkbox and numeric handlers cast Tag to PARAMETER_ID. The string tags "Fault"
            // and "Inhibit" set by the designer would fail that cast, so these assignments must
            // happen before any of those events can fire.
            comboInput.Tag = PARAMETER_ID.AOM_INPUT_SELECTED;
            chkClipped.Tag = PARAMETER_ID.AOM_CLIPPING;
            numupFltLevel.Tag = PARAMETER_ID.AOM_FLT_LEVEL;
            chkFaultoOp.Tag = PARAMETER_ID.AOM_FLT_ENABLE;
            chkInhibit.Tag = PARAMETER_ID.AOM_INH_ENABLE;
            numupInhOutputLvl.Tag = PARAMETER_ID.AOM_INH_LEVEL;
            rad0to20mA.Tag = @"0-20mA";
            rad4to20mA.Tag = @"4-20mA";

            // The list starts with no selection (SelectedIndex -1). Until the user picks an input,
            // most handlers do not raise SendStatusEvent.
            PopulateInputChannels();
            // In output-setup editing there is nothing read back yet, so the verify headers start
            // hidden. ReadQueue makes each one visible again when its response arrives.
            if (EDIT_TYPE.SYS_SETUP_OUTPUT == Factory.ConfigurationEditType)
            {
                UICustomizationandStyling.setControlVisibility(lblVerifyClipping, false);
                UICustomizationandStyling.setControlVisibility(lblVerifyFault, false);
                UICustomizationandStyling.setControlVisibility(lblVerifyInh, false);
                UICustomizationandStyling.setControlVisibility(lblVerifyOutputMode, false);
                UICustomizationandStyling.setControlVisibility(lblInputVerify, false);                               
            }
            // Both level inputs get the same extra text-change handling from the shared styling
            // helper.
            UICustomizationandStyling.AddTextChangedHandlerToNumericUpDownControl(numupFltLevel);
            UICustomizationandStyling.AddTextChangedHandlerToNumericUpDownControl(numupInhOutputLvl);
        }

        #endregion

        #region Methods
        
        private void PopulateInputChannels()
        {
            // The enabled input channels as the controller last listed them; the input is sent as
            // the index into this list.
            comboInput.Items.Clear();
            foreach (Channel objChannel in Factory.Channels.InputChannels.Values)
            {
                comboInput.Items.Add(objChannel.strChannel);
            }
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Serves both chkFaultoOp and chkInhibit. It records the checkbox's parameter ID, enables
        /// or disables the matching level input to follow the check, and signals that a send is
        /// possible. When a level input is disabled it keeps its value, and that value is still
        /// sent if the level ID is recorded.
        /// </summary>
        private void chkInhibit_CheckStateChanged(object sender, EventArgs e)
        {
            //the same event handler is attached to two controls
            //differentiate between them by using their corresponding tags
            CheckBox chkState = sender as CheckBox;
            if (chkState != null)
            {
                // Only PARAMETER_ID tags are valid here, so a control wired to this handler must
                // be tagged in initScreen.
                PARAMETER_ID eParamID = (PARAMETER_ID)chkState.Tag;
                
                // The Contains test keeps each ID in the list at most once, however often the box
                // is toggled.
                if (!m_lstModifiedValues.Contains(eParamID))
                {
                    m_lstModifiedValues.Add(eParamID);
                }

                switch (eParamID)
                {

                    case PARAMETER_ID.AOM_FLT_ENABLE:
                        UICustomizationandStyling.setControlState(numupFltLevel, chkState.Checked);
                        break;
                    case PARAMETER_ID.AOM_INH_ENABLE:
                        UICustomizationandStyling.setControlState(numupInhOutputLvl, chkState.Checked);
                        break;
                }

                // Sending is only offered once an input channel is chosen. Edits made earlier are
                // still recorded.
                if (comboInput.SelectedItem != null && null != SendStatusEvent)
                {
                    SendStatusEvent(true);
                }
            }
        }

        /// <summary>
        /// The designer wires this handler only to rad4to20mA. Both radio buttons sit in
        /// grpOutputMode, so checking either one unchecks the other, and the event fires on every
        /// mode switch.
        /// </summary>
        private void rad0to20mA_CheckedChanged(object sender, EventArgs e)
        {
            if (!m_lstModifiedValues.Contains(PARAMETER_ID.AOM_OP_MODE))
            {
                m_lstModifiedValues.Add(PARAMETER_ID.AOM_OP_MODE);
            }
            if (comboInput.SelectedItem != null && null != SendStatusEvent)
            {
                SendStatusEvent(true);
            }
            // 0-20 mA mode forces both levels to 0 and locks the fault and inhibit controls. The
            // Value changes raise numupInhOutputLvl_ValueChanged, so the level IDs also get
            // recorded whenever a value actually changes.
            if (rad0to20mA.Checked)
            {
                // Example: switching to 0-20 mA while the inhibit level is 2.0 sets it to 0.0, and
                // AOM_INH_LEVEL joins the modified list.
                numupFltLevel.Value = 0;
                numupInhOutputLvl.Value = 0;
                UICustomizationandStyling.setControlState(chkFaultoOp, false);
                UICustomizationandStyling.setControlState(chkInhibit, false);
                UICustomizationandStyling.setControlState(numupFltLevel, false);
                UICustomizationandStyling.setControlState(numupInhOutputLvl, false);
            }
            else
            {
                // Going back to 4-20 mA unlocks all four controls even if a level's enable box is
                // unchecked. The fault level stays at 0.0, and only the inhibit level is restored,
                // to 2.0.
                UICustomizationandStyling.setControlState(chkFaultoOp, true);
                UICustomizationandStyling.setControlState(chkInhibit, true);
                UICustomizationandStyling.setControlState(numupFltLevel, true);
                UICustomizationandStyling.setControlState(numupInhOutputLvl, true);
                numupInhOutputLvl.Value = 2.0m;
            }            
        }

        /// <summary>
        /// Records a clipping change and offers sending once an input is selected. The value itself
        /// is read from chkClipped when the write is queued.
        /// </summary>
        private void chkClipped_CheckStateChanged(object sender, EventArgs e)
        {
            if (!m_lstModifiedValues.Contains(PARAMETER_ID.AOM_CLIPPING))
            {
                m_lstModifiedValues.Add(PARAMETER_ID.AOM_CLIPPING);
            }
            if (comboInput.SelectedItem != null && null != SendStatusEvent)
            {
                SendStatusEvent(true);
            }
        }

        /// <summary>
        /// Unlike the other handlers, this one raises SendStatusEvent without requiring a selected
        /// item. It is also the only one that tolerates the list not yet being created.
        /// </summary>
        private void comboInput_SelectedIndexChanged(object sender, EventArgs e)
        {
            //only process the event when selection changes
            if (null != m_lstModifiedValues && !m_lstModifiedValues.Contains(PARAMETER_ID.AOM_INPUT_SELECTED))
            {
                m_lstModifiedValues.Add(PARAMETER_ID.AOM_INPUT_SELECTED);
            }
            if (null != SendStatusEvent)
            {
                SendStatusEvent(true);
            }
        }

        /// <summary>
        /// Shared ValueChanged handler for both level inputs; the Tag on the sender tells which
        /// parameter ID to record. It fires for values set in code as well as for user edits.
        /// </summary>
        private void numupInhOutputLvl_ValueChanged(object sender, EventArgs e)
        {
            //the same event handler is attached to two controls
            //differentiate between them by using their corresponding tags
            NumericUpDown numState = sender as NumericUpDown;
            if (numState != null)
            {
                PARAMETER_ID eParamID = (PARAMETER_ID)numState.Tag;

                if (!m_lstModifiedValues.Contains(eParamID))
                {
                    m_lstModifiedValues.Add(eParamID);
                }
                if (comboInput.SelectedItem != null && null != SendStatusEvent)
                {
                    SendStatusEvent(true);
                }
            }
        }

        #endregion
        
        #region IScreens Members



        /// <summary>
        /// Queues one write request on Factory.queueRequest for each ID in m_lstModifiedValues, in
        /// the order the edits happened, using the controls' current values. It returns false after
        /// showing the incomplete-configuration message if anything throws, and requests queued
        /// before the failure stay in the queue.
        /// </summary>
        public bool FillQueue()
        {
            bool retVal = true;
            try
            {                
                // Only the seven AOM IDs have cases here; any other ID in the list is skipped.
                foreach (PARAMETER_ID eParam in m_lstModifiedValues)
                {
                    
                    switch (eParam)
                    {
                        // The mode is sent as rad0to20mA.Checked, so true means 0-20 mA and false
                        // means 4-20 mA.
                        case PARAMETER_ID.AOM_OP_MODE:
                            Factory.queueRequest.
                                Enqueue(new ParameterValueSet
                                {
                                    eParam = PARAMETER_ID.AOM_OP_MODE,
                                    objValue = rad0to20mA.Checked,
                                    blnFlag = true
                                });
                            break;
                        case PARAMETER_ID.AOM_CLIPPING:
                            Factory.queueRequest.
                               Enqueue(new ParameterValueSet
                               {
                                   eParam = PARAMETER_ID.AOM_CLIPPING,
                                   objValue = chkClipped.Checked,
                                   blnFlag = true
                               });
                            break;
                        case PARAMETER_ID.AOM_FLT_ENABLE:
                            Factory.queueRequest.
                                Enqueue(new ParameterValueSet
                                {
                                    eParam = PARAMETER_ID.AOM_FLT_ENABLE,
                                    objValue = chkFaultoOp.Checked,
                                    blnFlag = true
                                });
                            break;
                        // Levels are sent as float. Example: 2.5 in the control goes out as 2.5f.
                        case PARAMETER_ID.AOM_FLT_LEVEL:
                            Factory.queueRequest.
                                Enqueue(new ParameterValueSet
                                {
                                    eParam = PARAMETER_ID.AOM_FLT_LEVEL,
                                    objValue = Decimal.ToSingle(numupFltLevel.Value),
                                    blnFlag = true
                                });
                            break;
                        case PARAMETER_ID.AOM_INH_ENABLE:
                            Factory.queueRequest.
                                Enqueue(new ParameterValueSet
                                {
                                    eParam = PARAMETER_ID.AOM_INH_ENABLE,
                                    objValue = chkInhibit.Checked,
                                    blnFlag = true
                                });
                            break;
                        case PARAMETER_ID.AOM_INH_LEVEL:
                            Factory.queueRequest.
                                Enqueue(new ParameterValueSet
                                {
                                    eParam = PARAMETER_ID.AOM_INH_LEVEL,
                                    objValue = Decimal.ToSingle(numupInhOutputLvl.Value),
                                    blnFlag = true
                                });
                            break;
                        // The input is sent as the combo index converted to float. For example,
                        // the third listed channel goes out as 2.0f. This path does not check for
                        // SelectedIndex -1.
                        case PARAMETER_ID.AOM_INPUT_SELECTED:
                            Factory.queueRequest.
                                Enqueue(new ParameterValueSet
                                {
                                    eParam = PARAMETER_ID.AOM_INPUT_SELECTED,
                                    objValue = Decimal.ToSingle(comboInput.SelectedIndex),
                                    blnFlag = true
                                });
                            break;

                    }

                }

            }
            catch (Exception ex)
            {
                // On failure the user sees the localized incomplete-configuration message over the
                // parent form, and the exception is logged.
                retVal = false;
                Form parentForm = this.ParentForm;
                UICustomizationandStyling.FlashMessage(
                    parentForm, Factory.GlobalString.GetI18NString("MSG_CONFIG_INCOMPLETE"),
                    Factory.GlobalString.GetI18NString("MSG_CAPTION"),
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation, parentForm);
                LogUtility.LogError(ex);
            }
            return (retVal);
        }

        /// <summary>
        /// This delegate handles the Configuration screens read event        
        /// Updated for Internationalization
        /// </summary>
        public void ReadQueue()
        {            
            // Sets the decimal digit count of the current UI culture from Factory.DecimalPlaces.
            // Any exception from this assignment is logged, and reading continues.
            try
            {
                //only 2-4 places are allowed
                System.Threading.Thread.CurrentThread.CurrentUICulture.NumberFormat.NumberDecimalDigits =
                    Factory.DecimalPlaces;
            }
            catch (Exception e)
            {
                LogUtility.LogError(e);
            }
            

            // The input list is filled again from the enabled channels just read for this screen.
            PopulateInputChannels();

            // Drains the whole response queue, whoever queued it. Each item is cast to
            // ParameterValueSet, so any other object type in the queue throws here.
            while (0 < Factory.queueResponse.Count)
            {
                
                // Setting controls below raises the same change handlers as user edits, so the IDs
                // applied from a response join m_lstModifiedValues and may raise SendStatusEvent.
                ParameterValueSet objParameter = (ParameterValueSet)Factory.queueResponse.Dequeue();
                switch (objParameter.eParam)
                {

                    case PARAMETER_ID.AOM_OP_MODE:
                        // Any code other than e0_20mA is shown as 4-20 mA.
                        BooleanResponseCodes e0to20ma = (BooleanResponseCodes)objParameter.objValue;
                        if (BooleanResponseCodes.e0_20mA == e0to20ma)
                        {
                            lblVerifyOpMode.Text = Factory.GlobalString.GetI18NString("STR_AOM_0TO20");
                            // The edit controls follow the device only for
                            // ACTUAL_PARAM_SENT_10968. For any other command only the verify label
                            // changes.
                            if (LinkCommandType.ACTUAL_PARAM_SENT_10968 == Factory.CurrentCommand)
                            {
                                // Checking a mode here runs rad0to20mA_CheckedChanged, which
                                // rewrites both levels. A level applied earlier from the same
                                // queue can therefore be replaced if the mode response comes after
                                // it.
                                rad0to20mA.Checked = true;
                            }
                        }
                        else
                        {
                            lblVerifyOpMode.Text = Factory.GlobalString.GetI18NString("STR_AOM_4TO20");
                            if (LinkCommandType.ACTUAL_PARAM_SENT_10968 == Factory.CurrentCommand)
                            {
                                rad4to20mA.Checked = true;
                            }
                        }
                        // Shows the verify header again in case initScreen hid it for output-setup
                        // editing.
                        UICustomizationandStyling.setControlVisibility(lblVerifyOutputMode, true);
                        break;

                    case PARAMETER_ID.AOM_CLIPPING:
                        // Clipping, fault enable and inhibit enable share one rule: OK means
                        // enabled, and any other code means disabled.
                        BooleanResponseCodes eClippingState = (BooleanResponseCodes)objParameter.objValue;
                        if (BooleanResponseCodes.OK == eClippingState)
                        {
                            lblVerifyClippingMode.Text = Factory.GlobalString.GetI18NString("STR_ENABLE");
                            if (LinkCommandType.ACTUAL_PARAM_SENT_10968 == Factory.CurrentCommand)
                            {
                                chkClipped.Checked = true;
                            }
                        }
                        else
                        {
                            lblVerifyClippingMode.Text = Factory.GlobalString.GetI18NString("STR_DISABLE");
                            if (LinkCommandType.ACTUAL_PARAM_SENT_10968 == Factory.CurrentCommand)
                            {
                                chkClipped.Checked = false;
                            }
                        }
                        UICustomizationandStyling.setControlVisibility(lblVerifyClipping, true);
                        break;

                    case PARAMETER_ID.AOM_FLT_ENABLE:
                        BooleanResponseCodes eFaultState = (BooleanResponseCodes)objParameter.objValue;
                        if (BooleanResponseCodes.OK == eFaultState)
                        {
                            lblVerifyFltOpEnable.Text = Factory.GlobalString.GetI18NString("STR_ENABLE");
                            if (LinkCommandType.ACTUAL_PARAM_SENT_10968 == Factory.CurrentCommand)
                            {
                                chkFaultoOp.Checked = true;
                            }
                        }
                        else
                        {
                            lblVerifyFltOpEnable.Text = Factory.GlobalString.GetI18NString("STR_DISABLE");
                            if (LinkCommandType.ACTUAL_PARAM_SENT_10968 == Factory.CurrentCommand)
                            {
                                chkFaultoOp.Checked = false;
                            }
                        }
                        UICustomizationandStyling.setControlVisibility(lblVerifyFault, true);
                        break;
                    case PARAMETER_ID.AOM_FLT_LEVEL:
                        // The raw value is shown first, so the label still has text if the
                        // conversion or formatting below throws.
                        lblVerifyFltOpLevel.Text = objParameter.objValue.ToString();
                        try
                        {
                            decimal decResponse = Convert.ToDecimal(objParameter.objValue);
                            lblVerifyFltOpLevel.Text = NumberFormatting.GetFormattedNumberString(decResponse, 
                                NumberFormatting.eDecimalPlaceSettings.TWO_TO_FOUR);
                            if (LinkCommandType.ACTUAL_PARAM_SENT_10968 == Factory.CurrentCommand)
                            {
                                // The control allows 0.0 to 3.5. A value outside that range
                                // throws, and the error is logged, but the formatted label is
                                // already set.
                                numupFltLevel.Value = Convert.ToDecimal(decResponse);
                            }
                        }
                        catch (Exception ex)
                        {
                            LogUtility.LogError(ex);
                        }
                        // The unit label is set even when conversion failed.
                        lblUnitFltOutputVerify.Text = "mA";
                        break;

                    case PARAMETER_ID.AOM_INH_ENABLE:
                        BooleanResponseCodes eInhibitOpState = (BooleanResponseCodes)objParameter.objValue;
                        if (BooleanResponseCodes.OK == eInhibitOpState)
                        {
                            lblVerifyInhibitOpEnable.Text = Factory.GlobalString.GetI18NString("STR_ENABLE");
                            if (LinkCommandType.ACTUAL_PARAM_SENT_10968 == Factory.CurrentCommand)
                            {
                                chkInhibit.Checked = true;
                            }
                        }
                        else
                        {
                            lblVerifyInhibitOpEnable.Text = Factory.GlobalString.GetI18NString("STR_DISABLE");
                            if (LinkCommandType.ACTUAL_PARAM_SENT_10968 == Factory.CurrentCommand)
                            {
                                chkInhibit.Checked = false;
                            }
                        }
                        UICustomizationandStyling.setControlVisibility(lblVerifyInh, true);
                        break;
                    case PARAMETER_ID.AOM_INH_LEVEL:
                        lblVerifyInhibitOpLevel.Text = objParameter.objValue.ToString();
                        try
                        {
                            decimal decResponse = Convert.ToDecimal(objParameter.objValue);
                            lblVerifyInhibitOpLevel.Text = NumberFormatting.GetFormattedNumberString(decResponse,
                                NumberFormatting.eDecimalPlaceSettings.TWO_TO_FOUR);
                            // The inhibit level control is updated only for the ACTUAL_PARAM_SENT_10968
                            // command. A value outside 0.0 to 3.5 throws and is logged.
                            if (LinkCommandType.ACTUAL_PARAM_SENT_10968 == Factory.CurrentCommand)
                            {
                                numupInhOutputLvl.Value = Convert.ToDecimal(decResponse);
                            }
                        }
                        catch (Exception ex)
                        {
                            LogUtility.LogError(ex);
                        }
                        lblUnitInhOutputVerify.Text = "mA";
                        break;

                    // The input selection only shows the raw response value; the combo box is not
                    // changed from it.
                    case PARAMETER_ID.AOM_INPUT_SELECTED:
                        lblVerifyInputSelection.Text = objParameter.objValue.ToString();
                        UICustomizationandStyling.setControlVisibility(lblInputVerify, true);
                        break;

                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Raised with true by the change handlers and by AOMHWParams_Load. Every raise checks for
        /// null first, so having no subscriber is allowed.
        /// </summary>
        public event DisableSendEventHandler SendStatusEvent;

        /// <summary>
        /// Clears only the read-back value labels. The verify headers, unit labels and the
        /// modified-ID list stay as they are.
        /// </summary>
        public void RefreshScreen()
        {
            lblVerifyInhibitOpLevel.Text = string.Empty;
            lblVerifyClippingMode.Text = string.Empty;
            lblVerifyInhibitOpEnable.Text = string.Empty;
            lblVerifyFltOpLevel.Text = string.Empty;
            lblVerifyFltOpEnable.Text = string.Empty;
            lblVerifyOpMode.Text = string.Empty;            
            lblVerifyInputSelection.Text = string.Empty;
        }

        /// <summary>
        /// This screen has no next or previous screen of its own: subscriptions are discarded, and
        /// the event is never raised.
        /// </summary>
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

        /// <summary>
        /// Turns editing on or off. The fault and inhibit controls are only touched in 4-20 mA
        /// mode; in 0-20 mA mode they keep the state rad0to20mA_CheckedChanged gave them.
        /// </summary>
        public void EnableEdit(bool blnEnable)
        {            
            UICustomizationandStyling.setControlState(chkClipped, blnEnable);
            UICustomizationandStyling.setControlState(comboInput, blnEnable);
            UICustomizationandStyling.setControlState(rad0to20mA, blnEnable);
            UICustomizationandStyling.setControlState(rad4to20mA, blnEnable);
            // When enabling in 4-20 mA mode, both level inputs are enabled whatever their enable
            // boxes show.
            if (rad4to20mA.Checked)
            {
                UICustomizationandStyling.setControlState(chkFaultoOp, blnEnable);
                UICustomizationandStyling.setControlState(chkInhibit, blnEnable);
                UICustomizationandStyling.setControlState(numupFltLevel, blnEnable);
                UICustomizationandStyling.setControlState(numupInhOutputLvl, blnEnable);
            }
        }
       
        /// <summary>
        /// Adds every parameter to the wizard's list regardless of the modified list. The input
        /// selection is sent as a float of the index.
        /// </summary>
        public bool SendAllParameters()
        {
            // Adds all seven parameters in a fixed order, each with the controls' current values,
            // to Factory.ParamIdValueList. It uses the same value forms as FillQueue.
            bool retVal = true;
            try
            {
                // With no input selected nothing is added and the method returns false.
                if (-1 == comboInput.SelectedIndex)
                {
                    return false;
                }
                // The list is appended to, not cleared, so calling this twice adds the seven
                // entries twice.
                Factory.ParamIdValueList.
                    Add(new ParameterValueSet
                    {
                        eParam = PARAMETER_ID.AOM_OP_MODE,
                        objValue = rad0to20mA.Checked,
                        blnFlag = true
                    });
                Factory.ParamIdValueList.
                    Add(new ParameterValueSet
                    {
                        eParam = PARAMETER_ID.AOM_CLIPPING,
                        objValue = chkClipped.Checked,
                        blnFlag = true
                    });
                Factory.ParamIdValueList.
                    Add(new ParameterValueSet
                    {
                        eParam = PARAMETER_ID.AOM_FLT_ENABLE,
                        objValue = chkFaultoOp.Checked,
                        blnFlag = true
                    });
                Factory.ParamIdValueList.
                    Add(new ParameterValueSet
                    {
                        eParam = PARAMETER_ID.AOM_FLT_LEVEL,
                        objValue = Decimal.ToSingle(numupFltLevel.Value),
                        blnFlag = true
                    });
                Factory.ParamIdValueList.
                    Add(new ParameterValueSet
                    {
                        eParam = PARAMETER_ID.AOM_INH_ENABLE,
                        objValue = chkInhibit.Checked,
                        blnFlag = true
                    });
                Factory.ParamIdValueList.
                    Add(new ParameterValueSet
                    {
                        eParam = PARAMETER_ID.AOM_INH_LEVEL,
                        objValue = Decimal.ToSingle(numupInhOutputLvl.Value),
                        blnFlag = true
                    });
                Factory.ParamIdValueList.
                    Add(new ParameterValueSet
                    {
                        eParam = PARAMETER_ID.AOM_INPUT_SELECTED,
                        objValue = Decimal.ToSingle(comboInput.SelectedIndex),
                        blnFlag = true
                    });

            }
            catch (Exception ex)
            {
                retVal = false;
                Form parentForm = this.ParentForm;
                UICustomizationandStyling.FlashMessage(
                    parentForm, Factory.GlobalString.GetI18NString("MSG_CONFIG_INCOMPLETE"),
                    Factory.GlobalString.GetI18NString("MSG_CAPTION"),
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation, parentForm);
                LogUtility.LogError(ex);
            }
            return (retVal);
        }

        /// <summary>
        /// Marking every key press handled keeps the user from typing text, so only listed channels
        /// can be chosen.
        /// </summary>
        private void comboInput_KeyPress(object sender, KeyPressEventArgs e)
        {
            //required as we do not want anything to be typed in the combobox
            e.Handled = true;
        }

        /// <summary>
        /// Shared by both level inputs when they lose focus. It rounds a typed value to the
        /// control's decimal places.
        /// </summary>
        private void numupFltLevel_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            NumericUpDown numupControl = sender as NumericUpDown;
            if(null != numupControl)
            {
                // Uses banker's rounding to one decimal place. Example: 2.25 becomes 2.2 and 2.35
                // becomes 2.4. The new Value raises ValueChanged if it differs.
                numupControl.Value = Decimal.Round(numupControl.Value, numupControl.DecimalPlaces, MidpointRounding.ToEven);
            }
        }

        #endregion

        /// <summary>
        /// When copying a channel, sending is enabled as soon as the screen loads, even with no
        /// edits.
        /// </summary>
        private void AOMHWParams_Load(object sender, EventArgs e)
        {
            if ((CONFIG_OPTIONS.COPY_CHANNEL == Factory.ConfigurationOption) && null != SendStatusEvent)
            {
                SendStatusEvent(true);
            }
        }

        /// <summary>
        /// Sends read query to the connected hardware
        /// </summary>
        public void LoadQueueWithParametersToRead()
        {
            // The seven parameter IDs to read are listed in this order and sent as one
            // READ_PARAMS_IDS request.
            List<int> lstInt = new List<int>();
            lstInt.Add(0x0C);
            lstInt.Add(0x0D);
            lstInt.Add(0x0E);
            lstInt.Add(0x0F);
            lstInt.Add(0x10);
            lstInt.Add(0x0A);
            lstInt.Add(0x0B);
            // Responses arrive later in Factory.queueResponse, where ReadQueue handles them.
            Factory.queueRequest.Enqueue(new ParameterValueSet
           {
               blnFlag = true,
               eParam = PARAMETER_ID.READ_PARAMS_IDS,
               objValue = lstInt
           });
        }
    }
}
