/*
 * A Windows Forms panel edits one power supply unit channel through five inputs: a tag text box,
 * NO/NC radio buttons, a channel type drop-down, an event type drop-down and a latch check box.
 * Construction fills the lists with localized strings and takes a default tag from the shared
 * Factory.queueRequest. After that, each user change adds its PARAMETER_ID to m_lstModifiedValues
 * and raises SendStatusEvent. FillQueue turns the recorded ids into requests, SendAllParameters
 * appends all five values to Factory.ParamIdValueList, and ReadQueue later drains
 * Factory.queueResponse into the controls and labels. A channel type other than normal forces the
 * remote-interaction event type and a latching input, and locks both of those groups.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Link.Cob.LinkInterfaces;
namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
	public class PowerSupplyUnitParams : UserControl, IScreens
	{
        #region Declaration
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Holds the ids of parameters the user has changed, in order of first change and without
        /// duplicates; FillQueue sends one request per entry. It stays null until the constructor's
        /// last step.
        /// </summary>
        private List<PARAMETER_ID> m_lstModifiedValues = null;
        private LINKPresentationMgr m_objParent;
        private Label lblStateSet;
        private Label lblStateVerify;
        private RadioButton radNC;
        private RadioButton radNO;
        private GroupBox grpPSUState;
        private ComboBox comboChannelType;
        private Label lblChannelTypeVerifyPSU;
        private Label lblChannelTypeSet;
        private GroupBox grpPSUChannelType;
        private Label lblVerifyState;
        private Label lblVerifyChannelType;
        private GroupBox grpPSUInputLatch;
        private Label lblVerifyInputLatch;
        private CheckBox chkLatch;
        private Label lblLatchSet;
        private Label lblLatchVerify;
        private GroupBox grpPSUEventType;
        private Label lblVerifyEventType;
        private Label lblEventTypeVerifyPSU;
        private Label lblEventTypeSet;
        private ComboBox comboEventType;
        private GroupBox grpPSUTag;
        private Label lblVerifyPSUTag;
        private TextBox txtPSUTag;
        private Label lblPSUTagSet;
        private Label lblPSUTagVerify;
        #endregion Declaration

        #region Constructor
        /// <summary>
        /// InitializeComponent must run first so that initScreen finds the controls. The modified
        /// list is created last because initScreen and LoadValues set the combo boxes and the tag
        /// text, which fires the change handlers; with the list still null, those handlers record
        /// nothing.
        /// </summary>
        public PowerSupplyUnitParams()
        {
            //
            // initializing the Screen
            //
            InitializeComponent();
            initScreen();

            m_lstModifiedValues = new List<PARAMETER_ID>();
        }

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion Dispose

        /// <summary>
        /// Builds the layout from the control's resources. The combo box items loaded here are
        /// later replaced by initScreen with localized strings. radNO starts selected and chkLatch
        /// starts checked; the latch default is set before its CheckedChanged handler is attached,
        /// so it records nothing.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PowerSupplyUnitParams));
            this.lblStateSet = new System.Windows.Forms.Label();
            this.lblStateVerify = new System.Windows.Forms.Label();
            this.radNC = new System.Windows.Forms.RadioButton();
            this.radNO = new System.Windows.Forms.RadioButton();
            this.grpPSUState = new System.Windows.Forms.GroupBox();
            this.lblVerifyState = new System.Windows.Forms.Label();
            this.comboChannelType = new System.Windows.Forms.ComboBox();
            this.lblChannelTypeVerifyPSU = new System.Windows.Forms.Label();
            this.lblChannelTypeSet = new System.Windows.Forms.Label();
            this.grpPSUChannelType = new System.Windows.Forms.GroupBox();
            this.lblVerifyChannelType = new System.Windows.Forms.Label();
            this.grpPSUInputLatch = new System.Windows.Forms.GroupBox();
            this.lblVerifyInputLatch = new System.Windows.Forms.Label();
            this.chkLatch = new System.Windows.Forms.CheckBox();
            this.lblLatchSet = new System.Windows.Forms.Label();
            this.lblLatchVerify = new System.Windows.Forms.Label();
            this.grpPSUEventType = new System.Windows.Forms.GroupBox();
            this.lblVerifyEventType = new System.Windows.Forms.Label();
            this.lblEventTypeVerifyPSU = new System.Windows.Forms.Label();
            this.lblEventTypeSet = new System.Windows.Forms.Label();
            this.comboEventType = new System.Windows.Forms.ComboBox();
            this.grpPSUTag = new System.Windows.Forms.GroupBox();
            this.lblVerifyPSUTag = new System.Windows.Forms.Label();
            this.txtPSUTag = new System.Windows.Forms.TextBox();
            this.lblPSUTagSet = new System.Windows.Forms.Label();
            this.lblPSUTagVerify = new System.Windows.Forms.Label();
            this.grpPSUState.SuspendLayout();
            this.grpPSUChannelType.SuspendLayout();
            this.grpPSUInputLatch.SuspendLayout();
            this.grpPSUEventType.SuspendLayout();
            this.grpPSUTag.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblStateSet
            // 
            resources.ApplyResources(this.lblStateSet, "lblStateSet");
            this.lblStateSet.Name = "lblStateSet";
            // 
            // lblStateVerify
            // 
            resources.ApplyResources(this.lblStateVerify, "lblStateVerify");
            this.lblStateVerify.Name = "lblStateVerify";
            // 
            // radNC
            // 
            resources.ApplyResources(this.radNC, "radNC");
            this.radNC.Name = "radNC";
            this.radNC.UseVisualStyleBackColor = true;
            this.radNC.CheckedChanged += new System.EventHandler(this.radNC_CheckedChanged);
            // 
            // radNO
            // 
            resources.ApplyResources(this.radNO, "radNO");
            this.radNO.Checked = true;
            this.radNO.Name = "radNO";
            this.radNO.TabStop = true;
            this.radNO.UseVisualStyleBackColor = true;
            // 
            // grpPSUState
            // 
            resources.ApplyResources(this.grpPSUState, "grpPSUState");
            this.grpPSUState.Controls.Add(this.lblVerifyState);
            this.grpPSUState.Controls.Add(this.radNO);
            this.grpPSUState.Controls.Add(this.radNC);
            this.grpPSUState.Controls.Add(this.lblStateVerify);
            this.grpPSUState.Controls.Add(this.lblStateSet);
            this.grpPSUState.Name = "grpPSUState";
            this.grpPSUState.TabStop = false;
            // 
            // lblVerifyState
            // 
            resources.ApplyResources(this.lblVerifyState, "lblVerifyState");
            this.lblVerifyState.Name = "lblVerifyState";
            // 
            // comboChannelType
            // 
            resources.ApplyResources(this.comboChannelType, "comboChannelType");
            this.comboChannelType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboChannelType.FormattingEnabled = true;
            this.comboChannelType.Items.AddRange(new object[] {
            resources.GetString("comboChannelType.Items"),
            resources.GetString("comboChannelType.Items1"),
            resources.GetString("comboChannelType.Items2"),
            resources.GetString("comboChannelType.Items3")});
            this.comboChannelType.Name = "comboChannelType";
            this.comboChannelType.SelectedIndexChanged += new System.EventHandler(this.comboInput_SelectedIndexChanged);
            this.comboChannelType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboInput_KeyPress);
            // 
            // lblChannelTypeVerifyPSU
            // 
            resources.ApplyResources(this.lblChannelTypeVerifyPSU, "lblChannelTypeVerifyPSU");
            this.lblChannelTypeVerifyPSU.Name = "lblChannelTypeVerifyPSU";
            // 
            // lblChannelTypeSet
            // 
            resources.ApplyResources(this.lblChannelTypeSet, "lblChannelTypeSet");
            this.lblChannelTypeSet.Name = "lblChannelTypeSet";
            // 
            // grpPSUChannelType
            // 
            resources.ApplyResources(this.grpPSUChannelType, "grpPSUChannelType");
            this.grpPSUChannelType.Controls.Add(this.lblVerifyChannelType);
            this.grpPSUChannelType.Controls.Add(this.lblChannelTypeVerifyPSU);
            this.grpPSUChannelType.Controls.Add(this.lblChannelTypeSet);
            this.grpPSUChannelType.Controls.Add(this.comboChannelType);
            this.grpPSUChannelType.Name = "grpPSUChannelType";
            this.grpPSUChannelType.TabStop = false;
            // 
            // lblVerifyChannelType
            // 
            resources.ApplyResources(this.lblVerifyChannelType, "lblVerifyChannelType");
            this.lblVerifyChannelType.Name = "lblVerifyChannelType";
            // 
            // grpPSUInputLatch
            // 
            resources.ApplyResources(this.grpPSUInputLatch, "grpPSUInputLatch");
            this.grpPSUInputLatch.Controls.Add(this.lblVerifyInputLatch);
            this.grpPSUInputLatch.Controls.Add(this.chkLatch);
            this.grpPSUInputLatch.Controls.Add(this.lblLatchSet);
            this.grpPSUInputLatch.Controls.Add(this.lblLatchVerify);
            this.grpPSUInputLatch.Name = "grpPSUInputLatch";
            this.grpPSUInputLatch.TabStop = false;
            // 
            // lblVerifyInputLatch
            // 
            resources.ApplyResources(this.lblVerifyInputLatch, "lblVerifyInputLatch");
            this.lblVerifyInputLatch.Name = "lblVerifyInputLatch";
            // 
            // chkLatch
            // 
            resources.ApplyResources(this.chkLatch, "chkLatch");
            this.chkLatch.Checked = true;
            this.chkLatch.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLatch.Name = "chkLatch";
            this.chkLatch.UseVisualStyleBackColor = true;
            this.chkLatch.CheckedChanged += new System.EventHandler(this.chkLatch_CheckedChanged);
            // 
            // lblLatchSet
            // 
            resources.ApplyResources(this.lblLatchSet, "lblLatchSet");
            this.lblLatchSet.Name = "lblLatchSet";
            // 
            // lblLatchVerify
            // 
            resources.ApplyResources(this.lblLatchVerify, "lblLatchVerify");
            this.lblLatchVerify.Name = "lblLatchVerify";
            // 
            // grpPSUEventType
            // 
            resources.ApplyResources(this.grpPSUEventType, "grpPSUEventType");
            this.grpPSUEventType.Controls.Add(this.lblVerifyEventType);
            this.grpPSUEventType.Controls.Add(this.lblEventTypeVerifyPSU);
            this.grpPSUEventType.Controls.Add(this.lblEventTypeSet);
            this.grpPSUEventType.Controls.Add(this.comboEventType);
            this.grpPSUEventType.Name = "grpPSUEventType";
            this.grpPSUEventType.TabStop = false;
            // 
            // lblVerifyEventType
            // 
            resources.ApplyResources(this.lblVerifyEventType, "lblVerifyEventType");
            this.lblVerifyEventType.Name = "lblVerifyEventType";
            // 
            // lblEventTypeVerifyPSU
            // 
            resources.ApplyResources(this.lblEventTypeVerifyPSU, "lblEventTypeVerifyPSU");
            this.lblEventTypeVerifyPSU.Name = "lblEventTypeVerifyPSU";
            // 
            // lblEventTypeSet
            // 
            resources.ApplyResources(this.lblEventTypeSet, "lblEventTypeSet");
            this.lblEventTypeSet.Name = "lblEventTypeSet";
            // 
            // comboEventType
            // 
            resources.ApplyResources(this.comboEventType, "comboEventType");
            this.comboEventType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboEventType.FormattingEnabled = true;
            this.comboEventType.Items.AddRange(new object[] {
            resources.GetString("comboEventType.Items"),
            resources.GetString("comboEventType.Items1"),
            resources.GetString("comboEventType.Items2")});
            this.comboEventType.Name = "comboEventType";
            this.comboEventType.SelectedIndexChanged += new System.EventHandler(this.comboEventType_SelectedIndexChanged);
            this.comboEventType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboInput_KeyPress);
            // 
            // grpPSUTag
            // 
            resources.ApplyResources(this.grpPSUTag, "grpPSUTag");
            this.grpPSUTag.Controls.Add(this.lblVerifyPSUTag);
            this.grpPSUTag.Controls.Add(this.txtPSUTag);
            this.grpPSUTag.Controls.Add(this.lblPSUTagSet);
            this.grpPSUTag.Controls.Add(this.lblPSUTagVerify);
            this.grpPSUTag.Name = "grpPSUTag";
            this.grpPSUTag.TabStop = false;
            // 
            // lblVerifyPSUTag
            // 
            resources.ApplyResources(this.lblVerifyPSUTag, "lblVerifyPSUTag");
            this.lblVerifyPSUTag.Name = "lblVerifyPSUTag";
            // 
            // txtPSUTag
            // 
            resources.ApplyResources(this.txtPSUTag, "txtPSUTag");
            this.txtPSUTag.Name = "txtPSUTag";
            this.txtPSUTag.TextChanged += new System.EventHandler(this.txtPSUTag_TextChanged);
            this.txtPSUTag.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPSUTag_KeyPress);
            this.txtPSUTag.Validating += new System.ComponentModel.CancelEventHandler(this.txtPSUTag_Validating);
            // 
            // lblPSUTagSet
            // 
            resources.ApplyResources(this.lblPSUTagSet, "lblPSUTagSet");
            this.lblPSUTagSet.Name = "lblPSUTagSet";
            // 
            // lblPSUTagVerify
            // 
            resources.ApplyResources(this.lblPSUTagVerify, "lblPSUTagVerify");
            this.lblPSUTagVerify.Name = "lblPSUTagVerify";
            // 
            // PowerSupplyUnitParams
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.grpPSUTag);
            this.Controls.Add(this.grpPSUEventType);
            this.Controls.Add(this.grpPSUInputLatch);
            this.Controls.Add(this.grpPSUChannelType);
            this.Controls.Add(this.grpPSUState);
            this.Name = "PowerSupplyUnitParams";
            this.Load += new System.EventHandler(this.PowerSupplyUnitParams_Load);
            this.grpPSUState.ResumeLayout(false);
            this.grpPSUState.PerformLayout();
            this.grpPSUChannelType.ResumeLayout(false);
            this.grpPSUChannelType.PerformLayout();
            this.grpPSUInputLatch.ResumeLayout(false);
            this.grpPSUInputLatch.PerformLayout();
            this.grpPSUEventType.ResumeLayout(false);
            this.grpPSUEventType.PerformLayout();
            this.grpPSUTag.ResumeLayout(false);
            this.grpPSUTag.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion Constructor

        #region eventPSUUpdated to update Dictionary in LINKPresentationManager
        /// <summary>
        /// Raised only from ReadPSUTag outside VERIFY and READ. It carries a dictionary holding just
        /// CHANNEL_TAG and its read-back text.
        /// </summary>
        private deleUpdateModuleName eventPSUUpdated;
        public event deleUpdateModuleName eventPsuUpdated
        {
            add { eventPSUUpdated += value; }
            remove { eventPSUUpdated -= value; }
        }
        #endregion

        #region Methods

        #region initScreen
        /// <summary>
        /// To intialize the screen.
        /// </summary>
        private void initScreen()
        {
            try
            {
                // chkLatch_CheckedChanged reads its parameter id from the sender's Tag, so the Tag
                // must be set before the user can toggle the box; an unset Tag would fail the cast
                // to PARAMETER_ID.
                chkLatch.Tag = PARAMETER_ID.PSU_LATCH ;
                // say if current screen in SetUpSng mode the Verify values are disabled
                if (EDIT_TYPE.SYS_SETUP_PSU == Factory.ConfigurationEditType)
                {
                    UICustomizationandStyling.setControlVisibility(lblPSUTagVerify, false);
                    UICustomizationandStyling.setControlVisibility(lblStateVerify, false);
                    UICustomizationandStyling.setControlVisibility(lblChannelTypeVerifyPSU, false);
                    UICustomizationandStyling.setControlVisibility(lblLatchVerify, false);
                    UICustomizationandStyling.setControlVisibility(lblEventTypeVerifyPSU, false);
                }
                // Position in this list matters: the selection is made by casting a PsuChannelType
                // to int, and GetIndexValueofItem maps NORMAL_PSU, ACK_GLOBAL, RESET_GLOBAL and
                // INHIBIT_GLOBAL to 0 to 3 in this same order.
                comboChannelType.Items.Clear();
                comboChannelType.Items.Add(Factory.GlobalString.GetI18NString("STR_NORMAL_PSU"));
                comboChannelType.Items.Add(Factory.GlobalString.GetI18NString("STR_ACK_GLOBAL"));
                comboChannelType.Items.Add(Factory.GlobalString.GetI18NString("STR_RESET_GLOBAL"));
                comboChannelType.Items.Add(Factory.GlobalString.GetI18NString("STR_INHIBIT_GLOBAL"));
                // Changing the selection fires comboInput_SelectedIndexChanged. Unless a VERIFY or
                // READ is running, that handler rebuilds the event list with three items and
                // selects ALARM, which the next two lines then repeat.
                comboChannelType.SelectedItem = comboChannelType.Items[(int)PsuChannelType.NORMAL_PSU];
                // A normal channel gets only alarm, fault and warning. The remote-interaction item
                // is added only for a non-normal channel or when a response reports it.
                AddRemoteInteractionItem(false);
                comboEventType.SelectedItem = comboEventType.Items[(int)PsuEventType.ALARM];
                // LoadValues consumes whatever is waiting in Factory.queueRequest at construction
                // time.
                LoadValues();
            }
            catch (Exception excForm)
            {
                // Failures are logged and not rethrown, so the control is still created, possibly
                // with part of this setup missing.
                LogUtility.LogError(excForm.ToString());
            }
        }
        #endregion initScreen
        #endregion Methods

        #region LoadValues
        /// <summary>
        /// Drains Factory.queueRequest completely; only a CHANNEL_UCHID entry is used and every
        /// other entry is discarded. The tag becomes the STR_PSU text, a space, the id, a space and
        /// the STR_DIM_ALARM text, so an id of 3 gives the PSU word, then 3, then the alarm word. A
        /// later CHANNEL_UCHID entry overwrites an earlier one.
        /// </summary>
        private void LoadValues()
        {
            while (0 < Factory.queueRequest.Count)
            {
                ParameterValueSet objCurParam = Factory.queueRequest.Dequeue();
                PARAMETER_ID ePARAM_ID = objCurParam.eParam;

                switch (ePARAM_ID)
                {
                    case PARAMETER_ID.CHANNEL_UCHID:
                        this.txtPSUTag.Text = Factory.GlobalString.GetI18NString("STR_PSU") + " " + objCurParam.objValue.ToString() + " " + Factory.GlobalString.GetI18NString("STR_DIM_ALARM");
                        break;
                }
            }
        }

        #endregion LoadValues

        #region assignParent
        internal void assignParent(LINKPresentationMgr objMyParent)
        {
            this.m_objParent = objMyParent;
        }
        #endregion

        #region eventHandlers
        /// <summary>
        /// Radio buttons in one group both change on a switch, so this single handler sees every
        /// NO/NC toggle. Changes made while a VERIFY or READ response is applied are not recorded.
        /// </summary>
        private void radNC_CheckedChanged(object sender, EventArgs e)
        {
            if (LinkCommandType.VERIFY != Factory.CurrentCommand && LinkCommandType.READ != Factory.CurrentCommand)
            {
                if (m_lstModifiedValues != null)
                {
                    if (!m_lstModifiedValues.Contains(PARAMETER_ID.PSU_STATE))
                    {
                        m_lstModifiedValues.Add(PARAMETER_ID.PSU_STATE);
                    }
                    // This is raised with true on every recorded toggle, including toggles of an
                    // id that is already in the list.
                    if (disableEvent != null)
                    {
                        disableEvent(true);
                    }
                }
            }
        }

        /// <summary>
        /// Enforces the rule that a channel other than NORMAL_PSU uses remote interaction as its
        /// event type and a latching input. Setting the event index and the check box here fires
        /// their own change handlers, so one pick can record PSU_EVENT_TYPE and PSU_LATCH before
        /// CHANNEL_TYPE_INDEX. Example: starting from an empty list with Fault selected and latch
        /// clear, picking index 2 leaves PSU_EVENT_TYPE, PSU_LATCH, CHANNEL_TYPE_INDEX, and
        /// FillQueue sends them in that order.
        /// </summary>
        private void comboInput_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (LinkCommandType.VERIFY != Factory.CurrentCommand && LinkCommandType.READ != Factory.CurrentCommand)
            {
                if ((int)Link.Cob.LinkInterfaces.PsuChannelType.NORMAL_PSU != comboChannelType.SelectedIndex)
                {
                    // The list is rebuilt with the fourth item before the remote-interaction index
                    // is selected, because a three-item list has no such position.
                    AddRemoteInteractionItem(true);
                    comboEventType.SelectedIndex = (int)Link.Cob.LinkInterfaces.PsuEventType.REMOTE_INTERACTION;
                    comboEventType.Enabled = false;
                    grpPSUEventType.Enabled = false;
                    chkLatch.Checked = true;
                    grpPSUInputLatch.Enabled = false;
                }
                else
                {
                    // Going back to a normal channel removes the fourth item and selects ALARM, so
                    // a remote-interaction choice cannot remain on a normal channel.
                    AddRemoteInteractionItem(false);
                    comboEventType.SelectedIndex = (int)Link.Cob.LinkInterfaces.PsuEventType.ALARM;
                    grpPSUEventType.Enabled = true;
                    grpPSUInputLatch.Enabled = true;
                }
                if (m_lstModifiedValues != null)
                {
                    if (!m_lstModifiedValues.Contains(PARAMETER_ID.CHANNEL_TYPE_INDEX))
                    {
                        m_lstModifiedValues.Add(PARAMETER_ID.CHANNEL_TYPE_INDEX);
                    }
                    if (disableEvent != null)
                    {
                        disableEvent(true);
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the event list from scratch, which drops the current selection, so every caller
        /// selects an index right after. With blnEnable false the list holds alarm, fault and
        /// warning at 0 to 2; with true, remote interaction is appended at index 3.
        /// </summary>
        private void AddRemoteInteractionItem(bool blnEnable)
        {
            comboEventType.Items.Clear();
            comboEventType.Items.Add(Factory.GlobalString.GetI18NString("STR_DIM_ALARM"));
            comboEventType.Items.Add(Factory.GlobalString.GetI18NString("STR_DIM_FAULT"));
            comboEventType.Items.Add(Factory.GlobalString.GetI18NString("STR_DIM_WARNING"));
            if (blnEnable)
            {
                comboEventType.Items.Add(Factory.GlobalString.GetI18NString("STR_REMOTE_INTERACTION_TYPE"));
            }
        }

        /// <summary>
        /// This also fires when code changes the index, for example when the channel type handler
        /// forces remote interaction. Such changes are recorded like user picks unless a VERIFY or
        /// READ is running.
        /// </summary>
        private void comboEventType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (LinkCommandType.VERIFY != Factory.CurrentCommand && LinkCommandType.READ != Factory.CurrentCommand)
            {
                if (m_lstModifiedValues != null)
                {
                    if (!m_lstModifiedValues.Contains(PARAMETER_ID.PSU_EVENT_TYPE))
                    {
                        m_lstModifiedValues.Add(PARAMETER_ID.PSU_EVENT_TYPE);
                    }
                    if (disableEvent != null)
                    {
                        disableEvent(true);
                    }
                }
            }
        }
        #endregion eventHandlers

        #region FillQueue
        /// <summary>
        /// Rebuilds both shared queues and enqueues one request per recorded id, in first-change
        /// order. Each request carries the control's value at send time, not its value at the time
        /// of the change. Clearing queueResponse here drops any responses that have not been read
        /// yet.
        /// </summary>
        public bool FillQueue()
        {
            bool blnIsValid = true;
            Factory.queueRequest.Clear();
            Factory.queueResponse.Clear();

            try
            {
                // Value forms differ by parameter: NC selected gives PSU_STATE the byte 1 and NO
                // gives 0, the latch goes as a bool, and both combo boxes go as their selected
                // index.
                foreach (PARAMETER_ID Parameters in m_lstModifiedValues)
                {
                    switch (Parameters)
                    {
                        case PARAMETER_ID.CHANNEL_TAG:
                            Factory.queueRequest.Enqueue
                                (new ParameterValueSet()
                                {
                                    eParam = PARAMETER_ID.CHANNEL_TAG,
                                    objValue = txtPSUTag.Text,
                                    blnFlag = true
                                });
                            break;

                        case PARAMETER_ID.PSU_STATE:
                            Factory.queueRequest.Enqueue
                                (new ParameterValueSet()
                                {
                                    eParam = PARAMETER_ID.PSU_STATE,
                                    objValue = Convert.ToByte(radNC.Checked),
                                    blnFlag = true
                                });
                            break;

                        case PARAMETER_ID.CHANNEL_TYPE_INDEX:
                            Factory.queueRequest.Enqueue
                                (new ParameterValueSet()
                                {
                                    eParam = PARAMETER_ID.CHANNEL_TYPE_INDEX,
                                    objValue = comboChannelType.SelectedIndex,
                                    blnFlag = true
                                });
                            break;

                        case PARAMETER_ID.PSU_LATCH:
                            Factory.queueRequest.Enqueue
                                (new ParameterValueSet()
                                {
                                    eParam = PARAMETER_ID.PSU_LATCH,
                                    objValue = chkLatch.Checked,
                                    blnFlag = true
                                });
                            break;

                        case PARAMETER_ID.PSU_EVENT_TYPE:
                            Factory.queueRequest.Enqueue
                                (new ParameterValueSet()
                                {
                                    eParam = PARAMETER_ID.PSU_EVENT_TYPE,
                                    objValue = comboEventType.SelectedIndex,
                                    blnFlag = true
                                });
                            break;
                    }
                }
            }
            catch (Exception excForm)
            {
                // Any exception while reading the controls shows the incomplete-configuration
                // message, logs the exception and returns false. Entries enqueued before the
                // failure stay in the queue.
                Form parent = this.ParentForm;
                UICustomizationandStyling.FlashMessage(parent,
                        Factory.GlobalString.GetI18NString("MSG_CONFIG_INCOMPLETE"),
                        Factory.GlobalString.GetI18NString("MSG_CAPTION"),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation,
                        parent);
                blnIsValid = false;
                LogUtility.LogError(excForm);
            }
            return blnIsValid;
        }

        #endregion

        #region ReadQueue
        /// <summary>
        /// Applies every response, then resets CurrentCommand to NONE. The reset must come after
        /// the loop: while it is still VERIFY or READ, the controls updated from responses do not register
        /// as user edits.
        /// </summary>
        public void ReadQueue()
        {

            // Responses are applied in queue order. Ids without a case, such as CHANNEL_UCHID, are
            // dequeued and discarded.
            while (0 < Factory.queueResponse.Count)
            {
                ParameterValueSet objCurParam = Factory.queueResponse.Dequeue();
                PARAMETER_ID ePARAM_ID = objCurParam.eParam;

                switch (ePARAM_ID)
                {
                    case PARAMETER_ID.CHANNEL_TAG:
                        ReadPSUTag(objCurParam);
                        break;

                    case PARAMETER_ID.CHANNEL_TYPE_INDEX:
                        ReadChannelType(objCurParam);
                        break;

                    case PARAMETER_ID.PSU_STATE:
                        ReadPsuState(objCurParam);
                        break;

                    case PARAMETER_ID.PSU_LATCH:
                        ReadPsuLatch(objCurParam);
                        break;

                    case PARAMETER_ID.PSU_EVENT_TYPE:
                        ReadPsuEventType(objCurParam);
                        break;

                }
            }

            Factory.CurrentCommand = LinkCommandType.NONE;

        }

        #region ReadPSUTag
        /// <summary>
        /// In VERIFY and READ (the edit read) the device value is copied into the text box as well
        /// as the label. Otherwise only the label is updated, coloured by blnFlag, and the update
        /// event is raised.
        /// </summary>
        private void ReadPSUTag(ParameterValueSet objCurParam)
        {

            // Used only outside VERIFY and READ.
            Dictionary<PARAMETER_ID, string> dicMessage = new Dictionary<PARAMETER_ID, string>();

            // The value is shown through ToString, so the response may hold any boxed type here.
            string strVerifiedValue = objCurParam.objValue.ToString();

            if (LinkCommandType.VERIFY == Factory.CurrentCommand || LinkCommandType.READ == Factory.CurrentCommand)
            {
                //update the text box, since we copy from verified to send read to be seamless
                //doing this in the read of TagId and not at Send, since echo might fail...
                this.txtPSUTag.Text = strVerifiedValue;
                //failsafe, everytime verify/read/... TagId is done...make sure send label appears
                this.lblVerifyPSUTag.Text = strVerifiedValue;
                // Writing txtPSUTag.Text above fires TextChanged. Because CurrentCommand is still
                // VERIFY or READ, the tag is not marked as modified.
                UICustomizationandStyling.setControlVisibility(lblVerifyPSUTag, true);

                UICustomizationandStyling.setControlVisibility(lblPSUTagVerify, true);
            }
            else
            {
                UICustomizationandStyling.setControlVisibility(lblPSUTagVerify, true);
                this.lblVerifyPSUTag.Text = strVerifiedValue;

                // The dictionary carries the label text, which equals the response value written
                // just above.
                dicMessage.Add(PARAMETER_ID.CHANNEL_TAG, this.lblVerifyPSUTag.Text);

                if (!objCurParam.blnFlag)
                {
                    UICustomizationandStyling.setColor(this.lblVerifyPSUTag, LINKPCConfigConstants.MISMATCH);
                }
                else
                {
                    UICustomizationandStyling.setColor(this.lblVerifyPSUTag, LINKPCConfigConstants.NORMAL);
                }
                if (eventPSUUpdated != null)
                {
                    eventPSUUpdated(dicMessage);
                }
            }
        }

        #endregion ReadPSUTag

        #region ReadPsuLatch Method

        /// <summary>
        /// VERIFY and READ (the edit read) update both the label and the check box; READ also
        /// sets the label's mismatch colour. Any other command leaves everything unchanged.
        /// </summary>
        private void ReadPsuLatch(ParameterValueSet objCurParam)
        {
            // Casting objValue to BooleanResponseCodes unboxes it, so the response must hold that
            // enum or its underlying integer type. Any value other than LATCHING counts as
            // non-latching.
            if (LinkCommandType.VERIFY == Factory.CurrentCommand || LinkCommandType.READ == Factory.CurrentCommand)
            {
                UICustomizationandStyling.setControlVisibility(lblLatchVerify, true);

                if (BooleanResponseCodes.LATCHING == (BooleanResponseCodes)objCurParam.objValue)
                {
                    this.lblVerifyInputLatch.Text = Factory.GlobalString.GetI18NString("STR_LATCHING");
                    // Setting Checked fires chkLatch_CheckedChanged when the value changes, and
                    // that handler ignores it because CurrentCommand is still VERIFY or READ.
                    chkLatch.Checked = true;
                }
                else
                {
                    this.lblVerifyInputLatch.Text = Factory.GlobalString.GetI18NString("STR_NON_LATCHING");
                    chkLatch.Checked = false;
                }
            }

            // Under READ both blocks run: the text and visibility are written again, then the
            // colour is set from blnFlag, with false meaning MISMATCH. Under VERIFY only the first
            // block runs, so the label keeps its previous colour.
            if (LinkCommandType.READ == Factory.CurrentCommand)
            {
                if (BooleanResponseCodes.LATCHING == (BooleanResponseCodes)objCurParam.objValue)
                {
                    this.lblVerifyInputLatch.Text = Factory.GlobalString.GetI18NString("STR_LATCHING");
                }
                else
                {
                    this.lblVerifyInputLatch.Text = Factory.GlobalString.GetI18NString("STR_NON_LATCHING");
                }

                UICustomizationandStyling.setControlVisibility(lblLatchVerify, true);

                if (!objCurParam.blnFlag)
                {
                    UICustomizationandStyling.setColor(this.lblVerifyInputLatch, LINKPCConfigConstants.MISMATCH);
                }
                else
                {
                    UICustomizationandStyling.setColor(this.lblVerifyInputLatch, LINKPCConfigConstants.NORMAL);
                }
            }

        }
        #endregion ReadPsuLatch Method

        #region ReadPsuState Method
        /// <summary>
        /// Same split as ReadPsuLatch. VERIFY and READ move the radio buttons and show the value,
        /// READ also colours it, other commands do nothing.
        /// </summary>
        private void ReadPsuState(ParameterValueSet objCurParam)
        {
            // Any value other than NORMALLY_CLOSED shows and selects NO.
            if (LinkCommandType.VERIFY == Factory.CurrentCommand || LinkCommandType.READ == Factory.CurrentCommand)
            {
                UICustomizationandStyling.setControlVisibility(lblStateVerify, true);

                if (BooleanResponseCodes.NORMALLY_CLOSED == (BooleanResponseCodes)objCurParam.objValue)
                {
                    lblVerifyState.Text = Factory.GlobalString.GetI18NString("STR_NC");
                    // Whichever button is selected, radNC's state may change, which fires
                    // radNC_CheckedChanged; that handler skips recording during VERIFY and READ.
                    radNC.Checked = true;
                }
                else
                {
                    lblVerifyState.Text = Factory.GlobalString.GetI18NString("STR_NO");
                    radNO.Checked = true;
                }
            }

            if (LinkCommandType.READ == Factory.CurrentCommand)
            {
                if (BooleanResponseCodes.NORMALLY_CLOSED == (BooleanResponseCodes)objCurParam.objValue)
                {
                    this.lblVerifyState.Text = Factory.GlobalString.GetI18NString("STR_NC");
                }
                else
                {
                    this.lblVerifyState.Text = Factory.GlobalString.GetI18NString("STR_NO");
                }

                UICustomizationandStyling.setControlVisibility(lblStateVerify, true);

                if (!objCurParam.blnFlag)
                {
                    UICustomizationandStyling.setColor(this.lblVerifyState, LINKPCConfigConstants.MISMATCH);
                }
                else
                {
                    UICustomizationandStyling.setColor(this.lblVerifyState, LINKPCConfigConstants.NORMAL);
                }
            }
        }

        #endregion ReadPsuState Method

        #region ReadChannelType Method
        /// <summary>
        /// The device enum is mapped to a list position before the command check, so the same index
        /// drives both the selection and the label.
        /// </summary>
        private void ReadChannelType(ParameterValueSet objCurParam)
        {
            int intItemIndex = GetIndexValueofItem((PsuChannelType)objCurParam.objValue);
            if (LinkCommandType.VERIFY == Factory.CurrentCommand || LinkCommandType.READ == Factory.CurrentCommand)
            {
                // Selecting the item fires comboInput_SelectedIndexChanged, which does nothing
                // during VERIFY and READ. That is why the enabling rule below is applied again
                // here.
                comboChannelType.SelectedItem = comboChannelType.Items[intItemIndex];
                lblVerifyChannelType.Text = comboChannelType.Items[intItemIndex].ToString();
                UICustomizationandStyling.setControlVisibility(lblVerifyChannelType, true);
                UICustomizationandStyling.setControlVisibility(lblChannelTypeVerifyPSU, true);

                if ((int)PsuChannelType.NORMAL_PSU != comboChannelType.SelectedIndex)
                {
                    // In VERIFY and READ, unlike the user path, the event type is set to ALARM.
                    comboEventType.SelectedIndex = (int)Link.Cob.LinkInterfaces.PsuEventType.ALARM;
                    grpPSUEventType.Enabled = false;
                    // As on the user path, a non-normal channel forces the latch on and locks both
                    // groups. Setting the latch fires its handler without recording a change.
                    chkLatch.Checked = true;
                    grpPSUInputLatch.Enabled = false;
                }
                else
                {
                    grpPSUEventType.Enabled = true;
                    grpPSUInputLatch.Enabled = true;
                }
            }
            else
            {
                // Outside VERIFY and READ the combo box keeps the user's choice. Only the
                // current-value label and its colour follow the response, so a differing device
                // value appears beside the unchanged selection.
                UICustomizationandStyling.setControlVisibility(lblChannelTypeVerifyPSU, true);
                lblVerifyChannelType.Text = comboChannelType.Items[intItemIndex].ToString();

                if (!objCurParam.blnFlag)
                {
                    UICustomizationandStyling.setColor(this.lblVerifyChannelType, LINKPCConfigConstants.MISMATCH);
                }
                else
                {
                    UICustomizationandStyling.setColor(this.lblVerifyChannelType, LINKPCConfigConstants.NORMAL);
                }
            }
        }
        #endregion ReadChannelType Method

        #region ReadPsuEventType Method
        /// <summary>
        /// Example: a REMOTE_INTERACTION response maps to 3, so the list is rebuilt with four items
        /// and Items[3] exists; the rebuild clears the old selection before the new one is set.
        /// Indexes 0 to 2 use the list as it stands. Unlike the other Read methods, this path sets
        /// no colour.
        /// </summary>
        private void ReadPsuEventType(ParameterValueSet objCurParam)
        {
            int intItemIndex = GetIndexValueofEventTypeItem((PsuEventType)objCurParam.objValue);

            if (LinkCommandType.VERIFY == Factory.CurrentCommand || LinkCommandType.READ == Factory.CurrentCommand)
            {
                if (intItemIndex == 3)
                {
                    AddRemoteInteractionItem(true);
                }

                // Setting the selection fires comboEventType_SelectedIndexChanged, which records
                // nothing while the command is VERIFY or READ.
                comboEventType.SelectedItem = comboEventType.Items[intItemIndex];
                lblVerifyEventType.Text = comboEventType.Items[intItemIndex].ToString();
                UICustomizationandStyling.setControlVisibility(lblVerifyEventType, true);
                UICustomizationandStyling.setControlVisibility(lblEventTypeVerifyPSU, true);
            }
            else
            {
                UICustomizationandStyling.setControlVisibility(lblEventTypeVerifyPSU, true);
                // The other path indexes the current list without extending it, so index 3
                // needs the fourth item to be present already.
                lblVerifyEventType.Text = comboEventType.Items[intItemIndex].ToString();

                if (!objCurParam.blnFlag)
                {
                    UICustomizationandStyling.setColor(this.lblVerifyEventType, LINKPCConfigConstants.MISMATCH);
                }
                else
                {
                    UICustomizationandStyling.setColor(this.lblVerifyEventType, LINKPCConfigConstants.NORMAL);
                }
            }
        }

        #endregion ReadPsuEventType Method

        #region GetIndexValueofItem

        /// <summary>
        /// Translates a device channel type into its position in comboChannelType, in the order
        /// initScreen adds the strings. A value outside the four cases yields -1.
        /// </summary>
        private int GetIndexValueofItem(PsuChannelType psuChannelType)
        {
            int intIndex = -1;

            switch (psuChannelType)
            {
                case PsuChannelType.NORMAL_PSU:
                    intIndex = 0;
                    break;
                case PsuChannelType.ACK_GLOBAL:
                    intIndex = 1;
                    break;
                case PsuChannelType.RESET_GLOBAL:
                    intIndex = 2;
                    break;
                case PsuChannelType.INHIBIT_GLOBAL:
                    intIndex = 3;
                    break;
                default:
                    break;
            }
            return intIndex;
        }

        #endregion GetIndexValueofItem

        #region GetIndexValueofEventTypeItem

        /// <summary>
        /// Applies the same mapping to event types. Index 3 is present only after
        /// AddRemoteInteractionItem(true) has run.
        /// </summary>
        private int GetIndexValueofEventTypeItem(PsuEventType psuEventType)
        {
            int intIndex = -1;

            switch (psuEventType)
            {
                case PsuEventType.ALARM:
                    intIndex = 0;
                    break;
                case PsuEventType.FAULT:
                    intIndex = 1;
                    break;
                case PsuEventType.WARNING:
                    intIndex = 2;
                    break;
                case PsuEventType.REMOTE_INTERACTION:
                    intIndex = 3;
                    break;
                default:
                    break;
            }
            return intIndex;
        }

        #endregion GetIndexValueofEventTypeItem

        #endregion ReadQueue

        #region IScreens interface implementation

        #region Events
        /// <summary>
        /// DisableSendOnScreenLoad
        /// </summary>
        private DisableSendEventHandler disableEvent;
        /// <summary>
        /// Every recorded user change raises this with true, and so does Load in system setup mode.
        /// </summary>
        public event DisableSendEventHandler SendStatusEvent
        {
            add { disableEvent += value; }
            remove { disableEvent -= value; }
        }

        /// <summary>
        /// The accessors keep no handlers, so subscribing has no effect and these two events are
        /// never raised from this control.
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
        #endregion Events

        #region EnableEdit
        /// <summary>
        /// Switches all six input controls at once and relabels each group's caption pair:
        /// STR_SET_VALUE and STR_CURRENT_VALUE when editing is on, STR_SENT_VALUE and
        /// STR_MODIFIED_VALUE when it is off. The modified list and the value labels are left
        /// unchanged.
        /// </summary>
        public void EnableEdit(bool blnEnable)
        {
            UICustomizationandStyling.setControlState(comboChannelType, blnEnable);
            UICustomizationandStyling.setControlState(radNC, blnEnable);
            UICustomizationandStyling.setControlState(radNO, blnEnable);
            UICustomizationandStyling.setControlState(chkLatch, blnEnable);
            UICustomizationandStyling.setControlState(comboEventType, blnEnable);
            UICustomizationandStyling.setControlState(txtPSUTag, blnEnable);

            if (blnEnable)
            {
                this.lblPSUTagSet.Text = Factory.GlobalString.GetI18NString("STR_SET_VALUE");
                lblPSUTagVerify.Text = Factory.GlobalString.GetI18NString("STR_CURRENT_VALUE");

                this.lblChannelTypeSet.Text = Factory.GlobalString.GetI18NString("STR_SET_VALUE");
                lblChannelTypeVerifyPSU.Text = Factory.GlobalString.GetI18NString("STR_CURRENT_VALUE");

                this.lblStateSet.Text = Factory.GlobalString.GetI18NString("STR_SET_VALUE");
                lblStateVerify.Text = Factory.GlobalString.GetI18NString("STR_CURRENT_VALUE");

                this.lblLatchSet.Text = Factory.GlobalString.GetI18NString("STR_SET_VALUE");
                lblLatchVerify.Text = Factory.GlobalString.GetI18NString("STR_CURRENT_VALUE");

                this.lblEventTypeSet.Text = Factory.GlobalString.GetI18NString("STR_SET_VALUE");
                lblEventTypeVerifyPSU.Text = Factory.GlobalString.GetI18NString("STR_CURRENT_VALUE");
            }
            else
            {
                this.lblPSUTagSet.Text = Factory.GlobalString.GetI18NString("STR_SENT_VALUE");
                lblPSUTagVerify.Text = Factory.GlobalString.GetI18NString("STR_MODIFIED_VALUE");

                this.lblChannelTypeSet.Text = Factory.GlobalString.GetI18NString("STR_SENT_VALUE");
                lblChannelTypeVerifyPSU.Text = Factory.GlobalString.GetI18NString("STR_MODIFIED_VALUE");

                this.lblStateSet.Text = Factory.GlobalString.GetI18NString("STR_SENT_VALUE");
                lblStateVerify.Text = Factory.GlobalString.GetI18NString("STR_MODIFIED_VALUE");

                this.lblLatchSet.Text = Factory.GlobalString.GetI18NString("STR_SENT_VALUE");
                lblLatchVerify.Text = Factory.GlobalString.GetI18NString("STR_MODIFIED_VALUE");

                this.lblEventTypeSet.Text = Factory.GlobalString.GetI18NString("STR_SENT_VALUE");
                lblEventTypeVerifyPSU.Text = Factory.GlobalString.GetI18NString("STR_MODIFIED_VALUE");
            }
        }
        #endregion EnableEdit

        #region SendAllParameters
        /// <summary>
        /// Unlike FillQueue, this sends all five values whether or not they changed. They are
        /// appended to Factory.ParamIdValueList in a fixed order: tag, event type, channel type,
        /// state, latch.
        /// </summary>
        public bool SendAllParameters()
        {
            bool blnReturn = true;            

            // An empty tag stops the whole send before any list is touched. The message appears
            // only when the control sits on a form, but focus moves to the tag box and false is
            // returned either way.
            if (string.IsNullOrEmpty(txtPSUTag.Text))
            {
                Form objForm = ParentForm;
                if (objForm != null)
                {
                    UICustomizationandStyling.FlashMessage(objForm,
                        Factory.GlobalString.GetI18NString("ERR_PSU_LOCATON_TAG"),
                        Factory.GlobalString.GetI18NString("MSG_CAPTION"),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Exclamation,
                        objForm);
                }
                blnReturn = false;
                txtPSUTag.Focus();
            }
            if (blnReturn)
            {
                // ParamIdValueList is not cleared here, so these five entries follow whatever it
                // already holds.
                Factory.queueRequest.Clear();
                try
                {
                    Factory.ParamIdValueList.Add(new ParameterValueSet()
                    {
                        eParam = PARAMETER_ID.CHANNEL_TAG,
                        objValue = txtPSUTag.Text,
                        blnFlag = true
                    });

                    Factory.ParamIdValueList.Add(new ParameterValueSet()
                    {
                        eParam = PARAMETER_ID.PSU_EVENT_TYPE,
                        objValue = comboEventType.SelectedIndex,
                        blnFlag = true
                    });

                    Factory.ParamIdValueList.Add(new ParameterValueSet()
                    {
                        eParam = PARAMETER_ID.CHANNEL_TYPE_INDEX,
                        objValue = comboChannelType.SelectedIndex,
                        blnFlag = true
                    });

                    Factory.ParamIdValueList.Add(new ParameterValueSet()
                    {
                        eParam = PARAMETER_ID.PSU_STATE,
                        objValue = Convert.ToByte(radNC.Checked),
                        blnFlag = true
                    });

                    Factory.ParamIdValueList.Add(new ParameterValueSet()
                    {
                        eParam = PARAMETER_ID.PSU_LATCH,
                        objValue = chkLatch.Checked,
                        blnFlag = true
                    });
                }
                catch (Exception excForm)
                {
                    // On failure the same incomplete-configuration message is shown and false is
                    // returned. Entries added before the failure remain in the list.
                    Form parent = this.ParentForm;
                    UICustomizationandStyling.FlashMessage(parent,
                            Factory.GlobalString.GetI18NString("MSG_CONFIG_INCOMPLETE"),
                            Factory.GlobalString.GetI18NString("MSG_CAPTION"),
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Exclamation,
                            parent);
                    blnReturn = false;
                    LogUtility.LogError(excForm);
                }
            }
            return blnReturn;
        }
        #endregion SendAllParameters

#region comboInput_KeyPress
/// <summary>
/// Marks every typed character handled on both drop-downs, so typing a letter does not jump to a
/// matching item.
/// </summary>
private void comboInput_KeyPress(object sender, KeyPressEventArgs e)
{
e.Handled=true;
}
#endregion comboInput_KeyPress

        #region PowerSupplyUnitParams_Load
        /// <summary>
        /// In system setup mode SendStatusEvent is raised with true as soon as the control loads,
        /// so only subscribers attached before Load receive it.
        /// </summary>
        private void PowerSupplyUnitParams_Load(object sender, EventArgs e)
        {
            if (EDIT_TYPE.SYS_SETUP_PSU == Factory.ConfigurationEditType)
            {
                // Raising an event to Disable Send Button
                if (disableEvent != null)
                {
                    disableEvent(true);
                }
            }
        }
        #endregion PowerSupplyUnitParams_Load

        #region chkLatch_CheckedChanged

        /// <summary>
        /// chkLatch_CheckedChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void chkLatch_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox chkBoxSender = sender as CheckBox;
            if (null != chkBoxSender)
            {
                // The id comes from the sender's Tag rather than from a constant, so this handler
                // records whatever id initScreen placed on the box.
                PARAMETER_ID eParam = (PARAMETER_ID)chkBoxSender.Tag;
                if (LinkCommandType.VERIFY != Factory.CurrentCommand && LinkCommandType.READ != Factory.CurrentCommand)
                {
                    if (null != m_lstModifiedValues)
                    {
                        if (!m_lstModifiedValues.Contains(eParam))
                            m_lstModifiedValues.Add(eParam);
                    }
                    // Unlike radNC_CheckedChanged, this raises the event even when the modified
                    // list is null.
                    if (null != disableEvent)
                    {
                        disableEvent(true);
                    }
                }
            }
        }
        #endregion chkLatch_CheckedChanged

        #region LoadQueueWithParametersToRead

        /// <summary>
        /// LoadQueueWithParametersToRead
        /// </summary>
        void IScreens.LoadQueueWithParametersToRead()
        {
            // Appends one READ_PARAMS_IDS request whose value is a list of plain ints, not
            // PARAMETER_ID values. The queue is not cleared first, so anything already queued
            // stays ahead of this request.
            List<int> lstParameters = new List<int>();

            lstParameters.Add(5);
            lstParameters.Add(4);
            lstParameters.Add(11);
            lstParameters.Add(12);
            lstParameters.Add(10);
            Factory.queueRequest.Enqueue(new ParameterValueSet()
            {
                blnFlag = true,
                eParam = PARAMETER_ID.READ_PARAMS_IDS,
                objValue = lstParameters
            });
        }
        #endregion LoadQueueWithParametersToRead
        #endregion IScreens interface implementation
        #region txtPSUTag_KeyPress
        private void txtPSUTag_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key filtering for the tag is left to the shared text-field helper.
            UICustomizationandStyling.TextField_KeyPress(sender, e);
        }
        #region txtPSUTag_TextChanged

        /// <summary>
        /// txtPSUTag_TextChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPSUTag_TextChanged(object sender, EventArgs e)
        {
            // Tag edits are recorded like the other handlers, except while a VERIFY or READ response
            // writes the text. Exceptions are logged rather than raised.
            try
            {
                // This check is what keeps ReadPSUTag's write into the text box from being
                // recorded during VERIFY or READ. Any other write to the text after construction
                // is recorded like typing.
                if (LinkCommandType.VERIFY != Factory.CurrentCommand && LinkCommandType.READ != Factory.CurrentCommand)
                {
                    if (null != m_lstModifiedValues)
                    {
                        if (!m_lstModifiedValues.Contains(PARAMETER_ID.CHANNEL_TAG))
                            m_lstModifiedValues.Add(PARAMETER_ID.CHANNEL_TAG);
                    }
                    if (null != disableEvent)
                        disableEvent(true);
                }
            }
            catch (Exception excForm)
            {
                LogUtility.LogError(excForm.ToString());
            }
        }
        #endregion txtPSUTag_TextChanged
        #region txtPSUTag_Validating
        private void txtPSUTag_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Both helpers receive the same CancelEventArgs, so either one can cancel validation
            // and keep focus in the tag box.
            UICustomizationandStyling.TextValidation(sender, e);
            UICustomizationandStyling.HandleCopyPasteEventWithValidationForCommaSemicolon(sender, e);
        }
        #endregion txtPSUTag_Validating
        #endregion Events
    }
}
