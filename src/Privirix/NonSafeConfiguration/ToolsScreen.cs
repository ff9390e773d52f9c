using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    /// <summary>
    /// Main menu shown after login. It offers the functions that LINKPresentationMgr.LoadFunction
    /// acts on and hands the chosen one to it: System Setup and CCB Management under System
    /// Configuration, Diagnosis, and User Management, Panel Settings and the licence screen under
    /// Global Settings; Logout sits in the header next to Help, active user and About.
    /// </summary>
    public partial class ToolsScreen : UserControl
    {
        #region Fields

        /// <summary>
        /// Null until assignParent is called.
        /// </summary>
        private LINKPresentationMgr m_objParent = null;

        /// <summary>
        /// Resting, hover and selected image of every button, in that order.
        /// </summary>
        private Dictionary<Button, string[]> m_dictImages = new Dictionary<Button, string[]>();

        /// <summary>
        /// Category whose functions are shown; its tile keeps the selected image.
        /// </summary>
        private Button m_btnActiveCategory = null;

        #endregion Fields

        #region Constructor

        /// <summary>
        /// Tools screen opened after login; the System Configuration functions are shown.
        /// </summary>
        public ToolsScreen()
        {
            InitializeComponent();
            InitScreen();
            ShowCategory(btnSystemConfig);
        }

        /// <summary>
        /// Tools screen opened on return from a function; strScreenParent is the localized name of
        /// the group that function belongs to ("System Configuration" or "User Management"), whose
        /// functions are shown.
        /// </summary>
        public ToolsScreen(string strScreenParent)
        {
            InitializeComponent();
            InitScreen();
            // User Management and Panel Settings return with the "User Management" parent; both
            // sit in the Global Settings group. Any other parent shows System Configuration.
            if (Factory.GlobalString.GetI18NString(LINKPCConfigConstants.STR_USR_MGMT) == strScreenParent)
            {
                ShowCategory(btnGlobalSettings);
            }
            else
            {
                ShowCategory(btnSystemConfig);
            }
        }

        #endregion Constructor

        #region Init

        /// <summary>
        /// Sets texts, images, tool tips and the function names the buttons hand on.
        /// </summary>
        private void InitScreen()
        {
            lblCaption.Text = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_TOOLS);

            lblSystemConfig.Text = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_SYSTEM_CONFIG);
            lblSystemConfigTitle.Text = lblSystemConfig.Text;
            lblDiagnostics.Text = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_DIAGNOSTICS);
            lblGlobalSettings.Text = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_GLOBAL_SETTINGS);
            lblGlobalSettingsTitle.Text = lblGlobalSettings.Text;

            lblSystemSetup.Text = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_SYSTEM_SETUP);
            lblCcbManagement.Text = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.STR_CCB_MGMT);
            lblUserManagement.Text = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_USR_MGMT);
            lblPanelSettings.Text = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_PANEL_SETTINGS);
            lblLicense.Text = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.STR_LICENSE);

            toolTipTools.SetToolTip(btnHelp, Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_HELP));
            toolTipTools.SetToolTip(btnUserInfo, Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_ACTIVE_USER));
            toolTipTools.SetToolTip(btnAbout, Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_TOO_TIP_ABOUT));
            toolTipTools.SetToolTip(btnLogout, Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_TOOL_TIP_LOGOUT));

            // The tags are the function names LoadFunction matches; they are never localized.
            btnSystemSetup.Tag = LINKPCConfigConstants.SYS_SETUP;
            btnCcbManagement.Tag = LINKPCConfigConstants.STR_CCB_MGMT;
            btnDiagnostics.Tag = LINKPCConfigConstants.STR_DIAGNOSTICS;
            btnUserManagement.Tag = LINKPCConfigConstants.STR_USR_MGMT;
            btnPanelSettings.Tag = LINKPCConfigConstants.STR_PANEL_SETTINGS;
            btnLicense.Tag = LINKPCConfigConstants.STR_LICENSE;
            btnLogout.Tag = LINKPCConfigConstants.LOGOUT;

            m_dictImages.Add(btnSystemConfig, new string[] { LINKPCConfigConstants.IMG_LINK_CONFIG, LINKPCConfigConstants.IMG_LINK_CONFIG_HOVER, LINKPCConfigConstants.IMG_LINK_CONFIG_SELECTED });
            m_dictImages.Add(btnDiagnostics, new string[] { LINKPCConfigConstants.IMG_DIAGNOSTICS, LINKPCConfigConstants.IMG_DIAGNOSTOCS_HOVER, LINKPCConfigConstants.IMG_DIAGNOSTICS_SELECTED });
            m_dictImages.Add(btnGlobalSettings, new string[] { LINKPCConfigConstants.IMG_GLOBAL_SETTINGS, LINKPCConfigConstants.IMG_GLOBAL_SETTINGS_HOVER, LINKPCConfigConstants.IMG_GLOBAL_SETTINGS_SELECTED });
            m_dictImages.Add(btnSystemSetup, new string[] { LINKPCConfigConstants.IMG_SYS_SETUP, LINKPCConfigConstants.IMG_SYS_SETUP_HOVER, LINKPCConfigConstants.IMG_SYS_SETUP });
            m_dictImages.Add(btnCcbManagement, new string[] { LINKPCConfigConstants.IMG_CCB_MGMT, LINKPCConfigConstants.IMG_CCB_MGMT_HOVER, LINKPCConfigConstants.IMG_CCB_MGMT_SELECTED });
            m_dictImages.Add(btnUserManagement, new string[] { LINKPCConfigConstants.IMG_USR_MGMT, LINKPCConfigConstants.IMG_USER_MGMT_HOVER, LINKPCConfigConstants.IMG_USR_MGMT });
            m_dictImages.Add(btnPanelSettings, new string[] { LINKPCConfigConstants.IMG_PANEL_CONFIG, LINKPCConfigConstants.IMG_PANEL_CONFIG_HOVER, LINKPCConfigConstants.IMG_PANEL_CONFIG });
            m_dictImages.Add(btnLicense, new string[] { LINKPCConfigConstants.IMG_LICENSE_MGMT, LINKPCConfigConstants.IMG_LICENSE_MGMT_HOVER, LINKPCConfigConstants.IMG_LICENSE_MGMT_SELECTED });
            m_dictImages.Add(btnHelp, new string[] { LINKPCConfigConstants.IMG_HELP, LINKPCConfigConstants.IMG_HELP_HOVER, LINKPCConfigConstants.IMG_HELP_SELECTED });
            m_dictImages.Add(btnUserInfo, new string[] { LINKPCConfigConstants.IMG_USER_INFO, LINKPCConfigConstants.IMG_USER_INFO_HOVER, LINKPCConfigConstants.IMG_USER_INFO_SELECTED });
            m_dictImages.Add(btnAbout, new string[] { LINKPCConfigConstants.IMG_ABOUT, LINKPCConfigConstants.IMG_ABOUT_HOVER, LINKPCConfigConstants.IMG_ABOUT_SELECTED });
            m_dictImages.Add(btnLogout, new string[] { LINKPCConfigConstants.IMG_LOGOUT, LINKPCConfigConstants.IMG_LOGOUT_HOVER, LINKPCConfigConstants.IMG_LOGOUT_SELECTED });

            foreach (Button btnImage in m_dictImages.Keys)
            {
                SetButtonImage(btnImage, 0);
            }
        }

        #endregion Init

        #region Methods

        /// <summary>
        /// Assigns the parent
        /// </summary>
        /// <param name="objMyParent">Reference to the parent i.e. Link Presentation Mgr</param>
        internal void assignParent(LINKPresentationMgr objMyParent)
        {
            m_objParent = objMyParent;
        }

        /// <summary>
        /// Shows the functions of the given category and marks its tile as selected.
        /// </summary>
        private void ShowCategory(Button btnCategory)
        {
            m_btnActiveCategory = btnCategory;
            UICustomizationandStyling.setControlVisibility(pnlSystemConfig, btnSystemConfig == btnCategory);
            UICustomizationandStyling.setControlVisibility(pnlGlobalSettings, btnGlobalSettings == btnCategory);
            SetButtonImage(btnSystemConfig, GetRestingImage(btnSystemConfig));
            SetButtonImage(btnGlobalSettings, GetRestingImage(btnGlobalSettings));
        }

        /// <summary>
        /// Index of the image a button shows when the mouse is not on it: the selected image for
        /// the active category, the resting image otherwise.
        /// </summary>
        private int GetRestingImage(Button btnImage)
        {
            return (btnImage == m_btnActiveCategory) ? 2 : 0;
        }

        /// <summary>
        /// Shows image intIndex (0 resting, 1 hover, 2 selected) of the button.
        /// </summary>
        private void SetButtonImage(Button btnImage, int intIndex)
        {
            string[] strImages;
            if (m_dictImages.TryGetValue(btnImage, out strImages))
            {
                UICustomizationandStyling.setImage(ref btnImage, strImages[intIndex]);
            }
        }

        #endregion Methods

        #region UI Events

        /// <summary>
        /// A category tile shows the functions of its group.
        /// </summary>
        private void btnCategory_Click(object sender, EventArgs e)
        {
            Button btnCategory = sender as Button;
            if (null != btnCategory)
            {
                ShowCategory(btnCategory);
            }
        }

        /// <summary>
        /// A function tile (or Logout) hands its function name to the presentation manager, the
        /// way User Management hands on its functions.
        /// </summary>
        private void btnFunction_Click(object sender, EventArgs e)
        {
            Button btnFunction = sender as Button;
            if (null != btnFunction && null != m_objParent)
            {
                // The tile is reset first: this screen is kept and shown again on return.
                SetButtonImage(btnFunction, GetRestingImage(btnFunction));
                m_objParent.LoadFunction(btnFunction.Tag.ToString());
            }
        }

        /// <summary>
        /// Display Help
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            string strHelpFile = Factory.GetHelpFileStringname();

            try
            {
                // An empty help path is turned into an exception so it reaches the same logging
                // path as a failing ShowHelp.
                if (string.IsNullOrEmpty(strHelpFile))
                {
                    throw new ArgumentNullException();
                }
                Help.ShowHelp(this.ParentForm, strHelpFile);
            }
            catch (Exception exp)
            {
                LogUtility.LogError(exp);
                LogUtility.LogError(exp.InnerException);
            }
            SetButtonImage(btnHelp, 0);
        }

        /// <summary>
        /// Shows the logged-in user's name and role below the header, at the right edge of the
        /// main window.
        /// </summary>
        private void btnUserInfo_Click(object sender, EventArgs e)
        {
            frmUserInfo objUser = null;
            try
            {
                objUser = new frmUserInfo();
                SetButtonImage(btnUserInfo, 2);
                objUser.StartPosition = FormStartPosition.Manual;
                Form objMainForm = this.ParentForm;
                if (null != objMainForm)
                {
                    objUser.Location = new Point(objMainForm.Right - (objUser.Width + 4),
                        objMainForm.Top + this.btnUserInfo.Height + this.pnlHeader.Height);
                }
                objUser.ShowDialog();
                SetButtonImage(btnUserInfo, 0);
            }
            catch (Exception exp)
            {
                LogUtility.LogError(exp);
                LogUtility.LogError(exp.InnerException);
            }
            finally
            {
                if (objUser != null)
                {
                    objUser.Dispose();
                    objUser = null;
                }
            }
        }

        /// <summary>
        /// Shows the About box
        /// </summary>
        private void btnAbout_Click(object sender, EventArgs e)
        {
            SetButtonImage(btnAbout, 0);
            if (null != m_objParent)
            {
                m_objParent.showInfo();
            }
        }

        /// <summary>
        /// Hover (and keyboard focus) shows the hover image.
        /// </summary>
        private void btnTile_MouseHover(object sender, EventArgs e)
        {
            Button btnHover = sender as Button;
            if (null != btnHover)
            {
                SetButtonImage(btnHover, 1);
            }
        }

        /// <summary>
        /// Leaving the button (or losing focus) restores its resting image.
        /// </summary>
        private void btnTile_MouseLeave(object sender, EventArgs e)
        {
            Button btnLeave = sender as Button;
            if (null != btnLeave)
            {
                SetButtonImage(btnLeave, GetRestingImage(btnLeave));
            }
        }

        #endregion UI Events
    }
}
