namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    partial class CauseandEffect
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgCnE = new System.Windows.Forms.DataGridView();
            this.colChannel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colA1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colA2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colA3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colFlt = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colInh = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colWrn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.grpEvents = new System.Windows.Forms.GroupBox();
            this.chkA1 = new System.Windows.Forms.CheckBox();
            this.chkA2 = new System.Windows.Forms.CheckBox();
            this.chkA3 = new System.Windows.Forms.CheckBox();
            this.chkFlt = new System.Windows.Forms.CheckBox();
            this.chkInh = new System.Windows.Forms.CheckBox();
            this.chkWrn = new System.Windows.Forms.CheckBox();
            this.grpVote = new System.Windows.Forms.GroupBox();
            this.chkAtLeastOneAlarm = new System.Windows.Forms.CheckBox();
            this.lblVoteCount = new System.Windows.Forms.Label();
            this.numVoteCount = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.dgCnE)).BeginInit();
            this.grpEvents.SuspendLayout();
            this.grpVote.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numVoteCount)).BeginInit();
            this.SuspendLayout();
            // 
            // dgCnE
            // 
            this.dgCnE.AllowUserToAddRows = false;
            this.dgCnE.AllowUserToDeleteRows = false;
            this.dgCnE.AllowUserToResizeColumns = false;
            this.dgCnE.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgCnE.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgCnE.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgCnE.BackgroundColor = System.Drawing.Color.White;
            this.dgCnE.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgCnE.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colChannel,
            this.colA1,
            this.colA2,
            this.colA3,
            this.colFlt,
            this.colInh,
            this.colWrn});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(204)))), ((int)(((byte)(217)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgCnE.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgCnE.GridColor = System.Drawing.Color.LightGray;
            this.dgCnE.Location = new System.Drawing.Point(10, 10);
            this.dgCnE.MultiSelect = false;
            this.dgCnE.Name = "dgCnE";
            this.dgCnE.RowHeadersVisible = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(204)))), ((int)(((byte)(217)))));
            this.dgCnE.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgCnE.Size = new System.Drawing.Size(560, 250);
            this.dgCnE.TabIndex = 0;
            this.dgCnE.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgCnE_CellValueChanged);
            this.dgCnE.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgCnE_CurrentCellDirtyStateChanged);
            // 
            // colChannel
            // 
            this.colChannel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colChannel.Name = "colChannel";
            this.colChannel.ReadOnly = true;
            this.colChannel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // colA1
            // 
            this.colA1.Name = "colA1";
            this.colA1.Width = 60;
            // 
            // colA2
            // 
            this.colA2.Name = "colA2";
            this.colA2.Width = 60;
            // 
            // colA3
            // 
            this.colA3.Name = "colA3";
            this.colA3.Width = 60;
            // 
            // colFlt
            // 
            this.colFlt.Name = "colFlt";
            this.colFlt.Width = 60;
            // 
            // colInh
            // 
            this.colInh.Name = "colInh";
            this.colInh.Width = 60;
            // 
            // colWrn
            // 
            this.colWrn.Name = "colWrn";
            this.colWrn.Width = 60;
            // 
            // grpEvents
            // 
            this.grpEvents.Controls.Add(this.chkA1);
            this.grpEvents.Controls.Add(this.chkA2);
            this.grpEvents.Controls.Add(this.chkA3);
            this.grpEvents.Controls.Add(this.chkFlt);
            this.grpEvents.Controls.Add(this.chkInh);
            this.grpEvents.Controls.Add(this.chkWrn);
            this.grpEvents.Location = new System.Drawing.Point(10, 10);
            this.grpEvents.Name = "grpEvents";
            this.grpEvents.Size = new System.Drawing.Size(560, 110);
            this.grpEvents.TabIndex = 1;
            this.grpEvents.TabStop = false;
            this.grpEvents.Visible = false;
            // 
            // chkA1
            // 
            this.chkA1.Location = new System.Drawing.Point(20, 28);
            this.chkA1.Name = "chkA1";
            this.chkA1.Size = new System.Drawing.Size(160, 20);
            this.chkA1.TabIndex = 0;
            this.chkA1.UseVisualStyleBackColor = true;
            this.chkA1.CheckedChanged += new System.EventHandler(this.chkEvent_CheckedChanged);
            // 
            // chkA2
            // 
            this.chkA2.Location = new System.Drawing.Point(200, 28);
            this.chkA2.Name = "chkA2";
            this.chkA2.Size = new System.Drawing.Size(160, 20);
            this.chkA2.TabIndex = 1;
            this.chkA2.UseVisualStyleBackColor = true;
            this.chkA2.CheckedChanged += new System.EventHandler(this.chkEvent_CheckedChanged);
            // 
            // chkA3
            // 
            this.chkA3.Location = new System.Drawing.Point(380, 28);
            this.chkA3.Name = "chkA3";
            this.chkA3.Size = new System.Drawing.Size(160, 20);
            this.chkA3.TabIndex = 2;
            this.chkA3.UseVisualStyleBackColor = true;
            this.chkA3.CheckedChanged += new System.EventHandler(this.chkEvent_CheckedChanged);
            // 
            // chkFlt
            // 
            this.chkFlt.Location = new System.Drawing.Point(20, 66);
            this.chkFlt.Name = "chkFlt";
            this.chkFlt.Size = new System.Drawing.Size(160, 20);
            this.chkFlt.TabIndex = 3;
            this.chkFlt.UseVisualStyleBackColor = true;
            this.chkFlt.CheckedChanged += new System.EventHandler(this.chkEvent_CheckedChanged);
            // 
            // chkInh
            // 
            this.chkInh.Location = new System.Drawing.Point(200, 66);
            this.chkInh.Name = "chkInh";
            this.chkInh.Size = new System.Drawing.Size(160, 20);
            this.chkInh.TabIndex = 4;
            this.chkInh.UseVisualStyleBackColor = true;
            this.chkInh.CheckedChanged += new System.EventHandler(this.chkEvent_CheckedChanged);
            // 
            // chkWrn
            // 
            this.chkWrn.Location = new System.Drawing.Point(380, 66);
            this.chkWrn.Name = "chkWrn";
            this.chkWrn.Size = new System.Drawing.Size(160, 20);
            this.chkWrn.TabIndex = 5;
            this.chkWrn.UseVisualStyleBackColor = true;
            this.chkWrn.CheckedChanged += new System.EventHandler(this.chkEvent_CheckedChanged);
            // 
            // grpVote
            // 
            this.grpVote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.grpVote.Controls.Add(this.chkAtLeastOneAlarm);
            this.grpVote.Controls.Add(this.lblVoteCount);
            this.grpVote.Controls.Add(this.numVoteCount);
            this.grpVote.Location = new System.Drawing.Point(10, 270);
            this.grpVote.Name = "grpVote";
            this.grpVote.Size = new System.Drawing.Size(560, 60);
            this.grpVote.TabIndex = 2;
            this.grpVote.TabStop = false;
            // 
            // chkAtLeastOneAlarm
            // 
            this.chkAtLeastOneAlarm.Checked = true;
            this.chkAtLeastOneAlarm.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAtLeastOneAlarm.Location = new System.Drawing.Point(20, 24);
            this.chkAtLeastOneAlarm.Name = "chkAtLeastOneAlarm";
            this.chkAtLeastOneAlarm.Size = new System.Drawing.Size(260, 20);
            this.chkAtLeastOneAlarm.TabIndex = 0;
            this.chkAtLeastOneAlarm.UseVisualStyleBackColor = true;
            this.chkAtLeastOneAlarm.CheckedChanged += new System.EventHandler(this.chkAtLeastOneAlarm_CheckedChanged);
            // 
            // lblVoteCount
            // 
            this.lblVoteCount.Location = new System.Drawing.Point(300, 26);
            this.lblVoteCount.Name = "lblVoteCount";
            this.lblVoteCount.Size = new System.Drawing.Size(150, 18);
            this.lblVoteCount.TabIndex = 1;
            // 
            // numVoteCount
            // 
            this.numVoteCount.Location = new System.Drawing.Point(460, 24);
            this.numVoteCount.Maximum = new decimal(new int[] {
            64,
            0,
            0,
            0});
            this.numVoteCount.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numVoteCount.Name = "numVoteCount";
            this.numVoteCount.Size = new System.Drawing.Size(80, 20);
            this.numVoteCount.TabIndex = 2;
            this.numVoteCount.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numVoteCount.ValueChanged += new System.EventHandler(this.numVoteCount_ValueChanged);
            // 
            // CauseandEffect
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.grpEvents);
            this.Controls.Add(this.dgCnE);
            this.Controls.Add(this.grpVote);
            this.Name = "CauseandEffect";
            this.Size = new System.Drawing.Size(580, 340);
            this.Load += new System.EventHandler(this.CauseandEffect_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgCnE)).EndInit();
            this.grpEvents.ResumeLayout(false);
            this.grpVote.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numVoteCount)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView dgCnE;
        private System.Windows.Forms.DataGridViewTextBoxColumn colChannel;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colA1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colA2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colA3;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colFlt;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colInh;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colWrn;
        private System.Windows.Forms.GroupBox grpEvents;
        private System.Windows.Forms.CheckBox chkA1;
        private System.Windows.Forms.CheckBox chkA2;
        private System.Windows.Forms.CheckBox chkA3;
        private System.Windows.Forms.CheckBox chkFlt;
        private System.Windows.Forms.CheckBox chkInh;
        private System.Windows.Forms.CheckBox chkWrn;
        private System.Windows.Forms.GroupBox grpVote;
        private System.Windows.Forms.CheckBox chkAtLeastOneAlarm;
        private System.Windows.Forms.Label lblVoteCount;
        private System.Windows.Forms.NumericUpDown numVoteCount;
    }
}
