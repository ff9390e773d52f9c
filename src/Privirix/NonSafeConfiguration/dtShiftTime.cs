namespace LinkConfiguration.PRIVIRIX.NonSafeConfiguration
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using Link.Cob.LinkInterfaces;
    using LinkConfiguration.Privirix;

    /// <summary>
    /// Date and time user control for display
    /// </summary>
    /// <TestCaseID></TestCaseID>
    /// <Date>15-01-2010</Date>
    public partial class dtShiftTime : UserControl
    {
        /// <summary>
        /// Hour, minute and limits are bytes and start at 0. With HourMaximum left at 0, scrolling
        /// keeps the hour at 00.
        /// </summary>
        private byte m_bytHour;
        private byte m_bytMin;
        private byte m_bytMaxHour;
        private byte m_bytMaxMin;
        private byte m_bytMinHour;
        private byte m_bytMinMins;

        /// <summary>
        /// Occurs when [value changed].
        /// </summary>
        /// <Date>15-01-2010</Date>
        public event EventHandler ValueChanged;

        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <value>The value.</value>
        /// <Date>15-01-2010</Date>
        public ShiftTime Value
        {
            // The getter refreshes Hour and Minute from the byte fields first, so it reflects
            // scrolled or validated input.
            get
            {
                this.m_objValue.Hour = m_bytHour;
                this.m_objValue.Minute = m_bytMin;
                return this.m_objValue;
            }

            // The setter neither clamps to the limits nor raises ValueChanged. Assigning the text
            // boxes does fire their TextChanged handlers.
            set
            {
                this.m_objValue = value;
                // Hour and Minute are cast to byte, so in an unchecked context 300 becomes 44.
                m_bytHour = (byte)this.m_objValue.Hour;
                m_bytMin = (byte)this.m_objValue.Minute;
                this.txtHr.Text = m_bytHour.ToString().PadLeft(2, '0');
                this.txtMin.Text = m_bytMin.ToString().PadLeft(2, '0');
            }
        }

        /// <summary>
        /// The field initializer gives the Value getter an object before any value is set.
        /// </summary>
        private ShiftTime m_objValue = new ShiftTime();

        /// <summary>
        /// Gets or sets the hour maximum.
        /// </summary>
        /// <value>The hour maximum.</value>
        /// <Date>15-01-2010</Date>
        public byte HourMaximum
        {
            get { return m_bytMaxHour; }
            set { m_bytMaxHour = value; }
        }

        /// <summary>
        /// Gets or sets the hour minimum.
        /// </summary>
        /// <value>The hour minimum.</value>
        /// <Date>15-01-2010</Date>
        public byte HourMinimum
        {
            get { return m_bytMinHour; }
            set { m_bytMinHour = value; }
        }

        /// <summary>
        /// Gets or sets the minute maximum.
        /// </summary>
        /// <value>The minute maximum.</value>
        /// <Date>15-01-2010</Date>
        public byte MinuteMaximum
        {
            get { return m_bytMaxMin; }
            set { m_bytMaxMin = value; }
        }

        /// <summary>
        /// Gets or sets the minute minimum.
        /// </summary>
        /// <value>The minute minimum.</value>
        /// <Date>15-01-2010</Date>
        public byte MinuteMinimum
        {
            get { return m_bytMinMins; }
            set { m_bytMinMins = value; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="dtShiftTime"/> class.
        /// </summary>
        /// <Date>15-01-2010</Date>
        public dtShiftTime()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Handles the KeyPress event of the hour and minute text boxes.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.KeyPressEventArgs"/> instance containing the event data.</param>
        /// <Date>15-01-2010</Date>
        private void txtSec_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, backspace (8) and '.' reach the box, and MaxLength keeps entry to two
            // characters.
            if (!(char.IsDigit(e.KeyChar) || e.KeyChar == 8 || e.KeyChar == '.'))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Handles the Scroll event of the vDateScroll control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.ScrollEventArgs"/> instance containing the event data.</param>
        /// <Date>15-01-2010</Date>
        private void vDateScroll_Scroll(object sender, ScrollEventArgs e)
        {
            // With no child focused, the arrows act on the hours.
            if (this.ActiveControl == null)
            {
                this.ActiveControl = txtHr;
            }

            if (this.ActiveControl.Equals(txtHr))
            {
                //Update the Number corresponding to the Up Down Button 
                this.UpdateHours(e);
            }
            else if (this.ActiveControl.Equals(txtMin))
            {
                //Update the Number corresponding to the Up Down Button 
                this.UpdateMins(e);
            }

            // The values are stored and ValueChanged is raised for every Scroll event type,
            // including ones the switch ignores.
            m_objValue.Hour = (int)m_bytHour;
            m_objValue.Minute = (int)m_bytMin;

            if (this.ValueChanged != null)
            {
                EventArgs objArgs = new EventArgs();
                this.ValueChanged(this, objArgs);
            }
        }

        /// <summary>
        /// Updates the mins.
        /// </summary>
        /// <param name="e">The <see cref="System.Windows.Forms.ScrollEventArgs"/> instance containing the event data.</param>
        /// <Date>15-01-2010</Date>
        private void UpdateMins(ScrollEventArgs e)
        {
            // A failed parse leaves m_bytMin at 0, so text such as "1." becomes 00.
            byte.TryParse(txtMin.Text, out m_bytMin);

            switch (e.Type)
            {
                // On this vertical bar the down arrow sends SmallIncrement, so down lowers the
                // minute. Minutes wrap both ways between 00 and MinuteMaximum.
                case ScrollEventType.SmallIncrement:
                    if (m_bytMin != 0 && m_bytMin <= m_bytMaxMin)
                    {
                        m_bytMin--;
                    }
                    else
                    {
                        m_bytMin = m_bytMaxMin;
                    }
                    break;
                case ScrollEventType.SmallDecrement:
                    if (m_bytMin < m_bytMaxMin)
                    {
                        m_bytMin++;
                    }
                    else
                    {
                        m_bytMin = 0;
                    }
                    break;
                default:
                    break;
            }
            this.txtMin.Text = m_bytMin.ToString().PadLeft(2, '0');
        }

        /// <summary>
        /// Updates the hours.
        /// </summary>
        /// <param name="e">The <see cref="System.Windows.Forms.ScrollEventArgs"/> instance containing the event data.</param>
        /// <Date>15-01-2010</Date>
        private void UpdateHours(ScrollEventArgs e)
        {
            // A failed parse leaves m_bytHour at 0.
            byte.TryParse(txtHr.Text, out m_bytHour);

            switch (e.Type)
            {
                // Down from 00 wraps to HourMaximum, while up stops at it. With a maximum of 23,
                // 00 goes down to 23 and 23 stays 23 going up.
                case ScrollEventType.SmallIncrement:
                    if (m_bytHour != 0)
                    {
                        m_bytHour--;
                    }
                    else
                    {
                        m_bytHour = m_bytMaxHour;
                    }
                    break;
                case ScrollEventType.SmallDecrement:
                    if (m_bytMaxHour != m_bytHour)
                    {
                        m_bytHour++;
                    }
                    break;
                default:
                    break;
            }

            this.txtHr.Text = m_bytHour.ToString().PadLeft(2, '0');
        }

        /// <summary>
        /// Handles the Validating event of the txtMin control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.ComponentModel.CancelEventArgs"/> instance containing the event data.</param>
        /// <Date>15-01-2010</Date>
        private void txtMin_Validating(object sender, CancelEventArgs e)
        {
            TextBox txtValidate = sender as TextBox;

            if (txtValidate != null)
            {
                if (string.IsNullOrEmpty(txtValidate.Text))
                {
                    // An empty box is treated as 00 before the limits are applied.
                    txtValidate.Text = 0.ToString().PadLeft(2, '0');
                }

                // This handler is shared by both boxes, and the sender picks which field is
                // validated.
                if (txtValidate.Equals(txtHr))
                {
                    this.ValidateHours();
                }

                if (txtValidate.Equals(txtMin))
                {
                    this.ValidateMinutes();
                }

                // ValueChanged is raised after every validation, even when nothing changed.
                m_objValue.Hour = (int)m_bytHour;
                m_objValue.Minute = (int)m_bytMin;

                if (this.ValueChanged != null)
                {
                    EventArgs objArgs = new EventArgs();
                    this.ValueChanged(this, objArgs);
                }
            }
        }

        /// <summary>
        /// Validates the minutes.
        /// </summary>
        /// <Date>15-01-2010</Date>
        private void ValidateMinutes()
        {
            byte.TryParse(txtMin.Text, out m_bytMin);

            // Values above the maximum are pulled down to it. With a maximum of 45, 50 becomes 45.
            if (m_bytMaxMin < m_bytMin)
            {
                m_bytMin = m_bytMaxMin;
            }

            txtMin.Text = m_bytMin.ToString().PadLeft(2, '0');
        }

        /// <summary>
        /// Validates the hours.
        /// </summary>
        /// <Date>15-01-2010</Date>
        private void ValidateHours()
        {
            byte.TryParse(txtHr.Text, out m_bytHour);

            // With a maximum of 23, a typed 30 becomes 23.
            if (m_bytMaxHour < m_bytHour)
            {
                m_bytHour = m_bytMaxHour;
            }

            txtHr.Text = m_bytHour.ToString().PadLeft(2, '0');
        }

        /// <summary>
        /// The boxes and the colon always follow the control's back color. Setting an equal color
        /// raises no BackColorChanged, so this handler does not recurse endlessly.
        /// </summary>
        private void txtMin_BackColorChanged(object sender, EventArgs e)
        {
            this.txtMin.BackColor = this.BackColor;
            this.txtHr.BackColor = this.BackColor;
            this.label1.BackColor = this.BackColor;
        }

        private void txtHr_TextChanged(object sender, EventArgs e)
        {
            // Each box is checked against its own limit pair, hours here and minutes below.
            UICustomizationandStyling.TextChangedEventForTimeControl(this, sender, HourMinimum, HourMaximum);
        }

        private void txtMin_TextChanged(object sender, EventArgs e)
        {
            UICustomizationandStyling.TextChangedEventForTimeControl(this, sender, MinuteMinimum, MinuteMaximum);
        }
    }
}
