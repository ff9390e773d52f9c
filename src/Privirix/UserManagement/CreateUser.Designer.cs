namespace LinkConfiguration.Privirix.UserManagement
{
    partial class CreateUser
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox txtConfirmPswd;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.ComboBox comboAccessLevel;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblConfirmPswd;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.Label lblAccessLevel;
        private System.Windows.Forms.Label lblUserlName;
        private System.Windows.Forms.Label lblAsterisk;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ToolTip toolTipCreateUser;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateUser));
            this.txtConfirmPswd = new System.Windows.Forms.TextBox();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.comboAccessLevel = new System.Windows.Forms.ComboBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblConfirmPswd = new System.Windows.Forms.Label();
            this.lblPassword = new System.Windows.Forms.Label();
            this.lblAccessLevel = new System.Windows.Forms.Label();
            this.lblUserlName = new System.Windows.Forms.Label();
            this.lblAsterisk = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.toolTipCreateUser = new System.Windows.Forms.ToolTip(this.components);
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
            // comboAccessLevel
            // 
            resources.ApplyResources(this.comboAccessLevel, "comboAccessLevel");
            this.comboAccessLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAccessLevel.FormattingEnabled = true;
            this.comboAccessLevel.Items.AddRange(new object[] {
            resources.GetString("comboAccessLevel.Items"),
            resources.GetString("comboAccessLevel.Items1"),
            resources.GetString("comboAccessLevel.Items2")});
            this.comboAccessLevel.Name = "comboAccessLevel";
            this.comboAccessLevel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboAccessLevel_KeyPress);
            // 
            // txtName
            // 
            resources.ApplyResources(this.txtName, "txtName");
            this.txtName.Name = "txtName";
            this.txtName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtName_KeyPress);
            this.txtName.Validating += new System.ComponentModel.CancelEventHandler(this.txtName_Validating);
            // 
            // lblConfirmPswd
            // 
            resources.ApplyResources(this.lblConfirmPswd, "lblConfirmPswd");
            this.lblConfirmPswd.Name = "lblConfirmPswd";
            // 
            // lblPassword
            // 
            resources.ApplyResources(this.lblPassword, "lblPassword");
            this.lblPassword.Name = "lblPassword";
            // 
            // lblAccessLevel
            // 
            resources.ApplyResources(this.lblAccessLevel, "lblAccessLevel");
            this.lblAccessLevel.Name = "lblAccessLevel";
            // 
            // lblUserlName
            // 
            resources.ApplyResources(this.lblUserlName, "lblUserlName");
            this.lblUserlName.Name = "lblUserlName";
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
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Name = "label3";
            // 
            // CreateUser
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblAsterisk);
            this.Controls.Add(this.txtConfirmPswd);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.comboAccessLevel);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblConfirmPswd);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.lblAccessLevel);
            this.Controls.Add(this.lblUserlName);
            this.Name = "CreateUser";
            this.Load += new System.EventHandler(this.CreateUser_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
