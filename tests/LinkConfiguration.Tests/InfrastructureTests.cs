/*
 * Checks the helper rules the configuration screens depend on: culture-dependent number
 * formatting, IP entry validation, mapping of signal limits onto the gas scale, lookup in a
 * parameter list, key filtering for numeric boxes and the DIM wizard's screen count. Tests that
 * format or filter numbers set the thread's current culture and restore the saved one in a finally
 * block. This way a failed assertion still leaves the culture as it was for later tests on the
 * same thread. The other tests call static helpers or build a control directly, with no controller
 * or screen session.
 */
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Link.Cob.LinkInterfaces;
using LinkConfiguration;
using LinkConfiguration.Privirix;
using LinkConfiguration.Privirix.NonSafeConfiguration;
using Xunit;

namespace LinkConfiguration.Tests
{
    /// <summary>
    /// Rules of the program's own helpers that the configuration screens rest on.
    /// </summary>
    public class InfrastructureTests
    {
        [Fact]
        public void NumberFormattingShowsExactlyTheChannelsDecimalPlaces()
        {
            CultureInfo objSaved = Thread.CurrentThread.CurrentCulture;
            // The invariant culture fixes the separator to a point, so the expected strings hold
            // on any machine.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                // Rounded half away from zero, padded with zeros, never grouped, so that the
                // screens can parse the text back.
                Assert.Equal("12.35", NumberFormatting.GetFormattedNumberString(12.345m, 2));
                Assert.Equal("7.0", NumberFormatting.GetFormattedNumberString(7m, 1));
                Assert.Equal("12346", NumberFormatting.GetFormattedNumberString(12345.6m, 0));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = objSaved;
            }
        }

        [Fact]
        public void NumberFormattingUsesTheCurrentCulturesSeparator()
        {
            CultureInfo objSaved = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                // The German comma becomes the separator while its point grouping is still not
                // applied, so 1234.5 shows as 1234,50.
                Assert.Equal("1234,50", NumberFormatting.GetFormattedNumberString(1234.5m, 2));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = objSaved;
            }
        }

        [Fact]
        public void NumberFormattingTwoToFourKeepsBetweenTwoAndFourPlaces()
        {
            CultureInfo objSaved = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                // TWO_TO_FOUR pads up to two places and rounds beyond four: 1.5 becomes 1.50 and
                // 1.23456 becomes 1.2346.
                Assert.Equal("1.50", NumberFormatting.GetFormattedNumberString(1.5m,
                    NumberFormatting.eDecimalPlaceSettings.TWO_TO_FOUR));
                Assert.Equal("1.2346", NumberFormatting.GetFormattedNumberString(1.23456m,
                    NumberFormatting.eDecimalPlaceSettings.TWO_TO_FOUR));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = objSaved;
            }
        }

        [Fact]
        public void IPEntryIsValidOnlyForFourOctetsUpTo255()
        {
            using (IPTextBox objBox = new IPTextBox())
            {
                // Value reads back the same dotted text it was given, and that text is what
                // IsValidAddress checks.
                objBox.Value = "192.168.1.10";
                Assert.Equal("192.168.1.10", objBox.Value);
                Assert.True(IPTextBox.IsValidAddress(objBox.Value));

                // 256 is one past the largest octet, so a single octet out of range makes the
                // whole address invalid.
                objBox.Value = "192.168.1.256";
                Assert.False(IPTextBox.IsValidAddress(objBox.Value));

                // A box left empty, and the empty entry "..." the settings screen tests for.
                objBox.Value = "192.168..1";
                Assert.False(IPTextBox.IsValidAddress(objBox.Value));
                objBox.Value = string.Empty;
                Assert.Equal("...", objBox.Value);
                Assert.False(IPTextBox.IsValidAddress(objBox.Value));
            }
        }

        [Fact]
        public void RangeLimitsMapTheSignalLimitsOntoTheGasScale()
        {
            // 4-20 mA over 0-100: 1 mA is 6.25 gas units.
            Assert.Equal(106.25, InputChannelUtility.calculateValidMaxValue(21, 16, 100, 20, 100), 10);
            // The expected values trace as 100 + (21 − 20) × 6.25 = 106.25 and 0 − (4 − 3) × 6.25
            // = −6.25, compared to ten decimal places.
            Assert.Equal(-6.25, InputChannelUtility.calculateValidMinValue(3, 16, 100, 4, 0), 10);
        }

        [Fact]
        public void ParameterListFindsTheFirstEntryByIdOrNull()
        {
            ParameterList lstParams = new ParameterList();
            ParameterValueSet objTag = new ParameterValueSet(PARAMETER_ID.CHANNEL_TAG, "first");
            lstParams.Add(new ParameterValueSet(PARAMETER_ID.CHANNEL_CUSTOM_ID, "id"));
            lstParams.Add(objTag);
            lstParams.Add(new ParameterValueSet(PARAMETER_ID.CHANNEL_TAG, "second"));

            // The int and enum overloads must both return the very same first entry, so the later
            // duplicate tag is never reached. An ID that is not in the list gives null.
            Assert.Same(objTag, lstParams.Find((int)PARAMETER_ID.CHANNEL_TAG));
            Assert.Same(objTag, lstParams.Find(PARAMETER_ID.CHANNEL_TAG));
            Assert.Null(lstParams.Find(PARAMETER_ID.MODULE_UDID));
        }

        [Fact]
        public void GasRangeKeyFilterDropsKeysThatExceedTheMaximum()
        {
            CultureInfo objSaved = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                using (TextBox txtRange = new TextBox())
                {
                    txtRange.Text = "99";
                    // With the caret after "99", a typed 9 would give 999, which is above the
                    // maximum of 100, so it is swallowed by setting Handled. A point would give
                    // "99.", which is not above 100, so it passes.
                    txtRange.SelectionStart = 2;

                    KeyPressEventArgs objDigit = new KeyPressEventArgs('9');
                    KeyPressHandling.GasRange_NumericValue_KeyPress(txtRange, objDigit, 100m);
                    Assert.True(objDigit.Handled);

                    KeyPressEventArgs objSeparator = new KeyPressEventArgs('.');
                    KeyPressHandling.GasRange_NumericValue_KeyPress(txtRange, objSeparator, 100m);
                    Assert.False(objSeparator.Handled);

                    // A second separator, and a minus sign anywhere but in front, are dropped.
                    txtRange.Text = "9.5";
                    // NumericValue_KeyPress takes no maximum. It drops the point because "9.5"
                    // already has one, and it drops the minus because the caret is at the end.
                    txtRange.SelectionStart = 3;
                    KeyPressEventArgs objSecond = new KeyPressEventArgs('.');
                    KeyPressHandling.NumericValue_KeyPress(txtRange, objSecond);
                    Assert.True(objSecond.Handled);
                    KeyPressEventArgs objMinus = new KeyPressEventArgs('-');
                    KeyPressHandling.NumericValue_KeyPress(txtRange, objMinus);
                    Assert.True(objMinus.Handled);
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = objSaved;
            }
        }

        [Fact]
        public void DimWizardCountsEveryRemoteInteractionScreen()
        {
            // Channel ID, channel parameters, DIM input, interaction selection, reset, inhibit,
            // acknowledge, summary; the system setup screen takes off those not selected.
            Assert.Equal(8, QueryMgr.ScreenNumbers(ModuleType.DIM, SCREENS.INTERACTION_SELECTION));
            // The same module type gives a different count from another screen, so the result
            // depends on the screen passed.
            Assert.Equal(2, QueryMgr.ScreenNumbers(ModuleType.DIM, SCREENS.MODULE_ID));
        }
    }
}
