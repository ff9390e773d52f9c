using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Link.Cob.LinkInterfaces;

namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    /// <summary>
    /// Cause-and-effect type of a relay output (SCREENS.CNE_TYPE_SELECTION), shown after the relay
    /// hardware settings. Normal: the relay follows the alarms of the input channels chosen next
    /// (InputSelect, then CauseandEffect). Master: the relay follows the chosen events of the whole
    /// system, so the input selection is skipped. The choice is kept in Factory.CnEType, which
    /// decides the next screen.
    /// </summary>
    public partial class CauseandEffectTypeSettings : UserControl, IScreens
    {
        #region Fields

        /// <summary>
        /// True while values read from the device are being shown, so the change is not counted
        /// as an edit.
        /// </summary>
        private bool m_blnReading = false;

        /// <summary>
        /// Parameters modified by the user since the last read.
        /// </summary>
        private List<PARAMETER_ID> m_lstModifiedValues = new List<PARAMETER_ID>();

        /// <summary>
        /// Raised with true when the type is changed, so the host enables Send.
        /// </summary>
        public event DisableSendEventHandler SendStatusEvent;

        #endregion Fields

        public CauseandEffectTypeSettings()
        {
            InitializeComponent();
            initScreen();
        }

        /// <summary>
        /// Sets the texts and shows the type currently known for the channel.
        /// </summary>
        private void initScreen()
        {
            grpCnEType.Text = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_CAUSE_AND_EFFECT_TYPE_SELECTION);
            radNormal.Text = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_CNE_NORMAL);
            radMaster.Text = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_CNE_MASTER);
            lblTypeCurrent.Text = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_CURRENT_VALUE);

            m_blnReading = true;
            radMaster.Checked = Factory.CnEType;
            radNormal.Checked = !Factory.CnEType;
            m_blnReading = false;
            ShowHelpText();
            EnableEdit(true);
        }

        /// <summary>
        /// Explains the selected type below the choice.
        /// </summary>
        private void ShowHelpText()
        {
            if (radMaster.Checked)
            {
                lblHelpText.Text = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_MSG_CNE_MASTER_HELP_TEXT);
            }
            else
            {
                lblHelpText.Text = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_MSG_CNE_NORMAL_HELP_TEXT);
            }
        }

        #region IScreens Members

        /// <summary>
        /// Queues the type for an output channel edit, if the user changed it.
        /// </summary>
        public bool FillQueue()
        {
            Factory.queueRequest.Clear();
            Factory.queueResponse.Clear();
            if (m_lstModifiedValues.Contains(PARAMETER_ID.CNE_TYPE_SELECTION))
            {
                Factory.queueRequest.Enqueue(new ParameterValueSet() { eParam = PARAMETER_ID.CNE_TYPE_SELECTION, objValue = radMaster.Checked, blnFlag = true });
            }
            Factory.CnEType = radMaster.Checked;
            return true;
        }

        /// <summary>
        /// Adds the type to the values of the channel being configured, replacing an earlier
        /// choice, and keeps it in Factory.CnEType for the screens that follow.
        /// </summary>
        public bool SendAllParameters()
        {
            bool blnResult = true;
            Factory.queueRequest.Clear();
            Factory.queueResponse.Clear();
            try
            {
                ParameterValueSet objOldValue = Factory.ParamIdValueList.Find(PARAMETER_ID.CNE_TYPE_SELECTION);
                if (null != objOldValue)
                {
                    Factory.ParamIdValueList.Remove(objOldValue);
                }
                Factory.ParamIdValueList.Add(new ParameterValueSet() { eParam = PARAMETER_ID.CNE_TYPE_SELECTION, objValue = radMaster.Checked, blnFlag = true });
                Factory.CnEType = radMaster.Checked;
            }
            catch (Exception ex)
            {
                blnResult = false;
                LogUtility.LogError(ex);
            }
            return blnResult;
        }

        /// <summary>
        /// Shows the type held in Factory.ParamIdValueList (read from the device or chosen before).
        /// </summary>
        public void ReadQueue()
        {
            try
            {
                ParameterValueSet objParam = Factory.ParamIdValueList.Find(PARAMETER_ID.CNE_TYPE_SELECTION);
                if (null != objParam)
                {
                    // A bool (as the screens and the summary store it) or a device response code.
                    ParameterValueSet objCode = Factory.ResponseCodeParser(objParam, BooleanResponseCodes.CNE_MASTER, BooleanResponseCodes.CNE_NORMAL);
                    bool blnMaster = false;
                    if (objCode.objValue is BooleanResponseCodes)
                    {
                        BooleanResponseCodes eCode = (BooleanResponseCodes)objCode.objValue;
                        blnMaster = (BooleanResponseCodes.CNE_MASTER == eCode || BooleanResponseCodes.HL_RESP_TYPE_MASTER_SELECTED == eCode);
                    }
                    m_blnReading = true;
                    radMaster.Checked = blnMaster;
                    radNormal.Checked = !blnMaster;
                    m_blnReading = false;
                    Factory.CnEType = blnMaster;
                    lblTypeVerify.Text = blnMaster ? radMaster.Text : radNormal.Text;
                    UICustomizationandStyling.setControlVisibility(lblTypeCurrent, true);
                    UICustomizationandStyling.setControlVisibility(lblTypeVerify, true);
                    ShowHelpText();
                }
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
            }
            // Values shown from the device are not edits.
            m_lstModifiedValues.Clear();
        }

        /// <summary>
        /// Queues the type to be read from the device.
        /// </summary>
        public void LoadQueueWithParametersToRead()
        {
            List<int> lstParamNoList = new List<int> { (int)Link.Cob.NonSafe.Utility.CcbParameterResponseIndex.ROM_CNE_TYPE_SELECTION };
            Factory.queueRequest.Enqueue(new ParameterValueSet() { blnFlag = true, eParam = PARAMETER_ID.READ_PARAMS_IDS, objValue = lstParamNoList });
        }

        public void EnableEdit(bool blnEnable)
        {
            UICustomizationandStyling.setControlState(radNormal, blnEnable);
            UICustomizationandStyling.setControlState(radMaster, blnEnable);
            if (blnEnable)
            {
                lblTypeSet.Text = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_SET_VALUE);
            }
            else
            {
                lblTypeSet.Text = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_SENT_VALUE);
            }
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
        /// A change of type by the user is an edit that enables Send.
        /// </summary>
        private void radType_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton radType = sender as RadioButton;
            // Each change unchecks one button and checks the other; only the checked one counts.
            if (null == radType || !radType.Checked)
            {
                return;
            }
            ShowHelpText();
            if (!m_blnReading)
            {
                if (!m_lstModifiedValues.Contains(PARAMETER_ID.CNE_TYPE_SELECTION))
                {
                    m_lstModifiedValues.Add(PARAMETER_ID.CNE_TYPE_SELECTION);
                }
                if (null != SendStatusEvent)
                {
                    SendStatusEvent(true);
                }
            }
        }

        /// <summary>
        /// The handlers are attached after construction, so the screen asks for Send only here: a
        /// type is always selected, so the screen is complete from the start.
        /// </summary>
        private void CauseandEffectTypeSettings_Load(object sender, EventArgs e)
        {
            if (EDIT_TYPE.EDIT_OUTPUT != Factory.ConfigurationEditType && null != SendStatusEvent)
            {
                SendStatusEvent(true);
            }
        }

        #endregion UI Events
    }
}
