using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Link.Cob.LinkInterfaces;
using LinkConfiguration;
using LinkConfiguration.Privirix;

namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    public partial class ModuleParameters : UserControl, IScreens
    {
        /// <summary>
        /// Null until assignParent is called.
        /// </summary>
        private LINKPresentationMgr m_objParent;

        /// <summary>
        /// Parameters modified by the user.
        /// </summary>
        private List<PARAMETER_ID> m_lstModifiedValues;

        /// <summary>
        /// Event raised when the module name is updated.
        /// </summary>
        public event UpdateTree eventUpdatedModuleName;

        /// <summary>
        /// Module UDI string.
        /// </summary>
        private String m_sdtrUDID = String.Empty;

        /// <summary>
        /// Module Parameters constructor.
        /// </summary>
        /// <param name="strUDID">Unique Device Identifier.</param>
        public ModuleParameters(String strUDID)
        {
            InitializeComponent();
            // Created before initModuleConfig because setting the tag text there fires
            // TextChanged, which adds to this list unless a write command is current.
            m_lstModifiedValues = new List<PARAMETER_ID>();
            // Assigned before initModuleConfig, which copies it into lblModuleUDID.
            m_sdtrUDID = strUDID;
            initModuleConfig();
        }

        /// <summary>
        /// Initializes the Module Parameters UI.
        /// </summary>
        private void initModuleConfig()
        {
            lblModuleType.Text = UICustomizationandStyling.GetModuleTypeString();
            lblModuleUDID.Text = m_sdtrUDID;
            // The caption stays hidden until ReadQueue has a device value to show.
            UICustomizationandStyling.setControlVisibility(lblModuleTagVerify, false);
            txtModuleLocTag.Tag = PARAMETER_ID.MODULE_TAG;
            // The left operand is a string, so the chars are appended as text; adding two chars
            // first would sum their codes. PadLeft only pads to two digits: identifier 7 gives
            // "M07", while 123 stays "M123".
            txtModuleLocTag.Text = Factory.GlobalString.GetI18NString("STR_MODULE")
                + ' ' + 'M' + Factory.WriteObjectIdentifier.ToString().PadLeft(2,'0');
        }

        /// <summary>
        /// Sets the parent form.
        /// </summary>
        /// <param name="objMyParent">LINKPresentationMgr reference.</param>
        internal void assignParent(LINKPresentationMgr objMyParent)
        {
            m_objParent = objMyParent;
        }

        #region IScreens implementation

        /// <summary>
        /// Fill the queue Request for all the parameters to be written 
        /// </summary>
        public bool FillQueue()
        {
            bool blnReturn = true;
            try
            {
                #region Module Tag
                // Returns false only when this add throws. The NullReferenceException handler must
                // stay ahead of the general one, because C# rejects a catch that an earlier one
                // already covers.
                Factory.ParamIdValueList.Add(new ParameterValueSet()
                {
                    eParam = PARAMETER_ID.MODULE_TAG,
                    objValue = txtModuleLocTag.Text,
                    blnFlag = true
                });
                #endregion Module Tag
            }
            catch (NullReferenceException Ex)
            {
                blnReturn = false;
                Form frmParent = ParentForm;
                UICustomizationandStyling.FlashMessage(frmParent, Factory.GlobalString.GetI18NString("MSG_CONFIG_INCOMPLETE"),
                                                       Factory.GlobalString.GetI18NString("MSG_CAPTION"),
                                                       MessageBoxButtons.OK,
                                                       MessageBoxIcon.Warning, frmParent);
                LogUtility.LogError(Ex);
                LogUtility.LogError(Ex.InnerException);
            }
            catch (Exception Ex)
            {
                blnReturn = false;
                LogUtility.LogError(Ex);
                LogUtility.LogError(Ex.InnerException);
            }
            return blnReturn;
        }

        /// <summary>
        /// Populate the userinterface with the values read back from the device   
        /// </summary>
        public void ReadQueue()
        {
            try
            {
                // Drains the whole response queue. Every entry is shown as the tag whatever its
                // eParam, so the last one stays on screen. An exception, such as one from a null
                // objValue, ends the loop and leaves the remaining entries queued.
                while (0 < Factory.queueResponse.Count)
                {
                    ParameterValueSet objVal = Factory.queueResponse.Dequeue();
                    // On a read only the verify label changes and the edited text is kept; a false
                    // blnFlag colors it as a mismatch.
                    if (LinkCommandType.LINK_CMD_READ == Factory.CurrentCommand)
                    {
                        lblModuleLocTagVerify.Text = objVal.objValue.ToString();
                        UICustomizationandStyling.setControlVisibility(lblModuleTagVerify, true);
                        if (false == objVal.blnFlag)
                        {
                            UICustomizationandStyling.setColor(lblModuleLocTagVerify, LINKPCConfigConstants.MISMATCH);
                        }
                        else
                        {
                            UICustomizationandStyling.setColor(lblModuleLocTagVerify, LINKPCConfigConstants.NORMAL);
                        }
                    }
                    else
                    {
                        UICustomizationandStyling.setControlVisibility(lblModuleTagVerify, true);
                        // Assigning Text fires TextChanged, whose handler does its bookkeeping
                        // unless the current command is LINK_CMD_WRITE.
                        txtModuleLocTag.Text = objVal.objValue.ToString();
                        lblModuleLocTagVerify.Text = objVal.objValue.ToString();
                    }
                }
            }
            catch (Exception Ex)
            {
                LogUtility.LogError(Ex);
                LogUtility.LogError(Ex.InnerException);
            }
        }

        /// <summary>
        /// Event to force the Load & Save buttons to be disabled because the device is unplugged.  
        /// </summary>
        public event DisableSendEventHandler SendStatusEvent;

        /// <summary>
        /// Event to remove the Load and Save buttons as this is the first available screen.
        /// </summary>
        public event PreviousScreenEventHandler LoadPrevScreenEvent
        {
            // Handlers added here are discarded, so subscribers to this event and the next one are
            // never called.
            add { }
            remove { }
        }

        /// <summary>
        /// Event to remove the Load and Save buttons as this is the last available screen.
        /// </summary>
        public event NextScreenEventHandler LoadNextScreenEvent
        {
            add { }
            remove { }
        }

        #endregion IScreens implementation

        #region Public Methods

        /// <summary>
        /// Enables the controls for edit for Edit Parameters screen
        /// </summary>
        public void EnableEdit(bool blnEnable)
        {
            UICustomizationandStyling.setControlState(txtModuleLocTag, blnEnable);
            if (blnEnable)
            {
                lblModuleTag.Text = Factory.GlobalString.GetI18NString("STR_SET_VALUE");
                lblModuleTagVerify.Text = Factory.GlobalString.GetI18NString("STR_CURRENT_VALUE");
            }
            else
            {
                lblModuleTag.Text = Factory.GlobalString.GetI18NString("STR_SENT_VALUE");
                lblModuleTagVerify.Text = Factory.GlobalString.GetI18NString("STR_MODIFIED_VALUE");
            }
        }

        /// <summary>
        /// This functionalty sets the parameter values to be loaded to the device
        /// </summary>
        /// <returns></returns>
        public bool SendAllParameters()
        {
            bool blnReturn = true;
            // IsNullOrEmpty lets a whitespace-only tag through. An empty tag returns false before
            // any queue is touched.
            if (String.IsNullOrEmpty(txtModuleLocTag.Text))
            {
                Form frmParent = ParentForm;
                // With no parent form the warning is skipped, but false is still returned.
                if (null != frmParent)
                {
                    UICustomizationandStyling.FlashMessage(frmParent, Factory.GlobalString.GetI18NString("ERR_LOCATON_TAG"),
                                                    Factory.GlobalString.GetI18NString("MSG_CAPTION"),
                                                    MessageBoxButtons.OK,
                                                    MessageBoxIcon.Warning, frmParent);
                }
                blnReturn = false;
                txtModuleLocTag.Focus();
            }
            if (blnReturn)
            {
                // Pending entries in queueRequest are dropped first; the tag itself goes into
                // ParamIdValueList.
                Factory.queueRequest.Clear();
                try
                {
                    #region Location Tag
                    Factory.ParamIdValueList.Add(new ParameterValueSet()
                    {
                        eParam = PARAMETER_ID.MODULE_TAG,
                        objValue = txtModuleLocTag.Text,
                        blnFlag = true
                    });
                    #endregion Location Tag
                }
                catch (Exception ex)
                {
                    blnReturn = false;
                    Form frmParent = ParentForm;
                    UICustomizationandStyling.FlashMessage(frmParent,
                                                           Factory.GlobalString.GetI18NString("MSG_CONFIG_INCOMPLETE"),
                                                           Factory.GlobalString.GetI18NString("MSG_CAPTION"),
                                                           MessageBoxButtons.OK, MessageBoxIcon.Warning, frmParent);
                    LogUtility.LogError(ex);
                }
            }
            return blnReturn;
        }

        /// <summary>
        /// Populate the queue with parameters to read to send to the device
        /// </summary>
        public void LoadQueueWithParametersToRead()
        {
            // Unlike TextChanged this has no duplicate check, so each call appends
            // MODULE_TAG again.
            m_lstModifiedValues.Add(PARAMETER_ID.MODULE_TAG);
        }

        #endregion Public Methods

        #region Private methods

        /// <summary>
        /// Handles key press event for Text box of Module Tag
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void txtModuleLocTag_KeyPress(object sender, KeyPressEventArgs e)
        {
            UICustomizationandStyling.TextField_KeyPress(sender, e);
        }

        /// <summary>
        /// Handles Text changed event for Module Tag Text Box
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void txtModuleLocTag_TextChanged(object sender, EventArgs e)
        {
            // Text changes made while a write command is current are not counted as user edits,
            // and the Contains check keeps the id in the list once.
            if (LinkCommandType.LINK_CMD_WRITE != Factory.CurrentCommand)
            {
                if (null != SendStatusEvent) SendStatusEvent(true);
                if (!m_lstModifiedValues.Contains(PARAMETER_ID.MODULE_TAG))
                {
                    m_lstModifiedValues.Add(PARAMETER_ID.MODULE_TAG);
                }
            }
        }

        /// <summary>
        /// Handles Validating event for Module Tag Text Box
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void txtModuleLocTag_Validating(object sender, CancelEventArgs e)
        {
            UICustomizationandStyling.TextValidation(sender, e);
            UICustomizationandStyling.HandleCopyPasteEventWithValidationForCommaSemicolon(sender, e);
        }

        /// <summary>
        /// Function is used to get the module udid as list of bytes
        /// </summary>
        /// <returns></returns>
        private Object GetModuleUDID()
        {
            List<byte> ModuleUDID = new List<byte>();
            // Example: "1-2-255" gives the bytes 1, 2, 255. byte.Parse accepts decimal parts only,
            // so it throws on an empty part (an empty UDID or a doubled dash), a hex digit, or a
            // value above 255.
            String[] StrUDID = m_sdtrUDID.Split('-');
            foreach(String value in StrUDID)
            {
                ModuleUDID.Add(byte.Parse(value));
            }
            return ModuleUDID;
        }

        /// <summary>
        /// Form Load event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ModuleParameters_Load(object sender, EventArgs e)
        {
            // Raised on Load rather than in the constructor, since handlers can only be attached
            // after construction. It is not raised in EDIT_MODULE mode.
            if (EDIT_TYPE.EDIT_MODULE!=Factory.ConfigurationEditType && null != SendStatusEvent)
            {
                SendStatusEvent(true);
            }
        }

        #endregion Private methods

	}
}
