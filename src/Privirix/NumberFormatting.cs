using System.Globalization;

namespace LinkConfiguration.Privirix
{
    /// <summary>
    /// Turns parameter values into the text the screens show, with the number of decimal places
    /// the channel is configured for. The text uses the current culture's decimal separator and
    /// no group separators, so the screens can parse it back with decimal.Parse.
    /// </summary>
    internal static class NumberFormatting
    {
        /// <summary>
        /// Fixed ranges of decimal places, for values shown with at least as many places as the
        /// smaller number and at most as many as the larger one.
        /// </summary>
        internal enum eDecimalPlaceSettings
        {
            /// <summary>
            /// Two to four places: 1.5 is shown as 1.50, 1.2345 as 1.2345, 1.23456 as 1.2346.
            /// </summary>
            TWO_TO_FOUR
        }

        /// <summary>
        /// Shows the value with exactly DecimalPlaces places, rounding half away from zero:
        /// 12.345 with 2 places gives "12.35", 7 with 1 place gives "7.0", and 3.6 with 0 places
        /// gives "4".
        /// </summary>
        internal static string GetFormattedNumberString(decimal Minimum, int DecimalPlaces)
        {
            return Minimum.ToString("F" + DecimalPlaces.ToString(CultureInfo.InvariantCulture),
                CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Shows the value with the number of places the setting allows.
        /// </summary>
        internal static string GetFormattedNumberString(decimal decValue, eDecimalPlaceSettings eSetting)
        {
            string strFormat = string.Empty;
            switch (eSetting)
            {
                case eDecimalPlaceSettings.TWO_TO_FOUR:
                    strFormat = "0.00##";
                    break;
            }
            return decValue.ToString(strFormat, CultureInfo.CurrentCulture);
        }
    }
}
