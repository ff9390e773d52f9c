namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    partial class ChannelID
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChannelID));
            this.grpCHID = new System.Windows.Forms.GroupBox();
            this.lblChannelIDSent = new System.Windows.Forms.Label();
            this.lblChannelIDVerify = new System.Windows.Forms.Label();
            this.comboCHID = new System.Windows.Forms.ComboBox();
            this.lblCHIDVerify = new System.Windows.Forms.Label();
            this.lblCHID = new System.Windows.Forms.Label();
            this.panelNewChannel = new System.Windows.Forms.Panel();
            this.grpModuleInfo = new System.Windows.Forms.GroupBox();
            this.lblType = new System.Windows.Forms.Label();
            this.lblModuleUDID = new System.Windows.Forms.Label();
            this.lblUDID = new System.Windows.Forms.Label();
            this.lblModuleType = new System.Windows.Forms.Label();
            this.toolTipChannelParams = new System.Windows.Forms.ToolTip(this.components);
            this.grpCHID.SuspendLayout();
            this.panelNewChannel.SuspendLayout();
            this.grpModuleInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpCHID
            // 
            resources.ApplyResources(this.grpCHID, "grpCHID");
            this.grpCHID.Controls.Add(this.lblChannelIDSent);
            this.grpCHID.Controls.Add(this.lblChannelIDVerify);
            this.grpCHID.Controls.Add(this.comboCHID);
            this.grpCHID.Controls.Add(this.lblCHIDVerify);
            this.grpCHID.Controls.Add(this.lblCHID);
            this.grpCHID.Name = "grpCHID";
            this.grpCHID.TabStop = false;
            // 
            // lblChannelIDSent
            // 
            resources.ApplyResources(this.lblChannelIDSent, "lblChannelIDSent");
            this.lblChannelIDSent.Name = "lblChannelIDSent";
            // 
            // lblChannelIDVerify
            // 
            resources.ApplyResources(this.lblChannelIDVerify, "lblChannelIDVerify");
            this.lblChannelIDVerify.Name = "lblChannelIDVerify";
            // 
            // comboCHID
            // 
            this.comboCHID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.comboCHID, "comboCHID");
            this.comboCHID.FormattingEnabled = true;
            this.comboCHID.Name = "comboCHID";
            this.comboCHID.SelectedIndexChanged += new System.EventHandler(this.comboCHID_SelectedIndexChanged);
            this.comboCHID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboCHID_KeyPress);
            // 
            // lblCHIDVerify
            // 
            resources.ApplyResources(this.lblCHIDVerify, "lblCHIDVerify");
            this.lblCHIDVerify.Name = "lblCHIDVerify";
            // 
            // lblCHID
            // 
            resources.ApplyResources(this.lblCHID, "lblCHID");
            this.lblCHID.Name = "lblCHID";
            // 
            // panelNewChannel
            // 
            this.panelNewChannel.Controls.Add(this.grpModuleInfo);
            this.panelNewChannel.Controls.Add(this.grpCHID);
            resources.ApplyResources(this.panelNewChannel, "panelNewChannel");
            this.panelNewChannel.Name = "panelNewChannel";
            // 
            // grpModuleInfo
            // 
            resources.ApplyResources(this.grpModuleInfo, "grpModuleInfo");
            this.grpModuleInfo.Controls.Add(this.lblType);
            this.grpModuleInfo.Controls.Add(this.lblModuleUDID);
            this.grpModuleInfo.Controls.Add(this.lblUDID);
            this.grpModuleInfo.Controls.Add(this.lblModuleType);
            this.grpModuleInfo.Name = "grpModuleInfo";
            this.grpModuleInfo.TabStop = false;
            // 
            // lblType
            // 
            resources.ApplyResources(this.lblType, "lblType");
            this.lblType.Name = "lblType";
            // 
            // lblModuleUDID
            // 
            resources.ApplyResources(this.lblModuleUDID, "lblModuleUDID");
            this.lblModuleUDID.Name = "lblModuleUDID";
            // 
            // lblUDID
            // 
            resources.ApplyResources(this.lblUDID, "lblUDID");
            this.lblUDID.Name = "lblUDID";
            // 
            // lblModuleType
            // 
            resources.ApplyResources(this.lblModuleType, "lblModuleType");
            this.lblModuleType.Name = "lblModuleType";
            // 
            // ChannelID
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panelNewChannel);
            this.Name = "ChannelID";
            this.Load += new System.EventHandler(this.ChannelIDScreen_Load);
            this.grpCHID.ResumeLayout(false);
            this.grpCHID.PerformLayout();
            this.panelNewChannel.ResumeLayout(false);
            this.grpModuleInfo.ResumeLayout(false);
            this.grpModuleInfo.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpCHID;
        private System.Windows.Forms.ComboBox comboCHID;
        private System.Windows.Forms.Label lblCHIDVerify;
        private System.Windows.Forms.Label lblCHID;
        private System.Windows.Forms.Label lblChannelIDVerify;
        private System.Windows.Forms.Panel panelNewChannel;
        private System.Windows.Forms.ToolTip toolTipChannelParams;
        private System.Windows.Forms.Label lblChannelIDSent;
        private System.Windows.Forms.GroupBox grpModuleInfo;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.Label lblModuleUDID;
        private System.Windows.Forms.Label lblUDID;
        private System.Windows.Forms.Label lblModuleType;
    }
}
