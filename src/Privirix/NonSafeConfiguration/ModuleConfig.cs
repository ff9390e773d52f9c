using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Link.Cob.LinkInterfaces;

namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    /// <summary>
    /// First screen of the module wizard (SCREENS.MODULE_ID), followed by ModuleParameters for the
    /// location tag. When a module is commissioned the user picks its module ID from the free IDs
    /// the controller offers; Send queues it and the echoed ID names the module in the tree. When
    /// a configured module is edited the screen only shows its ID, type, UDID and serial number.
    /// </summary>
    public partial class ModuleConfig : UserControl, IScreens
    {
        #region Fields

        /// <summary>
        /// Null until assignParent is called.
        /// </summary>
        private LINKPresentationMgr m_objParent;

        /// <summary>
        /// True when a module is commissioned, false when a configured module is edited.
        /// </summary>
        private bool m_blnCommission;

        /// <summary>
        /// Module IDs offered in the combo box, in item order.
        /// </summary>
        private List<int> m_lstModuleIDs = new List<int>();

        /// <summary>
        /// Raised with the module ID digits ("05") once the controller has taken the module ID; the
        /// tree puts them in place of the "--" of the module node ("M-- - ..." becomes "M05 - ...").
        /// </summary>
        public event UpdateTree eventUpdatedModuleName;

        /// <summary>
        /// Raised with true when a module ID is chosen, so the host enables Send.
        /// </summary>
        public event DisableSendEventHandler SendStatusEvent;

        #endregion Fields

        #region Constructor

        /// <summary>
        /// ModuleUDID is the UDID of the module node being commissioned or edited.
        /// </summary>
        public ModuleConfig(string ModuleUDID)
        {
            InitializeComponent();
            initModuleConfig(ModuleUDID);
        }

        /// <summary>
        /// Sets the texts and the mode of the screen.
        /// </summary>
        private void initModuleConfig(string strModuleUDID)
        {
            grpModuleDetails.Text = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_MODULE_CONFIGURATION_SETTINGS);
            grpModuleID.Text = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_MODULE_ID);
            lblType.Text = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_MODULE_TYPE);
            lblUDID.Text = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_MODULE_UDID);
            lblSerial.Text = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_SERIAL_NUMBER);
            lblModuleType.Text = UICustomizationandStyling.GetModuleTypeString();
            lblModuleUDID.Text = strModuleUDID;

            m_blnCommission = (EDIT_TYPE.EDIT_MODULE != Factory.ConfigurationEditType);
            if (m_blnCommission)
            {
                // The free IDs may already be known from an earlier reply.
                FillModuleIDs(Factory.FreeModuleIDs);
            }
            else
            {
                // A configured module keeps its ID, which is the slot number of its node; it is
                // only shown.
                UICustomizationandStyling.setControlVisibility(comboModuleID, false);
                UICustomizationandStyling.setControlVisibility(lblModuleIDSent, true);
                UICustomizationandStyling.setControlVisibility(lblModuleIDCurrent, false);
                UICustomizationandStyling.setControlVisibility(lblModuleIDVerify, false);
                lblModuleIDSet.Text = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_CURRENT_VALUE);
                lblModuleIDSent.Text = GetModuleName(Factory.WriteObjectIdentifier);
            }
            EnableEdit(m_blnCommission);
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// Sets the parent form.
        /// </summary>
        /// <param name="objMyParent">LINKPresentationMgr reference.</param>
        internal void assignParent(LINKPresentationMgr objMyParent)
        {
            m_objParent = objMyParent;
        }

        /// <summary>
        /// Name of a module as shown in the tree: "M" and the ID with at least two digits, so 5
        /// gives "M05".
        /// </summary>
        private static string GetModuleName(int intModuleID)
        {
            return "M" + intModuleID.ToString().PadLeft(2, '0');
        }

        /// <summary>
        /// Offers the given free module IDs; the first one is preselected.
        /// </summary>
        private void FillModuleIDs(List<int> lstFreeIDs)
        {
            if (null == lstFreeIDs || 0 == lstFreeIDs.Count)
            {
                return;
            }
            m_lstModuleIDs.Clear();
            comboModuleID.Items.Clear();
            foreach (int intModuleID in lstFreeIDs)
            {
                m_lstModuleIDs.Add(intModuleID);
                comboModuleID.Items.Add(GetModuleName(intModuleID));
            }
            comboModuleID.SelectedIndex = 0;
        }

        #endregion Methods

        #region IScreens implementation

        /// <summary>
        /// Queues the chosen module ID; see SendAllParameters.
        /// </summary>
        public bool FillQueue()
        {
            return SendAllParameters();
        }

        /// <summary>
        /// Queues the chosen module ID and keeps it as the object written to and as the name of
        /// the module. Editing a configured module sends nothing from this screen.
        /// </summary>
        public bool SendAllParameters()
        {
            bool blnReturn = true;
            if (m_blnCommission)
            {
                if (-1 == comboModuleID.SelectedIndex)
                {
                    Form frmParent = ParentForm;
                    if (null != frmParent)
                    {
                        UICustomizationandStyling.FlashMessage(frmParent, Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_MSG_CONFIG_INCOMPLETE),
                                                               Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_MSG_CAPTION),
                                                               MessageBoxButtons.OK, MessageBoxIcon.Warning, frmParent);
                    }
                    blnReturn = false;
                }
                else
                {
                    int intModuleID = m_lstModuleIDs[comboModuleID.SelectedIndex];
                    Factory.queueRequest.Clear();
                    Factory.queueRequest.Enqueue(new ParameterValueSet()
                    {
                        eParam = PARAMETER_ID.MODULE_ID,
                        objValue = Convert.ToByte(intModuleID),
                        blnFlag = true
                    });
                    // The controller gives the ID to the module with this UDID.
                    Factory.queueRequest.Enqueue(new ParameterValueSet(PARAMETER_ID.MODULE_UDID, UICustomizationandStyling.GetModuleUDID(lblModuleUDID.Text)));
                    // The module parameters screen writes to this module and proposes a tag made
                    // from its ID; the tree node is renamed with ModuleID once the ID is taken.
                    Factory.WriteObjectIdentifier = Convert.ToByte(intModuleID);
                    Factory.ModuleID = intModuleID.ToString().PadLeft(2, '0');
                    lblModuleIDSent.Text = GetModuleName(intModuleID);
                }
            }
            return blnReturn;
        }

        /// <summary>
        /// Shows what the controller reports for the module: the free module IDs to choose from,
        /// the module ID it took, and the module's serial number.
        /// </summary>
        public void ReadQueue()
        {
            try
            {
                if (m_blnCommission)
                {
                    FillModuleIDs(Factory.FreeModuleIDs);
                }

                while (0 < Factory.queueResponse.Count)
                {
                    ParameterValueSet objVal = Factory.queueResponse.Dequeue();
                    switch (objVal.eParam)
                    {
                        case PARAMETER_ID.FREE_MODULE_ID:
                            if (m_blnCommission)
                            {
                                FillModuleIDs(objVal.objValue as List<int>);
                            }
                            break;

                        case PARAMETER_ID.MODULE_ID:
                            lblModuleIDVerify.Text = GetModuleName(Convert.ToInt32(objVal.objValue));
                            // A false blnFlag means the controller holds another ID than the one
                            // sent.
                            if (false == objVal.blnFlag)
                            {
                                UICustomizationandStyling.setColor(lblModuleIDVerify, LINKPCConfigConstants.MISMATCH);
                            }
                            else
                            {
                                UICustomizationandStyling.setColor(lblModuleIDVerify, LINKPCConfigConstants.NORMAL);
                                if (null != eventUpdatedModuleName)
                                {
                                    eventUpdatedModuleName(Convert.ToInt32(objVal.objValue).ToString().PadLeft(2, '0'));
                                }
                            }
                            break;

                        case PARAMETER_ID.DEST_MODULE_SERIAL_NUMBER:
                            lblSerialNumber.Text = objVal.objValue.ToString();
                            UICustomizationandStyling.setControlVisibility(lblSerial, true);
                            UICustomizationandStyling.setControlVisibility(lblSerialNumber, true);
                            break;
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
        /// Nothing is read for this screen; the system setup screen requests the serial number
        /// itself when a module is edited.
        /// </summary>
        public void LoadQueueWithParametersToRead()
        {
        }

        /// <summary>
        /// Switches between choosing the ID (set and current value) and showing what was sent.
        /// </summary>
        public void EnableEdit(bool blnEnable)
        {
            // A configured module's ID is never edited here, and its captions stay as set.
            if (!m_blnCommission)
            {
                return;
            }
            UICustomizationandStyling.setControlState(comboModuleID, blnEnable);
            if (blnEnable)
            {
                lblModuleIDSet.Text = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_SET_VALUE);
                lblModuleIDCurrent.Text = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_CURRENT_VALUE);
            }
            else
            {
                lblModuleIDSet.Text = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_SENT_VALUE);
                lblModuleIDCurrent.Text = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_MODIFIED_VALUE);
            }
        }

        /// <summary>
        /// Subscriptions are discarded: the screen never asks to go back on its own.
        /// </summary>
        public event PreviousScreenEventHandler LoadPrevScreenEvent
        {
            add { }
            remove { }
        }

        /// <summary>
        /// Subscriptions are discarded: the screen never asks to go forward on its own.
        /// </summary>
        public event NextScreenEventHandler LoadNextScreenEvent
        {
            add { }
            remove { }
        }

        #endregion IScreens implementation

        #region Private methods

        /// <summary>
        /// Choosing an ID enables Send.
        /// </summary>
        private void comboModuleID_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (-1 != comboModuleID.SelectedIndex && null != SendStatusEvent)
            {
                SendStatusEvent(true);
            }
        }

        /// <summary>
        /// The handlers are attached after construction, so an ID preselected from an earlier
        /// reply enables Send only here.
        /// </summary>
        private void ModuleConfig_Load(object sender, EventArgs e)
        {
            if (m_blnCommission && -1 != comboModuleID.SelectedIndex && null != SendStatusEvent)
            {
                SendStatusEvent(true);
            }
        }

        #endregion Private methods
    }
}
