using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace LinkConfiguration
{
    /// <summary>
    /// Carries the outcome of an IP address check.
    /// </summary>
    public class IPValidEventArgs : EventArgs
    {
        private bool m_blnValid;

        public IPValidEventArgs(bool blnValid)
        {
            m_blnValid = blnValid;
        }

        /// <summary>
        /// True when the address is a complete IPv4 address.
        /// </summary>
        public bool Valid
        {
            get { return m_blnValid; }
        }
    }

    /// <summary>
    /// Entry box for an IPv4 address: four boxes of up to three digits separated by dots. Value
    /// is the address as text, "a.b.c.d"; an empty box gives "...". Whenever the address changes,
    /// and when focus leaves the control, IPValidEvent tells whether it is valid. Enter in any of
    /// the boxes raises eventConnect.
    /// </summary>
    public class IPTextBox : UserControl
    {
        private const int OCTET_COUNT = 4;
        private const int DOT_WIDTH = 8;

        private TextBox[] m_arrOctets = new TextBox[OCTET_COUNT];
        private Label[] m_arrDots = new Label[OCTET_COUNT - 1];
        /// <summary>
        /// Set while Value fills the boxes, so that one IPValidEvent is raised for the new address
        /// rather than one for each box.
        /// </summary>
        private bool m_blnSettingValue = false;

        /// <summary>
        /// Raised when the address changes and when focus leaves the control, with the validity
        /// of the address entered.
        /// </summary>
        public event IPValidEventArgsHandler IPValidEvent;

        /// <summary>
        /// Raised when Enter is pressed in the control.
        /// </summary>
        public event EventHandler eventConnect;

        public IPTextBox()
        {
            this.SuspendLayout();
            for (int intIndex = 0; intIndex < OCTET_COUNT; intIndex++)
            {
                TextBox txtOctet = new TextBox();
                txtOctet.BorderStyle = BorderStyle.None;
                txtOctet.MaxLength = 3;
                txtOctet.TextAlign = HorizontalAlignment.Center;
                txtOctet.TabIndex = intIndex;
                txtOctet.KeyPress += new KeyPressEventHandler(txtOctet_KeyPress);
                txtOctet.KeyDown += new KeyEventHandler(txtOctet_KeyDown);
                txtOctet.TextChanged += new EventHandler(txtOctet_TextChanged);
                m_arrOctets[intIndex] = txtOctet;
                this.Controls.Add(txtOctet);

                if (intIndex < OCTET_COUNT - 1)
                {
                    Label lblDot = new Label();
                    lblDot.Text = ".";
                    lblDot.TextAlign = ContentAlignment.MiddleCenter;
                    m_arrDots[intIndex] = lblDot;
                    this.Controls.Add(lblDot);
                }
            }
            this.BackColor = Color.White;
            this.Size = new Size(130, 20);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The address as text. Setting it splits the text on the dots into the four boxes.
        /// </summary>
        public string Value
        {
            get
            {
                string[] arrParts = new string[OCTET_COUNT];
                for (int intIndex = 0; intIndex < OCTET_COUNT; intIndex++)
                {
                    arrParts[intIndex] = m_arrOctets[intIndex].Text;
                }
                return string.Join(".", arrParts);
            }
            set
            {
                string[] arrParts = (value ?? string.Empty).Split('.');
                m_blnSettingValue = true;
                for (int intIndex = 0; intIndex < OCTET_COUNT; intIndex++)
                {
                    m_arrOctets[intIndex].Text = (intIndex < arrParts.Length) ? arrParts[intIndex].Trim() : string.Empty;
                }
                m_blnSettingValue = false;
                RaiseIPValidEvent();
            }
        }

        /// <summary>
        /// Whether strAddress is a complete IPv4 address: four dot-separated numbers of one to
        /// three digits, each from 0 to 255.
        /// </summary>
        internal static bool IsValidAddress(string strAddress)
        {
            string[] arrParts = (strAddress ?? string.Empty).Split('.');
            if (OCTET_COUNT != arrParts.Length)
                return false;

            foreach (string strPart in arrParts)
            {
                int intOctet;
                if (strPart.Length < 1 || strPart.Length > 3
                    || !int.TryParse(strPart, NumberStyles.None, CultureInfo.InvariantCulture, out intOctet)
                    || intOctet > 255)
                {
                    return false;
                }
            }
            return true;
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            RaiseIPValidEvent();
        }

        private void RaiseIPValidEvent()
        {
            if (IPValidEvent != null)
                IPValidEvent(new IPValidEventArgs(IsValidAddress(this.Value)));
        }

        /// <summary>
        /// Spreads the four boxes and the dots evenly over the control's width.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            Rectangle objArea = this.ClientRectangle;
            int intOctetWidth = Math.Max(0, (objArea.Width - (OCTET_COUNT - 1) * DOT_WIDTH) / OCTET_COUNT);
            int intX = objArea.X;
            for (int intIndex = 0; intIndex < OCTET_COUNT; intIndex++)
            {
                TextBox txtOctet = m_arrOctets[intIndex];
                txtOctet.SetBounds(intX, objArea.Y + Math.Max(0, (objArea.Height - txtOctet.Height) / 2),
                    intOctetWidth, txtOctet.Height);
                intX += intOctetWidth;
                if (intIndex < OCTET_COUNT - 1)
                {
                    m_arrDots[intIndex].SetBounds(intX, objArea.Y, DOT_WIDTH, objArea.Height);
                    intX += DOT_WIDTH;
                }
            }
        }

        /// <summary>
        /// Digits only; a dot moves on to the next box, as typing a full address "10.0.0.1" does.
        /// </summary>
        private void txtOctet_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox txtOctet = (TextBox)sender;
            if ('.' == e.KeyChar)
            {
                e.Handled = true;
                if (txtOctet.TextLength > 0 && 0 == txtOctet.SelectionLength)
                    MoveToOctet(Array.IndexOf(m_arrOctets, txtOctet) + 1);
            }
            else if ('\r' == e.KeyChar)
            {
                e.Handled = true;
            }
            else if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Backspace in an empty box goes back to the previous one.
        /// </summary>
        private void txtOctet_KeyDown(object sender, KeyEventArgs e)
        {
            TextBox txtOctet = (TextBox)sender;
            if (Keys.Back == e.KeyCode && 0 == txtOctet.TextLength)
            {
                MoveToOctet(Array.IndexOf(m_arrOctets, txtOctet) - 1);
            }
        }

        /// <summary>
        /// Enter raises eventConnect. It is taken here, where the boxes pass their dialog keys
        /// first, so that no container further up uses it for anything else.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            if (Keys.Enter == keyData)
            {
                if (eventConnect != null)
                    eventConnect(this, EventArgs.Empty);
                return true;
            }
            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Reports the validity of the changed address; a box filled with three digits hands the
        /// caret on to the next box.
        /// </summary>
        private void txtOctet_TextChanged(object sender, EventArgs e)
        {
            if (m_blnSettingValue)
                return;

            RaiseIPValidEvent();
            TextBox txtOctet = (TextBox)sender;
            if (txtOctet.Focused && txtOctet.MaxLength == txtOctet.TextLength)
                MoveToOctet(Array.IndexOf(m_arrOctets, txtOctet) + 1);
        }

        private void MoveToOctet(int intIndex)
        {
            if (intIndex >= 0 && intIndex < OCTET_COUNT)
            {
                m_arrOctets[intIndex].Focus();
                m_arrOctets[intIndex].SelectAll();
            }
        }
    }
}
