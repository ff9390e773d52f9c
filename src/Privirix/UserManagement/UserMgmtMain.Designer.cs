namespace LinkConfiguration.Privirix.UserManagement
    {
    partial class UserMgmtMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserMgmtMain));
            this.splitUserOptionsContainer = new System.Windows.Forms.SplitContainer();
            this.btnAddUser = new System.Windows.Forms.Button();
            this.btnModifyUser = new System.Windows.Forms.Button();
            this.btnRemoveUser = new System.Windows.Forms.Button();
            this.lblModifyUser = new System.Windows.Forms.Label();
            this.lblRemoveUser = new System.Windows.Forms.Label();
            this.lblAddUser = new System.Windows.Forms.Label();
            this.splitUserListContainer = new System.Windows.Forms.SplitContainer();
            this.lblSelect = new System.Windows.Forms.Label();
            this.splitUserOptionsContainer.Panel1.SuspendLayout();
            this.splitUserOptionsContainer.Panel2.SuspendLayout();
            this.splitUserOptionsContainer.SuspendLayout();
            this.splitUserListContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitUserOptionsContainer
            // 
            resources.ApplyResources(this.splitUserOptionsContainer, "splitUserOptionsContainer");
            this.splitUserOptionsContainer.Name = "splitUserOptionsContainer";
            // 
            // splitUserOptionsContainer.Panel1
            // 
            this.splitUserOptionsContainer.Panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(60)))), ((int)(((byte)(76)))));
            this.splitUserOptionsContainer.Panel1.Controls.Add(this.btnAddUser);
            this.splitUserOptionsContainer.Panel1.Controls.Add(this.btnModifyUser);
            this.splitUserOptionsContainer.Panel1.Controls.Add(this.btnRemoveUser);
            this.splitUserOptionsContainer.Panel1.Controls.Add(this.lblModifyUser);
            this.splitUserOptionsContainer.Panel1.Controls.Add(this.lblRemoveUser);
            this.splitUserOptionsContainer.Panel1.Controls.Add(this.lblAddUser);
            // 
            // splitUserOptionsContainer.Panel2
            // 
            this.splitUserOptionsContainer.Panel2.Controls.Add(this.splitUserListContainer);
            // 
            // btnAddUser
            // 
            this.btnAddUser.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(60)))), ((int)(((byte)(76)))));
            this.btnAddUser.FlatAppearance.BorderSize = 0;
            this.btnAddUser.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(60)))), ((int)(((byte)(76)))));
            this.btnAddUser.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(60)))), ((int)(((byte)(76)))));
            this.btnAddUser.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(60)))), ((int)(((byte)(76)))));
            resources.ApplyResources(this.btnAddUser, "btnAddUser");
            this.btnAddUser.Name = "btnAddUser";
            this.btnAddUser.UseVisualStyleBackColor = true;
            this.btnAddUser.MouseLeave += new System.EventHandler(this.btnAddUser_MouseLeave);
            this.btnAddUser.Click += new System.EventHandler(this.btnAddUser_Click);
            this.btnAddUser.Leave += new System.EventHandler(this.btnAddUser_MouseLeave);
            this.btnAddUser.Enter += new System.EventHandler(this.btnAddUser_MouseHover);
            this.btnAddUser.MouseHover += new System.EventHandler(this.btnAddUser_MouseHover);
            // 
            // btnModifyUser
            // 
            this.btnModifyUser.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(60)))), ((int)(((byte)(76)))));
            this.btnModifyUser.FlatAppearance.BorderSize = 0;
            this.btnModifyUser.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(60)))), ((int)(((byte)(76)))));
            this.btnModifyUser.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(60)))), ((int)(((byte)(76)))));
            this.btnModifyUser.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(60)))), ((int)(((byte)(76)))));
            resources.ApplyResources(this.btnModifyUser, "btnModifyUser");
            this.btnModifyUser.Name = "btnModifyUser";
            this.btnModifyUser.UseVisualStyleBackColor = true;
            this.btnModifyUser.MouseLeave += new System.EventHandler(this.btnAddUser_MouseLeave);
            this.btnModifyUser.Click += new System.EventHandler(this.btnAddUser_Click);
            this.btnModifyUser.Leave += new System.EventHandler(this.btnAddUser_MouseLeave);
            this.btnModifyUser.Enter += new System.EventHandler(this.btnAddUser_MouseHover);
            this.btnModifyUser.MouseHover += new System.EventHandler(this.btnAddUser_MouseHover);
            // 
            // btnRemoveUser
            // 
            this.btnRemoveUser.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(60)))), ((int)(((byte)(76)))));
            this.btnRemoveUser.FlatAppearance.BorderSize = 0;
            this.btnRemoveUser.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(60)))), ((int)(((byte)(76)))));
            this.btnRemoveUser.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(60)))), ((int)(((byte)(76)))));
            this.btnRemoveUser.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(48)))), ((int)(((byte)(60)))), ((int)(((byte)(76)))));
            resources.ApplyResources(this.btnRemoveUser, "btnRemoveUser");
            this.btnRemoveUser.Name = "btnRemoveUser";
            this.btnRemoveUser.UseVisualStyleBackColor = true;
            this.btnRemoveUser.MouseLeave += new System.EventHandler(this.btnAddUser_MouseLeave);
            this.btnRemoveUser.Click += new System.EventHandler(this.btnAddUser_Click);
            this.btnRemoveUser.Leave += new System.EventHandler(this.btnAddUser_MouseLeave);
            this.btnRemoveUser.Enter += new System.EventHandler(this.btnAddUser_MouseHover);
            this.btnRemoveUser.MouseHover += new System.EventHandler(this.btnAddUser_MouseHover);
            // 
            // lblModifyUser
            // 
            resources.ApplyResources(this.lblModifyUser, "lblModifyUser");
            this.lblModifyUser.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblModifyUser.Name = "lblModifyUser";
            // 
            // lblRemoveUser
            // 
            resources.ApplyResources(this.lblRemoveUser, "lblRemoveUser");
            this.lblRemoveUser.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblRemoveUser.Name = "lblRemoveUser";
            // 
            // lblAddUser
            // 
            resources.ApplyResources(this.lblAddUser, "lblAddUser");
            this.lblAddUser.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblAddUser.Name = "lblAddUser";
            // 
            // splitUserListContainer
            // 
            resources.ApplyResources(this.splitUserListContainer, "splitUserListContainer");
            this.splitUserListContainer.Name = "splitUserListContainer";
            this.splitUserListContainer.Panel1Collapsed = true;
            // 
            // lblSelect
            // 
            resources.ApplyResources(this.lblSelect, "lblSelect");
            this.lblSelect.Name = "lblSelect";
            // 
            // UserMgmtMain
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.splitUserOptionsContainer);
            this.Name = "UserMgmtMain";
            this.splitUserOptionsContainer.Panel1.ResumeLayout(false);
            this.splitUserOptionsContainer.Panel2.ResumeLayout(false);
            this.splitUserOptionsContainer.ResumeLayout(false);
            this.splitUserListContainer.ResumeLayout(false);
            this.ResumeLayout(false);

            }

        #endregion

        private System.Windows.Forms.SplitContainer splitUserOptionsContainer;
        private System.Windows.Forms.Label lblAddUser;
        private System.Windows.Forms.Label lblRemoveUser;
        private System.Windows.Forms.Label lblModifyUser;
        private System.Windows.Forms.SplitContainer splitUserListContainer;
        private System.Windows.Forms.Label lblSelect;
        private System.Windows.Forms.Button btnAddUser;
        private System.Windows.Forms.Button btnModifyUser;
        private System.Windows.Forms.Button btnRemoveUser;
        }
    }
