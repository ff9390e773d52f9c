namespace LinkConfiguration.Privirix
{
    partial class ForeignModuleList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ForeignModuleList));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.splitSelection = new System.Windows.Forms.SplitContainer();
            this.lblForeignModuleMsg = new System.Windows.Forms.Label();
            this.dgEdit = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnOK = new System.Windows.Forms.Button();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.splitSelection.Panel1.SuspendLayout();
            this.splitSelection.Panel2.SuspendLayout();
            this.splitSelection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // splitSelection
            // 
            resources.ApplyResources(this.splitSelection, "splitSelection");
            this.splitSelection.Name = "splitSelection";
            // 
            // splitSelection.Panel1
            // 
            this.splitSelection.Panel1.BackColor = System.Drawing.Color.White;
            this.splitSelection.Panel1.Controls.Add(this.lblForeignModuleMsg);
            this.splitSelection.Panel1.Controls.Add(this.dgEdit);
            // 
            // splitSelection.Panel2
            // 
            this.splitSelection.Panel2.Controls.Add(this.btnOK);
            // 
            // lblForeignModuleMsg
            // 
            this.lblForeignModuleMsg.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.lblForeignModuleMsg, "lblForeignModuleMsg");
            this.lblForeignModuleMsg.Name = "lblForeignModuleMsg";
            // 
            // dgEdit
            // 
            this.dgEdit.AllowUserToAddRows = false;
            this.dgEdit.AllowUserToDeleteRows = false;
            this.dgEdit.AllowUserToResizeColumns = false;
            this.dgEdit.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgEdit.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.dgEdit, "dgEdit");
            this.dgEdit.BackgroundColor = System.Drawing.Color.White;
            this.dgEdit.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgEdit.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1});
            this.dgEdit.GridColor = System.Drawing.Color.White;
            this.dgEdit.MultiSelect = false;
            this.dgEdit.Name = "dgEdit";
            this.dgEdit.ReadOnly = true;
            this.dgEdit.RowHeadersVisible = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(204)))), ((int)(((byte)(217)))));
            this.dgEdit.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dgEdit.RowTemplate.ReadOnly = true;
            this.dgEdit.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn1.FillWeight = 57.40545F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn1, "dataGridViewTextBoxColumn1");
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.FillWeight = 116.7513F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn2, "dataGridViewTextBoxColumn2");
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn3.FillWeight = 63.9616F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn3, "dataGridViewTextBoxColumn3");
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // ForeignModuleList
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitSelection);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ForeignModuleList";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.splitSelection.Panel1.ResumeLayout(false);
            this.splitSelection.Panel2.ResumeLayout(false);
            this.splitSelection.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgEdit)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitSelection;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.DataGridView dgEdit;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.Label lblForeignModuleMsg;
    }
}
