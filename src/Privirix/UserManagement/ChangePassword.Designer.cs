namespace LinkConfiguration.Privirix.UserManagement
{
    partial class ChangePassword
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChangePassword));
            this.txtConfirmPswd = new System.Windows.Forms.TextBox();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.lblConfirmPswd = new System.Windows.Forms.Label();
            this.lblNewPassword = new System.Windows.Forms.Label();
            this.txtOldPswd = new System.Windows.Forms.TextBox();
            this.lblOldPswd = new System.Windows.Forms.Label();
            this.lblUserName = new System.Windows.Forms.Label();
            this.lblAccess = new System.Windows.Forms.Label();
            this.lblAccessLevel = new System.Windows.Forms.Label();
            this.lblCurrentUser = new System.Windows.Forms.Label();
            this.lblAsterisk = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.toolTipChangePassword = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // txtConfirmPswd
            // 
            resources.ApplyResources(this.txtConfirmPswd, "txtConfirmPswd");
            this.txtConfirmPswd.Name = "txtConfirmPswd";
            this.txtConfirmPswd.UseSystemPasswordChar = true;
            this.txtConfirmPswd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtConfirmPswd_KeyPress);
            this.txtConfirmPswd.Validating += new System.ComponentModel.CancelEventHandler(this.txtConfirmPswd_Validating);
            // 
            // txtPassword
            // 
            resources.ApplyResources(this.txtPassword, "txtPassword");
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.UseSystemPasswordChar = true;
            this.txtPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPassword_KeyPress);
            this.txtPassword.Validating += new System.ComponentModel.CancelEventHandler(this.txtPassword_Validating);
            // 
            // lblConfirmPswd
            // 
            resources.ApplyResources(this.lblConfirmPswd, "lblConfirmPswd");
            this.lblConfirmPswd.Name = "lblConfirmPswd";
            // 
            // lblNewPassword
            // 
            resources.ApplyResources(this.lblNewPassword, "lblNewPassword");
            this.lblNewPassword.Name = "lblNewPassword";
            // 
            // txtOldPswd
            // 
            resources.ApplyResources(this.txtOldPswd, "txtOldPswd");
            this.txtOldPswd.Name = "txtOldPswd";
            this.txtOldPswd.UseSystemPasswordChar = true;
            this.txtOldPswd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPassword_KeyPress);
            this.txtOldPswd.Validating += new System.ComponentModel.CancelEventHandler(this.txtOldPswd_Validating);
            // 
            // lblOldPswd
            // 
            resources.ApplyResources(this.lblOldPswd, "lblOldPswd");
            this.lblOldPswd.Name = "lblOldPswd";
            // 
            // lblUserName
            // 
            resources.ApplyResources(this.lblUserName, "lblUserName");
            this.lblUserName.Name = "lblUserName";
            // 
            // lblAccess
            // 
            resources.ApplyResources(this.lblAccess, "lblAccess");
            this.lblAccess.Name = "lblAccess";
            // 
            // lblAccessLevel
            // 
            resources.ApplyResources(this.lblAccessLevel, "lblAccessLevel");
            this.lblAccessLevel.Name = "lblAccessLevel";
            // 
            // lblCurrentUser
            // 
            resources.ApplyResources(this.lblCurrentUser, "lblCurrentUser");
            this.lblCurrentUser.Name = "lblCurrentUser";
            // 
            // lblAsterisk
            // 
            resources.ApplyResources(this.lblAsterisk, "lblAsterisk");
            this.lblAsterisk.ForeColor = System.Drawing.Color.Red;
            this.lblAsterisk.Name = "lblAsterisk";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Name = "label2";
            // 
            // ChangePassword
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblAsterisk);
            this.Controls.Add(this.lblCurrentUser);
            this.Controls.Add(this.lblAccessLevel);
            this.Controls.Add(this.lblAccess);
            this.Controls.Add(this.lblUserName);
            this.Controls.Add(this.txtOldPswd);
            this.Controls.Add(this.lblOldPswd);
            this.Controls.Add(this.txtConfirmPswd);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.lblConfirmPswd);
            this.Controls.Add(this.lblNewPassword);
            this.Name = "ChangePassword";
            this.Load += new System.EventHandler(this.ChangePassword_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox txtConfirmPswd;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label lblConfirmPswd;
        private System.Windows.Forms.Label lblNewPassword;
        private System.Windows.Forms.TextBox txtOldPswd;
        private System.Windows.Forms.Label lblOldPswd;
        private System.Windows.Forms.Label lblUserName;
        private System.Windows.Forms.Label lblAccess;
        private System.Windows.Forms.Label lblAccessLevel;
        private System.Windows.Forms.Label lblCurrentUser;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblAsterisk;
        private System.Windows.Forms.ToolTip toolTipChangePassword;
    }
}
