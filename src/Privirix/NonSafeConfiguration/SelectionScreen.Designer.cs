using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using Link.Cob.LinkInterfaces;
using System.Data;

namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    /// <summary>
    /// User Controle to Display the List of Input or Output channels
    /// or the user list for the load product
    /// </summary>
    public class SelectionScreen : UserControl, IScreens
    {
        #region private members
        private System.ComponentModel.IContainer components;
        private DataGridView dgEdit;
        private DataGridViewTextBoxColumn colCHannelID;
        private DataGridViewTextBoxColumn colModuleChannelID;
        private DataGridViewTextBoxColumn colTag;
        private DataGridViewTextBoxColumn colChannelCutsID;
        private DataGridViewTextBoxColumn colGas;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private ToolStrip toolStripOptions;
        private ToolStripButton menuOptions;
        private DATA_LIST m_eCurDataListType;
        private List<Channel> m_lstOutputs;
        private DataTable m_dtTable;
        private string m_strFunction;
        #endregion

        #region designer
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectionScreen));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStripOptions = new System.Windows.Forms.ToolStrip();
            this.menuOptions = new System.Windows.Forms.ToolStripButton();
            this.dgEdit = new System.Windows.Forms.DataGridView();
            this.colCHannelID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModuleChannelID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colChannelCutsID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colGas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStripOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStripOptions
            // 
            this.toolStripOptions.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(5)))), ((int)(((byte)(70)))), ((int)(((byte)(98)))));
            this.toolStripOptions.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuOptions});
            resources.ApplyResources(this.toolStripOptions, "toolStripOptions");
            this.toolStripOptions.Name = "toolStripOptions";
            this.toolStripOptions.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            // 
            // menuOptions
            // 
            this.menuOptions.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.menuOptions, "menuOptions");
            this.menuOptions.Name = "menuOptions";
            // 
            // dgEdit
            // 
            this.dgEdit.AllowUserToAddRows = false;
            this.dgEdit.AllowUserToDeleteRows = false;
            this.dgEdit.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(208)))), ((int)(((byte)(214)))));
            this.dgEdit.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgEdit.BackgroundColor = System.Drawing.Color.White;
            this.dgEdit.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgEdit.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgEdit.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgEdit.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCHannelID,
            this.colModuleChannelID,
            this.colTag,
            this.colChannelCutsID,
            this.colGas});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(228)))), ((int)(((byte)(246)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(211)))), ((int)(((byte)(252)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgEdit.DefaultCellStyle = dataGridViewCellStyle3;
            resources.ApplyResources(this.dgEdit, "dgEdit");
            this.dgEdit.GridColor = System.Drawing.Color.White;
            this.dgEdit.MultiSelect = false;
            this.dgEdit.Name = "dgEdit";
            this.dgEdit.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgEdit.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgEdit.RowHeadersVisible = false;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(173)))), ((int)(((byte)(204)))), ((int)(((byte)(217)))));
            this.dgEdit.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgEdit.RowTemplate.ReadOnly = true;
            this.dgEdit.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgEdit.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgEdit_CellClick);
            this.dgEdit.SelectionChanged += new System.EventHandler(this.dgEdit_SelectionChanged);
            // 
            // colCHannelID
            // 
            this.colCHannelID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.colCHannelID.FillWeight = 50F;
            resources.ApplyResources(this.colCHannelID, "colCHannelID");
            this.colCHannelID.Name = "colCHannelID";
            this.colCHannelID.ReadOnly = true;
            // 
            // colModuleChannelID
            // 
            this.colModuleChannelID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.colModuleChannelID, "colModuleChannelID");
            this.colModuleChannelID.Name = "colModuleChannelID";
            this.colModuleChannelID.ReadOnly = true;
            // 
            // colTag
            // 
            this.colTag.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.colTag, "colTag");
            this.colTag.Name = "colTag";
            this.colTag.ReadOnly = true;
            // 
            // colChannelCutsID
            // 
            this.colChannelCutsID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.colChannelCutsID, "colChannelCutsID");
            this.colChannelCutsID.Name = "colChannelCutsID";
            this.colChannelCutsID.ReadOnly = true;
            // 
            // colGas
            // 
            this.colGas.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.colGas, "colGas");
            this.colGas.Name = "colGas";
            this.colGas.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.dataGridViewTextBoxColumn1, "dataGridViewTextBoxColumn1");
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.dataGridViewTextBoxColumn2, "dataGridViewTextBoxColumn2");
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.dataGridViewTextBoxColumn3, "dataGridViewTextBoxColumn3");
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.dataGridViewTextBoxColumn4, "dataGridViewTextBoxColumn4");
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.dataGridViewTextBoxColumn5, "dataGridViewTextBoxColumn5");
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // SelectionScreen
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.dgEdit);
            this.Controls.Add(this.toolStripOptions);
            this.MinimumSize = new System.Drawing.Size(875, 675);
            this.Name = "SelectionScreen";
            this.toolStripOptions.ResumeLayout(false);
            this.toolStripOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgEdit)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region public members
        public string Function
        {
            get { return m_strFunction; }
        }
        public List<Users> Users
        {
            get { return m_lstUsers; }
        }
        public int Index
        {
            get { return m_intIndex; }
        }
        #endregion

        #region event declarations
        internal delegate void deleGetCurSelection(string[] strSelectAttributes);
        internal event deleGetCurSelection eventChannelSelected;
        internal event deleGetCurSelection eventUserSelected;
        #endregion
        private List<Users> m_lstUsers = new List<Users>();
        private int m_intIndex = -1;
        
        #region constructor

        public SelectionScreen(DATA_LIST eDataList, List<Channel> lstInputs) 
        {
            m_lstOutputs = lstInputs;
            InitializeComponent();
            InitScreen(eDataList);
        }

        protected override void OnResize(EventArgs e)
        {
            this.dgEdit.Size = new System.Drawing.Size(1000,700);
        }

        public SelectionScreen(DATA_LIST eDataList, DataTable dtTable, string strCurFunction)
        {
            m_dtTable = dtTable;
            m_strFunction = strCurFunction;
            InitializeComponent();
            InitScreen(eDataList);
        }
        #endregion

        #region private methods

        private void InitScreen(DATA_LIST eDataList)
        {
            m_eCurDataListType = eDataList;
            toolStripOptions.Items.Clear();
            switch(eDataList)
            {
                case DATA_LIST.INPUT_CHANNEL:
                    InitIpConfigMenu();
                    break;
                case DATA_LIST.OUTPUT_CHANNEL:
                    InitOpConfigMenu();
                    break;
                case DATA_LIST.USER_MGMT:
                    InitUserConfigMenu();
                    break;
            }
            dgEdit.ClearSelection();
        }

        private void InitUserConfigMenu()
        {
            dgEdit.Size = new System.Drawing.Size(1000,700);
            toolStripOptions.Items.Clear(); 
            ToolStripLabel tl = new ToolStripLabel(Factory.GlobalString.GetI18NString("STR_USER_LIST"));
            tl.ForeColor = Color.FromArgb(212,208,200);
            tl.Font = new Font("Tahoma", (float)9.75, FontStyle.Bold);
            this.toolStripOptions.Items.Add(tl);
            dgEdit.Columns.Clear();
            dgEdit.Columns.Add(Factory.GlobalString.GetI18NString("STR_USERNAME"), Factory.GlobalString.GetI18NString("STR_USERNAME"));
            dgEdit.Columns.Add(Factory.GlobalString.GetI18NString("STR_ACCESS"), Factory.GlobalString.GetI18NString("STR_ACCESS"));
            dgEdit.Columns[Factory.GlobalString.GetI18NString("STR_USERNAME")].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgEdit.Columns[Factory.GlobalString.GetI18NString("STR_ACCESS")].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            try
            {                
                foreach (DataRow drRow in m_dtTable.Rows)
                {
                    int columnCount = 1;
                    string userName = drRow[columnCount++].ToString();
                    UserRoles userAccess = (UserRoles)(Convert.ToInt32(drRow[columnCount]));
                    string strAccessLevel = UICustomizationandStyling.GetAccessLevel(userAccess);
                    dgEdit.Rows.Add(userName, strAccessLevel);
                    m_lstUsers.Add(new Users() { strName = userName, eAccess = userAccess });
                }                
            }
            catch (Exception exc)
            {
                LogUtility.LogError(exc);
            }
            dgEdit.Dock = DockStyle.Fill;
            dgEdit.SelectionMode = DataGridViewSelectionMode.FullRowSelect;            
            try
            {
                Factory.SelectedUser = new Users()
                {
                    eAccess = (UserRoles)Convert.ToInt32(dgEdit[0,1].Value),
                    strName = dgEdit[0,1].Value.ToString()
                };
            }
            catch(Exception exc)
            {
                LogUtility.LogError(exc);
                LogUtility.LogError(exc.InnerException);
            }
            dgEdit.Show();
            dgEdit.ClearSelection();
        }

        private void InitOpConfigMenu()
        {
            ToolStripMenuItem configureToolStripMenuItem = new ToolStripMenuItem(Image.FromFile(".\\Icons\\LINK_ICO_P038_32.png".Replace('\\', System.IO.Path.DirectorySeparatorChar)));
            configureToolStripMenuItem.MouseHover += new EventHandler(toolFunctions_MouseHover);
            configureToolStripMenuItem.MouseLeave += new EventHandler(toolFunctions_MouseLeave);
            configureToolStripMenuItem.ToolTipText = Factory.GlobalString.GetI18NString("STR_EDIT_CHANNEL");
            configureToolStripMenuItem.Click += new System.EventHandler(this.configiureToolStripMenuItem_Click);
            this.toolStripOptions.Items.Add(configureToolStripMenuItem);
            dgEdit.Columns.Clear();
            dgEdit.Columns.Add("Channel ID", Factory.GlobalString.GetI18NString("STR_CHANNEL_UID"));
            dgEdit.Columns.Add("Channel Location Tag", Factory.GlobalString.GetI18NString("STR_CHANNEL_TAG"));
            dgEdit.Columns.Add("Channel Custom ID", Factory.GlobalString.GetI18NString("STR_CHANNEL_CUST_ID"));
            dgEdit.Columns.Add("Type", Factory.GlobalString.GetI18NString("STR_TYPE"));
            dgEdit.Columns["Channel ID"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgEdit.Columns["Channel Location Tag"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgEdit.Columns["Channel Custom ID"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgEdit.Columns["Type"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            foreach (Channel chnl in m_lstOutputs)
            { 
                string[] strAttribs = chnl.strChannel.Split(LINKPCConfigConstants.NODE_SEPARATORS, StringSplitOptions.None);
                List<string> lstChnlContent = new List<string>(strAttribs);
                lstChnlContent.Add(chnl.eType.ToString());                
                dgEdit.Rows.Add(lstChnlContent.ToArray());
            }
            dgEdit.Dock = DockStyle.Fill;
            dgEdit.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }

        private void toolFunctions_MouseLeave(object sender, EventArgs e)
        {
            ToolStripMenuItem tsItem = (ToolStripMenuItem)sender;
            tsItem.Image = Image.FromFile(".\\Icons\\LINK_ICO_P038_32.png".Replace('\\', System.IO.Path.DirectorySeparatorChar));
        }

        private void toolFunctions_MouseHover(object sender, EventArgs e)
        {
            ToolStripMenuItem tsItem = (ToolStripMenuItem)sender;
            tsItem.Image = Image.FromFile(".\\Icons\\LINK_ICO_P038_32_Hover.png".Replace('\\', System.IO.Path.DirectorySeparatorChar));
        }

        private void InitIpConfigMenu()
        {
            ToolStripMenuItem configureToolStripMenuItem = new ToolStripMenuItem(Image.FromFile(".\\Icons\\LINK_ICO_P038_32.png".Replace('\\', System.IO.Path.DirectorySeparatorChar)));
            configureToolStripMenuItem.MouseHover += new EventHandler(toolFunctions_MouseHover);
            configureToolStripMenuItem.MouseLeave += new EventHandler(toolFunctions_MouseLeave);
            configureToolStripMenuItem.ToolTipText = Factory.GlobalString.GetI18NString("STR_EDIT_CHANNEL");
            configureToolStripMenuItem.Click +=new System.EventHandler(this.configiureToolStripMenuItem_Click);
            this.toolStripOptions.Items.Add(configureToolStripMenuItem);

            dgEdit.Columns.Clear();
            dgEdit.Columns.Add("Channel ID", Factory.GlobalString.GetI18NString("STR_CHANNEL_UID"));
            dgEdit.Columns.Add("Channel Location Tag", Factory.GlobalString.GetI18NString("STR_CHANNEL_TAG"));
            dgEdit.Columns.Add("Channel Custom ID", Factory.GlobalString.GetI18NString("STR_CHANNEL_CUST_ID"));
            dgEdit.Columns.Add("Type", Factory.GlobalString.GetI18NString("STR_TYPE"));
            dgEdit.Columns["Channel ID"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgEdit.Columns["Channel Location Tag"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgEdit.Columns["Channel Custom ID"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgEdit.Columns["Type"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            foreach (Channel ipChnl in m_lstOutputs)
            {
              string[] strAttribs = ipChnl.strChannel.Split(LINKPCConfigConstants.NODE_SEPARATORS, StringSplitOptions.None);
              List<string> lstChnlContent = new List<string>(strAttribs);
              lstChnlContent.Add(ipChnl.eType.ToString());                
              dgEdit.Rows.Add(lstChnlContent.ToArray());
            }
            dgEdit.Dock = DockStyle.Fill;
            dgEdit.SelectionMode = DataGridViewSelectionMode.FullRowSelect;            
        }

        private void configiureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string[] strSelectAttributes = new string[4];
            if (0 == dgEdit.SelectedRows.Count)
            {
                return;
            }
            switch (m_eCurDataListType)
            {
                case DATA_LIST.INPUT_CHANNEL:
                    string strCHannelID = dgEdit.SelectedRows[0].Cells["Channel ID"].Value.ToString();
                    string strTag = dgEdit.SelectedRows[0].Cells["Channel Location Tag"].Value.ToString();
                    string strCustomTag = dgEdit.SelectedRows[0].Cells["Channel Custom ID"].Value.ToString();
                    string strType = getChannelType();
                    strSelectAttributes = new string[] {strCHannelID, strTag, strCustomTag, strType};
                    break;
                case DATA_LIST.OUTPUT_CHANNEL:
                    string strChannelID = dgEdit.SelectedRows[0].Cells["Channel ID"].Value.ToString();
                    string strLocationTag = dgEdit.SelectedRows[0].Cells["Channel Location Tag"].Value.ToString();
                    string strCutsID = dgEdit.SelectedRows[0].Cells["Channel Custom ID"].Value.ToString();
                    string strChannelType = getChannelType();
                    strSelectAttributes = new string[] {strChannelID, strLocationTag, strCutsID, strChannelType};
                    break;
                case DATA_LIST.USER_MGMT:
                    break;
            }
            if (null != eventChannelSelected)
            {
                eventChannelSelected(strSelectAttributes);
            }
        }

        private void dgEdit_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (DATA_LIST.USER_MGMT == m_eCurDataListType)
            {
                if ((e.RowIndex != -1) && (e.ColumnIndex != -1))
                {
                    if(-1 != e.RowIndex)
                    {
                        dgEdit.Rows[e.RowIndex].Selected = true; 
                    }
                    UpdateSelectedUser();
                }
            }
        }

        private void toolAddUsers_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem menuItem = sender as ToolStripMenuItem;
            if (null != menuItem)
            {
                string strName = (string)menuItem.Tag;
                string userName = dgEdit.SelectedRows[0].Cells[Factory.GlobalString.GetI18NString("STR_USERNAME")].Value.ToString();
                string accessLevel = dgEdit.SelectedRows[0].Cells[Factory.GlobalString.GetI18NString("STR_ACCESS")].Value.ToString();
                m_intIndex = dgEdit.SelectedRows[0].Index;
                UserRoles access =GetAccessLevel();
                Factory.SelectedUser = new Users()
                {
                    eAccess = (UserRoles)access,
                    strName = userName
                };
            }
        }

        private void UpdateSelectedUser()
        {
            string strUserName = dgEdit.SelectedRows[0].Cells[Factory.GlobalString.GetI18NString("STR_USERNAME")].Value.ToString();
            UserRoles eAccessLevel = GetAccessLevel();
            m_intIndex = dgEdit.SelectedRows[0].Index;    
            string[] strSelectAttributes = {strUserName, eAccessLevel.ToString()};
            Factory.SelectedUser = new Users()
            {
                eAccess = (UserRoles)eAccessLevel,
                strName = strUserName
            };
            if (null != eventUserSelected)
            {
                eventUserSelected(strSelectAttributes);
            }
        }

        /// <summary>
        /// Gets the selected User Access level
        /// </summary>
        private UserRoles GetAccessLevel()
        {
            UserRoles access = UserRoles.MANUFACTURER;
            string clientSideAccessLevel = dgEdit.SelectedRows[0].Cells[Factory.GlobalString.GetI18NString("STR_ACCESS")].Value.ToString();
            if (Factory.GlobalString.GetI18NString("STR_ADMIN").Equals(clientSideAccessLevel))
            {
                access = UserRoles.ADMINISTRATOR;
            }
            else if (Factory.GlobalString.GetI18NString("STR_MANUFACTURER").Equals(clientSideAccessLevel))
            {
                access = UserRoles.MANUFACTURER;
            }
            else if (Factory.GlobalString.GetI18NString("STR_MAINTENANCE_ENGG").Equals(clientSideAccessLevel))
            {
                    access = UserRoles.ENGINEERING;
            }
            else if (Factory.GlobalString.GetI18NString("STR_OPERATOR").Equals(clientSideAccessLevel))
            {
                access = UserRoles.OPERATOR;
            }
            return access;
        }

        private string getChannelType()
        {
            return dgEdit.SelectedRows[0].Cells["Type"].Value.ToString();
        }
        #endregion

        internal void RemoveUserAt(int intIndex)
        {
            if (-1 != intIndex)
            {
                dgEdit.Rows.RemoveAt(intIndex);                
            }            
        }
        #region public methods
        public bool FillQueue()
        {
            return true;
        }

        public void ReadQueue()
        {
            // do nothing
        }

        public void RefreshScreen()
        {
        }

        public event DisableSendEventHandler SendStatusEvent;

        public event NextScreenEventHandler LoadNextScreenEvent;
        public event PreviousScreenEventHandler LoadPrevScreenEvent;

        public void EnableEdit(bool blnEnable)
        {
        }

        public bool SendAllParameters()
        {
            return true;
        }
        /// <summary>
        /// selects the row of the active user
        /// </summary>
        internal void HighLightUser()
        {
            foreach (DataGridViewRow dgRow in dgEdit.Rows)
            {
                string userName = dgRow.Cells[Factory.GlobalString.GetI18NString("STR_USERNAME")].Value.ToString();
                if (userName.Equals(Factory.ActiveUser.strName))
                {
                    dgRow.Selected = true;
                    break;
                }                
            }
        }

        internal void PopulateUserList(DataTable dgUsers)
        {
            dgEdit.DataSource = dgUsers;
        }
        #endregion

        public void LoadQueueWithParametersToRead()
        {
        }

        private void dgEdit_SelectionChanged(object sender, System.EventArgs e)
        {
            // Mono rebinds the grid and selects its first row when the screen is taken off the form;
            // only a selection made on the shown list picks the user.
            if (DATA_LIST.USER_MGMT == m_eCurDataListType && dgEdit.SelectedRows.Count > 0 && null != dgEdit.FindForm())
            {
                UpdateSelectedUser();
            }            
        }
    }
}
