namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    partial class ModuleConfig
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
            this.grpModuleDetails = new System.Windows.Forms.GroupBox();
            this.lblType = new System.Windows.Forms.Label();
            this.lblModuleType = new System.Windows.Forms.Label();
            this.lblUDID = new System.Windows.Forms.Label();
            this.lblModuleUDID = new System.Windows.Forms.Label();
            this.lblSerial = new System.Windows.Forms.Label();
            this.lblSerialNumber = new System.Windows.Forms.Label();
            this.grpModuleID = new System.Windows.Forms.GroupBox();
            this.lblModuleIDSet = new System.Windows.Forms.Label();
            this.comboModuleID = new System.Windows.Forms.ComboBox();
            this.lblModuleIDSent = new System.Windows.Forms.Label();
            this.lblModuleIDCurrent = new System.Windows.Forms.Label();
            this.lblModuleIDVerify = new System.Windows.Forms.Label();
            this.grpModuleDetails.SuspendLayout();
            this.grpModuleID.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpModuleDetails
            // 
            this.grpModuleDetails.Controls.Add(this.lblType);
            this.grpModuleDetails.Controls.Add(this.lblModuleType);
            this.grpModuleDetails.Controls.Add(this.lblUDID);
            this.grpModuleDetails.Controls.Add(this.lblModuleUDID);
            this.grpModuleDetails.Controls.Add(this.lblSerial);
            this.grpModuleDetails.Controls.Add(this.lblSerialNumber);
            this.grpModuleDetails.Location = new System.Drawing.Point(20, 16);
            this.grpModuleDetails.Name = "grpModuleDetails";
            this.grpModuleDetails.Size = new System.Drawing.Size(460, 110);
            this.grpModuleDetails.TabIndex = 0;
            this.grpModuleDetails.TabStop = false;
            // 
            // lblType
            // 
            this.lblType.Location = new System.Drawing.Point(16, 26);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(170, 18);
            this.lblType.TabIndex = 0;
            // 
            // lblModuleType
            // 
            this.lblModuleType.Location = new System.Drawing.Point(190, 26);
            this.lblModuleType.Name = "lblModuleType";
            this.lblModuleType.Size = new System.Drawing.Size(260, 18);
            this.lblModuleType.TabIndex = 1;
            // 
            // lblUDID
            // 
            this.lblUDID.Location = new System.Drawing.Point(16, 52);
            this.lblUDID.Name = "lblUDID";
            this.lblUDID.Size = new System.Drawing.Size(170, 18);
            this.lblUDID.TabIndex = 2;
            // 
            // lblModuleUDID
            // 
            this.lblModuleUDID.Location = new System.Drawing.Point(190, 52);
            this.lblModuleUDID.Name = "lblModuleUDID";
            this.lblModuleUDID.Size = new System.Drawing.Size(260, 18);
            this.lblModuleUDID.TabIndex = 3;
            // 
            // lblSerial
            // 
            this.lblSerial.Location = new System.Drawing.Point(16, 78);
            this.lblSerial.Name = "lblSerial";
            this.lblSerial.Size = new System.Drawing.Size(170, 18);
            this.lblSerial.TabIndex = 4;
            this.lblSerial.Visible = false;
            // 
            // lblSerialNumber
            // 
            this.lblSerialNumber.Location = new System.Drawing.Point(190, 78);
            this.lblSerialNumber.Name = "lblSerialNumber";
            this.lblSerialNumber.Size = new System.Drawing.Size(260, 18);
            this.lblSerialNumber.TabIndex = 5;
            this.lblSerialNumber.Visible = false;
            // 
            // grpModuleID
            // 
            this.grpModuleID.Controls.Add(this.lblModuleIDSet);
            this.grpModuleID.Controls.Add(this.comboModuleID);
            this.grpModuleID.Controls.Add(this.lblModuleIDSent);
            this.grpModuleID.Controls.Add(this.lblModuleIDCurrent);
            this.grpModuleID.Controls.Add(this.lblModuleIDVerify);
            this.grpModuleID.Location = new System.Drawing.Point(20, 140);
            this.grpModuleID.Name = "grpModuleID";
            this.grpModuleID.Size = new System.Drawing.Size(460, 90);
            this.grpModuleID.TabIndex = 1;
            this.grpModuleID.TabStop = false;
            // 
            // lblModuleIDSet
            // 
            this.lblModuleIDSet.Location = new System.Drawing.Point(16, 26);
            this.lblModuleIDSet.Name = "lblModuleIDSet";
            this.lblModuleIDSet.Size = new System.Drawing.Size(170, 18);
            this.lblModuleIDSet.TabIndex = 0;
            // 
            // comboModuleID
            // 
            this.comboModuleID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboModuleID.FormattingEnabled = true;
            this.comboModuleID.Location = new System.Drawing.Point(190, 23);
            this.comboModuleID.Name = "comboModuleID";
            this.comboModuleID.Size = new System.Drawing.Size(120, 21);
            this.comboModuleID.TabIndex = 1;
            this.comboModuleID.SelectedIndexChanged += new System.EventHandler(this.comboModuleID_SelectedIndexChanged);
            // 
            // lblModuleIDSent
            // 
            this.lblModuleIDSent.Location = new System.Drawing.Point(190, 26);
            this.lblModuleIDSent.Name = "lblModuleIDSent";
            this.lblModuleIDSent.Size = new System.Drawing.Size(120, 18);
            this.lblModuleIDSent.TabIndex = 2;
            this.lblModuleIDSent.Visible = false;
            // 
            // lblModuleIDCurrent
            // 
            this.lblModuleIDCurrent.Location = new System.Drawing.Point(16, 56);
            this.lblModuleIDCurrent.Name = "lblModuleIDCurrent";
            this.lblModuleIDCurrent.Size = new System.Drawing.Size(170, 18);
            this.lblModuleIDCurrent.TabIndex = 3;
            // 
            // lblModuleIDVerify
            // 
            this.lblModuleIDVerify.Location = new System.Drawing.Point(190, 56);
            this.lblModuleIDVerify.Name = "lblModuleIDVerify";
            this.lblModuleIDVerify.Size = new System.Drawing.Size(120, 18);
            this.lblModuleIDVerify.TabIndex = 4;
            // 
            // ModuleConfig
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.grpModuleDetails);
            this.Controls.Add(this.grpModuleID);
            this.Name = "ModuleConfig";
            this.Size = new System.Drawing.Size(500, 260);
            this.Load += new System.EventHandler(this.ModuleConfig_Load);
            this.grpModuleDetails.ResumeLayout(false);
            this.grpModuleID.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox grpModuleDetails;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.Label lblModuleType;
        private System.Windows.Forms.Label lblUDID;
        private System.Windows.Forms.Label lblModuleUDID;
        private System.Windows.Forms.Label lblSerial;
        private System.Windows.Forms.Label lblSerialNumber;
        private System.Windows.Forms.GroupBox grpModuleID;
        private System.Windows.Forms.Label lblModuleIDSet;
        private System.Windows.Forms.ComboBox comboModuleID;
        private System.Windows.Forms.Label lblModuleIDSent;
        private System.Windows.Forms.Label lblModuleIDCurrent;
        private System.Windows.Forms.Label lblModuleIDVerify;
    }
}
