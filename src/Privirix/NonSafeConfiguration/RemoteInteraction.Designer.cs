namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    partial class RemoteInteraction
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RemoteInteraction));
            this.lblInhibitSet = new System.Windows.Forms.Label();
            this.chkInhibitEnable = new System.Windows.Forms.CheckBox();
            this.grpInhibit = new System.Windows.Forms.GroupBox();
            this.grpReset = new System.Windows.Forms.GroupBox();
            this.chkReset = new System.Windows.Forms.CheckBox();
            this.lblResetSet = new System.Windows.Forms.Label();
            this.grpAck = new System.Windows.Forms.GroupBox();
            this.chkAck = new System.Windows.Forms.CheckBox();
            this.lblAckSet = new System.Windows.Forms.Label();
            this.lblDIMChnlUsedInCNE = new System.Windows.Forms.Label();
            this.grpInhibit.SuspendLayout();
            this.grpReset.SuspendLayout();
            this.grpAck.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblInhibitSet
            // 
            resources.ApplyResources(this.lblInhibitSet, "lblInhibitSet");
            this.lblInhibitSet.Name = "lblInhibitSet";
            // 
            // chkInhibitEnable
            // 
            resources.ApplyResources(this.chkInhibitEnable, "chkInhibitEnable");
            this.chkInhibitEnable.Name = "chkInhibitEnable";
            this.chkInhibitEnable.UseVisualStyleBackColor = true;
            this.chkInhibitEnable.CheckedChanged += new System.EventHandler(this.chkReset_CheckedChanged);
            // 
            // grpInhibit
            // 
            resources.ApplyResources(this.grpInhibit, "grpInhibit");
            this.grpInhibit.Controls.Add(this.chkInhibitEnable);
            this.grpInhibit.Controls.Add(this.lblInhibitSet);
            this.grpInhibit.Name = "grpInhibit";
            this.grpInhibit.TabStop = false;
            // 
            // grpReset
            // 
            resources.ApplyResources(this.grpReset, "grpReset");
            this.grpReset.Controls.Add(this.chkReset);
            this.grpReset.Controls.Add(this.lblResetSet);
            this.grpReset.Name = "grpReset";
            this.grpReset.TabStop = false;
            // 
            // chkReset
            // 
            resources.ApplyResources(this.chkReset, "chkReset");
            this.chkReset.Name = "chkReset";
            this.chkReset.UseVisualStyleBackColor = true;
            this.chkReset.CheckedChanged += new System.EventHandler(this.chkReset_CheckedChanged);
            // 
            // lblResetSet
            // 
            resources.ApplyResources(this.lblResetSet, "lblResetSet");
            this.lblResetSet.Name = "lblResetSet";
            // 
            // grpAck
            // 
            resources.ApplyResources(this.grpAck, "grpAck");
            this.grpAck.Controls.Add(this.chkAck);
            this.grpAck.Controls.Add(this.lblAckSet);
            this.grpAck.Name = "grpAck";
            this.grpAck.TabStop = false;
            // 
            // chkAck
            // 
            resources.ApplyResources(this.chkAck, "chkAck");
            this.chkAck.Name = "chkAck";
            this.chkAck.UseVisualStyleBackColor = true;
            this.chkAck.CheckedChanged += new System.EventHandler(this.chkReset_CheckedChanged);
            // 
            // lblAckSet
            // 
            resources.ApplyResources(this.lblAckSet, "lblAckSet");
            this.lblAckSet.Name = "lblAckSet";
            // 
            // lblDIMChnlUsedInCNE
            // 
            resources.ApplyResources(this.lblDIMChnlUsedInCNE, "lblDIMChnlUsedInCNE");
            this.lblDIMChnlUsedInCNE.ForeColor = System.Drawing.Color.Red;
            this.lblDIMChnlUsedInCNE.Name = "lblDIMChnlUsedInCNE";
            // 
            // RemoteInteraction
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lblDIMChnlUsedInCNE);
            this.Controls.Add(this.grpAck);
            this.Controls.Add(this.grpReset);
            this.Controls.Add(this.grpInhibit);
            this.Name = "RemoteInteraction";
            this.Load += new System.EventHandler(this.RemoteInteraction_Load);
            this.grpInhibit.ResumeLayout(false);
            this.grpInhibit.PerformLayout();
            this.grpReset.ResumeLayout(false);
            this.grpReset.PerformLayout();
            this.grpAck.ResumeLayout(false);
            this.grpAck.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblInhibitSet;
        private System.Windows.Forms.CheckBox chkInhibitEnable;
        private System.Windows.Forms.GroupBox grpInhibit;
        private System.Windows.Forms.GroupBox grpReset;
        private System.Windows.Forms.CheckBox chkReset;
        private System.Windows.Forms.Label lblResetSet;
        private System.Windows.Forms.GroupBox grpAck;
        private System.Windows.Forms.CheckBox chkAck;
        private System.Windows.Forms.Label lblAckSet;
        private System.Windows.Forms.Label lblDIMChnlUsedInCNE;
    }
}
