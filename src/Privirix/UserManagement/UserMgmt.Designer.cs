namespace LinkConfiguration.Privirix.UserManagement
{
    partial class UserMgmt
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserMgmt));
            this.splitButtons = new System.Windows.Forms.SplitContainer();
            this.splitFunc = new System.Windows.Forms.SplitContainer();
            this.grpButtons = new System.Windows.Forms.GroupBox();
            this.btnUsrMgmtSend = new System.Windows.Forms.Button();
            this.btnUsrMgmtCancel = new System.Windows.Forms.Button();
            this.splitFunction = new System.Windows.Forms.SplitContainer();
            this.btnAbout = new System.Windows.Forms.Button();
            this.lblScreenID = new System.Windows.Forms.Label();
            this.btnUserInfo = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnHome = new System.Windows.Forms.Button();
            this.lblCaption = new System.Windows.Forms.Label();
            this.toolTipUserMgmt = new System.Windows.Forms.ToolTip(this.components);
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splitButtons.Panel1.SuspendLayout();
            this.splitButtons.SuspendLayout();
            this.splitFunc.Panel2.SuspendLayout();
            this.splitFunc.SuspendLayout();
            this.grpButtons.SuspendLayout();
            this.splitFunction.Panel1.SuspendLayout();
            this.splitFunction.Panel2.SuspendLayout();
            this.splitFunction.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitButtons
            // 
            resources.ApplyResources(this.splitButtons, "splitButtons");
            this.splitButtons.Name = "splitButtons";
            // 
            // splitButtons.Panel1
            // 
            this.splitButtons.Panel1.Controls.Add(this.splitFunc);
            resources.ApplyResources(this.splitButtons.Panel1, "splitButtons.Panel1");
            // 
            // splitButtons.Panel2
            // 
            resources.ApplyResources(this.splitButtons.Panel2, "splitButtons.Panel2");
            this.splitButtons.Panel2Collapsed = true;
            // 
            // splitFunc
            // 
            resources.ApplyResources(this.splitFunc, "splitFunc");
            this.splitFunc.Name = "splitFunc";
            // 
            // splitFunc.Panel2
            // 
            this.splitFunc.Panel2.Controls.Add(this.grpButtons);
            // 
            // grpButtons
            // 
            this.grpButtons.Controls.Add(this.btnUsrMgmtSend);
            this.grpButtons.Controls.Add(this.btnUsrMgmtCancel);
            resources.ApplyResources(this.grpButtons, "grpButtons");
            this.grpButtons.Name = "grpButtons";
            this.grpButtons.TabStop = false;
            // 
            // btnUsrMgmtSend
            // 
            resources.ApplyResources(this.btnUsrMgmtSend, "btnUsrMgmtSend");
            this.btnUsrMgmtSend.Name = "btnUsrMgmtSend";
            this.btnUsrMgmtSend.UseVisualStyleBackColor = true;
            this.btnUsrMgmtSend.Click += new System.EventHandler(this.btnControl_Click);
            // 
            // btnUsrMgmtCancel
            // 
            resources.ApplyResources(this.btnUsrMgmtCancel, "btnUsrMgmtCancel");
            this.btnUsrMgmtCancel.Name = "btnUsrMgmtCancel";
            this.btnUsrMgmtCancel.UseVisualStyleBackColor = true;
            this.btnUsrMgmtCancel.Click += new System.EventHandler(this.btnControl_Click);
            // 
            // splitFunction
            // 
            resources.ApplyResources(this.splitFunction, "splitFunction");
            this.splitFunction.Name = "splitFunction";
            // 
            // splitFunction.Panel1
            // 
            this.splitFunction.Panel1.BackColor = System.Drawing.Color.FromArgb(48, 60, 76);
            this.splitFunction.Panel1.Controls.Add(this.btnAbout);
            this.splitFunction.Panel1.Controls.Add(this.lblScreenID);
            this.splitFunction.Panel1.Controls.Add(this.btnUserInfo);
            this.splitFunction.Panel1.Controls.Add(this.btnHelp);
            this.splitFunction.Panel1.Controls.Add(this.btnHome);
            this.splitFunction.Panel1.Controls.Add(this.lblCaption);
            this.splitFunction.Panel1.ForeColor = System.Drawing.Color.FromArgb(212, 208, 200);
            // 
            // splitFunction.Panel2
            // 
            this.splitFunction.Panel2.Controls.Add(this.splitButtons);
            // 
            // btnAbout
            // 
            resources.ApplyResources(this.btnAbout, "btnAbout");
            this.btnAbout.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(48, 60, 76);
            this.btnAbout.FlatAppearance.BorderSize = 0;
            this.btnAbout.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(48, 60, 76);
            this.btnAbout.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(48, 60, 76);
            this.btnAbout.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(48, 60, 76);
            this.btnAbout.Name = "btnAbout";
            this.toolTipUserMgmt.SetToolTip(this.btnAbout, resources.GetString("btnAbout.ToolTip"));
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
            this.lblScreenID.ForeColor = System.Drawing.Color.FromArgb(212, 208, 200);
            this.lblScreenID.Name = "lblScreenID";
            // 
            // btnUserInfo
            // 
            resources.ApplyResources(this.btnUserInfo, "btnUserInfo");
            this.btnUserInfo.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(48, 60, 76);
            this.btnUserInfo.FlatAppearance.BorderSize = 0;
            this.btnUserInfo.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(48, 60, 76);
            this.btnUserInfo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(48, 60, 76);
            this.btnUserInfo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(48, 60, 76);
            this.btnUserInfo.Name = "btnUserInfo";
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
            this.btnHelp.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(48, 60, 76);
            this.btnHelp.FlatAppearance.BorderSize = 0;
            this.btnHelp.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(48, 60, 76);
            this.btnHelp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(48, 60, 76);
            this.btnHelp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(48, 60, 76);
            this.btnHelp.Name = "btnHelp";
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
            this.btnHome.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(48, 60, 76);
            this.btnHome.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(48, 60, 76);
            this.btnHome.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(48, 60, 76);
            this.btnHome.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(48, 60, 76);
            this.btnHome.Name = "btnHome";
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
            this.lblCaption.Name = "lblCaption";
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.dataGridViewTextBoxColumn1, "dataGridViewTextBoxColumn1");
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.dataGridViewTextBoxColumn2, "dataGridViewTextBoxColumn2");
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // UserMgmt
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.splitFunction);
            this.Name = "UserMgmt";
            this.Load += new System.EventHandler(this.UserMgmt_Load);
            this.splitButtons.Panel1.ResumeLayout(false);
            this.splitButtons.ResumeLayout(false);
            this.splitFunc.Panel2.ResumeLayout(false);
            this.splitFunc.ResumeLayout(false);
            this.grpButtons.ResumeLayout(false);
            this.splitFunction.Panel1.ResumeLayout(false);
            this.splitFunction.Panel1.PerformLayout();
            this.splitFunction.Panel2.ResumeLayout(false);
            this.splitFunction.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitFunction;
        private System.Windows.Forms.Label lblCaption;
        private System.Windows.Forms.SplitContainer splitButtons;
        private System.Windows.Forms.SplitContainer splitFunc;
        private System.Windows.Forms.GroupBox grpButtons;
        private System.Windows.Forms.Button btnUsrMgmtCancel;
        private System.Windows.Forms.Button btnHome;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.Button btnUsrMgmtSend;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.Button btnUserInfo;
        private System.Windows.Forms.ToolTip toolTipUserMgmt;
        private System.Windows.Forms.Label lblScreenID;
        private System.Windows.Forms.Button btnAbout;
    }
}
