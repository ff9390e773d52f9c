using System.Globalization;
using System.Windows.Forms;

namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    /// <summary>
    /// KeyPress filters for the numeric entry boxes. A filter lets through digits, one decimal
    /// separator of the current culture, a minus sign typed at the start of the value and the
    /// control keys (backspace and the clipboard shortcuts); every other key is dropped by
    /// setting e.Handled.
    /// </summary>
    internal static class KeyPressHandling
    {
        /// <summary>
        /// The numeric filter for value boxes.
        /// </summary>
        internal static void NumericValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBoxBase txtActive = sender as TextBoxBase;
            if (null != txtActive)
            {
                e.Handled = !IsNumericKeyAllowed(txtActive, e.KeyChar);
            }
        }

        /// <summary>
        /// The numeric filter for the gas range boxes. Beyond the numeric filter, a key is also
        /// dropped when the value it would produce is above gasRangeMaxLimit.
        /// </summary>
        internal static void GasRange_NumericValue_KeyPress(object sender, KeyPressEventArgs e, decimal gasRangeMaxLimit)
        {
            TextBoxBase txtActive = sender as TextBoxBase;
            if (null != txtActive)
            {
                e.Handled = !IsNumericKeyAllowed(txtActive, e.KeyChar);
                if (!e.Handled && !char.IsControl(e.KeyChar))
                {
                    decimal decNewValue;
                    if (decimal.TryParse(GetTextAfterKey(txtActive, e.KeyChar), NumberStyles.Number,
                        CultureInfo.CurrentCulture, out decNewValue)
                        && decNewValue > gasRangeMaxLimit)
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Whether the key may be typed into the box at its current caret position and selection.
        /// </summary>
        private static bool IsNumericKeyAllowed(TextBoxBase txtActive, char chrKey)
        {
            bool blnAllowed = false;
            string strSeparator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            string strNegative = CultureInfo.CurrentCulture.NumberFormat.NegativeSign;
            // The text that stays around the selection, which the key replaces.
            string strKept = txtActive.Text.Remove(txtActive.SelectionStart, txtActive.SelectionLength);

            if (char.IsControl(chrKey) || char.IsDigit(chrKey))
            {
                blnAllowed = true;
            }
            else if (strSeparator == chrKey.ToString())
            {
                // One separator only.
                blnAllowed = !strKept.Contains(strSeparator);
            }
            else if (strNegative == chrKey.ToString())
            {
                // One minus sign only, and only in front of the number.
                blnAllowed = (0 == txtActive.SelectionStart) && !strKept.Contains(strNegative);
            }
            return blnAllowed;
        }

        /// <summary>
        /// The box's text as it will be once the key replaces the selection.
        /// </summary>
        private static string GetTextAfterKey(TextBoxBase txtActive, char chrKey)
        {
            return txtActive.Text.Remove(txtActive.SelectionStart, txtActive.SelectionLength)
                .Insert(txtActive.SelectionStart, chrKey.ToString());
        }
    }
}
