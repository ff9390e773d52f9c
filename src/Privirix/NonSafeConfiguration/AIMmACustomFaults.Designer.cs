namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    partial class AIMmACustomFaults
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AIMmACustomFaults));
            this.lblFlt1Set = new System.Windows.Forms.Label();
            this.chkFlt1Enable = new System.Windows.Forms.CheckBox();
            this.txtFlt1Name = new System.Windows.Forms.TextBox();
            this.chkFlt1LatchSet = new System.Windows.Forms.CheckBox();
            this.radFlt1Fault = new System.Windows.Forms.RadioButton();
            this.radFlt1Warning = new System.Windows.Forms.RadioButton();
            this.grpCustomFault1 = new System.Windows.Forms.GroupBox();
            this.lblUnitsA1Max = new System.Windows.Forms.Label();
            this.lblUnitsA1Min = new System.Windows.Forms.Label();
            this.numupFlt1LvlMaxSet = new System.Windows.Forms.NumericUpDown();
            this.numupFlt1LvlMinSet = new System.Windows.Forms.NumericUpDown();
            this.lblName = new System.Windows.Forms.Label();
            this.lblLevelMax = new System.Windows.Forms.Label();
            this.lblLevelMin = new System.Windows.Forms.Label();
            this.lblLatch = new System.Windows.Forms.Label();
            this.lblDefinition = new System.Windows.Forms.Label();
            this.lblEnable = new System.Windows.Forms.Label();
            this.grpCustomFault2 = new System.Windows.Forms.GroupBox();
            this.lblUnitsA2Min = new System.Windows.Forms.Label();
            this.lblUnitsA2Max = new System.Windows.Forms.Label();
            this.numupFlt2LvlMaxSet = new System.Windows.Forms.NumericUpDown();
            this.numupFlt2LvlMinSet = new System.Windows.Forms.NumericUpDown();
            this.radFlt2Warning = new System.Windows.Forms.RadioButton();
            this.radFlt2Fault = new System.Windows.Forms.RadioButton();
            this.chkFlt2Latch = new System.Windows.Forms.CheckBox();
            this.txtFlt2NameSet = new System.Windows.Forms.TextBox();
            this.chkFlt2EnableSet = new System.Windows.Forms.CheckBox();
            this.lblFlt2Set = new System.Windows.Forms.Label();
            this.grpCustomFault3 = new System.Windows.Forms.GroupBox();
            this.lblUnitsA3Max = new System.Windows.Forms.Label();
            this.lblUnitsA3Min = new System.Windows.Forms.Label();
            this.numupFlt3LvlMaxSet = new System.Windows.Forms.NumericUpDown();
            this.numupFlt3LvlMinSet = new System.Windows.Forms.NumericUpDown();
            this.radFlt3Warning = new System.Windows.Forms.RadioButton();
            this.radFlt3Fault = new System.Windows.Forms.RadioButton();
            this.chkFlt3LatchSet = new System.Windows.Forms.CheckBox();
            this.txtFlt3NameSet = new System.Windows.Forms.TextBox();
            this.chkFlt3Enable = new System.Windows.Forms.CheckBox();
            this.lblFlt3Set = new System.Windows.Forms.Label();
            this.grpCustomFault4 = new System.Windows.Forms.GroupBox();
            this.lblUnitsA4Max = new System.Windows.Forms.Label();
            this.lblUnitsA4Min = new System.Windows.Forms.Label();
            this.numupFlt4LvlMaxSet = new System.Windows.Forms.NumericUpDown();
            this.numupFlt4LvlMinSet = new System.Windows.Forms.NumericUpDown();
            this.radFlt4Warning = new System.Windows.Forms.RadioButton();
            this.radFlt4Fault = new System.Windows.Forms.RadioButton();
            this.chkFlt4LatchSet = new System.Windows.Forms.CheckBox();
            this.txtFlt4NameSet = new System.Windows.Forms.TextBox();
            this.chkFlt4Enable = new System.Windows.Forms.CheckBox();
            this.lblFlt4Set = new System.Windows.Forms.Label();
            this.grpCustomFault5 = new System.Windows.Forms.GroupBox();
            this.lblUnitsA5Max = new System.Windows.Forms.Label();
            this.lblUnitsA5Min = new System.Windows.Forms.Label();
            this.numupFlt5LvlMaxSet = new System.Windows.Forms.NumericUpDown();
            this.numupFlt5LvlMinSet = new System.Windows.Forms.NumericUpDown();
            this.radFlt5Warning = new System.Windows.Forms.RadioButton();
            this.radFlt5Fault = new System.Windows.Forms.RadioButton();
            this.chkFlt5LatchSet = new System.Windows.Forms.CheckBox();
            this.txtFlt5NameSet = new System.Windows.Forms.TextBox();
            this.chkFlt5EnableSet = new System.Windows.Forms.CheckBox();
            this.lblFlt5Set = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.toolTipCustomFaults = new System.Windows.Forms.ToolTip(this.components);
            this.grpCustomFault1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numupFlt1LvlMaxSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numupFlt1LvlMinSet)).BeginInit();
            this.grpCustomFault2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numupFlt2LvlMaxSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numupFlt2LvlMinSet)).BeginInit();
            this.grpCustomFault3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numupFlt3LvlMaxSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numupFlt3LvlMinSet)).BeginInit();
            this.grpCustomFault4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numupFlt4LvlMaxSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numupFlt4LvlMinSet)).BeginInit();
            this.grpCustomFault5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numupFlt5LvlMaxSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numupFlt5LvlMinSet)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblFlt1Set
            // 
            resources.ApplyResources(this.lblFlt1Set, "lblFlt1Set");
            this.lblFlt1Set.Name = "lblFlt1Set";
            // 
            // chkFlt1Enable
            // 
            resources.ApplyResources(this.chkFlt1Enable, "chkFlt1Enable");
            this.chkFlt1Enable.Name = "chkFlt1Enable";
            this.chkFlt1Enable.UseVisualStyleBackColor = true;
            this.chkFlt1Enable.CheckedChanged += new System.EventHandler(this.chkFlt3Enable_CheckedChanged);
            // 
            // txtFlt1Name
            // 
            resources.ApplyResources(this.txtFlt1Name, "txtFlt1Name");
            this.txtFlt1Name.Name = "txtFlt1Name";
            this.txtFlt1Name.TextChanged += new System.EventHandler(this.txtFlt1Name_TextChanged);
            this.txtFlt1Name.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFlt2NameSet_KeyPress);
            this.txtFlt1Name.Validating += new System.ComponentModel.CancelEventHandler(this.txtFlt1Name_Validating);
            // 
            // chkFlt1LatchSet
            // 
            resources.ApplyResources(this.chkFlt1LatchSet, "chkFlt1LatchSet");
            this.chkFlt1LatchSet.Checked = true;
            this.chkFlt1LatchSet.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFlt1LatchSet.Name = "chkFlt1LatchSet";
            this.chkFlt1LatchSet.UseVisualStyleBackColor = true;
            this.chkFlt1LatchSet.CheckedChanged += new System.EventHandler(this.chkFlt3Enable_CheckedChanged);
            // 
            // radFlt1Fault
            // 
            resources.ApplyResources(this.radFlt1Fault, "radFlt1Fault");
            this.radFlt1Fault.Checked = true;
            this.radFlt1Fault.Name = "radFlt1Fault";
            this.radFlt1Fault.TabStop = true;
            this.radFlt1Fault.UseVisualStyleBackColor = true;
            this.radFlt1Fault.CheckedChanged += new System.EventHandler(this.radFlt1Fault_CheckedChanged);
            // 
            // radFlt1Warning
            // 
            resources.ApplyResources(this.radFlt1Warning, "radFlt1Warning");
            this.radFlt1Warning.Name = "radFlt1Warning";
            this.radFlt1Warning.UseVisualStyleBackColor = true;
            // 
            // grpCustomFault1
            // 
            resources.ApplyResources(this.grpCustomFault1, "grpCustomFault1");
            this.grpCustomFault1.Controls.Add(this.lblUnitsA1Max);
            this.grpCustomFault1.Controls.Add(this.lblUnitsA1Min);
            this.grpCustomFault1.Controls.Add(this.numupFlt1LvlMaxSet);
            this.grpCustomFault1.Controls.Add(this.numupFlt1LvlMinSet);
            this.grpCustomFault1.Controls.Add(this.radFlt1Warning);
            this.grpCustomFault1.Controls.Add(this.radFlt1Fault);
            this.grpCustomFault1.Controls.Add(this.chkFlt1LatchSet);
            this.grpCustomFault1.Controls.Add(this.txtFlt1Name);
            this.grpCustomFault1.Controls.Add(this.chkFlt1Enable);
            this.grpCustomFault1.Controls.Add(this.lblFlt1Set);
            this.grpCustomFault1.Name = "grpCustomFault1";
            this.grpCustomFault1.TabStop = false;
            // 
            // lblUnitsA1Max
            // 
            resources.ApplyResources(this.lblUnitsA1Max, "lblUnitsA1Max");
            this.lblUnitsA1Max.Name = "lblUnitsA1Max";
            // 
            // lblUnitsA1Min
            // 
            resources.ApplyResources(this.lblUnitsA1Min, "lblUnitsA1Min");
            this.lblUnitsA1Min.Name = "lblUnitsA1Min";
            // 
            // numupFlt1LvlMaxSet
            // 
            resources.ApplyResources(this.numupFlt1LvlMaxSet, "numupFlt1LvlMaxSet");
            this.numupFlt1LvlMaxSet.DecimalPlaces = 1;
            this.numupFlt1LvlMaxSet.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numupFlt1LvlMaxSet.Maximum = new decimal(new int[] { 39, 0, 0, 65536 });
            this.numupFlt1LvlMaxSet.Minimum = new decimal(new int[] { 10, 0, 0, 65536 });
            this.numupFlt1LvlMaxSet.Name = "numupFlt1LvlMaxSet";
            this.numupFlt1LvlMaxSet.Value = new decimal(new int[] { 30, 0, 0, 65536 });
            this.numupFlt1LvlMaxSet.ValueChanged += new System.EventHandler(this.numupFlt1LvlMinSet_ValueChanged);
            this.numupFlt1LvlMaxSet.Leave += new System.EventHandler(this.NumericUpDownControl_Leave);
            this.numupFlt1LvlMaxSet.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numupFlt1LvlMinSet_KeyPress);
            this.numupFlt1LvlMaxSet.Enter += new System.EventHandler(this.numupFlt1LvlMinSet_Enter);
            // 
            // numupFlt1LvlMinSet
            // 
            resources.ApplyResources(this.numupFlt1LvlMinSet, "numupFlt1LvlMinSet");
            this.numupFlt1LvlMinSet.DecimalPlaces = 1;
            this.numupFlt1LvlMinSet.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numupFlt1LvlMinSet.Maximum = new decimal(new int[] { 38, 0, 0, 65536 });
            this.numupFlt1LvlMinSet.Minimum = new decimal(new int[] { 8, 0, 0, 65536 });
            this.numupFlt1LvlMinSet.Name = "numupFlt1LvlMinSet";
            this.numupFlt1LvlMinSet.Value = new decimal(new int[] { 20, 0, 0, 65536 });
            this.numupFlt1LvlMinSet.ValueChanged += new System.EventHandler(this.numupFlt1LvlMinSet_ValueChanged);
            this.numupFlt1LvlMinSet.Leave += new System.EventHandler(this.NumericUpDownControl_Leave);
            this.numupFlt1LvlMinSet.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numupFlt1LvlMinSet_KeyPress);
            this.numupFlt1LvlMinSet.Enter += new System.EventHandler(this.numupFlt1LvlMinSet_Enter);
            // 
            // lblName
            // 
            resources.ApplyResources(this.lblName, "lblName");
            this.lblName.Name = "lblName";
            // 
            // lblLevelMax
            // 
            resources.ApplyResources(this.lblLevelMax, "lblLevelMax");
            this.lblLevelMax.Name = "lblLevelMax";
            // 
            // lblLevelMin
            // 
            resources.ApplyResources(this.lblLevelMin, "lblLevelMin");
            this.lblLevelMin.Name = "lblLevelMin";
            // 
            // lblLatch
            // 
            resources.ApplyResources(this.lblLatch, "lblLatch");
            this.lblLatch.Name = "lblLatch";
            // 
            // lblDefinition
            // 
            resources.ApplyResources(this.lblDefinition, "lblDefinition");
            this.lblDefinition.Name = "lblDefinition";
            // 
            // lblEnable
            // 
            resources.ApplyResources(this.lblEnable, "lblEnable");
            this.lblEnable.Name = "lblEnable";
            // 
            // grpCustomFault2
            // 
            resources.ApplyResources(this.grpCustomFault2, "grpCustomFault2");
            this.grpCustomFault2.Controls.Add(this.lblUnitsA2Min);
            this.grpCustomFault2.Controls.Add(this.lblUnitsA2Max);
            this.grpCustomFault2.Controls.Add(this.numupFlt2LvlMaxSet);
            this.grpCustomFault2.Controls.Add(this.numupFlt2LvlMinSet);
            this.grpCustomFault2.Controls.Add(this.radFlt2Warning);
            this.grpCustomFault2.Controls.Add(this.radFlt2Fault);
            this.grpCustomFault2.Controls.Add(this.chkFlt2Latch);
            this.grpCustomFault2.Controls.Add(this.txtFlt2NameSet);
            this.grpCustomFault2.Controls.Add(this.chkFlt2EnableSet);
            this.grpCustomFault2.Controls.Add(this.lblFlt2Set);
            this.grpCustomFault2.Name = "grpCustomFault2";
            this.grpCustomFault2.TabStop = false;
            // 
            // lblUnitsA2Min
            // 
            resources.ApplyResources(this.lblUnitsA2Min, "lblUnitsA2Min");
            this.lblUnitsA2Min.Name = "lblUnitsA2Min";
            // 
            // lblUnitsA2Max
            // 
            resources.ApplyResources(this.lblUnitsA2Max, "lblUnitsA2Max");
            this.lblUnitsA2Max.Name = "lblUnitsA2Max";
            // 
            // numupFlt2LvlMaxSet
            // 
            resources.ApplyResources(this.numupFlt2LvlMaxSet, "numupFlt2LvlMaxSet");
            this.numupFlt2LvlMaxSet.DecimalPlaces = 1;
            this.numupFlt2LvlMaxSet.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numupFlt2LvlMaxSet.Maximum = new decimal(new int[] { 39, 0, 0, 65536 });
            this.numupFlt2LvlMaxSet.Minimum = new decimal(new int[] { 10, 0, 0, 65536 });
            this.numupFlt2LvlMaxSet.Name = "numupFlt2LvlMaxSet";
            this.numupFlt2LvlMaxSet.Value = new decimal(new int[] { 30, 0, 0, 65536 });
            this.numupFlt2LvlMaxSet.ValueChanged += new System.EventHandler(this.numupFlt1LvlMinSet_ValueChanged);
            this.numupFlt2LvlMaxSet.Leave += new System.EventHandler(this.NumericUpDownControl_Leave);
            this.numupFlt2LvlMaxSet.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numupFlt1LvlMinSet_KeyPress);
            this.numupFlt2LvlMaxSet.Enter += new System.EventHandler(this.numupFlt1LvlMinSet_Enter);
            // 
            // numupFlt2LvlMinSet
            // 
            resources.ApplyResources(this.numupFlt2LvlMinSet, "numupFlt2LvlMinSet");
            this.numupFlt2LvlMinSet.DecimalPlaces = 1;
            this.numupFlt2LvlMinSet.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numupFlt2LvlMinSet.Maximum = new decimal(new int[] { 38, 0, 0, 65536 });
            this.numupFlt2LvlMinSet.Minimum = new decimal(new int[] { 8, 0, 0, 65536 });
            this.numupFlt2LvlMinSet.Name = "numupFlt2LvlMinSet";
            this.numupFlt2LvlMinSet.Value = new decimal(new int[] { 20, 0, 0, 65536 });
            this.numupFlt2LvlMinSet.ValueChanged += new System.EventHandler(this.numupFlt1LvlMinSet_ValueChanged);
            this.numupFlt2LvlMinSet.Leave += new System.EventHandler(this.NumericUpDownControl_Leave);
            this.numupFlt2LvlMinSet.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numupFlt1LvlMinSet_KeyPress);
            this.numupFlt2LvlMinSet.Enter += new System.EventHandler(this.numupFlt1LvlMinSet_Enter);
            // 
            // radFlt2Warning
            // 
            resources.ApplyResources(this.radFlt2Warning, "radFlt2Warning");
            this.radFlt2Warning.Name = "radFlt2Warning";
            this.radFlt2Warning.UseVisualStyleBackColor = true;
            // 
            // radFlt2Fault
            // 
            resources.ApplyResources(this.radFlt2Fault, "radFlt2Fault");
            this.radFlt2Fault.Checked = true;
            this.radFlt2Fault.Name = "radFlt2Fault";
            this.radFlt2Fault.TabStop = true;
            this.radFlt2Fault.UseVisualStyleBackColor = true;
            this.radFlt2Fault.CheckedChanged += new System.EventHandler(this.radFlt1Fault_CheckedChanged);
            // 
            // chkFlt2Latch
            // 
            resources.ApplyResources(this.chkFlt2Latch, "chkFlt2Latch");
            this.chkFlt2Latch.Checked = true;
            this.chkFlt2Latch.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFlt2Latch.Name = "chkFlt2Latch";
            this.chkFlt2Latch.UseVisualStyleBackColor = true;
            this.chkFlt2Latch.CheckedChanged += new System.EventHandler(this.chkFlt3Enable_CheckedChanged);
            // 
            // txtFlt2NameSet
            // 
            resources.ApplyResources(this.txtFlt2NameSet, "txtFlt2NameSet");
            this.txtFlt2NameSet.Name = "txtFlt2NameSet";
            this.txtFlt2NameSet.TextChanged += new System.EventHandler(this.txtFlt1Name_TextChanged);
            this.txtFlt2NameSet.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFlt2NameSet_KeyPress);
            this.txtFlt2NameSet.Validating += new System.ComponentModel.CancelEventHandler(this.txtFlt1Name_Validating);
            // 
            // chkFlt2EnableSet
            // 
            resources.ApplyResources(this.chkFlt2EnableSet, "chkFlt2EnableSet");
            this.chkFlt2EnableSet.Name = "chkFlt2EnableSet";
            this.chkFlt2EnableSet.UseVisualStyleBackColor = true;
            this.chkFlt2EnableSet.CheckedChanged += new System.EventHandler(this.chkFlt3Enable_CheckedChanged);
            // 
            // lblFlt2Set
            // 
            resources.ApplyResources(this.lblFlt2Set, "lblFlt2Set");
            this.lblFlt2Set.Name = "lblFlt2Set";
            // 
            // grpCustomFault3
            // 
            resources.ApplyResources(this.grpCustomFault3, "grpCustomFault3");
            this.grpCustomFault3.Controls.Add(this.lblUnitsA3Max);
            this.grpCustomFault3.Controls.Add(this.lblUnitsA3Min);
            this.grpCustomFault3.Controls.Add(this.numupFlt3LvlMaxSet);
            this.grpCustomFault3.Controls.Add(this.numupFlt3LvlMinSet);
            this.grpCustomFault3.Controls.Add(this.radFlt3Warning);
            this.grpCustomFault3.Controls.Add(this.radFlt3Fault);
            this.grpCustomFault3.Controls.Add(this.chkFlt3LatchSet);
            this.grpCustomFault3.Controls.Add(this.txtFlt3NameSet);
            this.grpCustomFault3.Controls.Add(this.chkFlt3Enable);
            this.grpCustomFault3.Controls.Add(this.lblFlt3Set);
            this.grpCustomFault3.Name = "grpCustomFault3";
            this.grpCustomFault3.TabStop = false;
            // 
            // lblUnitsA3Max
            // 
            resources.ApplyResources(this.lblUnitsA3Max, "lblUnitsA3Max");
            this.lblUnitsA3Max.Name = "lblUnitsA3Max";
            // 
            // lblUnitsA3Min
            // 
            resources.ApplyResources(this.lblUnitsA3Min, "lblUnitsA3Min");
            this.lblUnitsA3Min.Name = "lblUnitsA3Min";
            // 
            // numupFlt3LvlMaxSet
            // 
            resources.ApplyResources(this.numupFlt3LvlMaxSet, "numupFlt3LvlMaxSet");
            this.numupFlt3LvlMaxSet.DecimalPlaces = 1;
            this.numupFlt3LvlMaxSet.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numupFlt3LvlMaxSet.Maximum = new decimal(new int[] { 39, 0, 0, 65536 });
            this.numupFlt3LvlMaxSet.Minimum = new decimal(new int[] { 10, 0, 0, 65536 });
            this.numupFlt3LvlMaxSet.Name = "numupFlt3LvlMaxSet";
            this.numupFlt3LvlMaxSet.Value = new decimal(new int[] { 30, 0, 0, 65536 });
            this.numupFlt3LvlMaxSet.ValueChanged += new System.EventHandler(this.numupFlt1LvlMinSet_ValueChanged);
            this.numupFlt3LvlMaxSet.Leave += new System.EventHandler(this.NumericUpDownControl_Leave);
            this.numupFlt3LvlMaxSet.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numupFlt1LvlMinSet_KeyPress);
            this.numupFlt3LvlMaxSet.Enter += new System.EventHandler(this.numupFlt1LvlMinSet_Enter);
            // 
            // numupFlt3LvlMinSet
            // 
            resources.ApplyResources(this.numupFlt3LvlMinSet, "numupFlt3LvlMinSet");
            this.numupFlt3LvlMinSet.DecimalPlaces = 1;
            this.numupFlt3LvlMinSet.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numupFlt3LvlMinSet.Maximum = new decimal(new int[] { 38, 0, 0, 65536 });
            this.numupFlt3LvlMinSet.Minimum = new decimal(new int[] { 8, 0, 0, 65536 });
            this.numupFlt3LvlMinSet.Name = "numupFlt3LvlMinSet";
            this.numupFlt3LvlMinSet.Value = new decimal(new int[] { 20, 0, 0, 65536 });
            this.numupFlt3LvlMinSet.ValueChanged += new System.EventHandler(this.numupFlt1LvlMinSet_ValueChanged);
            this.numupFlt3LvlMinSet.Leave += new System.EventHandler(this.NumericUpDownControl_Leave);
            this.numupFlt3LvlMinSet.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numupFlt1LvlMinSet_KeyPress);
            this.numupFlt3LvlMinSet.Enter += new System.EventHandler(this.numupFlt1LvlMinSet_Enter);
            // 
            // radFlt3Warning
            // 
            resources.ApplyResources(this.radFlt3Warning, "radFlt3Warning");
            this.radFlt3Warning.Name = "radFlt3Warning";
            this.radFlt3Warning.UseVisualStyleBackColor = true;
            // 
            // radFlt3Fault
            // 
            resources.ApplyResources(this.radFlt3Fault, "radFlt3Fault");
            this.radFlt3Fault.Checked = true;
            this.radFlt3Fault.Name = "radFlt3Fault";
            this.radFlt3Fault.TabStop = true;
            this.radFlt3Fault.UseVisualStyleBackColor = true;
            this.radFlt3Fault.CheckedChanged += new System.EventHandler(this.radFlt1Fault_CheckedChanged);
            // 
            // chkFlt3LatchSet
            // 
            resources.ApplyResources(this.chkFlt3LatchSet, "chkFlt3LatchSet");
            this.chkFlt3LatchSet.Checked = true;
            this.chkFlt3LatchSet.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFlt3LatchSet.Name = "chkFlt3LatchSet";
            this.chkFlt3LatchSet.UseVisualStyleBackColor = true;
            this.chkFlt3LatchSet.CheckedChanged += new System.EventHandler(this.chkFlt3Enable_CheckedChanged);
            // 
            // txtFlt3NameSet
            // 
            resources.ApplyResources(this.txtFlt3NameSet, "txtFlt3NameSet");
            this.txtFlt3NameSet.Name = "txtFlt3NameSet";
            this.txtFlt3NameSet.TextChanged += new System.EventHandler(this.txtFlt1Name_TextChanged);
            this.txtFlt3NameSet.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFlt2NameSet_KeyPress);
            this.txtFlt3NameSet.Validating += new System.ComponentModel.CancelEventHandler(this.txtFlt1Name_Validating);
            // 
            // chkFlt3Enable
            // 
            resources.ApplyResources(this.chkFlt3Enable, "chkFlt3Enable");
            this.chkFlt3Enable.Name = "chkFlt3Enable";
            this.chkFlt3Enable.UseVisualStyleBackColor = true;
            this.chkFlt3Enable.CheckedChanged += new System.EventHandler(this.chkFlt3Enable_CheckedChanged);
            // 
            // lblFlt3Set
            // 
            resources.ApplyResources(this.lblFlt3Set, "lblFlt3Set");
            this.lblFlt3Set.Name = "lblFlt3Set";
            // 
            // grpCustomFault4
            // 
            resources.ApplyResources(this.grpCustomFault4, "grpCustomFault4");
            this.grpCustomFault4.Controls.Add(this.lblUnitsA4Max);
            this.grpCustomFault4.Controls.Add(this.lblUnitsA4Min);
            this.grpCustomFault4.Controls.Add(this.numupFlt4LvlMaxSet);
            this.grpCustomFault4.Controls.Add(this.numupFlt4LvlMinSet);
            this.grpCustomFault4.Controls.Add(this.radFlt4Warning);
            this.grpCustomFault4.Controls.Add(this.radFlt4Fault);
            this.grpCustomFault4.Controls.Add(this.chkFlt4LatchSet);
            this.grpCustomFault4.Controls.Add(this.txtFlt4NameSet);
            this.grpCustomFault4.Controls.Add(this.chkFlt4Enable);
            this.grpCustomFault4.Controls.Add(this.lblFlt4Set);
            this.grpCustomFault4.Name = "grpCustomFault4";
            this.grpCustomFault4.TabStop = false;
            // 
            // lblUnitsA4Max
            // 
            resources.ApplyResources(this.lblUnitsA4Max, "lblUnitsA4Max");
            this.lblUnitsA4Max.Name = "lblUnitsA4Max";
            // 
            // lblUnitsA4Min
            // 
            resources.ApplyResources(this.lblUnitsA4Min, "lblUnitsA4Min");
            this.lblUnitsA4Min.Name = "lblUnitsA4Min";
            // 
            // numupFlt4LvlMaxSet
            // 
            resources.ApplyResources(this.numupFlt4LvlMaxSet, "numupFlt4LvlMaxSet");
            this.numupFlt4LvlMaxSet.DecimalPlaces = 1;
            this.numupFlt4LvlMaxSet.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numupFlt4LvlMaxSet.Maximum = new decimal(new int[] { 39, 0, 0, 65536 });
            this.numupFlt4LvlMaxSet.Minimum = new decimal(new int[] { 10, 0, 0, 65536 });
            this.numupFlt4LvlMaxSet.Name = "numupFlt4LvlMaxSet";
            this.numupFlt4LvlMaxSet.Value = new decimal(new int[] { 30, 0, 0, 65536 });
            this.numupFlt4LvlMaxSet.ValueChanged += new System.EventHandler(this.numupFlt1LvlMinSet_ValueChanged);
            this.numupFlt4LvlMaxSet.Leave += new System.EventHandler(this.NumericUpDownControl_Leave);
            this.numupFlt4LvlMaxSet.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numupFlt1LvlMinSet_KeyPress);
            this.numupFlt4LvlMaxSet.Enter += new System.EventHandler(this.numupFlt1LvlMinSet_Enter);
            // 
            // numupFlt4LvlMinSet
            // 
            resources.ApplyResources(this.numupFlt4LvlMinSet, "numupFlt4LvlMinSet");
            this.numupFlt4LvlMinSet.DecimalPlaces = 1;
            this.numupFlt4LvlMinSet.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numupFlt4LvlMinSet.Maximum = new decimal(new int[] { 38, 0, 0, 65536 });
            this.numupFlt4LvlMinSet.Minimum = new decimal(new int[] { 8, 0, 0, 65536 });
            this.numupFlt4LvlMinSet.Name = "numupFlt4LvlMinSet";
            this.numupFlt4LvlMinSet.Value = new decimal(new int[] { 20, 0, 0, 65536 });
            this.numupFlt4LvlMinSet.ValueChanged += new System.EventHandler(this.numupFlt1LvlMinSet_ValueChanged);
            this.numupFlt4LvlMinSet.Leave += new System.EventHandler(this.NumericUpDownControl_Leave);
            this.numupFlt4LvlMinSet.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numupFlt1LvlMinSet_KeyPress);
            this.numupFlt4LvlMinSet.Enter += new System.EventHandler(this.numupFlt1LvlMinSet_Enter);
            // 
            // radFlt4Warning
            // 
            resources.ApplyResources(this.radFlt4Warning, "radFlt4Warning");
            this.radFlt4Warning.Name = "radFlt4Warning";
            this.radFlt4Warning.UseVisualStyleBackColor = true;
            // 
            // radFlt4Fault
            // 
            resources.ApplyResources(this.radFlt4Fault, "radFlt4Fault");
            this.radFlt4Fault.Checked = true;
            this.radFlt4Fault.Name = "radFlt4Fault";
            this.radFlt4Fault.TabStop = true;
            this.radFlt4Fault.UseVisualStyleBackColor = true;
            this.radFlt4Fault.CheckedChanged += new System.EventHandler(this.radFlt1Fault_CheckedChanged);
            // 
            // chkFlt4LatchSet
            // 
            resources.ApplyResources(this.chkFlt4LatchSet, "chkFlt4LatchSet");
            this.chkFlt4LatchSet.Checked = true;
            this.chkFlt4LatchSet.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFlt4LatchSet.Name = "chkFlt4LatchSet";
            this.chkFlt4LatchSet.UseVisualStyleBackColor = true;
            this.chkFlt4LatchSet.CheckedChanged += new System.EventHandler(this.chkFlt3Enable_CheckedChanged);
            // 
            // txtFlt4NameSet
            // 
            resources.ApplyResources(this.txtFlt4NameSet, "txtFlt4NameSet");
            this.txtFlt4NameSet.Name = "txtFlt4NameSet";
            this.txtFlt4NameSet.TextChanged += new System.EventHandler(this.txtFlt1Name_TextChanged);
            this.txtFlt4NameSet.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFlt2NameSet_KeyPress);
            this.txtFlt4NameSet.Validating += new System.ComponentModel.CancelEventHandler(this.txtFlt1Name_Validating);
            // 
            // chkFlt4Enable
            // 
            resources.ApplyResources(this.chkFlt4Enable, "chkFlt4Enable");
            this.chkFlt4Enable.Name = "chkFlt4Enable";
            this.chkFlt4Enable.UseVisualStyleBackColor = true;
            this.chkFlt4Enable.CheckedChanged += new System.EventHandler(this.chkFlt3Enable_CheckedChanged);
            // 
            // lblFlt4Set
            // 
            resources.ApplyResources(this.lblFlt4Set, "lblFlt4Set");
            this.lblFlt4Set.Name = "lblFlt4Set";
            // 
            // grpCustomFault5
            // 
            resources.ApplyResources(this.grpCustomFault5, "grpCustomFault5");
            this.grpCustomFault5.Controls.Add(this.lblUnitsA5Max);
            this.grpCustomFault5.Controls.Add(this.lblUnitsA5Min);
            this.grpCustomFault5.Controls.Add(this.numupFlt5LvlMaxSet);
            this.grpCustomFault5.Controls.Add(this.numupFlt5LvlMinSet);
            this.grpCustomFault5.Controls.Add(this.radFlt5Warning);
            this.grpCustomFault5.Controls.Add(this.radFlt5Fault);
            this.grpCustomFault5.Controls.Add(this.chkFlt5LatchSet);
            this.grpCustomFault5.Controls.Add(this.txtFlt5NameSet);
            this.grpCustomFault5.Controls.Add(this.chkFlt5EnableSet);
            this.grpCustomFault5.Controls.Add(this.lblFlt5Set);
            this.grpCustomFault5.Name = "grpCustomFault5";
            this.grpCustomFault5.TabStop = false;
            // 
            // lblUnitsA5Max
            // 
            resources.ApplyResources(this.lblUnitsA5Max, "lblUnitsA5Max");
            this.lblUnitsA5Max.Name = "lblUnitsA5Max";
            // 
            // lblUnitsA5Min
            // 
            resources.ApplyResources(this.lblUnitsA5Min, "lblUnitsA5Min");
            this.lblUnitsA5Min.Name = "lblUnitsA5Min";
            // 
            // numupFlt5LvlMaxSet
            // 
            resources.ApplyResources(this.numupFlt5LvlMaxSet, "numupFlt5LvlMaxSet");
            this.numupFlt5LvlMaxSet.DecimalPlaces = 1;
            this.numupFlt5LvlMaxSet.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numupFlt5LvlMaxSet.Maximum = new decimal(new int[] { 39, 0, 0, 65536 });
            this.numupFlt5LvlMaxSet.Minimum = new decimal(new int[] { 10, 0, 0, 65536 });
            this.numupFlt5LvlMaxSet.Name = "numupFlt5LvlMaxSet";
            this.numupFlt5LvlMaxSet.Value = new decimal(new int[] { 30, 0, 0, 65536 });
            this.numupFlt5LvlMaxSet.ValueChanged += new System.EventHandler(this.numupFlt1LvlMinSet_ValueChanged);
            this.numupFlt5LvlMaxSet.Leave += new System.EventHandler(this.NumericUpDownControl_Leave);
            this.numupFlt5LvlMaxSet.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numupFlt1LvlMinSet_KeyPress);
            this.numupFlt5LvlMaxSet.Enter += new System.EventHandler(this.numupFlt1LvlMinSet_Enter);
            // 
            // numupFlt5LvlMinSet
            // 
            resources.ApplyResources(this.numupFlt5LvlMinSet, "numupFlt5LvlMinSet");
            this.numupFlt5LvlMinSet.DecimalPlaces = 1;
            this.numupFlt5LvlMinSet.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.numupFlt5LvlMinSet.Maximum = new decimal(new int[] { 38, 0, 0, 65536 });
            this.numupFlt5LvlMinSet.Minimum = new decimal(new int[] { 8, 0, 0, 65536 });
            this.numupFlt5LvlMinSet.Name = "numupFlt5LvlMinSet";
            this.numupFlt5LvlMinSet.Value = new decimal(new int[] { 20, 0, 0, 65536 });
            this.numupFlt5LvlMinSet.ValueChanged += new System.EventHandler(this.numupFlt1LvlMinSet_ValueChanged);
            this.numupFlt5LvlMinSet.Leave += new System.EventHandler(this.NumericUpDownControl_Leave);
            this.numupFlt5LvlMinSet.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numupFlt1LvlMinSet_KeyPress);
            this.numupFlt5LvlMinSet.Enter += new System.EventHandler(this.numupFlt1LvlMinSet_Enter);
            // 
            // radFlt5Warning
            // 
            resources.ApplyResources(this.radFlt5Warning, "radFlt5Warning");
            this.radFlt5Warning.Name = "radFlt5Warning";
            this.radFlt5Warning.UseVisualStyleBackColor = true;
            // 
            // radFlt5Fault
            // 
            resources.ApplyResources(this.radFlt5Fault, "radFlt5Fault");
            this.radFlt5Fault.Checked = true;
            this.radFlt5Fault.Name = "radFlt5Fault";
            this.radFlt5Fault.TabStop = true;
            this.radFlt5Fault.UseVisualStyleBackColor = true;
            this.radFlt5Fault.CheckedChanged += new System.EventHandler(this.radFlt1Fault_CheckedChanged);
            // 
            // chkFlt5LatchSet
            // 
            resources.ApplyResources(this.chkFlt5LatchSet, "chkFlt5LatchSet");
            this.chkFlt5LatchSet.Checked = true;
            this.chkFlt5LatchSet.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFlt5LatchSet.Name = "chkFlt5LatchSet";
            this.chkFlt5LatchSet.UseVisualStyleBackColor = true;
            this.chkFlt5LatchSet.CheckedChanged += new System.EventHandler(this.chkFlt3Enable_CheckedChanged);
            // 
            // txtFlt5NameSet
            // 
            resources.ApplyResources(this.txtFlt5NameSet, "txtFlt5NameSet");
            this.txtFlt5NameSet.Name = "txtFlt5NameSet";
            this.txtFlt5NameSet.TextChanged += new System.EventHandler(this.txtFlt1Name_TextChanged);
            this.txtFlt5NameSet.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtFlt2NameSet_KeyPress);
            this.txtFlt5NameSet.Validating += new System.ComponentModel.CancelEventHandler(this.txtFlt1Name_Validating);
            // 
            // chkFlt5EnableSet
            // 
            resources.ApplyResources(this.chkFlt5EnableSet, "chkFlt5EnableSet");
            this.chkFlt5EnableSet.Name = "chkFlt5EnableSet";
            this.chkFlt5EnableSet.UseVisualStyleBackColor = true;
            this.chkFlt5EnableSet.CheckedChanged += new System.EventHandler(this.chkFlt3Enable_CheckedChanged);
            // 
            // lblFlt5Set
            // 
            resources.ApplyResources(this.lblFlt5Set, "lblFlt5Set");
            this.lblFlt5Set.Name = "lblFlt5Set";
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.grpCustomFault4);
            this.groupBox1.Controls.Add(this.grpCustomFault5);
            this.groupBox1.Controls.Add(this.grpCustomFault3);
            this.groupBox1.Controls.Add(this.grpCustomFault2);
            this.groupBox1.Controls.Add(this.lblEnable);
            this.groupBox1.Controls.Add(this.lblDefinition);
            this.groupBox1.Controls.Add(this.lblLatch);
            this.groupBox1.Controls.Add(this.lblLevelMin);
            this.groupBox1.Controls.Add(this.lblLevelMax);
            this.groupBox1.Controls.Add(this.lblName);
            this.groupBox1.Controls.Add(this.grpCustomFault1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // AIMmACustomFaults
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.groupBox1);
            this.Name = "AIMmACustomFaults";
            this.Load += new System.EventHandler(this.AIMmACustomFaults_Load);
            this.grpCustomFault1.ResumeLayout(false);
            this.grpCustomFault1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numupFlt1LvlMaxSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numupFlt1LvlMinSet)).EndInit();
            this.grpCustomFault2.ResumeLayout(false);
            this.grpCustomFault2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numupFlt2LvlMaxSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numupFlt2LvlMinSet)).EndInit();
            this.grpCustomFault3.ResumeLayout(false);
            this.grpCustomFault3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numupFlt3LvlMaxSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numupFlt3LvlMinSet)).EndInit();
            this.grpCustomFault4.ResumeLayout(false);
            this.grpCustomFault4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numupFlt4LvlMaxSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numupFlt4LvlMinSet)).EndInit();
            this.grpCustomFault5.ResumeLayout(false);
            this.grpCustomFault5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numupFlt5LvlMaxSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numupFlt5LvlMinSet)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblFlt1Set;
        private System.Windows.Forms.CheckBox chkFlt1Enable;
        private System.Windows.Forms.TextBox txtFlt1Name;
        private System.Windows.Forms.CheckBox chkFlt1LatchSet;
        private System.Windows.Forms.RadioButton radFlt1Fault;
        private System.Windows.Forms.RadioButton radFlt1Warning;
        private System.Windows.Forms.GroupBox grpCustomFault1;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblLevelMax;
        private System.Windows.Forms.Label lblLevelMin;
        private System.Windows.Forms.Label lblLatch;
        private System.Windows.Forms.Label lblDefinition;
        private System.Windows.Forms.Label lblEnable;
        private System.Windows.Forms.GroupBox grpCustomFault2;
        private System.Windows.Forms.RadioButton radFlt2Warning;
        private System.Windows.Forms.RadioButton radFlt2Fault;
        private System.Windows.Forms.CheckBox chkFlt2Latch;
        private System.Windows.Forms.TextBox txtFlt2NameSet;
        private System.Windows.Forms.CheckBox chkFlt2EnableSet;
        private System.Windows.Forms.Label lblFlt2Set;
        private System.Windows.Forms.GroupBox grpCustomFault3;
        private System.Windows.Forms.RadioButton radFlt3Warning;
        private System.Windows.Forms.RadioButton radFlt3Fault;
        private System.Windows.Forms.CheckBox chkFlt3LatchSet;
        private System.Windows.Forms.TextBox txtFlt3NameSet;
        private System.Windows.Forms.CheckBox chkFlt3Enable;
        private System.Windows.Forms.Label lblFlt3Set;
        private System.Windows.Forms.GroupBox grpCustomFault4;
        private System.Windows.Forms.RadioButton radFlt4Warning;
        private System.Windows.Forms.RadioButton radFlt4Fault;
        private System.Windows.Forms.CheckBox chkFlt4LatchSet;
        private System.Windows.Forms.TextBox txtFlt4NameSet;
        private System.Windows.Forms.CheckBox chkFlt4Enable;
        private System.Windows.Forms.Label lblFlt4Set;
        private System.Windows.Forms.GroupBox grpCustomFault5;
        private System.Windows.Forms.RadioButton radFlt5Warning;
        private System.Windows.Forms.RadioButton radFlt5Fault;
        private System.Windows.Forms.CheckBox chkFlt5LatchSet;
        private System.Windows.Forms.TextBox txtFlt5NameSet;
        private System.Windows.Forms.CheckBox chkFlt5EnableSet;
        private System.Windows.Forms.Label lblFlt5Set;
        private System.Windows.Forms.NumericUpDown numupFlt1LvlMinSet;
        private System.Windows.Forms.NumericUpDown numupFlt1LvlMaxSet;
        private System.Windows.Forms.NumericUpDown numupFlt2LvlMinSet;
        private System.Windows.Forms.NumericUpDown numupFlt3LvlMinSet;
        private System.Windows.Forms.NumericUpDown numupFlt4LvlMinSet;
        private System.Windows.Forms.NumericUpDown numupFlt5LvlMinSet;
        private System.Windows.Forms.NumericUpDown numupFlt2LvlMaxSet;
        private System.Windows.Forms.NumericUpDown numupFlt3LvlMaxSet;
        private System.Windows.Forms.NumericUpDown numupFlt4LvlMaxSet;
        private System.Windows.Forms.NumericUpDown numupFlt5LvlMaxSet;
        private System.Windows.Forms.Label lblUnitsA1Max;
        private System.Windows.Forms.Label lblUnitsA1Min;
        private System.Windows.Forms.Label lblUnitsA2Min;
        private System.Windows.Forms.Label lblUnitsA2Max;
        private System.Windows.Forms.Label lblUnitsA3Max;
        private System.Windows.Forms.Label lblUnitsA3Min;
        private System.Windows.Forms.Label lblUnitsA4Max;
        private System.Windows.Forms.Label lblUnitsA4Min;
        private System.Windows.Forms.Label lblUnitsA5Max;
        private System.Windows.Forms.Label lblUnitsA5Min;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ToolTip toolTipCustomFaults;
    }
}
