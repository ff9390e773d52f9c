/*
 * Turns raw parameter values into rows and cells of the summary list view
 * lvwSummaryParametersView. GetDIMEventType and LoadAOMParams pick a localized label or formatted
 * number for one parameter and write it through UpdateToListViewBasedOnIndex or straight into a
 * sub item. ReadEnabledChannels reads a uint bit mask into a comma-separated list of channel
 * names, using GetBit to get a single-bit mask and IsBitSet to test it. AssignIncrement derives
 * the shared Factory.DecimalIncrement step from Factory.DecimalPlaces.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Link.Cob.LinkInterfaces;

namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    /// <summary>
    /// This class displays the summary chanenl data for Non-Safe Configuration Summary Screen.
    /// </summary>
    public partial class SummaryChannelDataView : System.Windows.Forms.UserControl, IScreens
    {
        /// <summary>
        /// DIM event type
        /// </summary>
        /// <param name="objParam"></param>
        /// <param name="objItemEventType"></param>
        /// <param name="objValue"></param>
        /// <param name="intColumnIndex"></param>
        private static void GetDIMEventType(ParameterValueSet objParam, ListViewItem objItemEventType, PsuEventType objValue, int intColumnIndex)
        {
            // Each of the four handled event types writes its localized label into the given
            // column and then replaces objParam.objValue with a code from 0 to 3. Any other
            // PsuEventType value leaves both the row and objValue unchanged.
            switch (objValue)
            {
                case PsuEventType.Alarm:
                    UpdateToListViewBasedOnIndex(objParam, objItemEventType, intColumnIndex, Factory.GlobalString.GetI18NString("STR_DIM_ALARM"), string.Empty);
                    // UpdateToListViewBasedOnIndex is called while objValue still holds the
                    // original enum value, and the numeric code is stored only afterwards.
                    objParam.objValue = 0;
                    break;

                case PsuEventType.Fault:
                    UpdateToListViewBasedOnIndex(objParam, objItemEventType, intColumnIndex, Factory.GlobalString.GetI18NString("STR_DIM_FAULT"), string.Empty);
                    objParam.objValue = 1;
                    break;

                case PsuEventType.Warning:
                    UpdateToListViewBasedOnIndex(objParam, objItemEventType, intColumnIndex, Factory.GlobalString.GetI18NString("STR_DIM_WARNING"), string.Empty);
                    objParam.objValue = 2;
                    break;

                case PsuEventType.RemoteInteraction:
                    UpdateToListViewBasedOnIndex(objParam, objItemEventType, intColumnIndex, Factory.GlobalString.GetI18NString("STR_REMOTE_INTERACTION_TYPE"), string.Empty);
                    objParam.objValue = 3;
                    break;
            }
        }

        /// <summary>
        /// This method return I Channel or/and O Channel Information
        /// </summary>
        /// <param name="uintResult"></param>
        /// <param name="eCurrentParameter"></param>
        private string ReadEnabledChannels(uint[] uintResult, PARAMETER_ID eCurrentParameter)
        {
            // Builds the result from "iNN," and "oNNN," tokens, where the number is the 1-based
            // bit position. For example, bits 0 and 33 give "i01,i34", and an all-zero mask gives
            // an empty string.
            string strlength = string.Empty;
            try
            {
                for (int eICnt = 0; eICnt < 64; eICnt++)
                {
                    // Selects the array element and the bit within it. For example, eICnt 37 gives
                    // element 1 and bit 5.
                    int eIntIndex = eICnt / 32;
                    int eIntvectorBit = eICnt % 32;
                    // GetBytes followed by ToInt32 moves the uint's bit pattern into an int
                    // unchanged, so values above int.MaxValue still fit the BitVector32
                    // constructor without an overflow.
                    System.Collections.Specialized.BitVector32 btVector = new System.Collections.Specialized.BitVector32(BitConverter.ToInt32(BitConverter.GetBytes(uintResult[eIntIndex]), 0));
                    // GetBit returns the single-bit mask for this position, and IsBitSet tests
                    // that mask against the element.
                    int intVectorBit = GetBit(eIntvectorBit);
                    if (IsBitSet(btVector, intVectorBit))
                    {
                        // Channel numbers are 1-based and padded to two digits. For example, eICnt
                        // 8 appends "i09,".
                        strlength = strlength + "i" + ((eICnt + 1).ToString()).PadLeft(2, '0') + ",";
                    }
                }

                if ((ModuleType.ME.GetHashCode() == (int)Factory.CurrentModuleType) && eCurrentParameter != PARAMETER_ID.REMOTE_ACK_SELECTION)
                {
                    // Covers 128 O channels, which occupy bits 64 to 191, so uintResult needs at
                    // least six elements on this path.
                    for (int nifcIndex = 0, count = 128; nifcIndex < count; nifcIndex++)
                    {
                        // The Bit Indices 64-191 contain the Boolean O channel information
                        int intNCIndex = 64 + nifcIndex;
                        // Example: nifcIndex 0 is bit 64, which is element 2, bit 0. nifcIndex 127
                        // is bit 191, which is element 5, bit 31.
                        int intNCOutputArray = intNCIndex / 32;
                        int intNCBitIndex = intNCIndex % 32;
                        System.Collections.Specialized.BitVector32 btVector = new System.Collections.Specialized.BitVector32(BitConverter.ToInt32(BitConverter.GetBytes(uintResult[intNCOutputArray]), 0));
                        int intVectorBit = GetBit(intNCBitIndex);
                        if (IsBitSet(btVector, intVectorBit))
                        {
                            // O channel numbers are 1-based and padded to three digits. For
                            // example, nifcIndex 9 appends "o010,".
                            strlength = strlength + "o" + ((nifcIndex + 1).ToString()).PadLeft(3, '0') + ",";
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // If an exception is thrown, for example because uintResult is too short, it is
                // logged and the tokens already appended are still returned.
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
            }

            // Removes the trailing separator left by the last appended token.
            strlength = strlength.TrimEnd(new char[] { ',', ' ' });
            return strlength;
        }

        /// <summary>
        /// Is active bit detection
        /// </summary>
        /// <param name="btVector"></param>
        /// <param name="intVectorBit"></param>
        /// <returns></returns>
        private bool IsBitSet(System.Collections.Specialized.BitVector32 btVector, int intVectorBit)
        {
            // BitVector32's integer indexer reports whether every bit in the mask is set in the
            // vector. With the single-bit masks from GetBit, that is a test of one bit.
            bool blsBitSet = false;
            blsBitSet = System.Convert.ToBoolean(btVector[intVectorBit]);
            return blsBitSet;
        }

        /// <summary>
        /// Maps a bit position from 0 to 31 to the mask stored in the matching bitN field.
        /// ReadEnabledChannels only passes values reduced modulo 32, so positions always fall in
        /// that range.
        /// </summary>
        private int GetBit(int intBit)
        {
            int bitReturn = 0;
            switch (intBit)
            {
                case 0:
                    bitReturn = bit0;
                    break;

                case 1:
                    bitReturn = bit1;
                    break;

                case 2:
                    bitReturn = bit2;
                    break;

                case 3:
                    bitReturn = bit3;
                    break;

                case 4:
                    bitReturn = bit4;
                    break;

                case 5:
                    bitReturn = bit5;
                    break;

                case 6:
                    bitReturn = bit6;
                    break;

                case 7:
                    bitReturn = bit7;
                    break;

                case 8:
                    bitReturn = bit8;
                    break;

                case 9:
                    bitReturn = bit9;
                    break;

                case 10:
                    bitReturn = bit10;
                    break;

                case 11:
                    bitReturn = bit11;
                    break;

                case 12:
                    bitReturn = bit12;
                    break;

                case 13:
                    bitReturn = bit13;
                    break;

                case 14:
                    bitReturn = bit14;
                    break;

                case 15:
                    bitReturn = bit15;
                    break;

                case 16:
                    bitReturn = bit16;
                    break;

                case 17:
                    bitReturn = bit17;
                    break;

                case 18:
                    bitReturn = bit18;
                    break;

                case 19:
                    bitReturn = bit19;
                    break;

                case 20:
                    bitReturn = bit20;
                    break;

                case 21:
                    bitReturn = bit21;
                    break;

                case 22:
                    bitReturn = bit22;
                    break;

                case 23:
                    bitReturn = bit23;
                    break;

                case 24:
                    bitReturn = bit24;
                    break;

                case 25:
                    bitReturn = bit25;
                    break;

                case 26:
                    bitReturn = bit26;
                    break;

                case 27:
                    bitReturn = bit27;
                    break;

                case 28:
                    bitReturn = bit28;
                    break;

                case 29:
                    bitReturn = bit29;
                    break;

                case 30:
                    bitReturn = bit30;
                    break;

                case 31:
                    bitReturn = bit31;
                    break;
            }

            // A position outside 0 to 31 matches no case and returns 0.
            return bitReturn;
        }

        /// <summary>
        /// Load AOM Params
        /// </summary>
        /// <param name="objParam"></param>
        /// <param name="intColumnIndex"></param>
        private void LoadAOMParams(ParameterValueSet objParam, int intColumnIndex)
        {
            // Adds one row for the AOM parameter in objParam.eParam. A parameter ID not listed
            // below adds no row, although the group is still added.
            try
            {
                // The AOM settings group is added on every call before the switch, so the group
                // lookups below can find it by key.
                lvwSummaryParametersView.Groups.Add("STR_AOM_SETTINGS", Factory.GlobalString.GetI18NString("STR_AOM_SETTINGS"));
                switch (objParam.eParam)
                {
                    case PARAMETER_ID.AOM_CLIPPING:
                        {
                            var listViewItem = new ListViewItem(Factory.GlobalString.GetI18NString("STR_AOM_CLIPPING"), lvwSummaryParametersView.Groups["STR_AOM_SETTINGS"]);
                            this.AddListViewItemToListViewControl(listViewItem);
                            // ResponseCodeParser maps the raw value onto one of the two given
                            // response codes. Only the enabled code shows STR_ENABLE, and any
                            // other result shows STR_DISABLE.
                            ParameterValueSet updParam = Factory.ResponseCodeParser(objParam, BooleanResponseCodes.AOMClippingEnabled, BooleanResponseCodes.AOMClippingDisabled);
                            if ((BooleanResponseCodes)updParam.objValue == BooleanResponseCodes.AOMClippingEnabled)
                            {
                                UpdateToListViewBasedOnIndex(objParam, listViewItem, intColumnIndex, Factory.GlobalString.GetI18NString("STR_ENABLE"), string.Empty);
                            }
                            else
                            {
                                UpdateToListViewBasedOnIndex(objParam, listViewItem, intColumnIndex, Factory.GlobalString.GetI18NString("STR_DISABLE"), string.Empty);
                            }
                        }

                        break;

                    case PARAMETER_ID.AOM_FLT_ENABLE:
                        {
                            var listViewItem = new ListViewItem(Factory.GlobalString.GetI18NString("STR_AOM_FLT_ENABLE"), lvwSummaryParametersView.Groups["STR_AOM_SETTINGS"]);
                            this.AddListViewItemToListViewControl(listViewItem);
                            // Uses the same pair of response codes and the same enable/disable
                            // labels as the clipping row.
                            ParameterValueSet updParam = Factory.ResponseCodeParser(objParam, BooleanResponseCodes.AOMClippingEnabled, BooleanResponseCodes.AOMClippingDisabled);
                            if ((BooleanResponseCodes)updParam.objValue == BooleanResponseCodes.AOMClippingEnabled)
                            {
                                UpdateToListViewBasedOnIndex(objParam, listViewItem, intColumnIndex, Factory.GlobalString.GetI18NString("STR_ENABLE"), string.Empty);
                            }
                            else
                            {
                                UpdateToListViewBasedOnIndex(objParam, listViewItem, intColumnIndex, Factory.GlobalString.GetI18NString("STR_DISABLE"), string.Empty);
                            }
                        }

                        break;

                    case PARAMETER_ID.AOM_FLT_LEVEL:
                        {
                            var listViewItem = new ListViewItem(Factory.GlobalString.GetI18NString("STR_AOM_FLT_LEVEL"), lvwSummaryParametersView.Groups["STR_AOM_SETTINGS"]);
                            // The value is converted to decimal outside the inner try, so a
                            // conversion failure is handled by the outer catch instead of the
                            // inner one.
                            decimal dObjValue = (decimal)Convert.ToDecimal(objParam.objValue);
                            this.AddListViewItemToListViewControl(listViewItem);
                            try
                            {
                                // Formats the level with one decimal place. Only a failure while
                                // formatting or writing the row is caught here, and the row has
                                // already been added by then.
                                UpdateToListViewBasedOnIndex(objParam, listViewItem, intColumnIndex, NumberFormatting.GetFormattedNumberString(dObjValue, 1), string.Empty);
                            }
                            catch (Exception ex)
                            {
                                LogUtility.LogError(ex);
                                LogUtility.LogError(ex.InnerException);
                            }
                        }

                        break;

                    case PARAMETER_ID.AOM_INH_ENABLE:
                        {
                            var listViewItem = new ListViewItem(Factory.GlobalString.GetI18NString("STR_AOM_INH_ENABLE"), lvwSummaryParametersView.Groups["STR_AOM_SETTINGS"]);
                            this.AddListViewItemToListViewControl(listViewItem);
                            // Uses the same pair of response codes and the same enable/disable
                            // labels as the clipping row.
                            ParameterValueSet updParam = Factory.ResponseCodeParser(objParam, BooleanResponseCodes.AOMClippingEnabled, BooleanResponseCodes.AOMClippingDisabled);
                            if ((BooleanResponseCodes)updParam.objValue == BooleanResponseCodes.AOMClippingEnabled)
                            {
                                UpdateToListViewBasedOnIndex(objParam, listViewItem, intColumnIndex, Factory.GlobalString.GetI18NString("STR_ENABLE"), string.Empty);
                            }
                            else
                            {
                                UpdateToListViewBasedOnIndex(objParam, listViewItem, intColumnIndex, Factory.GlobalString.GetI18NString("STR_DISABLE"), string.Empty);
                            }
                        }

                        break;

                    case PARAMETER_ID.AOM_INH_LEVEL:
                        {
                            var listViewItem = new ListViewItem(Factory.GlobalString.GetI18NString("STR_AOM_INH_LEVEL"), lvwSummaryParametersView.Groups["STR_AOM_SETTINGS"]);

                            // As with the fault level, the conversion runs before the inner try,
                            // and this inner catch logs only the outer exception.
                            decimal dObjValue = (decimal)Convert.ToDecimal(objParam.objValue);
                            this.AddListViewItemToListViewControl(listViewItem);
                            try
                            {
                                UpdateToListViewBasedOnIndex(objParam, listViewItem, intColumnIndex, NumberFormatting.GetFormattedNumberString(dObjValue, 1), string.Empty);
                            }
                            catch (Exception ex)
                            {
                                LogUtility.LogError(ex);
                            }
                        }

                        break;

                    case PARAMETER_ID.AOM_INPUT_SELECTED:
                        {
                            // Unlike the rows above, this row goes in the DIM settings group, and
                            // its value is added as the next sub item instead of through
                            // intColumnIndex.
                            var listViewItem = new ListViewItem(Factory.GlobalString.GetI18NString("STR_AOM_INPUT_SELECTED"), lvwSummaryParametersView.Groups["STR_DIM_SETTINGS"]);
                            listViewItem.SubItems.Add(objParam.objValue.ToString());
                            this.AddListViewItemToListViewControl(listViewItem);
                        }

                        break;

                    case PARAMETER_ID.AOM_OP_MODE:
                        {
                            var listViewItem = new ListViewItem(Factory.GlobalString.GetI18NString("STR_AOM_OP_MODE"), lvwSummaryParametersView.Groups["STR_DIM_SETTINGS"]);
                            // The value is parsed against the two current-range codes. Only
                            // OperationMode0To20Ma shows the 0-20 label, and any other result
                            // shows the 4-20 label.
                            ParameterValueSet updParam = Factory.ResponseCodeParser(objParam, BooleanResponseCodes.OperationMode0To20Ma, BooleanResponseCodes.OperationMode4To20Ma);
                            if ((BooleanResponseCodes)updParam.objValue == BooleanResponseCodes.OperationMode0To20Ma)
                            {
                                listViewItem.SubItems.Add(Factory.GlobalString.GetI18NString("STR_AOM_0TO20"));
                            }
                            else
                            {
                                listViewItem.SubItems.Add(Factory.GlobalString.GetI18NString("STR_AOM_4TO20"));
                            }

                            // Here the row is added to the control only after its sub item has
                            // been filled in.
                            this.AddListViewItemToListViewControl(listViewItem);
                        }

                        break;
                }
            }
            catch (Exception ex)
            {
                // Any exception from the group setup or from a case above is logged here, along
                // with its inner exception, and ends processing for this parameter.
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
            }
        }

        private void AssignIncrement()
        {
            // Sets the step to 10 to the power of minus DecimalPlaces. For example, DecimalPlaces
            // 3 gives 0.001m.
            switch (Factory.DecimalPlaces)
            {
                case 0:
                    Factory.DecimalIncrement = 1m;
                    break;
                case 1:
                    Factory.DecimalIncrement = 0.1m;
                    break;
                case 2:
                    Factory.DecimalIncrement = 0.01m;
                    break;
                case 3:
                    Factory.DecimalIncrement = 0.001m;
                    break;
                case 4:
                    Factory.DecimalIncrement = 0.0001m;
                    break;
                // For a DecimalPlaces value outside 0 to 4, the previous DecimalIncrement is kept.
                default:
                    break;
            }
        }
    }
}
