/*
 * Fills one column of the summary list view with the inhibit signal, five custom fault groups,
 * LTEL, STEL and shift-start values, and normalizes each parameter's stored value along the way.
 * The single method switches on the parameter id and looks up the matching row by its string key.
 * It turns the raw value into display text plus a unit and passes both, with the column index, to
 * UpdateToListViewBasedOnIndex. Two-state values are decoded through Factory.ResponseCodeParser
 * and then rewritten in place to true or false, and shift start is rewritten to a TimeSpan.
 * Failures are logged rather than thrown, so when a value cannot be handled this method writes
 * nothing to that cell.
 */
using System;
using System.Windows.Forms;
using Link.Cob.LinkInterfaces;

namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    public partial class SummaryChannelDataView : UserControl, IScreens
    {
        #region MinMax Based None Safe Logics

        /// <summary>
        /// Method to show a mA based parameter value in the summary list view
        /// </summary>
        /// <param name="objParam"></param>
        /// <param name="intColumnIndex"></param>
        private void LoadAIMmAParams(ParameterValueSet objParam, int intColumnIndex)
        {
            // The outer try catches every case that has no try of its own, including each
            // Find(...)[0] that sits outside an inner try. Any exception caught here ends the
            // method after logging, so nothing further is written for this call. Only one
            // parameter is handled per call, so at most one cell is affected.
            try
            {
                // Each case handles exactly one id. Ids not listed fall through the switch, which
                // has no default branch, so they are ignored without logging and objParam is left
                // unchanged. C# puts all switch sections in one declaration space, which is why
                // every case gives its locals a distinct suffixed name.
                switch (objParam.eParam)
                {
                    // INH_SIGNAL_ENABLE is the only two-state case wrapped in its own try. A
                    // missing row or an unexpected parser result is logged here and never reaches
                    // the outer catch.
                    case PARAMETER_ID.INH_SIGNAL_ENABLE:
                        try
                        {
                            // Items.Find returns an array of items matching the key, and taking
                            // [0] assumes the row exists. If the row is missing, the empty array
                            // throws IndexOutOfRangeException, which the catch below logs.
                            ListViewItem lsvItem = this.lvwSummaryParametersView.Items.Find("STR_INHIBIT_ENABLE", true)[0];
                            // ResponseCodeParser receives the two codes for this parameter, Enable
                            // first. Its result's objValue is cast to BooleanResponseCodes on the
                            // next line, so it must hold that enum (or its underlying type) or the
                            // cast throws InvalidCastException.
                            ParameterValueSet objTempParam = Factory.ResponseCodeParser(objParam, BooleanResponseCodes.Enable, BooleanResponseCodes.Disable);

                            // Only Enable counts as on; any other decoded code, including Disable,
                            // takes the else branch.
                            if (BooleanResponseCodes.Enable == (BooleanResponseCodes)objTempParam.objValue)
                            {
                                // The display text is the localized STR_ENABLE string, and the
                                // unit is empty because the value is a state, not a quantity.
                                UpdateToListViewBasedOnIndex(objParam, lsvItem, intColumnIndex, Factory.GlobalString.GetI18NString("STR_ENABLE"), string.Empty);

                                // After display, the stored value is replaced by a plain bool, so
                                // callers reading objParam.objValue later see true or false
                                // instead of the raw value. The row was written first, so
                                // UpdateToListViewBasedOnIndex receives objParam while it still
                                // holds the raw value.
                                objParam.objValue = true;
                            }
                            else
                            {
                                // Disable, or any other decoded code, shows the localized
                                // STR_DISABLE text.
                                UpdateToListViewBasedOnIndex(objParam, lsvItem, intColumnIndex, Factory.GlobalString.GetI18NString("STR_DISABLE"), string.Empty);

                                // false here stands both for Disable and for any other code the
                                // parser returned.
                                objParam.objValue = false;
                            }
                        }
                        catch (Exception ex)
                        {
                            // Logging ex and then ex.InnerException records both the failure and
                            // the exception that caused it.
                            LogUtility.LogError(ex);
                            LogUtility.LogError(ex.InnerException);
                        }
                        // break leaves the switch; the outer try then finishes with no further
                        // work.
                        break;
                    // The level cases share one shape: look up the row, convert to decimal,
                    // format, and add the mA unit. Only the conversion and the write sit inside
                    // the inner try; the Find line above it does not.
                    case PARAMETER_ID.INH_SIGNAL_LEVEL_MAX:
                        // A missing row throws here, outside the inner try, so the outer catch
                        // handles it instead of the local one.
                        ListViewItem lsvItem_INH_SIGNAL_LEVEL_MAX = this.lvwSummaryParametersView.Items.Find("STR_INHIBIT_LEVEL_MAX", true)[0];

                        try
                        {
                            // Convert.ToDecimal accepts boxed numbers and numeric strings. A
                            // non-numeric string throws FormatException, while a null value
                            // converts to 0, so an absent value shows as zero.
                            decimal _decValue = Convert.ToDecimal(objParam.objValue);

                            // The constant 1 is passed as the formatting argument, where the LTEL
                            // and STEL level cases pass Factory.DecimalPlaces, and the unit is
                            // always the localized STR_UNIT_MA text. Unlike the two-state cases,
                            // objParam.objValue keeps its original object and is not replaced by
                            // the decimal.
                            UpdateToListViewBasedOnIndex(objParam, lsvItem_INH_SIGNAL_LEVEL_MAX, intColumnIndex,
                                NumberFormatting.GetFormattedNumberString(_decValue, 1), Factory.GlobalString.GetI18NString("STR_UNIT_MA"));
                        }
                        catch (Exception ex)
                        {
                            // A failed conversion is logged here, and this call writes nothing to
                            // the cell for this column.
                            LogUtility.LogError(ex);
                            LogUtility.LogError(ex.InnerException);
                        }
                        // Ends the maximum case; the minimum case below differs only in its row
                        // key.
                        break;
                    // Minimum inhibit level: same conversion, formatting and mA unit as the
                    // maximum, keyed to the minimum row.
                    case PARAMETER_ID.INH_SIGNAL_LEVEL_MIN:
                        ListViewItem lsvItem_INH_SIGNAL_LEVEL_MIN = this.lvwSummaryParametersView.Items.Find("STR_INHIBIT_LEVEL_MIN", true)[0];

                        try
                        {
                            decimal _decValue = Convert.ToDecimal(objParam.objValue);

                            UpdateToListViewBasedOnIndex(objParam, lsvItem_INH_SIGNAL_LEVEL_MIN, intColumnIndex,
                                NumberFormatting.GetFormattedNumberString(_decValue, 1), Factory.GlobalString.GetI18NString("STR_UNIT_MA"));
                        }
                        catch (Exception ex)
                        {
                            LogUtility.LogError(ex);
                            LogUtility.LogError(ex.InnerException);
                        }
                        break;
                    // The five custom fault groups (FLT1 to FLT5) repeat the same six cases:
                    // definition, enable, latch, maximum, minimum and name. They differ only in
                    // the row key, so a change to one group usually needs the same change in all
                    // five.
                    case PARAMETER_ID.CUSTOM_FLT1_DEFINITION:
                        // None of the custom-fault definition, enable or latch cases has an inner
                        // try, so a missing row or a failed parse goes straight to the outer
                        // catch.
                        ListViewItem lsvItem_CUSTOM_FLT1_DEFINITION = this.lvwSummaryParametersView.Items.Find("STR_FAULT1_DEFINITION", true)[0];

                        // Warning is passed as the first code and Fault as the second, matching
                        // the comparison that follows, which treats Warning as true.
                        ParameterValueSet objTempParam_CUSTOM_FLT1_DEFINITION = Factory.ResponseCodeParser(objParam, BooleanResponseCodes.Warning, BooleanResponseCodes.Fault);

                        // For example, a decoded Warning shows the localized STR_WARNING text and
                        // stores true. Fault, or any other code, shows STR_FAULT and stores false.
                        if (BooleanResponseCodes.Warning == (BooleanResponseCodes)objTempParam_CUSTOM_FLT1_DEFINITION.objValue)
                        {
                            UpdateToListViewBasedOnIndex(objParam, lsvItem_CUSTOM_FLT1_DEFINITION, intColumnIndex, Factory.GlobalString.GetI18NString("STR_WARNING"), string.Empty);

                            // Here true encodes Warning, not an enabled state, so code that reads
                            // this bool must know which case set it.
                            objParam.objValue = true;
                        }
                        else
                        {
                            UpdateToListViewBasedOnIndex(objParam, lsvItem_CUSTOM_FLT1_DEFINITION, intColumnIndex, Factory.GlobalString.GetI18NString("STR_FAULT"), string.Empty);

                            // false covers Fault and any unexpected decoded code alike.
                            objParam.objValue = false;
                        }
                        break;
                    // Fault 1 enable: Enable maps to true and every other code to false, as in the
                    // inhibit case but without an inner try.
                    case PARAMETER_ID.CUSTOM_FLT1_ENABLE:
                        ListViewItem lsvItem_CUSTOM_FLT1_ENABLE = this.lvwSummaryParametersView.Items.Find("STR_FAULT1_ENABLE", true)[0];
                        // Enable is passed first so that the on state decodes to the value
                        // compared below.
                        ParameterValueSet objTempParam_CUSTOM_FLT1_ENABLE = Factory.ResponseCodeParser(objParam, BooleanResponseCodes.Enable, BooleanResponseCodes.Disable);

                        if (BooleanResponseCodes.Enable == (BooleanResponseCodes)objTempParam_CUSTOM_FLT1_ENABLE.objValue)
                        {
                            UpdateToListViewBasedOnIndex(objParam, lsvItem_CUSTOM_FLT1_ENABLE, intColumnIndex, Factory.GlobalString.GetI18NString("STR_ENABLE"), string.Empty);

                            objParam.objValue = true;
                        }
                        else
                        {
                            UpdateToListViewBasedOnIndex(objParam, lsvItem_CUSTOM_FLT1_ENABLE, intColumnIndex, Factory.GlobalString.GetI18NString("STR_DISABLE"), string.Empty);

                            objParam.objValue = false;
                        }
                        break;
                    // The latch cases follow the same pattern, with Latching stored as true and
                    // NonLatching (or any other code) as false.
                    case PARAMETER_ID.CUSTOM_FLT1_LATCH:
                        ListViewItem lsvItem_CUSTOM_FLT1_LATCH = this.lvwSummaryParametersView.Items.Find("STR_FAULT1_LATCH", true)[0];
                        // Latching is passed first to match the comparison on the next line.
                        ParameterValueSet objTempParam_CUSTOM_FLT1_LATCH = Factory.ResponseCodeParser(objParam, BooleanResponseCodes.Latching, BooleanResponseCodes.NonLatching);

                        if (BooleanResponseCodes.Latching == (BooleanResponseCodes)objTempParam_CUSTOM_FLT1_LATCH.objValue)
                        {
                            UpdateToListViewBasedOnIndex(objParam, lsvItem_CUSTOM_FLT1_LATCH, intColumnIndex, Factory.GlobalString.GetI18NString("STR_LATCHING"), string.Empty);

                            objParam.objValue = true;
                        }
                        else
                        {
                            UpdateToListViewBasedOnIndex(objParam, lsvItem_CUSTOM_FLT1_LATCH, intColumnIndex, Factory.GlobalString.GetI18NString("STR_NON_LATCHING"), string.Empty);

                            objParam.objValue = false;
                        }
                        break;
                    // Fault level maximum and minimum reuse the mA level handling: the fixed
                    // formatting argument 1 and STR_UNIT_MA, with only the conversion and write
                    // covered by the inner try.
                    case PARAMETER_ID.CUSTOM_FLT1_LEVEL_MAX:
                        ListViewItem lsvItem_CUSTOM_FLT1_LEVEL_MAX = this.lvwSummaryParametersView.Items.Find("STR_FAULT1_LEVEL_MAX", true)[0];

                        try
                        {
                            decimal _decValue = Convert.ToDecimal(objParam.objValue);

                            UpdateToListViewBasedOnIndex(objParam, lsvItem_CUSTOM_FLT1_LEVEL_MAX, intColumnIndex,
                                NumberFormatting.GetFormattedNumberString(_decValue, 1), Factory.GlobalString.GetI18NString("STR_UNIT_MA"));
                        }
                        catch (Exception ex)
                        {
                            LogUtility.LogError(ex);
                            LogUtility.LogError(ex.InnerException);
                        }
                        break;
                    case PARAMETER_ID.CUSTOM_FLT1_LEVEL_MIN:
                        ListViewItem lsvItem_CUSTOM_FLT1_LEVEL_MIN = this.lvwSummaryParametersView.Items.Find("STR_FAULT1_LEVEL_MIN", true)[0];

                        try
                        {
                            decimal _decValue = Convert.ToDecimal(objParam.objValue);

                            UpdateToListViewBasedOnIndex(objParam, lsvItem_CUSTOM_FLT1_LEVEL_MIN, intColumnIndex,
                                NumberFormatting.GetFormattedNumberString(_decValue, 1), Factory.GlobalString.GetI18NString("STR_UNIT_MA"));
                        }
                        catch (Exception ex)
                        {
                            LogUtility.LogError(ex);
                            LogUtility.LogError(ex.InnerException);
                        }
                        break;
                    // The name is shown as its ToString text with no unit and is not normalized. A
                    // null value throws NullReferenceException, which the outer catch logs.
                    case PARAMETER_ID.CUSTOM_FLT1_NAME:
                        ListViewItem lsvItem_CUSTOM_FLT1_NAME = this.lvwSummaryParametersView.Items.Find("STR_FAULT1_NAME", true)[0];
                        // Whatever type holds the name decides the text, because only its ToString
                        // is used.
                        UpdateToListViewBasedOnIndex(objParam, lsvItem_CUSTOM_FLT1_NAME, intColumnIndex, objParam.objValue.ToString(), string.Empty);
                        break;
                    // Fault 2 group: identical to fault 1 apart from the FAULT2 row keys.
                    case PARAMETER_ID.CUSTOM_FLT2_DEFINITION:
                        ListViewItem lsvItem_CUSTOM_FLT2_DEFINITION = this.lvwSummaryParametersView.Items.Find("STR_FAULT2_DEFINITION", true)[0];

                        ParameterValueSet objTempParam_CUSTOM_FLT2_DEFINITION = Factory.ResponseCodeParser(objParam, BooleanResponseCodes.Warning, BooleanResponseCodes.Fault);

                        if (BooleanResponseCodes.Warning == (BooleanResponseCodes)objTempParam_CUSTOM_FLT2_DEFINITION.objValue)
                        {
                            UpdateToListViewBasedOnIndex(objParam, lsvItem_CUSTOM_FLT2_DEFINITION, intColumnIndex, Factory.GlobalString.GetI18NString("STR_WARNING"), string.Empty);

                            objParam.objValue = true;
                        }
                        else
                        {
                            UpdateToListViewBasedOnIndex(objParam, lsvItem_CUSTOM_FLT2_DEFINITION, intColumnIndex, Factory.GlobalString.GetI18NString("STR_FAULT"), string.Empty);

                            objParam.objValue = false;
                        }
                        break;
                    // Fault 2 enable stores true only for Enable.
                    case PARAMETER_ID.CUSTOM_FLT2_ENABLE:
                        ListViewItem lsvItem_CUSTOM_FLT2_ENABLE = this.lvwSummaryParametersView.Items.Find("STR_FAULT2_ENABLE", true)[0];
                        ParameterValueSet objTempParam_CUSTOM_FLT2_ENABLE = Factory.ResponseCodeParser(objParam, BooleanResponseCodes.Enable, BooleanResponseCodes.Disable);

                        if (BooleanResponseCodes.Enable == (BooleanResponseCodes)objTempParam_CUSTOM_FLT2_ENABLE.objValue)
                        {
                            UpdateToListViewBasedOnIndex(objParam, lsvItem_CUSTOM_FLT2_ENABLE, intColumnIndex, Factory.GlobalString.GetI18NString("STR_ENABLE"), string.Empty);

                            objParam.objValue = true;
                        }
                        else
                        {
                            UpdateToListViewBasedOnIndex(objParam, lsvItem_CUSTOM_FLT2_ENABLE, intColumnIndex, Factory.GlobalString.GetI18NString("STR_DISABLE"), string.Empty);

                            objParam.objValue = false;
                        }
                        break;
                    // Fault 2 latch stores true only for Latching.
                    case PARAMETER_ID.CUSTOM_FLT2_LATCH:
                        ListViewItem lsvItem_CUSTOM_FLT2_LATCH = this.lvwSummaryParametersView.Items.Find("STR_FAULT2_LATCH", true)[0];
                        ParameterValueSet objTempParam_CUSTOM_FLT2_LATCH = Factory.ResponseCodeParser(objParam, BooleanResponseCodes.Latching, BooleanResponseCodes.NonLatching);

                        if (BooleanResponseCodes.Latching == (BooleanResponseCodes)objTempParam_CUSTOM_FLT2_LATCH.objValue)
                        {
                            UpdateToListViewBasedOnIndex(objParam, lsvItem_CUSTOM_FLT2_LATCH, intColumnIndex, Factory.GlobalString.GetI18NString("STR_LATCHING"), string.Empty);

                            objParam.objValue = true;
                        }
                        else
                        {
                            UpdateToListViewBasedOnIndex(objParam, lsvItem_CUSTOM_FLT2_LATCH, intColumnIndex, Factory.GlobalString.GetI18NString("STR_NON_LATCHING"), string.Empty);

                            objParam.objValue = false;
                        }
                        break;
                    // Fault 2 levels: the inner try covers the conversion and write, not the row
                    // lookup.
                    case PARAMETER_ID.CUSTOM_FLT2_LEVEL_MAX:
                        ListViewItem lsvItem_CUSTOM_FLT2_LEVEL_MAX = this.lvwSummaryParametersView.Items.Find("STR_FAULT2_LEVEL_MAX", true)[0];

                        try
                        {
                            decimal _decValue = Convert.ToDecimal(objParam.objValue);

                            UpdateToListViewBasedOnIndex(objParam, lsvItem_CUSTOM_FLT2_LEVEL_MAX, intColumnIndex,
                                NumberFormatting.GetFormattedNumberString(_decValue, 1), Factory.GlobalString.GetI18NString("STR_UNIT_MA"));
                        }
                        catch (Exception ex)
                        {
                            LogUtility.LogError(ex);
                            LogUtility.LogError(ex.InnerException);
                        }
                        break;
                    case PARAMETER_ID.CUSTOM_FLT2_LEVEL_MIN:
                        ListViewItem lsvItem_CUSTOM_FLT2_LEVEL_MIN = this.lvwSummaryParametersView.Items.Find("STR_FAULT2_LEVEL_MIN", true)[0];

                        try
                        {
                            decimal _decValue = Convert.ToDecimal(objParam.objValue);

                            UpdateToListViewBasedOnIndex(objParam, lsvItem_CUSTOM_FLT2_LEVEL_MIN, intColumnIndex,
                                NumberFormatting.GetFormattedNumberString(_decValue, 1), Factory.GlobalString.GetI18NString("STR_UNIT_MA"));
                        }
                        catch (Exception ex)
                        {
                            LogUtility.LogError(ex);
                            LogUtility.LogError(ex.InnerException);
                        }
                        break;
                    // Fault 2 name: raw text, no unit and no normalization; null goes to the outer
                    // catch.
                    case PARAMETER_ID.CUSTOM_FLT2_NAME:
                        ListViewItem lsvItem_CUSTOM_FLT2_NAME = this.lvwSummaryParametersView.Items.Find("STR_FAULT2_NAME", true)[0];
                        UpdateToListViewBasedOnIndex(objParam, lsvItem_CUSTOM_FLT2_NAME, intColumnIndex, objParam.objValue.ToString(), string.Empty);
                        break;
                    // Fault 3 group: the same handling with FAULT3 row keys.
                    case PARAMETER_ID.CUSTOM_FLT3_DEFINITION:
                        ListViewItem lsvItem_CUSTOM_FLT3_DEFINITION = this.lvwSummaryParametersView.Items.Find("STR_FAULT3_DEFINITION", true)[0];

                        ParameterValueSet objTempParam_CUSTOM_FLT3_DEFINITION = Factory.ResponseCodeParser(objParam, BooleanResponseCodes.Warning, BooleanResponseCodes.Fault);

                        if (BooleanResponseCodes.Warning == (BooleanResponseCodes)objTempParam_CUSTOM_FLT3_DEFINITION.objValue)
                        {
                            UpdateToListViewBasedOnIndex(objParam, lsvItem_CUSTOM_FLT3_DEFINITION, intColumnIndex, Factory.GlobalString.GetI18NString("STR_WARNING"), string.Empty);

                            objParam.objValue = true;
                        }
                        else
                        {
                            UpdateToListViewBasedOnIndex(objParam, lsvItem_CUSTOM_FLT3_DEFINITION, intColumnIndex, Factory.GlobalString.GetI18NString("STR_FAULT"), string.Empty);

                            objParam.objValue = false;
                        }
                        break;
                    // Fault 3 enable stores true only for Enable.
                    case PARAMETER_ID.CUSTOM_FLT3_ENABLE:
                        ListViewItem lsvItem_CUSTOM_FLT3_ENABLE = this.lvwSummaryParametersView.Items.Find("STR_FAULT3_ENABLE", true)[0];
                        ParameterValueSet objTempParam_CUSTOM_FLT3_ENABLE = Factory.ResponseCodeParser(objParam, BooleanResponseCodes.Enable, BooleanResponseCodes.Disable);

                        if (BooleanResponseCodes.Enable == (BooleanResponseCodes)objTempParam_CUSTOM_FLT3_ENABLE.objValue)
                        {
                            UpdateToListViewBasedOnIndex(objParam, lsvItem_CUSTOM_FLT3_ENABLE, intColumnIndex, Factory.GlobalString.GetI18NString("STR_ENABLE"), string.Empty);

                            objParam.objValue = true;
                        }
                        else
                        {
                            UpdateToListViewBasedOnIndex(objParam, lsvItem_CUSTOM_FLT3_ENABLE, intColumnIndex, Factory.GlobalString.GetI18NString("STR_DISABLE"), string.Empty);

                            objParam.objValue = false;
                        }
                        break;
                    // Fault 3 latch stores true only for Latching.
                    case PARAMETER_ID.CUSTOM_FLT3_LATCH:
                        ListViewItem lsvItem_CUSTOM_FLT3_LATCH = this.lvwSummaryParametersView.Items.Find("STR_FAULT3_LATCH", true)[0];
                        ParameterValueSet objTempParam_CUSTOM_FLT3_LATCH = Factory.ResponseCodeParser(objParam, BooleanResponseCodes.Latching, BooleanResponseCodes.NonLatching);

                        if (BooleanResponseCodes.Latching == (BooleanResponseCodes)objTempParam_CUSTOM_FLT3_LATCH.objValue)
                        {
                            UpdateToListViewBasedOnIndex(objParam, lsvItem_CUSTOM_FLT3_LATCH, intColumnIndex, Factory.GlobalString.GetI18NString("STR_LATCHING"), string.Empty);

                            objParam.objValue = true;
                        }
                        else
                        {
                            UpdateToListViewBasedOnIndex(objParam, lsvItem_CUSTOM_FLT3_LATCH, intColumnIndex, Factory.GlobalString.GetI18NString("STR_NON_LATCHING"), string.Empty);

                            objParam.objValue = false;
                        }
                        break;
                    // Fault 3 levels use the same mA formatting as the other fault levels.
                    case PARAMETER_ID.CUSTOM_FLT3_LEVEL_MAX:
                        ListViewItem lsvItem_CUSTOM_FLT3_LEVEL_MAX = this.lvwSummaryParametersView.Items.Find("STR_FAULT3_LEVEL_MAX", true)[0];

                        try
                        {
                            decimal _decValue = Convert.ToDecimal(objParam.objValue);

                            UpdateToListViewBasedOnIndex(objParam, lsvItem_CUSTOM_FLT3_LEVEL_MAX, intColumnIndex,
                                NumberFormatting.GetFormattedNumberString(_decValue, 1), Factory.GlobalString.GetI18NString("STR_UNIT_MA"));
                        }
                        catch (Exception ex)
                        {
                            LogUtility.LogError(ex);
                            LogUtility.LogError(ex.InnerException);
                        }
                        break;
                    case PARAMETER_ID.CUSTOM_FLT3_LEVEL_MIN:
                        ListViewItem lsvItem_CUSTOM_FLT3_LEVEL_MIN = this.lvwSummaryParametersView.Items.Find("STR_FAULT3_LEVEL_MIN", true)[0];

                        try
                        {
                            decimal _decValue = Convert.ToDecimal(objParam.objValue);

                            UpdateToListViewBasedOnIndex(objParam, lsvItem_CUSTOM_FLT3_LEVEL_MIN, intColumnIndex,
                                NumberFormatting.GetFormattedNumberString(_decValue, 1), Factory.GlobalString.GetI18NString("STR_UNIT_MA"));
                        }
                        catch (Exception ex)
                        {
                            LogUtility.LogError(ex);
                            LogUtility.LogError(ex.InnerException);
                        }
                        break;
                    // Fault 3 name is shown as raw ToString text.
                    case PARAMETER_ID.CUSTOM_FLT3_NAME:
                        ListViewItem lsvItem_CUSTOM_FLT3_NAME = this.lvwSummaryParametersView.Items.Find("STR_FAULT3_NAME", true)[0];
                        UpdateToListViewBasedOnIndex(objParam, lsvItem_CUSTOM_FLT3_NAME, intColumnIndex, objParam.objValue.ToString(), string.Empty);
                        break;
                    // Fault 4 group: the same handling with FAULT4 row keys.
                    case PARAMETER_ID.CUSTOM_FLT4_DEFINITION:
                        ListViewItem lsvItem_CUSTOM_FLT4_DEFINITION = this.lvwSummaryParametersView.Items.Find("STR_FAULT4_DEFINITION", true)[0];

                        ParameterValueSet objTempParam_CUSTOM_FLT4_DEFINITION = Factory.ResponseCodeParser(objParam, BooleanResponseCodes.Warning, BooleanResponseCodes.Fault);

                        if (BooleanResponseCodes.Warning == (BooleanResponseCodes)objTempParam_CUSTOM_FLT4_DEFINITION.objValue)
                        {
                            UpdateToListViewBasedOnIndex(objParam, lsvItem_CUSTOM_FLT4_DEFINITION, intColumnIndex, Factory.GlobalString.GetI18NString("STR_WARNING"), string.Empty);

                            objParam.objValue = true;
                        }
                        else
                        {
                            UpdateToListViewBasedOnIndex(objParam, lsvItem_CUSTOM_FLT4_DEFINITION, intColumnIndex, Factory.GlobalString.GetI18NString("STR_FAULT"), string.Empty);

                            objParam.objValue = false;
                        }
                        break;
                    // Fault 4 enable stores true only for Enable.
                    case PARAMETER_ID.CUSTOM_FLT4_ENABLE:
                        ListViewItem lsvItem_CUSTOM_FLT4_ENABLE = this.lvwSummaryParametersView.Items.Find("STR_FAULT4_ENABLE", true)[0];
                        ParameterValueSet objTempParam_CUSTOM_FLT4_ENABLE = Factory.ResponseCodeParser(objParam, BooleanResponseCodes.Enable, BooleanResponseCodes.Disable);

                        if (BooleanResponseCodes.Enable == (BooleanResponseCodes)objTempParam_CUSTOM_FLT4_ENABLE.objValue)
                        {
                            UpdateToListViewBasedOnIndex(objParam, lsvItem_CUSTOM_FLT4_ENABLE, intColumnIndex, Factory.GlobalString.GetI18NString("STR_ENABLE"), string.Empty);

                            objParam.objValue = true;
                        }
                        else
                        {
                            UpdateToListViewBasedOnIndex(objParam, lsvItem_CUSTOM_FLT4_ENABLE, intColumnIndex, Factory.GlobalString.GetI18NString("STR_DISABLE"), string.Empty);

                            objParam.objValue = false;
                        }
                        break;
                    // Fault 4 latch stores true only for Latching.
                    case PARAMETER_ID.CUSTOM_FLT4_LATCH:
                        ListViewItem lsvItem_CUSTOM_FLT4_LATCH = this.lvwSummaryParametersView.Items.Find("STR_FAULT4_LATCH", true)[0];
                        ParameterValueSet objTempParam_CUSTOM_FLT4_LATCH = Factory.ResponseCodeParser(objParam, BooleanResponseCodes.Latching, BooleanResponseCodes.NonLatching);

                        if (BooleanResponseCodes.Latching == (BooleanResponseCodes)objTempParam_CUSTOM_FLT4_LATCH.objValue)
                        {
                            UpdateToListViewBasedOnIndex(objParam, lsvItem_CUSTOM_FLT4_LATCH, intColumnIndex, Factory.GlobalString.GetI18NString("STR_LATCHING"), string.Empty);

                            objParam.objValue = true;
                        }
                        else
                        {
                            UpdateToListViewBasedOnIndex(objParam, lsvItem_CUSTOM_FLT4_LATCH, intColumnIndex, Factory.GlobalString.GetI18NString("STR_NON_LATCHING"), string.Empty);

                            objParam.objValue = false;
                        }
                        break;
                    // Fault 4 levels use the same mA formatting.
                    case PARAMETER_ID.CUSTOM_FLT4_LEVEL_MAX:
                        ListViewItem lsvItem_CUSTOM_FLT4_LEVEL_MAX = this.lvwSummaryParametersView.Items.Find("STR_FAULT4_LEVEL_MAX", true)[0];

                        try
                        {
                            decimal _decValue = Convert.ToDecimal(objParam.objValue);

                            UpdateToListViewBasedOnIndex(objParam, lsvItem_CUSTOM_FLT4_LEVEL_MAX, intColumnIndex,
                                NumberFormatting.GetFormattedNumberString(_decValue, 1), Factory.GlobalString.GetI18NString("STR_UNIT_MA"));
                        }
                        catch (Exception ex)
                        {
                            LogUtility.LogError(ex);
                            LogUtility.LogError(ex.InnerException);
                        }
                        break;
                    case PARAMETER_ID.CUSTOM_FLT4_LEVEL_MIN:
                        ListViewItem lsvItem_CUSTOM_FLT4_LEVEL_MIN = this.lvwSummaryParametersView.Items.Find("STR_FAULT4_LEVEL_MIN", true)[0];

                        try
                        {
                            decimal _decValue = Convert.ToDecimal(objParam.objValue);

                            UpdateToListViewBasedOnIndex(objParam, lsvItem_CUSTOM_FLT4_LEVEL_MIN, intColumnIndex,
                                NumberFormatting.GetFormattedNumberString(_decValue, 1), Factory.GlobalString.GetI18NString("STR_UNIT_MA"));
                        }
                        catch (Exception ex)
                        {
                            LogUtility.LogError(ex);
                            LogUtility.LogError(ex.InnerException);
                        }
                        break;
                    // Fault 4 name is shown as raw ToString text.
                    case PARAMETER_ID.CUSTOM_FLT4_NAME:
                        ListViewItem lsvItem_CUSTOM_FLT4_NAME = this.lvwSummaryParametersView.Items.Find("STR_FAULT4_NAME", true)[0];
                        UpdateToListViewBasedOnIndex(objParam, lsvItem_CUSTOM_FLT4_NAME, intColumnIndex, objParam.objValue.ToString(), string.Empty);
                        break;
                    // Fault 5 group: the same handling with FAULT5 row keys, the last of the
                    // repeated fault blocks.
                    case PARAMETER_ID.CUSTOM_FLT5_DEFINITION:
                        ListViewItem lsvItem_CUSTOM_FLT5_DEFINITION = this.lvwSummaryParametersView.Items.Find("STR_FAULT5_DEFINITION", true)[0];

                        ParameterValueSet objTempParam_CUSTOM_FLT5_DEFINITION = Factory.ResponseCodeParser(objParam, BooleanResponseCodes.Warning, BooleanResponseCodes.Fault);

                        if (BooleanResponseCodes.Warning == (BooleanResponseCodes)objTempParam_CUSTOM_FLT5_DEFINITION.objValue)
                        {
                            UpdateToListViewBasedOnIndex(objParam, lsvItem_CUSTOM_FLT5_DEFINITION, intColumnIndex, Factory.GlobalString.GetI18NString("STR_WARNING"), string.Empty);

                            objParam.objValue = true;
                        }
                        else
                        {
                            UpdateToListViewBasedOnIndex(objParam, lsvItem_CUSTOM_FLT5_DEFINITION, intColumnIndex, Factory.GlobalString.GetI18NString("STR_FAULT"), string.Empty);

                            objParam.objValue = false;
                        }
                        break;
                    // Fault 5 enable stores true only for Enable.
                    case PARAMETER_ID.CUSTOM_FLT5_ENABLE:
                        ListViewItem lsvItem_CUSTOM_FLT5_ENABLE = this.lvwSummaryParametersView.Items.Find("STR_FAULT5_ENABLE", true)[0];
                        ParameterValueSet objTempParam_CUSTOM_FLT5_ENABLE = Factory.ResponseCodeParser(objParam, BooleanResponseCodes.Enable, BooleanResponseCodes.Disable);

                        if (BooleanResponseCodes.Enable == (BooleanResponseCodes)objTempParam_CUSTOM_FLT5_ENABLE.objValue)
                        {
                            UpdateToListViewBasedOnIndex(objParam, lsvItem_CUSTOM_FLT5_ENABLE, intColumnIndex, Factory.GlobalString.GetI18NString("STR_ENABLE"), string.Empty);

                            objParam.objValue = true;
                        }
                        else
                        {
                            UpdateToListViewBasedOnIndex(objParam, lsvItem_CUSTOM_FLT5_ENABLE, intColumnIndex, Factory.GlobalString.GetI18NString("STR_DISABLE"), string.Empty);

                            objParam.objValue = false;
                        }
                        break;
                    // Fault 5 latch stores true only for Latching.
                    case PARAMETER_ID.CUSTOM_FLT5_LATCH:
                        ListViewItem lsvItem_CUSTOM_FLT5_LATCH = this.lvwSummaryParametersView.Items.Find("STR_FAULT5_LATCH", true)[0];
                        ParameterValueSet objTempParam_CUSTOM_FLT5_LATCH = Factory.ResponseCodeParser(objParam, BooleanResponseCodes.Latching, BooleanResponseCodes.NonLatching);

                        if (BooleanResponseCodes.Latching == (BooleanResponseCodes)objTempParam_CUSTOM_FLT5_LATCH.objValue)
                        {
                            UpdateToListViewBasedOnIndex(objParam, lsvItem_CUSTOM_FLT5_LATCH, intColumnIndex, Factory.GlobalString.GetI18NString("STR_LATCHING"), string.Empty);

                            objParam.objValue = true;
                        }
                        else
                        {
                            UpdateToListViewBasedOnIndex(objParam, lsvItem_CUSTOM_FLT5_LATCH, intColumnIndex, Factory.GlobalString.GetI18NString("STR_NON_LATCHING"), string.Empty);

                            objParam.objValue = false;
                        }
                        break;
                    // Fault 5 levels use the same mA formatting.
                    case PARAMETER_ID.CUSTOM_FLT5_LEVEL_MAX:
                        ListViewItem lsvItem_CUSTOM_FLT5_LEVEL_MAX = this.lvwSummaryParametersView.Items.Find("STR_FAULT5_LEVEL_MAX", true)[0];

                        try
                        {
                            decimal _decValue = Convert.ToDecimal(objParam.objValue);

                            UpdateToListViewBasedOnIndex(objParam, lsvItem_CUSTOM_FLT5_LEVEL_MAX, intColumnIndex,
                                NumberFormatting.GetFormattedNumberString(_decValue, 1), Factory.GlobalString.GetI18NString("STR_UNIT_MA"));
                        }
                        catch (Exception ex)
                        {
                            LogUtility.LogError(ex);
                            LogUtility.LogError(ex.InnerException);
                        }
                        break;
                    case PARAMETER_ID.CUSTOM_FLT5_LEVEL_MIN:
                        ListViewItem lsvItem_CUSTOM_FLT5_LEVEL_MIN = this.lvwSummaryParametersView.Items.Find("STR_FAULT5_LEVEL_MIN", true)[0];

                        try
                        {
                            decimal _decValue = Convert.ToDecimal(objParam.objValue);

                            UpdateToListViewBasedOnIndex(objParam, lsvItem_CUSTOM_FLT5_LEVEL_MIN, intColumnIndex,
                                NumberFormatting.GetFormattedNumberString(_decValue, 1), Factory.GlobalString.GetI18NString("STR_UNIT_MA"));
                        }
                        catch (Exception ex)
                        {
                            LogUtility.LogError(ex);
                            LogUtility.LogError(ex.InnerException);
                        }
                        break;
                    // Fault 5 name is shown as raw ToString text.
                    case PARAMETER_ID.CUSTOM_FLT5_NAME:
                        ListViewItem lsvItem_CUSTOM_FLT5_NAME = this.lvwSummaryParametersView.Items.Find("STR_FAULT5_NAME", true)[0];
                        UpdateToListViewBasedOnIndex(objParam, lsvItem_CUSTOM_FLT5_NAME, intColumnIndex, objParam.objValue.ToString(), string.Empty);
                        break;
                    // LTEL enable and latch use the same two-state decoding as the fault cases,
                    // storing true for Enable or Latching and false otherwise.
                    case PARAMETER_ID.LTEL_ENABLE:
                        ListViewItem lsvItem_LTEL_ENABLE = this.lvwSummaryParametersView.Items.Find("STR_LTEL_ENABLE", true)[0];
                        ParameterValueSet objTempParam_LTEL_ENABLE = Factory.ResponseCodeParser(objParam, BooleanResponseCodes.Enable, BooleanResponseCodes.Disable);

                        if (BooleanResponseCodes.Enable == (BooleanResponseCodes)objTempParam_LTEL_ENABLE.objValue)
                        {
                            UpdateToListViewBasedOnIndex(objParam, lsvItem_LTEL_ENABLE, intColumnIndex, Factory.GlobalString.GetI18NString("STR_ENABLE"), string.Empty);

                            objParam.objValue = true;
                        }
                        else
                        {
                            UpdateToListViewBasedOnIndex(objParam, lsvItem_LTEL_ENABLE, intColumnIndex, Factory.GlobalString.GetI18NString("STR_DISABLE"), string.Empty);

                            objParam.objValue = false;
                        }
                        break;
                    // LTEL latch stores true only for Latching.
                    case PARAMETER_ID.LTEL_LATCH:
                        ListViewItem lsvItem_LTEL_LATCH = this.lvwSummaryParametersView.Items.Find("STR_LTEL_LATCH", true)[0];
                        ParameterValueSet objTempParam_LTEL_LATCH = Factory.ResponseCodeParser(objParam, BooleanResponseCodes.Latching, BooleanResponseCodes.NonLatching);

                        if (BooleanResponseCodes.Latching == (BooleanResponseCodes)objTempParam_LTEL_LATCH.objValue)
                        {
                            UpdateToListViewBasedOnIndex(objParam, lsvItem_LTEL_LATCH, intColumnIndex, Factory.GlobalString.GetI18NString("STR_LATCHING"), string.Empty);

                            objParam.objValue = true;
                        }
                        else
                        {
                            UpdateToListViewBasedOnIndex(objParam, lsvItem_LTEL_LATCH, intColumnIndex, Factory.GlobalString.GetI18NString("STR_NON_LATCHING"), string.Empty);

                            objParam.objValue = false;
                        }
                        break;
                    // Unlike the mA levels, the LTEL level is formatted with Factory.DecimalPlaces
                    // and shown with Factory.Units, so its text follows whatever precision and
                    // unit Factory holds at the time of the call.
                    case PARAMETER_ID.LTEL_LEVEL:
                        ListViewItem lsvItem_LTEL_LEVEL = this.lvwSummaryParametersView.Items.Find("STR_LTEL_LEVEL", true)[0];

                        // This conversion sits before the inner try, so a non-numeric value throws
                        // into the outer catch, not the local one. decValue is declared at switch
                        // scope, which is why the STEL level case must use the different name
                        // decValue_.
                        decimal decValue = Convert.ToDecimal(objParam.objValue);

                        // Only the formatting and the list view write are covered by this try.
                        try
                        {
                            UpdateToListViewBasedOnIndex(objParam, lsvItem_LTEL_LEVEL, intColumnIndex,
                                NumberFormatting.GetFormattedNumberString(decValue, Factory.DecimalPlaces), Factory.Units);
                        }
                        catch (Exception ex)
                        {
                            LogUtility.LogError(ex);
                            LogUtility.LogError(ex.InnerException);
                        }
                        break;
                    // Shift start accepts either a TimeSpan or a ShiftTime and always leaves
                    // objParam.objValue as a TimeSpan when it succeeds. It shows the value as a
                    // two-digit hour and a two-digit minute separated by a colon.
                    case PARAMETER_ID.START_SHIFT:
                        ListViewItem lsvItem_START_SHIFT = this.lvwSummaryParametersView.Items.Find("STR_START_OF_SHIFT", true)[0];
                        // Despite their names, minute receives the hour component and second
                        // receives the minute component. Both start empty, and each branch below
                        // assigns them.
                        string minute = string.Empty;
                        string second = string.Empty;

                        // The type test picks which source shape to read; any value that is not a
                        // TimeSpan is cast to ShiftTime.
                        if (objParam.objValue is TimeSpan)
                        {
                            TimeSpan ts = (TimeSpan)objParam.objValue;

                            // TimeSpan.Hours is only the hour part, 0 to 23, so whole days are
                            // dropped: a span of 1 day 2 hours 30 minutes shows as 02:30. Seconds
                            // are never shown.
                            minute = ts.Hours.ToString();
                            second = ts.Minutes.ToString();
                            // This writes back the same TimeSpan, so in this branch the stored
                            // value does not change.
                            objParam.objValue = ts;
                        }
                        else
                        {
                            // A value of any other type makes this cast throw
                            // InvalidCastException. The outer catch logs it, and the cell stays
                            // unwritten with objValue unconverted.
                            Link.Cob.LinkInterfaces.ShiftTime st = (Link.Cob.LinkInterfaces.ShiftTime)objParam.objValue;
                            minute = st.Hour.ToString();
                            second = st.Minute.ToString();

                            // The ShiftTime becomes a TimeSpan with zero seconds, so both source
                            // shapes end up as the same type.
                            TimeSpan ts = new TimeSpan(st.Hour, st.Minute, 0);
                            // After this, callers see a TimeSpan for START_SHIFT whichever form
                            // arrived.
                            objParam.objValue = ts;
                        }

                        // Single-digit parts are left-padded with '0'. For example, hour 7 and
                        // minute 5 give "7" and "5", which become "07" and "05" and display as
                        // 07:05. PadLeft already leaves strings of two or more characters alone,
                        // so the length test only skips the call.
                        if (2 > minute.Length)
                        {
                            minute = minute.PadLeft(totalWidth: 2, paddingChar: '0');
                        }

                        // Same padding for the minute part; a value such as "30" is already two
                        // characters and stays as it is.
                        if (2 > second.Length)
                        {
                            second = second.PadLeft(totalWidth: 2, paddingChar: '0');
                        }

                        // The text is built as hour + ":" + minute, with the localized
                        // STR_UNIT_TIME text as the unit.
                        UpdateToListViewBasedOnIndex(objParam, lsvItem_START_SHIFT, intColumnIndex,
                        minute + ":" + second,
                        Factory.GlobalString.GetI18NString("STR_UNIT_TIME"));
                        break;
                    // STEL enable decodes the value before looking up its row, the reverse of the
                    // other two-state cases, so a parser failure here happens before Find is
                    // called. Both kinds of failure go to the outer catch.
                    case PARAMETER_ID.STEL_ENABLE:
                        ParameterValueSet objTempParam_STEL_ENABLE = Factory.ResponseCodeParser(objParam, BooleanResponseCodes.Enable, BooleanResponseCodes.Disable);
                        ListViewItem lsvItem_STEL_ENABLE = this.lvwSummaryParametersView.Items.Find("STR_STEL_ENABLE", true)[0];

                        // Enable stores true; Disable or any other code stores false.
                        if (BooleanResponseCodes.Enable == (BooleanResponseCodes)objTempParam_STEL_ENABLE.objValue)
                        {
                            UpdateToListViewBasedOnIndex(objParam, lsvItem_STEL_ENABLE, intColumnIndex, Factory.GlobalString.GetI18NString("STR_ENABLE"), string.Empty);

                            objParam.objValue = true;
                        }
                        else
                        {
                            UpdateToListViewBasedOnIndex(objParam, lsvItem_STEL_ENABLE, intColumnIndex, Factory.GlobalString.GetI18NString("STR_DISABLE"), string.Empty);

                            objParam.objValue = false;
                        }
                        break;
                    // The interval is shown as its raw ToString text followed by STR_UNIT_MIN and
                    // is neither converted nor normalized. A null value throws into the outer
                    // catch.
                    case PARAMETER_ID.STEL_INTERVAL:
                        ListViewItem lsvItem_STEL_INTERVAL = this.lvwSummaryParametersView.Items.Find("STR_STEL_INTERVAL", true)[0];

                        // For example, a stored 15 shows as "15" with the localized minutes unit.
                        UpdateToListViewBasedOnIndex(objParam, lsvItem_STEL_INTERVAL, intColumnIndex, objParam.objValue.ToString(),
                        Factory.GlobalString.GetI18NString("STR_UNIT_MIN"));
                        break;
                    // STEL latch: Latching maps to true, and NonLatching or any other code maps to
                    // false.
                    case PARAMETER_ID.STEL_LATCH:
                        ListViewItem lsvItem_STEL_LATCH = this.lvwSummaryParametersView.Items.Find("STR_STEL_LATCH", true)[0];
                        ParameterValueSet objTempParam_STEL_LATCH = Factory.ResponseCodeParser(objParam, BooleanResponseCodes.Latching, BooleanResponseCodes.NonLatching);

                        if (BooleanResponseCodes.Latching == (BooleanResponseCodes)objTempParam_STEL_LATCH.objValue)
                        {
                            UpdateToListViewBasedOnIndex(objParam, lsvItem_STEL_LATCH, intColumnIndex, Factory.GlobalString.GetI18NString("STR_LATCHING"), string.Empty);

                            objParam.objValue = true;
                        }
                        else
                        {
                            UpdateToListViewBasedOnIndex(objParam, lsvItem_STEL_LATCH, intColumnIndex, Factory.GlobalString.GetI18NString("STR_NON_LATCHING"), string.Empty);

                            objParam.objValue = false;
                        }
                        break;
                    // Same as the LTEL level: precision and unit come from Factory, and the
                    // conversion sits outside the inner try.
                    case PARAMETER_ID.STEL_LEVEL:
                        ListViewItem lsvItem_STEL_LEVEL = this.lvwSummaryParametersView.Items.Find("STR_STEL_LEVEL", true)[0];

                        // Named decValue_ because decValue is already declared by the LTEL level
                        // case in the same switch scope.
                        decimal decValue_ = Convert.ToDecimal(objParam.objValue);

                        try
                        {
                            // The formatted text depends on Factory.DecimalPlaces at the time of
                            // this call.
                            UpdateToListViewBasedOnIndex(objParam, lsvItem_STEL_LEVEL, intColumnIndex,
                                NumberFormatting.GetFormattedNumberString(decValue_, Factory.DecimalPlaces), Factory.Units);
                        }
                        catch (Exception ex)
                        {
                            LogUtility.LogError(ex);
                            LogUtility.LogError(ex.InnerException);
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // The outer catch covers any case without an inner try and any exception thrown
                // before one. After logging, the method returns normally, so the caller cannot
                // tell that this parameter was skipped.
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
            }
        }

        #endregion
    }
}
