/*
 * Routes received analog-input parameter ID/value pairs for an mV bridge channel and an mA channel
 * to per-kind handlers. Each Process method walks the list from the caller's position to its end,
 * advancing the shared ref index, and sends each entry to ProcessChannelDetails,
 * GetAIMGeneralResponse or a variant-specific handler. The mV handler compares the received value
 * with the value recorded as sent, when a comparison is required, and queues the outcome on
 * Factory.queueResponse. Failures are logged and become a localized "Error:" string instead of
 * propagating.
 */
using Link.Cob.NonSafe.Utility;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Link.Cob.LinkInterfaces;

namespace LinkConfiguration.Privirix
{
    partial class ApplicationLogic
    {
        /// <summary>
        /// Consumes every remaining entry, leaving cintPos at the list's Count once the loop ends.
        /// returnString is overwritten per entry, so only the last entry's result reaches the
        /// caller, and a start position at or past the end returns an empty string.
        /// </summary>
        private string ProcessAimMvParameters(System.Collections.Generic.List<ParameterIdValue> lstParameterIDValues, ref int cintPos)
        {
            string returnString = string.Empty;
            try
            {
                while (cintPos < lstParameterIDValues.Count)
                {
                    
                    // This per-entry catch keeps one bad entry from stopping the loop.
                    try
                    {
                        AIChannelConfigParams enumConfigParam = (AIChannelConfigParams)(0);
                        AIMmVBridgeParams enumMmVParam = (AIMmVBridgeParams)(0);
                        try
                        {
                            // An ID is first read as a general config parameter, and is
                            // reinterpreted as a bridge parameter only when that enum lacks it.
                            // For example, an ID defined in neither table becomes a nonzero bridge
                            // value and goes to GetAIMmVResponse, unless ChannelParams defines it.
                            enumConfigParam = (AIChannelConfigParams)Convert.ToInt32(lstParameterIDValues[cintPos].ParameterId);
                            if (!Enum.IsDefined(typeof(AIChannelConfigParams), enumConfigParam))
                            {
                                enumMmVParam = (AIMmVBridgeParams)Convert.ToInt32(lstParameterIDValues[cintPos].ParameterId);
                            }
                        }
                        catch (Exception ex)
                        {
                            System.Diagnostics.Trace.TraceError(ex.Message);
                            LogUtility.LogError(ex);
                            LogUtility.LogError(ex.InnerException);
                            // If this second conversion throws too, the per-entry catch below
                            // records the error.
                            enumMmVParam =(AIMmVBridgeParams)Convert.ToInt32(lstParameterIDValues[cintPos].ParameterId);
                        }

                        // A nonzero bridge value comes only from an ID the general table does not
                        // define, so every ID it defines goes to the general handler.
                        if (Enum.IsDefined(typeof(ChannelParams), lstParameterIDValues[cintPos].ParameterId))
                        {
                            // GetRange(cintPos, 1) passes the channel handler a one-element list
                            // holding only the current entry.
                            returnString = ProcessChannelDetails(lstParameterIDValues.GetRange(cintPos, 1));
                        }
                        else if (enumMmVParam == (AIMmVBridgeParams)(0))
                        {
                            returnString = GetAIMGeneralResponse(enumConfigParam, lstParameterIDValues[cintPos].Value);
                        }
                        else
                        {
                            returnString = GetAIMmVResponse(lstParameterIDValues[cintPos].Value);
                        }
                    }
                    catch (Exception ex)
                    {
                        LogUtility.LogError(ex);
                        LogUtility.LogError(ex.InnerException);
                        returnString = "Error:" + Factory.GlobalString.GetI18NString("MSG_CONFIG_INCOMPLETE");
                    }

                    // The index advances after both success and failure, so a failed entry is
                    // skipped rather than retried.
                    cintPos = cintPos + 1;
                }
            }
            catch (Exception ex)
            {
                // Reached only for failures outside the per-entry try, such as reading Count.
                // cintPos then stays where the loop had reached.
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
                returnString = "Error:" + Factory.GlobalString.GetI18NString("MSG_CONFIG_INCOMPLETE");
            }
            return returnString;
        }

        private string GetAIMmVResponse(Object objCurValue)
        {
            string errorMessage = string.Empty;
            bool blnFlag = true;
            try
            {
              
                // Without a required comparison the flag stays true, so the value is queued as
                // matching.
                if(CompareReqd())
                {
                    blnFlag = Compare(dictValuesSent[PARAMETER_ID.BRIDGE_CURRENT], objCurValue);
                }
               
                // The value is always queued under BRIDGE_CURRENT, since no parameter ID is passed
                // in. An empty return string means the enqueue succeeded.
                Factory.queueResponse.Enqueue(new ParameterValueSet {eParam = PARAMETER_ID.BRIDGE_CURRENT, objValue = objCurValue, blnFlag = blnFlag});
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
                errorMessage = "Error:" + Factory.GlobalString.GetI18NString("MSG_CONFIG_INCOMPLETE");
            }
            return errorMessage;
        }

        private string ProcessAimMaParameters(System.Collections.Generic.List<ParameterIdValue> lstParameterIDValues, ref int cintPos)
        {
            string returnString = string.Empty;
            try
            {
                while (cintPos < lstParameterIDValues.Count)
                {
                    AIChannelConfigParams enumConfigParam = (AIChannelConfigParams)(0);
                    AIMmAParams enumMmAParam = (AIMmAParams)(0);
                    try
                    {
                        // IDs below 70 are read as general config parameters and IDs of 70 or more
                        // as mA parameters. For example, ID 12 leaves the mA value at 0 and goes
                        // to GetAIMGeneralResponse. ID 75 gives a nonzero mA value and goes to
                        // GetAIMmAResponse, unless ChannelParams defines it.
                        if (lstParameterIDValues[cintPos].ParameterId < 70)
                        {
                            enumConfigParam = (AIChannelConfigParams)Convert.ToInt32(lstParameterIDValues[cintPos].ParameterId);
                        }
                        else
                        {
                            enumMmAParam = (AIMmAParams)Convert.ToInt32(lstParameterIDValues[cintPos].ParameterId);
                        }

                        if (Enum.IsDefined(typeof(ChannelParams), lstParameterIDValues[cintPos].ParameterId))
                        {
                            returnString = ProcessChannelDetails(lstParameterIDValues.GetRange(cintPos, 1));
                        }
                        else if (enumMmAParam == (AIMmAParams)(0))
                        {
                            returnString = GetAIMGeneralResponse(enumConfigParam, lstParameterIDValues[cintPos].Value);
                        }
                        else
                        {
                            returnString = GetAIMmAResponse(enumMmAParam, lstParameterIDValues[cintPos].Value);
                        }
                    }
                    catch (Exception ex)
                    {
                        LogUtility.LogError(ex);
                        LogUtility.LogError(ex.InnerException);
                        returnString = "Error:" + Factory.GlobalString.GetI18NString("MSG_CONFIG_INCOMPLETE");
                    }

                    // As in the mV variant, advancing after every entry lets later entries run
                    // after a failure, and only the last result is returned.
                    cintPos = cintPos + 1;
                }
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
                returnString = "Error:" + Factory.GlobalString.GetI18NString("MSG_CONFIG_INCOMPLETE");
            }
            return returnString;
        }
    }
}
