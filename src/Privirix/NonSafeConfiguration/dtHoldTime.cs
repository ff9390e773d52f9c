namespace LinkConfiguration.PRIVIRIX.NonSafeConfiguration
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Link.Cob.LinkInterfaces;
    using LinkConfiguration.Privirix;

    /// <summary>
    /// Minute and second user control for the relay delay and hold times (DelayHoldTime), the
    /// sibling of dtShiftTime.
    /// </summary>
    public partial class dtHoldTime : UserControl
    {
        /// <summary>
        /// Minute, second and limits are bytes and start at 0. With MinuteMaximum left at 0,
        /// scrolling keeps the minute at 00.
        /// </summary>
        private byte m_bytMin;
        private byte m_bytSec;
        private byte m_bytMaxMin;
        private byte m_bytMaxSec;
        private byte m_bytMinMins;
        private byte m_bytMinSec;

        /// <summary>
        /// Occurs when [value changed].
        /// </summary>
        public event EventHandler ValueChanged;

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>The value.</value>
        public DelayHoldTime Value
        {
            // The getter refreshes Minute and Second from the byte fields first, so it reflects
            // scrolled or validated input.
            get
            {
                this.m_objValue.Minute = m_bytMin;
                this.m_objValue.Second = m_bytSec;
                return this.m_objValue;
            }

            // The setter neither clamps to the limits nor raises ValueChanged. Assigning the text
            // boxes does fire their TextChanged handlers.
            set
            {
                this.m_objValue = value;
                m_bytMin = (byte)this.m_objValue.Minute;
                m_bytSec = (byte)this.m_objValue.Second;
                this.txtMin.Text = m_bytMin.ToString().PadLeft(2, '0');
                this.txtSec.Text = m_bytSec.ToString().PadLeft(2, '0');
            }
        }

        /// <summary>
        /// The field initializer gives the Value getter an object before any value is set.
        /// </summary>
        private DelayHoldTime m_objValue = new DelayHoldTime();

        /// <summary>
        /// Gets or sets the minute maximum.
        /// </summary>
        public byte MinuteMaximum
        {
            get { return m_bytMaxMin; }
            set { m_bytMaxMin = value; }
        }

        /// <summary>
        /// Gets or sets the minute minimum.
        /// </summary>
        public byte MinuteMinimum
        {
            get { return m_bytMinMins; }
            set { m_bytMinMins = value; }
        }

        /// <summary>
        /// Gets or sets the second maximum.
        /// </summary>
        public byte SecondMaximum
        {
            get { return m_bytMaxSec; }
            set { m_bytMaxSec = value; }
        }

        /// <summary>
        /// Gets or sets the second minimum.
        /// </summary>
        public byte SecondMinimum
        {
            get { return m_bytMinSec; }
            set { m_bytMinSec = value; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="dtHoldTime"/> class.
        /// </summary>
        public dtHoldTime()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Handles the KeyPress event of the minute and second text boxes.
        /// </summary>
        private void txtSec_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace (8) reach the box, and MaxLength keeps entry to two
            // characters.
            if (!(char.IsDigit(e.KeyChar) || e.KeyChar == 8))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Handles the Scroll event of the vTimeScroll control.
        /// </summary>
        private void vTimeScroll_Scroll(object sender, ScrollEventArgs e)
        {
            // With no child focused, the arrows act on the minutes.
            if (this.ActiveControl == null)
            {
                this.ActiveControl = txtMin;
            }

            if (this.ActiveControl.Equals(txtMin))
            {
                this.UpdateMins(e);
            }
            else if (this.ActiveControl.Equals(txtSec))
            {
                this.UpdateSecs(e);
            }

            m_objValue.Minute = (int)m_bytMin;
            m_objValue.Second = (int)m_bytSec;

            if (this.ValueChanged != null)
            {
                EventArgs objArgs = new EventArgs();
                this.ValueChanged(this, objArgs);
            }
        }

        /// <summary>
        /// Updates the seconds.
        /// </summary>
        private void UpdateSecs(ScrollEventArgs e)
        {
            // A failed parse leaves m_bytSec at 0.
            byte.TryParse(txtSec.Text, out m_bytSec);

            switch (e.Type)
            {
                // On this vertical bar the down arrow sends SmallIncrement, so down lowers the
                // second. Seconds wrap both ways between 00 and 59.
                case ScrollEventType.SmallIncrement:
                    if (m_bytSec != 0)
                    {
                        m_bytSec--;
                    }
                    else
                    {
                        m_bytSec = 59;
                    }
                    break;
                case ScrollEventType.SmallDecrement:
                    if (59 != m_bytSec)
                    {
                        m_bytSec++;
                    }
                    else
                    {
                        m_bytSec = 0;
                    }
                    break;
                default:
                    break;
            }
            this.txtSec.Text = m_bytSec.ToString().PadLeft(2, '0');
        }

        /// <summary>
        /// Updates the minutes.
        /// </summary>
        private void UpdateMins(ScrollEventArgs e)
        {
            // A failed parse leaves m_bytMin at 0.
            byte.TryParse(txtMin.Text, out m_bytMin);

            switch (e.Type)
            {
                // Down from 00 wraps to MinuteMaximum, while up stops at it.
                case ScrollEventType.SmallIncrement:
                    if (m_bytMin != 0)
                    {
                        m_bytMin--;
                    }
                    else
                    {
                        m_bytMin = m_bytMaxMin;
                    }
                    break;
                case ScrollEventType.SmallDecrement:
                    if (m_bytMaxMin != m_bytMin)
                    {
                        m_bytMin++;
                    }
                    break;
                default:
                    break;
            }

            this.txtMin.Text = m_bytMin.ToString().PadLeft(2, '0');
        }

        /// <summary>
        /// Handles the Validating event of the minute and second boxes.
        /// </summary>
        private void txtSec_Validating(object sender, CancelEventArgs e)
        {
            TextBox txtValidate = sender as TextBox;

            if (txtValidate != null)
            {
                if (string.IsNullOrEmpty(txtValidate.Text))
                {
                    // An empty box is treated as 00 before the limits are applied.
                    txtValidate.Text = 0.ToString().PadLeft(2, '0');
                }

                if (txtValidate.Equals(txtMin))
                {
                    this.ValidateMinutes();
                }

                if (txtValidate.Equals(txtSec))
                {
                    this.ValidateSeconds();
                }

                // ValueChanged is raised after every validation, even when nothing changed.
                m_objValue.Minute = (int)m_bytMin;
                m_objValue.Second = (int)m_bytSec;

                if (this.ValueChanged != null)
                {
                    EventArgs objArgs = new EventArgs();
                    this.ValueChanged(this, objArgs);
                }
            }
        }

        /// <summary>
        /// Validates the seconds.
        /// </summary>
        private void ValidateSeconds()
        {
            byte.TryParse(txtSec.Text, out m_bytSec);

            // Values above the maximum are pulled down to it.
            if (m_bytMaxSec < m_bytSec)
            {
                m_bytSec = m_bytMaxSec;
            }

            txtSec.Text = m_bytSec.ToString().PadLeft(2, '0');
        }

        /// <summary>
        /// Validates the minutes.
        /// </summary>
        private void ValidateMinutes()
        {
            byte.TryParse(txtMin.Text, out m_bytMin);

            // With a maximum of 5, a typed 30 becomes 05.
            if (m_bytMaxMin < m_bytMin)
            {
                m_bytMin = m_bytMaxMin;
            }

            txtMin.Text = m_bytMin.ToString().PadLeft(2, '0');
        }

        /// <summary>
        /// The boxes and the colon always follow the control's back color.
        /// </summary>
        private void txtSec_BackColorChanged(object sender, EventArgs e)
        {
            this.txtSec.BackColor = this.BackColor;
            this.txtMin.BackColor = this.BackColor;
            this.label1.BackColor = this.BackColor;
        }

        private void txtMin_TextChanged(object sender, EventArgs e)
        {
            // Each box is checked against its own limit pair, minutes here and seconds below.
            UICustomizationandStyling.TextChangedEventForTimeControl(this, sender, MinuteMinimum, MinuteMaximum);
        }

        private void txtSec_TextChanged(object sender, EventArgs e)
        {
            UICustomizationandStyling.TextChangedEventForTimeControl(this, sender, SecondMinimum, SecondMaximum);
        }
    }
}
