namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    partial class AOMHWParams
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AOMHWParams));
            this.grpOutputMode = new System.Windows.Forms.GroupBox();
            this.lblVerifyOpMode = new System.Windows.Forms.Label();
            this.lblVerifyOutputMode = new System.Windows.Forms.Label();
            this.rad4to20mA = new System.Windows.Forms.RadioButton();
            this.lblOutputMode = new System.Windows.Forms.Label();
            this.rad0to20mA = new System.Windows.Forms.RadioButton();
            this.grpClipping = new System.Windows.Forms.GroupBox();
            this.lblVerifyClippingMode = new System.Windows.Forms.Label();
            this.lblVerifyClipping = new System.Windows.Forms.Label();
            this.chkClipped = new System.Windows.Forms.CheckBox();
            this.lblClipping = new System.Windows.Forms.Label();
            this.grpFaultOutput = new System.Windows.Forms.GroupBox();
            this.lblVerifyFltOpLevel = new System.Windows.Forms.Label();
            this.lblVerifyFltOpEnable = new System.Windows.Forms.Label();
            this.numupFltLevel = new System.Windows.Forms.NumericUpDown();
            this.lblUnitFltOutputVerify = new System.Windows.Forms.Label();
            this.lblUnitFltOutput = new System.Windows.Forms.Label();
            this.chkFaultoOp = new System.Windows.Forms.CheckBox();
            this.lblVerifyFault = new System.Windows.Forms.Label();
            this.lblFaultOp = new System.Windows.Forms.Label();
            this.grpInhibitEnable = new System.Windows.Forms.GroupBox();
            this.lblVerifyInhibitOpLevel = new System.Windows.Forms.Label();
            this.lblVerifyInhibitOpEnable = new System.Windows.Forms.Label();
            this.numupInhOutputLvl = new System.Windows.Forms.NumericUpDown();
            this.lblUnitInhOutputVerify = new System.Windows.Forms.Label();
            this.lblUnitInhOutput = new System.Windows.Forms.Label();
            this.chkInhibit = new System.Windows.Forms.CheckBox();
            this.lblVerifyInh = new System.Windows.Forms.Label();
            this.lblInhEnable = new System.Windows.Forms.Label();
            this.grpSettings = new System.Windows.Forms.GroupBox();
            this.lblLevel = new System.Windows.Forms.Label();
            this.lblEnable = new System.Windows.Forms.Label();
            this.grpInput = new System.Windows.Forms.GroupBox();
            this.lblVerifyInputSelection = new System.Windows.Forms.Label();
            this.comboInput = new System.Windows.Forms.ComboBox();
            this.lblInputVerify = new System.Windows.Forms.Label();
            this.lblInput = new System.Windows.Forms.Label();
            this.grpOutputMode.SuspendLayout();
            this.grpClipping.SuspendLayout();
            this.grpFaultOutput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numupFltLevel)).BeginInit();
            this.grpInhibitEnable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numupInhOutputLvl)).BeginInit();
            this.grpSettings.SuspendLayout();
            this.grpInput.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpOutputMode
            // 
            resources.ApplyResources(this.grpOutputMode, "grpOutputMode");
            this.grpOutputMode.Controls.Add(this.lblVerifyOpMode);
            this.grpOutputMode.Controls.Add(this.lblVerifyOutputMode);
            this.grpOutputMode.Controls.Add(this.rad4to20mA);
            this.grpOutputMode.Controls.Add(this.lblOutputMode);
            this.grpOutputMode.Controls.Add(this.rad0to20mA);
            this.grpOutputMode.Name = "grpOutputMode";
            this.grpOutputMode.TabStop = false;
            // 
            // lblVerifyOpMode
            // 
            resources.ApplyResources(this.lblVerifyOpMode, "lblVerifyOpMode");
            this.lblVerifyOpMode.Name = "lblVerifyOpMode";
            // 
            // lblVerifyOutputMode
            // 
            resources.ApplyResources(this.lblVerifyOutputMode, "lblVerifyOutputMode");
            this.lblVerifyOutputMode.Name = "lblVerifyOutputMode";
            // 
            // rad4to20mA
            // 
            resources.ApplyResources(this.rad4to20mA, "rad4to20mA");
            this.rad4to20mA.Checked = true;
            this.rad4to20mA.Name = "rad4to20mA";
            this.rad4to20mA.TabStop = true;
            this.rad4to20mA.Tag = "";
            this.rad4to20mA.UseVisualStyleBackColor = true;
            this.rad4to20mA.CheckedChanged += new System.EventHandler(this.rad0to20mA_CheckedChanged);
            // 
            // lblOutputMode
            // 
            resources.ApplyResources(this.lblOutputMode, "lblOutputMode");
            this.lblOutputMode.Name = "lblOutputMode";
            // 
            // rad0to20mA
            // 
            resources.ApplyResources(this.rad0to20mA, "rad0to20mA");
            this.rad0to20mA.Name = "rad0to20mA";
            this.rad0to20mA.Tag = "";
            this.rad0to20mA.UseVisualStyleBackColor = true;
            // 
            // grpClipping
            // 
            resources.ApplyResources(this.grpClipping, "grpClipping");
            this.grpClipping.Controls.Add(this.lblVerifyClippingMode);
            this.grpClipping.Controls.Add(this.lblVerifyClipping);
            this.grpClipping.Controls.Add(this.chkClipped);
            this.grpClipping.Controls.Add(this.lblClipping);
            this.grpClipping.Name = "grpClipping";
            this.grpClipping.TabStop = false;
            // 
            // lblVerifyClippingMode
            // 
            resources.ApplyResources(this.lblVerifyClippingMode, "lblVerifyClippingMode");
            this.lblVerifyClippingMode.Name = "lblVerifyClippingMode";
            // 
            // lblVerifyClipping
            // 
            resources.ApplyResources(this.lblVerifyClipping, "lblVerifyClipping");
            this.lblVerifyClipping.Name = "lblVerifyClipping";
            // 
            // chkClipped
            // 
            resources.ApplyResources(this.chkClipped, "chkClipped");
            this.chkClipped.Name = "chkClipped";
            this.chkClipped.UseVisualStyleBackColor = true;
            this.chkClipped.CheckStateChanged += new System.EventHandler(this.chkClipped_CheckStateChanged);
            // 
            // lblClipping
            // 
            resources.ApplyResources(this.lblClipping, "lblClipping");
            this.lblClipping.Name = "lblClipping";
            // 
            // grpFaultOutput
            // 
            resources.ApplyResources(this.grpFaultOutput, "grpFaultOutput");
            this.grpFaultOutput.Controls.Add(this.lblVerifyFltOpLevel);
            this.grpFaultOutput.Controls.Add(this.lblVerifyFltOpEnable);
            this.grpFaultOutput.Controls.Add(this.numupFltLevel);
            this.grpFaultOutput.Controls.Add(this.lblUnitFltOutputVerify);
            this.grpFaultOutput.Controls.Add(this.lblUnitFltOutput);
            this.grpFaultOutput.Controls.Add(this.chkFaultoOp);
            this.grpFaultOutput.Controls.Add(this.lblVerifyFault);
            this.grpFaultOutput.Controls.Add(this.lblFaultOp);
            this.grpFaultOutput.Name = "grpFaultOutput";
            this.grpFaultOutput.TabStop = false;
            // 
            // lblVerifyFltOpLevel
            // 
            resources.ApplyResources(this.lblVerifyFltOpLevel, "lblVerifyFltOpLevel");
            this.lblVerifyFltOpLevel.Name = "lblVerifyFltOpLevel";
            // 
            // lblVerifyFltOpEnable
            // 
            resources.ApplyResources(this.lblVerifyFltOpEnable, "lblVerifyFltOpEnable");
            this.lblVerifyFltOpEnable.Name = "lblVerifyFltOpEnable";
            // 
            // numupFltLevel
            // 
            resources.ApplyResources(this.numupFltLevel, "numupFltLevel");
            this.numupFltLevel.DecimalPlaces = 1;
            this.numupFltLevel.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numupFltLevel.Maximum = new decimal(new int[] {
            35,
            0,
            0,
            65536});
            this.numupFltLevel.Name = "numupFltLevel";
            this.numupFltLevel.ValueChanged += new System.EventHandler(this.numupInhOutputLvl_ValueChanged);
            this.numupFltLevel.Validating += new System.ComponentModel.CancelEventHandler(this.numupFltLevel_Validating);
            // 
            // lblUnitFltOutputVerify
            // 
            resources.ApplyResources(this.lblUnitFltOutputVerify, "lblUnitFltOutputVerify");
            this.lblUnitFltOutputVerify.Name = "lblUnitFltOutputVerify";
            // 
            // lblUnitFltOutput
            // 
            resources.ApplyResources(this.lblUnitFltOutput, "lblUnitFltOutput");
            this.lblUnitFltOutput.Name = "lblUnitFltOutput";
            // 
            // chkFaultoOp
            // 
            resources.ApplyResources(this.chkFaultoOp, "chkFaultoOp");
            this.chkFaultoOp.Checked = true;
            this.chkFaultoOp.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFaultoOp.Name = "chkFaultoOp";
            this.chkFaultoOp.Tag = "Fault";
            this.chkFaultoOp.UseVisualStyleBackColor = true;
            this.chkFaultoOp.CheckStateChanged += new System.EventHandler(this.chkInhibit_CheckStateChanged);
            // 
            // lblVerifyFault
            // 
            resources.ApplyResources(this.lblVerifyFault, "lblVerifyFault");
            this.lblVerifyFault.Name = "lblVerifyFault";
            // 
            // lblFaultOp
            // 
            resources.ApplyResources(this.lblFaultOp, "lblFaultOp");
            this.lblFaultOp.Name = "lblFaultOp";
            // 
            // grpInhibitEnable
            // 
            resources.ApplyResources(this.grpInhibitEnable, "grpInhibitEnable");
            this.grpInhibitEnable.Controls.Add(this.lblVerifyInhibitOpLevel);
            this.grpInhibitEnable.Controls.Add(this.lblVerifyInhibitOpEnable);
            this.grpInhibitEnable.Controls.Add(this.numupInhOutputLvl);
            this.grpInhibitEnable.Controls.Add(this.lblUnitInhOutputVerify);
            this.grpInhibitEnable.Controls.Add(this.lblUnitInhOutput);
            this.grpInhibitEnable.Controls.Add(this.chkInhibit);
            this.grpInhibitEnable.Controls.Add(this.lblVerifyInh);
            this.grpInhibitEnable.Controls.Add(this.lblInhEnable);
            this.grpInhibitEnable.Name = "grpInhibitEnable";
            this.grpInhibitEnable.TabStop = false;
            // 
            // lblVerifyInhibitOpLevel
            // 
            resources.ApplyResources(this.lblVerifyInhibitOpLevel, "lblVerifyInhibitOpLevel");
            this.lblVerifyInhibitOpLevel.Name = "lblVerifyInhibitOpLevel";
            // 
            // lblVerifyInhibitOpEnable
            // 
            resources.ApplyResources(this.lblVerifyInhibitOpEnable, "lblVerifyInhibitOpEnable");
            this.lblVerifyInhibitOpEnable.Name = "lblVerifyInhibitOpEnable";
            // 
            // numupInhOutputLvl
            // 
            resources.ApplyResources(this.numupInhOutputLvl, "numupInhOutputLvl");
            this.numupInhOutputLvl.DecimalPlaces = 1;
            this.numupInhOutputLvl.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numupInhOutputLvl.Maximum = new decimal(new int[] {
            35,
            0,
            0,
            65536});
            this.numupInhOutputLvl.Name = "numupInhOutputLvl";
            this.numupInhOutputLvl.Value = new decimal(new int[] {
            20,
            0,
            0,
            65536});
            this.numupInhOutputLvl.ValueChanged += new System.EventHandler(this.numupInhOutputLvl_ValueChanged);
            this.numupInhOutputLvl.Validating += new System.ComponentModel.CancelEventHandler(this.numupFltLevel_Validating);
            // 
            // lblUnitInhOutputVerify
            // 
            resources.ApplyResources(this.lblUnitInhOutputVerify, "lblUnitInhOutputVerify");
            this.lblUnitInhOutputVerify.Name = "lblUnitInhOutputVerify";
            // 
            // lblUnitInhOutput
            // 
            resources.ApplyResources(this.lblUnitInhOutput, "lblUnitInhOutput");
            this.lblUnitInhOutput.Name = "lblUnitInhOutput";
            // 
            // chkInhibit
            // 
            resources.ApplyResources(this.chkInhibit, "chkInhibit");
            this.chkInhibit.Checked = true;
            this.chkInhibit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkInhibit.Name = "chkInhibit";
            this.chkInhibit.Tag = "Inhibit";
            this.chkInhibit.UseVisualStyleBackColor = true;
            this.chkInhibit.CheckStateChanged += new System.EventHandler(this.chkInhibit_CheckStateChanged);
            // 
            // lblVerifyInh
            // 
            resources.ApplyResources(this.lblVerifyInh, "lblVerifyInh");
            this.lblVerifyInh.Name = "lblVerifyInh";
            // 
            // lblInhEnable
            // 
            resources.ApplyResources(this.lblInhEnable, "lblInhEnable");
            this.lblInhEnable.Name = "lblInhEnable";
            // 
            // grpSettings
            // 
            resources.ApplyResources(this.grpSettings, "grpSettings");
            this.grpSettings.Controls.Add(this.lblLevel);
            this.grpSettings.Controls.Add(this.lblEnable);
            this.grpSettings.Controls.Add(this.grpInhibitEnable);
            this.grpSettings.Controls.Add(this.grpFaultOutput);
            this.grpSettings.Name = "grpSettings";
            this.grpSettings.TabStop = false;
            // 
            // lblLevel
            // 
            resources.ApplyResources(this.lblLevel, "lblLevel");
            this.lblLevel.Name = "lblLevel";
            // 
            // lblEnable
            // 
            resources.ApplyResources(this.lblEnable, "lblEnable");
            this.lblEnable.Name = "lblEnable";
            // 
            // grpInput
            // 
            resources.ApplyResources(this.grpInput, "grpInput");
            this.grpInput.Controls.Add(this.lblVerifyInputSelection);
            this.grpInput.Controls.Add(this.comboInput);
            this.grpInput.Controls.Add(this.lblInputVerify);
            this.grpInput.Controls.Add(this.lblInput);
            this.grpInput.Name = "grpInput";
            this.grpInput.TabStop = false;
            // 
            // lblVerifyInputSelection
            // 
            resources.ApplyResources(this.lblVerifyInputSelection, "lblVerifyInputSelection");
            this.lblVerifyInputSelection.Name = "lblVerifyInputSelection";
            // 
            // comboInput
            // 
            resources.ApplyResources(this.comboInput, "comboInput");
            this.comboInput.FormattingEnabled = true;
            this.comboInput.Name = "comboInput";
            this.comboInput.SelectedIndexChanged += new System.EventHandler(this.comboInput_SelectedIndexChanged);
            this.comboInput.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboInput_KeyPress);
            // 
            // lblInputVerify
            // 
            resources.ApplyResources(this.lblInputVerify, "lblInputVerify");
            this.lblInputVerify.Name = "lblInputVerify";
            // 
            // lblInput
            // 
            resources.ApplyResources(this.lblInput, "lblInput");
            this.lblInput.Name = "lblInput";
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.grpInput);
            this.Controls.Add(this.grpSettings);
            this.Controls.Add(this.grpClipping);
            this.Controls.Add(this.grpOutputMode);
            this.Name = "AOMHWParams";
            this.Load += new System.EventHandler(this.AOMHWParams_Load);
            this.grpOutputMode.ResumeLayout(false);
            this.grpOutputMode.PerformLayout();
            this.grpClipping.ResumeLayout(false);
            this.grpClipping.PerformLayout();
            this.grpFaultOutput.ResumeLayout(false);
            this.grpFaultOutput.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numupFltLevel)).EndInit();
            this.grpInhibitEnable.ResumeLayout(false);
            this.grpInhibitEnable.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numupInhOutputLvl)).EndInit();
            this.grpSettings.ResumeLayout(false);
            this.grpSettings.PerformLayout();
            this.grpInput.ResumeLayout(false);
            this.grpInput.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpOutputMode;
        private System.Windows.Forms.Label lblVerifyOutputMode;
        private System.Windows.Forms.RadioButton rad4to20mA;
        private System.Windows.Forms.Label lblOutputMode;
        private System.Windows.Forms.RadioButton rad0to20mA;
        private System.Windows.Forms.GroupBox grpClipping;
        private System.Windows.Forms.CheckBox chkClipped;
        private System.Windows.Forms.Label lblClipping;
        private System.Windows.Forms.GroupBox grpFaultOutput;
        private System.Windows.Forms.Label lblFaultOp;
        private System.Windows.Forms.CheckBox chkFaultoOp;
        private System.Windows.Forms.Label lblVerifyFault;
        private System.Windows.Forms.GroupBox grpInhibitEnable;
        private System.Windows.Forms.Label lblVerifyInh;
        private System.Windows.Forms.Label lblInhEnable;
        private System.Windows.Forms.CheckBox chkInhibit;
        private System.Windows.Forms.GroupBox grpSettings;
        private System.Windows.Forms.Label lblLevel;
        private System.Windows.Forms.Label lblEnable;
        private System.Windows.Forms.GroupBox grpInput;
        private System.Windows.Forms.ComboBox comboInput;
        private System.Windows.Forms.Label lblInputVerify;
        private System.Windows.Forms.Label lblInput;
        private System.Windows.Forms.Label lblUnitFltOutputVerify;
        private System.Windows.Forms.Label lblUnitFltOutput;
        private System.Windows.Forms.Label lblUnitInhOutputVerify;
        private System.Windows.Forms.Label lblUnitInhOutput;
        private System.Windows.Forms.NumericUpDown numupFltLevel;
        private System.Windows.Forms.NumericUpDown numupInhOutputLvl;
        private System.Windows.Forms.Label lblVerifyFltOpLevel;
        private System.Windows.Forms.Label lblVerifyFltOpEnable;
        private System.Windows.Forms.Label lblVerifyInhibitOpLevel;
        private System.Windows.Forms.Label lblVerifyInhibitOpEnable;
        private System.Windows.Forms.Label lblVerifyOpMode;
        private System.Windows.Forms.Label lblVerifyClippingMode;
        private System.Windows.Forms.Label lblVerifyClipping;
        private System.Windows.Forms.Label lblVerifyInputSelection;
    }
}
