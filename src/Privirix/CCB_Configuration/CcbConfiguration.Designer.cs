namespace LinkConfiguration.PRIVIRIX.CCB_Configuration
{
    partial class CcbConfiguration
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CcbConfiguration));
            this.splitCcbManagemt = new System.Windows.Forms.SplitContainer();
            this.btnAbout = new System.Windows.Forms.Button();
            this.lblScreenID = new System.Windows.Forms.Label();
            this.btnUserInfo = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnHome = new System.Windows.Forms.Button();
            this.lblCaption = new System.Windows.Forms.Label();
            this.tabCcbMgmt = new System.Windows.Forms.TabControl();
            this.tpageCcbConfiguration = new System.Windows.Forms.TabPage();
            this.splitScreen = new System.Windows.Forms.SplitContainer();
            this.grpSafeInteraction = new System.Windows.Forms.GroupBox();
            this.lblSafeOrNonSafe = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblSafeInteraction = new System.Windows.Forms.Label();
            this.radAcceptPwsDiabled = new System.Windows.Forms.GroupBox();
            this.chkAcceptBtnPwdProtected = new System.Windows.Forms.CheckBox();
            this.lblAcceptBtnPwdVerified = new System.Windows.Forms.Label();
            this.lblVerifyAcceptBtnPwdProtected = new System.Windows.Forms.Label();
            this.lblSetAcceptBtnPwdProtected = new System.Windows.Forms.Label();
            this.grpResetButtonPwdProtetction = new System.Windows.Forms.GroupBox();
            this.chkResetBtnPwdProtected = new System.Windows.Forms.CheckBox();
            this.lblResetBtnPwdProtected = new System.Windows.Forms.Label();
            this.lblVerifyResetBtnPwdProtected = new System.Windows.Forms.Label();
            this.lblSetResetBtnPwdProtected = new System.Windows.Forms.Label();
            this.grpPanelSettings = new System.Windows.Forms.GroupBox();
            this.lblBuzzerAcivation = new System.Windows.Forms.Label();
            this.lblVerifyBuzzerActivation = new System.Windows.Forms.Label();
            this.comboBuzzerActivation = new System.Windows.Forms.ComboBox();
            this.lblSetBuzzerActivate = new System.Windows.Forms.Label();
            this.grpSystemLabel = new System.Windows.Forms.GroupBox();
            this.lblSysPurposeLabel = new System.Windows.Forms.Label();
            this.lblVerifySysLabel = new System.Windows.Forms.Label();
            this.txtSysLabel = new System.Windows.Forms.TextBox();
            this.lblSetSysLabel = new System.Windows.Forms.Label();
            this.grpCCBActivation = new System.Windows.Forms.GroupBox();
            this.lblNoteCCBRedundancyMode = new System.Windows.Forms.Label();
            this.radDual = new System.Windows.Forms.RadioButton();
            this.radSingle = new System.Windows.Forms.RadioButton();
            this.lblRedCcbPresence = new System.Windows.Forms.Label();
            this.lblVerifyRedundantCcbPresence = new System.Windows.Forms.Label();
            this.grpButtons = new System.Windows.Forms.GroupBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnSend = new System.Windows.Forms.Button();
            this.btnReject = new System.Windows.Forms.Button();
            this.toolTipPanel = new System.Windows.Forms.ToolTip(this.components);
            this.splitCcbManagemt.Panel1.SuspendLayout();
            this.splitCcbManagemt.Panel2.SuspendLayout();
            this.splitCcbManagemt.SuspendLayout();
            this.tabCcbMgmt.SuspendLayout();
            this.tpageCcbConfiguration.SuspendLayout();
            this.splitScreen.Panel1.SuspendLayout();
            this.splitScreen.Panel2.SuspendLayout();
            this.splitScreen.SuspendLayout();
            this.grpSafeInteraction.SuspendLayout();
            this.radAcceptPwsDiabled.SuspendLayout();
            this.grpResetButtonPwdProtetction.SuspendLayout();
            this.grpPanelSettings.SuspendLayout();
            this.grpSystemLabel.SuspendLayout();
            this.grpCCBActivation.SuspendLayout();
            this.grpButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitCcbManagemt
            // 
            resources.ApplyResources(this.splitCcbManagemt, "splitCcbManagemt");
            this.splitCcbManagemt.Name = "splitCcbManagemt";
            // 
            // splitCcbManagemt.Panel1
            // 
            this.splitCcbManagemt.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(60)))), ((int)(((byte)(76)))));
            this.splitCcbManagemt.Panel1.Controls.Add(this.btnAbout);
            this.splitCcbManagemt.Panel1.Controls.Add(this.lblScreenID);
            this.splitCcbManagemt.Panel1.Controls.Add(this.btnUserInfo);
            this.splitCcbManagemt.Panel1.Controls.Add(this.btnHelp);
            this.splitCcbManagemt.Panel1.Controls.Add(this.btnHome);
            this.splitCcbManagemt.Panel1.Controls.Add(this.lblCaption);
            // 
            // splitCcbManagemt.Panel2
            // 
            this.splitCcbManagemt.Panel2.Controls.Add(this.tabCcbMgmt);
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
            this.toolTipPanel.SetToolTip(this.btnAbout, resources.GetString("btnAbout.ToolTip"));
            this.btnAbout.UseVisualStyleBackColor = true;
            this.btnAbout.MouseLeave += new System.EventHandler(this.btnUserInfo_MouseLeave);
            this.btnAbout.Click += new System.EventHandler(this.btnAbout_Click);
            this.btnAbout.Leave += new System.EventHandler(this.btnUserInfo_MouseLeave);
            this.btnAbout.Enter += new System.EventHandler(this.btnHome_MouseHover);
            this.btnAbout.MouseHover += new System.EventHandler(this.btnHome_MouseHover);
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
            this.btnUserInfo.UseVisualStyleBackColor = true;
            this.btnUserInfo.MouseLeave += new System.EventHandler(this.btnUserInfo_MouseLeave);
            this.btnUserInfo.Click += new System.EventHandler(this.btnUserInfo_Click);
            this.btnUserInfo.MouseHover += new System.EventHandler(this.btnHome_MouseHover);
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
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.MouseLeave += new System.EventHandler(this.btnUserInfo_MouseLeave);
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            this.btnHelp.MouseHover += new System.EventHandler(this.btnHome_MouseHover);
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
            this.btnHome.UseVisualStyleBackColor = true;
            this.btnHome.MouseLeave += new System.EventHandler(this.btnUserInfo_MouseLeave);
            this.btnHome.Click += new System.EventHandler(this.btnHome_Click);
            this.btnHome.MouseHover += new System.EventHandler(this.btnHome_MouseHover);
            // 
            // lblCaption
            // 
            resources.ApplyResources(this.lblCaption, "lblCaption");
            this.lblCaption.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblCaption.Name = "lblCaption";
            // 
            // tabCcbMgmt
            // 
            this.tabCcbMgmt.Controls.Add(this.tpageCcbConfiguration);
            resources.ApplyResources(this.tabCcbMgmt, "tabCcbMgmt");
            this.tabCcbMgmt.Name = "tabCcbMgmt";
            this.tabCcbMgmt.SelectedIndex = 0;
            // 
            // tpageCcbConfiguration
            // 
            this.tpageCcbConfiguration.Controls.Add(this.splitScreen);
            resources.ApplyResources(this.tpageCcbConfiguration, "tpageCcbConfiguration");
            this.tpageCcbConfiguration.Name = "tpageCcbConfiguration";
            this.tpageCcbConfiguration.UseVisualStyleBackColor = true;
            // 
            // splitScreen
            // 
            resources.ApplyResources(this.splitScreen, "splitScreen");
            this.splitScreen.Name = "splitScreen";
            // 
            // splitScreen.Panel1
            // 
            this.splitScreen.Panel1.Controls.Add(this.grpSafeInteraction);
            this.splitScreen.Panel1.Controls.Add(this.radAcceptPwsDiabled);
            this.splitScreen.Panel1.Controls.Add(this.grpResetButtonPwdProtetction);
            this.splitScreen.Panel1.Controls.Add(this.grpPanelSettings);
            this.splitScreen.Panel1.Controls.Add(this.grpSystemLabel);
            this.splitScreen.Panel1.Controls.Add(this.grpCCBActivation);
            // 
            // splitScreen.Panel2
            // 
            this.splitScreen.Panel2.Controls.Add(this.grpButtons);
            // 
            // grpSafeInteraction
            // 
            resources.ApplyResources(this.grpSafeInteraction, "grpSafeInteraction");
            this.grpSafeInteraction.Controls.Add(this.lblSafeOrNonSafe);
            this.grpSafeInteraction.Controls.Add(this.label1);
            this.grpSafeInteraction.Controls.Add(this.lblSafeInteraction);
            this.grpSafeInteraction.Name = "grpSafeInteraction";
            this.grpSafeInteraction.TabStop = false;
            // 
            // lblSafeOrNonSafe
            // 
            resources.ApplyResources(this.lblSafeOrNonSafe, "lblSafeOrNonSafe");
            this.lblSafeOrNonSafe.Name = "lblSafeOrNonSafe";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label1.Name = "label1";
            // 
            // lblSafeInteraction
            // 
            resources.ApplyResources(this.lblSafeInteraction, "lblSafeInteraction");
            this.lblSafeInteraction.Name = "lblSafeInteraction";
            // 
            // radAcceptPwsDiabled
            // 
            resources.ApplyResources(this.radAcceptPwsDiabled, "radAcceptPwsDiabled");
            this.radAcceptPwsDiabled.Controls.Add(this.chkAcceptBtnPwdProtected);
            this.radAcceptPwsDiabled.Controls.Add(this.lblAcceptBtnPwdVerified);
            this.radAcceptPwsDiabled.Controls.Add(this.lblVerifyAcceptBtnPwdProtected);
            this.radAcceptPwsDiabled.Controls.Add(this.lblSetAcceptBtnPwdProtected);
            this.radAcceptPwsDiabled.Name = "radAcceptPwsDiabled";
            this.radAcceptPwsDiabled.TabStop = false;
            // 
            // chkAcceptBtnPwdProtected
            // 
            resources.ApplyResources(this.chkAcceptBtnPwdProtected, "chkAcceptBtnPwdProtected");
            this.chkAcceptBtnPwdProtected.Name = "chkAcceptBtnPwdProtected";
            this.chkAcceptBtnPwdProtected.UseVisualStyleBackColor = true;
            this.chkAcceptBtnPwdProtected.CheckedChanged += new System.EventHandler(this.chkRedCCBPresent_CheckedChanged);
            // 
            // lblAcceptBtnPwdVerified
            // 
            resources.ApplyResources(this.lblAcceptBtnPwdVerified, "lblAcceptBtnPwdVerified");
            this.lblAcceptBtnPwdVerified.Name = "lblAcceptBtnPwdVerified";
            // 
            // lblVerifyAcceptBtnPwdProtected
            // 
            resources.ApplyResources(this.lblVerifyAcceptBtnPwdProtected, "lblVerifyAcceptBtnPwdProtected");
            this.lblVerifyAcceptBtnPwdProtected.Name = "lblVerifyAcceptBtnPwdProtected";
            // 
            // lblSetAcceptBtnPwdProtected
            // 
            resources.ApplyResources(this.lblSetAcceptBtnPwdProtected, "lblSetAcceptBtnPwdProtected");
            this.lblSetAcceptBtnPwdProtected.Name = "lblSetAcceptBtnPwdProtected";
            // 
            // grpResetButtonPwdProtetction
            // 
            resources.ApplyResources(this.grpResetButtonPwdProtetction, "grpResetButtonPwdProtetction");
            this.grpResetButtonPwdProtetction.Controls.Add(this.chkResetBtnPwdProtected);
            this.grpResetButtonPwdProtetction.Controls.Add(this.lblResetBtnPwdProtected);
            this.grpResetButtonPwdProtetction.Controls.Add(this.lblVerifyResetBtnPwdProtected);
            this.grpResetButtonPwdProtetction.Controls.Add(this.lblSetResetBtnPwdProtected);
            this.grpResetButtonPwdProtetction.Name = "grpResetButtonPwdProtetction";
            this.grpResetButtonPwdProtetction.TabStop = false;
            // 
            // chkResetBtnPwdProtected
            // 
            resources.ApplyResources(this.chkResetBtnPwdProtected, "chkResetBtnPwdProtected");
            this.chkResetBtnPwdProtected.Checked = true;
            this.chkResetBtnPwdProtected.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkResetBtnPwdProtected.Name = "chkResetBtnPwdProtected";
            this.chkResetBtnPwdProtected.UseVisualStyleBackColor = true;
            this.chkResetBtnPwdProtected.CheckedChanged += new System.EventHandler(this.chkRedCCBPresent_CheckedChanged);
            // 
            // lblResetBtnPwdProtected
            // 
            resources.ApplyResources(this.lblResetBtnPwdProtected, "lblResetBtnPwdProtected");
            this.lblResetBtnPwdProtected.Name = "lblResetBtnPwdProtected";
            // 
            // lblVerifyResetBtnPwdProtected
            // 
            resources.ApplyResources(this.lblVerifyResetBtnPwdProtected, "lblVerifyResetBtnPwdProtected");
            this.lblVerifyResetBtnPwdProtected.Name = "lblVerifyResetBtnPwdProtected";
            // 
            // lblSetResetBtnPwdProtected
            // 
            resources.ApplyResources(this.lblSetResetBtnPwdProtected, "lblSetResetBtnPwdProtected");
            this.lblSetResetBtnPwdProtected.Name = "lblSetResetBtnPwdProtected";
            // 
            // grpPanelSettings
            // 
            resources.ApplyResources(this.grpPanelSettings, "grpPanelSettings");
            this.grpPanelSettings.Controls.Add(this.lblBuzzerAcivation);
            this.grpPanelSettings.Controls.Add(this.lblVerifyBuzzerActivation);
            this.grpPanelSettings.Controls.Add(this.comboBuzzerActivation);
            this.grpPanelSettings.Controls.Add(this.lblSetBuzzerActivate);
            this.grpPanelSettings.Name = "grpPanelSettings";
            this.grpPanelSettings.TabStop = false;
            // 
            // lblBuzzerAcivation
            // 
            resources.ApplyResources(this.lblBuzzerAcivation, "lblBuzzerAcivation");
            this.lblBuzzerAcivation.Name = "lblBuzzerAcivation";
            // 
            // lblVerifyBuzzerActivation
            // 
            resources.ApplyResources(this.lblVerifyBuzzerActivation, "lblVerifyBuzzerActivation");
            this.lblVerifyBuzzerActivation.Name = "lblVerifyBuzzerActivation";
            // 
            // comboBuzzerActivation
            // 
            this.comboBuzzerActivation.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBuzzerActivation.FormattingEnabled = true;
            this.comboBuzzerActivation.Items.AddRange(new object[] {
            resources.GetString("comboBuzzerActivation.Items"),
            resources.GetString("comboBuzzerActivation.Items1"),
            resources.GetString("comboBuzzerActivation.Items2"),
            resources.GetString("comboBuzzerActivation.Items3")});
            resources.ApplyResources(this.comboBuzzerActivation, "comboBuzzerActivation");
            this.comboBuzzerActivation.Name = "comboBuzzerActivation";
            this.comboBuzzerActivation.SelectedIndexChanged += new System.EventHandler(this.comboBuzzerActivation_SelectedIndexChanged);
            // 
            // lblSetBuzzerActivate
            // 
            resources.ApplyResources(this.lblSetBuzzerActivate, "lblSetBuzzerActivate");
            this.lblSetBuzzerActivate.Name = "lblSetBuzzerActivate";
            // 
            // grpSystemLabel
            // 
            resources.ApplyResources(this.grpSystemLabel, "grpSystemLabel");
            this.grpSystemLabel.Controls.Add(this.lblSysPurposeLabel);
            this.grpSystemLabel.Controls.Add(this.lblVerifySysLabel);
            this.grpSystemLabel.Controls.Add(this.txtSysLabel);
            this.grpSystemLabel.Controls.Add(this.lblSetSysLabel);
            this.grpSystemLabel.Name = "grpSystemLabel";
            this.grpSystemLabel.TabStop = false;
            // 
            // lblSysPurposeLabel
            // 
            resources.ApplyResources(this.lblSysPurposeLabel, "lblSysPurposeLabel");
            this.lblSysPurposeLabel.Name = "lblSysPurposeLabel";
            // 
            // lblVerifySysLabel
            // 
            resources.ApplyResources(this.lblVerifySysLabel, "lblVerifySysLabel");
            this.lblVerifySysLabel.Name = "lblVerifySysLabel";
            // 
            // txtSysLabel
            // 
            resources.ApplyResources(this.txtSysLabel, "txtSysLabel");
            this.txtSysLabel.Name = "txtSysLabel";
            this.txtSysLabel.TextChanged += new System.EventHandler(this.txtSysLabel_TextChanged);
            this.txtSysLabel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSysLabel_KeyPress);
            // 
            // lblSetSysLabel
            // 
            resources.ApplyResources(this.lblSetSysLabel, "lblSetSysLabel");
            this.lblSetSysLabel.Name = "lblSetSysLabel";
            // 
            // grpCCBActivation
            // 
            resources.ApplyResources(this.grpCCBActivation, "grpCCBActivation");
            this.grpCCBActivation.Controls.Add(this.lblNoteCCBRedundancyMode);
            this.grpCCBActivation.Controls.Add(this.radDual);
            this.grpCCBActivation.Controls.Add(this.radSingle);
            this.grpCCBActivation.Controls.Add(this.lblRedCcbPresence);
            this.grpCCBActivation.Controls.Add(this.lblVerifyRedundantCcbPresence);
            this.grpCCBActivation.Name = "grpCCBActivation";
            this.grpCCBActivation.TabStop = false;
            // 
            // lblNoteCCBRedundancyMode
            // 
            resources.ApplyResources(this.lblNoteCCBRedundancyMode, "lblNoteCCBRedundancyMode");
            this.lblNoteCCBRedundancyMode.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblNoteCCBRedundancyMode.Name = "lblNoteCCBRedundancyMode";
            // 
            // radDual
            // 
            resources.ApplyResources(this.radDual, "radDual");
            this.radDual.Name = "radDual";
            this.radDual.UseVisualStyleBackColor = true;
            // 
            // radSingle
            // 
            resources.ApplyResources(this.radSingle, "radSingle");
            this.radSingle.Checked = true;
            this.radSingle.Name = "radSingle";
            this.radSingle.TabStop = true;
            this.radSingle.UseVisualStyleBackColor = true;
            this.radSingle.CheckedChanged += new System.EventHandler(this.radSingle_CheckedChanged);
            // 
            // lblRedCcbPresence
            // 
            resources.ApplyResources(this.lblRedCcbPresence, "lblRedCcbPresence");
            this.lblRedCcbPresence.Name = "lblRedCcbPresence";
            // 
            // lblVerifyRedundantCcbPresence
            // 
            resources.ApplyResources(this.lblVerifyRedundantCcbPresence, "lblVerifyRedundantCcbPresence");
            this.lblVerifyRedundantCcbPresence.Name = "lblVerifyRedundantCcbPresence";
            // 
            // grpButtons
            // 
            this.grpButtons.Controls.Add(this.btnCancel);
            this.grpButtons.Controls.Add(this.btnEdit);
            this.grpButtons.Controls.Add(this.btnAccept);
            this.grpButtons.Controls.Add(this.btnSend);
            this.grpButtons.Controls.Add(this.btnReject);
            resources.ApplyResources(this.grpButtons, "grpButtons");
            this.grpButtons.Name = "grpButtons";
            this.grpButtons.TabStop = false;
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Tag = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // btnEdit
            // 
            resources.ApplyResources(this.btnEdit, "btnEdit");
            this.btnEdit.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Tag = "Reject";
            this.btnEdit.UseVisualStyleBackColor = false;
            this.btnEdit.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // btnAccept
            // 
            resources.ApplyResources(this.btnAccept, "btnAccept");
            this.btnAccept.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Tag = "Confirm";
            this.btnAccept.UseVisualStyleBackColor = false;
            this.btnAccept.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // btnSend
            // 
            resources.ApplyResources(this.btnSend, "btnSend");
            this.btnSend.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnSend.Name = "btnSend";
            this.btnSend.Tag = "Save";
            this.btnSend.UseVisualStyleBackColor = false;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // btnReject
            // 
            resources.ApplyResources(this.btnReject, "btnReject");
            this.btnReject.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnReject.Name = "btnReject";
            this.btnReject.Tag = "Discard";
            this.btnReject.UseVisualStyleBackColor = false;
            this.btnReject.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // CcbConfiguration
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.splitCcbManagemt);
            this.Name = "CcbConfiguration";
            this.Load += new System.EventHandler(this.CcbConfiguration_Load);
            this.splitCcbManagemt.Panel1.ResumeLayout(false);
            this.splitCcbManagemt.Panel1.PerformLayout();
            this.splitCcbManagemt.Panel2.ResumeLayout(false);
            this.splitCcbManagemt.ResumeLayout(false);
            this.tabCcbMgmt.ResumeLayout(false);
            this.tpageCcbConfiguration.ResumeLayout(false);
            this.splitScreen.Panel1.ResumeLayout(false);
            this.splitScreen.Panel2.ResumeLayout(false);
            this.splitScreen.ResumeLayout(false);
            this.grpSafeInteraction.ResumeLayout(false);
            this.grpSafeInteraction.PerformLayout();
            this.radAcceptPwsDiabled.ResumeLayout(false);
            this.radAcceptPwsDiabled.PerformLayout();
            this.grpResetButtonPwdProtetction.ResumeLayout(false);
            this.grpResetButtonPwdProtetction.PerformLayout();
            this.grpPanelSettings.ResumeLayout(false);
            this.grpPanelSettings.PerformLayout();
            this.grpSystemLabel.ResumeLayout(false);
            this.grpSystemLabel.PerformLayout();
            this.grpCCBActivation.ResumeLayout(false);
            this.grpCCBActivation.PerformLayout();
            this.grpButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitCcbManagemt;
        private System.Windows.Forms.Label lblScreenID;
        private System.Windows.Forms.Button btnUserInfo;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.Button btnHome;
        private System.Windows.Forms.Label lblCaption;
        private System.Windows.Forms.TabControl tabCcbMgmt;
        private System.Windows.Forms.TabPage tpageCcbConfiguration;
        private System.Windows.Forms.SplitContainer splitScreen;
        private System.Windows.Forms.GroupBox radAcceptPwsDiabled;
        private System.Windows.Forms.CheckBox chkAcceptBtnPwdProtected;
        private System.Windows.Forms.Label lblAcceptBtnPwdVerified;
        private System.Windows.Forms.Label lblVerifyAcceptBtnPwdProtected;
        private System.Windows.Forms.Label lblSetAcceptBtnPwdProtected;
        private System.Windows.Forms.GroupBox grpResetButtonPwdProtetction;
        private System.Windows.Forms.CheckBox chkResetBtnPwdProtected;
        private System.Windows.Forms.Label lblResetBtnPwdProtected;
        private System.Windows.Forms.Label lblVerifyResetBtnPwdProtected;
        private System.Windows.Forms.Label lblSetResetBtnPwdProtected;
        private System.Windows.Forms.GroupBox grpPanelSettings;
        private System.Windows.Forms.Label lblBuzzerAcivation;
        private System.Windows.Forms.Label lblVerifyBuzzerActivation;
        private System.Windows.Forms.ComboBox comboBuzzerActivation;
        private System.Windows.Forms.Label lblSetBuzzerActivate;
        private System.Windows.Forms.GroupBox grpSystemLabel;
        private System.Windows.Forms.Label lblSysPurposeLabel;
        private System.Windows.Forms.Label lblVerifySysLabel;
        private System.Windows.Forms.TextBox txtSysLabel;
        private System.Windows.Forms.Label lblSetSysLabel;
        private System.Windows.Forms.GroupBox grpCCBActivation;
        private System.Windows.Forms.Label lblRedCcbPresence;
        private System.Windows.Forms.Label lblVerifyRedundantCcbPresence;
        private System.Windows.Forms.GroupBox grpButtons;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnAccept;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.Button btnReject;
        private System.Windows.Forms.ToolTip toolTipPanel;
        private System.Windows.Forms.RadioButton radDual;
        private System.Windows.Forms.RadioButton radSingle;
        private System.Windows.Forms.Label lblNoteCCBRedundancyMode;
        private System.Windows.Forms.Button btnAbout;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox grpSafeInteraction;
        private System.Windows.Forms.Label lblSafeInteraction;
        private System.Windows.Forms.Label lblSafeOrNonSafe;
        private System.Windows.Forms.Label label1;
    }
}
