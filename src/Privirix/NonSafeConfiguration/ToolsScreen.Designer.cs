namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    partial class ToolsScreen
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
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.lblCaption = new System.Windows.Forms.Label();
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnUserInfo = new System.Windows.Forms.Button();
            this.btnAbout = new System.Windows.Forms.Button();
            this.btnLogout = new System.Windows.Forms.Button();
            this.pnlCategories = new System.Windows.Forms.Panel();
            this.btnSystemConfig = new System.Windows.Forms.Button();
            this.lblSystemConfig = new System.Windows.Forms.Label();
            this.btnDiagnostics = new System.Windows.Forms.Button();
            this.lblDiagnostics = new System.Windows.Forms.Label();
            this.btnGlobalSettings = new System.Windows.Forms.Button();
            this.lblGlobalSettings = new System.Windows.Forms.Label();
            this.pnlSystemConfig = new System.Windows.Forms.Panel();
            this.lblSystemConfigTitle = new System.Windows.Forms.Label();
            this.btnSystemSetup = new System.Windows.Forms.Button();
            this.lblSystemSetup = new System.Windows.Forms.Label();
            this.btnCcbManagement = new System.Windows.Forms.Button();
            this.lblCcbManagement = new System.Windows.Forms.Label();
            this.pnlGlobalSettings = new System.Windows.Forms.Panel();
            this.lblGlobalSettingsTitle = new System.Windows.Forms.Label();
            this.btnUserManagement = new System.Windows.Forms.Button();
            this.lblUserManagement = new System.Windows.Forms.Label();
            this.btnPanelSettings = new System.Windows.Forms.Button();
            this.lblPanelSettings = new System.Windows.Forms.Label();
            this.btnLicense = new System.Windows.Forms.Button();
            this.lblLicense = new System.Windows.Forms.Label();
            this.toolTipTools = new System.Windows.Forms.ToolTip(this.components);
            this.pnlHeader.SuspendLayout();
            this.pnlCategories.SuspendLayout();
            this.pnlSystemConfig.SuspendLayout();
            this.pnlGlobalSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlHeader
            // 
            this.pnlHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(60)))), ((int)(((byte)(76)))));
            this.pnlHeader.Controls.Add(this.lblCaption);
            this.pnlHeader.Controls.Add(this.btnHelp);
            this.pnlHeader.Controls.Add(this.btnUserInfo);
            this.pnlHeader.Controls.Add(this.btnAbout);
            this.pnlHeader.Controls.Add(this.btnLogout);
            this.pnlHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHeader.Location = new System.Drawing.Point(0, 0);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(672, 42);
            this.pnlHeader.TabIndex = 0;
            // 
            // lblCaption
            // 
            this.lblCaption.AutoSize = true;
            this.lblCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblCaption.Location = new System.Drawing.Point(10, 13);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(40, 16);
            this.lblCaption.TabIndex = 0;
            // 
            // btnHelp
            // 
            this.btnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHelp.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(60)))), ((int)(((byte)(76)))));
            this.btnHelp.FlatAppearance.BorderSize = 0;
            this.btnHelp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(60)))), ((int)(((byte)(76)))));
            this.btnHelp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(60)))), ((int)(((byte)(76)))));
            this.btnHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHelp.Location = new System.Drawing.Point(480, 3);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(36, 36);
            this.btnHelp.TabIndex = 1;
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            this.btnHelp.MouseHover += new System.EventHandler(this.btnTile_MouseHover);
            this.btnHelp.Enter += new System.EventHandler(this.btnTile_MouseHover);
            this.btnHelp.MouseLeave += new System.EventHandler(this.btnTile_MouseLeave);
            this.btnHelp.Leave += new System.EventHandler(this.btnTile_MouseLeave);
            // 
            // btnUserInfo
            // 
            this.btnUserInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUserInfo.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(60)))), ((int)(((byte)(76)))));
            this.btnUserInfo.FlatAppearance.BorderSize = 0;
            this.btnUserInfo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(60)))), ((int)(((byte)(76)))));
            this.btnUserInfo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(60)))), ((int)(((byte)(76)))));
            this.btnUserInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUserInfo.Location = new System.Drawing.Point(524, 3);
            this.btnUserInfo.Name = "btnUserInfo";
            this.btnUserInfo.Size = new System.Drawing.Size(36, 36);
            this.btnUserInfo.TabIndex = 2;
            this.btnUserInfo.UseVisualStyleBackColor = true;
            this.btnUserInfo.Click += new System.EventHandler(this.btnUserInfo_Click);
            this.btnUserInfo.MouseHover += new System.EventHandler(this.btnTile_MouseHover);
            this.btnUserInfo.Enter += new System.EventHandler(this.btnTile_MouseHover);
            this.btnUserInfo.MouseLeave += new System.EventHandler(this.btnTile_MouseLeave);
            this.btnUserInfo.Leave += new System.EventHandler(this.btnTile_MouseLeave);
            // 
            // btnAbout
            // 
            this.btnAbout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAbout.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(60)))), ((int)(((byte)(76)))));
            this.btnAbout.FlatAppearance.BorderSize = 0;
            this.btnAbout.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(60)))), ((int)(((byte)(76)))));
            this.btnAbout.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(60)))), ((int)(((byte)(76)))));
            this.btnAbout.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAbout.Location = new System.Drawing.Point(568, 3);
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.Size = new System.Drawing.Size(36, 36);
            this.btnAbout.TabIndex = 3;
            this.btnAbout.UseVisualStyleBackColor = true;
            this.btnAbout.Click += new System.EventHandler(this.btnAbout_Click);
            this.btnAbout.MouseHover += new System.EventHandler(this.btnTile_MouseHover);
            this.btnAbout.Enter += new System.EventHandler(this.btnTile_MouseHover);
            this.btnAbout.MouseLeave += new System.EventHandler(this.btnTile_MouseLeave);
            this.btnAbout.Leave += new System.EventHandler(this.btnTile_MouseLeave);
            // 
            // btnLogout
            // 
            this.btnLogout.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLogout.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(60)))), ((int)(((byte)(76)))));
            this.btnLogout.FlatAppearance.BorderSize = 0;
            this.btnLogout.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(60)))), ((int)(((byte)(76)))));
            this.btnLogout.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(60)))), ((int)(((byte)(76)))));
            this.btnLogout.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLogout.Location = new System.Drawing.Point(626, 3);
            this.btnLogout.Name = "btnLogout";
            this.btnLogout.Size = new System.Drawing.Size(36, 36);
            this.btnLogout.TabIndex = 4;
            this.btnLogout.UseVisualStyleBackColor = true;
            this.btnLogout.Click += new System.EventHandler(this.btnFunction_Click);
            this.btnLogout.MouseHover += new System.EventHandler(this.btnTile_MouseHover);
            this.btnLogout.Enter += new System.EventHandler(this.btnTile_MouseHover);
            this.btnLogout.MouseLeave += new System.EventHandler(this.btnTile_MouseLeave);
            this.btnLogout.Leave += new System.EventHandler(this.btnTile_MouseLeave);
            // 
            // pnlCategories
            // 
            this.pnlCategories.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(60)))), ((int)(((byte)(76)))));
            this.pnlCategories.Controls.Add(this.btnSystemConfig);
            this.pnlCategories.Controls.Add(this.lblSystemConfig);
            this.pnlCategories.Controls.Add(this.btnDiagnostics);
            this.pnlCategories.Controls.Add(this.lblDiagnostics);
            this.pnlCategories.Controls.Add(this.btnGlobalSettings);
            this.pnlCategories.Controls.Add(this.lblGlobalSettings);
            this.pnlCategories.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlCategories.Location = new System.Drawing.Point(0, 42);
            this.pnlCategories.Name = "pnlCategories";
            this.pnlCategories.Size = new System.Drawing.Size(180, 600);
            this.pnlCategories.TabIndex = 1;
            // 
            // btnSystemConfig
            // 
            this.btnSystemConfig.FlatAppearance.BorderSize = 0;
            this.btnSystemConfig.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(60)))), ((int)(((byte)(76)))));
            this.btnSystemConfig.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(60)))), ((int)(((byte)(76)))));
            this.btnSystemConfig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSystemConfig.Location = new System.Drawing.Point(21, 12);
            this.btnSystemConfig.Name = "btnSystemConfig";
            this.btnSystemConfig.Size = new System.Drawing.Size(138, 138);
            this.btnSystemConfig.TabIndex = 0;
            this.btnSystemConfig.UseVisualStyleBackColor = true;
            this.btnSystemConfig.Click += new System.EventHandler(this.btnCategory_Click);
            this.btnSystemConfig.MouseHover += new System.EventHandler(this.btnTile_MouseHover);
            this.btnSystemConfig.Enter += new System.EventHandler(this.btnTile_MouseHover);
            this.btnSystemConfig.MouseLeave += new System.EventHandler(this.btnTile_MouseLeave);
            this.btnSystemConfig.Leave += new System.EventHandler(this.btnTile_MouseLeave);
            // 
            // lblSystemConfig
            // 
            this.lblSystemConfig.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblSystemConfig.Location = new System.Drawing.Point(0, 152);
            this.lblSystemConfig.Name = "lblSystemConfig";
            this.lblSystemConfig.Size = new System.Drawing.Size(180, 32);
            this.lblSystemConfig.TabIndex = 1;
            this.lblSystemConfig.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnDiagnostics
            // 
            this.btnDiagnostics.FlatAppearance.BorderSize = 0;
            this.btnDiagnostics.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(60)))), ((int)(((byte)(76)))));
            this.btnDiagnostics.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(60)))), ((int)(((byte)(76)))));
            this.btnDiagnostics.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDiagnostics.Location = new System.Drawing.Point(21, 196);
            this.btnDiagnostics.Name = "btnDiagnostics";
            this.btnDiagnostics.Size = new System.Drawing.Size(138, 138);
            this.btnDiagnostics.TabIndex = 2;
            this.btnDiagnostics.UseVisualStyleBackColor = true;
            this.btnDiagnostics.Click += new System.EventHandler(this.btnFunction_Click);
            this.btnDiagnostics.MouseHover += new System.EventHandler(this.btnTile_MouseHover);
            this.btnDiagnostics.Enter += new System.EventHandler(this.btnTile_MouseHover);
            this.btnDiagnostics.MouseLeave += new System.EventHandler(this.btnTile_MouseLeave);
            this.btnDiagnostics.Leave += new System.EventHandler(this.btnTile_MouseLeave);
            // 
            // lblDiagnostics
            // 
            this.lblDiagnostics.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblDiagnostics.Location = new System.Drawing.Point(0, 336);
            this.lblDiagnostics.Name = "lblDiagnostics";
            this.lblDiagnostics.Size = new System.Drawing.Size(180, 32);
            this.lblDiagnostics.TabIndex = 3;
            this.lblDiagnostics.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnGlobalSettings
            // 
            this.btnGlobalSettings.FlatAppearance.BorderSize = 0;
            this.btnGlobalSettings.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(60)))), ((int)(((byte)(76)))));
            this.btnGlobalSettings.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(60)))), ((int)(((byte)(76)))));
            this.btnGlobalSettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGlobalSettings.Location = new System.Drawing.Point(21, 380);
            this.btnGlobalSettings.Name = "btnGlobalSettings";
            this.btnGlobalSettings.Size = new System.Drawing.Size(138, 138);
            this.btnGlobalSettings.TabIndex = 4;
            this.btnGlobalSettings.UseVisualStyleBackColor = true;
            this.btnGlobalSettings.Click += new System.EventHandler(this.btnCategory_Click);
            this.btnGlobalSettings.MouseHover += new System.EventHandler(this.btnTile_MouseHover);
            this.btnGlobalSettings.Enter += new System.EventHandler(this.btnTile_MouseHover);
            this.btnGlobalSettings.MouseLeave += new System.EventHandler(this.btnTile_MouseLeave);
            this.btnGlobalSettings.Leave += new System.EventHandler(this.btnTile_MouseLeave);
            // 
            // lblGlobalSettings
            // 
            this.lblGlobalSettings.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblGlobalSettings.Location = new System.Drawing.Point(0, 520);
            this.lblGlobalSettings.Name = "lblGlobalSettings";
            this.lblGlobalSettings.Size = new System.Drawing.Size(180, 32);
            this.lblGlobalSettings.TabIndex = 5;
            this.lblGlobalSettings.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pnlSystemConfig
            // 
            this.pnlSystemConfig.BackColor = System.Drawing.Color.White;
            this.pnlSystemConfig.Controls.Add(this.lblSystemConfigTitle);
            this.pnlSystemConfig.Controls.Add(this.btnSystemSetup);
            this.pnlSystemConfig.Controls.Add(this.lblSystemSetup);
            this.pnlSystemConfig.Controls.Add(this.btnCcbManagement);
            this.pnlSystemConfig.Controls.Add(this.lblCcbManagement);
            this.pnlSystemConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSystemConfig.Location = new System.Drawing.Point(180, 42);
            this.pnlSystemConfig.Name = "pnlSystemConfig";
            this.pnlSystemConfig.Size = new System.Drawing.Size(492, 600);
            this.pnlSystemConfig.TabIndex = 2;
            // 
            // lblSystemConfigTitle
            // 
            this.lblSystemConfigTitle.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSystemConfigTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(60)))), ((int)(((byte)(76)))));
            this.lblSystemConfigTitle.Location = new System.Drawing.Point(20, 16);
            this.lblSystemConfigTitle.Name = "lblSystemConfigTitle";
            this.lblSystemConfigTitle.Size = new System.Drawing.Size(450, 20);
            this.lblSystemConfigTitle.TabIndex = 0;
            // 
            // btnSystemSetup
            // 
            this.btnSystemSetup.FlatAppearance.BorderSize = 0;
            this.btnSystemSetup.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnSystemSetup.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnSystemSetup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSystemSetup.Location = new System.Drawing.Point(40, 56);
            this.btnSystemSetup.Name = "btnSystemSetup";
            this.btnSystemSetup.Size = new System.Drawing.Size(105, 105);
            this.btnSystemSetup.TabIndex = 1;
            this.btnSystemSetup.UseVisualStyleBackColor = true;
            this.btnSystemSetup.Click += new System.EventHandler(this.btnFunction_Click);
            this.btnSystemSetup.MouseHover += new System.EventHandler(this.btnTile_MouseHover);
            this.btnSystemSetup.Enter += new System.EventHandler(this.btnTile_MouseHover);
            this.btnSystemSetup.MouseLeave += new System.EventHandler(this.btnTile_MouseLeave);
            this.btnSystemSetup.Leave += new System.EventHandler(this.btnTile_MouseLeave);
            // 
            // lblSystemSetup
            // 
            this.lblSystemSetup.Location = new System.Drawing.Point(20, 164);
            this.lblSystemSetup.Name = "lblSystemSetup";
            this.lblSystemSetup.Size = new System.Drawing.Size(145, 32);
            this.lblSystemSetup.TabIndex = 2;
            this.lblSystemSetup.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnCcbManagement
            // 
            this.btnCcbManagement.FlatAppearance.BorderSize = 0;
            this.btnCcbManagement.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnCcbManagement.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnCcbManagement.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCcbManagement.Location = new System.Drawing.Point(195, 56);
            this.btnCcbManagement.Name = "btnCcbManagement";
            this.btnCcbManagement.Size = new System.Drawing.Size(105, 105);
            this.btnCcbManagement.TabIndex = 3;
            this.btnCcbManagement.UseVisualStyleBackColor = true;
            this.btnCcbManagement.Click += new System.EventHandler(this.btnFunction_Click);
            this.btnCcbManagement.MouseHover += new System.EventHandler(this.btnTile_MouseHover);
            this.btnCcbManagement.Enter += new System.EventHandler(this.btnTile_MouseHover);
            this.btnCcbManagement.MouseLeave += new System.EventHandler(this.btnTile_MouseLeave);
            this.btnCcbManagement.Leave += new System.EventHandler(this.btnTile_MouseLeave);
            // 
            // lblCcbManagement
            // 
            this.lblCcbManagement.Location = new System.Drawing.Point(175, 164);
            this.lblCcbManagement.Name = "lblCcbManagement";
            this.lblCcbManagement.Size = new System.Drawing.Size(145, 32);
            this.lblCcbManagement.TabIndex = 4;
            this.lblCcbManagement.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pnlGlobalSettings
            // 
            this.pnlGlobalSettings.BackColor = System.Drawing.Color.White;
            this.pnlGlobalSettings.Controls.Add(this.lblGlobalSettingsTitle);
            this.pnlGlobalSettings.Controls.Add(this.btnUserManagement);
            this.pnlGlobalSettings.Controls.Add(this.lblUserManagement);
            this.pnlGlobalSettings.Controls.Add(this.btnPanelSettings);
            this.pnlGlobalSettings.Controls.Add(this.lblPanelSettings);
            this.pnlGlobalSettings.Controls.Add(this.btnLicense);
            this.pnlGlobalSettings.Controls.Add(this.lblLicense);
            this.pnlGlobalSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlGlobalSettings.Location = new System.Drawing.Point(180, 42);
            this.pnlGlobalSettings.Name = "pnlGlobalSettings";
            this.pnlGlobalSettings.Size = new System.Drawing.Size(492, 600);
            this.pnlGlobalSettings.TabIndex = 3;
            this.pnlGlobalSettings.Visible = false;
            // 
            // lblGlobalSettingsTitle
            // 
            this.lblGlobalSettingsTitle.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGlobalSettingsTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(60)))), ((int)(((byte)(76)))));
            this.lblGlobalSettingsTitle.Location = new System.Drawing.Point(20, 16);
            this.lblGlobalSettingsTitle.Name = "lblGlobalSettingsTitle";
            this.lblGlobalSettingsTitle.Size = new System.Drawing.Size(450, 20);
            this.lblGlobalSettingsTitle.TabIndex = 0;
            // 
            // btnUserManagement
            // 
            this.btnUserManagement.FlatAppearance.BorderSize = 0;
            this.btnUserManagement.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnUserManagement.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnUserManagement.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUserManagement.Location = new System.Drawing.Point(40, 56);
            this.btnUserManagement.Name = "btnUserManagement";
            this.btnUserManagement.Size = new System.Drawing.Size(105, 105);
            this.btnUserManagement.TabIndex = 1;
            this.btnUserManagement.UseVisualStyleBackColor = true;
            this.btnUserManagement.Click += new System.EventHandler(this.btnFunction_Click);
            this.btnUserManagement.MouseHover += new System.EventHandler(this.btnTile_MouseHover);
            this.btnUserManagement.Enter += new System.EventHandler(this.btnTile_MouseHover);
            this.btnUserManagement.MouseLeave += new System.EventHandler(this.btnTile_MouseLeave);
            this.btnUserManagement.Leave += new System.EventHandler(this.btnTile_MouseLeave);
            // 
            // lblUserManagement
            // 
            this.lblUserManagement.Location = new System.Drawing.Point(20, 164);
            this.lblUserManagement.Name = "lblUserManagement";
            this.lblUserManagement.Size = new System.Drawing.Size(145, 32);
            this.lblUserManagement.TabIndex = 2;
            this.lblUserManagement.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnPanelSettings
            // 
            this.btnPanelSettings.FlatAppearance.BorderSize = 0;
            this.btnPanelSettings.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnPanelSettings.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnPanelSettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPanelSettings.Location = new System.Drawing.Point(195, 56);
            this.btnPanelSettings.Name = "btnPanelSettings";
            this.btnPanelSettings.Size = new System.Drawing.Size(105, 105);
            this.btnPanelSettings.TabIndex = 3;
            this.btnPanelSettings.UseVisualStyleBackColor = true;
            this.btnPanelSettings.Click += new System.EventHandler(this.btnFunction_Click);
            this.btnPanelSettings.MouseHover += new System.EventHandler(this.btnTile_MouseHover);
            this.btnPanelSettings.Enter += new System.EventHandler(this.btnTile_MouseHover);
            this.btnPanelSettings.MouseLeave += new System.EventHandler(this.btnTile_MouseLeave);
            this.btnPanelSettings.Leave += new System.EventHandler(this.btnTile_MouseLeave);
            // 
            // lblPanelSettings
            // 
            this.lblPanelSettings.Location = new System.Drawing.Point(175, 164);
            this.lblPanelSettings.Name = "lblPanelSettings";
            this.lblPanelSettings.Size = new System.Drawing.Size(145, 32);
            this.lblPanelSettings.TabIndex = 4;
            this.lblPanelSettings.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // btnLicense
            // 
            this.btnLicense.FlatAppearance.BorderSize = 0;
            this.btnLicense.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btnLicense.FlatAppearance.MouseOverBackColor = System.Drawing.Color.White;
            this.btnLicense.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLicense.Location = new System.Drawing.Point(350, 56);
            this.btnLicense.Name = "btnLicense";
            this.btnLicense.Size = new System.Drawing.Size(105, 105);
            this.btnLicense.TabIndex = 5;
            this.btnLicense.UseVisualStyleBackColor = true;
            this.btnLicense.Click += new System.EventHandler(this.btnFunction_Click);
            this.btnLicense.MouseHover += new System.EventHandler(this.btnTile_MouseHover);
            this.btnLicense.Enter += new System.EventHandler(this.btnTile_MouseHover);
            this.btnLicense.MouseLeave += new System.EventHandler(this.btnTile_MouseLeave);
            this.btnLicense.Leave += new System.EventHandler(this.btnTile_MouseLeave);
            // 
            // lblLicense
            // 
            this.lblLicense.Location = new System.Drawing.Point(330, 164);
            this.lblLicense.Name = "lblLicense";
            this.lblLicense.Size = new System.Drawing.Size(145, 32);
            this.lblLicense.TabIndex = 6;
            this.lblLicense.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // ToolsScreen
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pnlSystemConfig);
            this.Controls.Add(this.pnlGlobalSettings);
            this.Controls.Add(this.pnlCategories);
            this.Controls.Add(this.pnlHeader);
            this.Name = "ToolsScreen";
            this.Size = new System.Drawing.Size(672, 642);
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            this.pnlCategories.ResumeLayout(false);
            this.pnlSystemConfig.ResumeLayout(false);
            this.pnlGlobalSettings.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlHeader;
        private System.Windows.Forms.Label lblCaption;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.Button btnUserInfo;
        private System.Windows.Forms.Button btnAbout;
        private System.Windows.Forms.Button btnLogout;
        private System.Windows.Forms.Panel pnlCategories;
        private System.Windows.Forms.Button btnSystemConfig;
        private System.Windows.Forms.Label lblSystemConfig;
        private System.Windows.Forms.Button btnDiagnostics;
        private System.Windows.Forms.Label lblDiagnostics;
        private System.Windows.Forms.Button btnGlobalSettings;
        private System.Windows.Forms.Label lblGlobalSettings;
        private System.Windows.Forms.Panel pnlSystemConfig;
        private System.Windows.Forms.Label lblSystemConfigTitle;
        private System.Windows.Forms.Button btnSystemSetup;
        private System.Windows.Forms.Label lblSystemSetup;
        private System.Windows.Forms.Button btnCcbManagement;
        private System.Windows.Forms.Label lblCcbManagement;
        private System.Windows.Forms.Panel pnlGlobalSettings;
        private System.Windows.Forms.Label lblGlobalSettingsTitle;
        private System.Windows.Forms.Button btnUserManagement;
        private System.Windows.Forms.Label lblUserManagement;
        private System.Windows.Forms.Button btnPanelSettings;
        private System.Windows.Forms.Label lblPanelSettings;
        private System.Windows.Forms.Button btnLicense;
        private System.Windows.Forms.Label lblLicense;
        private System.Windows.Forms.ToolTip toolTipTools;
    }
}
