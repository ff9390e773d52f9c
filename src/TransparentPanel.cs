using System.Windows.Forms;
using System.Drawing;

namespace LinkConfiguration
{
    /// <summary>
    /// Panel that lets siblings underneath show through; SemiTransparent switches the background
    /// between a faint bluish tint and a grey translucent wash.
    /// </summary>
    public class TransparentPanel : Panel
    {
        //Panel does not provides overridable property
        //To make Transparent.Need to Override
        private bool blnSemiTransparent;
        //Constructor
        public TransparentPanel()
        {
            // Alpha 65 of 255 keeps the tint faint, so content behind stays visible.
            BackColor = Color.FromArgb(65, 204, 212, 230);
        }

        //Window style information used to create the window
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                //WS_EX_TRANSPARENT: siblings beneath the window are painted first,
                //so the window appears transparent
                cp.ExStyle |= 0x20;
                return cp;
            }
        }

        public bool SemiTransparent
        {
            get
            {
                return blnSemiTransparent;
            }
            set
            {
                // Setting this does not invalidate, so the new mode appears only on the next
                // repaint.
                blnSemiTransparent = value;
            }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            if (blnSemiTransparent == true)//Semi Transparency
            {
                //alpha -> is the alpha value, which determines
                //the transparency 0-no color to 255-opaque
                Pen p = new Pen(Color.FromArgb(160, Color.LightGray), 768);
                e.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.GammaCorrected;
                // A pen 768 wide drawn along y=384 from x=0 to x=1024 fills the band from y=0 to
                // y=768, so it covers only a 1024x768 area.
                e.Graphics.DrawLine(p, 0, 384, 1024, 384);
            }
            else
            {
                BackColor = Color.FromArgb(65, 204, 212, 230);
            }
        }
    }
}
