using System.Windows.Forms;

namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    /// <summary>
    /// Small popup that shows the name and the role of the user logged in to the controller. The
    /// caller places it below its header at the right edge of the main window; it closes with its
    /// button or Esc.
    /// </summary>
    public partial class frmUserInfo : Form
    {
        public frmUserInfo()
        {
            InitializeComponent();
            InitScreen();
        }

        /// <summary>
        /// Fills the labels from Factory.ActiveUser, which is set at login.
        /// </summary>
        private void InitScreen()
        {
            this.Text = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_ACTIVE_USER);
            lblUserCaption.Text = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_CURRENT_USER);
            lblAccessCaption.Text = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_ACCESS);
            btnClose.Text = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_OK);

            // Before any login the user has no name and no role, so both values show empty.
            lblUserName.Text = Factory.ActiveUser.strName;
            lblAccessLevel.Text = UICustomizationandStyling.GetAccessLevel();
        }
    }
}
