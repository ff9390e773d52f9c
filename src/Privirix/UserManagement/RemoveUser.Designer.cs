namespace LinkConfiguration.Privirix.UserManagement
{
    partial class RemoveUser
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
            this.grpUser = new System.Windows.Forms.GroupBox();
            this.lblName = new System.Windows.Forms.Label();
            this.lblUserName = new System.Windows.Forms.Label();
            this.lblAccess = new System.Windows.Forms.Label();
            this.lblAccessLevel = new System.Windows.Forms.Label();
            this.lblConfirm = new System.Windows.Forms.Label();
            this.grpUser.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpUser
            // 
            this.grpUser.Controls.Add(this.lblName);
            this.grpUser.Controls.Add(this.lblUserName);
            this.grpUser.Controls.Add(this.lblAccess);
            this.grpUser.Controls.Add(this.lblAccessLevel);
            this.grpUser.Location = new System.Drawing.Point(30, 30);
            this.grpUser.Name = "grpUser";
            this.grpUser.Size = new System.Drawing.Size(420, 90);
            this.grpUser.TabIndex = 0;
            this.grpUser.TabStop = false;
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(16, 28);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(150, 18);
            this.lblName.TabIndex = 0;
            // 
            // lblUserName
            // 
            this.lblUserName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUserName.Location = new System.Drawing.Point(170, 28);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Size = new System.Drawing.Size(240, 18);
            this.lblUserName.TabIndex = 1;
            // 
            // lblAccess
            // 
            this.lblAccess.Location = new System.Drawing.Point(16, 56);
            this.lblAccess.Name = "lblAccess";
            this.lblAccess.Size = new System.Drawing.Size(150, 18);
            this.lblAccess.TabIndex = 2;
            // 
            // lblAccessLevel
            // 
            this.lblAccessLevel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccessLevel.Location = new System.Drawing.Point(170, 56);
            this.lblAccessLevel.Name = "lblAccessLevel";
            this.lblAccessLevel.Size = new System.Drawing.Size(240, 18);
            this.lblAccessLevel.TabIndex = 3;
            // 
            // lblConfirm
            // 
            this.lblConfirm.Location = new System.Drawing.Point(30, 136);
            this.lblConfirm.Name = "lblConfirm";
            this.lblConfirm.Size = new System.Drawing.Size(420, 36);
            this.lblConfirm.TabIndex = 1;
            // 
            // RemoveUser
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.grpUser);
            this.Controls.Add(this.lblConfirm);
            this.Name = "RemoveUser";
            this.Size = new System.Drawing.Size(480, 200);
            this.grpUser.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.GroupBox grpUser;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblUserName;
        private System.Windows.Forms.Label lblAccess;
        private System.Windows.Forms.Label lblAccessLevel;
        private System.Windows.Forms.Label lblConfirm;
    }
}
