namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    partial class SensorandDisplaySettings
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SensorandDisplaySettings));
            this.grpMaxSuppression = new System.Windows.Forms.GroupBox();
            this.lblUnitZeroSupMax = new System.Windows.Forms.Label();
            this.lblUnitZeroSupMin = new System.Windows.Forms.Label();
            this.numupMinSuppression = new System.Windows.Forms.NumericUpDown();
            this.numupMaxSuppression = new System.Windows.Forms.NumericUpDown();
            this.lblMaxSuppSet = new System.Windows.Forms.Label();
            this.grpDecimalPlaces = new System.Windows.Forms.GroupBox();
            this.comboDecPlaces = new System.Windows.Forms.ComboBox();
            this.pboxDecPlaces = new System.Windows.Forms.PictureBox();
            this.lblDecPlacesSet = new System.Windows.Forms.Label();
            this.grpDisplay = new System.Windows.Forms.GroupBox();
            this.grpPeakSettings = new System.Windows.Forms.GroupBox();
            this.chkPeakEnable = new System.Windows.Forms.CheckBox();
            this.lblPeakSet = new System.Windows.Forms.Label();
            this.grpZeroSuppression = new System.Windows.Forms.GroupBox();
            this.lblMinSupp = new System.Windows.Forms.Label();
            this.lblMaxSupp = new System.Windows.Forms.Label();
            this.grpConcSettings = new System.Windows.Forms.GroupBox();
            this.lblMin = new System.Windows.Forms.Label();
            this.lblMax = new System.Windows.Forms.Label();
            this.grpGasSingnal = new System.Windows.Forms.GroupBox();
            this.numupSignalRangeMax = new System.Windows.Forms.NumericUpDown();
            this.numupSignalRangeMin = new System.Windows.Forms.NumericUpDown();
            this.lblUnitSignalRangeMax = new System.Windows.Forms.Label();
            this.lblUnitSignalRangeMin = new System.Windows.Forms.Label();
            this.lblSignalRangeSet = new System.Windows.Forms.Label();
            this.grpGasRange = new System.Windows.Forms.GroupBox();
            this.txtGasRangeMin = new System.Windows.Forms.TextBox();
            this.txtGasRangeMax = new System.Windows.Forms.TextBox();
            this.lblUnitGasRangeMax = new System.Windows.Forms.Label();
            this.lblUnitGasRangeMin = new System.Windows.Forms.Label();
            this.lblGasRange = new System.Windows.Forms.Label();
            this.grpGasunit = new System.Windows.Forms.GroupBox();
            this.comboGasUnit = new System.Windows.Forms.ComboBox();
            this.pboxGasUnit = new System.Windows.Forms.PictureBox();
            this.lblGasunit = new System.Windows.Forms.Label();
            this.grpGasName = new System.Windows.Forms.GroupBox();
            this.comboGasName = new System.Windows.Forms.ComboBox();
            this.pboxGasName = new System.Windows.Forms.PictureBox();
            this.lblGasname = new System.Windows.Forms.Label();
            this.grpSensor = new System.Windows.Forms.GroupBox();
            this.pboxSensor = new System.Windows.Forms.PictureBox();
            this.comboSensor = new System.Windows.Forms.ComboBox();
            this.lblSensor = new System.Windows.Forms.Label();
            this.grpFieldDevice = new System.Windows.Forms.GroupBox();
            this.pboxFieldDevice = new System.Windows.Forms.PictureBox();
            this.comboFieldDevice = new System.Windows.Forms.ComboBox();
            this.lblFieldDevice = new System.Windows.Forms.Label();
            this.grpSensorSettings = new System.Windows.Forms.GroupBox();
            this.grpBridgeCurrent = new System.Windows.Forms.GroupBox();
            this.lblBridgeCurrentUnit = new System.Windows.Forms.Label();
            this.numupBridgeCurrent = new System.Windows.Forms.NumericUpDown();
            this.lblBridgeCurrentSet = new System.Windows.Forms.Label();
            this.grpSinkSource = new System.Windows.Forms.GroupBox();
            this.radSource = new System.Windows.Forms.RadioButton();
            this.radSink = new System.Windows.Forms.RadioButton();
            this.lblSinkSourceSet = new System.Windows.Forms.Label();
            this.lblPeakLevelUnit = new System.Windows.Forms.Label();
            this.lblPeakEnable = new System.Windows.Forms.Label();
            this.numupPeakLevel = new System.Windows.Forms.NumericUpDown();
            this.lblPeakLevel = new System.Windows.Forms.Label();
            this.grpPeak = new System.Windows.Forms.GroupBox();
            this.grpFldDevice = new System.Windows.Forms.GroupBox();
            this.toolTipSensorandDisplay = new System.Windows.Forms.ToolTip(this.components);
            this.grpMaxSuppression.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numupMinSuppression)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numupMaxSuppression)).BeginInit();
            this.grpDecimalPlaces.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxDecPlaces)).BeginInit();
            this.grpDisplay.SuspendLayout();
            this.grpPeakSettings.SuspendLayout();
            this.grpZeroSuppression.SuspendLayout();
            this.grpConcSettings.SuspendLayout();
            this.grpGasSingnal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numupSignalRangeMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numupSignalRangeMin)).BeginInit();
            this.grpGasRange.SuspendLayout();
            this.grpGasunit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxGasUnit)).BeginInit();
            this.grpGasName.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxGasName)).BeginInit();
            this.grpSensor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxSensor)).BeginInit();
            this.grpFieldDevice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxFieldDevice)).BeginInit();
            this.grpSensorSettings.SuspendLayout();
            this.grpBridgeCurrent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numupBridgeCurrent)).BeginInit();
            this.grpSinkSource.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numupPeakLevel)).BeginInit();
            this.grpPeak.SuspendLayout();
            this.grpFldDevice.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpMaxSuppression
            // 
            this.grpMaxSuppression.Controls.Add(this.lblUnitZeroSupMax);
            this.grpMaxSuppression.Controls.Add(this.lblUnitZeroSupMin);
            this.grpMaxSuppression.Controls.Add(this.numupMinSuppression);
            this.grpMaxSuppression.Controls.Add(this.numupMaxSuppression);
            this.grpMaxSuppression.Controls.Add(this.lblMaxSuppSet);
            resources.ApplyResources(this.grpMaxSuppression, "grpMaxSuppression");
            this.grpMaxSuppression.Name = "grpMaxSuppression";
            this.grpMaxSuppression.TabStop = false;
            // 
            // lblUnitZeroSupMax
            // 
            resources.ApplyResources(this.lblUnitZeroSupMax, "lblUnitZeroSupMax");
            this.lblUnitZeroSupMax.Name = "lblUnitZeroSupMax";
            // 
            // lblUnitZeroSupMin
            // 
            resources.ApplyResources(this.lblUnitZeroSupMin, "lblUnitZeroSupMin");
            this.lblUnitZeroSupMin.Name = "lblUnitZeroSupMin";
            // 
            // numupMinSuppression
            // 
            resources.ApplyResources(this.numupMinSuppression, "numupMinSuppression");
            this.numupMinSuppression.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numupMinSuppression.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            -2147483648});
            this.numupMinSuppression.Name = "numupMinSuppression";
            this.numupMinSuppression.ValueChanged += new System.EventHandler(this.numupDecPlaces_ValueChanged);
            this.numupMinSuppression.Leave += new System.EventHandler(this.NumericUpDownControl_Leave);
            this.numupMinSuppression.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numupMinSuppression_KeyPress);
            // 
            // numupMaxSuppression
            // 
            resources.ApplyResources(this.numupMaxSuppression, "numupMaxSuppression");
            this.numupMaxSuppression.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numupMaxSuppression.Name = "numupMaxSuppression";
            this.numupMaxSuppression.ValueChanged += new System.EventHandler(this.numupDecPlaces_ValueChanged);
            this.numupMaxSuppression.Leave += new System.EventHandler(this.NumericUpDownControl_Leave);
            this.numupMaxSuppression.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numupMinSuppression_KeyPress);
            // 
            // lblMaxSuppSet
            // 
            resources.ApplyResources(this.lblMaxSuppSet, "lblMaxSuppSet");
            this.lblMaxSuppSet.Name = "lblMaxSuppSet";
            // 
            // grpDecimalPlaces
            // 
            this.grpDecimalPlaces.Controls.Add(this.comboDecPlaces);
            this.grpDecimalPlaces.Controls.Add(this.pboxDecPlaces);
            this.grpDecimalPlaces.Controls.Add(this.lblDecPlacesSet);
            resources.ApplyResources(this.grpDecimalPlaces, "grpDecimalPlaces");
            this.grpDecimalPlaces.Name = "grpDecimalPlaces";
            this.grpDecimalPlaces.TabStop = false;
            // 
            // comboDecPlaces
            // 
            resources.ApplyResources(this.comboDecPlaces, "comboDecPlaces");
            this.comboDecPlaces.FormattingEnabled = true;
            this.comboDecPlaces.Items.AddRange(new object[] {
            resources.GetString("comboDecPlaces.Items"),
            resources.GetString("comboDecPlaces.Items1"),
            resources.GetString("comboDecPlaces.Items2"),
            resources.GetString("comboDecPlaces.Items3"),
            resources.GetString("comboDecPlaces.Items4")});
            this.comboDecPlaces.Name = "comboDecPlaces";
            this.comboDecPlaces.SelectedIndexChanged += new System.EventHandler(this.comboSensor_SelectedIndexChanged);
            this.comboDecPlaces.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboDecPlaces_KeyPress);
            // 
            // pboxDecPlaces
            // 
            resources.ApplyResources(this.pboxDecPlaces, "pboxDecPlaces");
            this.pboxDecPlaces.ErrorImage = null;
            this.pboxDecPlaces.Name = "pboxDecPlaces";
            this.pboxDecPlaces.TabStop = false;
            // 
            // lblDecPlacesSet
            // 
            resources.ApplyResources(this.lblDecPlacesSet, "lblDecPlacesSet");
            this.lblDecPlacesSet.Name = "lblDecPlacesSet";
            // 
            // grpDisplay
            // 
            this.grpDisplay.Controls.Add(this.grpPeakSettings);
            this.grpDisplay.Controls.Add(this.grpDecimalPlaces);
            resources.ApplyResources(this.grpDisplay, "grpDisplay");
            this.grpDisplay.Name = "grpDisplay";
            this.grpDisplay.TabStop = false;
            // 
            // grpPeakSettings
            // 
            this.grpPeakSettings.Controls.Add(this.chkPeakEnable);
            this.grpPeakSettings.Controls.Add(this.lblPeakSet);
            resources.ApplyResources(this.grpPeakSettings, "grpPeakSettings");
            this.grpPeakSettings.Name = "grpPeakSettings";
            this.grpPeakSettings.TabStop = false;
            // 
            // chkPeakEnable
            // 
            resources.ApplyResources(this.chkPeakEnable, "chkPeakEnable");
            this.chkPeakEnable.Name = "chkPeakEnable";
            this.chkPeakEnable.UseVisualStyleBackColor = true;
            this.chkPeakEnable.CheckedChanged += new System.EventHandler(this.chkPeakEnable_CheckedChanged);
            // 
            // lblPeakSet
            // 
            resources.ApplyResources(this.lblPeakSet, "lblPeakSet");
            this.lblPeakSet.Name = "lblPeakSet";
            // 
            // grpZeroSuppression
            // 
            this.grpZeroSuppression.Controls.Add(this.lblMinSupp);
            this.grpZeroSuppression.Controls.Add(this.lblMaxSupp);
            this.grpZeroSuppression.Controls.Add(this.grpMaxSuppression);
            resources.ApplyResources(this.grpZeroSuppression, "grpZeroSuppression");
            this.grpZeroSuppression.Name = "grpZeroSuppression";
            this.grpZeroSuppression.TabStop = false;
            // 
            // lblMinSupp
            // 
            resources.ApplyResources(this.lblMinSupp, "lblMinSupp");
            this.lblMinSupp.Name = "lblMinSupp";
            // 
            // lblMaxSupp
            // 
            resources.ApplyResources(this.lblMaxSupp, "lblMaxSupp");
            this.lblMaxSupp.Name = "lblMaxSupp";
            // 
            // grpConcSettings
            // 
            this.grpConcSettings.Controls.Add(this.lblMin);
            this.grpConcSettings.Controls.Add(this.lblMax);
            this.grpConcSettings.Controls.Add(this.grpGasSingnal);
            this.grpConcSettings.Controls.Add(this.grpGasRange);
            resources.ApplyResources(this.grpConcSettings, "grpConcSettings");
            this.grpConcSettings.Name = "grpConcSettings";
            this.grpConcSettings.TabStop = false;
            // 
            // lblMin
            // 
            resources.ApplyResources(this.lblMin, "lblMin");
            this.lblMin.Name = "lblMin";
            // 
            // lblMax
            // 
            resources.ApplyResources(this.lblMax, "lblMax");
            this.lblMax.Name = "lblMax";
            // 
            // grpGasSingnal
            // 
            resources.ApplyResources(this.grpGasSingnal, "grpGasSingnal");
            this.grpGasSingnal.Controls.Add(this.numupSignalRangeMax);
            this.grpGasSingnal.Controls.Add(this.numupSignalRangeMin);
            this.grpGasSingnal.Controls.Add(this.lblUnitSignalRangeMax);
            this.grpGasSingnal.Controls.Add(this.lblUnitSignalRangeMin);
            this.grpGasSingnal.Controls.Add(this.lblSignalRangeSet);
            this.grpGasSingnal.Name = "grpGasSingnal";
            this.grpGasSingnal.TabStop = false;
            // 
            // numupSignalRangeMax
            // 
            resources.ApplyResources(this.numupSignalRangeMax, "numupSignalRangeMax");
            this.numupSignalRangeMax.DecimalPlaces = 1;
            this.numupSignalRangeMax.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numupSignalRangeMax.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numupSignalRangeMax.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.numupSignalRangeMax.Name = "numupSignalRangeMax";
            this.numupSignalRangeMax.ValueChanged += new System.EventHandler(this.numupDecPlaces_ValueChanged);
            this.numupSignalRangeMax.Leave += new System.EventHandler(this.NumericUpDownControl_Leave);
            this.numupSignalRangeMax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numupMinSuppression_KeyPress);
            // 
            // numupSignalRangeMin
            // 
            resources.ApplyResources(this.numupSignalRangeMin, "numupSignalRangeMin");
            this.numupSignalRangeMin.DecimalPlaces = 1;
            this.numupSignalRangeMin.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numupSignalRangeMin.Maximum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numupSignalRangeMin.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.numupSignalRangeMin.Name = "numupSignalRangeMin";
            this.numupSignalRangeMin.ValueChanged += new System.EventHandler(this.numupDecPlaces_ValueChanged);
            this.numupSignalRangeMin.Leave += new System.EventHandler(this.NumericUpDownControl_Leave);
            this.numupSignalRangeMin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numupMinSuppression_KeyPress);
            // 
            // lblUnitSignalRangeMax
            // 
            resources.ApplyResources(this.lblUnitSignalRangeMax, "lblUnitSignalRangeMax");
            this.lblUnitSignalRangeMax.Name = "lblUnitSignalRangeMax";
            // 
            // lblUnitSignalRangeMin
            // 
            resources.ApplyResources(this.lblUnitSignalRangeMin, "lblUnitSignalRangeMin");
            this.lblUnitSignalRangeMin.Name = "lblUnitSignalRangeMin";
            // 
            // lblSignalRangeSet
            // 
            resources.ApplyResources(this.lblSignalRangeSet, "lblSignalRangeSet");
            this.lblSignalRangeSet.Name = "lblSignalRangeSet";
            // 
            // grpGasRange
            // 
            resources.ApplyResources(this.grpGasRange, "grpGasRange");
            this.grpGasRange.Controls.Add(this.txtGasRangeMin);
            this.grpGasRange.Controls.Add(this.txtGasRangeMax);
            this.grpGasRange.Controls.Add(this.lblUnitGasRangeMax);
            this.grpGasRange.Controls.Add(this.lblUnitGasRangeMin);
            this.grpGasRange.Controls.Add(this.lblGasRange);
            this.grpGasRange.Name = "grpGasRange";
            this.grpGasRange.TabStop = false;
            // 
            // txtGasRangeMin
            // 
            resources.ApplyResources(this.txtGasRangeMin, "txtGasRangeMin");
            this.txtGasRangeMin.Name = "txtGasRangeMin";
            this.txtGasRangeMin.TextChanged += new System.EventHandler(this.txtGasRangeMax_TextChanged);
            this.txtGasRangeMin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGasRangeMax_KeyPress);
            this.txtGasRangeMin.Enter += new System.EventHandler(this.txtGasRangeMin_Enter);
            this.txtGasRangeMin.Validating += new System.ComponentModel.CancelEventHandler(this.txtGasRangeMin_Validating);
            // 
            // txtGasRangeMax
            // 
            resources.ApplyResources(this.txtGasRangeMax, "txtGasRangeMax");
            this.txtGasRangeMax.Name = "txtGasRangeMax";
            this.txtGasRangeMax.TextChanged += new System.EventHandler(this.txtGasRangeMax_TextChanged);
            this.txtGasRangeMax.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGasRangeMax_KeyPress);
            this.txtGasRangeMax.Enter += new System.EventHandler(this.txtGasRangeMin_Enter);
            this.txtGasRangeMax.Validating += new System.ComponentModel.CancelEventHandler(this.txtGasRangeMin_Validating);
            // 
            // lblUnitGasRangeMax
            // 
            resources.ApplyResources(this.lblUnitGasRangeMax, "lblUnitGasRangeMax");
            this.lblUnitGasRangeMax.Name = "lblUnitGasRangeMax";
            // 
            // lblUnitGasRangeMin
            // 
            resources.ApplyResources(this.lblUnitGasRangeMin, "lblUnitGasRangeMin");
            this.lblUnitGasRangeMin.Name = "lblUnitGasRangeMin";
            // 
            // lblGasRange
            // 
            resources.ApplyResources(this.lblGasRange, "lblGasRange");
            this.lblGasRange.Name = "lblGasRange";
            // 
            // grpGasunit
            // 
            resources.ApplyResources(this.grpGasunit, "grpGasunit");
            this.grpGasunit.Controls.Add(this.comboGasUnit);
            this.grpGasunit.Controls.Add(this.pboxGasUnit);
            this.grpGasunit.Controls.Add(this.lblGasunit);
            this.grpGasunit.Name = "grpGasunit";
            this.grpGasunit.TabStop = false;
            // 
            // comboGasUnit
            // 
            resources.ApplyResources(this.comboGasUnit, "comboGasUnit");
            this.comboGasUnit.Items.AddRange(new object[] {
            resources.GetString("comboGasUnit.Items"),
            resources.GetString("comboGasUnit.Items1"),
            resources.GetString("comboGasUnit.Items2"),
            resources.GetString("comboGasUnit.Items3")});
            this.comboGasUnit.Name = "comboGasUnit";
            this.comboGasUnit.Validating += new System.ComponentModel.CancelEventHandler(this.comboGasUnit_Validating);
            this.comboGasUnit.SelectedIndexChanged += new System.EventHandler(this.comboSensor_SelectedIndexChanged);
            this.comboGasUnit.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboGasUnit_KeyPress);
            this.comboGasUnit.TextChanged += new System.EventHandler(this.comboFieldDevice_TextChanged);
            // 
            // pboxGasUnit
            // 
            resources.ApplyResources(this.pboxGasUnit, "pboxGasUnit");
            this.pboxGasUnit.ErrorImage = null;
            this.pboxGasUnit.Name = "pboxGasUnit";
            this.pboxGasUnit.TabStop = false;
            // 
            // lblGasunit
            // 
            resources.ApplyResources(this.lblGasunit, "lblGasunit");
            this.lblGasunit.Name = "lblGasunit";
            // 
            // grpGasName
            // 
            resources.ApplyResources(this.grpGasName, "grpGasName");
            this.grpGasName.Controls.Add(this.comboGasName);
            this.grpGasName.Controls.Add(this.pboxGasName);
            this.grpGasName.Controls.Add(this.lblGasname);
            this.grpGasName.Name = "grpGasName";
            this.grpGasName.TabStop = false;
            // 
            // comboGasName
            // 
            resources.ApplyResources(this.comboGasName, "comboGasName");
            this.comboGasName.Items.AddRange(new object[] {
            resources.GetString("comboGasName.Items"),
            resources.GetString("comboGasName.Items1"),
            resources.GetString("comboGasName.Items2"),
            resources.GetString("comboGasName.Items3")});
            this.comboGasName.Name = "comboGasName";
            this.comboGasName.Sorted = true;
            this.comboGasName.Validating += new System.ComponentModel.CancelEventHandler(this.comboGasUnit_Validating);
            this.comboGasName.SelectedIndexChanged += new System.EventHandler(this.comboSensor_SelectedIndexChanged);
            this.comboGasName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboGasName_KeyPress);
            this.comboGasName.TextChanged += new System.EventHandler(this.comboFieldDevice_TextChanged);
            // 
            // pboxGasName
            // 
            resources.ApplyResources(this.pboxGasName, "pboxGasName");
            this.pboxGasName.ErrorImage = null;
            this.pboxGasName.Name = "pboxGasName";
            this.pboxGasName.TabStop = false;
            // 
            // lblGasname
            // 
            resources.ApplyResources(this.lblGasname, "lblGasname");
            this.lblGasname.Name = "lblGasname";
            // 
            // grpSensor
            // 
            resources.ApplyResources(this.grpSensor, "grpSensor");
            this.grpSensor.Controls.Add(this.pboxSensor);
            this.grpSensor.Controls.Add(this.comboSensor);
            this.grpSensor.Controls.Add(this.lblSensor);
            this.grpSensor.Name = "grpSensor";
            this.grpSensor.TabStop = false;
            // 
            // pboxSensor
            // 
            resources.ApplyResources(this.pboxSensor, "pboxSensor");
            this.pboxSensor.ErrorImage = null;
            this.pboxSensor.Name = "pboxSensor";
            this.pboxSensor.TabStop = false;
            // 
            // comboSensor
            // 
            resources.ApplyResources(this.comboSensor, "comboSensor");
            this.comboSensor.Name = "comboSensor";
            this.comboSensor.Sorted = true;
            this.comboSensor.Validating += new System.ComponentModel.CancelEventHandler(this.comboGasUnit_Validating);
            this.comboSensor.SelectedIndexChanged += new System.EventHandler(this.comboSensor_SelectedIndexChanged);
            this.comboSensor.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboSensor_KeyPress);
            this.comboSensor.TextChanged += new System.EventHandler(this.comboFieldDevice_TextChanged);
            // 
            // lblSensor
            // 
            resources.ApplyResources(this.lblSensor, "lblSensor");
            this.lblSensor.Name = "lblSensor";
            // 
            // grpFieldDevice
            // 
            resources.ApplyResources(this.grpFieldDevice, "grpFieldDevice");
            this.grpFieldDevice.Controls.Add(this.pboxFieldDevice);
            this.grpFieldDevice.Controls.Add(this.comboFieldDevice);
            this.grpFieldDevice.Controls.Add(this.lblFieldDevice);
            this.grpFieldDevice.Name = "grpFieldDevice";
            this.grpFieldDevice.TabStop = false;
            // 
            // pboxFieldDevice
            // 
            resources.ApplyResources(this.pboxFieldDevice, "pboxFieldDevice");
            this.pboxFieldDevice.ErrorImage = null;
            this.pboxFieldDevice.Name = "pboxFieldDevice";
            this.pboxFieldDevice.TabStop = false;
            // 
            // comboFieldDevice
            // 
            resources.ApplyResources(this.comboFieldDevice, "comboFieldDevice");
            this.comboFieldDevice.FormattingEnabled = true;
            this.comboFieldDevice.Name = "comboFieldDevice";
            this.comboFieldDevice.Sorted = true;
            this.comboFieldDevice.Validating += new System.ComponentModel.CancelEventHandler(this.comboGasUnit_Validating);
            this.comboFieldDevice.SelectedIndexChanged += new System.EventHandler(this.comboSensor_SelectedIndexChanged);
            this.comboFieldDevice.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboSensor_KeyPress);
            this.comboFieldDevice.TextChanged += new System.EventHandler(this.comboFieldDevice_TextChanged);
            // 
            // lblFieldDevice
            // 
            resources.ApplyResources(this.lblFieldDevice, "lblFieldDevice");
            this.lblFieldDevice.Name = "lblFieldDevice";
            // 
            // grpSensorSettings
            // 
            this.grpSensorSettings.Controls.Add(this.grpGasunit);
            this.grpSensorSettings.Controls.Add(this.grpBridgeCurrent);
            this.grpSensorSettings.Controls.Add(this.grpGasName);
            resources.ApplyResources(this.grpSensorSettings, "grpSensorSettings");
            this.grpSensorSettings.Name = "grpSensorSettings";
            this.grpSensorSettings.TabStop = false;
            // 
            // grpBridgeCurrent
            // 
            resources.ApplyResources(this.grpBridgeCurrent, "grpBridgeCurrent");
            this.grpBridgeCurrent.Controls.Add(this.lblBridgeCurrentUnit);
            this.grpBridgeCurrent.Controls.Add(this.numupBridgeCurrent);
            this.grpBridgeCurrent.Controls.Add(this.lblBridgeCurrentSet);
            this.grpBridgeCurrent.Name = "grpBridgeCurrent";
            this.grpBridgeCurrent.TabStop = false;
            // 
            // lblBridgeCurrentUnit
            // 
            resources.ApplyResources(this.lblBridgeCurrentUnit, "lblBridgeCurrentUnit");
            this.lblBridgeCurrentUnit.Name = "lblBridgeCurrentUnit";
            // 
            // numupBridgeCurrent
            // 
            resources.ApplyResources(this.numupBridgeCurrent, "numupBridgeCurrent");
            this.numupBridgeCurrent.DecimalPlaces = 1;
            this.numupBridgeCurrent.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numupBridgeCurrent.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.numupBridgeCurrent.Minimum = new decimal(new int[] {
            180,
            0,
            0,
            0});
            this.numupBridgeCurrent.Name = "numupBridgeCurrent";
            this.numupBridgeCurrent.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numupBridgeCurrent.ValueChanged += new System.EventHandler(this.numupDecPlaces_ValueChanged);
            this.numupBridgeCurrent.Leave += new System.EventHandler(this.NumericUpDownControl_Leave);
            this.numupBridgeCurrent.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numupMinSuppression_KeyPress);
            // 
            // lblBridgeCurrentSet
            // 
            resources.ApplyResources(this.lblBridgeCurrentSet, "lblBridgeCurrentSet");
            this.lblBridgeCurrentSet.Name = "lblBridgeCurrentSet";
            // 
            // grpSinkSource
            // 
            resources.ApplyResources(this.grpSinkSource, "grpSinkSource");
            this.grpSinkSource.Controls.Add(this.radSource);
            this.grpSinkSource.Controls.Add(this.radSink);
            this.grpSinkSource.Controls.Add(this.lblSinkSourceSet);
            this.grpSinkSource.Name = "grpSinkSource";
            this.grpSinkSource.TabStop = false;
            // 
            // radSource
            // 
            resources.ApplyResources(this.radSource, "radSource");
            this.radSource.Name = "radSource";
            this.radSource.UseVisualStyleBackColor = true;
            // 
            // radSink
            // 
            resources.ApplyResources(this.radSink, "radSink");
            this.radSink.Checked = true;
            this.radSink.Name = "radSink";
            this.radSink.TabStop = true;
            this.radSink.UseVisualStyleBackColor = true;
            // 
            // lblSinkSourceSet
            // 
            resources.ApplyResources(this.lblSinkSourceSet, "lblSinkSourceSet");
            this.lblSinkSourceSet.Name = "lblSinkSourceSet";
            // 
            // lblPeakLevelUnit
            // 
            resources.ApplyResources(this.lblPeakLevelUnit, "lblPeakLevelUnit");
            this.lblPeakLevelUnit.Name = "lblPeakLevelUnit";
            // 
            // lblPeakEnable
            // 
            resources.ApplyResources(this.lblPeakEnable, "lblPeakEnable");
            this.lblPeakEnable.Name = "lblPeakEnable";
            // 
            // numupPeakLevel
            // 
            resources.ApplyResources(this.numupPeakLevel, "numupPeakLevel");
            this.numupPeakLevel.DecimalPlaces = 2;
            this.numupPeakLevel.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numupPeakLevel.Name = "numupPeakLevel";
            this.numupPeakLevel.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numupPeakLevel.ValueChanged += new System.EventHandler(this.numupDecPlaces_ValueChanged);
            // 
            // lblPeakLevel
            // 
            resources.ApplyResources(this.lblPeakLevel, "lblPeakLevel");
            this.lblPeakLevel.Name = "lblPeakLevel";
            // 
            // grpPeak
            // 
            resources.ApplyResources(this.grpPeak, "grpPeak");
            this.grpPeak.Controls.Add(this.lblPeakLevel);
            this.grpPeak.Controls.Add(this.numupPeakLevel);
            this.grpPeak.Controls.Add(this.lblPeakEnable);
            this.grpPeak.Controls.Add(this.lblPeakLevelUnit);
            this.grpPeak.Name = "grpPeak";
            this.grpPeak.TabStop = false;
            // 
            // grpFldDevice
            // 
            this.grpFldDevice.Controls.Add(this.grpFieldDevice);
            this.grpFldDevice.Controls.Add(this.grpSensor);
            resources.ApplyResources(this.grpFldDevice, "grpFldDevice");
            this.grpFldDevice.Name = "grpFldDevice";
            this.grpFldDevice.TabStop = false;
            // 
            // SensorandDisplaySettings
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.grpFldDevice);
            this.Controls.Add(this.grpConcSettings);
            this.Controls.Add(this.grpSinkSource);
            this.Controls.Add(this.grpZeroSuppression);
            this.Controls.Add(this.grpSensorSettings);
            this.Controls.Add(this.grpDisplay);
            this.Controls.Add(this.grpPeak);
            this.Name = "SensorandDisplaySettings";
            this.Load += new System.EventHandler(this.SensorSettings_Load);
            this.grpMaxSuppression.ResumeLayout(false);
            this.grpMaxSuppression.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numupMinSuppression)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numupMaxSuppression)).EndInit();
            this.grpDecimalPlaces.ResumeLayout(false);
            this.grpDecimalPlaces.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxDecPlaces)).EndInit();
            this.grpDisplay.ResumeLayout(false);
            this.grpPeakSettings.ResumeLayout(false);
            this.grpPeakSettings.PerformLayout();
            this.grpZeroSuppression.ResumeLayout(false);
            this.grpZeroSuppression.PerformLayout();
            this.grpConcSettings.ResumeLayout(false);
            this.grpConcSettings.PerformLayout();
            this.grpGasSingnal.ResumeLayout(false);
            this.grpGasSingnal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numupSignalRangeMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numupSignalRangeMin)).EndInit();
            this.grpGasRange.ResumeLayout(false);
            this.grpGasRange.PerformLayout();
            this.grpGasunit.ResumeLayout(false);
            this.grpGasunit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxGasUnit)).EndInit();
            this.grpGasName.ResumeLayout(false);
            this.grpGasName.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxGasName)).EndInit();
            this.grpSensor.ResumeLayout(false);
            this.grpSensor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxSensor)).EndInit();
            this.grpFieldDevice.ResumeLayout(false);
            this.grpFieldDevice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxFieldDevice)).EndInit();
            this.grpSensorSettings.ResumeLayout(false);
            this.grpBridgeCurrent.ResumeLayout(false);
            this.grpBridgeCurrent.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numupBridgeCurrent)).EndInit();
            this.grpSinkSource.ResumeLayout(false);
            this.grpSinkSource.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numupPeakLevel)).EndInit();
            this.grpPeak.ResumeLayout(false);
            this.grpPeak.PerformLayout();
            this.grpFldDevice.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpMaxSuppression;
        private System.Windows.Forms.NumericUpDown numupMaxSuppression;
        private System.Windows.Forms.Label lblMaxSuppSet;
        private System.Windows.Forms.GroupBox grpDecimalPlaces;
        private System.Windows.Forms.Label lblDecPlacesSet;
        private System.Windows.Forms.GroupBox grpDisplay;
        private System.Windows.Forms.GroupBox grpGasRange;
        private System.Windows.Forms.Label lblGasRange;
        private System.Windows.Forms.GroupBox grpGasunit;
        private System.Windows.Forms.Label lblGasunit;
        private System.Windows.Forms.GroupBox grpGasName;
        private System.Windows.Forms.Label lblGasname;
        private System.Windows.Forms.GroupBox grpSensor;
        private System.Windows.Forms.ComboBox comboSensor;
        private System.Windows.Forms.Label lblSensor;
        private System.Windows.Forms.GroupBox grpFieldDevice;
        private System.Windows.Forms.ComboBox comboFieldDevice;
        private System.Windows.Forms.Label lblFieldDevice;
        private System.Windows.Forms.GroupBox grpSensorSettings;
        private System.Windows.Forms.GroupBox grpBridgeCurrent;
        private System.Windows.Forms.NumericUpDown numupBridgeCurrent;
        private System.Windows.Forms.Label lblBridgeCurrentSet;
        private System.Windows.Forms.PictureBox pboxGasUnit;
        private System.Windows.Forms.PictureBox pboxGasName;
        private System.Windows.Forms.PictureBox pboxSensor;
        private System.Windows.Forms.PictureBox pboxFieldDevice;
        private System.Windows.Forms.PictureBox pboxDecPlaces;
        private System.Windows.Forms.GroupBox grpGasSingnal;
        private System.Windows.Forms.Label lblSignalRangeSet;
        private System.Windows.Forms.Label lblMax;
        private System.Windows.Forms.GroupBox grpConcSettings;
        private System.Windows.Forms.Label lblMin;
        private System.Windows.Forms.NumericUpDown numupMinSuppression;
        private System.Windows.Forms.GroupBox grpZeroSuppression;
        private System.Windows.Forms.Label lblMinSupp;
        private System.Windows.Forms.Label lblMaxSupp;
        private System.Windows.Forms.GroupBox grpPeakSettings;
        private System.Windows.Forms.Label lblPeakSet;
        private System.Windows.Forms.CheckBox chkPeakEnable;
        private System.Windows.Forms.Label lblBridgeCurrentUnit;
        private System.Windows.Forms.Label lblUnitZeroSupMax;
        private System.Windows.Forms.Label lblUnitZeroSupMin;
        private System.Windows.Forms.ComboBox comboDecPlaces;
        private System.Windows.Forms.ComboBox comboGasUnit;
        private System.Windows.Forms.ComboBox comboGasName;
        private System.Windows.Forms.GroupBox grpSinkSource;
        private System.Windows.Forms.RadioButton radSource;
        private System.Windows.Forms.RadioButton radSink;
        private System.Windows.Forms.Label lblSinkSourceSet;
        private System.Windows.Forms.Label lblUnitSignalRangeMax;
        private System.Windows.Forms.Label lblUnitSignalRangeMin;
        private System.Windows.Forms.Label lblUnitGasRangeMax;
        private System.Windows.Forms.Label lblUnitGasRangeMin;
        private System.Windows.Forms.TextBox txtGasRangeMin;
        private System.Windows.Forms.TextBox txtGasRangeMax;
        private System.Windows.Forms.Label lblPeakLevelUnit;
        private System.Windows.Forms.Label lblPeakEnable;
        private System.Windows.Forms.NumericUpDown numupPeakLevel;
        private System.Windows.Forms.Label lblPeakLevel;
        private System.Windows.Forms.GroupBox grpPeak;
        private System.Windows.Forms.GroupBox grpFldDevice;
        private System.Windows.Forms.NumericUpDown numupSignalRangeMax;
        private System.Windows.Forms.NumericUpDown numupSignalRangeMin;
        private System.Windows.Forms.ToolTip toolTipSensorandDisplay;
    }
}
