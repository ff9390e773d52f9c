namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    partial class PsuVerificationScreen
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
            this.lblPsuType = new System.Windows.Forms.Label();
            this.lblRemPsuType = new System.Windows.Forms.Label();
            this.lblPsuID = new System.Windows.Forms.Label();
            this.lblRemPsuID = new System.Windows.Forms.Label();
            this.lblConfirm = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblPsuType
            // 
            this.lblPsuType.Location = new System.Drawing.Point(30, 30);
            this.lblPsuType.Name = "lblPsuType";
            this.lblPsuType.Size = new System.Drawing.Size(180, 18);
            this.lblPsuType.TabIndex = 0;
            // 
            // lblRemPsuType
            // 
            this.lblRemPsuType.Location = new System.Drawing.Point(220, 30);
            this.lblRemPsuType.Name = "lblRemPsuType";
            this.lblRemPsuType.Size = new System.Drawing.Size(250, 18);
            this.lblRemPsuType.TabIndex = 1;
            // 
            // lblPsuID
            // 
            this.lblPsuID.Location = new System.Drawing.Point(30, 58);
            this.lblPsuID.Name = "lblPsuID";
            this.lblPsuID.Size = new System.Drawing.Size(180, 18);
            this.lblPsuID.TabIndex = 2;
            // 
            // lblRemPsuID
            // 
            this.lblRemPsuID.Location = new System.Drawing.Point(220, 58);
            this.lblRemPsuID.Name = "lblRemPsuID";
            this.lblRemPsuID.Size = new System.Drawing.Size(250, 18);
            this.lblRemPsuID.TabIndex = 3;
            // 
            // lblConfirm
            // 
            this.lblConfirm.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblConfirm.Location = new System.Drawing.Point(30, 100);
            this.lblConfirm.Name = "lblConfirm";
            this.lblConfirm.Size = new System.Drawing.Size(440, 40);
            this.lblConfirm.TabIndex = 4;
            // 
            // PsuVerificationScreen
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lblPsuType);
            this.Controls.Add(this.lblRemPsuType);
            this.Controls.Add(this.lblPsuID);
            this.Controls.Add(this.lblRemPsuID);
            this.Controls.Add(this.lblConfirm);
            this.Name = "PsuVerificationScreen";
            this.Size = new System.Drawing.Size(500, 300);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lblPsuType;
        private System.Windows.Forms.Label lblRemPsuType;
        private System.Windows.Forms.Label lblPsuID;
        private System.Windows.Forms.Label lblRemPsuID;
        private System.Windows.Forms.Label lblConfirm;
    }
}
