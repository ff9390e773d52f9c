namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    partial class ROMHWScreen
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ROMHWScreen));
            Link.Cob.LinkInterfaces.DelayHoldTime delayHoldTime1 = new Link.Cob.LinkInterfaces.DelayHoldTime();
            Link.Cob.LinkInterfaces.DelayHoldTime delayHoldTime2 = new Link.Cob.LinkInterfaces.DelayHoldTime();
            this.lblEnergized = new System.Windows.Forms.Label();
            this.radEnergize = new System.Windows.Forms.RadioButton();
            this.radDeEnergize = new System.Windows.Forms.RadioButton();
            this.grpNormalState = new System.Windows.Forms.GroupBox();
            this.grpROMLatch = new System.Windows.Forms.GroupBox();
            this.chkLatch = new System.Windows.Forms.CheckBox();
            this.lblROMLatch = new System.Windows.Forms.Label();
            this.lblDelay = new System.Windows.Forms.Label();
            this.grpDelayTime = new System.Windows.Forms.GroupBox();
            this.lblDelayTimeUnit = new System.Windows.Forms.Label();
            this.grpHoldTime = new System.Windows.Forms.GroupBox();
            this.lblHoldTimeUnit = new System.Windows.Forms.Label();
            this.lblHoldTime = new System.Windows.Forms.Label();
            this.grpROMAlarmEnable = new System.Windows.Forms.GroupBox();
            this.chkAlarmEnable = new System.Windows.Forms.CheckBox();
            this.lblAlarmEnableSet = new System.Windows.Forms.Label();
            this.grpAuxiliaryOutputEnable = new System.Windows.Forms.GroupBox();
            this.chkAuxiliaryEnable = new System.Windows.Forms.CheckBox();
            this.lblAuxiliaryEnableSet = new System.Windows.Forms.Label();
            this.grpActiononNewEvent = new System.Windows.Forms.GroupBox();
            this.radSteady = new System.Windows.Forms.RadioButton();
            this.radPulse = new System.Windows.Forms.RadioButton();
            this.lblActionOnNewEventSet = new System.Windows.Forms.Label();
            this.dtHoldTimeValue = new LinkConfiguration.PRIVIRIX.NonSafeConfiguration.dtHoldTime();
            this.dtDelayTime = new LinkConfiguration.PRIVIRIX.NonSafeConfiguration.dtHoldTime();
            this.grpNormalState.SuspendLayout();
            this.grpROMLatch.SuspendLayout();
            this.grpDelayTime.SuspendLayout();
            this.grpHoldTime.SuspendLayout();
            this.grpROMAlarmEnable.SuspendLayout();
            this.grpAuxiliaryOutputEnable.SuspendLayout();
            this.grpActiononNewEvent.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblEnergized
            // 
            resources.ApplyResources(this.lblEnergized, "lblEnergized");
            this.lblEnergized.Name = "lblEnergized";
            // 
            // radEnergize
            // 
            resources.ApplyResources(this.radEnergize, "radEnergize");
            this.radEnergize.Name = "radEnergize";
            this.radEnergize.UseVisualStyleBackColor = true;
            // 
            // radDeEnergize
            // 
            resources.ApplyResources(this.radDeEnergize, "radDeEnergize");
            this.radDeEnergize.Checked = true;
            this.radDeEnergize.Name = "radDeEnergize";
            this.radDeEnergize.TabStop = true;
            this.radDeEnergize.UseVisualStyleBackColor = true;
            this.radDeEnergize.CheckedChanged += new System.EventHandler(this.radDeEnergize_CheckedChanged);
            // 
            // grpNormalState
            // 
            resources.ApplyResources(this.grpNormalState, "grpNormalState");
            this.grpNormalState.Controls.Add(this.radDeEnergize);
            this.grpNormalState.Controls.Add(this.radEnergize);
            this.grpNormalState.Controls.Add(this.lblEnergized);
            this.grpNormalState.Name = "grpNormalState";
            this.grpNormalState.TabStop = false;
            // 
            // grpROMLatch
            // 
            resources.ApplyResources(this.grpROMLatch, "grpROMLatch");
            this.grpROMLatch.Controls.Add(this.chkLatch);
            this.grpROMLatch.Controls.Add(this.lblROMLatch);
            this.grpROMLatch.Name = "grpROMLatch";
            this.grpROMLatch.TabStop = false;
            // 
            // chkLatch
            // 
            resources.ApplyResources(this.chkLatch, "chkLatch");
            this.chkLatch.Name = "chkLatch";
            this.chkLatch.UseVisualStyleBackColor = true;
            this.chkLatch.CheckedChanged += new System.EventHandler(this.chkLatch_CheckedChanged);
            // 
            // lblROMLatch
            // 
            resources.ApplyResources(this.lblROMLatch, "lblROMLatch");
            this.lblROMLatch.Name = "lblROMLatch";
            // 
            // lblDelay
            // 
            resources.ApplyResources(this.lblDelay, "lblDelay");
            this.lblDelay.Name = "lblDelay";
            // 
            // grpDelayTime
            // 
            resources.ApplyResources(this.grpDelayTime, "grpDelayTime");
            this.grpDelayTime.Controls.Add(this.dtDelayTime);
            this.grpDelayTime.Controls.Add(this.lblDelayTimeUnit);
            this.grpDelayTime.Controls.Add(this.lblDelay);
            this.grpDelayTime.Name = "grpDelayTime";
            this.grpDelayTime.TabStop = false;
            // 
            // lblDelayTimeUnit
            // 
            resources.ApplyResources(this.lblDelayTimeUnit, "lblDelayTimeUnit");
            this.lblDelayTimeUnit.Name = "lblDelayTimeUnit";
            // 
            // grpHoldTime
            // 
            resources.ApplyResources(this.grpHoldTime, "grpHoldTime");
            this.grpHoldTime.Controls.Add(this.dtHoldTimeValue);
            this.grpHoldTime.Controls.Add(this.lblHoldTimeUnit);
            this.grpHoldTime.Controls.Add(this.lblHoldTime);
            this.grpHoldTime.Name = "grpHoldTime";
            this.grpHoldTime.TabStop = false;
            // 
            // lblHoldTimeUnit
            // 
            resources.ApplyResources(this.lblHoldTimeUnit, "lblHoldTimeUnit");
            this.lblHoldTimeUnit.Name = "lblHoldTimeUnit";
            // 
            // lblHoldTime
            // 
            resources.ApplyResources(this.lblHoldTime, "lblHoldTime");
            this.lblHoldTime.Name = "lblHoldTime";
            // 
            // grpROMAlarmEnable
            // 
            resources.ApplyResources(this.grpROMAlarmEnable, "grpROMAlarmEnable");
            this.grpROMAlarmEnable.Controls.Add(this.chkAlarmEnable);
            this.grpROMAlarmEnable.Controls.Add(this.lblAlarmEnableSet);
            this.grpROMAlarmEnable.Name = "grpROMAlarmEnable";
            this.grpROMAlarmEnable.TabStop = false;
            // 
            // chkAlarmEnable
            // 
            resources.ApplyResources(this.chkAlarmEnable, "chkAlarmEnable");
            this.chkAlarmEnable.Name = "chkAlarmEnable";
            this.chkAlarmEnable.UseVisualStyleBackColor = true;
            this.chkAlarmEnable.CheckedChanged += new System.EventHandler(this.chkAlarmEnable_CheckedChanged);
            // 
            // lblAlarmEnableSet
            // 
            resources.ApplyResources(this.lblAlarmEnableSet, "lblAlarmEnableSet");
            this.lblAlarmEnableSet.Name = "lblAlarmEnableSet";
            // 
            // grpAuxiliaryOutputEnable
            // 
            resources.ApplyResources(this.grpAuxiliaryOutputEnable, "grpAuxiliaryOutputEnable");
            this.grpAuxiliaryOutputEnable.Controls.Add(this.chkAuxiliaryEnable);
            this.grpAuxiliaryOutputEnable.Controls.Add(this.lblAuxiliaryEnableSet);
            this.grpAuxiliaryOutputEnable.Name = "grpAuxiliaryOutputEnable";
            this.grpAuxiliaryOutputEnable.TabStop = false;
            // 
            // chkAuxiliaryEnable
            // 
            resources.ApplyResources(this.chkAuxiliaryEnable, "chkAuxiliaryEnable");
            this.chkAuxiliaryEnable.Name = "chkAuxiliaryEnable";
            this.chkAuxiliaryEnable.UseVisualStyleBackColor = true;
            this.chkAuxiliaryEnable.CheckedChanged += new System.EventHandler(this.chkAuxiliaryEnable_CheckedChanged);
            // 
            // lblAuxiliaryEnableSet
            // 
            resources.ApplyResources(this.lblAuxiliaryEnableSet, "lblAuxiliaryEnableSet");
            this.lblAuxiliaryEnableSet.Name = "lblAuxiliaryEnableSet";
            // 
            // grpActiononNewEvent
            // 
            resources.ApplyResources(this.grpActiononNewEvent, "grpActiononNewEvent");
            this.grpActiononNewEvent.Controls.Add(this.radSteady);
            this.grpActiononNewEvent.Controls.Add(this.radPulse);
            this.grpActiononNewEvent.Controls.Add(this.lblActionOnNewEventSet);
            this.grpActiononNewEvent.Name = "grpActiononNewEvent";
            this.grpActiononNewEvent.TabStop = false;
            // 
            // radSteady
            // 
            resources.ApplyResources(this.radSteady, "radSteady");
            this.radSteady.Checked = true;
            this.radSteady.Name = "radSteady";
            this.radSteady.TabStop = true;
            this.radSteady.UseVisualStyleBackColor = true;
            this.radSteady.CheckedChanged += new System.EventHandler(this.radSteady_CheckedChanged);
            // 
            // radPulse
            // 
            resources.ApplyResources(this.radPulse, "radPulse");
            this.radPulse.Name = "radPulse";
            this.radPulse.UseVisualStyleBackColor = true;
            // 
            // lblActionOnNewEventSet
            // 
            resources.ApplyResources(this.lblActionOnNewEventSet, "lblActionOnNewEventSet");
            this.lblActionOnNewEventSet.Name = "lblActionOnNewEventSet";
            // 
            // dtHoldTimeValue
            // 
            resources.ApplyResources(this.dtHoldTimeValue, "dtHoldTimeValue");
            this.dtHoldTimeValue.BackColor = System.Drawing.Color.White;
            this.dtHoldTimeValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dtHoldTimeValue.MinuteMaximum = 0;
            this.dtHoldTimeValue.MinuteMinimum = 0;
            this.dtHoldTimeValue.Name = "dtHoldTimeValue";
            this.dtHoldTimeValue.SecondMaximum = 0;
            this.dtHoldTimeValue.SecondMinimum = 0;
            delayHoldTime1.Hour = 0;
            delayHoldTime1.Minute = 0;
            delayHoldTime1.Second = 0;
            this.dtHoldTimeValue.Value = delayHoldTime1;
            this.dtHoldTimeValue.ValueChanged += new System.EventHandler(this.dtHoldTimeValue_ValueChanged);
            // 
            // dtDelayTime
            // 
            this.dtDelayTime.BackColor = System.Drawing.Color.White;
            this.dtDelayTime.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            resources.ApplyResources(this.dtDelayTime, "dtDelayTime");
            this.dtDelayTime.MinuteMaximum = 5;
            this.dtDelayTime.MinuteMinimum = 0;
            this.dtDelayTime.Name = "dtDelayTime";
            this.dtDelayTime.SecondMaximum = 0;
            this.dtDelayTime.SecondMinimum = 0;
            delayHoldTime2.Hour = 0;
            delayHoldTime2.Minute = 0;
            delayHoldTime2.Second = 0;
            this.dtDelayTime.Value = delayHoldTime2;
            this.dtDelayTime.ValueChanged += new System.EventHandler(this.dtHoldTimeValue_ValueChanged);
            this.dtDelayTime.Validating += new System.ComponentModel.CancelEventHandler(this.dtHoldTimeValue_Validating);
            // 
            // ROMHWScreen
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.grpActiononNewEvent);
            this.Controls.Add(this.grpAuxiliaryOutputEnable);
            this.Controls.Add(this.grpROMAlarmEnable);
            this.Controls.Add(this.grpHoldTime);
            this.Controls.Add(this.grpDelayTime);
            this.Controls.Add(this.grpROMLatch);
            this.Controls.Add(this.grpNormalState);
            this.Name = "ROMHWScreen";
            this.Load += new System.EventHandler(this.ROMHWScreen_Load);
            this.grpNormalState.ResumeLayout(false);
            this.grpNormalState.PerformLayout();
            this.grpROMLatch.ResumeLayout(false);
            this.grpROMLatch.PerformLayout();
            this.grpDelayTime.ResumeLayout(false);
            this.grpDelayTime.PerformLayout();
            this.grpHoldTime.ResumeLayout(false);
            this.grpHoldTime.PerformLayout();
            this.grpROMAlarmEnable.ResumeLayout(false);
            this.grpROMAlarmEnable.PerformLayout();
            this.grpAuxiliaryOutputEnable.ResumeLayout(false);
            this.grpAuxiliaryOutputEnable.PerformLayout();
            this.grpActiononNewEvent.ResumeLayout(false);
            this.grpActiononNewEvent.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblEnergized;
        private System.Windows.Forms.RadioButton radEnergize;
        private System.Windows.Forms.RadioButton radDeEnergize;
        private System.Windows.Forms.GroupBox grpNormalState;
        private System.Windows.Forms.GroupBox grpROMLatch;
        private System.Windows.Forms.Label lblROMLatch;
        private System.Windows.Forms.CheckBox chkLatch;
        private System.Windows.Forms.Label lblDelay;
        private System.Windows.Forms.GroupBox grpDelayTime;
        private System.Windows.Forms.GroupBox grpHoldTime;
        private System.Windows.Forms.Label lblHoldTime;
        private System.Windows.Forms.GroupBox grpROMAlarmEnable;
        private System.Windows.Forms.CheckBox chkAlarmEnable;
        private System.Windows.Forms.Label lblAlarmEnableSet;
        private System.Windows.Forms.Label lblDelayTimeUnit;
        private System.Windows.Forms.Label lblHoldTimeUnit;
        private LinkConfiguration.PRIVIRIX.NonSafeConfiguration.dtHoldTime dtHoldTimeValue;
        private LinkConfiguration.PRIVIRIX.NonSafeConfiguration.dtHoldTime dtDelayTime;
        private System.Windows.Forms.GroupBox grpAuxiliaryOutputEnable;
        private System.Windows.Forms.CheckBox chkAuxiliaryEnable;
        private System.Windows.Forms.Label lblAuxiliaryEnableSet;
        private System.Windows.Forms.GroupBox grpActiononNewEvent;
        private System.Windows.Forms.RadioButton radSteady;
        private System.Windows.Forms.RadioButton radPulse;
        private System.Windows.Forms.Label lblActionOnNewEventSet;
    }
}
