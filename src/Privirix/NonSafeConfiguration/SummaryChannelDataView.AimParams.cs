/*
 * Fills one column of the summary parameter list view with a single parameter's value, turning the
 * raw value into display text plus a unit. LoadAIMParams switches on the parameter id, finds that
 * parameter's row by key in lvwSummaryParametersView, formats the value, and hands row, column and
 * text to UpdateToListViewBasedOnIndex. Selection values (enable, latch, trigger) go through
 * Factory.ResponseCodeParser, and objValue is then rewritten as a bool. Numeric values use the
 * shared Factory.DecimalPlaces and Factory.Units, which the DEC_PLACES and GAS_UNIT cases set, so
 * those two must arrive before the values they format. Signal values take mA or mV units from the
 * current module type, and ids not listed here go to LoadAIMmAParams or LoadAIMmVParams.
 */
using System;
using System.Windows.Forms;
using Link.Cob.LinkInterfaces;

namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    /// <summary>
    /// Summary for SummaryChannelDataView
    /// </summary>
    public partial class SummaryChannelDataView : UserControl, IScreens
    {
        #region Methods
        /// <summary>
        /// Loads the AIM m a params.
        /// </summary>
        /// <param name="objParam">The obj param.</param>
        /// <param name="intColumnIndex">Index of the int column.</param>
        private void LoadAIMParams(ParameterValueSet objParam, int intColumnIndex)
        {
            // The whole switch sits inside this try, so the caller never sees an exception. Any
            // failure that a case does not catch itself is logged here, and the call ends without
            // touching the row. Such failures include a row key with no match, where Find returns
            // an empty array and [0] throws, a null objValue whose ToString throws, and a value
            // that cannot be converted.
            try
            {
                // Each case reads one fixed row key, and that key must match the Name of an item
                // already in the list view, because this method only updates rows and never adds
                // them. Only the ids listed below are handled here; every other id reaches the
                // default branch.
                switch (objParam.eParam)
                {
                    // Hysteresis is the only numeric case that converts inside its inner try. A
                    // value Convert.ToDecimal rejects is logged there and the method reaches break
                    // normally, instead of unwinding to the outer catch as in the level cases.
                    case PARAMETER_ID.ALARM_HYSTERISIS:
                        {
                            // Find with true also matches sub-items, and only the first match in
                            // the returned array is used, so a duplicate key elsewhere in the view
                            // could be updated instead.
                            ListViewItem Row = (lvwSummaryParametersView.Items.Find("STR_ALARM_HYSTERESIS", true)[0]);

                            try
                            {
                                // Convert.ToDecimal accepts boxed numbers and numeric strings. It
                                // parses strings with the current culture, and it turns null into
                                // 0, so a null hysteresis value is displayed as a formatted zero
                                // rather than failing.
                                decimal HystVal =   Convert.ToDecimal(objParam.objValue);
                                // The text is built with whatever Factory.DecimalPlaces and
                                // Factory.Units hold at this moment. If DEC_PLACES or GAS_UNIT is
                                // loaded after this parameter, this row keeps the older formatting
                                // until it is loaded again.
                                UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, NumberFormatting.GetFormattedNumberString(HystVal, Factory.DecimalPlaces), Factory.Units);
                            }
                            catch (System.Exception exception) 
                            { 
                                // Both the exception and its InnerException are handed to the
                                // logger. InnerException is passed as it stands, so the logger
                                // gets null when there is no inner exception.
                                LogUtility.LogError(exception);
                                LogUtility.LogError(exception.InnerException);
                            }

                            break;
                        }
                    // Enable-style case: the parser is told which two BooleanResponseCodes mean on
                    // and off. The raw value is then shown as Enable or Disable, and objValue is
                    // normalised to a bool.
                    case PARAMETER_ID.ALARM1_ENABLE:
                        {
                            // The parser's result is unboxed below as BooleanResponseCodes. If its
                            // objValue holds some other boxed type, the cast throws and the outer
                            // catch logs it, leaving this row unchanged.
                            ParameterValueSet ParamToProcess = Factory.ResponseCodeParser(objParam, BooleanResponseCodes.TrueSelection, BooleanResponseCodes.FalseSelection);

                            // The row lookup comes after the parse here, so a missing row key
                            // throws only after the parser has run.
                            ListViewItem Row = (lvwSummaryParametersView.Items.Find("STR_ALARM1_ENABLE", true)[0]);

                            // Only TrueSelection counts as enabled. Every other code, including
                            // any code outside the two selections passed to the parser, falls to
                            // the Disable branch.
                            if (BooleanResponseCodes.TrueSelection == (BooleanResponseCodes)ParamToProcess.objValue)
                            {
                                // The row is updated before objValue is replaced, so
                                // UpdateToListViewBasedOnIndex still receives objParam carrying
                                // the raw device value, not the bool.
                                UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, Factory.GlobalString.GetI18NString("STR_ENABLE"), string.Empty);

                                // Update the parameter value so if it is needed, it is right.
                                objParam.objValue = true;
                            }
                            else
                            {
                                // Disable is shown for FalseSelection and for any unexpected code
                                // alike, and objValue becomes false in both cases.
                                UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, Factory.GlobalString.GetI18NString("STR_DISABLE"), string.Empty);

                                // Update the parameter value so if it is needed, it is right.
                                objParam.objValue = false;
                            }
                            break;
                        }
                    // Latch-style case: LatchingSelection maps to true and NonLatchingSelection to
                    // false. The display uses the STR_LATCHING and STR_NON_LATCHING strings with
                    // no unit.
                    case PARAMETER_ID.ALARM1_LATCH:
                        {
                            // Unlike the enable cases, the row is looked up before parsing, so a
                            // missing key aborts before ResponseCodeParser is called.
                            ListViewItem Row = (lvwSummaryParametersView.Items.Find("STR_ALARM1_LATCH", true)[0]);

                            // Passing LatchingSelection first and NonLatchingSelection second is
                            // what the comparison below relies on. Swapping them would not change
                            // which enum value is tested.
                            ParameterValueSet ParamToProcess = Factory.ResponseCodeParser(objParam, BooleanResponseCodes.LatchingSelection, BooleanResponseCodes.NonLatchingSelection);

                            // Anything other than LatchingSelection is treated as non-latching.
                            if (BooleanResponseCodes.LatchingSelection == (BooleanResponseCodes)ParamToProcess.objValue)
                            {
                                // Display text comes from the localised string table, so the shown
                                // word follows the current language, while objValue below stays a
                                // plain bool.
                                UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, Factory.GlobalString.GetI18NString("STR_LATCHING"), string.Empty);

                                // Update the parameter value so if it is needed, it is right.
                                objParam.objValue = true;
                            }
                            else
                            {
                                // The non-latching branch also covers codes the parser did not
                                // expect.
                                UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, Factory.GlobalString.GetI18NString("STR_NON_LATCHING"), string.Empty);

                                // Update the parameter value so if it is needed, it is right.
                                objParam.objValue = false;
                            }
                            break;
                        }
                    // Level-style case: the value is formatted with the shared decimal places and
                    // gas units.
                    case PARAMETER_ID.ALARM1_LEVEL:
                        {
                            ListViewItem Row = (lvwSummaryParametersView.Items.Find("STR_ALARM1_LEVEL", true)[0]);

                            // This conversion is outside the inner try. A value that cannot become
                            // a decimal, such as a non-numeric string, goes to the outer catch
                            // instead, and the row is not updated.
                            decimal Val = Convert.ToDecimal(objParam.objValue);
                            try
                            {
                                // Only the formatting and the row update are guarded here. For
                                // example, a value of 25 is passed to GetFormattedNumberString
                                // with the current DecimalPlaces and shown with the current Units
                                // text.
                                UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, NumberFormatting.GetFormattedNumberString(Val,Factory.DecimalPlaces), Factory.Units);
                            }
                            catch (System.Exception exception)
                            { 
                                LogUtility.LogError(exception); 
                                LogUtility.LogError(exception.InnerException);
                            }

                            break;
                        }
                    // Trigger-style case: FallingSelection maps to true and RisingSelection to
                    // false, so a true objValue afterwards means a falling trigger.
                    case PARAMETER_ID.ALARM1_TRIGGER:
                        {
                            ListViewItem Row = (lvwSummaryParametersView.Items.Find("STR_ALARM1_TRIGGER", true)[0]);

                            // The order of the arguments differs from the enable cases; here the
                            // first selection is FallingSelection, and the check below tests for
                            // it.
                            ParameterValueSet ParamToProcess = Factory.ResponseCodeParser(objParam, BooleanResponseCodes.FallingSelection, BooleanResponseCodes.RisingSelection);

                            // Any code other than FallingSelection, including unexpected ones, is
                            // shown as Rising.
                            if (BooleanResponseCodes.FallingSelection == (BooleanResponseCodes)ParamToProcess.objValue)
                            {
                                // As elsewhere, the row is written while objValue still holds the
                                // raw code; the bool assignment follows.
                                UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, Factory.GlobalString.GetI18NString("STR_FALLING"), string.Empty);

                                // Update the parameter value so if it is needed, it is right.
                                objParam.objValue = true;
                            }
                            else
                            {
                                // Rising branch: objValue becomes false.
                                UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, Factory.GlobalString.GetI18NString("STR_RISING"), string.Empty);

                                // Update the parameter value so if it is needed, it is right.
                                objParam.objValue = false;
                            }
                            break;
                        }
                    // Same enable handling as ALARM1_ENABLE, for the second alarm's row.
                    case PARAMETER_ID.ALARM2_ENABLE:
                        {
                            // The parse runs before the row lookup, so a parser exception is
                            // logged before the key is searched.
                            ParameterValueSet ParamToProcess = Factory.ResponseCodeParser(objParam, BooleanResponseCodes.TrueSelection, BooleanResponseCodes.FalseSelection);

                            ListViewItem Row = (lvwSummaryParametersView.Items.Find("STR_ALARM2_ENABLE", true)[0]);

                            // TrueSelection alone means enabled; any other value is shown as
                            // Disable.
                            if (BooleanResponseCodes.TrueSelection == (BooleanResponseCodes)ParamToProcess.objValue)
                            {
                                // The update sees the raw value; the bool replaces it only
                                // afterwards.
                                UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, Factory.GlobalString.GetI18NString("STR_ENABLE"), string.Empty);

                                // Update the parameter value so if it is needed, it is right.
                                objParam.objValue = true;
                            }
                            else
                            {
                                // Disable branch for the second alarm.
                                UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, Factory.GlobalString.GetI18NString("STR_DISABLE"), string.Empty);

                                // Update the parameter value so if it is needed, it is right.
                                objParam.objValue = false;
                            }
                            break;
                        }
                    // Latch handling for the second alarm, with the same mapping of
                    // LatchingSelection to true.
                    case PARAMETER_ID.ALARM2_LATCH:
                        {
                            ListViewItem Row = (lvwSummaryParametersView.Items.Find("STR_ALARM2_LATCH", true)[0]);

                            // The parser receives the latching and non-latching selections in the
                            // same order as the other latch cases.
                            ParameterValueSet ParamToProcess = Factory.ResponseCodeParser(objParam, BooleanResponseCodes.LatchingSelection, BooleanResponseCodes.NonLatchingSelection );

                            // Non-latching is the fallback for every code except
                            // LatchingSelection.
                            if (BooleanResponseCodes.LatchingSelection == (BooleanResponseCodes)ParamToProcess.objValue)
                            {
                                // The localised latching text goes into the given column; no unit
                                // is attached.
                                UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, Factory.GlobalString.GetI18NString("STR_LATCHING"), string.Empty);

                                // Update the parameter value so if it is needed, it is right.
                                objParam.objValue = true;
                            }
                            else
                            {
                                // Non-latching branch: objValue becomes false after the row
                                // update.
                                UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, Factory.GlobalString.GetI18NString("STR_NON_LATCHING"), string.Empty);

                                // Update the parameter value so if it is needed, it is right.
                                objParam.objValue = false;
                            }

                            break;
                        }
                    // Level for the second alarm, shown with the shared decimal places and units.
                    case PARAMETER_ID.ALARM2_LEVEL:
                        {
                            ListViewItem Row = (lvwSummaryParametersView.Items.Find("STR_ALARM2_LEVEL", true)[0]);

                            // A failed conversion here skips the inner catch and ends the whole
                            // call through the outer one.
                            decimal Val = Convert.ToDecimal(objParam.objValue);
                            try
                            {
                                // The formatted number depends on the current
                                // Factory.DecimalPlaces, which may still be its earlier value if
                                // DEC_PLACES has not been loaded yet.
                                UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, NumberFormatting.GetFormattedNumberString(Val,Factory.DecimalPlaces), Factory.Units);
                            }
                            catch (System.Exception exception) 
                            { 
                                LogUtility.LogError(exception);
                                LogUtility.LogError(exception.InnerException);
                            }
                            break;
                        }
                    // Trigger for the second alarm: falling maps to true, rising to false.
                    case PARAMETER_ID.ALARM2_TRIGGER:
                        {
                            ListViewItem Row = (lvwSummaryParametersView.Items.Find("STR_ALARM2_TRIGGER", true)[0]);

                            // FallingSelection and RisingSelection are passed in that order,
                            // matching the test below.
                            ParameterValueSet ParamToProcess = Factory.ResponseCodeParser(objParam, BooleanResponseCodes.FallingSelection, BooleanResponseCodes.RisingSelection);

                            // Every value other than FallingSelection is displayed as Rising.
                            if (BooleanResponseCodes.FallingSelection == (BooleanResponseCodes)ParamToProcess.objValue)
                            {
                                // The row is written before objValue is normalised.
                                UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, Factory.GlobalString.GetI18NString("STR_FALLING"), string.Empty);

                                // Update the parameter value so if it is needed, it is right.
                                objParam.objValue = true;
                            }
                            else
                            {
                                // Rising branch: objValue becomes false.
                                UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, Factory.GlobalString.GetI18NString("STR_RISING"), string.Empty);

                                // Update the parameter value so if it is needed, it is right.
                                objParam.objValue = false;
                            }
                            break;
                        }
                    // Enable handling for the third alarm, identical in shape to the first two.
                    case PARAMETER_ID.ALARM3_ENABLE:
                        {
                            // The parser runs first; if its result cannot be unboxed as
                            // BooleanResponseCodes, the outer catch logs the failure and nothing
                            // is shown.
                            ParameterValueSet ParamToProcess = Factory.ResponseCodeParser(objParam, BooleanResponseCodes.TrueSelection, BooleanResponseCodes.FalseSelection);

                            ListViewItem Row = (lvwSummaryParametersView.Items.Find("STR_ALARM3_ENABLE", true)[0]);

                            // Only TrueSelection is treated as enabled.
                            if (BooleanResponseCodes.TrueSelection == (BooleanResponseCodes)ParamToProcess.objValue)
                            {
                                // The update happens first, so the raw value is what
                                // UpdateToListViewBasedOnIndex sees.
                                UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, Factory.GlobalString.GetI18NString("STR_ENABLE"), string.Empty);

                                // Update the parameter value so if it is needed, it is right.
                                objParam.objValue = true;
                            }
                            else
                            {
                                // Disable branch for the third alarm.
                                UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, Factory.GlobalString.GetI18NString("STR_DISABLE"), string.Empty);

                                // Update the parameter value so if it is needed, it is right.
                                objParam.objValue = false;
                            }
                            break;
                        }
                    // Latch handling for the third alarm.
                    case PARAMETER_ID.ALARM3_LATCH:
                        {
                            ListViewItem Row = (lvwSummaryParametersView.Items.Find("STR_ALARM3_LATCH", true)[0]);

                            // The latching selection is passed first and is the one compared
                            // below.
                            ParameterValueSet ParamToProcess = Factory.ResponseCodeParser(objParam, BooleanResponseCodes.LatchingSelection, BooleanResponseCodes.NonLatchingSelection);

                            // Any non-latching or unexpected code takes the else branch.
                            if (BooleanResponseCodes.LatchingSelection == (BooleanResponseCodes)ParamToProcess.objValue)
                            {
                                // Latching text from the string table, with no unit.
                                UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, Factory.GlobalString.GetI18NString("STR_LATCHING"), string.Empty);

                                // Update the parameter value so if it is needed, it is right.
                                objParam.objValue = true;
                            }
                            else
                            {
                                // Non-latching branch; objValue becomes false.
                                UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, Factory.GlobalString.GetI18NString("STR_NON_LATCHING"), string.Empty);

                                // Update the parameter value so if it is needed, it is right.
                                objParam.objValue = false;
                            }
                            break;
                        }
                    // Level for the third alarm, using the shared formatting state.
                    case PARAMETER_ID.ALARM3_LEVEL:
                        {
                            ListViewItem Row = (lvwSummaryParametersView.Items.Find("STR_ALARM3_LEVEL", true)[0]);

                            // Convert.ToDecimal on null yields 0, so a missing level is shown as
                            // zero rather than skipped.
                            decimal Val = Convert.ToDecimal(objParam.objValue);
                            try
                            {
                                // The update and formatting are guarded, and any exception they
                                // raise is logged here.
                                UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, NumberFormatting.GetFormattedNumberString(Val, Factory.DecimalPlaces), Factory.Units);
                            }
                            catch (System.Exception exception) 
                            { 
                                LogUtility.LogError(exception);
                                LogUtility.LogError(exception.InnerException);
                            }
                            break;
                        }
                    // Trigger for the third alarm: falling maps to true.
                    case PARAMETER_ID.ALARM3_TRIGGER:
                        {
                            ListViewItem Row = (lvwSummaryParametersView.Items.Find("STR_ALARM3_TRIGGER", true)[0]);

                            // Same selection order as the other trigger cases.
                            ParameterValueSet ParamToProcess = Factory.ResponseCodeParser(objParam, BooleanResponseCodes.FallingSelection, BooleanResponseCodes.RisingSelection);

                            // Rising is the fallback for any code other than FallingSelection.
                            if (BooleanResponseCodes.FallingSelection == (BooleanResponseCodes)ParamToProcess.objValue)
                            {
                                // The update sees the raw value before it is replaced.
                                UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, Factory.GlobalString.GetI18NString("STR_FALLING"), string.Empty);

                                // Update the parameter value so if it is needed, it is right.
                                objParam.objValue = true;
                            }
                            else
                            {
                                // Rising branch; objValue becomes false.
                                UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, Factory.GlobalString.GetI18NString("STR_RISING"), string.Empty);

                                // Update the parameter value so if it is needed, it is right.
                                objParam.objValue = false;
                            }
                            break;
                        }
                    // The calibration interval is shown through ToString with a months unit, not
                    // through NumberFormatting, so Factory.DecimalPlaces has no effect on it. For
                    // example, a boxed 6 is shown as "6" with the months text.
                    case PARAMETER_ID.CAL_INTERVAL:
                        {
                            ListViewItem Row = (lvwSummaryParametersView.Items.Find("STR_CAL_REM_INTERVAL", true)[0]);

                            // A null objValue throws here and is handled by the outer catch.
                            UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, objParam.objValue.ToString(), Factory.GlobalString.GetI18NString("STR_UNIT_MONTHS"));
                            break;
                        }
                    // Calibration reminder uses the enable mapping: TrueSelection means Enable.
                    case PARAMETER_ID.CAL_REMINDER:
                        { 
                            // The parser result is read only for the comparison; the row and
                            // objParam are the ones written.
                            ParameterValueSet ParamToProcess = Factory.ResponseCodeParser(objParam, BooleanResponseCodes.TrueSelection, BooleanResponseCodes.FalseSelection);
                            ListViewItem Row = (lvwSummaryParametersView.Items.Find("STR_CAL_REM_ENABLE", true)[0]);

                            // Any code other than TrueSelection displays Disable.
                            if (BooleanResponseCodes.TrueSelection == (BooleanResponseCodes)ParamToProcess.objValue)
                            {
                                // The row is written with the raw value still in objParam; the
                                // bool follows.
                                UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, Factory.GlobalString.GetI18NString("STR_ENABLE"), string.Empty);

                                // Update the parameter value so if it is needed, it is right.
                                objParam.objValue = true;
                            }
                            else
                            {
                                // Disable branch for the reminder; objValue becomes false.
                                UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, Factory.GlobalString.GetI18NString("STR_DISABLE"), string.Empty);

                                // Update the parameter value so if it is needed, it is right.
                                objParam.objValue = false;
                            }
                            break;
                        }
                    // DEC_PLACES changes shared state: it sets Factory.DecimalPlaces, which every
                    // later level-style case formats with. Values already written keep their old
                    // precision.
                    case PARAMETER_ID.DEC_PLACES:
                        { 
                            // The row lookup comes first, so a missing key leaves
                            // Factory.DecimalPlaces unchanged.
                            ListViewItem Row = (lvwSummaryParametersView.Items.Find("STR_DECIMAL_PLACES", true)[0]);

                            // Cast the objValue to an integer so we don't get an exception if we attempt to format objValue as an Integer explicitly
                            Factory.DecimalPlaces  = Convert.ToInt32(objParam.objValue);
                            
                            // The displayed text is the raw ToString, not the converted int. For
                            // example, a boxed 2 sets DecimalPlaces to 2 and shows "2" with no
                            // unit.
                            UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, objParam.objValue.ToString(), string.Empty);
                            // AssignIncrement runs only after the new decimal count is stored and
                            // shown.
                            AssignIncrement();
                            break;
                        }
                    // Default span gas concentration is formatted with the shared decimal places
                    // and gas units.
                    case PARAMETER_ID.DEFAULT_GAS_SPAN_CONC:
                        {
                            ListViewItem Row = (lvwSummaryParametersView.Items.Find("STR_DEF_SPAN_GAS", true)[0]);

                            // A value that cannot be converted here escapes to the outer catch and
                            // leaves the row untouched.
                            decimal Val = Convert.ToDecimal(objParam.objValue);
                            try
                            {
                                // Formatting uses whatever precision and units have been loaded so
                                // far.
                                UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, NumberFormatting.GetFormattedNumberString(Val, Factory.DecimalPlaces), Factory.Units);
                            }
                            catch (System.Exception exception) 
                            { 
                                LogUtility.LogError(exception);
                                LogUtility.LogError(exception.InnerException);
                            }

                            break;
                        }
                    // Gas over-range latch uses the latch mapping, with LatchingSelection giving
                    // true.
                    case PARAMETER_ID.GAS_OR_LATCH:
                        {
                            ListViewItem Row = (lvwSummaryParametersView.Items.Find("STR_GAS_OVER_RANGE_LATCH", true)[0]);

                            // Latching and non-latching selections are passed in the order the
                            // check below assumes.
                            ParameterValueSet ParamToProcess = Factory.ResponseCodeParser(objParam, BooleanResponseCodes.LatchingSelection, BooleanResponseCodes.NonLatchingSelection);

                            // Every code except LatchingSelection is shown as non-latching.
                            if (BooleanResponseCodes.LatchingSelection == (BooleanResponseCodes)ParamToProcess.objValue)
                            {
                                // Localised latching text with no unit; objValue is replaced
                                // afterwards.
                                UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, Factory.GlobalString.GetI18NString("STR_LATCHING"), string.Empty);

                                // Update the parameter value so if it is needed, it is right.
                                objParam.objValue = true;
                            }
                            else
                            {
                                // Non-latching branch; objValue becomes false.
                                UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, Factory.GlobalString.GetI18NString("STR_NON_LATCHING"), string.Empty);

                                // Update the parameter value so if it is needed, it is right.
                                objParam.objValue = false;
                            }

                            break;
                        }
                    // Gas over-range limit is formatted with the shared decimal places and units.
                    case PARAMETER_ID.GAS_OR_LIMIT:
                        {
                            ListViewItem Row = (lvwSummaryParametersView.Items.Find("STR_GAS_OVER_RANGE_LIMIT", true)[0]);

                            // The conversion runs before the inner try, so a bad value is logged
                            // only by the outer catch.
                            decimal Val = Convert.ToDecimal(objParam.objValue);
                            try
                            {
                                // Shown in gas units, unlike the signal limits, which use mA or
                                // mV.
                                UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, NumberFormatting.GetFormattedNumberString(Val, Factory.DecimalPlaces), Factory.Units);
                            }
                            catch (System.Exception exception) 
                            { 
                                LogUtility.LogError(exception);
                                LogUtility.LogError(exception.InnerException);
                            }

                            break;
                        }
                    // Gas under-range latch follows the same latch mapping.
                    case PARAMETER_ID.GAS_UR_LATCH:
                        {
                            ListViewItem Row = (lvwSummaryParametersView.Items.Find("STR_GAS_UNDER_RANGE_LATCH", true)[0]);

                            // The parser receives the latching selections in the usual order.
                            ParameterValueSet ParamToProcess = Factory.ResponseCodeParser(objParam, BooleanResponseCodes.LatchingSelection, BooleanResponseCodes.NonLatchingSelection);

                            // Non-latching is the fallback for every other code.
                            if (BooleanResponseCodes.LatchingSelection == (BooleanResponseCodes)ParamToProcess.objValue)
                            {
                                // The row is written first, then objValue is set to true.
                                UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, Factory.GlobalString.GetI18NString("STR_LATCHING"), string.Empty);

                                // Update the parameter value so if it is needed, it is right.
                                objParam.objValue = true;
                            }
                            else
                            {
                                // Non-latching branch; objValue becomes false.
                                UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, Factory.GlobalString.GetI18NString("STR_NON_LATCHING"), string.Empty);

                                // Update the parameter value so if it is needed, it is right.
                                objParam.objValue = false;
                            }
                            break;
                        }
                    // Gas under-range limit is formatted in gas units.
                    case PARAMETER_ID.GAS_UR_LIMIT:
                        { 
                            ListViewItem Row = (lvwSummaryParametersView.Items.Find("STR_GAS_UNDER_RANGE_LIMIT", true)[0]);

                            // A null value converts to 0 and is displayed as zero.
                            decimal Val = Convert.ToDecimal(objParam.objValue);
                            try
                            {
                                // Both formatting and the row update are guarded by the inner
                                // catch.
                                UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex,  NumberFormatting.GetFormattedNumberString(Val, Factory.DecimalPlaces), Factory.Units);
                            }
                            catch (System.Exception exception) 
                            { 
                                LogUtility.LogError(exception);
                                LogUtility.LogError(exception.InnerException);
                            }

                            break;
                        }
                    // The field device name is shown as text with no unit and no parsing.
                    case PARAMETER_ID.FIELD_DEVICE_NAME:
                        {
                            ListViewItem Row = (lvwSummaryParametersView.Items.Find("STR_FIELD_DEVICE_NAME", true)[0]);

                            // ToString on a null objValue throws, and the outer catch logs it.
                            UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, objParam.objValue.ToString(), string.Empty);

                            break;
                        }
                    // Power-on inhibit enable is shown on the row keyed STR_POWER_ON_DELAY_ENABLE,
                    // using the enable mapping.
                    case PARAMETER_ID.PWR_ON_INHIBIT_ENABLE:
                        {
                            // The parser runs before the row lookup.
                            ParameterValueSet ParamToProcess = Factory.ResponseCodeParser(objParam, BooleanResponseCodes.TrueSelection, BooleanResponseCodes.FalseSelection);

                            ListViewItem Row = (lvwSummaryParametersView.Items.Find("STR_POWER_ON_DELAY_ENABLE", true)[0]);

                            // Only TrueSelection shows Enable.
                            if (BooleanResponseCodes.TrueSelection == (BooleanResponseCodes)ParamToProcess.objValue)
                            {
                                // The raw value is still in objParam when the row is updated.
                                UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, Factory.GlobalString.GetI18NString("STR_ENABLE"), string.Empty);

                                // Update the parameter value so if it is needed, it is right.
                                objParam.objValue = true;
                            }
                            else
                            {
                                // Disable branch; objValue becomes false.
                                UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, Factory.GlobalString.GetI18NString("STR_DISABLE"), string.Empty);

                                // Update the parameter value so if it is needed, it is right.
                                objParam.objValue = false;
                            }

                            break;
                        }
                    // Fault-on inhibit enable is shown on the row keyed STR_FAULT_ON_DELAY_ENABLE,
                    // using the enable mapping.
                    case PARAMETER_ID.FLT_ON_INHIBIT_ENABLE:
                        {
                            // The parser's result decides only the text; objParam is what gets
                            // rewritten.
                            ParameterValueSet ParamToProcess = Factory.ResponseCodeParser(objParam, BooleanResponseCodes.TrueSelection, BooleanResponseCodes.FalseSelection);

                            ListViewItem Row = (lvwSummaryParametersView.Items.Find("STR_FAULT_ON_DELAY_ENABLE", true)[0]);

                            // Any code other than TrueSelection shows Disable.
                            if (BooleanResponseCodes.TrueSelection == (BooleanResponseCodes)ParamToProcess.objValue)
                            {
                                // Enable branch; objValue becomes true after the update.
                                UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, Factory.GlobalString.GetI18NString("STR_ENABLE"), string.Empty);

                                // Update the parameter value so if it is needed, it is right.
                                objParam.objValue = true;
                            }
                            else
                            {
                                // Disable branch; objValue becomes false after the update.
                                UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, Factory.GlobalString.GetI18NString("STR_DISABLE"), string.Empty);

                                // Update the parameter value so if it is needed, it is right.
                                objParam.objValue = false;
                            }


                            break;
                        }
                    // The gas name is shown as text with no unit.
                    case PARAMETER_ID.GAS_NAME:
                        { 
                            ListViewItem Row = (lvwSummaryParametersView.Items.Find("STR_GAS_NAME", true)[0]);

                            // No conversion is done, so any object is shown through its ToString.
                            UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, objParam.objValue.ToString(), string.Empty);
                            break;

                        }
                    // Gas range maximum is formatted with the shared decimal places and units.
                    case PARAMETER_ID.GAS_RANGE_MAX:
                        {
                            ListViewItem Row = (lvwSummaryParametersView.Items.Find("STR_GAS_RANGE_MAX", true)[0]);

                            // A bad value escapes to the outer catch before the inner try begins.
                            decimal Val = Convert.ToDecimal(objParam.objValue);
                            try
                            {
                                // Precision comes from Factory.DecimalPlaces at the time this
                                // parameter is loaded.
                                UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, NumberFormatting.GetFormattedNumberString(Val, Factory.DecimalPlaces), Factory.Units);
                            }
                            catch (System.Exception exception) 
                            { 
                                LogUtility.LogError(exception);
                                LogUtility.LogError(exception.InnerException);
                            }

                            break;
                        }
                    // Gas range minimum is formatted the same way as the maximum.
                    case PARAMETER_ID.GAS_RANGE_MIN:
                        {
                            ListViewItem Row = (lvwSummaryParametersView.Items.Find("STR_GAS_RANGE_MIN", true)[0]);

                            // Convert.ToDecimal turns null into 0, so a missing minimum is shown
                            // as zero.
                            decimal Val = Convert.ToDecimal(objParam.objValue);
                            try
                            {
                                // Any formatting or update error is logged by the inner catch.
                                UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, NumberFormatting.GetFormattedNumberString(Val, Factory.DecimalPlaces), Factory.Units);
                            }
                            catch (System.Exception exception) 
                            { 
                                LogUtility.LogError(exception);
                                LogUtility.LogError(exception.InnerException);
                            }

                            break;
                        }
                    // GAS_UNIT changes shared state: it sets Factory.Units, which the gas-level
                    // cases append as their unit.
                    case PARAMETER_ID.GAS_UNIT:
                        { 
                            ListViewItem Row = (lvwSummaryParametersView.Items.Find("STR_GAS_UNIT", true)[0]);

                            // The unit is stored before the row is written. Rows already filled
                            // keep their older unit text until they are loaded again.
                            Factory.Units = objParam.objValue.ToString();

                            // The unit row itself is shown with no unit suffix.
                            UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, objParam.objValue.ToString(), string.Empty);
                            break;
                        }
                    // Inhibit delay is shown raw with a seconds unit and is not affected by
                    // DecimalPlaces.
                    case PARAMETER_ID.INHIBIT_DELAY:
                        { 
                            ListViewItem Row = (lvwSummaryParametersView.Items.Find("STR_INHIBIT_DELAY_TIME", true)[0]);

                            // For example, a boxed 30 is shown as "30" followed by the localised
                            // seconds text.
                            UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, objParam.objValue.ToString(), Factory.GlobalString.GetI18NString("STR_UNIT_SECONDS"));
                            break;
                        }
                    // Maximum span gas concentration is formatted in gas units.
                    case PARAMETER_ID.MAX_GAS_SPAN_CONC:
                        {
                            ListViewItem Row = (lvwSummaryParametersView.Items.Find("STR_MAX_SPAN_GAS", true)[0]);


                            // The conversion is outside the inner try; a failure ends the whole
                            // call.
                            decimal Val = Convert.ToDecimal(objParam.objValue);
                            try
                            {
                                // The shared decimal places and units decide the text.
                                UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, NumberFormatting.GetFormattedNumberString(Val, Factory.DecimalPlaces), Factory.Units);
                            }
                            catch (System.Exception exception) 
                            { 
                                LogUtility.LogError(exception);
                                LogUtility.LogError(exception.InnerException);
                            }

                            break;
                        }
                    // Signal-style case: the value is shown with a fixed one decimal place and an
                    // mA or mV unit chosen by the module type, ignoring Factory.DecimalPlaces.
                    case PARAMETER_ID.MAX_SPAN_SIGNAL:
                        {
                            ListViewItem Row = (lvwSummaryParametersView.Items.Find("STR_MAX_SPAN_SIGNAL", true)[0]);

                            decimal Val = Convert.ToDecimal(objParam.objValue);
                            // If the module type matches neither AIMmA nor AIMmV, neither branch
                            // runs and the row keeps its previous text without any error.
                            try
                            {
                                // MA
                                if ((int)NonSafePackageType.AIMmA == (int)Factory.CurrentModuleType)
                                {
                                    // Both sides of the check are cast to int, so the module type
                                    // is matched by numeric value. For example, 20 is passed to
                                    // GetFormattedNumberString with 1 decimal place and the mA
                                    // unit.
                                    UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, NumberFormatting.GetFormattedNumberString(Val, 1), Factory.GlobalString.GetI18NString("STR_UNIT_MA"));
                                }
                                // MV
                                else if ((int)NonSafePackageType.AIMmV == (int)Factory.CurrentModuleType)
                                {
                                    // In the mV branch only the unit string differs; precision is
                                    // still fixed at 1.
                                    UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, NumberFormatting.GetFormattedNumberString(Val, 1), Factory.GlobalString.GetI18NString("STR_UNIT_MV"));
                                }
                            }
                            catch (System.Exception exception) 
                            { 
                                LogUtility.LogError(exception);
                                LogUtility.LogError(exception.InnerException);
                            }

                            break;
                        }
                    // Maximum zero offset uses the signal-style display: one decimal place, with
                    // an mA or mV unit chosen by module type.
                    case PARAMETER_ID.MAX_ZERO_OFFSET:
                        {
                            ListViewItem Row = (lvwSummaryParametersView.Items.Find("STR_MAX_ZERO_OFFSET", true)[0]);

                            // A value that cannot be converted is logged by the outer catch, not
                            // the inner one.
                            decimal Val = Convert.ToDecimal(objParam.objValue);
                            try
                            {
                                // MA
                                if ((int)NonSafePackageType.AIMmA == (int)Factory.CurrentModuleType)
                                {
                                    // mA module: one decimal place plus the localised mA unit.
                                    UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, NumberFormatting.GetFormattedNumberString(Val, 1), Factory.GlobalString.GetI18NString("STR_UNIT_MA"));
                                }
                                // MV
                                else if ((int)NonSafePackageType.AIMmV == (int)Factory.CurrentModuleType)
                                {
                                    // mV module: one decimal place plus the localised mV unit; any
                                    // other type writes nothing.
                                    UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, NumberFormatting.GetFormattedNumberString(Val, 1), Factory.GlobalString.GetI18NString("STR_UNIT_MV"));
                                }
                            }
                            catch (System.Exception exception) 
                            { 
                                LogUtility.LogError(exception);
                                LogUtility.LogError(exception.InnerException);
                            }

                            break;
                        }
                    // Minimum span gas concentration is formatted in gas units with the shared
                    // decimal places.
                    case PARAMETER_ID.MIN_GAS_SPAN_CONC:
                        {
                            ListViewItem Row = (lvwSummaryParametersView.Items.Find("STR_MIN_SPAN_GAS", true)[0]);

                            // A null value is shown as zero.
                            decimal Val = Convert.ToDecimal(objParam.objValue);
                            try
                            {
                                // Formatting depends on DEC_PLACES having been loaded first.
                                UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, NumberFormatting.GetFormattedNumberString( Val, Factory.DecimalPlaces), Factory.Units);
                            }
                            catch (System.Exception exception) 
                            { 
                                LogUtility.LogError(exception);
                                LogUtility.LogError(exception.InnerException);
                            }
                            break;
                        }
                    // Minimum span signal uses the signal-style display.
                    case PARAMETER_ID.MIN_SPAN_SIGNAL:
                        {
                            ListViewItem Row = (lvwSummaryParametersView.Items.Find("STR_MIN_SPAN_SIGNAL", true)[0]);

                            // The conversion happens before the module-type check, so a bad value
                            // fails even for module types that would display nothing.
                            decimal Val = Convert.ToDecimal(objParam.objValue);
                            try
                            {
                                // MA
                                if ((int)NonSafePackageType.AIMmA == (int)Factory.CurrentModuleType)
                                {
                                    // mA branch, fixed at one decimal place.
                                    UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, NumberFormatting.GetFormattedNumberString(Val, 1), Factory.GlobalString.GetI18NString("STR_UNIT_MA"));
                                }
                                // MV
                                else if ((int)NonSafePackageType.AIMmV == (int)Factory.CurrentModuleType)
                                {
                                    // mV branch, fixed at one decimal place.
                                    UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, NumberFormatting.GetFormattedNumberString(Val, 1), Factory.GlobalString.GetI18NString("STR_UNIT_MV"));
                                }
                            }
                            catch (System.Exception exception) 
                            { 
                                LogUtility.LogError(exception);
                                LogUtility.LogError(exception.InnerException);
                            }

                            break;
                        }
                    // Minimum zero offset uses the signal-style display.
                    case PARAMETER_ID.MIN_ZERO_OFFSET:
                        {
                            ListViewItem Row = (lvwSummaryParametersView.Items.Find("STR_MIN_ZERO_OFFSET", true)[0]);

                            // The conversion runs outside the inner try.
                            decimal Val = Convert.ToDecimal(objParam.objValue);
                            try
                            {
                                // MA
                                if ((int)NonSafePackageType.AIMmA == (int)Factory.CurrentModuleType)
                                {
                                    // mA branch; the row's unit text is the localised mA string.
                                    UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, NumberFormatting.GetFormattedNumberString(Val, 1), Factory.GlobalString.GetI18NString("STR_UNIT_MA"));
                                }
                                // MV
                                else if ((int)NonSafePackageType.AIMmV == (int)Factory.CurrentModuleType)
                                {
                                    // mV branch; if neither type matches, the row is left as it
                                    // was.
                                    UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, NumberFormatting.GetFormattedNumberString(Val, 1), Factory.GlobalString.GetI18NString("STR_UNIT_MV"));
                                }
                            }
                            catch (System.Exception exception)
                            {
                                LogUtility.LogError(exception);
                                LogUtility.LogError(exception.InnerException);
                            }
                            break;
                        }
                    // Peak hold enable uses the enable mapping.
                    case PARAMETER_ID.PEAK_HOLD_ENABLE:
                        {
                            // The parse runs before the row lookup, so a parser failure is logged
                            // before the key is searched.
                            ParameterValueSet ParamToProcess = Factory.ResponseCodeParser(objParam, BooleanResponseCodes.TrueSelection, BooleanResponseCodes.FalseSelection);
                            ListViewItem Row = (lvwSummaryParametersView.Items.Find("STR_PEAK_HOLD_ENABLE", true)[0]);
                            
                            // Only TrueSelection shows Enable.
                            if (BooleanResponseCodes.TrueSelection == (BooleanResponseCodes)ParamToProcess.objValue)
                            {
                                // Enable branch; objValue becomes true after the update.
                                UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, Factory.GlobalString.GetI18NString("STR_ENABLE"), string.Empty);

                                // Update the parameter value so if it is needed, it is right.
                                objParam.objValue = true;
                            }
                            else
                            {
                                // Disable branch; objValue becomes false after the update.
                                UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, Factory.GlobalString.GetI18NString("STR_DISABLE"), string.Empty);

                                // Update the parameter value so if it is needed, it is right.
                                objParam.objValue = false;
                            }
                            break;
                        }
                    // Rate enable uses the enable mapping.
                    case PARAMETER_ID.RATE_ENABLE:
                        {
                            // The parser result is only compared; objParam is passed on and then
                            // rewritten.
                            ParameterValueSet ParamToProcess = Factory.ResponseCodeParser(objParam, BooleanResponseCodes.TrueSelection, BooleanResponseCodes.FalseSelection);
                            ListViewItem Row = (lvwSummaryParametersView.Items.Find("STR_RATE_ENABLE", true)[0]);
                           
                            // Any other code shows Disable.
                            if (BooleanResponseCodes.TrueSelection == (BooleanResponseCodes)ParamToProcess.objValue)
                            {
                                // Enable branch, with the bool set after the row is written.
                                UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, Factory.GlobalString.GetI18NString("STR_ENABLE"), string.Empty);

                                // Update the parameter value so if it is needed, it is right.
                                objParam.objValue = true;
                            }
                            else
                            {
                                // Disable branch, with the bool set after the row is written.
                                UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, Factory.GlobalString.GetI18NString("STR_DISABLE"), string.Empty);

                                // Update the parameter value so if it is needed, it is right.
                                objParam.objValue = false;
                            }
                            break;
                        }
                    // Rate interval is shown raw with a seconds unit.
                    case PARAMETER_ID.RATE_INTERVAL:
                        { 
                            ListViewItem Row = (lvwSummaryParametersView.Items.Find("STR_RATE_INTERVAL", true)[0]);
                            // No NumberFormatting is applied, so the text is exactly
                            // objValue.ToString().
                            UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, objParam.objValue.ToString(), Factory.GlobalString.GetI18NString("STR_UNIT_SECONDS"));
                            break;
                        }
                    // Rate latch uses the latch mapping.
                    case PARAMETER_ID.RATE_LATCH:
                        { 
                            ListViewItem Row = (lvwSummaryParametersView.Items.Find("STR_RATE_LATCH", true)[0]);

                            // The latching selections are passed in the usual order.
                            ParameterValueSet ParamToProcess = Factory.ResponseCodeParser(objParam, BooleanResponseCodes.LatchingSelection, BooleanResponseCodes.NonLatchingSelection);

                            // Every code except LatchingSelection is shown as non-latching.
                            if (BooleanResponseCodes.LatchingSelection == (BooleanResponseCodes)ParamToProcess.objValue)
                            {
                                // Latching branch; objValue becomes true.
                                UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, Factory.GlobalString.GetI18NString("STR_LATCHING"), string.Empty);

                                // Update the parameter value so if it is needed, it is right.
                                objParam.objValue = true;
                            }
                            else
                            {
                                // Non-latching branch; objValue becomes false.
                                UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, Factory.GlobalString.GetI18NString("STR_NON_LATCHING"), string.Empty);

                                // Update the parameter value so if it is needed, it is right.
                                objParam.objValue = false;
                            }
                            break;
                        }
                    // Rate level is formatted with the shared decimal places and gas units.
                    case PARAMETER_ID.RATE_LEVEL:
                        {   
                            ListViewItem Row = (lvwSummaryParametersView.Items.Find("STR_RATE_LEVEL", true)[0]);

                            // A failed conversion goes to the outer catch.
                            decimal Val = Convert.ToDecimal(objParam.objValue);
                            try
                            {
                                // The text follows the current Factory.DecimalPlaces and
                                // Factory.Units.
                                UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, NumberFormatting.GetFormattedNumberString(Val, Factory.DecimalPlaces), Factory.Units);
                            }
                            catch (System.Exception exception)
                            {
                                LogUtility.LogError(exception);
                                LogUtility.LogError(exception.InnerException);
                            }

                            break;
                        }
                    // Rate trigger uses the trigger mapping, with falling giving true.
                    case PARAMETER_ID.RATE_TRIGGER:
                        {   
                            ListViewItem Row = (lvwSummaryParametersView.Items.Find("STR_RATE_TRIGGER", true)[0]);

                            // Falling and rising selections are passed in that order.
                            ParameterValueSet ParamToProcess = Factory.ResponseCodeParser(objParam, BooleanResponseCodes.FallingSelection, BooleanResponseCodes.RisingSelection);

                            // Rising is shown for every code except FallingSelection.
                            if (BooleanResponseCodes.FallingSelection == (BooleanResponseCodes)ParamToProcess.objValue)
                            {
                                // Falling branch; objValue becomes true after the update.
                                UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, Factory.GlobalString.GetI18NString("STR_FALLING"), string.Empty);

                                // Update the parameter value so if it is needed, it is right.
                                objParam.objValue = true;
                            }
                            else
                            {
                                // Rising branch; objValue becomes false after the update.
                                UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, Factory.GlobalString.GetI18NString("STR_RISING"), string.Empty);

                                // Update the parameter value so if it is needed, it is right.
                                objParam.objValue = false;
                            }
                            break;
                        }
                    // The sensor name is shown as text with no unit.
                    case PARAMETER_ID.SENSOR_NAME:
                        {   
                            ListViewItem Row = (lvwSummaryParametersView.Items.Find("STR_SENSOR_NAME", true)[0]);

                            // A null name throws in ToString, and the outer catch handles it.
                            UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, objParam.objValue.ToString(), string.Empty);
                            break;

                        }
                    // Signal over-range latch uses the latch mapping.
                    case PARAMETER_ID.SIGNAL_OR_LATCH:
                        {   
                            ListViewItem Row = (lvwSummaryParametersView.Items.Find("STR_SIGNAL_OVER_RANGE_LATCH", true)[0]);

                            // The parser receives the latching selections in the usual order.
                            ParameterValueSet ParamToProcess = Factory.ResponseCodeParser(objParam, BooleanResponseCodes.LatchingSelection, BooleanResponseCodes.NonLatchingSelection);

                            // Non-latching is the fallback.
                            if (BooleanResponseCodes.LatchingSelection == (BooleanResponseCodes)ParamToProcess.objValue)
                            {
                                // Latching branch; objValue becomes true.
                                UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, Factory.GlobalString.GetI18NString("STR_LATCHING"), string.Empty);

                                // Update the parameter value so if it is needed, it is right.
                                objParam.objValue = true;
                            }
                            else
                            {
                                // Non-latching branch; objValue becomes false.
                                UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, Factory.GlobalString.GetI18NString("STR_NON_LATCHING"), string.Empty);

                                // Update the parameter value so if it is needed, it is right.
                                objParam.objValue = false;
                            }
                                break;
                        }
                    // Signal over-range limit uses the signal-style display rather than gas units.
                    case PARAMETER_ID.SIGNAL_OR_LIMIT:
                        { 
                            ListViewItem Row = (lvwSummaryParametersView.Items.Find("STR_SIGNAL_OVER_RANGE_LIMIT", true)[0]);

                            // The conversion runs before the inner try and before the module-type
                            // check.
                            decimal Val = Convert.ToDecimal(objParam.objValue);
                            try
                            {
                                // MA
                                if ((int)NonSafePackageType.AIMmA == (int)Factory.CurrentModuleType)
                                {
                                    // mA branch, one decimal place.
                                    UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, NumberFormatting.GetFormattedNumberString(Val, 1), Factory.GlobalString.GetI18NString("STR_UNIT_MA"));
                                }
                                // MV
                                else if ((int)NonSafePackageType.AIMmV == (int)Factory.CurrentModuleType)
                                {
                                    // mV branch, one decimal place; other module types write
                                    // nothing.
                                    UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, NumberFormatting.GetFormattedNumberString(Val, 1), Factory.GlobalString.GetI18NString("STR_UNIT_MV"));
                                }
                            }
                            catch (System.Exception exception) 
                            { 
                                LogUtility.LogError(exception);
                                LogUtility.LogError(exception.InnerException);
                            }
                            break;
                        }
                    // Signal range maximum uses the signal-style display.
                    case PARAMETER_ID.SIGNAL_RANGE_MAX:
                        {
                            ListViewItem Row = (lvwSummaryParametersView.Items.Find("STR_SIGNAL_RANGE_MAX", true)[0]);

                            // A null maximum converts to 0 and is shown as zero for mA or mV
                            // modules.
                            decimal Val = Convert.ToDecimal(objParam.objValue);
                            try
                            {
                                // MA
                                if ((int)NonSafePackageType.AIMmA == (int)Factory.CurrentModuleType)
                                {
                                    // mA branch, one decimal place.
                                    UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, NumberFormatting.GetFormattedNumberString(Val, 1), Factory.GlobalString.GetI18NString("STR_UNIT_MA"));
                                }
                                // MV
                                else if ((int)NonSafePackageType.AIMmV == (int)Factory.CurrentModuleType)
                                {
                                    // mV branch, one decimal place.
                                    UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, NumberFormatting.GetFormattedNumberString(Val, 1), Factory.GlobalString.GetI18NString("STR_UNIT_MV"));
                                }
                            }
                            catch (System.Exception exception) 
                            { 
                                LogUtility.LogError(exception);
                                LogUtility.LogError(exception.InnerException);
                            }

                            break;
                        }
                    // Signal range minimum uses the signal-style display.
                    case PARAMETER_ID.SIGNAL_RANGE_MIN:
                        { 
                            ListViewItem Row = (lvwSummaryParametersView.Items.Find("STR_SIGNAL_RANGE_MIN", true)[0]);

                            // A failed conversion skips the inner catch.
                            decimal Val = Convert.ToDecimal(objParam.objValue);
                            try
                            {
                                // MA
                                if ((int)NonSafePackageType.AIMmA == (int)Factory.CurrentModuleType)
                                {
                                    // mA branch, one decimal place.
                                    UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, NumberFormatting.GetFormattedNumberString(Val, 1), Factory.GlobalString.GetI18NString("STR_UNIT_MA"));
                                }
                                // MV
                                else if ((int)NonSafePackageType.AIMmV == (int)Factory.CurrentModuleType)
                                {
                                    // mV branch; if the module type matches neither branch, the
                                    // row is unchanged.
                                    UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, NumberFormatting.GetFormattedNumberString(Val, 1), Factory.GlobalString.GetI18NString("STR_UNIT_MV"));
                                }
                            }
                            catch (System.Exception exception) 
                            { 
                                LogUtility.LogError(exception);
                                LogUtility.LogError(exception.InnerException);
                            }
                            break;
                        }
                    // Signal under-range latch uses the latch mapping.
                    case PARAMETER_ID.SIGNAL_UR_LATCH:
                        {  
                            ListViewItem Row = (lvwSummaryParametersView.Items.Find("STR_SIGNAL_UNDER_RANGE_LATCH", true)[0]);

                            // The latching selections are passed in the usual order.
                            ParameterValueSet ParamToProcess = Factory.ResponseCodeParser(objParam, BooleanResponseCodes.LatchingSelection, BooleanResponseCodes.NonLatchingSelection);

                            // Every code except LatchingSelection is shown as non-latching.
                            if (BooleanResponseCodes.LatchingSelection == (BooleanResponseCodes)ParamToProcess.objValue)
                            {
                                // Latching branch; objValue becomes true after the update.
                                UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, Factory.GlobalString.GetI18NString("STR_LATCHING"), string.Empty);

                                // Update the parameter value so if it is needed, it is right.
                                objParam.objValue = true;
                            }
                            else
                            {
                                // Non-latching branch; objValue becomes false after the update.
                                UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, Factory.GlobalString.GetI18NString("STR_NON_LATCHING"), string.Empty);

                                // Update the parameter value so if it is needed, it is right.
                                objParam.objValue = false;
                            }
                            break;
                        }
                    // Signal under-range limit uses the signal-style display.
                    case PARAMETER_ID.SIGNAL_UR_LIMIT:
                        { 
                            ListViewItem Row = (lvwSummaryParametersView.Items.Find("STR_SIGNAL_UNDER_RANGE_LIMIT", true)[0]);

                            // The conversion is outside the inner try.
                            decimal Val = Convert.ToDecimal(objParam.objValue);
                            try
                            {
                                // MA
                                if ((int)NonSafePackageType.AIMmA == (int)Factory.CurrentModuleType)
                                {
                                    // mA branch, one decimal place.
                                    UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, NumberFormatting.GetFormattedNumberString(Val, 1), Factory.GlobalString.GetI18NString("STR_UNIT_MA"));
                                }
                                // MV
                                else if ((int)NonSafePackageType.AIMmV == (int)Factory.CurrentModuleType)
                                {
                                    // mV branch, one decimal place.
                                    UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, NumberFormatting.GetFormattedNumberString(Val, 1), Factory.GlobalString.GetI18NString("STR_UNIT_MV"));
                                }
                            }
                            catch (System.Exception exception) 
                            { 
                                LogUtility.LogError(exception);
                                LogUtility.LogError(exception.InnerException);
                            }

                            break;
                        }
                    // ZERO_SUPPRESSION_MAX is written to the row keyed STR_ZERO_SUPPRESSION_POS,
                    // formatted in gas units.
                    case PARAMETER_ID.ZERO_SUPPRESSION_MAX:
                        {  
                            ListViewItem Row = (lvwSummaryParametersView.Items.Find("STR_ZERO_SUPPRESSION_POS", true)[0]);

                            // A bad value escapes to the outer catch.
                            decimal Val = Convert.ToDecimal(objParam.objValue);
                            try
                            {
                                // The shared decimal places and units decide the text.
                                UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, NumberFormatting.GetFormattedNumberString(Val, Factory.DecimalPlaces), Factory.Units);
                            }
                            catch  (System.Exception exception)
                            {
                                LogUtility.LogError( exception );
                                LogUtility.LogError( exception.InnerException );
                            }

                            break;
                        }
                    // ZERO_SUPPRESSION_MIN is written to the row keyed STR_ZERO_SUPPRESSION_NEG,
                    // formatted in gas units.
                    case PARAMETER_ID.ZERO_SUPPRESSION_MIN:
                        {
                            ListViewItem Row = (lvwSummaryParametersView.Items.Find("STR_ZERO_SUPPRESSION_NEG", true)[0]);

                            // A null value is shown as zero.
                            decimal Val = Convert.ToDecimal(objParam.objValue);
                            try
                            {
                                // Any formatting or update failure is logged by the inner catch.
                                UpdateToListViewBasedOnIndex(objParam, Row, intColumnIndex, NumberFormatting.GetFormattedNumberString(Val, Factory.DecimalPlaces), Factory.Units);
                            }
                            catch (System.Exception exception)
                            {
                                LogUtility.LogError(exception);
                                LogUtility.LogError(exception.InnerException);
                            }

                            break;
                        }

                    // Ids without a case here are passed on by module type, with the same objParam
                    // and column.
                    default:
                        {
                            // The check compares the module type numerically with AIMmA only.
                            if ((int)NonSafePackageType.AIMmA == (int)Factory.CurrentModuleType)
                            {
                                // mA modules send the parameter to LoadAIMmAParams.
                                LoadAIMmAParams(objParam, intColumnIndex);
                            }
                            else
                            {
                                // Every other module type, not only AIMmV, goes to
                                // LoadAIMmVParams.
                                LoadAIMmVParams(objParam, intColumnIndex);
                            }
                            break;
                        }
                }
            }
            catch (Exception exception)
            {
                // This outer catch also covers exceptions thrown by LoadAIMmAParams or
                // LoadAIMmVParams in the default branch; they are logged the same way and the
                // method returns normally.
                LogUtility.LogError(exception);
                LogUtility.LogError(exception.InnerException);
            }
        }
        #endregion
    }
}
