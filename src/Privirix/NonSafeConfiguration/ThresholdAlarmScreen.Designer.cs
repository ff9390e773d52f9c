namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    partial class ThresholdAlarmScreen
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ThresholdAlarmScreen));
            this.grpAlarm2 = new System.Windows.Forms.GroupBox();
            this.numupA2Level = new System.Windows.Forms.NumericUpDown();
            this.lblUnitsA2Lvl = new System.Windows.Forms.Label();
            this.radA2Falling = new System.Windows.Forms.RadioButton();
            this.radA2Rising = new System.Windows.Forms.RadioButton();
            this.chkA2Latch = new System.Windows.Forms.CheckBox();
            this.chkA2Enabled = new System.Windows.Forms.CheckBox();
            this.lblA2Set = new System.Windows.Forms.Label();
            this.grpAlarm1 = new System.Windows.Forms.GroupBox();
            this.numupA1Level = new System.Windows.Forms.NumericUpDown();
            this.lblUnitsA1Lvl = new System.Windows.Forms.Label();
            this.radA1Falling = new System.Windows.Forms.RadioButton();
            this.radA1Rising = new System.Windows.Forms.RadioButton();
            this.chkA1Enabled = new System.Windows.Forms.CheckBox();
            this.chkA1Latch = new System.Windows.Forms.CheckBox();
            this.lblA1Set = new System.Windows.Forms.Label();
            this.chkA3Enabled = new System.Windows.Forms.CheckBox();
            this.grpAlarm3 = new System.Windows.Forms.GroupBox();
            this.numupA3Level = new System.Windows.Forms.NumericUpDown();
            this.lblUnitsA3Lvl = new System.Windows.Forms.Label();
            this.radA3Falling = new System.Windows.Forms.RadioButton();
            this.radA3Rising = new System.Windows.Forms.RadioButton();
            this.chkA3Latch = new System.Windows.Forms.CheckBox();
            this.lblA3Set = new System.Windows.Forms.Label();
            this.lblEnable = new System.Windows.Forms.Label();
            this.lblLevel = new System.Windows.Forms.Label();
            this.lblLatch = new System.Windows.Forms.Label();
            this.grpHysterisis = new System.Windows.Forms.GroupBox();
            this.numupHysteresis = new System.Windows.Forms.NumericUpDown();
            this.lblUnitHystLvl = new System.Windows.Forms.Label();
            this.lblHysterysis = new System.Windows.Forms.Label();
            this.lblTrigger = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tooltipThresholdAlarm = new System.Windows.Forms.ToolTip(this.components);
            this.grpAlarm2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numupA2Level)).BeginInit();
            this.grpAlarm1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numupA1Level)).BeginInit();
            this.grpAlarm3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numupA3Level)).BeginInit();
            this.grpHysterisis.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numupHysteresis)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpAlarm2
            // 
            resources.ApplyResources(this.grpAlarm2, "grpAlarm2");
            this.grpAlarm2.Controls.Add(this.numupA2Level);
            this.grpAlarm2.Controls.Add(this.lblUnitsA2Lvl);
            this.grpAlarm2.Controls.Add(this.radA2Falling);
            this.grpAlarm2.Controls.Add(this.radA2Rising);
            this.grpAlarm2.Controls.Add(this.chkA2Latch);
            this.grpAlarm2.Controls.Add(this.chkA2Enabled);
            this.grpAlarm2.Controls.Add(this.lblA2Set);
            this.grpAlarm2.Name = "grpAlarm2";
            this.grpAlarm2.TabStop = false;
            // 
            // numupA2Level
            // 
            resources.ApplyResources(this.numupA2Level, "numupA2Level");
            this.numupA2Level.DecimalPlaces = 1;
            this.numupA2Level.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numupA2Level.Name = "numupA2Level";
            this.numupA2Level.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numupA2Level.ValueChanged += new System.EventHandler(this.numupA1Level_ValueChanged);
            this.numupA2Level.Leave += new System.EventHandler(this.NumericUpDownControl_Leave);
            this.numupA2Level.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numupA1Level_KeyPress);
            // 
            // lblUnitsA2Lvl
            // 
            resources.ApplyResources(this.lblUnitsA2Lvl, "lblUnitsA2Lvl");
            this.lblUnitsA2Lvl.Name = "lblUnitsA2Lvl";
            // 
            // radA2Falling
            // 
            resources.ApplyResources(this.radA2Falling, "radA2Falling");
            this.radA2Falling.Name = "radA2Falling";
            this.radA2Falling.UseVisualStyleBackColor = true;
            // 
            // radA2Rising
            // 
            resources.ApplyResources(this.radA2Rising, "radA2Rising");
            this.radA2Rising.Checked = true;
            this.radA2Rising.Name = "radA2Rising";
            this.radA2Rising.TabStop = true;
            this.radA2Rising.UseVisualStyleBackColor = true;
            this.radA2Rising.CheckedChanged += new System.EventHandler(this.radA1Rising_CheckedChanged);
            // 
            // chkA2Latch
            // 
            resources.ApplyResources(this.chkA2Latch, "chkA2Latch");
            this.chkA2Latch.Checked = true;
            this.chkA2Latch.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkA2Latch.Name = "chkA2Latch";
            this.chkA2Latch.UseVisualStyleBackColor = true;
            this.chkA2Latch.CheckedChanged += new System.EventHandler(this.chkA1Enabled_CheckedChanged);
            // 
            // chkA2Enabled
            // 
            resources.ApplyResources(this.chkA2Enabled, "chkA2Enabled");
            this.chkA2Enabled.Checked = true;
            this.chkA2Enabled.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkA2Enabled.Name = "chkA2Enabled";
            this.chkA2Enabled.UseVisualStyleBackColor = true;
            this.chkA2Enabled.CheckedChanged += new System.EventHandler(this.chkA1Enabled_CheckedChanged);
            // 
            // lblA2Set
            // 
            resources.ApplyResources(this.lblA2Set, "lblA2Set");
            this.lblA2Set.Name = "lblA2Set";
            // 
            // grpAlarm1
            // 
            resources.ApplyResources(this.grpAlarm1, "grpAlarm1");
            this.grpAlarm1.Controls.Add(this.numupA1Level);
            this.grpAlarm1.Controls.Add(this.lblUnitsA1Lvl);
            this.grpAlarm1.Controls.Add(this.radA1Falling);
            this.grpAlarm1.Controls.Add(this.radA1Rising);
            this.grpAlarm1.Controls.Add(this.chkA1Enabled);
            this.grpAlarm1.Controls.Add(this.chkA1Latch);
            this.grpAlarm1.Controls.Add(this.lblA1Set);
            this.grpAlarm1.Name = "grpAlarm1";
            this.grpAlarm1.TabStop = false;
            // 
            // numupA1Level
            // 
            resources.ApplyResources(this.numupA1Level, "numupA1Level");
            this.numupA1Level.DecimalPlaces = 1;
            this.numupA1Level.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numupA1Level.Name = "numupA1Level";
            this.numupA1Level.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numupA1Level.ValueChanged += new System.EventHandler(this.numupA1Level_ValueChanged);
            this.numupA1Level.Leave += new System.EventHandler(this.NumericUpDownControl_Leave);
            this.numupA1Level.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numupA1Level_KeyPress);
            // 
            // lblUnitsA1Lvl
            // 
            resources.ApplyResources(this.lblUnitsA1Lvl, "lblUnitsA1Lvl");
            this.lblUnitsA1Lvl.Name = "lblUnitsA1Lvl";
            // 
            // radA1Falling
            // 
            resources.ApplyResources(this.radA1Falling, "radA1Falling");
            this.radA1Falling.Name = "radA1Falling";
            this.radA1Falling.UseVisualStyleBackColor = true;
            // 
            // radA1Rising
            // 
            resources.ApplyResources(this.radA1Rising, "radA1Rising");
            this.radA1Rising.Checked = true;
            this.radA1Rising.Name = "radA1Rising";
            this.radA1Rising.TabStop = true;
            this.radA1Rising.UseVisualStyleBackColor = true;
            this.radA1Rising.CheckedChanged += new System.EventHandler(this.radA1Rising_CheckedChanged);
            // 
            // chkA1Enabled
            // 
            resources.ApplyResources(this.chkA1Enabled, "chkA1Enabled");
            this.chkA1Enabled.Checked = true;
            this.chkA1Enabled.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkA1Enabled.Name = "chkA1Enabled";
            this.chkA1Enabled.UseVisualStyleBackColor = true;
            this.chkA1Enabled.CheckedChanged += new System.EventHandler(this.chkA1Enabled_CheckedChanged);
            // 
            // chkA1Latch
            // 
            resources.ApplyResources(this.chkA1Latch, "chkA1Latch");
            this.chkA1Latch.Checked = true;
            this.chkA1Latch.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkA1Latch.Name = "chkA1Latch";
            this.chkA1Latch.UseVisualStyleBackColor = true;
            this.chkA1Latch.CheckedChanged += new System.EventHandler(this.chkA1Enabled_CheckedChanged);
            // 
            // lblA1Set
            // 
            resources.ApplyResources(this.lblA1Set, "lblA1Set");
            this.lblA1Set.Name = "lblA1Set";
            // 
            // chkA3Enabled
            // 
            resources.ApplyResources(this.chkA3Enabled, "chkA3Enabled");
            this.chkA3Enabled.Checked = true;
            this.chkA3Enabled.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkA3Enabled.Name = "chkA3Enabled";
            this.chkA3Enabled.UseVisualStyleBackColor = true;
            this.chkA3Enabled.CheckedChanged += new System.EventHandler(this.chkA1Enabled_CheckedChanged);
            // 
            // grpAlarm3
            // 
            resources.ApplyResources(this.grpAlarm3, "grpAlarm3");
            this.grpAlarm3.Controls.Add(this.numupA3Level);
            this.grpAlarm3.Controls.Add(this.lblUnitsA3Lvl);
            this.grpAlarm3.Controls.Add(this.radA3Falling);
            this.grpAlarm3.Controls.Add(this.radA3Rising);
            this.grpAlarm3.Controls.Add(this.chkA3Enabled);
            this.grpAlarm3.Controls.Add(this.chkA3Latch);
            this.grpAlarm3.Controls.Add(this.lblA3Set);
            this.grpAlarm3.Name = "grpAlarm3";
            this.grpAlarm3.TabStop = false;
            // 
            // numupA3Level
            // 
            resources.ApplyResources(this.numupA3Level, "numupA3Level");
            this.numupA3Level.DecimalPlaces = 1;
            this.numupA3Level.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numupA3Level.Name = "numupA3Level";
            this.numupA3Level.Value = new decimal(new int[] {
            75,
            0,
            0,
            0});
            this.numupA3Level.ValueChanged += new System.EventHandler(this.numupA1Level_ValueChanged);
            this.numupA3Level.Leave += new System.EventHandler(this.NumericUpDownControl_Leave);
            this.numupA3Level.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numupA1Level_KeyPress);
            // 
            // lblUnitsA3Lvl
            // 
            resources.ApplyResources(this.lblUnitsA3Lvl, "lblUnitsA3Lvl");
            this.lblUnitsA3Lvl.Name = "lblUnitsA3Lvl";
            // 
            // radA3Falling
            // 
            resources.ApplyResources(this.radA3Falling, "radA3Falling");
            this.radA3Falling.Name = "radA3Falling";
            this.radA3Falling.UseVisualStyleBackColor = true;
            // 
            // radA3Rising
            // 
            resources.ApplyResources(this.radA3Rising, "radA3Rising");
            this.radA3Rising.Checked = true;
            this.radA3Rising.Name = "radA3Rising";
            this.radA3Rising.TabStop = true;
            this.radA3Rising.UseVisualStyleBackColor = true;
            this.radA3Rising.CheckedChanged += new System.EventHandler(this.radA1Rising_CheckedChanged);
            // 
            // chkA3Latch
            // 
            resources.ApplyResources(this.chkA3Latch, "chkA3Latch");
            this.chkA3Latch.Checked = true;
            this.chkA3Latch.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkA3Latch.Name = "chkA3Latch";
            this.chkA3Latch.UseVisualStyleBackColor = true;
            this.chkA3Latch.CheckedChanged += new System.EventHandler(this.chkA1Enabled_CheckedChanged);
            // 
            // lblA3Set
            // 
            resources.ApplyResources(this.lblA3Set, "lblA3Set");
            this.lblA3Set.Name = "lblA3Set";
            // 
            // lblEnable
            // 
            resources.ApplyResources(this.lblEnable, "lblEnable");
            this.lblEnable.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblEnable.Name = "lblEnable";
            // 
            // lblLevel
            // 
            resources.ApplyResources(this.lblLevel, "lblLevel");
            this.lblLevel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblLevel.Name = "lblLevel";
            // 
            // lblLatch
            // 
            resources.ApplyResources(this.lblLatch, "lblLatch");
            this.lblLatch.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblLatch.Name = "lblLatch";
            // 
            // grpHysterisis
            // 
            resources.ApplyResources(this.grpHysterisis, "grpHysterisis");
            this.grpHysterisis.Controls.Add(this.numupHysteresis);
            this.grpHysterisis.Controls.Add(this.lblUnitHystLvl);
            this.grpHysterisis.Controls.Add(this.lblHysterysis);
            this.grpHysterisis.Name = "grpHysterisis";
            this.grpHysterisis.TabStop = false;
            // 
            // numupHysteresis
            // 
            resources.ApplyResources(this.numupHysteresis, "numupHysteresis");
            this.numupHysteresis.DecimalPlaces = 1;
            this.numupHysteresis.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numupHysteresis.Name = "numupHysteresis";
            this.numupHysteresis.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numupHysteresis.ValueChanged += new System.EventHandler(this.numupA1Level_ValueChanged);
            this.numupHysteresis.Leave += new System.EventHandler(this.NumericUpDownControl_Leave);
            this.numupHysteresis.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numupA1Level_KeyPress);
            // 
            // lblUnitHystLvl
            // 
            resources.ApplyResources(this.lblUnitHystLvl, "lblUnitHystLvl");
            this.lblUnitHystLvl.Name = "lblUnitHystLvl";
            // 
            // lblHysterysis
            // 
            resources.ApplyResources(this.lblHysterysis, "lblHysterysis");
            this.lblHysterysis.Name = "lblHysterysis";
            // 
            // lblTrigger
            // 
            resources.ApplyResources(this.lblTrigger, "lblTrigger");
            this.lblTrigger.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTrigger.Name = "lblTrigger";
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.lblTrigger);
            this.groupBox1.Controls.Add(this.grpHysterisis);
            this.groupBox1.Controls.Add(this.lblLatch);
            this.groupBox1.Controls.Add(this.lblLevel);
            this.groupBox1.Controls.Add(this.lblEnable);
            this.groupBox1.Controls.Add(this.grpAlarm3);
            this.groupBox1.Controls.Add(this.grpAlarm1);
            this.groupBox1.Controls.Add(this.grpAlarm2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // ThresholdAlarmScreen
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.groupBox1);
            this.Name = "ThresholdAlarmScreen";
            this.Load += new System.EventHandler(this.ThresholdAlarmScreen_Load);
            this.grpAlarm2.ResumeLayout(false);
            this.grpAlarm2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numupA2Level)).EndInit();
            this.grpAlarm1.ResumeLayout(false);
            this.grpAlarm1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numupA1Level)).EndInit();
            this.grpAlarm3.ResumeLayout(false);
            this.grpAlarm3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numupA3Level)).EndInit();
            this.grpHysterisis.ResumeLayout(false);
            this.grpHysterisis.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numupHysteresis)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpAlarm2;
        private System.Windows.Forms.Label lblA2Set;
        private System.Windows.Forms.GroupBox grpAlarm1;
        private System.Windows.Forms.Label lblA1Set;
        private System.Windows.Forms.CheckBox chkA1Enabled;
        private System.Windows.Forms.GroupBox grpAlarm3;
        private System.Windows.Forms.CheckBox chkA1Latch;
        private System.Windows.Forms.Label lblA3Set;
        private System.Windows.Forms.CheckBox chkA3Enabled;
        private System.Windows.Forms.CheckBox chkA2Enabled;
        private System.Windows.Forms.CheckBox chkA3Latch;
        private System.Windows.Forms.CheckBox chkA2Latch;
        private System.Windows.Forms.Label lblEnable;
        private System.Windows.Forms.Label lblLevel;
        private System.Windows.Forms.Label lblLatch;
        private System.Windows.Forms.GroupBox grpHysterisis;
        private System.Windows.Forms.Label lblHysterysis;
        private System.Windows.Forms.Label lblTrigger;
        private System.Windows.Forms.RadioButton radA2Falling;
        private System.Windows.Forms.RadioButton radA2Rising;
        private System.Windows.Forms.RadioButton radA1Falling;
        private System.Windows.Forms.RadioButton radA1Rising;
        private System.Windows.Forms.RadioButton radA3Falling;
        private System.Windows.Forms.RadioButton radA3Rising;
        private System.Windows.Forms.Label lblUnitsA2Lvl;
        private System.Windows.Forms.Label lblUnitsA1Lvl;
        private System.Windows.Forms.Label lblUnitsA3Lvl;
        private System.Windows.Forms.Label lblUnitHystLvl;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.NumericUpDown numupHysteresis;
        private System.Windows.Forms.NumericUpDown numupA2Level;
        private System.Windows.Forms.NumericUpDown numupA1Level;
        private System.Windows.Forms.NumericUpDown numupA3Level;
        private System.Windows.Forms.ToolTip tooltipThresholdAlarm;
    }
}
