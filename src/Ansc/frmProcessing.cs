/*
 * Builds a fixed 220 by 60 pixel status window entirely in code: a localized label docked at the
 * top and a marquee bar docked at the bottom. There is no close box, so whoever shows the window
 * also has to close it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace LinkConfiguration.Ansc
{
    /// <summary>
    /// Small borderless window shown over the main window while a command is processed: the
    /// processing message above a running progress bar.
    /// </summary>
    public class frmProcessing : Form
    {
        private Label lblProcessing;
        private ProgressBar prgProcessing;

        public frmProcessing()
        {
            this.lblProcessing = new Label();
            this.prgProcessing = new ProgressBar();
            this.SuspendLayout();
            // 
            // lblProcessing
            // 
            this.lblProcessing.Dock = DockStyle.Top;
            this.lblProcessing.Height = 30;
            this.lblProcessing.Name = "lblProcessing";
            // The text is read once, when the form is built, so a later change of language does
            // not update a window that is already open.
            this.lblProcessing.Text = Factory.GlobalString.GetI18NString("MSG_PROCESSING");
            this.lblProcessing.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // prgProcessing
            // 
            this.prgProcessing.Dock = DockStyle.Bottom;
            this.prgProcessing.Height = 20;
            this.prgProcessing.MarqueeAnimationSpeed = 50;
            this.prgProcessing.Name = "prgProcessing";
            // Marquee style animates continuously without a Value, so the bar shows that work is
            // going on but never how far it has got.
            this.prgProcessing.Style = ProgressBarStyle.Marquee;
            // 
            // frmProcessing
            // 
            this.BackColor = Color.AliceBlue;
            this.ClientSize = new Size(220, 60);
            this.ControlBox = false;
            this.Controls.Add(this.lblProcessing);
            this.Controls.Add(this.prgProcessing);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "frmProcessing";
            this.Padding = new Padding(5);
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
