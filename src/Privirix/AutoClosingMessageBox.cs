using System;
using System.Drawing;
using System.Windows.Forms;

namespace LinkConfiguration.Privirix
{
    /// <summary>
    /// A modal message box that closes itself when the user has not answered it within the
    /// timeout. blnAutoClosedMessageBox then tells whether the last box closed on its own
    /// (true) or was answered by the user (false).
    /// </summary>
    internal static class AutoClosingMessageBox
    {
        private static bool m_blnAutoClosed = false;

        /// <summary>
        /// True when the last box shown closed because its timeout ran out.
        /// </summary>
        internal static bool blnAutoClosedMessageBox
        {
            get { return m_blnAutoClosed; }
        }

        /// <summary>
        /// Shows the message like MessageBox.Show and returns when the user answers it or when
        /// AUTOCLOSE_TIMEOUT milliseconds have passed, whichever comes first.
        /// </summary>
        internal static void Show(MessageBoxButtons eButton, MessageBoxIcon eIcon, IWin32Window owner,
            string strMsg, string strCaption, int AUTOCLOSE_TIMEOUT)
        {
            m_blnAutoClosed = false;
            using (AutoClosingForm objForm = new AutoClosingForm(eButton, eIcon, strMsg, strCaption, AUTOCLOSE_TIMEOUT))
            {
                objForm.ShowDialog(owner);
                m_blnAutoClosed = objForm.AutoClosed;
            }
        }

        /// <summary>
        /// The box itself: the icon and the message above a row of the buttons MessageBox would
        /// show, and a timer that closes it.
        /// </summary>
        private class AutoClosingForm : Form
        {
            private Timer m_timerClose;
            private bool m_blnAutoClosed = false;

            internal bool AutoClosed
            {
                get { return m_blnAutoClosed; }
            }

            internal AutoClosingForm(MessageBoxButtons eButton, MessageBoxIcon eIcon, string strMsg,
                string strCaption, int intTimeout)
            {
                this.Text = strCaption;
                this.FormBorderStyle = FormBorderStyle.FixedDialog;
                this.MaximizeBox = false;
                this.MinimizeBox = false;
                this.ShowInTaskbar = false;
                this.StartPosition = FormStartPosition.CenterParent;
                this.AutoSize = true;
                this.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                this.Padding = new Padding(10);

                TableLayoutPanel tblLayout = new TableLayoutPanel();
                tblLayout.AutoSize = true;
                tblLayout.ColumnCount = 2;
                tblLayout.RowCount = 2;

                Icon objIcon = GetIcon(eIcon);
                if (null != objIcon)
                {
                    PictureBox pboxIcon = new PictureBox();
                    pboxIcon.Image = objIcon.ToBitmap();
                    pboxIcon.Size = objIcon.Size;
                    pboxIcon.Margin = new Padding(0, 0, 10, 0);
                    tblLayout.Controls.Add(pboxIcon, 0, 0);
                }

                Label lblMessage = new Label();
                lblMessage.AutoSize = true;
                lblMessage.MaximumSize = new Size(400, 0);
                lblMessage.Text = strMsg;
                tblLayout.Controls.Add(lblMessage, 1, 0);

                FlowLayoutPanel flpButtons = new FlowLayoutPanel();
                flpButtons.AutoSize = true;
                flpButtons.Anchor = AnchorStyles.Right;
                flpButtons.Margin = new Padding(0, 10, 0, 0);
                foreach (DialogResult eResult in GetButtons(eButton))
                {
                    Button btnAnswer = new Button();
                    btnAnswer.Text = eResult.ToString();
                    btnAnswer.DialogResult = eResult;
                    flpButtons.Controls.Add(btnAnswer);
                    if (null == this.AcceptButton)
                        this.AcceptButton = btnAnswer;
                }
                tblLayout.Controls.Add(flpButtons, 0, 1);
                tblLayout.SetColumnSpan(flpButtons, 2);
                this.Controls.Add(tblLayout);

                m_timerClose = new Timer();
                m_timerClose.Interval = intTimeout;
                m_timerClose.Tick += new EventHandler(m_timerClose_Tick);
            }

            protected override void OnShown(EventArgs e)
            {
                base.OnShown(e);
                // The timeout runs from the moment the box is on screen.
                m_timerClose.Start();
            }

            protected override void OnFormClosed(FormClosedEventArgs e)
            {
                m_timerClose.Stop();
                base.OnFormClosed(e);
            }

            protected override void Dispose(bool disposing)
            {
                if (disposing)
                    m_timerClose.Dispose();
                base.Dispose(disposing);
            }

            private void m_timerClose_Tick(object sender, EventArgs e)
            {
                m_timerClose.Stop();
                m_blnAutoClosed = true;
                this.Close();
            }

            /// <summary>
            /// The icon MessageBox shows for each MessageBoxIcon; None shows none.
            /// </summary>
            private static Icon GetIcon(MessageBoxIcon eIcon)
            {
                switch (eIcon)
                {
                    case MessageBoxIcon.Error:
                        return SystemIcons.Error;
                    case MessageBoxIcon.Question:
                        return SystemIcons.Question;
                    case MessageBoxIcon.Warning:
                        return SystemIcons.Warning;
                    case MessageBoxIcon.Information:
                        return SystemIcons.Information;
                    default:
                        return null;
                }
            }

            /// <summary>
            /// The answers offered for each MessageBoxButtons value, in MessageBox's order.
            /// </summary>
            private static DialogResult[] GetButtons(MessageBoxButtons eButton)
            {
                switch (eButton)
                {
                    case MessageBoxButtons.OKCancel:
                        return new DialogResult[] { DialogResult.OK, DialogResult.Cancel };
                    case MessageBoxButtons.AbortRetryIgnore:
                        return new DialogResult[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore };
                    case MessageBoxButtons.YesNoCancel:
                        return new DialogResult[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
                    case MessageBoxButtons.YesNo:
                        return new DialogResult[] { DialogResult.Yes, DialogResult.No };
                    case MessageBoxButtons.RetryCancel:
                        return new DialogResult[] { DialogResult.Retry, DialogResult.Cancel };
                    default:
                        return new DialogResult[] { DialogResult.OK };
                }
            }
        }
    }
}
