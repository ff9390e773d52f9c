using System;
using System.Windows.Forms;

namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    /// <summary>
    /// Popup of the Help button on the global settings screens. It names the help file of the
    /// configured language (Factory.GetHelpFileStringname) and opens it when the link is clicked.
    /// The caller places it below its header and resets its Help icon on Deactivate.
    /// </summary>
    public partial class frmHelpInfo : Form
    {
        public frmHelpInfo()
        {
            InitializeComponent();
            InitScreen();
        }

        private void InitScreen()
        {
            this.Text = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_HELP);
            lnkHelpFile.Text = Factory.GetHelpFileStringname();
            btnClose.Text = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_OK);
        }

        /// <summary>
        /// Opens the help file, then closes the popup.
        /// </summary>
        private void lnkHelpFile_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // An empty help path is turned into an exception so it reaches the same logging
                // path as a failing ShowHelp.
                if (string.IsNullOrEmpty(lnkHelpFile.Text))
                {
                    throw new ArgumentNullException();
                }
                Help.ShowHelp(this, lnkHelpFile.Text);
            }
            catch (Exception exp)
            {
                LogUtility.LogError(exp);
                LogUtility.LogError(exp.InnerException);
            }
            this.Close();
        }

        /// <summary>
        /// The button sets no dialog result of its own, so it closes the popup.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
