namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    partial class DIMParams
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DIMParams));
            this.lblStateSet = new System.Windows.Forms.Label();
            this.radNC = new System.Windows.Forms.RadioButton();
            this.radNO = new System.Windows.Forms.RadioButton();
            this.grpState = new System.Windows.Forms.GroupBox();
            this.comboInput = new System.Windows.Forms.ComboBox();
            this.lblInputSet = new System.Windows.Forms.Label();
            this.grpDIMInput = new System.Windows.Forms.GroupBox();
            this.grpLatch = new System.Windows.Forms.GroupBox();
            this.chkLatch = new System.Windows.Forms.CheckBox();
            this.lblLatchSet = new System.Windows.Forms.Label();
            this.grpDIMEventType = new System.Windows.Forms.GroupBox();
            this.lblEventTypeSet = new System.Windows.Forms.Label();
            this.comboEventType = new System.Windows.Forms.ComboBox();
            this.lblDIMChnlUsedInCNE = new System.Windows.Forms.Label();
            this.grpState.SuspendLayout();
            this.grpDIMInput.SuspendLayout();
            this.grpLatch.SuspendLayout();
            this.grpDIMEventType.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblStateSet
            // 
            resources.ApplyResources(this.lblStateSet, "lblStateSet");
            this.lblStateSet.Name = "lblStateSet";
            // 
            // radNC
            // 
            resources.ApplyResources(this.radNC, "radNC");
            this.radNC.Name = "radNC";
            this.radNC.UseVisualStyleBackColor = true;
            this.radNC.CheckedChanged += new System.EventHandler(this.radNC_CheckedChanged);
            // 
            // radNO
            // 
            resources.ApplyResources(this.radNO, "radNO");
            this.radNO.Checked = true;
            this.radNO.Name = "radNO";
            this.radNO.TabStop = true;
            this.radNO.UseVisualStyleBackColor = true;
            // 
            // grpState
            // 
            resources.ApplyResources(this.grpState, "grpState");
            this.grpState.Controls.Add(this.radNO);
            this.grpState.Controls.Add(this.radNC);
            this.grpState.Controls.Add(this.lblStateSet);
            this.grpState.Name = "grpState";
            this.grpState.TabStop = false;
            // 
            // comboInput
            // 
            resources.ApplyResources(this.comboInput, "comboInput");
            this.comboInput.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboInput.FormattingEnabled = true;
            this.comboInput.Items.AddRange(new object[] {
            resources.GetString("comboInput.Items"),
            resources.GetString("comboInput.Items1"),
            resources.GetString("comboInput.Items2")});
            this.comboInput.Name = "comboInput";
            this.comboInput.SelectedIndexChanged += new System.EventHandler(this.comboInput_SelectedIndexChanged);
            this.comboInput.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboInput_KeyPress);
            // 
            // lblInputSet
            // 
            resources.ApplyResources(this.lblInputSet, "lblInputSet");
            this.lblInputSet.Name = "lblInputSet";
            // 
            // grpDIMInput
            // 
            resources.ApplyResources(this.grpDIMInput, "grpDIMInput");
            this.grpDIMInput.Controls.Add(this.lblInputSet);
            this.grpDIMInput.Controls.Add(this.comboInput);
            this.grpDIMInput.Name = "grpDIMInput";
            this.grpDIMInput.TabStop = false;
            // 
            // grpLatch
            // 
            resources.ApplyResources(this.grpLatch, "grpLatch");
            this.grpLatch.Controls.Add(this.chkLatch);
            this.grpLatch.Controls.Add(this.lblLatchSet);
            this.grpLatch.Name = "grpLatch";
            this.grpLatch.TabStop = false;
            // 
            // chkLatch
            // 
            resources.ApplyResources(this.chkLatch, "chkLatch");
            this.chkLatch.Checked = true;
            this.chkLatch.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkLatch.Name = "chkLatch";
            this.chkLatch.UseVisualStyleBackColor = true;
            this.chkLatch.CheckedChanged += new System.EventHandler(this.chkLatch_CheckedChanged);
            // 
            // lblLatchSet
            // 
            resources.ApplyResources(this.lblLatchSet, "lblLatchSet");
            this.lblLatchSet.Name = "lblLatchSet";
            // 
            // grpDIMEventType
            // 
            resources.ApplyResources(this.grpDIMEventType, "grpDIMEventType");
            this.grpDIMEventType.Controls.Add(this.lblEventTypeSet);
            this.grpDIMEventType.Controls.Add(this.comboEventType);
            this.grpDIMEventType.Name = "grpDIMEventType";
            this.grpDIMEventType.TabStop = false;
            // 
            // lblEventTypeSet
            // 
            resources.ApplyResources(this.lblEventTypeSet, "lblEventTypeSet");
            this.lblEventTypeSet.Name = "lblEventTypeSet";
            // 
            // comboEventType
            // 
            resources.ApplyResources(this.comboEventType, "comboEventType");
            this.comboEventType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboEventType.FormattingEnabled = true;
            this.comboEventType.Items.AddRange(new object[] {
            resources.GetString("comboEventType.Items"),
            resources.GetString("comboEventType.Items1"),
            resources.GetString("comboEventType.Items2")});
            this.comboEventType.Name = "comboEventType";
            this.comboEventType.SelectedIndexChanged += new System.EventHandler(this.comboEventType_SelectedIndexChanged);
            this.comboEventType.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboInput_KeyPress);
            // 
            // lblDIMChnlUsedInCNE
            // 
            resources.ApplyResources(this.lblDIMChnlUsedInCNE, "lblDIMChnlUsedInCNE");
            this.lblDIMChnlUsedInCNE.ForeColor = System.Drawing.Color.Red;
            this.lblDIMChnlUsedInCNE.Name = "lblDIMChnlUsedInCNE";
            // 
            // DIMParams
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lblDIMChnlUsedInCNE);
            this.Controls.Add(this.grpDIMEventType);
            this.Controls.Add(this.grpLatch);
            this.Controls.Add(this.grpDIMInput);
            this.Controls.Add(this.grpState);
            this.Name = "DIMParams";
            this.Load += new System.EventHandler(this.DIMParams_Load);
            this.grpState.ResumeLayout(false);
            this.grpState.PerformLayout();
            this.grpDIMInput.ResumeLayout(false);
            this.grpDIMInput.PerformLayout();
            this.grpLatch.ResumeLayout(false);
            this.grpLatch.PerformLayout();
            this.grpDIMEventType.ResumeLayout(false);
            this.grpDIMEventType.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblStateSet;
        private System.Windows.Forms.RadioButton radNC;
        private System.Windows.Forms.RadioButton radNO;
        private System.Windows.Forms.GroupBox grpState;
        private System.Windows.Forms.ComboBox comboInput;
        private System.Windows.Forms.Label lblInputSet;
        private System.Windows.Forms.GroupBox grpDIMInput;
        private System.Windows.Forms.GroupBox grpLatch;
        private System.Windows.Forms.CheckBox chkLatch;
        private System.Windows.Forms.Label lblLatchSet;
        private System.Windows.Forms.GroupBox grpDIMEventType;
        private System.Windows.Forms.Label lblEventTypeSet;
        private System.Windows.Forms.ComboBox comboEventType;
        private System.Windows.Forms.Label lblDIMChnlUsedInCNE;
    }
}
