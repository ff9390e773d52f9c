namespace LinkConfiguration.Privirix.DiagnosticsScreen
{
    partial class LinkDiagnosticsData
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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LinkDiagnosticsData));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitDiagnosticScreen = new System.Windows.Forms.SplitContainer();
            this.btnAbout = new System.Windows.Forms.Button();
            this.lblScreenID = new System.Windows.Forms.Label();
            this.btnUserInfo = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnHome = new System.Windows.Forms.Button();
            this.lblCaption = new System.Windows.Forms.Label();
            this.dgDiagnostics = new System.Windows.Forms.DataGridView();
            this.toolTipDiagnostics = new System.Windows.Forms.ToolTip(this.components);
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModule = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colActivity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFwVersion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colErrors = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splitDiagnosticScreen.Panel1.SuspendLayout();
            this.splitDiagnosticScreen.Panel2.SuspendLayout();
            this.splitDiagnosticScreen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgDiagnostics)).BeginInit();
            this.SuspendLayout();
            // 
            // splitDiagnosticScreen
            // 
            resources.ApplyResources(this.splitDiagnosticScreen, "splitDiagnosticScreen");
            this.splitDiagnosticScreen.Name = "splitDiagnosticScreen";
            // 
            // splitDiagnosticScreen.Panel1
            // 
            this.splitDiagnosticScreen.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(60)))), ((int)(((byte)(76)))));
            this.splitDiagnosticScreen.Panel1.Controls.Add(this.btnAbout);
            this.splitDiagnosticScreen.Panel1.Controls.Add(this.lblScreenID);
            this.splitDiagnosticScreen.Panel1.Controls.Add(this.btnUserInfo);
            this.splitDiagnosticScreen.Panel1.Controls.Add(this.btnHelp);
            this.splitDiagnosticScreen.Panel1.Controls.Add(this.btnHome);
            this.splitDiagnosticScreen.Panel1.Controls.Add(this.lblCaption);
            this.splitDiagnosticScreen.Panel1.ForeColor = System.Drawing.Color.White;
            // 
            // splitDiagnosticScreen.Panel2
            // 
            this.splitDiagnosticScreen.Panel2.Controls.Add(this.dgDiagnostics);
            // 
            // btnAbout
            // 
            resources.ApplyResources(this.btnAbout, "btnAbout");
            this.btnAbout.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(60)))), ((int)(((byte)(76)))));
            this.btnAbout.FlatAppearance.BorderSize = 0;
            this.btnAbout.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(60)))), ((int)(((byte)(76)))));
            this.btnAbout.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(60)))), ((int)(((byte)(76)))));
            this.btnAbout.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(60)))), ((int)(((byte)(76)))));
            this.btnAbout.Name = "btnAbout";
            this.toolTipDiagnostics.SetToolTip(this.btnAbout, resources.GetString("btnAbout.ToolTip"));
            this.btnAbout.UseVisualStyleBackColor = true;
            this.btnAbout.MouseLeave += new System.EventHandler(this.btnUserInfo_MouseLeave);
            this.btnAbout.Click += new System.EventHandler(this.btnAbout_Click);
            this.btnAbout.Leave += new System.EventHandler(this.btnUserInfo_MouseLeave);
            this.btnAbout.Enter += new System.EventHandler(this.btnUserInfo_MouseHover);
            this.btnAbout.MouseHover += new System.EventHandler(this.btnUserInfo_MouseHover);
            // 
            // lblScreenID
            // 
            resources.ApplyResources(this.lblScreenID, "lblScreenID");
            this.lblScreenID.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblScreenID.Name = "lblScreenID";
            // 
            // btnUserInfo
            // 
            resources.ApplyResources(this.btnUserInfo, "btnUserInfo");
            this.btnUserInfo.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(60)))), ((int)(((byte)(76)))));
            this.btnUserInfo.FlatAppearance.BorderSize = 0;
            this.btnUserInfo.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(60)))), ((int)(((byte)(76)))));
            this.btnUserInfo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(60)))), ((int)(((byte)(76)))));
            this.btnUserInfo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(60)))), ((int)(((byte)(76)))));
            this.btnUserInfo.Name = "btnUserInfo";
            this.toolTipDiagnostics.SetToolTip(this.btnUserInfo, resources.GetString("btnUserInfo.ToolTip"));
            this.btnUserInfo.UseVisualStyleBackColor = true;
            this.btnUserInfo.MouseLeave += new System.EventHandler(this.btnUserInfo_MouseLeave);
            this.btnUserInfo.Click += new System.EventHandler(this.btnUserInfo_Click);
            this.btnUserInfo.Leave += new System.EventHandler(this.btnUserInfo_MouseLeave);
            this.btnUserInfo.Enter += new System.EventHandler(this.btnUserInfo_MouseHover);
            this.btnUserInfo.MouseHover += new System.EventHandler(this.btnUserInfo_MouseHover);
            // 
            // btnHelp
            // 
            resources.ApplyResources(this.btnHelp, "btnHelp");
            this.btnHelp.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(60)))), ((int)(((byte)(76)))));
            this.btnHelp.FlatAppearance.BorderSize = 0;
            this.btnHelp.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(60)))), ((int)(((byte)(76)))));
            this.btnHelp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(60)))), ((int)(((byte)(76)))));
            this.btnHelp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(60)))), ((int)(((byte)(76)))));
            this.btnHelp.Name = "btnHelp";
            this.toolTipDiagnostics.SetToolTip(this.btnHelp, resources.GetString("btnHelp.ToolTip"));
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.MouseLeave += new System.EventHandler(this.btnUserInfo_MouseLeave);
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            this.btnHelp.Leave += new System.EventHandler(this.btnUserInfo_MouseLeave);
            this.btnHelp.Enter += new System.EventHandler(this.btnUserInfo_MouseHover);
            this.btnHelp.MouseHover += new System.EventHandler(this.btnUserInfo_MouseHover);
            // 
            // btnHome
            // 
            resources.ApplyResources(this.btnHome, "btnHome");
            this.btnHome.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(60)))), ((int)(((byte)(76)))));
            this.btnHome.FlatAppearance.BorderSize = 0;
            this.btnHome.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(60)))), ((int)(((byte)(76)))));
            this.btnHome.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(60)))), ((int)(((byte)(76)))));
            this.btnHome.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(60)))), ((int)(((byte)(76)))));
            this.btnHome.Name = "btnHome";
            this.toolTipDiagnostics.SetToolTip(this.btnHome, resources.GetString("btnHome.ToolTip"));
            this.btnHome.UseVisualStyleBackColor = true;
            this.btnHome.MouseLeave += new System.EventHandler(this.btnUserInfo_MouseLeave);
            this.btnHome.Click += new System.EventHandler(this.btnHome_Click);
            this.btnHome.Leave += new System.EventHandler(this.btnUserInfo_MouseLeave);
            this.btnHome.Enter += new System.EventHandler(this.btnUserInfo_MouseHover);
            this.btnHome.MouseHover += new System.EventHandler(this.btnUserInfo_MouseHover);
            // 
            // lblCaption
            // 
            resources.ApplyResources(this.lblCaption, "lblCaption");
            this.lblCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblCaption.Name = "lblCaption";
            // 
            // dgDiagnostics
            // 
            this.dgDiagnostics.AllowUserToAddRows = false;
            this.dgDiagnostics.AllowUserToDeleteRows = false;
            this.dgDiagnostics.AllowUserToResizeColumns = false;
            this.dgDiagnostics.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgDiagnostics.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgDiagnostics.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgDiagnostics.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgDiagnostics.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgDiagnostics.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colModule,
            this.colType,
            this.colActivity,
            this.colFwVersion,
            this.colErrors});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(204)))), ((int)(((byte)(217)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(204)))), ((int)(((byte)(217)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgDiagnostics.DefaultCellStyle = dataGridViewCellStyle3;
            resources.ApplyResources(this.dgDiagnostics, "dgDiagnostics");
            this.dgDiagnostics.Name = "dgDiagnostics";
            this.dgDiagnostics.ReadOnly = true;
            this.dgDiagnostics.RowHeadersVisible = false;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(204)))), ((int)(((byte)(217)))));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(204)))), ((int)(((byte)(217)))));
            this.dgDiagnostics.RowsDefaultCellStyle = dataGridViewCellStyle4;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.dataGridViewTextBoxColumn1, "dataGridViewTextBoxColumn1");
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.dataGridViewTextBoxColumn2, "dataGridViewTextBoxColumn2");
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.dataGridViewTextBoxColumn3, "dataGridViewTextBoxColumn3");
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.dataGridViewTextBoxColumn4, "dataGridViewTextBoxColumn4");
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // colModule
            // 
            this.colModule.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.colModule, "colModule");
            this.colModule.Name = "colModule";
            this.colModule.ReadOnly = true;
            // 
            // colType
            // 
            this.colType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.colType, "colType");
            this.colType.Name = "colType";
            this.colType.ReadOnly = true;
            // 
            // colActivity
            // 
            this.colActivity.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.colActivity, "colActivity");
            this.colActivity.Name = "colActivity";
            this.colActivity.ReadOnly = true;
            // 
            // colFwVersion
            // 
            this.colFwVersion.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.colFwVersion, "colFwVersion");
            this.colFwVersion.Name = "colFwVersion";
            this.colFwVersion.ReadOnly = true;
            // 
            // colErrors
            // 
            this.colErrors.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.colErrors, "colErrors");
            this.colErrors.Name = "colErrors";
            this.colErrors.ReadOnly = true;
            // 
            // LinkDiagnosticsData
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.splitDiagnosticScreen);
            this.Name = "LinkDiagnosticsData";
            this.Load += new System.EventHandler(this.udtDiagnostics_Load);
            this.splitDiagnosticScreen.Panel1.ResumeLayout(false);
            this.splitDiagnosticScreen.Panel1.PerformLayout();
            this.splitDiagnosticScreen.Panel2.ResumeLayout(false);
            this.splitDiagnosticScreen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgDiagnostics)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitDiagnosticScreen;
        private System.Windows.Forms.Label lblCaption;
        private System.Windows.Forms.DataGridView dgDiagnostics;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.ToolTip toolTipDiagnostics;
        private System.Windows.Forms.Button btnUserInfo;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.Button btnHome;
        private System.Windows.Forms.Label lblScreenID;
        private System.Windows.Forms.Button btnAbout;
        private System.Windows.Forms.DataGridViewTextBoxColumn colModule;
        private System.Windows.Forms.DataGridViewTextBoxColumn colType;
        private System.Windows.Forms.DataGridViewTextBoxColumn colActivity;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFwVersion;
        private System.Windows.Forms.DataGridViewTextBoxColumn colErrors;
    }
}
