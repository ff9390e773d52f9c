/*
 * A WinForms user control that lists channels in a grid with one checkbox per row, packs the
 * checked rows into an array of 32-bit words for one interaction type (acknowledge, inhibit or
 * reset), and can load such an array back into the checkboxes. The constructor fills the grid from
 * Factory's input channels, plus output channels unless acknowledging, and builds 32 single-bit
 * masks. When the control is opened from the consolidated screen in input setup, it reads a stored
 * array from Factory.ParamIdValueList. Each checkbox cell's Tag holds the selection used for
 * packing. The header, click and read paths set Tag together with the shown Value and refresh the
 * selected-count label. FillQueue or SendAllParameters clears Factory's request and response
 * queues and appends the packed array under the parameter ID that Factory maps for the
 * interaction, while LoadQueueWithParametersToRead enqueues a read request instead.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Collections.Specialized;
using System.Resources;


namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    public class RemoteInteractionGrouping : UserControl, IScreens
    {
        #region | Private Data Members |

        private List<string> lstSelectedChannels = new List<string>();
        /// <summary>
        /// Channels in the same order as the grid rows, inputs first and then outputs.
        /// ReadVerifyValue indexes this list by row number, so rows and list entries must stay
        /// aligned.
        /// </summary>
        private List<Channel> lstEnablesChannels = new List<Channel>();

        /// <summary>
        /// Last packed selection array. FillQueue or SendAllParameters sets it from the grid, and
        /// ReadQueue sets it from a stored parameter. It is null until one of these runs.
        /// </summary>
        uint[] uintResult = null;

        private LINKPresentationMgr m_objParent;

        /// <summary>
        /// Single-bit masks built in the constructor: bit0 is 1 and each next one doubles, so bit31
        /// is the sign bit and reads as a negative int. SetBit and GetBit translate a bit position
        /// 0–31 into one of these masks.
        /// </summary>
        int bit0, bit1, bit2, bit3, bit4, bit5, bit6, bit7, bit8, bit9,
            bit10, bit11, bit12, bit13, bit14, bit15, bit16, bit17, bit18,
            bit19, bit20, bit21, bit22, bit23, bit24, bit25, bit26, bit27,
            bit28, bit29, bit30, bit31;

        /// <summary>
        /// Fixed at construction. It decides the prompt text, whether output channels are listed,
        /// how many words the packed array has, and which stored parameter is read or written.
        /// </summary>
        INTERACTION_TYPE eInteraction;


        #endregion
        #region | Event Handler |

        /// <summary>
        /// Raised with true after the selection changes and on load in setup modes. Each raise site
        /// checks for subscribers first.
        /// </summary>
        public event DisableSendEventHandler SendStatusEvent;

        /// <summary>
        /// The empty accessors discard every handler, so subscribing has no effect and this control
        /// never raises the event.
        /// </summary>
        public event NextScreenEventHandler LoadNextScreenEvent
        {
            add { }
            remove { }
        }

        /// <summary>
        /// Like LoadNextScreenEvent, handlers are discarded by the empty accessors.
        /// </summary>
        public event PreviousScreenEventHandler LoadPrevScreenEvent
        {
            add { }
            remove { }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RemoteInteractionGrouping));
            this.dgInteraction = new System.Windows.Forms.DataGridView();
            this.colSelectChannel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValueType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValue = new LinkConfiguration.Privirix.NonSafeConfiguration.DataGridViewDisableCheckBoxColumn();
            this.lblSelectChannels = new System.Windows.Forms.Label();
            this.splitInteractionSelection = new System.Windows.Forms.SplitContainer();
            this.LblChannelSelectedValue = new System.Windows.Forms.Label();
            this.lblChannelSelected = new System.Windows.Forms.Label();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewDisableCheckBoxColumn1 = new LinkConfiguration.Privirix.NonSafeConfiguration.DataGridViewDisableCheckBoxColumn();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewImageColumn1 = new System.Windows.Forms.DataGridViewImageColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgInteraction)).BeginInit();
            this.splitInteractionSelection.Panel1.SuspendLayout();
            this.splitInteractionSelection.Panel2.SuspendLayout();
            this.splitInteractionSelection.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgInteraction
            // 
            this.dgInteraction.AllowUserToAddRows = false;
            this.dgInteraction.AllowUserToDeleteRows = false;
            this.dgInteraction.AllowUserToResizeColumns = false;
            this.dgInteraction.AllowUserToResizeRows = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            this.dgInteraction.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgInteraction.BackgroundColor = System.Drawing.Color.White;
            this.dgInteraction.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgInteraction.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgInteraction.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgInteraction.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSelectChannel,
            this.colValueType,
            this.colValue});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgInteraction.DefaultCellStyle = dataGridViewCellStyle6;
            resources.ApplyResources(this.dgInteraction, "dgInteraction");
            this.dgInteraction.Name = "dgInteraction";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgInteraction.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dgInteraction.RowHeadersVisible = false;
            this.dgInteraction.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgInteraction_CellValueChanged);
            this.dgInteraction.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgInteraction_CellClick);
            this.dgInteraction.CurrentCellDirtyStateChanged += new System.EventHandler(this.dataGridView1_CurrentCellDirtyStateChanged);
            // 
            // colSelectChannel
            // 
            this.colSelectChannel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.colSelectChannel, "colSelectChannel");
            this.colSelectChannel.Name = "colSelectChannel";
            this.colSelectChannel.ReadOnly = true;
            this.colSelectChannel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colValueType
            // 
            this.colValueType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.colValueType, "colValueType");
            this.colValueType.Name = "colValueType";
            this.colValueType.ReadOnly = true;
            this.colValueType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colValue
            // 
            resources.ApplyResources(this.colValue, "colValue");
            this.colValue.Name = "colValue";
            this.colValue.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // lblSelectChannels
            // 
            resources.ApplyResources(this.lblSelectChannels, "lblSelectChannels");
            this.lblSelectChannels.Name = "lblSelectChannels";
            // 
            // splitInteractionSelection
            // 
            resources.ApplyResources(this.splitInteractionSelection, "splitInteractionSelection");
            this.splitInteractionSelection.Name = "splitInteractionSelection";
            // 
            // splitInteractionSelection.Panel1
            // 
            this.splitInteractionSelection.Panel1.Controls.Add(this.lblSelectChannels);
            // 
            // splitInteractionSelection.Panel2
            // 
            this.splitInteractionSelection.Panel2.Controls.Add(this.LblChannelSelectedValue);
            this.splitInteractionSelection.Panel2.Controls.Add(this.lblChannelSelected);
            this.splitInteractionSelection.Panel2.Controls.Add(this.dgInteraction);
            // 
            // LblChannelSelectedValue
            // 
            resources.ApplyResources(this.LblChannelSelectedValue, "LblChannelSelectedValue");
            this.LblChannelSelectedValue.Name = "LblChannelSelectedValue";
            // 
            // lblChannelSelected
            // 
            resources.ApplyResources(this.lblChannelSelected, "lblChannelSelected");
            this.lblChannelSelected.Name = "lblChannelSelected";
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.dataGridViewTextBoxColumn1, "dataGridViewTextBoxColumn1");
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.dataGridViewTextBoxColumn2, "dataGridViewTextBoxColumn2");
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            this.dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewDisableCheckBoxColumn1
            // 
            resources.ApplyResources(this.dataGridViewDisableCheckBoxColumn1, "dataGridViewDisableCheckBoxColumn1");
            this.dataGridViewDisableCheckBoxColumn1.Name = "dataGridViewDisableCheckBoxColumn1";
            this.dataGridViewDisableCheckBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // dataGridViewCheckBoxColumn1
            // 
            resources.ApplyResources(this.dataGridViewCheckBoxColumn1, "dataGridViewCheckBoxColumn1");
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewCheckBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // dataGridViewImageColumn1
            // 
            resources.ApplyResources(this.dataGridViewImageColumn1, "dataGridViewImageColumn1");
            this.dataGridViewImageColumn1.Name = "dataGridViewImageColumn1";
            this.dataGridViewImageColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewImageColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // RemoteInteractionGrouping
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.splitInteractionSelection);
            this.Name = "RemoteInteractionGrouping";
            this.Load += new System.EventHandler(this.TestGrid_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgInteraction)).EndInit();
            this.splitInteractionSelection.Panel1.ResumeLayout(false);
            this.splitInteractionSelection.Panel1.PerformLayout();
            this.splitInteractionSelection.Panel2.ResumeLayout(false);
            this.splitInteractionSelection.Panel2.PerformLayout();
            this.splitInteractionSelection.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView dgInteraction;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewImageColumn dataGridViewImageColumn1;
        private System.Windows.Forms.Label lblSelectChannels;
        private System.Windows.Forms.SplitContainer splitInteractionSelection;
        private System.Windows.Forms.DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private System.Windows.Forms.Label lblChannelSelected;
        private System.Windows.Forms.Label LblChannelSelectedValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSelectChannel;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValueType;
        private LinkConfiguration.Privirix.NonSafeConfiguration.DataGridViewDisableCheckBoxColumn colValue;
        private LinkConfiguration.Privirix.NonSafeConfiguration.DataGridViewDisableCheckBoxColumn dataGridViewDisableCheckBoxColumn1;

        #endregion
        #endregion

        /// <summary>
        /// Returns whatever array the last fill or read produced, or null before any fill or read.
        /// </summary>
        public uint[] InteractionSelection
        {
            get
            {
                return this.uintResult;
            }
        }

        public List<string> SelectedChannels
        {
            get
            {
                return this.lstSelectedChannels;
            }
        }

        public INTERACTION_TYPE Intercation
        {
            get
            {
                return this.eInteraction;
            }

        }

        #region | Constructor |

        public RemoteInteractionGrouping(INTERACTION_TYPE eType) {
            // InitializeComponent must create the grid and its columns before InitScreen adds rows
            // and replaces the column 2 header.
            InitializeComponent();
            this.eInteraction = eType;
            InitScreen();
            this.dgInteraction.Columns[0].HeaderText = Factory.GlobalString.GetI18NString(Factory.GlobalString.GetI18NString("STR_CHANNEL"));
            // Runs after InitScreen, so this header text replaces the STR_VALUE caption that
            // AddCheckBoxToHeaders gave column 2.
            this.dgInteraction.Columns[2].HeaderText = Factory.GlobalString.GetI18NString(Factory.GlobalString.GetI18NString("STR_SELECT_ALL_HEADER"));
            // CreateMask() yields 1 and each CreateMask(previous) doubles the previous mask. For
            // example, bit2 is 4 and bit10 is 1024.
            this.bit0 = BitVector32.CreateMask();
            this.bit1 = BitVector32.CreateMask(this.bit0);
            this.bit2 = BitVector32.CreateMask(this.bit1);
            this.bit3 = BitVector32.CreateMask(this.bit2);
            this.bit4 = BitVector32.CreateMask(this.bit3);
            this.bit5 = BitVector32.CreateMask(this.bit4);
            this.bit6 = BitVector32.CreateMask(this.bit5);
            this.bit7 = BitVector32.CreateMask(this.bit6);
            this.bit8 = BitVector32.CreateMask(this.bit7);
            this.bit9 = BitVector32.CreateMask(this.bit8);
            this.bit10 = BitVector32.CreateMask(this.bit9);
            this.bit11 = BitVector32.CreateMask(this.bit10);
            this.bit12 = BitVector32.CreateMask(this.bit11);
            this.bit13 = BitVector32.CreateMask(this.bit12);
            this.bit14 = BitVector32.CreateMask(this.bit13);
            this.bit15 = BitVector32.CreateMask(this.bit14);
            this.bit16 = BitVector32.CreateMask(this.bit15);
            this.bit17 = BitVector32.CreateMask(this.bit16);
            this.bit18 = BitVector32.CreateMask(this.bit17);
            this.bit19 = BitVector32.CreateMask(this.bit18);
            this.bit20 = BitVector32.CreateMask(this.bit19);
            this.bit21 = BitVector32.CreateMask(this.bit20);
            this.bit22 = BitVector32.CreateMask(this.bit21);
            this.bit23 = BitVector32.CreateMask(this.bit22);
            this.bit24 = BitVector32.CreateMask(this.bit23);
            this.bit25 = BitVector32.CreateMask(this.bit24);
            this.bit26 = BitVector32.CreateMask(this.bit25);
            this.bit27 = BitVector32.CreateMask(this.bit26);
            this.bit28 = BitVector32.CreateMask(this.bit27);
            this.bit29 = BitVector32.CreateMask(this.bit28);
            this.bit30 = BitVector32.CreateMask(this.bit29);
            this.bit31 = BitVector32.CreateMask(this.bit30);
            // Starts as nothing-selected. ReadVerifyValue and the cell-change handler later set it
            // from the actual count of checked rows.
            Factory.IsRemoteGroupChannelNotSelected = true;

            // A stored selection is restored only when arriving from the consolidated screen
            // during input setup. Otherwise every box starts unchecked.
            if (Factory.IsNavigatedFromConsolidatedScreen && Factory.ConfigurationEditType==EDIT_TYPE.SYS_SETUP_INPUT)
            {
                ReadQueue();
            }
        }


        #endregion

        #region | Private Methods |

        private void InitScreen() {
            // Interaction types without a case leave the prompt label with its designer text.
            switch (this.eInteraction) {
                case INTERACTION_TYPE.ACK:
                    this.lblSelectChannels.Text = Factory.GlobalString.GetI18NString("MSG_ACK_SELECTION");
                    break;
                case INTERACTION_TYPE.INHIBIT:
                    this.lblSelectChannels.Text = Factory.GlobalString.GetI18NString("MSG_INHIBIT_SELECTION");
                    break;
                case INTERACTION_TYPE.RESET:
                    this.lblSelectChannels.Text = Factory.GlobalString.GetI18NString("MSG_RESET_SELECTION");
                    break;
            }
            // Populate datagrid
            PopulateGrid();
            if (EDIT_TYPE.SYS_SETUP_INPUT == Factory.ConfigurationEditType && null != this.SendStatusEvent)
            {
                this.SendStatusEvent(true);
            }
        }


        /// <summary>
        /// Fills the grid with the input channels and, except for acknowledge, the output channels.
        /// </summary>
        private void PopulateGrid() {
            // Assign Check boxes to header
            AddCheckBoxToHeaders();

            // Populate Grid
            // Read the Input channel from the configuration file
            if (Factory.Channels.InputChannels.Count != 0)
            {
                // Input channels are added first, so row indexes match positions in
                // lstEnablesChannels.
                this.lstEnablesChannels.AddRange(Factory.Channels.InputChannels.Values);
            }
            // Acknowledge lists only input channels. FillConfiguredChannels matches this by sizing
            // its array at 2 words, against 6 for inhibit and reset.
            if (INTERACTION_TYPE.ACK != this.eInteraction)
            {
                if (Factory.Channels.OutputChannels.Count != 0)
                {
                    this.lstEnablesChannels.AddRange(Factory.Channels.OutputChannels.Values);
                }
            }
            this.AddRowstoGrid(this.lstEnablesChannels);
        }

        /// <summary>
        /// DisableRomoteInteractionReadonlyCells
        /// </summary>
        private void DisableRomoteInteractionReadonlyCells()
        {
            DataGridViewDisableCheckBoxCell dgchkCell;
            // Copies each checkbox cell's ReadOnly flag into its Enabled state, so read-only
            // selections are drawn disabled. Refresh then repaints the whole grid.
            foreach (DataGridViewRow row in this.dgInteraction.Rows)
            {
                // Column 2 is built as a DataGridViewDisableCheckBoxColumn, so its cells cast to
                // the cell type that has an Enabled state.
                dgchkCell = (DataGridViewDisableCheckBoxCell)row.Cells[2];
                if (dgchkCell.ReadOnly)
                    dgchkCell.Enabled = false;
                else
                    dgchkCell.Enabled = true;
                
            }

            this.dgInteraction.Refresh();
        }

        /// <summary>
        /// Add check box to headers
        /// </summary>
        private void AddCheckBoxToHeaders() {
            // Replaces column 2's header with a checkbox header. Clicking that checkbox sets every
            // row through dgchkHeader_OnCheckBoxClicked.
            DataGridViewCheckBoxHeaderCell chkHeader = null;
            string strValue = string.Empty;
            // Create new header
            chkHeader = new DataGridViewCheckBoxHeaderCell();
            // Attach an event for check box at header
            chkHeader.OnCheckBoxClicked += new CheckBoxClickedHandler(dgchkHeader_OnCheckBoxClicked);
            // Get the localize text for STR_VALUE caption
            strValue = Factory.GlobalString.GetI18NString("STR_VALUE");

            // Add header to datagrid view
            this.dgInteraction.Columns[2].HeaderCell = chkHeader;
            this.dgInteraction.Columns[2].HeaderText = strValue;
            this.dgInteraction.BorderStyle = BorderStyle.None;
        }

       /// <summary>
        /// Select all check box
       /// </summary>
       /// <param name="e"></param>
        private void dgchkHeader_OnCheckBoxClicked(DataGridViewCheckBoxHeaderCellEventArgs e) 
        {
            bool blnChecked = e.Checked;
            int selectedChannelsCnt = 0;

            // Sets both Tag, which GetSelectionVector reads, and Value, which is displayed.
            // Assigning Value also raises CellValueChanged for each row, and that handler recounts
            // and updates Factory.IsRemoteGroupChannelNotSelected.
            for (int rowNum = 0; rowNum < this.dgInteraction.RowCount; rowNum++) 
            {
                //Set the value dynamically to other checked boxes
                this.dgInteraction[2, rowNum].Tag = blnChecked;
                this.dgInteraction[2, rowNum].Value = blnChecked;
                if (blnChecked)
                {
                    // With the header checked every row counts, so the total equals RowCount;
                    // unchecked leaves 0. Example: 12 rows and checked gives 12.
                    selectedChannelsCnt++;
                }
                
            }
            if (this.SendStatusEvent != null)
            {
                this.SendStatusEvent(true);
            }
            // Writes the final count after the loop, so it replaces whatever the per-row change
            // handler showed along the way.
            this.LblChannelSelectedValue.Text = selectedChannelsCnt.ToString();
            this.dgInteraction.Invalidate();
        }



        /// <summary>
        /// Add rows to grid
        /// </summary>
        private void AddRowstoGrid(List<Channel> lstChannels) 
        {
            // Select channel,Current value, Allow 
            int  intRow = -1;
            // Each row starts unchecked, with both Value and Tag false. The middle column always
            // shows the localized current-value caption.
            foreach (Channel channel in lstChannels) 
            {
                // Add channel
                object[] datarow = new object[] { 
												channel.strChannel, Factory.GlobalString.GetI18NString("STR_CURRENT_VALUE"), false};
                dgInteraction.Rows.Add(datarow);
                // intRow counts up from -1 to reach the row just added. This relies on the grid
                // being empty before the call, or the Tag would be set on an earlier row.
                intRow++;
                dgInteraction[2, intRow].Tag = false;
            }
        }

        /// <summary>
        /// Get List of channes
        /// </summary>
        /// <param name="lstChannles"></param>
        /// <returns></returns>
        private object[] GetChannelList(List<Channel> lstChannles) 
        {

            // Collects the channel names in list order and returns them as an object array.
            List<string> lstChannel = new List<string>();
            foreach (Channel channel in lstChannles)
            {
                lstChannel.Add(channel.strChannel);
            }
            return lstChannel.ToArray();
        }

        private void dgInteraction_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        #endregion

        #region | Public Methods |

        /// <summary>
        /// This method fills the queue with necessary value to modify the parameters
        /// of RIO.
        /// </summary>
        /// <returns></returns>
        public bool FillQueue() 
        {
            // Clears both Factory queues first. Factory.ParamIdValueList itself is not cleared, so
            // each call appends another entry for this parameter ID.
            Factory.queueRequest.Clear();
            Factory.queueResponse.Clear();
            // Get Configured channels
            this.uintResult = this.FillConfiguredChannels();
            // Create parameter request
            PARAMETER_ID id = Factory.GetParameterID(this.eInteraction);
            // ReadQueue later finds this entry by its eParam, one of the three remote selection
            // IDs.
            Factory.ParamIdValueList.Add(new ParameterValueSet { eParam = id, objValue = uintResult, blnFlag = true });


            // Returns true in every case; packing errors are logged inside GetSelectionVector and
            // not reported here.
            return true;
        }

        private uint[] FillConfiguredChannels() 
        {
            uint[] uintArray = null;
            // Interaction types without a case return a null array.
            switch (this.eInteraction) 
            {
                case INTERACTION_TYPE.RESET:
                case INTERACTION_TYPE.INHIBIT:
                    // Six words give 192 bit positions for inputs and outputs. Acknowledge, which
                    // lists only inputs, gets two words (64 positions).
                    uintArray = new uint[6];
                    this.GetSelectionVector(ref uintArray);
                    break;
                case INTERACTION_TYPE.ACK:
                    uintArray = new uint[2];
                    this.GetSelectionVector(ref uintArray);
                    break;
            }
            return uintArray;
        }
      
        private void GetSelectionVector(ref uint[] uintArray) 
        {
            // For each row, the column 0 text is split on NODE_SEPARATORS and the second piece is
            // taken as the ID. The ID's first character is dropped and the rest is parsed as the
            // channel number. Rows whose number does not parse are skipped.
            try 
            {
                // One accumulator per output word. It keeps the bits set so far, so the whole word
                // can be rewritten after each checked row.
                BitVector32 btVector1 = new BitVector32();
                BitVector32 btVector2 = new BitVector32();
                BitVector32 btVector3 = new BitVector32();
                BitVector32 btVector4 = new BitVector32();
                BitVector32 btVector5 = new BitVector32();
                BitVector32 btVector6 = new BitVector32();

                for (int index = 0; index < this.dgInteraction.RowCount; index++) 
                {
                    string strChannelNode = this.dgInteraction[0, index].Value.ToString();

                    string[] strArray = strChannelNode.Split(LINKPCConfigConstants.NODE_SEPARATORS, StringSplitOptions.None);

                    string strTempID = strArray[1];
                    int intChannelNO = 0;
                    int intArray = 0;
                    int intbit = 0;
                    bool success = Int32.TryParse(strTempID.Substring(1), out intChannelNO);
                    if (success == true)
                    {
                        // The selection is read from Tag, not Value, so a box counts only once a
                        // handler has copied its Value into Tag.
                        bool blnChecked = Convert.ToBoolean(this.dgInteraction[2, index].Tag);
                        if (blnChecked) 
                        {
                            // Input numbers are 1-based and become 0-based positions. Other
                            // channels get a fixed offset that moves them into later words.
                            if (this.IsInputChannel(strTempID)) 
                            {
                                intChannelNO--;
                            } else 
                            {
                                intChannelNO += 63;
                            }
                            // Example: input number 40 gives position 39, word 39 / 32 = 1 and bit
                            // 39 % 32 = 7, so uintArray[1] gains 128. An input numbered 0 gives
                            // -1, whose bit -1 matches no SetBit case, so nothing is set.
                            intArray = (intChannelNO / 32);
                            intbit = (intChannelNO % 32);

                            // A word index beyond the array's length throws, and the catch below
                            // stops the loop, so later rows are not packed. Indexes above 5 match
                            // no branch and are dropped.
                            if (intArray == 0) 
                            {
                                this.SetBit(ref btVector1, intbit);
                                // BitVector32.Data is an int. Round-tripping its bytes
                                // reinterprets it as uint, so bit 31 is stored as 0x80000000
                                // rather than a negative number.
                                uintArray[intArray] = BitConverter.ToUInt32(BitConverter.GetBytes(btVector1.Data), 0);
                            } 
                            else if (intArray == 1) 
                            {
                                this.SetBit(ref btVector2, intbit);
                                uintArray[intArray] = BitConverter.ToUInt32(BitConverter.GetBytes(btVector2.Data), 0);
                            } 
                            else if (intArray == 2) 
                            {
                                this.SetBit(ref btVector3, intbit);
                                uintArray[intArray] = BitConverter.ToUInt32(BitConverter.GetBytes(btVector3.Data), 0);
                            } 
                            else if (intArray == 3) 
                            {
                                this.SetBit(ref btVector4, intbit);
                                uintArray[intArray] = BitConverter.ToUInt32(BitConverter.GetBytes(btVector4.Data), 0);
                            } 
                            else if (intArray == 4) 
                            {
                                this.SetBit(ref btVector5, intbit);
                                uintArray[intArray] = BitConverter.ToUInt32(BitConverter.GetBytes(btVector5.Data), 0);
                            } 
                            else if (intArray == 5) 
                            {
                                this.SetBit(ref btVector6, intbit);
                                uintArray[intArray] = BitConverter.ToUInt32(BitConverter.GetBytes(btVector6.Data), 0);
                            }
                        }
                    }
                }
            } catch (Exception e) 
            {
                // The array keeps whatever words were written before the exception.
                LogUtility.LogError(e);
                LogUtility.LogError(e.InnerException);
            }
        }

        private void SetBit(ref BitVector32 btVector, int intBit) 
        {
            int bit = intBit;
            // BitVector32 is a struct, so ref is needed for the change to reach the caller's
            // accumulator. A position outside 0–31 leaves the vector unchanged.
            switch (bit) 
            {
                case 0:
                    btVector[this.bit0] = true;
                    break;
                case 1:
                    btVector[this.bit1] = true;
                    break;
                case 2:
                    btVector[this.bit2] = true;
                    break;
                case 3:
                    btVector[this.bit3] = true;
                    break;
                case 4:
                    btVector[this.bit4] = true;
                    break;
                case 5:
                    btVector[this.bit5] = true;
                    break;
                case 6:
                    btVector[this.bit6] = true;
                    break;
                case 7:
                    btVector[this.bit7] = true;
                    break;
                case 8:
                    btVector[this.bit8] = true;
                    break;
                case 9:
                    btVector[this.bit9] = true;
                    break;
                case 10:
                    btVector[this.bit10] = true;
                    break;
                case 11:
                    btVector[this.bit11] = true;
                    break;
                case 12:
                    btVector[this.bit12] = true;
                    break;
                case 13:
                    btVector[this.bit13] = true;
                    break;
                case 14:
                    btVector[this.bit14] = true;
                    break;
                case 15:
                    btVector[this.bit15] = true;
                    break;
                case 16:
                    btVector[this.bit16] = true;
                    break;
                case 17:
                    btVector[this.bit17] = true;
                    break;
                case 18:
                    btVector[this.bit18] = true;
                    break;
                case 19:
                    btVector[this.bit19] = true;
                    break;
                case 20:
                    btVector[this.bit20] = true;
                    break;
                case 21:
                    btVector[this.bit21] = true;
                    break;
                case 22:
                    btVector[this.bit22] = true;
                    break;
                case 23:
                    btVector[this.bit23] = true;
                    break;
                case 24:
                    btVector[this.bit24] = true;
                    break;
                case 25:
                    btVector[this.bit25] = true;
                    break;
                case 26:
                    btVector[this.bit26] = true;
                    break;
                case 27:
                    btVector[this.bit27] = true;
                    break;
                case 28:
                    btVector[this.bit28] = true;
                    break;
                case 29:
                    btVector[this.bit29] = true;
                    break;
                case 30:
                    btVector[this.bit30] = true;
                    break;
                case 31:
                    btVector[this.bit31] = true;
                    break;
            }
        }

        private bool IsInputChannel(string strID) 
        {
            bool success = false;

            // An 'i' anywhere in the ID marks it as an input; any other ID counts as an output.
            if (strID.Contains('i')) 
            {
                success = true;
            }

            return success;
        }

        public void ReadQueue() 
        {
            // Each matching entry replaces uintResult and is reapplied to the grid, so with
            // duplicate entries the last one wins. A null list skips straight to the enabled-state
            // refresh.
            if (Factory.ParamIdValueList != null)
            {
                foreach (ParameterValueSet obj in Factory.ParamIdValueList)
                {
                    if (this.eInteraction == INTERACTION_TYPE.ACK)
                    {
                        PARAMETER_ID parameterID = obj.eParam;
                        if (parameterID == PARAMETER_ID.REMOTE_ACK_SELECTION)
                        {
                            // "as" gives null for a value that is not a uint[]. ReadVerifyValue
                            // then throws on it, and that exception is caught and logged there.
                            this.uintResult = obj.objValue as uint[];
                            ReadVerifyValue();
                        }
                    }
                    else if (this.eInteraction == INTERACTION_TYPE.INHIBIT)
                    {
                        PARAMETER_ID parameterID = obj.eParam;
                        if (parameterID == PARAMETER_ID.REMOTE_INHIBIT_SELECTION)
                        {
                            this.uintResult = obj.objValue as uint[];
                            ReadVerifyValue();
                        }
                    }
                    else if (this.eInteraction == INTERACTION_TYPE.RESET)
                    {
                        PARAMETER_ID parameterID = obj.eParam;
                        if (parameterID == PARAMETER_ID.REMOTE_RESET_SELECTION)
                        {
                            this.uintResult = obj.objValue as uint[];

                            ReadVerifyValue();
                        }
                    }
                }
            }
            // Runs even when nothing was read, so each cell's enabled state always matches its
            // ReadOnly flag afterwards.
            DisableRomoteInteractionReadonlyCells();
        }

        private void ReadVerifyValue()
        {
            try
            {
                int intCount = 0;
                int commlistcount = 0;
                intCount = 0;

                // Reverses GetSelectionVector: each row's channel number is turned into a word and
                // bit position, and the checkbox is set from that bit while checked rows are
                // counted.
                for (int rowNum = 0; rowNum < this.dgInteraction.RowCount; rowNum++)
                {
                    string strChannelID = this.dgInteraction[0, rowNum].Value.ToString();
                    string[] strArray = strChannelID.Split(LINKPCConfigConstants.NODE_SEPARATORS, StringSplitOptions.None);

                    string strTempID = strArray[1];
                    int intChannelNO = 0;
                    int intArrayIndex = 0;
                    int intPos = 0;
                    bool success = Int32.TryParse(strTempID.Substring(1), out intChannelNO);
                    if (success == true)
                    {
                        // Numbers are made 0-based, and channels whose list entry has either of
                        // two type codes move up by 64. Example: number 5 gives position 4 (word
                        // 0, bit 4) without the shift, or position 68 (word 2, bit 4) with it.
                        intChannelNO--;
                        // commlistcount indexes lstEnablesChannels by row number, which depends on
                        // the rows having been added in list order.
                        if (0x1007 == (int)this.lstEnablesChannels[commlistcount].eType || 0x1006 == (int)this.lstEnablesChannels[commlistcount].eType)
                        {
                            intChannelNO += 64;
                        }
                        intArrayIndex = (intChannelNO / 32);
                        intPos = (intChannelNO % 32);

                        // The uint word is reinterpreted bit for bit as an int to build the
                        // BitVector32.
                        BitVector32 b = new BitVector32(System.BitConverter.ToInt32(System.BitConverter.GetBytes(this.uintResult[intArrayIndex]), 0));
                        int intBit = this.GetBit(intPos);
                        if (this.IsBitSet(b, intBit))
                        {
                            // Sets both Value and Tag, so the display and the value that gets
                            // packed agree.
                            this.dgInteraction[2, rowNum].Value = true;
                            this.dgInteraction[2, rowNum].Tag = true;
                            intCount++;
                        }
                        else
                        {
                            this.dgInteraction[2, rowNum].Value = false;
                            this.dgInteraction[2, rowNum].Tag = false;
                        }
                    }
                    // Advances even for rows whose number fails to parse, so the index stays
                    // aligned with the row.
                    commlistcount++;
                }
                this.LblChannelSelectedValue.Text = intCount.ToString();
                // True only when no row ended up checked.
                Factory.IsRemoteGroupChannelNotSelected = (intCount > 0 ? false : true);
            }
            catch (Exception e)
            {
                // A null array, a word index past its end, or channel text without a second piece
                // ends the loop here. Rows already processed keep their new state.
                LogUtility.LogError(e);
            }
        }

        private bool IsBitSet(BitVector32 btVector, int intVectorBit)
        {
            bool blnBit = false;
            // The BitVector32 indexer returns true when every bit of the mask is set in Data.
            blnBit = Convert.ToBoolean(btVector[intVectorBit]);
            return blnBit;
        }

        /// <summary>
        /// Get Bit
        /// </summary>
        /// <param name="intBit"></param>
        /// <returns></returns>
        private int GetBit(int intBit)
        {
            int intResult = 0;
            // Turns a position 0–31 into its mask, so 5 gives 32. Any other value yields 0.
            switch (intBit)
            {
                case 0:
                    intResult = this.bit0;
                    break;
                case 1:
                    intResult = this.bit1;
                    break;
                case 2:
                    intResult = this.bit2;
                    break;
                case 3:
                    intResult = this.bit3;
                    break;
                case 4:
                    intResult = this.bit4;
                    break;
                case 5:
                    intResult = this.bit5;
                    break;
                case 6:
                    intResult = this.bit6;
                    break;
                case 7:
                    intResult = this.bit7;
                    break;
                case 8:
                    intResult = this.bit8;
                    break;
                case 9:
                    intResult = this.bit9;
                    break;
                case 10:
                    intResult = this.bit10;
                    break;
                case 11:
                    intResult = this.bit11;
                    break;
                case 12:
                    intResult = this.bit12;
                    break;
                case 13:
                    intResult = this.bit13;
                    break;
                case 14:
                    intResult = this.bit14;
                    break;
                case 15:
                    intResult = this.bit15;
                    break;
                case 16:
                    intResult = this.bit16;
                    break;
                case 17:
                    intResult = this.bit17;
                    break;
                case 18:
                    intResult = this.bit18;
                    break;
                case 19:
                    intResult = this.bit19;
                    break;
                case 20:
                    intResult = this.bit20;
                    break;
                case 21:
                    intResult = this.bit21;
                    break;
                case 22:
                    intResult = this.bit22;
                    break;
                case 23:
                    intResult = this.bit23;
                    break;
                case 24:
                    intResult = this.bit24;
                    break;
                case 25:
                    intResult = this.bit25;
                    break;
                case 26:
                    intResult = this.bit26;
                    break;
                case 27:
                    intResult = this.bit27;
                    break;
                case 28:
                    intResult = this.bit28;
                    break;
                case 29:
                    intResult = this.bit29;
                    break;
                case 30:
                    intResult = this.bit30;
                    break;
                case 31:
                    intResult = this.bit31;
                    break;
            }
            return intResult;
        }

        // Needed for all Input screen
        /// <summary>
        /// Refreshes the value type column and the enabled state of the selection cells.
        /// </summary>
        /// <param name="blnEnable"></param>
        public void EnableEdit(bool blnEnable) {
            // Both flag values reset each row's second column to the localized current-value
            // caption. Each checkbox's enabled state is then matched to its ReadOnly flag again.
            if (blnEnable) {
                for (int row = 0; row < this.dgInteraction.Rows.Count; row++) {
                    this.dgInteraction.Rows[row].Cells[1].Value = Factory.GlobalString.GetI18NString("STR_CURRENT_VALUE");
                    
                }
            } else {
                for (int row = 0; row < this.dgInteraction.Rows.Count; row++) {
                    this.dgInteraction.Rows[row].Cells[1].Value = Factory.GlobalString.GetI18NString("STR_CURRENT_VALUE");
                }
            }
            DisableRomoteInteractionReadonlyCells();
        }

        /// <summary>
        /// Adds the selection vector of this screen to the parameter list.
        /// </summary>
        /// <returns></returns>
        public bool SendAllParameters() {
            // Packs and appends the same way as FillQueue, but an exception while computing or
            // appending is logged and reported by returning false.
            bool result = true;
            Factory.queueRequest.Clear();
            Factory.queueResponse.Clear();
            try {
                this.uintResult = this.FillConfiguredChannels();
                // Create parameter request

                PARAMETER_ID id = Factory.GetParameterID(this.eInteraction);
               Factory.ParamIdValueList.Add(new ParameterValueSet { eParam = id, objValue = uintResult, blnFlag = true });
            } catch (Exception e) {

                result = false;
                LogUtility.LogError(e);
            }
            return result;
        }
        #endregion




        private void TestGrid_Load(object sender, EventArgs e)
        {
            // Raised at load time, when the hosting screen can already have subscribed, but only
            // for input setup and repair-channel edits.
            if (Factory.ConfigurationEditType == EDIT_TYPE.SYS_SETUP_INPUT
                || EDIT_TYPE.SYS_SETUP_REPAIR_CHANNEL == Factory.ConfigurationEditType)
            {
                if (null != this.SendStatusEvent)
                {
                    this.SendStatusEvent(true);
                } 
            }  
        }

        internal void assignParent(LINKPresentationMgr objParent)
        {
            // Stores the presentation manager that hosts this control.
            this.m_objParent = objParent;
        }

        /// <summary>
        /// LoadQueueWithParametersToRead
        /// </summary>
        public void LoadQueueWithParametersToRead() 
        {
            List<int> paraList = new List<int>();

            // Requests a read of one parameter number chosen by the interaction type. Other types
            // enqueue an empty list.
            switch (this.eInteraction) 
            {
                case INTERACTION_TYPE.ACK:
                    paraList.Add(18);
                    break;
                case INTERACTION_TYPE.INHIBIT:
                    paraList.Add(16);
                    break;
                case INTERACTION_TYPE.RESET:
                    paraList.Add(14);
                    break;
            }
            // This enqueues onto Factory.queueRequest without clearing it first, unlike FillQueue.
            Factory.queueRequest.Enqueue(new ParameterValueSet { blnFlag = true, eParam = PARAMETER_ID.READ_PARAMS_IDS, objValue = paraList });
        }

        private void dataGridView1_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Committing at once makes CellValueChanged fire as soon as a checkbox is clicked,
            // instead of when the cell loses focus.
            if (dgInteraction.IsCurrentCellDirty)
            {
                this.dgInteraction.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }
        
        private void dgInteraction_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            bool dgchkVal = false;
            int count = 0;
            // Handles only data cells of column 2; header changes, which arrive with row -1, are
            // ignored.
            if (-1 != e.ColumnIndex && -1 != e.RowIndex && 2 == e.ColumnIndex)//select all 
            {
		
                try
                {
                    DataGridViewCheckBoxCell dgchkCell = (DataGridViewCheckBoxCell)dgInteraction.Rows[e.RowIndex].Cells[e.ColumnIndex];
                    // A null or non-bool Value throws here. The exception is logged and dgchkVal
                    // stays false, so Tag is then set to false.
                    dgchkVal = (Boolean)dgchkCell.Value;
                    dgInteraction.Invalidate();
                }
                catch(Exception ex)
                {
                    LogUtility.LogError(ex);
                }
                
                // Both branches copy the new Value into Tag, which GetSelectionVector reads when
                // packing.
                if(dgchkVal)
                {
                    dgInteraction[e.ColumnIndex,e.RowIndex].Tag = dgchkVal;                  
                }
                else
                {
                    dgInteraction[e.ColumnIndex, e.RowIndex].Tag = dgchkVal;
                }

                bool result=false;
                // Recounts every row instead of adjusting the total by one. Each Value is parsed
                // as text, so a null cell gives an empty string that fails to parse and counts as
                // unchecked.
                for (int row = 0; row < this.dgInteraction.Rows.Count; row++)
                {
                    Object selectCheckBoxCell = dgInteraction[e.ColumnIndex, row].Value;
                    if (bool.TryParse(Convert.ToString(selectCheckBoxCell), out result))
                    {
                        if (result)
                            count = count + 1;
                    }
                }
                LblChannelSelectedValue.Text = count.ToString();
                // Factory.IsRemoteGroupChannelNotSelected is true only when the recount found no
                // checked row.
                Factory.IsRemoteGroupChannelNotSelected = (count > 0 ? false : true);
                if (SendStatusEvent != null)
                    SendStatusEvent(true);
            }
        }
            
    }
}
