/*
 * Turns one device parameter into display text and appends it to the parameter list view of
 * ChannelDataView. A switch on the parameter id picks the row key and the conversion. Numeric gas
 * values are formatted with the shared Factory.DecimalPlaces and Factory.Units. Signal values use
 * one decimal place and a unit chosen from Factory.CurrentModuleType. Enable, latch and trigger
 * codes become localized words. Some cases also write to Factory or back into objParam.objValue,
 * so the order in which parameters are passed in changes what later calls show. Ids with no case
 * here go on to the milliamp or millivolt handler.
 */
#region Using Directives

using System;
using System.Windows.Forms;

using Link.Cob.LinkInterfaces;

#endregion

namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    public partial class ChannelDataView : UserControl, IScreens
    {
        /// <summary>
        /// Adds the display text for one parameter as a new subitem of the list row whose key
        /// matches that parameter. Calling it twice for the same parameter appends a second subitem
        /// rather than replacing the first. Parameters not listed here are passed to the handler
        /// for the current module type. Failures are logged and do not reach the caller, and the
        /// row is then left without that value.
        /// </summary>
        private void LoadAIMParams(ParameterValueSet objParam)
        {
            // Every statement of the switch runs inside this try, so an exception raised while
            // handling one parameter is logged in the catch at the end and stops only that
            // parameter's row. Nothing is rethrown.
            try
            {
                // The id alone chooses the case. Each case then expects a particular runtime type
                // in objValue: a BooleanResponseCodes for the enable, latch and trigger ids,
                // anything Convert.ToDecimal accepts for numeric ids, and any non-null object for
                // the text and interval ids.
                switch (objParam.eParam)
                {
                // Hysteresis is a gas value. It is formatted with whatever Factory.DecimalPlaces
                // and Factory.Units hold at this moment, which depends on whether the
                // decimal-places and gas-unit parameters have already passed through this method.
                case PARAMETER_ID.ALARM_HYSTERISIS:
                    {
                        // Items.Find with true also matches subitem names. Indexing [0] throws
                        // IndexOutOfRangeException when no item has this key, and only the outer
                        // catch handles that. The key spelling is kept as the row name and differs
                        // from the enum name.
                        ListViewItem item = lvwParametersView.Items.Find("STR_ALARM_HYSTERESIS", true)[0];
                        // When this inner catch handles a failure, control then reaches the break
                        // and the outer catch is not entered, so the failure is logged exactly
                        // once.
                        try
                        {
                            // Convert.ToDecimal turns null into 0, so a missing value is shown as
                            // zero. A string is parsed with the current culture, and non-numeric
                            // text throws FormatException. In this case the conversion sits inside
                            // the inner try, but the result is the same as in the other value
                            // cases: the failure is logged and nothing is added.
                            decimal number = Convert.ToDecimal(objParam.objValue);
                            // The text is the formatted number, one space, then the current gas
                            // unit. For example, a Units value of "ppm" gives the number followed
                            // by " ppm".
                            item.SubItems.Add(NumberFormatting.GetFormattedNumberString(number, Factory.DecimalPlaces) + " " + Factory.Units);
                        }
                        catch (Exception ex)
                        {
                            // Logs the exception and then its InnerException. The inner value is
                            // null when the exception was not wrapping another one.
                            LogUtility.LogError(ex);
                            LogUtility.LogError(ex.InnerException);
                        }
                        // The break only leaves the switch. Nothing follows the switch inside the
                        // outer try, so the method returns.
                        break;
                    }

                // Alarm 1 enable compares the unboxed code with GE_1_ON. Putting the constant on
                // the left of == is an ordinary enum equality and gives the same result either way
                // round.
                case PARAMETER_ID.ALARM1_ENABLE:
                    {
                        // Find returns every match, but only the first is used. If two rows
                        // carried this key, the second would never receive a value.
                        ListViewItem item = lvwParametersView.Items.Find("STR_ALARM1_ENABLE", true)[0];
                        // The unboxing cast only accepts a boxed BooleanResponseCodes or a boxed
                        // value of its underlying integer type. A bool or a string throws
                        // InvalidCastException, which the outer catch logs. Any code other than
                        // GE_1_ON, including unknown ones, is shown as disabled.
                        if (BooleanResponseCodes.GE_1_ON == (BooleanResponseCodes)objParam.objValue)
                        {
                            // The subitem holds the localized word for the code, not the code
                            // itself, so the list shows the same text for every value that maps to
                            // this branch.
                            item.SubItems.Add(Factory.GlobalString.GetI18NString("STR_ENABLE"));
                        }
                        else
                        {
                            item.SubItems.Add(Factory.GlobalString.GetI18NString("STR_DISABLE"));
                        }
                        break;
                    }

                // Alarm 1 latch follows the enable pattern with GE_1_LATCH as the only latching
                // code. It leaves objValue as the response code, unlike the latch cases lower in
                // the switch.
                case PARAMETER_ID.ALARM1_LATCH:
                    {
                        ListViewItem item = lvwParametersView.Items.Find("STR_ALARM1_LATCH", true)[0];
                        // Any code other than GE_1_LATCH is shown as non-latching.
                        if (BooleanResponseCodes.GE_1_LATCH == (BooleanResponseCodes)objParam.objValue)
                        {
                            item.SubItems.Add(Factory.GlobalString.GetI18NString("STR_LATCHING"));
                        }
                        else
                        {
                            item.SubItems.Add(Factory.GlobalString.GetI18NString("STR_NON_LATCHING"));
                        }
                        break;
                    }

                // Convert.ToDecimal also throws OverflowException for a double outside the decimal
                // range or for NaN. A boxed bool becomes 1 or 0, so a true value would be shown as
                // a level of one.
                case PARAMETER_ID.ALARM1_LEVEL:
                    {
                        ListViewItem item = lvwParametersView.Items.Find("STR_ALARM1_LEVEL", true)[0];
                        // The conversion is outside the inner try here, so a bad value is logged
                        // by the outer catch instead. The row is left empty either way.
                        decimal number = Convert.ToDecimal(objParam.objValue);
                        // Only the formatting, the string concatenation and the add can fail
                        // inside this try, because the value was already converted above.
                        try
                        {
                            item.SubItems.Add(NumberFormatting.GetFormattedNumberString(number, Factory.DecimalPlaces) + " " + Factory.Units);
                        }
                        catch (Exception ex)
                        {
                            LogUtility.LogError(ex);
                            LogUtility.LogError(ex.InnerException);
                        }
                        break;
                    }

                // Alarm 1 trigger treats GE_1_LOW as falling. Every other code is shown with the
                // rising text.
                case PARAMETER_ID.ALARM1_TRIGGER:
                    {
                        ListViewItem item = lvwParametersView.Items.Find("STR_ALARM1_TRIGGER", true)[0];
                        // Any code other than GE_1_LOW is shown as rising.
                        if (BooleanResponseCodes.GE_1_LOW == (BooleanResponseCodes)objParam.objValue)
                        {
                            item.SubItems.Add(Factory.GlobalString.GetI18NString("STR_FALLING"));
                        }
                        else
                        {
                            item.SubItems.Add(Factory.GlobalString.GetI18NString("STR_RISING"));
                        }
                        break;
                    }

                // The alarm 2 cases repeat the alarm 1 logic with their own row keys. A change to
                // how one alarm is shown has to be made in each of the three alarm blocks.
                case PARAMETER_ID.ALARM2_ENABLE:
                    {
                        ListViewItem item = lvwParametersView.Items.Find("STR_ALARM2_ENABLE", true)[0];
                        if (BooleanResponseCodes.GE_1_ON == (BooleanResponseCodes)objParam.objValue)
                        {
                            item.SubItems.Add(Factory.GlobalString.GetI18NString("STR_ENABLE"));
                        }
                        else
                        {
                            item.SubItems.Add(Factory.GlobalString.GetI18NString("STR_DISABLE"));
                        }
                        break;
                    }

                // As for alarm 1, only GE_1_LATCH is shown as latching, and objValue keeps the
                // response code.
                case PARAMETER_ID.ALARM2_LATCH:
                    {
                        ListViewItem item = lvwParametersView.Items.Find("STR_ALARM2_LATCH", true)[0];
                        if (BooleanResponseCodes.GE_1_LATCH == (BooleanResponseCodes)objParam.objValue)
                        {
                            item.SubItems.Add(Factory.GlobalString.GetI18NString("STR_LATCHING"));
                        }
                        else
                        {
                            item.SubItems.Add(Factory.GlobalString.GetI18NString("STR_NON_LATCHING"));
                        }
                        break;
                    }

                // The alarm 2 level uses the shared gas decimal places and unit, so it is
                // formatted the same way as the alarm 1 and alarm 3 levels at the time it arrives.
                case PARAMETER_ID.ALARM2_LEVEL:
                    {
                        ListViewItem item = lvwParametersView.Items.Find("STR_ALARM2_LEVEL", true)[0];
                        decimal number = Convert.ToDecimal(objParam.objValue);
                        try
                        {
                            item.SubItems.Add(NumberFormatting.GetFormattedNumberString(number, Factory.DecimalPlaces) + " " + Factory.Units);
                        }
                        catch (Exception ex)
                        {
                            LogUtility.LogError(ex);
                            LogUtility.LogError(ex.InnerException);
                        }
                        break;
                    }

                // The alarm 2 trigger maps GE_1_LOW to falling and everything else to rising, the
                // same as alarms 1 and 3.
                case PARAMETER_ID.ALARM2_TRIGGER:
                    {
                        ListViewItem item = lvwParametersView.Items.Find("STR_ALARM2_TRIGGER", true)[0];
                        if (BooleanResponseCodes.GE_1_LOW == (BooleanResponseCodes)objParam.objValue)
                        {
                            item.SubItems.Add(Factory.GlobalString.GetI18NString("STR_FALLING"));
                        }
                        else
                        {
                            item.SubItems.Add(Factory.GlobalString.GetI18NString("STR_RISING"));
                        }
                        break;
                    }

                // The alarm 3 enable mirrors the other alarm enables and leaves objValue
                // unchanged.
                case PARAMETER_ID.ALARM3_ENABLE:
                    {
                        ListViewItem item = lvwParametersView.Items.Find("STR_ALARM3_ENABLE", true)[0];
                        if (BooleanResponseCodes.GE_1_ON == (BooleanResponseCodes)objParam.objValue)
                        {
                            item.SubItems.Add(Factory.GlobalString.GetI18NString("STR_ENABLE"));
                        }
                        else
                        {
                            item.SubItems.Add(Factory.GlobalString.GetI18NString("STR_DISABLE"));
                        }
                        break;
                    }

                // The alarm 3 latch is shown as latching only for GE_1_LATCH.
                case PARAMETER_ID.ALARM3_LATCH:
                    {
                        ListViewItem item = lvwParametersView.Items.Find("STR_ALARM3_LATCH", true)[0];
                        if (BooleanResponseCodes.GE_1_LATCH == (BooleanResponseCodes)objParam.objValue)
                        {
                            item.SubItems.Add(Factory.GlobalString.GetI18NString("STR_LATCHING"));
                        }
                        else
                        {
                            item.SubItems.Add(Factory.GlobalString.GetI18NString("STR_NON_LATCHING"));
                        }
                        break;
                    }

                // The alarm 3 level is converted before the inner try, so a non-numeric value
                // skips the inner catch and ends in the outer one.
                case PARAMETER_ID.ALARM3_LEVEL:
                    {
                        ListViewItem item = lvwParametersView.Items.Find("STR_ALARM3_LEVEL", true)[0];
                        decimal number = Convert.ToDecimal(objParam.objValue);
                        try
                        {
                            item.SubItems.Add(NumberFormatting.GetFormattedNumberString(number, Factory.DecimalPlaces) + " " + Factory.Units);
                        }
                        catch (Exception ex)
                        {
                            LogUtility.LogError(ex);
                            LogUtility.LogError(ex.InnerException);
                        }
                        break;
                    }

                // The alarm 3 trigger has the same falling and rising mapping as the other two
                // alarm triggers.
                case PARAMETER_ID.ALARM3_TRIGGER:
                    {
                        ListViewItem item = lvwParametersView.Items.Find("STR_ALARM3_TRIGGER", true)[0];
                        if (BooleanResponseCodes.GE_1_LOW == (BooleanResponseCodes)objParam.objValue)
                        {
                            item.SubItems.Add(Factory.GlobalString.GetI18NString("STR_FALLING"));
                        }
                        else
                        {
                            item.SubItems.Add(Factory.GlobalString.GetI18NString("STR_RISING"));
                        }
                        break;
                    }

                case PARAMETER_ID.CAL_INTERVAL:
                    {
                        // The row key differs from the parameter name. The value is shown exactly
                        // as stored, with no decimal formatting, followed by the months unit. A
                        // null value throws on ToString and is logged.
                        ListViewItem item = lvwParametersView.Items.Find("STR_CAL_REM_INTERVAL", true)[0];
                        // Because the raw ToString is used, a boxed double keeps all its digits
                        // and the current culture's decimal separator. For example, 6.5 could
                        // appear as "6,5" before the months unit.
                        item.SubItems.Add(objParam.objValue.ToString() + " " + Factory.GlobalString.GetI18NString("STR_UNIT_MONTHS"));
                        break;
                    }

                // The calibration reminder is an enable code shown on the STR_CAL_REM_ENABLE row.
                // Its objValue is left as the response code.
                case PARAMETER_ID.CAL_REMINDER:
                    {
                        ListViewItem item = lvwParametersView.Items.Find("STR_CAL_REM_ENABLE", true)[0];
                        if (BooleanResponseCodes.GE_1_ON == (BooleanResponseCodes)objParam.objValue)
                        {
                            item.SubItems.Add(Factory.GlobalString.GetI18NString("STR_ENABLE"));
                        }
                        else
                        {
                            item.SubItems.Add(Factory.GlobalString.GetI18NString("STR_DISABLE"));
                        }
                        break;
                    }

                case PARAMETER_ID.DEC_PLACES:
                    {
                        ListViewItem item = lvwParametersView.Items.Find("STR_DECIMAL_PLACES", true)[0];
                        // Factory.DecimalPlaces is set here and read by every gas-value case in
                        // this switch. Each of those rows therefore shows the decimal places in
                        // force when its own parameter is processed, and rows filled earlier are
                        // not reformatted. Convert.ToInt32 rounds half to even, so 2.5 becomes 2
                        // and 3.5 becomes 4. A null value becomes 0, but the ToString on the next
                        // line then throws, which leaves this row empty while DecimalPlaces has
                        // already been changed to 0.
                        Factory.DecimalPlaces = Convert.ToInt32(objParam.objValue);
                        // The row shows the raw value, not the rounded integer. A value of 2.5
                        // therefore appears as "2.5" while Factory.DecimalPlaces has become 2.
                        item.SubItems.Add(objParam.objValue.ToString());
                        break;
                    }

                case PARAMETER_ID.DEFAULT_GAS_SPAN_CONC:
                    {
                        // The default span gas concentration uses the row keyed STR_DEF_SPAN_GAS
                        // and the gas decimal places and unit.
                        ListViewItem item = lvwParametersView.Items.Find("STR_DEF_SPAN_GAS", true)[0];
                        // The default span concentration is converted before the inner try. A bad
                        // value is logged by the outer catch and the row stays empty.
                        decimal number = Convert.ToDecimal(objParam.objValue);
                        try
                        {
                            item.SubItems.Add(NumberFormatting.GetFormattedNumberString(number, Factory.DecimalPlaces) + " " + Factory.Units);
                        }
                        catch (Exception ex)
                        {
                            LogUtility.LogError(ex);
                            LogUtility.LogError(ex.InnerException);
                        }
                        break;
                    }

                // The gas over-range latch shows latching only for GE_1_LATCH and does not touch
                // objValue.
                case PARAMETER_ID.GAS_OR_LATCH:
                    {
                        ListViewItem item = lvwParametersView.Items.Find("STR_GAS_OVER_RANGE_LATCH", true)[0];
                        if (BooleanResponseCodes.GE_1_LATCH == (BooleanResponseCodes)objParam.objValue)
                        {
                            item.SubItems.Add(Factory.GlobalString.GetI18NString("STR_LATCHING"));
                        }
                        else
                        {
                            item.SubItems.Add(Factory.GlobalString.GetI18NString("STR_NON_LATCHING"));
                        }
                        break;
                    }

                // The over-range limit is a gas value that uses the shared decimal places and
                // unit. Over-range and under-range limits are therefore formatted alike when they
                // arrive in the same state.
                case PARAMETER_ID.GAS_OR_LIMIT:
                    {
                        ListViewItem item = lvwParametersView.Items.Find("STR_GAS_OVER_RANGE_LIMIT", true)[0];
                        decimal number = Convert.ToDecimal(objParam.objValue);
                        try
                        {
                            item.SubItems.Add(NumberFormatting.GetFormattedNumberString(number, Factory.DecimalPlaces) + " " + Factory.Units);
                        }
                        catch (Exception ex)
                        {
                            LogUtility.LogError(ex);
                            LogUtility.LogError(ex.InnerException);
                        }
                        break;
                    }

                // Unlike the over-range latch above, this case rewrites objValue to a bool after
                // choosing the text.
                case PARAMETER_ID.GAS_UR_LATCH:
                    {
                        // The under-range latch has its own row key, distinct from the over-range
                        // latch row above.
                        ListViewItem item = lvwParametersView.Items.Find("STR_GAS_UNDER_RANGE_LATCH", true)[0];
                        if (BooleanResponseCodes.GE_1_LATCH == (BooleanResponseCodes)objParam.objValue)
                        {
                            item.SubItems.Add(Factory.GlobalString.GetI18NString("STR_LATCHING"));
                            // From here on the caller's objParam.objValue holds a bool instead of
                            // the response code. If the same object is passed in again, unboxing
                            // it as BooleanResponseCodes in the if above throws
                            // InvalidCastException. The outer catch logs that and no subitem is
                            // added. The alarm, calibration reminder and gas over-range latch
                            // cases do not rewrite objValue.
                            objParam.objValue = true;
                        }
                        else
                        {
                            item.SubItems.Add(Factory.GlobalString.GetI18NString("STR_NON_LATCHING"));
                            // The false branch also writes back. After this case completes,
                            // objValue always holds a bool. The write-back only happens after the
                            // subitem has been added, so a failed add leaves the original code in
                            // place.
                            objParam.objValue = false;
                        }
                        break;
                    }

                case PARAMETER_ID.GAS_UR_LIMIT:
                    {
                        // The under-range limit is formatted the same way as the over-range limit,
                        // with Factory.DecimalPlaces and Factory.Units.
                        ListViewItem item = lvwParametersView.Items.Find("STR_GAS_UNDER_RANGE_LIMIT", true)[0];
                        decimal number = Convert.ToDecimal(objParam.objValue);
                        try
                        {
                            item.SubItems.Add(NumberFormatting.GetFormattedNumberString(number, Factory.DecimalPlaces) + " " + Factory.Units);
                        }
                        catch (Exception ex)
                        {
                            LogUtility.LogError(ex);
                            LogUtility.LogError(ex.InnerException);
                        }
                        break;
                    }

                // The field device name is a text parameter. Its object is shown through ToString,
                // so a non-string value shows that type's own text form.
                case PARAMETER_ID.FIELD_DEVICE_NAME:
                    {
                        ListViewItem item = lvwParametersView.Items.Find("STR_FIELD_DEVICE_NAME", true)[0];
                        // Text values are shown as they are. A null value throws
                        // NullReferenceException, which the outer catch logs.
                        item.SubItems.Add(objParam.objValue.ToString());
                        break;
                    }

                case PARAMETER_ID.FLT_ON_INHIBIT_ENABLE:
                    {
                        // The row key is STR_FAULT_ON_DELAY_ENABLE, not a name built from the
                        // parameter id.
                        ListViewItem item = lvwParametersView.Items.Find("STR_FAULT_ON_DELAY_ENABLE", true)[0];
                        if (BooleanResponseCodes.GE_1_ON == (BooleanResponseCodes)objParam.objValue)
                        {
                            item.SubItems.Add(Factory.GlobalString.GetI18NString("STR_ENABLE"));
                            // Here true records that the code was GE_1_ON, and false records any
                            // other code. The subitem was already added from the original code.
                            objParam.objValue = true;
                        }
                        else
                        {
                            item.SubItems.Add(Factory.GlobalString.GetI18NString("STR_DISABLE"));
                            objParam.objValue = false;
                        }
                        break;
                    }

                // The gas name is shown through ToString, like the other name parameters, with no
                // unit or localization.
                case PARAMETER_ID.GAS_NAME:
                    {
                        ListViewItem item = lvwParametersView.Items.Find("STR_GAS_NAME", true)[0];
                        item.SubItems.Add(objParam.objValue.ToString());
                        break;
                    }

                case PARAMETER_ID.GAS_RANGE_MAX:
                    {
                        // Range limits on the gas side follow Factory.DecimalPlaces and
                        // Factory.Units, unlike the signal range cases further down.
                        ListViewItem item = lvwParametersView.Items.Find("STR_GAS_RANGE_MAX", true)[0];
                        // A null maximum converts to 0 and is shown as zero in the current gas
                        // unit, not as an empty cell.
                        decimal number = Convert.ToDecimal(objParam.objValue);
                        try
                        {
                            item.SubItems.Add(NumberFormatting.GetFormattedNumberString(number, Factory.DecimalPlaces) + " " + Factory.Units);
                        }
                        catch (Exception ex)
                        {
                            LogUtility.LogError(ex);
                            LogUtility.LogError(ex.InnerException);
                        }
                        break;
                    }

                // The gas range minimum is formatted exactly like the maximum. Both read the
                // shared decimal places and unit at the moment each one arrives.
                case PARAMETER_ID.GAS_RANGE_MIN:
                    {
                        ListViewItem item = lvwParametersView.Items.Find("STR_GAS_RANGE_MIN", true)[0];
                        decimal number = Convert.ToDecimal(objParam.objValue);
                        try
                        {
                            item.SubItems.Add(NumberFormatting.GetFormattedNumberString(number, Factory.DecimalPlaces) + " " + Factory.Units);
                        }
                        catch (Exception ex)
                        {
                            LogUtility.LogError(ex);
                            LogUtility.LogError(ex.InnerException);
                        }
                        break;
                    }

                case PARAMETER_ID.GAS_UNIT:
                    {
                        ListViewItem item = lvwParametersView.Items.Find("STR_GAS_UNIT", true)[0];
                        // Factory.Units is shared the same way: gas-value rows processed before
                        // this one keep the unit text that was current then. A null value throws
                        // on ToString before the assignment, so Units stays unchanged and the row
                        // gets no value.
                        Factory.Units = objParam.objValue.ToString();
                        // ToString is called a second time for the row text. For a string value it
                        // gives the same text that was just stored in Factory.Units.
                        item.SubItems.Add(objParam.objValue.ToString());
                        break;
                    }

                case PARAMETER_ID.INHIBIT_DELAY:
                    {
                        // The inhibit delay is shown as stored, with no number formatting. A boxed
                        // double keeps its full digits.
                        ListViewItem item = lvwParametersView.Items.Find("STR_INHIBIT_DELAY_TIME", true)[0];
                        // Appending the char ' ' gives the same text as appending " ".
                        item.SubItems.Add(objParam.objValue.ToString() + ' ' + Factory.GlobalString.GetI18NString("STR_UNIT_SECONDS"));
                        break;
                    }

                case PARAMETER_ID.MAX_GAS_SPAN_CONC:
                    {
                        // The maximum span gas concentration is a gas value and follows the
                        // current Factory.DecimalPlaces and Factory.Units.
                        ListViewItem item = lvwParametersView.Items.Find("STR_MAX_SPAN_GAS", true)[0];
                        decimal number = Convert.ToDecimal(objParam.objValue);
                        try
                        {
                            item.SubItems.Add(NumberFormatting.GetFormattedNumberString(number, Factory.DecimalPlaces) + " " + Factory.Units);
                        }
                        catch (Exception ex)
                        {
                            LogUtility.LogError(ex);
                            LogUtility.LogError(ex.InnerException);
                        }
                        break;
                    }

                case PARAMETER_ID.MAX_SPAN_SIGNAL:
                    {
                        ListViewItem item = lvwParametersView.Items.Find("STR_MAX_SPAN_SIGNAL", true)[0];
                        // A null value converts to 0 and is shown as zero in the signal unit.
                        decimal number = Convert.ToDecimal(objParam.objValue);
                        try
                        {
                            // Signal-side values are always shown with one decimal place and a
                            // milliamp or millivolt unit chosen by module type.
                            // Factory.DecimalPlaces and Factory.Units are ignored here. If
                            // CurrentModuleType is neither of the two, no branch matches, so the
                            // row gets no value and nothing is logged.
                            if (Factory.ModuleTypes.eModule_AIMl002_mA == Factory.CurrentModuleType)
                            {
                                // The literal 1 is passed as the decimal-place count. With
                                // Factory.DecimalPlaces at 3, a signal value is still formatted to
                                // one place, while a gas row processed in the same pass uses
                                // three.
                                item.SubItems.Add(NumberFormatting.GetFormattedNumberString(number, 1) + " " + Factory.GlobalString.GetI18NString("STR_UNIT_MA"));
                            }
                            else if (Factory.ModuleTypes.eModule_AIMl002_mV == Factory.CurrentModuleType)
                            {
                                item.SubItems.Add(NumberFormatting.GetFormattedNumberString(number, 1) + " " + Factory.GlobalString.GetI18NString("STR_UNIT_MV"));
                            }
                        }
                        catch (Exception ex)
                        {
                            LogUtility.LogError(ex);
                            LogUtility.LogError(ex.InnerException);
                        }
                        break;
                    }

                // The maximum zero offset is a signal-side value, so it takes one decimal place
                // and a unit chosen by module type instead of the gas unit.
                case PARAMETER_ID.MAX_ZERO_OFFSET:
                    {
                        ListViewItem item = lvwParametersView.Items.Find("STR_MAX_ZERO_OFFSET", true)[0];
                        decimal number = Convert.ToDecimal(objParam.objValue);
                        try
                        {
                            // Only the milliamp and millivolt module types produce text. Any other
                            // CurrentModuleType leaves this row without a value, and nothing
                            // reaches either catch.
                            if (Factory.ModuleTypes.eModule_AIMl002_mA == Factory.CurrentModuleType)
                            {
                                item.SubItems.Add(NumberFormatting.GetFormattedNumberString(number, 1) + " " + Factory.GlobalString.GetI18NString("STR_UNIT_MA"));
                            }
                            else if (Factory.ModuleTypes.eModule_AIMl002_mV == Factory.CurrentModuleType)
                            {
                                item.SubItems.Add(NumberFormatting.GetFormattedNumberString(number, 1) + " " + Factory.GlobalString.GetI18NString("STR_UNIT_MV"));
                            }
                        }
                        catch (Exception ex)
                        {
                            LogUtility.LogError(ex);
                            LogUtility.LogError(ex.InnerException);
                        }
                        break;
                    }

                // The minimum span gas concentration mirrors the maximum and uses the gas
                // formatting.
                case PARAMETER_ID.MIN_GAS_SPAN_CONC:
                    {
                        ListViewItem item = lvwParametersView.Items.Find("STR_MIN_SPAN_GAS", true)[0];
                        decimal number = Convert.ToDecimal(objParam.objValue);
                        try
                        {
                            item.SubItems.Add(NumberFormatting.GetFormattedNumberString(number, Factory.DecimalPlaces) + " " + Factory.Units);
                        }
                        catch (Exception ex)
                        {
                            LogUtility.LogError(ex);
                            LogUtility.LogError(ex.InnerException);
                        }
                        break;
                    }

                // The minimum span signal follows the same module-type choice between the mA and
                // mV units as the maximum span signal.
                case PARAMETER_ID.MIN_SPAN_SIGNAL:
                    {
                        ListViewItem item = lvwParametersView.Items.Find("STR_MIN_SPAN_SIGNAL", true)[0];
                        decimal number = Convert.ToDecimal(objParam.objValue);
                        try
                        {
                            if (Factory.ModuleTypes.eModule_AIMl002_mA == Factory.CurrentModuleType)
                            {
                                item.SubItems.Add(NumberFormatting.GetFormattedNumberString(number, 1) + " " + Factory.GlobalString.GetI18NString("STR_UNIT_MA"));
                            }
                            else if (Factory.ModuleTypes.eModule_AIMl002_mV == Factory.CurrentModuleType)
                            {
                                item.SubItems.Add(NumberFormatting.GetFormattedNumberString(number, 1) + " " + Factory.GlobalString.GetI18NString("STR_UNIT_MV"));
                            }
                        }
                        catch (Exception ex)
                        {
                            LogUtility.LogError(ex);
                            LogUtility.LogError(ex.InnerException);
                        }
                        break;
                    }

                // The minimum zero offset is formatted exactly like the maximum zero offset.
                case PARAMETER_ID.MIN_ZERO_OFFSET:
                    {
                        ListViewItem item = lvwParametersView.Items.Find("STR_MIN_ZERO_OFFSET", true)[0];
                        decimal number = Convert.ToDecimal(objParam.objValue);
                        try
                        {
                            if (Factory.ModuleTypes.eModule_AIMl002_mA == Factory.CurrentModuleType)
                            {
                                item.SubItems.Add(NumberFormatting.GetFormattedNumberString(number, 1) + " " + Factory.GlobalString.GetI18NString("STR_UNIT_MA"));
                            }
                            else if (Factory.ModuleTypes.eModule_AIMl002_mV == Factory.CurrentModuleType)
                            {
                                item.SubItems.Add(NumberFormatting.GetFormattedNumberString(number, 1) + " " + Factory.GlobalString.GetI18NString("STR_UNIT_MV"));
                            }
                        }
                        catch (Exception ex)
                        {
                            LogUtility.LogError(ex);
                            LogUtility.LogError(ex.InnerException);
                        }
                        break;
                    }

                // Peak hold enable rewrites objValue to true for GE_1_ON and to false otherwise,
                // after the subitem has been added.
                case PARAMETER_ID.PEAK_HOLD_ENABLE:
                    {
                        ListViewItem item = lvwParametersView.Items.Find("STR_PEAK_HOLD_ENABLE", true)[0];
                        if (BooleanResponseCodes.GE_1_ON == (BooleanResponseCodes)objParam.objValue)
                        {
                            item.SubItems.Add(Factory.GlobalString.GetI18NString("STR_ENABLE"));
                            objParam.objValue = true;
                        }
                        else
                        {
                            item.SubItems.Add(Factory.GlobalString.GetI18NString("STR_DISABLE"));
                            objParam.objValue = false;
                        }
                        break;
                    }

                case PARAMETER_ID.PWR_ON_INHIBIT_ENABLE:
                    {
                        // The row key is STR_POWER_ON_DELAY_ENABLE.
                        ListViewItem item = lvwParametersView.Items.Find("STR_POWER_ON_DELAY_ENABLE", true)[0];
                        // The comparison unboxes the original code. After this case has run once,
                        // objValue holds a bool, so a second pass with the same object throws
                        // InvalidCastException here and the outer catch logs it.
                        if (BooleanResponseCodes.GE_1_ON == (BooleanResponseCodes)objParam.objValue)
                        {
                            item.SubItems.Add(Factory.GlobalString.GetI18NString("STR_ENABLE"));
                            objParam.objValue = true;
                        }
                        else
                        {
                            item.SubItems.Add(Factory.GlobalString.GetI18NString("STR_DISABLE"));
                            objParam.objValue = false;
                        }
                        break;
                    }

                // Rate enable follows the same pattern: the row gets the localized word, and
                // objValue becomes a bool.
                case PARAMETER_ID.RATE_ENABLE:
                    {
                        ListViewItem item = lvwParametersView.Items.Find("STR_RATE_ENABLE", true)[0];
                        if (BooleanResponseCodes.GE_1_ON == (BooleanResponseCodes)objParam.objValue)
                        {
                            item.SubItems.Add(Factory.GlobalString.GetI18NString("STR_ENABLE"));
                            objParam.objValue = true;
                        }
                        else
                        {
                            item.SubItems.Add(Factory.GlobalString.GetI18NString("STR_DISABLE"));
                            objParam.objValue = false;
                        }
                        break;
                    }

                case PARAMETER_ID.RATE_INTERVAL:
                    {
                        // The rate interval is shown through ToString with the seconds unit, with
                        // no decimal-place formatting.
                        ListViewItem item = lvwParametersView.Items.Find("STR_RATE_INTERVAL", true)[0];
                        // The interval is shown exactly as stored, followed by the seconds unit.
                        item.SubItems.Add(objParam.objValue.ToString() + " " + Factory.GlobalString.GetI18NString("STR_UNIT_SECONDS"));
                        break;
                    }

                // Rate latch stores true for GE_1_LATCH and false for any other code, after adding
                // the localized text.
                case PARAMETER_ID.RATE_LATCH:
                    {
                        ListViewItem item = lvwParametersView.Items.Find("STR_RATE_LATCH", true)[0];
                        if (BooleanResponseCodes.GE_1_LATCH == (BooleanResponseCodes)objParam.objValue)
                        {
                            item.SubItems.Add(Factory.GlobalString.GetI18NString("STR_LATCHING"));
                            objParam.objValue = true;
                        }
                        else
                        {
                            item.SubItems.Add(Factory.GlobalString.GetI18NString("STR_NON_LATCHING"));
                            objParam.objValue = false;
                        }
                        break;
                    }

                case PARAMETER_ID.RATE_LEVEL:
                    {
                        ListViewItem item = lvwParametersView.Items.Find("STR_RATE_LEVEL", true)[0];
                        // A null rate level converts to 0 and is shown as zero in the gas unit. A
                        // non-numeric string ends in the outer catch.
                        decimal number = Convert.ToDecimal(objParam.objValue);
                        try
                        {
                            // The rate level is a gas value, so it uses the channel's decimal
                            // places and gas unit.
                            item.SubItems.Add(NumberFormatting.GetFormattedNumberString(number, Factory.DecimalPlaces) + " " + Factory.Units);
                        }
                        catch (Exception ex)
                        {
                            LogUtility.LogError(ex);
                            LogUtility.LogError(ex.InnerException);
                        }
                        break;
                    }

                // Rate trigger maps GE_1_LOW to falling, the same as the alarm triggers, but it
                // also writes a bool back.
                case PARAMETER_ID.RATE_TRIGGER:
                    {
                        ListViewItem item = lvwParametersView.Items.Find("STR_RATE_TRIGGER", true)[0];
                        if (BooleanResponseCodes.GE_1_LOW == (BooleanResponseCodes)objParam.objValue)
                        {
                            item.SubItems.Add(Factory.GlobalString.GetI18NString("STR_FALLING"));
                            // In this case true stands for falling (GE_1_LOW) and false for
                            // rising.
                            objParam.objValue = true;
                        }
                        else
                        {
                            item.SubItems.Add(Factory.GlobalString.GetI18NString("STR_RISING"));
                            objParam.objValue = false;
                        }
                        break;
                    }

                case PARAMETER_ID.SENSOR_NAME:
                    {
                        // The sensor name is shown as text. A null name throws on ToString and
                        // leaves the row empty.
                        ListViewItem item = lvwParametersView.Items.Find("STR_SENSOR_NAME", true)[0];
                        item.SubItems.Add(objParam.objValue.ToString());
                        break;
                    }

                // The signal over-range latch rewrites objValue to a bool, unlike the gas
                // over-range latch, which leaves the code in place.
                case PARAMETER_ID.SIGNAL_OR_LATCH:
                    {
                        ListViewItem item = lvwParametersView.Items.Find("STR_SIGNAL_OVER_RANGE_LATCH", true)[0];
                        if (BooleanResponseCodes.GE_1_LATCH == (BooleanResponseCodes)objParam.objValue)
                        {
                            item.SubItems.Add(Factory.GlobalString.GetI18NString("STR_LATCHING"));
                            objParam.objValue = true;
                        }
                        else
                        {
                            item.SubItems.Add(Factory.GlobalString.GetI18NString("STR_NON_LATCHING"));
                            objParam.objValue = false;
                        }
                        break;
                    }

                case PARAMETER_ID.SIGNAL_OR_LIMIT:
                    {
                        ListViewItem item = lvwParametersView.Items.Find("STR_SIGNAL_OVER_RANGE_LIMIT", true)[0];
                        // The signal limit is converted first. Any module-type branch below then
                        // formats it to one decimal place.
                        decimal number = Convert.ToDecimal(objParam.objValue);
                        try
                        {
                            if (Factory.ModuleTypes.eModule_AIMl002_mA == Factory.CurrentModuleType)
                            {
                                item.SubItems.Add(NumberFormatting.GetFormattedNumberString(number, 1) + " " + Factory.GlobalString.GetI18NString("STR_UNIT_MA"));
                            }
                            else if (Factory.ModuleTypes.eModule_AIMl002_mV == Factory.CurrentModuleType)
                            {
                                item.SubItems.Add(NumberFormatting.GetFormattedNumberString(number, 1) + " " + Factory.GlobalString.GetI18NString("STR_UNIT_MV"));
                            }
                        }
                        catch (Exception ex)
                        {
                            LogUtility.LogError(ex);
                            LogUtility.LogError(ex.InnerException);
                        }
                        break;
                    }

                // The signal range maximum uses the signal formatting and ignores
                // Factory.DecimalPlaces and Factory.Units.
                case PARAMETER_ID.SIGNAL_RANGE_MAX:
                    {
                        ListViewItem item = lvwParametersView.Items.Find("STR_SIGNAL_RANGE_MAX", true)[0];
                        decimal number = Convert.ToDecimal(objParam.objValue);
                        try
                        {
                            if (Factory.ModuleTypes.eModule_AIMl002_mA == Factory.CurrentModuleType)
                            {
                                item.SubItems.Add(NumberFormatting.GetFormattedNumberString(number, 1) + " " + Factory.GlobalString.GetI18NString("STR_UNIT_MA"));
                            }
                            else if (Factory.ModuleTypes.eModule_AIMl002_mV == Factory.CurrentModuleType)
                            {
                                item.SubItems.Add(NumberFormatting.GetFormattedNumberString(number, 1) + " " + Factory.GlobalString.GetI18NString("STR_UNIT_MV"));
                            }
                        }
                        catch (Exception ex)
                        {
                            LogUtility.LogError(ex);
                            LogUtility.LogError(ex.InnerException);
                        }
                        break;
                    }

                // The signal range minimum is formatted the same way as the maximum. For a module
                // type that is neither mA nor mV, the row stays empty.
                case PARAMETER_ID.SIGNAL_RANGE_MIN:
                    {
                        ListViewItem item = lvwParametersView.Items.Find("STR_SIGNAL_RANGE_MIN", true)[0];
                        decimal number = Convert.ToDecimal(objParam.objValue);
                        try
                        {
                            if (Factory.ModuleTypes.eModule_AIMl002_mA == Factory.CurrentModuleType)
                            {
                                item.SubItems.Add(NumberFormatting.GetFormattedNumberString(number, 1) + " " + Factory.GlobalString.GetI18NString("STR_UNIT_MA"));
                            }
                            else if (Factory.ModuleTypes.eModule_AIMl002_mV == Factory.CurrentModuleType)
                            {
                                item.SubItems.Add(NumberFormatting.GetFormattedNumberString(number, 1) + " " + Factory.GlobalString.GetI18NString("STR_UNIT_MV"));
                            }
                        }
                        catch (Exception ex)
                        {
                            LogUtility.LogError(ex);
                            LogUtility.LogError(ex.InnerException);
                        }
                        break;
                    }

                // The signal under-range latch shows latching only for GE_1_LATCH and then stores
                // the matching bool in objValue.
                case PARAMETER_ID.SIGNAL_UR_LATCH:
                    {
                        ListViewItem item = lvwParametersView.Items.Find("STR_SIGNAL_UNDER_RANGE_LATCH", true)[0];
                        if (BooleanResponseCodes.GE_1_LATCH == (BooleanResponseCodes)objParam.objValue)
                        {
                            item.SubItems.Add(Factory.GlobalString.GetI18NString("STR_LATCHING"));
                            objParam.objValue = true;
                        }
                        else
                        {
                            item.SubItems.Add(Factory.GlobalString.GetI18NString("STR_NON_LATCHING"));
                            objParam.objValue = false;
                        }
                        break;
                    }

                // The signal under-range limit follows the other signal limits: one decimal place
                // and an mA or mV unit.
                case PARAMETER_ID.SIGNAL_UR_LIMIT:
                    {
                        ListViewItem item = lvwParametersView.Items.Find("STR_SIGNAL_UNDER_RANGE_LIMIT", true)[0];
                        decimal number = Convert.ToDecimal(objParam.objValue);
                        try
                        {
                            if (Factory.ModuleTypes.eModule_AIMl002_mA == Factory.CurrentModuleType)
                            {
                                item.SubItems.Add(NumberFormatting.GetFormattedNumberString(number, 1) + " " + Factory.GlobalString.GetI18NString("STR_UNIT_MA"));
                            }
                            else if (Factory.ModuleTypes.eModule_AIMl002_mV == Factory.CurrentModuleType)
                            {
                                item.SubItems.Add(NumberFormatting.GetFormattedNumberString(number, 1) + " " + Factory.GlobalString.GetI18NString("STR_UNIT_MV"));
                            }
                        }
                        catch (Exception ex)
                        {
                            LogUtility.LogError(ex);
                            LogUtility.LogError(ex.InnerException);
                        }
                        break;
                    }

                case PARAMETER_ID.ZERO_SUPPRESSION_MAX:
                    {
                        // The maximum maps to the row keyed STR_ZERO_SUPPRESSION_POS.
                        ListViewItem item = lvwParametersView.Items.Find("STR_ZERO_SUPPRESSION_POS", true)[0];
                        // Zero suppression values are gas values, so they use the shared decimal
                        // places and unit rather than the signal formatting.
                        decimal number = Convert.ToDecimal(objParam.objValue);
                        try
                        {
                            item.SubItems.Add(NumberFormatting.GetFormattedNumberString(number, Factory.DecimalPlaces) + " " + Factory.Units);
                        }
                        catch (Exception ex)
                        {
                            LogUtility.LogError(ex);
                            LogUtility.LogError(ex.InnerException);
                        }
                        break;
                    }

                case PARAMETER_ID.ZERO_SUPPRESSION_MIN:
                    {
                        // The minimum maps to the row keyed STR_ZERO_SUPPRESSION_NEG.
                        ListViewItem item = lvwParametersView.Items.Find("STR_ZERO_SUPPRESSION_NEG", true)[0];
                        // A null minimum converts to 0 and is shown as zero in the gas unit.
                        decimal number = Convert.ToDecimal(objParam.objValue);
                        try
                        {
                            item.SubItems.Add(NumberFormatting.GetFormattedNumberString(number, Factory.DecimalPlaces) + " " + Factory.Units);
                        }
                        catch (Exception ex)
                        {
                            LogUtility.LogError(ex);
                            LogUtility.LogError(ex.InnerException);
                        }
                        break;
                    }

                default:
                    {
                        // Every module type other than the milliamp one goes to the millivolt
                        // handler. The signal cases above instead add nothing for a third type.
                        if (Factory.ModuleTypes.eModule_AIMl002_mA == Factory.CurrentModuleType)
                        {
                            // Parameters specific to the milliamp module are handled separately.
                            LoadAIMmAParams(objParam);
                        }
                        else
                        {
                            // Also reached for any module type that is not the milliamp one.
                            LoadAIMmVParams(objParam);
                        }

                        // Whatever the delegated handler does, control returns here and leaves the
                        // switch. An exception thrown by the handler and not caught inside it is
                        // logged by the outer catch below.
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Every failure in the cases above ends here: a missing row, a bad cast, a null
                // value or a failed conversion. After logging, the method returns with that row
                // left without a value.
                LogUtility.LogError(ex);
                // The inner exception is logged as well, so a wrapped cause is recorded next to
                // the outer exception.
                LogUtility.LogError(ex.InnerException);
            }
        }
    }
}
