using System.Drawing;
using System.Windows.Forms;

namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    /// <summary>
    /// Question asked during a network scan when a module that belongs to another system is found
    /// on the ring. The answer is the dialog result: Yes accepts the module into this system, OK
    /// asks for the list of all foreign modules, No (or closing the box) rejects it. The caller
    /// turns it into the RING_INIT_REPLY value.
    /// </summary>
    public partial class CustomMessageBox : Form
    {
        public CustomMessageBox(string ForeignModuleUDID)
        {
            InitializeComponent();
            InitScreen(ForeignModuleUDID);
        }

        private void InitScreen(string strForeignModuleUDID)
        {
            this.Text = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_MSG_CAPTION);
            pboxIcon.Image = SystemIcons.Question.ToBitmap();
            lblMessage.Text = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_MSG_FOREIGN_MODULE_DETECTED)
                + " UDID : " + strForeignModuleUDID;
            btnAccept.Text = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_ACCEPT);
            btnViewList.Text = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_VIEW_DETAILS);
            btnReject.Text = Factory.GlobalString.GetI18NString(LINKPCConfigConstants.KEY_STR_REJECT);
        }
    }
}
