/*
 * Fills a channel screen's parameters list view from the response queue held in Factory. ReadQueue
 * adds a channel-name settings group and calls LoadGroupsBasedOnModule. It then writes the
 * identifier taken from the active node name and dequeues every ParameterValueSet. Identifier
 * parameters are written directly, and all other parameters go to a per-module loader chosen by
 * Factory.CurrentModuleType. The AIM loaders turn one parameter at a time into display text and
 * append it as a sub-item on a row found by its key. Rows looked up by key must already exist, and
 * ReadQueue leaves the queue empty.
 */
#region using

using System;
using System.Collections.Generic;
using System.Linq;

using System.Windows.Forms;
using Link.Cob.LinkInterfaces;

#endregion


namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    public partial class ChannelDataView : UserControl, IScreens
    {
      



       
      
        #region AIM parameter view 

        /// <summary>
        /// Handles only the bridge current parameter, writing it to the row keyed
        /// "STR_BRDIGE_CURRENT". Any other parameter ID falls through the switch and adds nothing.
        /// The key is used as spelled and has to match the row's Name for Find to return it.
        /// </summary>
        private void LoadAIMmVParams(ParameterValueSet objParam)
        {
            // The outer handler logs anything thrown in the switch that the inner handler does not
            // catch, so a bad parameter never leaves this method as an exception.
            try
            {

                switch (objParam.eParam)
                {

                 
                    case PARAMETER_ID.BRIDGE_CURRENT:
                        try
                        {
                            // Find returns an empty array when no row has this key, so indexing
                            // [0] throws IndexOutOfRangeException. That exception is caught just
                            // below, and the row gets no value.
                            ListViewItem ltvItem1 = lvwParametersView.Items.Find("STR_BRDIGE_CURRENT", true)[0];
                            decimal deciBridgeCurrent = 0;
                            // Convert.ToDecimal accepts boxed numbers and numeric strings. A null
                            // value gives 0, and a value of another type throws and is logged
                            // instead of shown.
                            deciBridgeCurrent = Convert.ToDecimal(objParam.objValue);
                            // Passes 1 as the number of decimal places to
                            // GetFormattedNumberString, then appends a space and the localized
                            // milliamp unit text.
                            ltvItem1.SubItems.Add(NumberFormatting.GetFormattedNumberString(deciBridgeCurrent, 1) + " " + Factory.GlobalString.GetI18NString("STR_UNIT_MA"));
                        }
                        catch (Exception e)
                        {                           
                            // Logs both the exception and its InnerException. The second argument
                            // is null whenever nothing was wrapped.
                            LogUtility.LogError(e);
                            LogUtility.LogError(e.InnerException);
                        }
                        break;
                    
                  
                }
            }

            catch (Exception ex)
            {            

                // Reached only by exceptions raised outside the case's own try block.
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
            }
        }
     

        /// <summary>
        /// Maps inhibit settings, five custom fault slots, LTEL, shift start and STEL parameters
        /// onto their keyed rows, handling one parameter per call. Each case finds its row,
        /// converts objValue and appends exactly one sub-item. Calling it twice for the same
        /// parameter adds a second sub-item to that row instead of replacing the first. Parameter
        /// IDs without a case are ignored.
        /// </summary>
        private void LoadAIMmAParams(ParameterValueSet objParam)
        {
            // Exceptions that a case does not catch itself end the handling of this one parameter
            // and are logged here. These include a missing row, a value whose boxed type does not
            // fit the cast, and a null objValue reaching ToString.
            try
            {

                switch (objParam.eParam)
                {

                    case PARAMETER_ID.INH_SIGNAL_ENABLE:
                        try
                        {
                            // In this case the row lookup sits inside the inner handler. In the
                            // level cases below it sits outside, so a missing row there reaches
                            // the outer handler instead; both paths only log.
                            ListViewItem ltvItem1 = lvwParametersView.Items.Find("STR_INHIBIT_ENABLE", true)[0];
                            // The unboxing cast needs objValue to hold a BooleanResponseCodes or a
                            // value of its underlying integral type; anything else throws
                            // InvalidCastException. Only ENABLE shows the enable text, and every
                            // other code shows disable.
                            if (BooleanResponseCodes.ENABLE == (BooleanResponseCodes)objParam.objValue)
                            {
                                ltvItem1.SubItems.Add(Factory.GlobalString.GetI18NString("STR_ENABLE"));
                            }
                            else
                            {
                                ltvItem1.SubItems.Add(Factory.GlobalString.GetI18NString("STR_DISABLE"));
                            }
                        }
                        catch (Exception e)
                        {
                            
                            LogUtility.LogError(e);
                            LogUtility.LogError(e.InnerException);
                        }
                        break;


                    case PARAMETER_ID.INH_SIGNAL_LEVEL_MAX:
                        // Looked up before the try, so a missing STR_INHIBIT_LEVEL_MAX row is
                        // logged by the method's outer handler.
                        ListViewItem ltvItem2 = lvwParametersView.Items.Find("STR_INHIBIT_LEVEL_MAX", true)[0];
                        try
                        {
                            decimal deciMaxInhibit = 0;
                            // A value that cannot become a decimal skips the sub-item, so the row
                            // shows its label with no value.
                            deciMaxInhibit = Convert.ToDecimal(objParam.objValue);
                            // Upper inhibit level, shown with one decimal place and the milliamp
                            // unit, the same format as the lower level below.
                            ltvItem2.SubItems.Add(NumberFormatting.GetFormattedNumberString(deciMaxInhibit, 1) + " " + Factory.GlobalString.GetI18NString("STR_UNIT_MA"));
                        }
                        catch (Exception e)
                        {
                            LogUtility.LogError(e);
                            LogUtility.LogError(e.InnerException);
                        }
                        break;


                    case PARAMETER_ID.INH_SIGNAL_LEVEL_MIN:
                        // Same conversion and formatting as the upper level; only the parameter ID
                        // and row key differ.
                        ListViewItem ltvItem3 = lvwParametersView.Items.Find("STR_INHIBIT_LEVEL_MIN", true)[0];
                        try
                        {
                            decimal deciMinInhibit = 0;
                            deciMinInhibit = Convert.ToDecimal(objParam.objValue);
                            ltvItem3.SubItems.Add(NumberFormatting.GetFormattedNumberString(deciMinInhibit, 1) + " " + Factory.GlobalString.GetI18NString("STR_UNIT_MA"));
                        }
                        catch (Exception e)
                        {
                            LogUtility.LogError(e);
                            LogUtility.LogError(e.InnerException);
                        }
                        break;


                    // Custom fault slot 1 starts here. Its six cases cover definition, enable,
                    // latch, upper level, lower level and name, each on rows keyed STR_FAULT1_.
                    case PARAMETER_ID.CUSTOM_FLT1_DEFINITION:
                        ListViewItem ltvItem4Fault1 = lvwParametersView.Items.Find("STR_FAULT1_DEFINITION", true)[0];
                        // WARNING shows the warning text. Every other code, including values
                        // outside the enum, shows the fault text.
                        if (BooleanResponseCodes.WARNING == (BooleanResponseCodes)objParam.objValue)
                        {
                            ltvItem4Fault1.SubItems.Add(Factory.GlobalString.GetI18NString("STR_WARNING"));
                        }
                        else
                        {
                            ltvItem4Fault1.SubItems.Add(Factory.GlobalString.GetI18NString("STR_FAULT"));
                        }
                        break;


                    // There is no inner try here, so a failed cast on this row is logged by the
                    // outer handler.
                    case PARAMETER_ID.CUSTOM_FLT1_ENABLE:
                        ListViewItem ltvItem5Fault1 = lvwParametersView.Items.Find("STR_FAULT1_ENABLE", true)[0];
                        if (BooleanResponseCodes.ENABLE == (BooleanResponseCodes)objParam.objValue)
                        {
                            ltvItem5Fault1.SubItems.Add(Factory.GlobalString.GetI18NString("STR_ENABLE"));
                        }
                        else
                        {
                            ltvItem5Fault1.SubItems.Add(Factory.GlobalString.GetI18NString("STR_DISABLE"));
                        }
                        break;

                    case PARAMETER_ID.CUSTOM_FLT1_LATCH:
                        ListViewItem ltvItem6Fault1 = lvwParametersView.Items.Find("STR_FAULT1_LATCH", true)[0];
                        // Only LATCHED shows the latching text, and every other code shows
                        // non-latching.
                        if (BooleanResponseCodes.LATCHED == (BooleanResponseCodes)objParam.objValue)
                        {
                            ltvItem6Fault1.SubItems.Add(Factory.GlobalString.GetI18NString("STR_LATCHING"));
                        }
                        else
                        {
                            ltvItem6Fault1.SubItems.Add(Factory.GlobalString.GetI18NString("STR_NON_LATCHING"));
                        }
                        break;


                    case PARAMETER_ID.CUSTOM_FLT1_LEVEL_MAX:
                        // The upper and lower level cases of each fault slot share the inhibit
                        // level format: one decimal place plus the milliamp unit.
                        ListViewItem ltvItem7Fault1 = lvwParametersView.Items.Find("STR_FAULT1_LEVEL_MAX", true)[0];
                        try
                        {
                            decimal deciMaxFault1 = 0;
                            // Conversion failures are logged by the inner handler and the row
                            // stays without a value.
                            deciMaxFault1 = Convert.ToDecimal(objParam.objValue);
                            ltvItem7Fault1.SubItems.Add(NumberFormatting.GetFormattedNumberString(deciMaxFault1, 1) + " " + Factory.GlobalString.GetI18NString("STR_UNIT_MA"));
                        }
                        catch (Exception e)
                        {
                            LogUtility.LogError(e);
                            LogUtility.LogError(e.InnerException);
                        }
                        break;


                    case PARAMETER_ID.CUSTOM_FLT1_LEVEL_MIN:
                        // Lower limit for fault slot 1, formatted like its upper limit.
                        ListViewItem ltvItem8Fault1 = lvwParametersView.Items.Find("STR_FAULT1_LEVEL_MIN", true)[0];
                        try
                        {
                            decimal deciminFault1 = 0;
                            deciminFault1 = Convert.ToDecimal(objParam.objValue);
                            ltvItem8Fault1.SubItems.Add(NumberFormatting.GetFormattedNumberString(deciminFault1, 1) + " " + Factory.GlobalString.GetI18NString("STR_UNIT_MA"));
                        }
                        catch (Exception e)
                        {
                            LogUtility.LogError(e);
                            LogUtility.LogError(e.InnerException);
                        }
                        break;


                    case PARAMETER_ID.CUSTOM_FLT1_NAME:
                        // The name is shown as the text of objValue with no unit or formatting. A
                        // null value makes ToString throw, which the outer handler logs.
                        ListViewItem ltvItem9Fault1 = lvwParametersView.Items.Find("STR_FAULT1_NAME", true)[0];
                        ltvItem9Fault1.SubItems.Add(objParam.objValue.ToString());
                        break;



                    // Slots 2 to 5 repeat slot 1's six cases and differ only in parameter IDs and
                    // the digit in the row keys. A formatting change made to one slot has to be
                    // copied to the others to keep them alike.
                    case PARAMETER_ID.CUSTOM_FLT2_DEFINITION:
                        ListViewItem ltvItem4Fault2 = lvwParametersView.Items.Find("STR_FAULT2_DEFINITION", true)[0];
                        // Definition for slot 2 follows the same rule: WARNING or else fault.
                        if (BooleanResponseCodes.WARNING == (BooleanResponseCodes)objParam.objValue)
                        {
                            ltvItem4Fault2.SubItems.Add(Factory.GlobalString.GetI18NString("STR_WARNING"));
                        }
                        else
                        {
                            ltvItem4Fault2.SubItems.Add(Factory.GlobalString.GetI18NString("STR_FAULT"));
                        }
                        break;


                    case PARAMETER_ID.CUSTOM_FLT2_ENABLE:
                        ListViewItem ltvItem5Fault2 = lvwParametersView.Items.Find("STR_FAULT2_ENABLE", true)[0];
                        // Enable for slot 2: ENABLE or else disable.
                        if (BooleanResponseCodes.ENABLE == (BooleanResponseCodes)objParam.objValue)
                        {
                            ltvItem5Fault2.SubItems.Add(Factory.GlobalString.GetI18NString("STR_ENABLE"));
                        }
                        else
                        {
                            ltvItem5Fault2.SubItems.Add(Factory.GlobalString.GetI18NString("STR_DISABLE"));
                        }
                        break;

                    case PARAMETER_ID.CUSTOM_FLT2_LATCH:
                        ListViewItem ltvItem6Fault2 = lvwParametersView.Items.Find("STR_FAULT2_LATCH", true)[0];
                        // Latch for slot 2: LATCHED or else non-latching.
                        if (BooleanResponseCodes.LATCHED == (BooleanResponseCodes)objParam.objValue)
                        {
                            ltvItem6Fault2.SubItems.Add(Factory.GlobalString.GetI18NString("STR_LATCHING"));
                        }
                        else
                        {
                            ltvItem6Fault2.SubItems.Add(Factory.GlobalString.GetI18NString("STR_NON_LATCHING"));
                        }
                        break;


                    case PARAMETER_ID.CUSTOM_FLT2_LEVEL_MAX:
                        ListViewItem ltvItem7Fault2 = lvwParametersView.Items.Find("STR_FAULT2_LEVEL_MAX", true)[0];
                        try
                        {
                            decimal deciMaxFault2 = 0;
                            // Slot 2 upper level; an unconvertible value is logged and skipped.
                            deciMaxFault2 = Convert.ToDecimal(objParam.objValue);
                            ltvItem7Fault2.SubItems.Add(NumberFormatting.GetFormattedNumberString(deciMaxFault2, 1) + " " + Factory.GlobalString.GetI18NString("STR_UNIT_MA"));
                        }
                        catch (Exception e)
                        {
                            LogUtility.LogError(e);
                            LogUtility.LogError(e.InnerException);
                        }
                        break;


                    case PARAMETER_ID.CUSTOM_FLT2_LEVEL_MIN:
                        ListViewItem ltvItem8Fault2 = lvwParametersView.Items.Find("STR_FAULT2_LEVEL_MIN", true)[0];
                        try
                        {
                            decimal deciminFault2 = 0;
                            // Slot 2 lower level, one decimal place in milliamps.
                            deciminFault2 = Convert.ToDecimal(objParam.objValue);
                            ltvItem8Fault2.SubItems.Add(NumberFormatting.GetFormattedNumberString(deciminFault2, 1) + " " + Factory.GlobalString.GetI18NString("STR_UNIT_MA"));
                        }
                        catch (Exception e)
                        {
                            LogUtility.LogError(e);
                            LogUtility.LogError(e.InnerException);
                        }
                        break;


                    case PARAMETER_ID.CUSTOM_FLT2_NAME:
                        ListViewItem ltvItem9Fault2 = lvwParametersView.Items.Find("STR_FAULT2_NAME", true)[0];
                        // Slot 2 name, shown as raw text.
                        ltvItem9Fault2.SubItems.Add(objParam.objValue.ToString());
                        break;




                    // Slot 3 uses the same six cases, with keys STR_FAULT3_.
                    case PARAMETER_ID.CUSTOM_FLT3_DEFINITION:
                        ListViewItem ltvItem4Fault3 = lvwParametersView.Items.Find("STR_FAULT3_DEFINITION", true)[0];
                        if (BooleanResponseCodes.WARNING == (BooleanResponseCodes)objParam.objValue)
                        {
                            ltvItem4Fault3.SubItems.Add(Factory.GlobalString.GetI18NString("STR_WARNING"));
                        }
                        else
                        {
                            ltvItem4Fault3.SubItems.Add(Factory.GlobalString.GetI18NString("STR_FAULT"));
                        }
                        break;


                    case PARAMETER_ID.CUSTOM_FLT3_ENABLE:
                        ListViewItem ltvItem5Fault3 = lvwParametersView.Items.Find("STR_FAULT3_ENABLE", true)[0];
                        if (BooleanResponseCodes.ENABLE == (BooleanResponseCodes)objParam.objValue)
                        {
                            ltvItem5Fault3.SubItems.Add(Factory.GlobalString.GetI18NString("STR_ENABLE"));
                        }
                        else
                        {
                            ltvItem5Fault3.SubItems.Add(Factory.GlobalString.GetI18NString("STR_DISABLE"));
                        }
                        break;

                    case PARAMETER_ID.CUSTOM_FLT3_LATCH:
                        ListViewItem ltvItem6Fault3 = lvwParametersView.Items.Find("STR_FAULT3_LATCH", true)[0];
                        if (BooleanResponseCodes.LATCHED == (BooleanResponseCodes)objParam.objValue)
                        {
                            ltvItem6Fault3.SubItems.Add(Factory.GlobalString.GetI18NString("STR_LATCHING"));
                        }
                        else
                        {
                            ltvItem6Fault3.SubItems.Add(Factory.GlobalString.GetI18NString("STR_NON_LATCHING"));
                        }
                        break;


                    case PARAMETER_ID.CUSTOM_FLT3_LEVEL_MAX:
                        ListViewItem ltvItem7Fault3 = lvwParametersView.Items.Find("STR_FAULT3_LEVEL_MAX", true)[0];
                        try
                        {
                            decimal deciMaxFault3 = 0;
                            // Slot 3 levels keep the one-decimal milliamp format.
                            deciMaxFault3 = Convert.ToDecimal(objParam.objValue);
                            ltvItem7Fault3.SubItems.Add(NumberFormatting.GetFormattedNumberString(deciMaxFault3, 1) + " " + Factory.GlobalString.GetI18NString("STR_UNIT_MA"));
                        }
                        catch (Exception e)
                        {
                            LogUtility.LogError(e);
                            LogUtility.LogError(e.InnerException);
                        }
                        break;


                    case PARAMETER_ID.CUSTOM_FLT3_LEVEL_MIN:
                        ListViewItem ltvItem8Fault3 = lvwParametersView.Items.Find("STR_FAULT3_LEVEL_MIN", true)[0];
                        try
                        {
                            decimal deciminFault3 = 0;
                            deciminFault3 = Convert.ToDecimal(objParam.objValue);
                            ltvItem8Fault3.SubItems.Add(NumberFormatting.GetFormattedNumberString(deciminFault3, 1) + " " + Factory.GlobalString.GetI18NString("STR_UNIT_MA"));
                        }
                        catch (Exception e)
                        {
                            LogUtility.LogError(e);
                            LogUtility.LogError(e.InnerException);
                        }
                        break;


                    case PARAMETER_ID.CUSTOM_FLT3_NAME:
                        ListViewItem ltvItem9Fault3 = lvwParametersView.Items.Find("STR_FAULT3_NAME", true)[0];
                        // Slot 3 name, shown as raw text.
                        ltvItem9Fault3.SubItems.Add(objParam.objValue.ToString());
                        break;




                    // Slot 4 uses the same six cases, with keys STR_FAULT4_.
                    case PARAMETER_ID.CUSTOM_FLT4_DEFINITION:
                        ListViewItem ltvItem4Fault4 = lvwParametersView.Items.Find("STR_FAULT4_DEFINITION", true)[0];
                        if (BooleanResponseCodes.WARNING == (BooleanResponseCodes)objParam.objValue)
                        {
                            ltvItem4Fault4.SubItems.Add(Factory.GlobalString.GetI18NString("STR_WARNING"));
                        }
                        else
                        {
                            ltvItem4Fault4.SubItems.Add(Factory.GlobalString.GetI18NString("STR_FAULT"));
                        }
                        break;


                    case PARAMETER_ID.CUSTOM_FLT4_ENABLE:
                        ListViewItem ltvItem5Fault4 = lvwParametersView.Items.Find("STR_FAULT4_ENABLE", true)[0];
                        if (BooleanResponseCodes.ENABLE == (BooleanResponseCodes)objParam.objValue)
                        {
                            ltvItem5Fault4.SubItems.Add(Factory.GlobalString.GetI18NString("STR_ENABLE"));
                        }
                        else
                        {
                            ltvItem5Fault4.SubItems.Add(Factory.GlobalString.GetI18NString("STR_DISABLE"));
                        }
                        break;

                    case PARAMETER_ID.CUSTOM_FLT4_LATCH:
                        ListViewItem ltvItem6Fault4 = lvwParametersView.Items.Find("STR_FAULT4_LATCH", true)[0];
                        if (BooleanResponseCodes.LATCHED == (BooleanResponseCodes)objParam.objValue)
                        {
                            ltvItem6Fault4.SubItems.Add(Factory.GlobalString.GetI18NString("STR_LATCHING"));
                        }
                        else
                        {
                            ltvItem6Fault4.SubItems.Add(Factory.GlobalString.GetI18NString("STR_NON_LATCHING"));
                        }
                        break;


                    case PARAMETER_ID.CUSTOM_FLT4_LEVEL_MAX:
                        ListViewItem ltvItem7Fault4 = lvwParametersView.Items.Find("STR_FAULT4_LEVEL_MAX", true)[0];
                        try
                        {
                            decimal deciMaxFault4 = 0;
                            // Slot 4 levels keep the one-decimal milliamp format.
                            deciMaxFault4 = Convert.ToDecimal(objParam.objValue);
                            ltvItem7Fault4.SubItems.Add(NumberFormatting.GetFormattedNumberString(deciMaxFault4, 1) + " " + Factory.GlobalString.GetI18NString("STR_UNIT_MA"));
                        }
                        catch (Exception e)
                        {
                            LogUtility.LogError(e);
                            LogUtility.LogError(e.InnerException);
                        }
                        break;


                    case PARAMETER_ID.CUSTOM_FLT4_LEVEL_MIN:
                        ListViewItem ltvItem8Fault4 = lvwParametersView.Items.Find("STR_FAULT4_LEVEL_MIN", true)[0];
                        try
                        {
                            decimal deciminFault4 = 0;
                            deciminFault4 = Convert.ToDecimal(objParam.objValue);
                            ltvItem8Fault4.SubItems.Add(NumberFormatting.GetFormattedNumberString(deciminFault4, 1) + " " + Factory.GlobalString.GetI18NString("STR_UNIT_MA"));
                        }
                        catch (Exception e)
                        {
                            LogUtility.LogError(e);
                            LogUtility.LogError(e.InnerException);
                        }
                        break;


                    case PARAMETER_ID.CUSTOM_FLT4_NAME:
                        ListViewItem ltvItem9Fault4 = lvwParametersView.Items.Find("STR_FAULT4_NAME", true)[0];
                        ltvItem9Fault4.SubItems.Add(objParam.objValue.ToString());
                        break;


                    // Slot 5 uses the same six cases, with keys STR_FAULT5_. It is the last fault
                    // slot this method handles.
                    case PARAMETER_ID.CUSTOM_FLT5_DEFINITION:
                        ListViewItem ltvItem4Fault5 = lvwParametersView.Items.Find("STR_FAULT5_DEFINITION", true)[0];
                        if (BooleanResponseCodes.WARNING == (BooleanResponseCodes)objParam.objValue)
                        {
                            ltvItem4Fault5.SubItems.Add(Factory.GlobalString.GetI18NString("STR_WARNING"));
                        }
                        else
                        {
                            ltvItem4Fault5.SubItems.Add(Factory.GlobalString.GetI18NString("STR_FAULT"));
                        }
                        break;


                    case PARAMETER_ID.CUSTOM_FLT5_ENABLE:
                        ListViewItem ltvItem5Fault5 = lvwParametersView.Items.Find("STR_FAULT5_ENABLE", true)[0];
                        if (BooleanResponseCodes.ENABLE == (BooleanResponseCodes)objParam.objValue)
                        {
                            ltvItem5Fault5.SubItems.Add(Factory.GlobalString.GetI18NString("STR_ENABLE"));
                        }
                        else
                        {
                            ltvItem5Fault5.SubItems.Add(Factory.GlobalString.GetI18NString("STR_DISABLE"));
                        }
                        break;

                    case PARAMETER_ID.CUSTOM_FLT5_LATCH:
                        ListViewItem ltvItem6Fault5 = lvwParametersView.Items.Find("STR_FAULT5_LATCH", true)[0];
                        if (BooleanResponseCodes.LATCHED == (BooleanResponseCodes)objParam.objValue)
                        {
                            ltvItem6Fault5.SubItems.Add(Factory.GlobalString.GetI18NString("STR_LATCHING"));
                        }
                        else
                        {
                            ltvItem6Fault5.SubItems.Add(Factory.GlobalString.GetI18NString("STR_NON_LATCHING"));
                        }
                        break;


                    case PARAMETER_ID.CUSTOM_FLT5_LEVEL_MAX:
                        ListViewItem ltvItem7Fault5 = lvwParametersView.Items.Find("STR_FAULT5_LEVEL_MAX", true)[0];
                        try
                        {
                            decimal deciMaxFault5 = 0;
                            // Slot 5 levels keep the one-decimal milliamp format.
                            deciMaxFault5 = Convert.ToDecimal(objParam.objValue);
                            ltvItem7Fault5.SubItems.Add(NumberFormatting.GetFormattedNumberString(deciMaxFault5, 1) + " " + Factory.GlobalString.GetI18NString("STR_UNIT_MA"));
                        }
                        catch (Exception e)
                        {
                            LogUtility.LogError(e);
                            LogUtility.LogError(e.InnerException);
                        }
                        break;


                    case PARAMETER_ID.CUSTOM_FLT5_LEVEL_MIN:
                        ListViewItem ltvItem8Fault5 = lvwParametersView.Items.Find("STR_FAULT5_LEVEL_MIN", true)[0];
                        try
                        {
                            decimal deciminFault5 = 0;
                            deciminFault5 = Convert.ToDecimal(objParam.objValue);
                            ltvItem8Fault5.SubItems.Add(NumberFormatting.GetFormattedNumberString(deciminFault5, 1) + " " + Factory.GlobalString.GetI18NString("STR_UNIT_MA"));
                        }
                        catch (Exception e)
                        {
                            LogUtility.LogError(e);
                            LogUtility.LogError(e.InnerException);
                        }
                        break;


                    case PARAMETER_ID.CUSTOM_FLT5_NAME:
                        ListViewItem ltvItem9Fault5 = lvwParametersView.Items.Find("STR_FAULT5_NAME", true)[0];
                        ltvItem9Fault5.SubItems.Add(objParam.objValue.ToString());
                        break;

                    // The LTEL enable and latch cases follow the same enable and latching rules as
                    // the fault slots.
                    case PARAMETER_ID.LTEL_ENABLE:
                        ListViewItem ltvItem20 = lvwParametersView.Items.Find("STR_LTEL_ENABLE", true)[0];
                        if (BooleanResponseCodes.ENABLE == (BooleanResponseCodes)objParam.objValue)
                        {
                            ltvItem20.SubItems.Add(Factory.GlobalString.GetI18NString("STR_ENABLE"));
                        }
                        else
                        {
                            ltvItem20.SubItems.Add(Factory.GlobalString.GetI18NString("STR_DISABLE"));
                        }
                        break;


                    case PARAMETER_ID.LTEL_LATCH:
                        ListViewItem ltvItem21 = lvwParametersView.Items.Find("STR_LTEL_LATCH", true)[0];
                        if (BooleanResponseCodes.LATCHED == (BooleanResponseCodes)objParam.objValue)
                        {
                            ltvItem21.SubItems.Add(Factory.GlobalString.GetI18NString("STR_LATCHING"));
                        }
                        else
                        {
                            ltvItem21.SubItems.Add(Factory.GlobalString.GetI18NString("STR_NON_LATCHING"));
                        }
                        break;

                    case PARAMETER_ID.LTEL_LEVEL:
                        // For this row a missing key and a failed conversion both happen before
                        // the try, so both are logged by the outer handler.
                        ListViewItem ltvItem22 = lvwParametersView.Items.Find("STR_LTEL_LEVEL", true)[0];

                        decimal LTEL_Level = Convert.ToDecimal(objParam.objValue);
                        try
                        {
                            // Unlike the milliamp levels, the place count and unit come from
                            // Factory.DecimalPlaces and Factory.Units. The shown text therefore
                            // follows those settings at the moment of the call.
                            ltvItem22.SubItems.Add(NumberFormatting.GetFormattedNumberString(LTEL_Level, Factory.DecimalPlaces) + " " + Factory.Units);
                        }
                        catch (Exception e)
                        {
                            LogUtility.LogError(e);
                            LogUtility.LogError(e.InnerException);
                        }
                        break;


                    case PARAMETER_ID.START_SHIFT:
                        ListViewItem ltvItem23 = lvwParametersView.Items.Find("STR_START_OF_SHIFT", true)[0];

                        // objValue must box a ShiftTime, or the cast throws and the outer handler
                        // logs it.
                        ShiftTime ShiftTime = (ShiftTime)objParam.objValue;
                        string sHour = ShiftTime.Hour.ToString();
                        string sMinute = ShiftTime.Minute.ToString();
                        // Pads only single-digit values. For example, Hour 7 and Minute 5 become
                        // "07" and "05", giving "07:05" followed by the localized time unit.
                        // Values that already have two digits pass through unchanged.
                        if (2 > sHour.Length)
                        {
                            sHour = sHour.PadLeft(2, '0');

                        }
                        if (2 > sMinute.Length)
                        {
                            sMinute = sMinute.PadLeft(2, '0');
                        }

                        // The value is built as hour, colon, minute, a space and the unit text.
                        ltvItem23.SubItems.Add(sHour
                        + ":" + sMinute + " " + Factory.GlobalString.GetI18NString("STR_UNIT_TIME"));
                        break;

                    case PARAMETER_ID.STEL_ENABLE:
                        // STEL enable uses the same rule as LTEL enable.
                        ListViewItem ltvItem24 = lvwParametersView.Items.Find("STR_STEL_ENABLE", true)[0];
                        if (BooleanResponseCodes.ENABLE == (BooleanResponseCodes)objParam.objValue)
                        {
                            ltvItem24.SubItems.Add(Factory.GlobalString.GetI18NString("STR_ENABLE"));
                        }
                        else
                        {
                            ltvItem24.SubItems.Add(Factory.GlobalString.GetI18NString("STR_DISABLE"));
                        }
                        break;


                    case PARAMETER_ID.STEL_INTERVAL:
                        ListViewItem ltvItem25 = lvwParametersView.Items.Find("STR_STEL_INTERVAL", true)[0];
                        // The interval is shown as the raw text of objValue plus the localized
                        // minute unit, with no number formatting. A null value throws and is
                        // logged.
                        ltvItem25.SubItems.Add(objParam.objValue.ToString() + " " + Factory.GlobalString.GetI18NString("STR_UNIT_MIN"));
                        break;

                    case PARAMETER_ID.STEL_LATCH:
                        ListViewItem ltvItem26 = lvwParametersView.Items.Find("STR_STEL_LATCH", true)[0];
                        // STEL latch uses the same rule as LTEL latch.
                        if (BooleanResponseCodes.LATCHED == (BooleanResponseCodes)objParam.objValue)
                        {
                            ltvItem26.SubItems.Add(Factory.GlobalString.GetI18NString("STR_LATCHING"));
                        }
                        else
                        {
                            ltvItem26.SubItems.Add(Factory.GlobalString.GetI18NString("STR_NON_LATCHING"));
                        }
                        break;

                    case PARAMETER_ID.STEL_LEVEL:
                        ListViewItem ltvItem27 = lvwParametersView.Items.Find("STR_STEL_LEVEL", true)[0];

                        // STEL level uses the configured decimal places and unit, formatted like
                        // the LTEL level.
                        decimal STEL_Level = Convert.ToDecimal(objParam.objValue);
                        try
                        {
                            ltvItem27.SubItems.Add(NumberFormatting.GetFormattedNumberString(STEL_Level, Factory.DecimalPlaces) + " " + Factory.Units);
                        }
                        catch (Exception e)
                        {
                            LogUtility.LogError(e);
                            LogUtility.LogError(e.InnerException);
                        }
                        break;
                }
            }

            catch (Exception ex)
            {                

                // Final logging point for the mA loader; the caller never sees these exceptions.
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
            }
        }
        #endregion AIM parameter view closed



        /// <summary>
        /// Always returns true and neither reads nor changes the queue or the view.
        /// </summary>
        public bool FillQueue()
        {
            return true;
        }

        /// <summary>
        /// Reads the PDU's FROM Module queue and shows the data in UI
        /// </summary>
        public void ReadQueue()
        {
            // The group key "STR_CHANNEL_NAME_SETTINGS" is what the Groups[...] lookups below use
            // to place new rows. The header text is the localized string for that key.
            ListViewGroup oListViewGroup = new ListViewGroup("STR_CHANNEL_NAME_SETTINGS", Factory.GlobalString.GetI18NString("STR_CHANNEL_NAME_SETTINGS"));
            lvwParametersView.Groups.Add(oListViewGroup);

            // Runs before any keyed Find below. Those lookups throw if their rows are not yet in
            // the list view.
            LoadGroupsBasedOnModule();


          

            if (!string.IsNullOrEmpty(Factory.ActiveNode))
            {
                string strModuleIDName;
             
                // ActiveNode is expected to hold the identifier first, optionally followed by " -
                // " and more text.
                strModuleIDName = Factory.ActiveNode;


                string[] strArray;

                // Splits on the exact " - " separator. For example, "12 - Pump" gives "12" as the
                // first element. A string without the separator yields itself as the only element.
                // Split always returns at least one element, so the length check below passes
                // whenever ActiveNode is non-empty.
                strArray = strModuleIDName.Split(new string[] { " - " }, StringSplitOptions.None);
                if (strArray.Length > 0)
                {
                    // Factory.ObjectType is checked first, so a ChannelAIM object writes to the
                    // module ID row even if CurrentModuleType is PSU.
                    if ((int)ModuleType.ChannelAIM == Factory.ObjectType)
                    {

                        ListViewItem objItem = lvwParametersView.Items.Find("STR_MODULE_ID", true)[0];
                        objItem.SubItems.Add(strArray[0]);
                    }
                    else if ((int)ModuleType.PSU == (int)Factory.CurrentModuleType)
                    {
                        ListViewItem objItem = lvwParametersView.Items.Find("STR_PSU_CHANNEL_ID", true)[0];
                        objItem.SubItems.Add(strArray[0]);
                    }
                    else
                    {
                        // For other module types the identifier becomes a new row in the
                        // channel-name group rather than filling a predefined one.
                        ListViewItem ltrvItemChannelMID = new ListViewItem(Factory.GlobalString.GetI18NString("STR_CHANNEL_MID"),
                        lvwParametersView.Groups["STR_CHANNEL_NAME_SETTINGS"]);
                        ltrvItemChannelMID.SubItems.Add(strArray[0]);
                        lvwParametersView.Items.Add(ltrvItemChannelMID);
                    }
                   
                }
            }

            // Only a CNE master looks up its type selection before the queue is drained.
            if ((int)(ModuleType.CNE_MASTER) == (int)Factory.CurrentModuleType)
            {
                // Copies the queue into lstFactoryResponse before the loop below dequeues it. This
                // lets CNE_TYPE_SELECTION be read up front, and the copy stays in the field after
                // the queue is empty.
                lstFactoryResponse = Factory.queueResponse.ToList<ParameterValueSet>();
                ParameterValueSet objresponse = lstFactoryResponse.Find(x => x.eParam == PARAMETER_ID.CNE_TYPE_SELECTION);
                // When no CNE_TYPE_SELECTION entry exists, bCnETypeIsMaster keeps whatever value
                // it had before.
                if(objresponse != null)
                {
                    // MASTER sets the flag, and any other code clears it. A value that is not a
                    // BooleanResponseCodes throws here, because ReadQueue has no handler.
                    if (BooleanResponseCodes.MASTER == (BooleanResponseCodes)objresponse.objValue)
                    {
                        bCnETypeIsMaster = true;
                    }
                    else
                    {
                        bCnETypeIsMaster = false;
                    }

                }
              
            }
           
            #region Add_UDID_UCHID_Tag_ID

            // Dequeues in FIFO order until the queue is empty, so a second call without refilling
            // shows no parameters. Nothing here catches exceptions: a missing keyed row throws out
            // of ReadQueue, leaves later entries in the queue, and skips the grouping and column
            // resize.
            while (Factory.queueResponse.Count != 0)
            {
                ParameterValueSet objValueSet = Factory.queueResponse.Dequeue();

                switch (objValueSet.eParam)
                {

                    #region ModuleUDID_ChannelUID_TAG_ID

                    case PARAMETER_ID.MODULE_UDID:
                        // The module UDID row must already exist; its value is the text of
                        // objValue.
                        ListViewItem objItem = lvwParametersView.Items.Find("STR_MODULE_UDID", true)[0];
                        objItem.SubItems.Add(objValueSet.objValue.ToString());
                        break;

                    case PARAMETER_ID.CHANNEL_UCHID:
                        // PSU modules get no channel UID row, and their UCHID entries are dropped.
                        if ((int)ModuleType.PSU != (int)Factory.CurrentModuleType)
                        {
                            ListViewItem ltrvItemChannelUID = new ListViewItem(Factory.GlobalString.GetI18NString("STR_CHANNEL_UID"),
                                    lvwParametersView.Groups["STR_CHANNEL_NAME_SETTINGS"]);

                            string strUCHIDValue = objValueSet.objValue.ToString();
                            // Input modules get an "i" prefix and padding to two digits, so 5
                            // becomes "i05". All other types get an "o" prefix and padding to
                            // three digits, so 5 becomes "o005". PadLeft never truncates, so an
                            // input value of 123 shows as "i123".
                            if ((int)ModuleType.INPUTAIM == (int)Factory.CurrentModuleType ||
                                (int)ModuleType.INPUTAIMMV == (int)Factory.CurrentModuleType ||
                                (int)ModuleType.INPUTDIM == (int)Factory.CurrentModuleType)
                            {
                                strUCHIDValue = "i" + strUCHIDValue.PadLeft(2, '0');
                            }
                            else
                            {
                                strUCHIDValue = "o" + strUCHIDValue.PadLeft(3, '0');
                            }
                            ltrvItemChannelUID.SubItems.Add(strUCHIDValue);
                            lvwParametersView.Items.Add(ltrvItemChannelUID);
                        }
                        break;

                    case PARAMETER_ID.CHANNEL_TAG:
                        // Uses the same three-way choice as the module ID above, with ObjectType
                        // checked before CurrentModuleType.
                        if ((int)ModuleType.ChannelAIM == Factory.ObjectType)
                        {
                            ListViewItem objItemModuleChannelTag = lvwParametersView.Items.Find("STR_MODULE_LOCATION_TAG", true)[0];
                            objItemModuleChannelTag.SubItems.Add(objValueSet.objValue.ToString());
                        }
                        else if ((int)ModuleType.PSU == (int)Factory.CurrentModuleType)
                        {
                            ListViewItem objItemModuleChannelTag = lvwParametersView.Items.Find("STR_POWER_SUPPLY_UNIT_TAG", true)[0];
                            objItemModuleChannelTag.SubItems.Add(objValueSet.objValue.ToString());
                        }
                        else
                        {
                            ListViewItem ltrvItemChannelTAG = new ListViewItem(Factory.GlobalString.GetI18NString("STR_CHANNEL_TAG"),
                                    lvwParametersView.Groups["STR_CHANNEL_NAME_SETTINGS"]);
                            ltrvItemChannelTAG.SubItems.Add(objValueSet.objValue.ToString());
                            lvwParametersView.Items.Add(ltrvItemChannelTAG);
                        }
                        break;

                    case PARAMETER_ID.CHANNEL_CUSTOM_ID:
                        // The custom ID always becomes a new row in the channel-name group,
                        // whatever the module type.
                        ListViewItem objItemChannelCID = new ListViewItem(Factory.GlobalString.GetI18NString("STR_CHANNEL_CUST_ID"),
                                lvwParametersView.Groups["STR_CHANNEL_NAME_SETTINGS"]);
                        objItemChannelCID.SubItems.Add(objValueSet.objValue.ToString());
                        lvwParametersView.Items.Add(objItemChannelCID);
                        break;
                    #endregion UDID_UCHID_TAG_ID closed
                    // Every parameter that is not an identifier goes to a loader chosen by module
                    // type.
                    default:
                        // Only the six listed module types have a loader. For any other type,
                        // including CNE_MASTER and DIM, the remaining parameters are dequeued and
                        // discarded.
                        switch (Factory.CurrentModuleType)
                        {
                            #region Output_Parameter_View

                            case ModuleType.ROM:
                                LoadROMParams(objValueSet);
                                break;
                            case ModuleType.AOM:
                                LoadAOMParams(objValueSet);
                                break;
                            case ModuleType.PSU:
                                LoadPSUParams(objValueSet);
                                break;
                            #endregion Output_Parameter_View

                            #region Input_Parameter_View

                            case ModuleType.INPUTAIMMV:
                                // Both AIM input variants share LoadAIMParams, so any difference
                                // between the mV and mA types has to be handled inside it.
                                LoadAIMParams(objValueSet);
                                break;

                            case ModuleType.INPUTAIM:
                                LoadAIMParams(objValueSet);
                                break;

                            case ModuleType.INPUTDIM:
                                LoadDIMParams(objValueSet);
                                break;
                            #endregion
                            default:
                                break;
                        }
                        break;
                }
            }

            // Grouping runs only after every row and sub-item has been added.
            if ((int)ModuleType.CNE_MASTER == (int)Factory.CurrentModuleType)
            {
                GroupCNEItems();
            }
            else if ((int)ModuleType.DIM == (int)Factory.CurrentModuleType)
            {
                GroupRemoteInteractionItems();
            }
            // Sizes column index 1, the value column, to its widest content. It runs last so that
            // the width covers every sub-item added above.
            lvwParametersView.AutoResizeColumn(1, ColumnHeaderAutoResizeStyle.ColumnContent);
            #endregion
        }

    }
}
