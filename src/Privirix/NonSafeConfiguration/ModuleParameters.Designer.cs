namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    partial class ModuleParameters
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModuleParameters));
            this.lblType = new System.Windows.Forms.Label();
            this.lblModuleUDID = new System.Windows.Forms.Label();
            this.lblUDID = new System.Windows.Forms.Label();
            this.lblModuleType = new System.Windows.Forms.Label();
            this.grpTag = new System.Windows.Forms.GroupBox();
            this.lblModuleLocTagVerify = new System.Windows.Forms.Label();
            this.txtModuleLocTag = new System.Windows.Forms.TextBox();
            this.lblModuleTag = new System.Windows.Forms.Label();
            this.lblModuleTagVerify = new System.Windows.Forms.Label();
            this.grpModuleDetails = new System.Windows.Forms.GroupBox();
            this.grpTag.SuspendLayout();
            this.grpModuleDetails.SuspendLayout();
            this.SuspendLayout();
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
            // grpTag
            // 
            resources.ApplyResources(this.grpTag, "grpTag");
            this.grpTag.Controls.Add(this.lblModuleLocTagVerify);
            this.grpTag.Controls.Add(this.txtModuleLocTag);
            this.grpTag.Controls.Add(this.lblModuleTag);
            this.grpTag.Controls.Add(this.lblModuleTagVerify);
            this.grpTag.Name = "grpTag";
            this.grpTag.TabStop = false;
            // 
            // lblModuleLocTagVerify
            // 
            resources.ApplyResources(this.lblModuleLocTagVerify, "lblModuleLocTagVerify");
            this.lblModuleLocTagVerify.Name = "lblModuleLocTagVerify";
            // 
            // txtModuleLocTag
            // 
            resources.ApplyResources(this.txtModuleLocTag, "txtModuleLocTag");
            this.txtModuleLocTag.Name = "txtModuleLocTag";
            this.txtModuleLocTag.TextChanged += new System.EventHandler(this.txtModuleLocTag_TextChanged);
            this.txtModuleLocTag.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtModuleLocTag_KeyPress);
            this.txtModuleLocTag.Validating += new System.ComponentModel.CancelEventHandler(this.txtModuleLocTag_Validating);
            // 
            // lblModuleTag
            // 
            resources.ApplyResources(this.lblModuleTag, "lblModuleTag");
            this.lblModuleTag.Name = "lblModuleTag";
            // 
            // lblModuleTagVerify
            // 
            resources.ApplyResources(this.lblModuleTagVerify, "lblModuleTagVerify");
            this.lblModuleTagVerify.Name = "lblModuleTagVerify";
            // 
            // grpModuleDetails
            // 
            resources.ApplyResources(this.grpModuleDetails, "grpModuleDetails");
            this.grpModuleDetails.Controls.Add(this.lblType);
            this.grpModuleDetails.Controls.Add(this.lblModuleType);
            this.grpModuleDetails.Controls.Add(this.lblUDID);
            this.grpModuleDetails.Controls.Add(this.lblModuleUDID);
            this.grpModuleDetails.Name = "grpModuleDetails";
            this.grpModuleDetails.TabStop = false;
            // 
            // ModuleParameters
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.grpModuleDetails);
            this.Controls.Add(this.grpTag);
            this.Name = "ModuleParameters";
            this.Load += new System.EventHandler(this.ModuleParameters_Load);
            this.grpTag.ResumeLayout(false);
            this.grpTag.PerformLayout();
            this.grpModuleDetails.ResumeLayout(false);
            this.grpModuleDetails.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.Label lblModuleUDID;
        private System.Windows.Forms.Label lblUDID;
        private System.Windows.Forms.Label lblModuleType;
        private System.Windows.Forms.GroupBox grpTag;
        private System.Windows.Forms.Label lblModuleLocTagVerify;
        private System.Windows.Forms.TextBox txtModuleLocTag;
        private System.Windows.Forms.Label lblModuleTag;
        private System.Windows.Forms.Label lblModuleTagVerify;
        private System.Windows.Forms.GroupBox grpModuleDetails;
    }
}
