namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    partial class CauseandEffectTypeSettings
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
            this.grpCnEType = new System.Windows.Forms.GroupBox();
            this.lblTypeSet = new System.Windows.Forms.Label();
            this.radNormal = new System.Windows.Forms.RadioButton();
            this.radMaster = new System.Windows.Forms.RadioButton();
            this.lblTypeCurrent = new System.Windows.Forms.Label();
            this.lblTypeVerify = new System.Windows.Forms.Label();
            this.lblHelpText = new System.Windows.Forms.Label();
            this.grpCnEType.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpCnEType
            // 
            this.grpCnEType.Controls.Add(this.lblTypeSet);
            this.grpCnEType.Controls.Add(this.radNormal);
            this.grpCnEType.Controls.Add(this.radMaster);
            this.grpCnEType.Controls.Add(this.lblTypeCurrent);
            this.grpCnEType.Controls.Add(this.lblTypeVerify);
            this.grpCnEType.Location = new System.Drawing.Point(20, 16);
            this.grpCnEType.Name = "grpCnEType";
            this.grpCnEType.Size = new System.Drawing.Size(460, 100);
            this.grpCnEType.TabIndex = 0;
            this.grpCnEType.TabStop = false;
            // 
            // lblTypeSet
            // 
            this.lblTypeSet.Location = new System.Drawing.Point(16, 28);
            this.lblTypeSet.Name = "lblTypeSet";
            this.lblTypeSet.Size = new System.Drawing.Size(130, 18);
            this.lblTypeSet.TabIndex = 0;
            // 
            // radNormal
            // 
            this.radNormal.Checked = true;
            this.radNormal.Location = new System.Drawing.Point(150, 26);
            this.radNormal.Name = "radNormal";
            this.radNormal.Size = new System.Drawing.Size(140, 20);
            this.radNormal.TabIndex = 1;
            this.radNormal.TabStop = true;
            this.radNormal.UseVisualStyleBackColor = true;
            this.radNormal.CheckedChanged += new System.EventHandler(this.radType_CheckedChanged);
            // 
            // radMaster
            // 
            this.radMaster.Location = new System.Drawing.Point(300, 26);
            this.radMaster.Name = "radMaster";
            this.radMaster.Size = new System.Drawing.Size(140, 20);
            this.radMaster.TabIndex = 2;
            this.radMaster.UseVisualStyleBackColor = true;
            this.radMaster.CheckedChanged += new System.EventHandler(this.radType_CheckedChanged);
            // 
            // lblTypeCurrent
            // 
            this.lblTypeCurrent.Location = new System.Drawing.Point(16, 62);
            this.lblTypeCurrent.Name = "lblTypeCurrent";
            this.lblTypeCurrent.Size = new System.Drawing.Size(130, 18);
            this.lblTypeCurrent.TabIndex = 3;
            this.lblTypeCurrent.Visible = false;
            // 
            // lblTypeVerify
            // 
            this.lblTypeVerify.Location = new System.Drawing.Point(150, 62);
            this.lblTypeVerify.Name = "lblTypeVerify";
            this.lblTypeVerify.Size = new System.Drawing.Size(290, 18);
            this.lblTypeVerify.TabIndex = 4;
            this.lblTypeVerify.Visible = false;
            // 
            // lblHelpText
            // 
            this.lblHelpText.Location = new System.Drawing.Point(20, 130);
            this.lblHelpText.Name = "lblHelpText";
            this.lblHelpText.Size = new System.Drawing.Size(460, 80);
            this.lblHelpText.TabIndex = 1;
            // 
            // CauseandEffectTypeSettings
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.grpCnEType);
            this.Controls.Add(this.lblHelpText);
            this.Name = "CauseandEffectTypeSettings";
            this.Size = new System.Drawing.Size(500, 230);
            this.Load += new System.EventHandler(this.CauseandEffectTypeSettings_Load);
            this.grpCnEType.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox grpCnEType;
        private System.Windows.Forms.Label lblTypeSet;
        private System.Windows.Forms.RadioButton radNormal;
        private System.Windows.Forms.RadioButton radMaster;
        private System.Windows.Forms.Label lblTypeCurrent;
        private System.Windows.Forms.Label lblTypeVerify;
        private System.Windows.Forms.Label lblHelpText;
    }
}
