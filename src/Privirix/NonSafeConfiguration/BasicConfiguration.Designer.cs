namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    partial class BasicConfiguration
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BasicConfiguration));
            this.grpFieldDevice = new System.Windows.Forms.GroupBox();
            this.comboFieldDevice = new System.Windows.Forms.ComboBox();
            this.lblFieldDevice = new System.Windows.Forms.Label();
            this.grpSensor = new System.Windows.Forms.GroupBox();
            this.comboSensor = new System.Windows.Forms.ComboBox();
            this.lblSensor = new System.Windows.Forms.Label();
            this.grpFieldDevice.SuspendLayout();
            this.grpSensor.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpFieldDevice
            // 
            resources.ApplyResources(this.grpFieldDevice, "grpFieldDevice");
            this.grpFieldDevice.Controls.Add(this.comboFieldDevice);
            this.grpFieldDevice.Controls.Add(this.lblFieldDevice);
            this.grpFieldDevice.Name = "grpFieldDevice";
            this.grpFieldDevice.TabStop = false;
            // 
            // comboFieldDevice
            // 
            resources.ApplyResources(this.comboFieldDevice, "comboFieldDevice");
            this.comboFieldDevice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboFieldDevice.FormattingEnabled = true;
            this.comboFieldDevice.Name = "comboFieldDevice";
            this.comboFieldDevice.Sorted = true;
            this.comboFieldDevice.SelectedIndexChanged += new System.EventHandler(this.comboFieldDevice_SelectedIndexChanged);
            // 
            // lblFieldDevice
            // 
            resources.ApplyResources(this.lblFieldDevice, "lblFieldDevice");
            this.lblFieldDevice.Name = "lblFieldDevice";
            // 
            // grpSensor
            // 
            resources.ApplyResources(this.grpSensor, "grpSensor");
            this.grpSensor.Controls.Add(this.comboSensor);
            this.grpSensor.Controls.Add(this.lblSensor);
            this.grpSensor.Name = "grpSensor";
            this.grpSensor.TabStop = false;
            // 
            // comboSensor
            // 
            resources.ApplyResources(this.comboSensor, "comboSensor");
            this.comboSensor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSensor.Name = "comboSensor";
            this.comboSensor.Sorted = true;
            this.comboSensor.SelectedIndexChanged += new System.EventHandler(this.comboFieldDevice_SelectedIndexChanged);
            // 
            // lblSensor
            // 
            resources.ApplyResources(this.lblSensor, "lblSensor");
            this.lblSensor.Name = "lblSensor";
            // 
            // BasicConfiguration
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.grpFieldDevice);
            this.Controls.Add(this.grpSensor);
            this.Name = "BasicConfiguration";
            this.Load += new System.EventHandler(this.BasicConfiguration_Load);
            this.grpFieldDevice.ResumeLayout(false);
            this.grpFieldDevice.PerformLayout();
            this.grpSensor.ResumeLayout(false);
            this.grpSensor.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpFieldDevice;
        private System.Windows.Forms.ComboBox comboFieldDevice;
        private System.Windows.Forms.Label lblFieldDevice;
        private System.Windows.Forms.GroupBox grpSensor;
        private System.Windows.Forms.ComboBox comboSensor;
        private System.Windows.Forms.Label lblSensor;
    }
}
