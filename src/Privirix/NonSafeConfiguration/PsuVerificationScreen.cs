using System;
using System.Windows.Forms;

namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    /// <summary>
    /// Screen to verify the decommissioning of a power supply unit, like ModuleVerificationScreen
    /// and ChannelVerificationScreen do for modules and channels. It shows the PSU that the system
    /// setup screen queued for removal and asks for confirmation; Accept sends the PSU number with
    /// INTERACTION_RECORD.
    /// </summary>
    public partial class PsuVerificationScreen : UserControl, IScreens, IVerification
    {
        #region Fields
        private LINKPresentationMgr m_objParent = null;

        /// <summary>
        /// Number of the PSU being removed, as queued by the system setup screen.
        /// </summary>
        private byte m_bytPsuID = 0;
        #endregion Fields

        /// <summary>
        /// The system setup screen queues the PSU type, slot and number before building this
        /// screen, so the values are read from the request queue here.
        /// </summary>
        public PsuVerificationScreen()
        {
            InitializeComponent();
            initScreen();
        }

        /// <summary>
        /// Sets the PSU values in the PSU verification screen
        /// </summary>
        private void initScreen()
        {
            lblPsuType.Text = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_TYPE);
            lblPsuID.Text = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_PSU_CHANNEL_ID);

            string strSlot = string.Empty;
            ParameterValueSet objListItem;
            // The whole request queue is drained, as the other verification screens do; the
            // values needed for the removal are queued again by SendAllParameters.
            while (0 < Factory.queueRequest.Count)
            {
                objListItem = Factory.queueRequest.Dequeue();
                switch (objListItem.eParam)
                {
                    case PARAMETER_ID.DEST_MODULETYPE_INFO:
                        lblRemPsuType.Text = objListItem.objValue.ToString();
                        break;
                    case PARAMETER_ID.SLOTID:
                        strSlot = objListItem.objValue.ToString();
                        break;
                    case PARAMETER_ID.PARENT_OBJECT_INSTANCE_ID:
                        m_bytPsuID = Convert.ToByte(objListItem.objValue);
                        lblRemPsuID.Text = m_bytPsuID.ToString();
                        break;
                }
            }

            lblConfirm.Text = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_MSG_REMOVE_PSU_VERIFY) + " " + strSlot
                + Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_MSG_QUESTION);
            UICustomizationandStyling.setControlVisibility(lblConfirm, true);
        }

        /// <summary>
        /// Assigns the parent
        /// </summary>
        /// <param name="objMyParent">Reference to the parent i.e. Link Presentation Mgr</param>
        internal void assignParent(LINKPresentationMgr objMyParent)
        {
            m_objParent = objMyParent;
        }

        #region IVerification Members
        /// <summary>Signifies a verification screen.</summary>
        public bool isVerification()
        {
            return true;
        }
        #endregion IVerification Members

        #region IScreens Members

        public bool FillQueue()
        {
            return SendAllParameters();
        }

        /// <summary>
        /// The reply to the removal tells the user that the PSU is decommissioned.
        /// </summary>
        public void ReadQueue()
        {
            Form objParent = this.ParentForm;
            if (null != objParent)
            {
                UICustomizationandStyling.FlashMessage(objParent, Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_PSU) + " " + lblRemPsuID.Text + " "
                    + Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_MSG_REMOVE_CHANNEL_SUCCESS),
                    Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_MSG_CAPTION), MessageBoxButtons.OK, MessageBoxIcon.Information, objParent);
            }
        }

        /// <summary>
        /// Event for Disable
        /// </summary>
        public event DisableSendEventHandler SendStatusEvent
        {
            // Verification screens never raise these events, so subscriptions are discarded.
            add { }
            remove { }
        }

        /// <summary>
        /// Event used for NextScreen
        /// </summary>
        public event NextScreenEventHandler LoadNextScreenEvent
        {
            add { }
            remove { }
        }

        /// <summary>
        /// Event for Back
        /// </summary>
        public event PreviousScreenEventHandler LoadPrevScreenEvent
        {
            add { }
            remove { }
        }

        /// <summary>
        /// Enables Edit
        /// </summary>
        public void EnableEdit(bool blnEnable)
        {
        }

        /// <summary>
        /// Queues the number of the PSU to remove. The object identifier and type of the PSU are
        /// already set by the system setup screen.
        /// </summary>
        public bool SendAllParameters()
        {
            // The queue is cleared first so only the PSU number is sent, whatever earlier screens
            // left behind.
            Factory.queueRequest.Clear();
            Factory.queueRequest.Enqueue(new ParameterValueSet()
            {
                eParam = PARAMETER_ID.CHANNEL_UCHID,
                objValue = m_bytPsuID,
                blnFlag = true
            });
            return true;
        }

        public void LoadQueueWithParametersToRead()
        {
        }

        #endregion IScreens Members
    }
}
