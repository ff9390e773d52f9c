namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    partial class SystemSetupScreen
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SystemSetupScreen));
            this.splitSystemSetup = new System.Windows.Forms.SplitContainer();
            this.panelScreenName = new System.Windows.Forms.Panel();
            this.btnAbout = new System.Windows.Forms.Button();
            this.lblScreenID = new System.Windows.Forms.Label();
            this.btnUserInfo = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnHome = new System.Windows.Forms.Button();
            this.lblSySettingsCaption = new System.Windows.Forms.Label();
            this.splitScreenHolder = new System.Windows.Forms.SplitContainer();
            this.panelChannelInfo = new System.Windows.Forms.Panel();
            this.lblScreenNum = new System.Windows.Forms.Label();
            this.lblNodeInfo = new System.Windows.Forms.Label();
            this.splitSystemSetupScreen = new System.Windows.Forms.SplitContainer();
            this.tvwModuleTree = new System.Windows.Forms.TreeView();
            this.contextMenuTreeMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.commissionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectFromSensorCatalogueBasicToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectFromSensorCatalogueExtendedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.configureBlankChannelToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.configureCustomSensorToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.copyFromConfiguredChannelBasicToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.copyFromConfiguredChannelExtendedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyFromConfiguredChannelToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.editChannelConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.replaceModuleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeModuleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewChannelConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.normalStateModuleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EditModuleConfigCxtMenuToolStipMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ViewModuleConfigCxtMenuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CommissionPSUnitCxttoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EditPSUConfigCxttoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DecommissionPSUnitCxttoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ViewPSUConfigCxtToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imglstModules = new System.Windows.Forms.ImageList(this.components);
            this.toolStripmenuOptions = new System.Windows.Forms.ToolStrip();
            this.menuScan = new System.Windows.Forms.ToolStripButton();
            this.menuOptions = new System.Windows.Forms.ToolStripDropDownButton();
            this.configureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectfromCatalogBasicToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectFromSensorCatalogueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.configureBlankChannelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.configureCustomSensorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyFromConfiguredChannelBasicToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyFromConfiguredChannelToolStripMenuItemExtended = new System.Windows.Forms.ToolStripMenuItem();
            this.copyFromConfiguredChannelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.replaceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.normalStateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EditModuleConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ViewModuleConfigurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.commissionPSUnittoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EditPSUConfigurationtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DecommissionPSUnittoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ViewPSUConfiguratioinToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitWizardPanel = new System.Windows.Forms.SplitContainer();
            this.grpButtons = new System.Windows.Forms.GroupBox();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnScreenBack = new System.Windows.Forms.Button();
            this.btnSkip = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnAccept = new System.Windows.Forms.Button();
            this.btnSend = new System.Windows.Forms.Button();
            this.toolTipSysSetup = new System.Windows.Forms.ToolTip(this.components);
            this.splitSystemSetup.Panel1.SuspendLayout();
            this.splitSystemSetup.Panel2.SuspendLayout();
            this.splitSystemSetup.SuspendLayout();
            this.panelScreenName.SuspendLayout();
            this.splitScreenHolder.Panel1.SuspendLayout();
            this.splitScreenHolder.Panel2.SuspendLayout();
            this.splitScreenHolder.SuspendLayout();
            this.panelChannelInfo.SuspendLayout();
            this.splitSystemSetupScreen.Panel1.SuspendLayout();
            this.splitSystemSetupScreen.Panel2.SuspendLayout();
            this.splitSystemSetupScreen.SuspendLayout();
            this.contextMenuTreeMenu.SuspendLayout();
            this.toolStripmenuOptions.SuspendLayout();
            this.splitWizardPanel.Panel2.SuspendLayout();
            this.splitWizardPanel.SuspendLayout();
            this.grpButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitSystemSetup
            // 
            resources.ApplyResources(this.splitSystemSetup, "splitSystemSetup");
            this.splitSystemSetup.Name = "splitSystemSetup";
            // 
            // splitSystemSetup.Panel1
            // 
            this.splitSystemSetup.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(60)))), ((int)(((byte)(76)))));
            this.splitSystemSetup.Panel1.Controls.Add(this.panelScreenName);
            this.splitSystemSetup.Panel1.ForeColor = System.Drawing.Color.White;
            // 
            // splitSystemSetup.Panel2
            // 
            this.splitSystemSetup.Panel2.Controls.Add(this.splitScreenHolder);
            // 
            // panelScreenName
            // 
            this.panelScreenName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(60)))), ((int)(((byte)(76)))));
            this.panelScreenName.Controls.Add(this.btnAbout);
            this.panelScreenName.Controls.Add(this.lblScreenID);
            this.panelScreenName.Controls.Add(this.btnUserInfo);
            this.panelScreenName.Controls.Add(this.btnHelp);
            this.panelScreenName.Controls.Add(this.btnHome);
            this.panelScreenName.Controls.Add(this.lblSySettingsCaption);
            resources.ApplyResources(this.panelScreenName, "panelScreenName");
            this.panelScreenName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.panelScreenName.Name = "panelScreenName";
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
            this.toolTipSysSetup.SetToolTip(this.btnAbout, resources.GetString("btnAbout.ToolTip"));
            this.btnAbout.UseVisualStyleBackColor = true;
            this.btnAbout.MouseLeave += new System.EventHandler(this.btnHelp_MouseLeave);
            this.btnAbout.Click += new System.EventHandler(this.btnAbout_Click);
            this.btnAbout.Leave += new System.EventHandler(this.btnHelp_MouseLeave);
            this.btnAbout.Enter += new System.EventHandler(this.btnHelp_MouseHover);
            this.btnAbout.MouseHover += new System.EventHandler(this.btnHelp_MouseHover);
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
            this.toolTipSysSetup.SetToolTip(this.btnUserInfo, resources.GetString("btnUserInfo.ToolTip"));
            this.btnUserInfo.UseVisualStyleBackColor = true;
            this.btnUserInfo.MouseLeave += new System.EventHandler(this.btnHelp_MouseLeave);
            this.btnUserInfo.Click += new System.EventHandler(this.btnUserInfo_Click);
            this.btnUserInfo.Leave += new System.EventHandler(this.btnHelp_MouseLeave);
            this.btnUserInfo.Enter += new System.EventHandler(this.btnHelp_MouseHover);
            this.btnUserInfo.MouseHover += new System.EventHandler(this.btnHelp_MouseHover);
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
            this.toolTipSysSetup.SetToolTip(this.btnHelp, resources.GetString("btnHelp.ToolTip"));
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.MouseLeave += new System.EventHandler(this.btnHelp_MouseLeave);
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            this.btnHelp.Leave += new System.EventHandler(this.btnHelp_MouseLeave);
            this.btnHelp.Enter += new System.EventHandler(this.btnHelp_MouseHover);
            this.btnHelp.MouseHover += new System.EventHandler(this.btnHelp_MouseHover);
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
            this.toolTipSysSetup.SetToolTip(this.btnHome, resources.GetString("btnHome.ToolTip"));
            this.btnHome.UseVisualStyleBackColor = true;
            this.btnHome.MouseLeave += new System.EventHandler(this.btnHelp_MouseLeave);
            this.btnHome.Click += new System.EventHandler(this.btnHome_Click);
            this.btnHome.Leave += new System.EventHandler(this.btnHelp_MouseLeave);
            this.btnHome.Enter += new System.EventHandler(this.btnHelp_MouseHover);
            this.btnHome.MouseHover += new System.EventHandler(this.btnHelp_MouseHover);
            // 
            // lblSySettingsCaption
            // 
            resources.ApplyResources(this.lblSySettingsCaption, "lblSySettingsCaption");
            this.lblSySettingsCaption.Name = "lblSySettingsCaption";
            // 
            // splitScreenHolder
            // 
            this.splitScreenHolder.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.splitScreenHolder, "splitScreenHolder");
            this.splitScreenHolder.Name = "splitScreenHolder";
            // 
            // splitScreenHolder.Panel1
            // 
            this.splitScreenHolder.Panel1.Controls.Add(this.panelChannelInfo);
            // 
            // splitScreenHolder.Panel2
            // 
            this.splitScreenHolder.Panel2.Controls.Add(this.splitSystemSetupScreen);
            // 
            // panelChannelInfo
            // 
            this.panelChannelInfo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(70)))), ((int)(((byte)(98)))));
            this.panelChannelInfo.Controls.Add(this.lblScreenNum);
            this.panelChannelInfo.Controls.Add(this.lblNodeInfo);
            resources.ApplyResources(this.panelChannelInfo, "panelChannelInfo");
            this.panelChannelInfo.Name = "panelChannelInfo";
            // 
            // lblScreenNum
            // 
            resources.ApplyResources(this.lblScreenNum, "lblScreenNum");
            this.lblScreenNum.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblScreenNum.Name = "lblScreenNum";
            // 
            // lblNodeInfo
            // 
            resources.ApplyResources(this.lblNodeInfo, "lblNodeInfo");
            this.lblNodeInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblNodeInfo.Name = "lblNodeInfo";
            // 
            // splitSystemSetupScreen
            // 
            resources.ApplyResources(this.splitSystemSetupScreen, "splitSystemSetupScreen");
            this.splitSystemSetupScreen.Name = "splitSystemSetupScreen";
            // 
            // splitSystemSetupScreen.Panel1
            // 
            this.splitSystemSetupScreen.Panel1.Controls.Add(this.tvwModuleTree);
            this.splitSystemSetupScreen.Panel1.Controls.Add(this.toolStripmenuOptions);
            // 
            // splitSystemSetupScreen.Panel2
            // 
            this.splitSystemSetupScreen.Panel2.Controls.Add(this.splitWizardPanel);
            // 
            // tvwModuleTree
            // 
            this.tvwModuleTree.BackColor = System.Drawing.Color.White;
            this.tvwModuleTree.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvwModuleTree.ContextMenuStrip = this.contextMenuTreeMenu;
            resources.ApplyResources(this.tvwModuleTree, "tvwModuleTree");
            this.tvwModuleTree.ImageList = this.imglstModules;
            this.tvwModuleTree.Name = "tvwModuleTree";
            this.tvwModuleTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvwModuleTree_AfterSelect);
            this.tvwModuleTree.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvwModuleTree_NodeMouseClick);
            this.tvwModuleTree.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.tvwModuleTree_BeforeSelect);
            // 
            // contextMenuTreeMenu
            // 
            this.contextMenuTreeMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.commissionToolStripMenuItem,
            this.editChannelConfigurationToolStripMenuItem,
            this.replaceModuleToolStripMenuItem,
            this.removeModuleToolStripMenuItem,
            this.viewChannelConfigurationToolStripMenuItem,
            this.normalStateModuleToolStripMenuItem,
            this.EditModuleConfigCxtMenuToolStipMenuItem,
            this.ViewModuleConfigCxtMenuToolStripMenuItem,
            this.CommissionPSUnitCxttoolStripMenuItem,
            this.EditPSUConfigCxttoolStripMenuItem,
            this.DecommissionPSUnitCxttoolStripMenuItem,
            this.ViewPSUConfigCxtToolStripMenuItem});
            this.contextMenuTreeMenu.Name = "contextMenuTreeMenu";
            resources.ApplyResources(this.contextMenuTreeMenu, "contextMenuTreeMenu");
            this.contextMenuTreeMenu.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuTreeMenu_Opening);
            // 
            // commissionToolStripMenuItem
            // 
            this.commissionToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectFromSensorCatalogueBasicToolStripMenuItem,
            this.selectFromSensorCatalogueExtendedToolStripMenuItem,
            this.configureBlankChannelToolStripMenuItem1,
            this.configureCustomSensorToolStripMenuItem1,
            this.copyFromConfiguredChannelBasicToolStripMenuItem1,
            this.copyFromConfiguredChannelExtendedToolStripMenuItem,
            this.copyFromConfiguredChannelToolStripMenuItem1});
            this.commissionToolStripMenuItem.Name = "commissionToolStripMenuItem";
            resources.ApplyResources(this.commissionToolStripMenuItem, "commissionToolStripMenuItem");
            this.commissionToolStripMenuItem.Click += new System.EventHandler(this.configureToolStripMenuItem_Click);
            // 
            // selectFromSensorCatalogueBasicToolStripMenuItem
            // 
            this.selectFromSensorCatalogueBasicToolStripMenuItem.Name = "selectFromSensorCatalogueBasicToolStripMenuItem";
            resources.ApplyResources(this.selectFromSensorCatalogueBasicToolStripMenuItem, "selectFromSensorCatalogueBasicToolStripMenuItem");
            this.selectFromSensorCatalogueBasicToolStripMenuItem.Click += new System.EventHandler(this.configureToolStripMenuItem_Click);
            // 
            // selectFromSensorCatalogueExtendedToolStripMenuItem
            // 
            this.selectFromSensorCatalogueExtendedToolStripMenuItem.Name = "selectFromSensorCatalogueExtendedToolStripMenuItem";
            resources.ApplyResources(this.selectFromSensorCatalogueExtendedToolStripMenuItem, "selectFromSensorCatalogueExtendedToolStripMenuItem");
            this.selectFromSensorCatalogueExtendedToolStripMenuItem.Click += new System.EventHandler(this.configureToolStripMenuItem_Click);
            // 
            // configureBlankChannelToolStripMenuItem1
            // 
            this.configureBlankChannelToolStripMenuItem1.Name = "configureBlankChannelToolStripMenuItem1";
            resources.ApplyResources(this.configureBlankChannelToolStripMenuItem1, "configureBlankChannelToolStripMenuItem1");
            this.configureBlankChannelToolStripMenuItem1.Click += new System.EventHandler(this.configureToolStripMenuItem_Click);
            // 
            // configureCustomSensorToolStripMenuItem1
            // 
            this.configureCustomSensorToolStripMenuItem1.Name = "configureCustomSensorToolStripMenuItem1";
            resources.ApplyResources(this.configureCustomSensorToolStripMenuItem1, "configureCustomSensorToolStripMenuItem1");
            this.configureCustomSensorToolStripMenuItem1.Click += new System.EventHandler(this.configureToolStripMenuItem_Click);
            // 
            // copyFromConfiguredChannelBasicToolStripMenuItem1
            // 
            this.copyFromConfiguredChannelBasicToolStripMenuItem1.Name = "copyFromConfiguredChannelBasicToolStripMenuItem1";
            resources.ApplyResources(this.copyFromConfiguredChannelBasicToolStripMenuItem1, "copyFromConfiguredChannelBasicToolStripMenuItem1");
            this.copyFromConfiguredChannelBasicToolStripMenuItem1.Click += new System.EventHandler(this.configureToolStripMenuItem_Click);
            // 
            // copyFromConfiguredChannelExtendedToolStripMenuItem
            // 
            this.copyFromConfiguredChannelExtendedToolStripMenuItem.Name = "copyFromConfiguredChannelExtendedToolStripMenuItem";
            resources.ApplyResources(this.copyFromConfiguredChannelExtendedToolStripMenuItem, "copyFromConfiguredChannelExtendedToolStripMenuItem");
            this.copyFromConfiguredChannelExtendedToolStripMenuItem.Click += new System.EventHandler(this.configureToolStripMenuItem_Click);
            // 
            // copyFromConfiguredChannelToolStripMenuItem1
            // 
            this.copyFromConfiguredChannelToolStripMenuItem1.Name = "copyFromConfiguredChannelToolStripMenuItem1";
            resources.ApplyResources(this.copyFromConfiguredChannelToolStripMenuItem1, "copyFromConfiguredChannelToolStripMenuItem1");
            this.copyFromConfiguredChannelToolStripMenuItem1.Click += new System.EventHandler(this.configureToolStripMenuItem_Click);
            // 
            // editChannelConfigurationToolStripMenuItem
            // 
            this.editChannelConfigurationToolStripMenuItem.Name = "editChannelConfigurationToolStripMenuItem";
            resources.ApplyResources(this.editChannelConfigurationToolStripMenuItem, "editChannelConfigurationToolStripMenuItem");
            this.editChannelConfigurationToolStripMenuItem.Click += new System.EventHandler(this.configureToolStripMenuItem_Click);
            // 
            // replaceModuleToolStripMenuItem
            // 
            this.replaceModuleToolStripMenuItem.Name = "replaceModuleToolStripMenuItem";
            resources.ApplyResources(this.replaceModuleToolStripMenuItem, "replaceModuleToolStripMenuItem");
            this.replaceModuleToolStripMenuItem.Click += new System.EventHandler(this.configureToolStripMenuItem_Click);
            // 
            // removeModuleToolStripMenuItem
            // 
            this.removeModuleToolStripMenuItem.Name = "removeModuleToolStripMenuItem";
            resources.ApplyResources(this.removeModuleToolStripMenuItem, "removeModuleToolStripMenuItem");
            this.removeModuleToolStripMenuItem.Click += new System.EventHandler(this.configureToolStripMenuItem_Click);
            // 
            // viewChannelConfigurationToolStripMenuItem
            // 
            this.viewChannelConfigurationToolStripMenuItem.Name = "viewChannelConfigurationToolStripMenuItem";
            resources.ApplyResources(this.viewChannelConfigurationToolStripMenuItem, "viewChannelConfigurationToolStripMenuItem");
            this.viewChannelConfigurationToolStripMenuItem.Click += new System.EventHandler(this.configureToolStripMenuItem_Click);
            // 
            // normalStateModuleToolStripMenuItem
            // 
            this.normalStateModuleToolStripMenuItem.Name = "normalStateModuleToolStripMenuItem";
            resources.ApplyResources(this.normalStateModuleToolStripMenuItem, "normalStateModuleToolStripMenuItem");
            this.normalStateModuleToolStripMenuItem.Click += new System.EventHandler(this.configureToolStripMenuItem_Click);
            // 
            // EditModuleConfigCxtMenuToolStipMenuItem
            // 
            this.EditModuleConfigCxtMenuToolStipMenuItem.Name = "EditModuleConfigCxtMenuToolStipMenuItem";
            resources.ApplyResources(this.EditModuleConfigCxtMenuToolStipMenuItem, "EditModuleConfigCxtMenuToolStipMenuItem");
            this.EditModuleConfigCxtMenuToolStipMenuItem.Click += new System.EventHandler(this.configureToolStripMenuItem_Click);
            // 
            // ViewModuleConfigCxtMenuToolStripMenuItem
            // 
            this.ViewModuleConfigCxtMenuToolStripMenuItem.Name = "ViewModuleConfigCxtMenuToolStripMenuItem";
            resources.ApplyResources(this.ViewModuleConfigCxtMenuToolStripMenuItem, "ViewModuleConfigCxtMenuToolStripMenuItem");
            this.ViewModuleConfigCxtMenuToolStripMenuItem.Click += new System.EventHandler(this.configureToolStripMenuItem_Click);
            // 
            // CommissionPSUnitCxttoolStripMenuItem
            // 
            this.CommissionPSUnitCxttoolStripMenuItem.Name = "CommissionPSUnitCxttoolStripMenuItem";
            resources.ApplyResources(this.CommissionPSUnitCxttoolStripMenuItem, "CommissionPSUnitCxttoolStripMenuItem");
            this.CommissionPSUnitCxttoolStripMenuItem.Click += new System.EventHandler(this.configureToolStripMenuItem_Click);
            // 
            // EditPSUConfigCxttoolStripMenuItem
            // 
            this.EditPSUConfigCxttoolStripMenuItem.Name = "EditPSUConfigCxttoolStripMenuItem";
            resources.ApplyResources(this.EditPSUConfigCxttoolStripMenuItem, "EditPSUConfigCxttoolStripMenuItem");
            this.EditPSUConfigCxttoolStripMenuItem.Click += new System.EventHandler(this.configureToolStripMenuItem_Click);
            // 
            // DecommissionPSUnitCxttoolStripMenuItem
            // 
            this.DecommissionPSUnitCxttoolStripMenuItem.Name = "DecommissionPSUnitCxttoolStripMenuItem";
            resources.ApplyResources(this.DecommissionPSUnitCxttoolStripMenuItem, "DecommissionPSUnitCxttoolStripMenuItem");
            this.DecommissionPSUnitCxttoolStripMenuItem.Click += new System.EventHandler(this.configureToolStripMenuItem_Click);
            // 
            // ViewPSUConfigCxtToolStripMenuItem
            // 
            this.ViewPSUConfigCxtToolStripMenuItem.Name = "ViewPSUConfigCxtToolStripMenuItem";
            resources.ApplyResources(this.ViewPSUConfigCxtToolStripMenuItem, "ViewPSUConfigCxtToolStripMenuItem");
            this.ViewPSUConfigCxtToolStripMenuItem.Click += new System.EventHandler(this.configureToolStripMenuItem_Click);
            // 
            // imglstModules
            // 
            this.imglstModules.ImageStream = ((System.Windows.Forms.ImageListStreamer) (resources.GetObject("imglstModules.ImageStream")));
            this.imglstModules.TransparentColor = System.Drawing.Color.Transparent;
            this.imglstModules.Images.SetKeyName(0, "rsz_blank.png");
            this.imglstModules.Images.SetKeyName(1, "LINK_ICO_P044_16.png");
            this.imglstModules.Images.SetKeyName(2, "LINK_ICO_P042_16.png");
            this.imglstModules.Images.SetKeyName(3, "LINK_ICO_P040_16.png");
            this.imglstModules.Images.SetKeyName(4, "LINK_ICO_P048_16.png");
            this.imglstModules.Images.SetKeyName(5, "LINK_ICO_P216_16.png");
            this.imglstModules.Images.SetKeyName(6, "LINK_ICO_P045_16.png");
            this.imglstModules.Images.SetKeyName(7, "LINK_ICO_P043_16.png");
            this.imglstModules.Images.SetKeyName(8, "LINK_ICO_P041_16.png");
            this.imglstModules.Images.SetKeyName(9, "LINK_ICO_P049_16.png");
            this.imglstModules.Images.SetKeyName(10, "LINK_ICO_P217_16.png");
            this.imglstModules.Images.SetKeyName(11, "LINK_ICO_P046_16.png");
            this.imglstModules.Images.SetKeyName(12, "LINK_ICO_P047_16.png");
            this.imglstModules.Images.SetKeyName(13, "LINK_ICO_P093_16.png");
            this.imglstModules.Images.SetKeyName(14, "LINK_ICO_P094_16.png");
            this.imglstModules.Images.SetKeyName(15, "LINK_ICO_P095_16.png");
            this.imglstModules.Images.SetKeyName(16, "LINK_ICO_P096_16.png");
            this.imglstModules.Images.SetKeyName(17, "LINK_ICO_P212_16.png");
            this.imglstModules.Images.SetKeyName(18, "LINK_ICO_P210_16.png");
            this.imglstModules.Images.SetKeyName(19, "LINK_ICO_P208_16.png");
            this.imglstModules.Images.SetKeyName(20, "LINK_ICO_P214_16.png");
            this.imglstModules.Images.SetKeyName(21, "LINK_ICO_P213_16.png");
            this.imglstModules.Images.SetKeyName(22, "LINK_ICO_P211_16.png");
            this.imglstModules.Images.SetKeyName(23, "LINK_ICO_P209_16.png");
            this.imglstModules.Images.SetKeyName(24, "LINK_ICO_P215_16.png");
            // 
            // toolStripmenuOptions
            // 
            this.toolStripmenuOptions.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(70)))), ((int)(((byte)(98)))));
            this.toolStripmenuOptions.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.toolStripmenuOptions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuScan,
            this.menuOptions});
            resources.ApplyResources(this.toolStripmenuOptions, "toolStripmenuOptions");
            this.toolStripmenuOptions.Name = "toolStripmenuOptions";
            this.toolStripmenuOptions.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            // 
            // menuScan
            // 
            this.menuScan.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.menuScan, "menuScan");
            this.menuScan.Name = "menuScan";
            this.menuScan.Click += new System.EventHandler(this.SendToolCommand);
            // 
            // menuOptions
            // 
            this.menuOptions.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.menuOptions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.configureToolStripMenuItem,
            this.editTToolStripMenuItem,
            this.replaceToolStripMenuItem,
            this.removeToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.normalStateToolStripMenuItem,
            this.EditModuleConfigurationToolStripMenuItem,
            this.ViewModuleConfigurationToolStripMenuItem,
            this.commissionPSUnittoolStripMenuItem,
            this.EditPSUConfigurationtoolStripMenuItem,
            this.DecommissionPSUnittoolStripMenuItem,
            this.ViewPSUConfiguratioinToolStripMenuItem});
            resources.ApplyResources(this.menuOptions, "menuOptions");
            this.menuOptions.Name = "menuOptions";
            // 
            // configureToolStripMenuItem
            // 
            this.configureToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.selectfromCatalogBasicToolStripMenuItem,
            this.selectFromSensorCatalogueToolStripMenuItem,
            this.configureBlankChannelToolStripMenuItem,
            this.configureCustomSensorToolStripMenuItem,
            this.copyFromConfiguredChannelBasicToolStripMenuItem,
            this.copyFromConfiguredChannelToolStripMenuItemExtended,
            this.copyFromConfiguredChannelToolStripMenuItem});
            this.configureToolStripMenuItem.Name = "configureToolStripMenuItem";
            resources.ApplyResources(this.configureToolStripMenuItem, "configureToolStripMenuItem");
            this.configureToolStripMenuItem.Click += new System.EventHandler(this.configureToolStripMenuItem_Click);
            // 
            // selectfromCatalogBasicToolStripMenuItem
            // 
            this.selectfromCatalogBasicToolStripMenuItem.Name = "selectfromCatalogBasicToolStripMenuItem";
            resources.ApplyResources(this.selectfromCatalogBasicToolStripMenuItem, "selectfromCatalogBasicToolStripMenuItem");
            this.selectfromCatalogBasicToolStripMenuItem.Click += new System.EventHandler(this.configureToolStripMenuItem_Click);
            // 
            // selectFromSensorCatalogueToolStripMenuItem
            // 
            this.selectFromSensorCatalogueToolStripMenuItem.Name = "selectFromSensorCatalogueToolStripMenuItem";
            resources.ApplyResources(this.selectFromSensorCatalogueToolStripMenuItem, "selectFromSensorCatalogueToolStripMenuItem");
            this.selectFromSensorCatalogueToolStripMenuItem.Click += new System.EventHandler(this.configureToolStripMenuItem_Click);
            // 
            // configureBlankChannelToolStripMenuItem
            // 
            this.configureBlankChannelToolStripMenuItem.Name = "configureBlankChannelToolStripMenuItem";
            resources.ApplyResources(this.configureBlankChannelToolStripMenuItem, "configureBlankChannelToolStripMenuItem");
            this.configureBlankChannelToolStripMenuItem.Click += new System.EventHandler(this.configureToolStripMenuItem_Click);
            // 
            // configureCustomSensorToolStripMenuItem
            // 
            this.configureCustomSensorToolStripMenuItem.Name = "configureCustomSensorToolStripMenuItem";
            resources.ApplyResources(this.configureCustomSensorToolStripMenuItem, "configureCustomSensorToolStripMenuItem");
            this.configureCustomSensorToolStripMenuItem.Click += new System.EventHandler(this.configureToolStripMenuItem_Click);
            // 
            // copyFromConfiguredChannelBasicToolStripMenuItem
            // 
            this.copyFromConfiguredChannelBasicToolStripMenuItem.Name = "copyFromConfiguredChannelBasicToolStripMenuItem";
            resources.ApplyResources(this.copyFromConfiguredChannelBasicToolStripMenuItem, "copyFromConfiguredChannelBasicToolStripMenuItem");
            this.copyFromConfiguredChannelBasicToolStripMenuItem.Click += new System.EventHandler(this.configureToolStripMenuItem_Click);
            // 
            // copyFromConfiguredChannelToolStripMenuItemExtended
            // 
            this.copyFromConfiguredChannelToolStripMenuItemExtended.Name = "copyFromConfiguredChannelToolStripMenuItemExtended";
            resources.ApplyResources(this.copyFromConfiguredChannelToolStripMenuItemExtended, "copyFromConfiguredChannelToolStripMenuItemExtended");
            this.copyFromConfiguredChannelToolStripMenuItemExtended.Click += new System.EventHandler(this.configureToolStripMenuItem_Click);
            // 
            // copyFromConfiguredChannelToolStripMenuItem
            // 
            this.copyFromConfiguredChannelToolStripMenuItem.Name = "copyFromConfiguredChannelToolStripMenuItem";
            resources.ApplyResources(this.copyFromConfiguredChannelToolStripMenuItem, "copyFromConfiguredChannelToolStripMenuItem");
            this.copyFromConfiguredChannelToolStripMenuItem.Click += new System.EventHandler(this.configureToolStripMenuItem_Click);
            // 
            // editTToolStripMenuItem
            // 
            this.editTToolStripMenuItem.Name = "editTToolStripMenuItem";
            resources.ApplyResources(this.editTToolStripMenuItem, "editTToolStripMenuItem");
            this.editTToolStripMenuItem.Click += new System.EventHandler(this.configureToolStripMenuItem_Click);
            // 
            // replaceToolStripMenuItem
            // 
            this.replaceToolStripMenuItem.Name = "replaceToolStripMenuItem";
            resources.ApplyResources(this.replaceToolStripMenuItem, "replaceToolStripMenuItem");
            this.replaceToolStripMenuItem.Click += new System.EventHandler(this.configureToolStripMenuItem_Click);
            // 
            // removeToolStripMenuItem
            // 
            this.removeToolStripMenuItem.Name = "removeToolStripMenuItem";
            resources.ApplyResources(this.removeToolStripMenuItem, "removeToolStripMenuItem");
            this.removeToolStripMenuItem.Click += new System.EventHandler(this.configureToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            resources.ApplyResources(this.viewToolStripMenuItem, "viewToolStripMenuItem");
            this.viewToolStripMenuItem.Click += new System.EventHandler(this.configureToolStripMenuItem_Click);
            // 
            // normalStateToolStripMenuItem
            // 
            this.normalStateToolStripMenuItem.Name = "normalStateToolStripMenuItem";
            resources.ApplyResources(this.normalStateToolStripMenuItem, "normalStateToolStripMenuItem");
            this.normalStateToolStripMenuItem.Click += new System.EventHandler(this.configureToolStripMenuItem_Click);
            // 
            // EditModuleConfigurationToolStripMenuItem
            // 
            this.EditModuleConfigurationToolStripMenuItem.Name = "EditModuleConfigurationToolStripMenuItem";
            resources.ApplyResources(this.EditModuleConfigurationToolStripMenuItem, "EditModuleConfigurationToolStripMenuItem");
            this.EditModuleConfigurationToolStripMenuItem.Click += new System.EventHandler(this.configureToolStripMenuItem_Click);
            // 
            // ViewModuleConfigurationToolStripMenuItem
            // 
            this.ViewModuleConfigurationToolStripMenuItem.Name = "ViewModuleConfigurationToolStripMenuItem";
            resources.ApplyResources(this.ViewModuleConfigurationToolStripMenuItem, "ViewModuleConfigurationToolStripMenuItem");
            this.ViewModuleConfigurationToolStripMenuItem.Click += new System.EventHandler(this.configureToolStripMenuItem_Click);
            // 
            // commissionPSUnittoolStripMenuItem
            // 
            this.commissionPSUnittoolStripMenuItem.Name = "commissionPSUnittoolStripMenuItem";
            resources.ApplyResources(this.commissionPSUnittoolStripMenuItem, "commissionPSUnittoolStripMenuItem");
            this.commissionPSUnittoolStripMenuItem.Click += new System.EventHandler(this.configureToolStripMenuItem_Click);
            // 
            // EditPSUConfigurationtoolStripMenuItem
            // 
            this.EditPSUConfigurationtoolStripMenuItem.Name = "EditPSUConfigurationtoolStripMenuItem";
            resources.ApplyResources(this.EditPSUConfigurationtoolStripMenuItem, "EditPSUConfigurationtoolStripMenuItem");
            this.EditPSUConfigurationtoolStripMenuItem.Click += new System.EventHandler(this.configureToolStripMenuItem_Click);
            // 
            // DecommissionPSUnittoolStripMenuItem
            // 
            this.DecommissionPSUnittoolStripMenuItem.Name = "DecommissionPSUnittoolStripMenuItem";
            resources.ApplyResources(this.DecommissionPSUnittoolStripMenuItem, "DecommissionPSUnittoolStripMenuItem");
            this.DecommissionPSUnittoolStripMenuItem.Click += new System.EventHandler(this.configureToolStripMenuItem_Click);
            // 
            // ViewPSUConfiguratioinToolStripMenuItem
            // 
            this.ViewPSUConfiguratioinToolStripMenuItem.Name = "ViewPSUConfiguratioinToolStripMenuItem";
            resources.ApplyResources(this.ViewPSUConfiguratioinToolStripMenuItem, "ViewPSUConfiguratioinToolStripMenuItem");
            this.ViewPSUConfiguratioinToolStripMenuItem.Click += new System.EventHandler(this.configureToolStripMenuItem_Click);
            // 
            // splitWizardPanel
            // 
            resources.ApplyResources(this.splitWizardPanel, "splitWizardPanel");
            this.splitWizardPanel.Name = "splitWizardPanel";
            // 
            // splitWizardPanel.Panel2
            // 
            this.splitWizardPanel.Panel2.Controls.Add(this.grpButtons);
            // 
            // grpButtons
            // 
            this.grpButtons.Controls.Add(this.btnNext);
            this.grpButtons.Controls.Add(this.btnScreenBack);
            this.grpButtons.Controls.Add(this.btnSkip);
            this.grpButtons.Controls.Add(this.btnEdit);
            this.grpButtons.Controls.Add(this.btnAccept);
            this.grpButtons.Controls.Add(this.btnSend);
            resources.ApplyResources(this.grpButtons, "grpButtons");
            this.grpButtons.Name = "grpButtons";
            this.grpButtons.TabStop = false;
            // 
            // btnNext
            // 
            resources.ApplyResources(this.btnNext, "btnNext");
            this.btnNext.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnNext.Name = "btnNext";
            this.btnNext.Tag = "Next";
            this.btnNext.UseVisualStyleBackColor = false;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnScreenBack
            // 
            resources.ApplyResources(this.btnScreenBack, "btnScreenBack");
            this.btnScreenBack.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnScreenBack.Name = "btnScreenBack";
            this.btnScreenBack.UseVisualStyleBackColor = false;
            this.btnScreenBack.Click += new System.EventHandler(this.SendCommandToDevice);
            // 
            // btnSkip
            // 
            resources.ApplyResources(this.btnSkip, "btnSkip");
            this.btnSkip.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnSkip.Name = "btnSkip";
            this.btnSkip.Tag = "Skip";
            this.btnSkip.UseVisualStyleBackColor = false;
            this.btnSkip.Click += new System.EventHandler(this.SendCommandToDevice);
            // 
            // btnEdit
            // 
            resources.ApplyResources(this.btnEdit, "btnEdit");
            this.btnEdit.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Tag = "Reject";
            this.btnEdit.UseVisualStyleBackColor = false;
            this.btnEdit.Click += new System.EventHandler(this.SendCommandToDevice);
            // 
            // btnAccept
            // 
            resources.ApplyResources(this.btnAccept, "btnAccept");
            this.btnAccept.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Tag = "Confirm";
            this.btnAccept.UseVisualStyleBackColor = false;
            this.btnAccept.Click += new System.EventHandler(this.SendCommandToDevice);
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
            // SystemSetupScreen
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.splitSystemSetup);
            this.Name = "SystemSetupScreen";
            this.Load += new System.EventHandler(this.SystemSetupScreen_Load);
            this.splitSystemSetup.Panel1.ResumeLayout(false);
            this.splitSystemSetup.Panel2.ResumeLayout(false);
            this.splitSystemSetup.ResumeLayout(false);
            this.panelScreenName.ResumeLayout(false);
            this.panelScreenName.PerformLayout();
            this.splitScreenHolder.Panel1.ResumeLayout(false);
            this.splitScreenHolder.Panel2.ResumeLayout(false);
            this.splitScreenHolder.ResumeLayout(false);
            this.panelChannelInfo.ResumeLayout(false);
            this.panelChannelInfo.PerformLayout();
            this.splitSystemSetupScreen.Panel1.ResumeLayout(false);
            this.splitSystemSetupScreen.Panel1.PerformLayout();
            this.splitSystemSetupScreen.Panel2.ResumeLayout(false);
            this.splitSystemSetupScreen.ResumeLayout(false);
            this.contextMenuTreeMenu.ResumeLayout(false);
            this.toolStripmenuOptions.ResumeLayout(false);
            this.toolStripmenuOptions.PerformLayout();
            this.splitWizardPanel.Panel2.ResumeLayout(false);
            this.splitWizardPanel.ResumeLayout(false);
            this.grpButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
