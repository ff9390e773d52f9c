namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    partial class ChannelParams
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChannelParams));
            this.grpTag = new System.Windows.Forms.GroupBox();
            this.txtChLocTag = new System.Windows.Forms.TextBox();
            this.lblChTag = new System.Windows.Forms.Label();
            this.grpCustomID = new System.Windows.Forms.GroupBox();
            this.txtCustomIDSet = new System.Windows.Forms.TextBox();
            this.lblCustomIDSet = new System.Windows.Forms.Label();
            this.panelNewChannel = new System.Windows.Forms.Panel();
            this.toolTipChannelParams = new System.Windows.Forms.ToolTip(this.components);
            this.grpTag.SuspendLayout();
            this.grpCustomID.SuspendLayout();
            this.panelNewChannel.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpTag
            // 
            resources.ApplyResources(this.grpTag, "grpTag");
            this.grpTag.Controls.Add(this.txtChLocTag);
            this.grpTag.Controls.Add(this.lblChTag);
            this.grpTag.Name = "grpTag";
            this.grpTag.TabStop = false;
            // 
            // txtChLocTag
            // 
            resources.ApplyResources(this.txtChLocTag, "txtChLocTag");
            this.txtChLocTag.Name = "txtChLocTag";
            this.txtChLocTag.TextChanged += new System.EventHandler(this.ValueChanged);
            this.txtChLocTag.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtChLocTag_KeyPress);
            this.txtChLocTag.Validating += new System.ComponentModel.CancelEventHandler(this.txtChLocTag_Validating);
            // 
            // lblChTag
            // 
            resources.ApplyResources(this.lblChTag, "lblChTag");
            this.lblChTag.Name = "lblChTag";
            // 
            // grpCustomID
            // 
            resources.ApplyResources(this.grpCustomID, "grpCustomID");
            this.grpCustomID.Controls.Add(this.txtCustomIDSet);
            this.grpCustomID.Controls.Add(this.lblCustomIDSet);
            this.grpCustomID.Name = "grpCustomID";
            this.grpCustomID.TabStop = false;
            // 
            // txtCustomIDSet
            // 
            resources.ApplyResources(this.txtCustomIDSet, "txtCustomIDSet");
            this.txtCustomIDSet.Name = "txtCustomIDSet";
            this.txtCustomIDSet.TextChanged += new System.EventHandler(this.txtCustomIDSet_TextChanged);
            this.txtCustomIDSet.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtChLocTag_KeyPress);
            this.txtCustomIDSet.Validating += new System.ComponentModel.CancelEventHandler(this.txtChLocTag_Validating);
            // 
            // lblCustomIDSet
            // 
            resources.ApplyResources(this.lblCustomIDSet, "lblCustomIDSet");
            this.lblCustomIDSet.Name = "lblCustomIDSet";
            // 
            // panelNewChannel
            // 
            this.panelNewChannel.Controls.Add(this.grpTag);
            this.panelNewChannel.Controls.Add(this.grpCustomID);
            resources.ApplyResources(this.panelNewChannel, "panelNewChannel");
            this.panelNewChannel.Name = "panelNewChannel";
            // 
            // ChannelParams
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.panelNewChannel);
            this.Name = "ChannelParams";
            this.Load += new System.EventHandler(this.ChannelParams_Load);
            this.grpTag.ResumeLayout(false);
            this.grpTag.PerformLayout();
            this.grpCustomID.ResumeLayout(false);
            this.grpCustomID.PerformLayout();
            this.panelNewChannel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpTag;
        private System.Windows.Forms.TextBox txtChLocTag;
        private System.Windows.Forms.Label lblChTag;
        private System.Windows.Forms.GroupBox grpCustomID;
        private System.Windows.Forms.TextBox txtCustomIDSet;
        private System.Windows.Forms.Label lblCustomIDSet;
        private System.Windows.Forms.Panel panelNewChannel;
        private System.Windows.Forms.ToolTip toolTipChannelParams;
    }
}
