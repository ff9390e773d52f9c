namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    partial class SummaryChannelDataView
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SummaryChannelDataView));
            this.contextMenuEditValue = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.editParameterValueToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewChannelDetailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lvwSummaryParametersView = new LinkConfiguration.ListViewCustomControl();
            this.colParameter = new System.Windows.Forms.ColumnHeader();
            this.colModifiedValue = new System.Windows.Forms.ColumnHeader();
            this.colUnits = new System.Windows.Forms.ColumnHeader();
            this.colSentValue = new System.Windows.Forms.ColumnHeader();
            this.contextMenuEditValue.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuEditValue
            // 
            this.contextMenuEditValue.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editParameterValueToolStripMenuItem,
            this.viewChannelDetailsToolStripMenuItem});
            this.contextMenuEditValue.Name = "contextMenuEditValue";
            resources.ApplyResources(this.contextMenuEditValue, "contextMenuEditValue");
            this.contextMenuEditValue.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuEditValue_Opening);
            // 
            // editParameterValueToolStripMenuItem
            // 
            this.editParameterValueToolStripMenuItem.Name = "editParameterValueToolStripMenuItem";
            resources.ApplyResources(this.editParameterValueToolStripMenuItem, "editParameterValueToolStripMenuItem");
            this.editParameterValueToolStripMenuItem.Click += new System.EventHandler(this.editParameterValueToolStripMenuItem_Click);
            // 
            // viewChannelDetailsToolStripMenuItem
            // 
            this.viewChannelDetailsToolStripMenuItem.Name = "viewChannelDetailsToolStripMenuItem";
            resources.ApplyResources(this.viewChannelDetailsToolStripMenuItem, "viewChannelDetailsToolStripMenuItem");
            this.viewChannelDetailsToolStripMenuItem.Click += new System.EventHandler(this.viewChannelDetailsToolStripMenuItem_Click);
            // 
            // lvwSummaryParametersView
            // 
            resources.ApplyResources(this.lvwSummaryParametersView, "lvwSummaryParametersView");
            this.lvwSummaryParametersView.AutoArrange = false;
            this.lvwSummaryParametersView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvwSummaryParametersView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colParameter,
            this.colModifiedValue,
            this.colUnits,
            this.colSentValue});
            this.lvwSummaryParametersView.ContextMenuStrip = this.contextMenuEditValue;
            this.lvwSummaryParametersView.FullRowSelect = true;
            this.lvwSummaryParametersView.GridLines = true;
            this.lvwSummaryParametersView.Groups.AddRange(new System.Windows.Forms.ListViewGroup[] {
            ((System.Windows.Forms.ListViewGroup)(resources.GetObject("lvwSummaryParametersView.Groups")))});
            this.lvwSummaryParametersView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvwSummaryParametersView.MultiSelect = false;
            this.lvwSummaryParametersView.Name = "lvwSummaryParametersView";
            this.lvwSummaryParametersView.ShowItemToolTips = true;
            this.lvwSummaryParametersView.UseCompatibleStateImageBehavior = false;
            this.lvwSummaryParametersView.View = System.Windows.Forms.View.Details;
            this.lvwSummaryParametersView.DoubleClick += new System.EventHandler(this.lvwSummaryParametersView_DoubleClick);
            this.lvwSummaryParametersView.Click += new System.EventHandler(this.lvwSummaryParametersView_Click);
            // 
            // colParameter
            // 
            resources.ApplyResources(this.colParameter, "colParameter");
            // 
            // colModifiedValue
            // 
            resources.ApplyResources(this.colModifiedValue, "colModifiedValue");
            // 
            // colUnits
            // 
            resources.ApplyResources(this.colUnits, "colUnits");
            // 
            // colSentValue
            // 
            resources.ApplyResources(this.colSentValue, "colSentValue");
            // 
            // SummaryChannelDataView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lvwSummaryParametersView);
            this.Name = "SummaryChannelDataView";
            this.Load += new System.EventHandler(this.SummaryChannelDataView_Load);
            this.contextMenuEditValue.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private ListViewCustomControl lvwSummaryParametersView;
        private System.Windows.Forms.ColumnHeader colParameter;
        private System.Windows.Forms.ColumnHeader colSentValue;
        private System.Windows.Forms.ColumnHeader colModifiedValue;
        private System.Windows.Forms.ContextMenuStrip contextMenuEditValue;
        private System.Windows.Forms.ToolStripMenuItem editParameterValueToolStripMenuItem;
        private System.Windows.Forms.ColumnHeader colUnits;
        private System.Windows.Forms.ToolStripMenuItem viewChannelDetailsToolStripMenuItem;
    }
}
