/*
 * Checks the settings a device reports back against the values held in dictValuesSent, one
 * parameter group per method, and queues one result per handled entry. Each Process method starts
 * at the shared index cintPos and casts the entry's numeric ParameterId to its group's enum, which
 * it maps to a PARAMETER_ID. When CompareReqd() is true, the method brings the sent value into the
 * reported form, often a BooleanResponseCodes member chosen from a bool, and calls Compare or
 * CompareArrays. Each handled entry becomes a ParameterValueSet in Factory.queueResponse carrying
 * the id, the reported value and a match flag. cintPos is passed by ref, so after a walk the
 * caller sees where processing stopped. In the looping methods, an exception that escapes the loop
 * makes the method return "Error:" followed by the localized incomplete-configuration text.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace LinkConfiguration.Privirix
{
    internal partial class ApplicationLogic
    {
        /// <summary>
        /// Walks the panel settings from cintPos to the end of the list and advances cintPos once
        /// per queued entry, so on return cintPos equals the list count unless the outer catch ran.
        /// Each sent bool is mapped onto the pair of response codes the device reports. For
        /// example, a sent true for ACK_Button_PW_Protected becomes ACKButtonPasswordProtected and
        /// a sent false becomes ACKButtonNotRequired.
        /// </summary>
        string ProcessPanelSettingsParameters(List<Link.Cob.NonSafe.Utility.ParameterIdValue> lstParameterIDValues, ref int cintPos)
        {
            string returnStr = string.Empty;
            // eParam and boolFlag are declared outside the loop. An entry that no case handles is
            // therefore queued with the id and flag left by the previous entry, or with DEFAULT
            // and true if it is the first entry.
            PARAMETER_ID eParam = PARAMETER_ID.DEFAULT;
            bool boolFlag = true;
            try
            {
                // The bound is re-read on every pass. An empty list, or a cintPos already at
                // Count, queues nothing and returns an empty string.
                while (cintPos < lstParameterIDValues.Count)
                {
                    // The raw ParameterId is cast to CcbParameters with no range check, so an id
                    // outside the listed cases falls through the switch without a comparison.
                    CcbParameters parameterId = (CcbParameters)lstParameterIDValues[cintPos].ParameterId;

                    // An exception while checking one entry is logged here and the entry is still
                    // queued with whatever eParam holds and a mismatch flag, so one bad value does
                    // not stop the rest of the list.
                    try
                    {
                        switch (parameterId)
                        {
                            case CcbParameters.Buzzer_Activation:
                                // eParam is set before CompareReqd() is checked, so the queued
                                // entry carries its id even when no comparison is made.
                                eParam = PARAMETER_ID.BUZZER_ACTIVATION;
                                if (CompareReqd())
                                {
                                    // Both sides go through Convert.ToByte with InvariantCulture.
                                    // A number outside 0..255 throws OverflowException, a
                                    // non-numeric string throws FormatException, and a missing key
                                    // throws KeyNotFoundException. The per-entry catch turns each
                                    // of these into a false flag.
                                    boolFlag = Compare(Convert.ToByte(dictValuesSent[PARAMETER_ID.BUZZER_ACTIVATION], System.Globalization.CultureInfo.InvariantCulture), Convert.ToByte(lstParameterIDValues[cintPos].Value, System.Globalization.CultureInfo.InvariantCulture));
                                }

                                break;
                            case CcbParameters.ACK_Button_PW_Protected:
                                // False is only a starting value; both branches below overwrite it
                                // before Compare runs.
                                Link.Cob.LinkInterfaces.BooleanResponseCodes ackProtectionCode = Link.Cob.LinkInterfaces.BooleanResponseCodes.False;
                                eParam = PARAMETER_ID.ACCEPT_PWD_PROTECTED;
                                if (CompareReqd())
                                {
                                    // The sent value must be a boxed bool. Any other type throws
                                    // InvalidCastException, and the catch below queues the entry
                                    // as a mismatch.
                                    if ((bool)dictValuesSent[eParam])
                                    {
                                        ackProtectionCode = Link.Cob.LinkInterfaces.BooleanResponseCodes.ACKButtonPasswordProtected;
                                    }
                                    else
                                    {
                                        ackProtectionCode = Link.Cob.LinkInterfaces.BooleanResponseCodes.ACKButtonNotRequired;
                                    }

                                    // The reported Value is unboxed to BooleanResponseCodes before
                                    // the comparison, so a boxed value of an incompatible type
                                    // throws here and is caught.
                                    boolFlag = Compare(ackProtectionCode, (Link.Cob.LinkInterfaces.BooleanResponseCodes)lstParameterIDValues[cintPos].Value);
                                }

                                break;
                            case CcbParameters.Reset_Button_PW_Protected:
                                Link.Cob.LinkInterfaces.BooleanResponseCodes resetProtectionCode = Link.Cob.LinkInterfaces.BooleanResponseCodes.False;
                                // A sent true means ResetButtonPasswordProtected and a sent false
                                // means ResetButtonNotRequired.
                                eParam = PARAMETER_ID.RESET_PWD_PROTECTED;
                                if (CompareReqd())
                                {
                                    if ((bool)dictValuesSent[eParam])
                                    {
                                        resetProtectionCode = Link.Cob.LinkInterfaces.BooleanResponseCodes.ResetButtonPasswordProtected;
                                    }
                                    else
                                    {
                                        resetProtectionCode = Link.Cob.LinkInterfaces.BooleanResponseCodes.ResetButtonNotRequired;
                                    }

                                    // The reported Value is passed to Compare as it is, without an
                                    // unboxing cast.
                                    boolFlag = Compare(resetProtectionCode, lstParameterIDValues[cintPos].Value);
                                }

                                break;
                            case CcbParameters.Redundant_CCB_Presence:
                                eParam = PARAMETER_ID.CCB_REDUNDANT;
                                if (CompareReqd())
                                {
                                    bool sentValue = (bool)dictValuesSent[eParam];
                                    // Convert.ToBoolean accepts a bool, a number (nonzero gives
                                    // true, zero gives false) or the strings "True" and "False".
                                    // Any other string throws FormatException, which the catch
                                    // turns into a mismatch.
                                    bool curValue = Convert.ToBoolean(lstParameterIDValues[cintPos].Value);

                                    boolFlag = Compare(sentValue, curValue);
                                }


                                break;
                            case CcbParameters.Safe_Interaction:
                                eParam = PARAMETER_ID.SAFE_INTERACTION;
                                if (CompareReqd())
                                {
                                    bool sentValue = (bool)dictValuesSent[eParam];
                                    // This uses the same conversion as the redundant-presence
                                    // case: the sent value is unboxed and the reported value is
                                    // converted.
                                    bool curValue = Convert.ToBoolean(lstParameterIDValues[cintPos].Value);
                                    boolFlag = Compare(sentValue, curValue);
                                }


                                break;
                            case CcbParameters.System_Label:
                                eParam = PARAMETER_ID.SYSTEM_LABEL;
                                if (CompareReqd())
                                {
                                    // The label is compared as the two stored objects with no
                                    // conversion.
                                    boolFlag = Compare(dictValuesSent[eParam], lstParameterIDValues[cintPos].Value);
                                }

                                break;
                        }
                    }
                    catch (Exception ex)
                    {
                        // The exception goes to the trace output and to the error log, followed by
                        // its inner exception.
                        Trace.WriteLine(ex);
                        LogUtility.LogError(ex);
                        LogUtility.LogError(ex.InnerException);
                        // Forcing false means an entry whose value could not be read or converted
                        // is queued as a mismatch rather than a match.
                        boolFlag = false;
                    }


                    // One ParameterValueSet is queued per list entry, in list order, whether or
                    // not a comparison ran. objValue holds the reported value as received.
                    Factory.queueResponse.Enqueue(new ParameterValueSet()
                    {
                        eParam = eParam,
                        objValue = lstParameterIDValues[cintPos].Value,
                        blnFlag = boolFlag

                    });
                    // Advancing only after the enqueue means that if the enqueue throws, cintPos
                    // still points at the entry being processed.
                    cintPos++;
                }
            }
            catch (Exception ex)
            {

                // Only exceptions outside the per-entry try reach this catch, such as one from
                // reading the list entry or from the enqueue.
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
                // The caller gets text that starts with "Error:", followed by the localized
                // MSG_CONFIG_INCOMPLETE string.
                returnStr = "Error:" + Factory.GlobalString.GetI18NString("MSG_CONFIG_INCOMPLETE");
            }

            return returnStr;
        }

        /// <summary>
        /// Walks the ROM channel settings from cintPos to the end of the list. The vote count is
        /// compared as Int32, the input assignments as UInt32 arrays through CompareArrays, the
        /// delay and hold times field by field, and each on/off choice by mapping the sent bool
        /// onto a pair of response codes. The per-entry catch logs the exception but does not
        /// change boolFlag, so the entry is queued with the flag value it had when the exception
        /// was thrown.
        /// </summary>
        string ProcessRomChannelParameters(List<Link.Cob.NonSafe.Utility.ParameterIdValue> lstParameterIDValues, ref int cintPos)
        {
            string returnStr = string.Empty;
            PARAMETER_ID eParam = PARAMETER_ID.DEFAULT;
            bool boolFlag = true;

            try
            {
                while (cintPos < lstParameterIDValues.Count)
                {
                    // The id is cast to ROMChannelConfigParams; ids not listed in the switch are
                    // queued without a comparison.
                    Link.Cob.LinkInterfaces.ROMChannelConfigParams parameterId = (Link.Cob.LinkInterfaces.ROMChannelConfigParams)lstParameterIDValues[cintPos].ParameterId;

                    try
                    {
                        switch (parameterId)
                        {
                            case Link.Cob.LinkInterfaces.ROMChannelConfigParams.CNEVoteCount:       //VOTE COUNT(1-32) for CNE

                                eParam = PARAMETER_ID.CNE_VOTE_COUNT;
                                if (CompareReqd())
                                {
                                    // Both values go through Convert.ToInt32 with
                                    // InvariantCulture, so a sent value held as a byte, a long or
                                    // a numeric string reaches Compare as the same type as the
                                    // reported value.
                                    boolFlag = Compare(Convert.ToInt32(dictValuesSent[eParam], System.Globalization.CultureInfo.InvariantCulture), Convert.ToInt32(lstParameterIDValues[cintPos].Value, System.Globalization.CultureInfo.InvariantCulture));
                                }


                                break;

                            case Link.Cob.LinkInterfaces.ROMChannelConfigParams.CNEType:           //CNE Voting Type (1-of-1,2-of-3,2-of-4)

                                eParam = PARAMETER_ID.CNE_TYPE_SELECTION;
                                if (CompareReqd())
                                {
                                    Link.Cob.LinkInterfaces.BooleanResponseCodes code = Link.Cob.LinkInterfaces.BooleanResponseCodes.False;

                                    // For CNEType, a sent true selects MajorVotingSelected and a
                                    // sent false selects MinorVotingSelected.
                                    if ((bool)dictValuesSent[eParam])
                                    {
                                        code = Link.Cob.LinkInterfaces.BooleanResponseCodes.MajorVotingSelected;
                                    }
                                    else
                                    {
                                        code = Link.Cob.LinkInterfaces.BooleanResponseCodes.MinorVotingSelected;
                                    }

                                    boolFlag = Compare(code, lstParameterIDValues[cintPos].Value);
                                }

                                break;

                            case Link.Cob.LinkInterfaces.ROMChannelConfigParams.CNEVoteCountType:  //Vote Count Type (Minor and Major)

                                eParam = PARAMETER_ID.CNE_VOTE_COUNT_TYPE_SELECTION;
                                if (CompareReqd())
                                {
                                    Link.Cob.LinkInterfaces.BooleanResponseCodes code = Link.Cob.LinkInterfaces.BooleanResponseCodes.False;
                                    // This mapping runs the other way from CNEType: a sent true
                                    // becomes MinorVotingCountTypeSelected and a sent false
                                    // becomes MajorVotingCountTypeSelected.
                                    if ((bool)dictValuesSent[eParam])
                                    {
                                        code = Link.Cob.LinkInterfaces.BooleanResponseCodes.MinorVotingCountTypeSelected;
                                    }
                                    else
                                    {
                                        code = Link.Cob.LinkInterfaces.BooleanResponseCodes.MajorVotingCountTypeSelected;
                                    }

                                    boolFlag = Compare(code, lstParameterIDValues[cintPos].Value);
                                }




                                break;

                            case Link.Cob.LinkInterfaces.ROMChannelConfigParams.CNEA1Input:        //Input Assigned for A1

                                eParam = PARAMETER_ID.CNE_A1_INPUT;
                                if (CompareReqd())
                                {
                                    // CompareArrays also writes Factory.MisMatchReceived, so each
                                    // array comparison overwrites that shared flag with its own
                                    // result.
                                    boolFlag = CompareArrays(dictValuesSent[PARAMETER_ID.CNE_A1_INPUT], lstParameterIDValues[cintPos].Value);
                                }


                                break;

                            case Link.Cob.LinkInterfaces.ROMChannelConfigParams.CNEA2Input:        //Input Assigned for A2

                                eParam = PARAMETER_ID.CNE_A2_INPUT;
                                if (CompareReqd())
                                {
                                    // A2 is compared like A1: element by element over the length
                                    // of the reported array.
                                    boolFlag = CompareArrays(dictValuesSent[PARAMETER_ID.CNE_A2_INPUT], lstParameterIDValues[cintPos].Value);
                                }


                                break;

                            case Link.Cob.LinkInterfaces.ROMChannelConfigParams.CNEA3Input:        //Input Assigned for A3

                                eParam = PARAMETER_ID.CNE_A3_INPUT;
                                if (CompareReqd())
                                {
                                    boolFlag = CompareArrays(dictValuesSent[PARAMETER_ID.CNE_A3_INPUT], lstParameterIDValues[cintPos].Value);
                                }


                                break;

                            case Link.Cob.LinkInterfaces.ROMChannelConfigParams.CNEFaultInput:     //Input Assigned for Fault

                                eParam = PARAMETER_ID.CNE_FLT_INPUT;
                                if (CompareReqd())
                                {
                                    // The fault input assignment uses the same array comparison as
                                    // the A inputs.
                                    boolFlag = CompareArrays(dictValuesSent[PARAMETER_ID.CNE_FLT_INPUT], lstParameterIDValues[cintPos].Value);
                                }


                                break;

                            case Link.Cob.LinkInterfaces.ROMChannelConfigParams.CNEWarnInput:      //Input Assigned for  Warning

                                eParam = PARAMETER_ID.CNE_WRN_INPUT;
                                if (CompareReqd())
                                {
                                    boolFlag = CompareArrays(dictValuesSent[PARAMETER_ID.CNE_WRN_INPUT], lstParameterIDValues[cintPos].Value);
                                }


                                break;

                            case Link.Cob.LinkInterfaces.ROMChannelConfigParams.AuxiliaryOut:   //AUXILIARY Output selection (TRUE/FALSE) (Alarm, Fault, Warning)    

                                eParam = PARAMETER_ID.ROM_AUXILIARY_OUTPUT;
                                if (CompareReqd())
                                {
                                    Link.Cob.LinkInterfaces.BooleanResponseCodes code = Link.Cob.LinkInterfaces.BooleanResponseCodes.False;
                                    // A sent true means AuxiliaryOutputTrue and a sent false means
                                    // AuxiliaryOutputFalse.
                                    if ((bool)dictValuesSent[eParam])
                                    {
                                        code = Link.Cob.LinkInterfaces.BooleanResponseCodes.AuxiliaryOutputTrue;
                                    }
                                    else
                                    {
                                        code = Link.Cob.LinkInterfaces.BooleanResponseCodes.AuxiliaryOutputFalse;
                                    }

                                    boolFlag = Compare(code, lstParameterIDValues[cintPos].Value);
                                }



                                break;

                            case Link.Cob.LinkInterfaces.ROMChannelConfigParams.AlarmUpdateTrigger:      //Alarm Update Selection (TRUE/FALSE)

                                eParam = PARAMETER_ID.ROM_ALARM_UPDATE;
                                if (CompareReqd())
                                {
                                    Link.Cob.LinkInterfaces.BooleanResponseCodes code = Link.Cob.LinkInterfaces.BooleanResponseCodes.False;
                                    // A sent true means AlarmUpdatedByCne_True and a sent false
                                    // means AlarmUpdatedByCne_False.
                                    if ((bool)dictValuesSent[eParam])
                                    {
                                        code = Link.Cob.LinkInterfaces.BooleanResponseCodes.AlarmUpdatedByCne_True;
                                    }
                                    else
                                    {
                                        code = Link.Cob.LinkInterfaces.BooleanResponseCodes.AlarmUpdatedByCne_False;
                                    }

                                    boolFlag = Compare(code, lstParameterIDValues[cintPos].Value);
                                }


                                break;

                            case Link.Cob.LinkInterfaces.ROMChannelConfigParams.Delay:              //DELAY TIME

                                eParam = PARAMETER_ID.DELAY_TIME;
                                if (CompareReqd())
                                {
                                    // The as cast returns null when the reported Value is not a
                                    // DelayHoldTime, which sends the check to the else branch and
                                    // a false flag.
                                    Link.Cob.LinkInterfaces.DelayHoldTime curValue = lstParameterIDValues[cintPos].Value as Link.Cob.LinkInterfaces.DelayHoldTime;
                                    // The sent value must be a List<byte> of at least two items,
                                    // minutes first and seconds second; for example, [2, 30]
                                    // becomes Minute 2 and Second 30. A missing key, a value that
                                    // is not a List<byte>, or a shorter list throws, and the
                                    // per-entry catch handles it. Hour is fixed at 0 and is never
                                    // compared.
                                    Link.Cob.LinkInterfaces.DelayHoldTime sentValue = new Link.Cob.LinkInterfaces.DelayHoldTime() { Hour = 0, Minute = (dictValuesSent[PARAMETER_ID.DELAY_TIME] as List<byte>)[0], Second = (dictValuesSent[PARAMETER_ID.DELAY_TIME] as List<byte>)[1] };

                                    // The flag is reset to true here so the checks below can only
                                    // lower it.
                                    boolFlag = true;

                                    if (curValue != null && sentValue != null)
                                    {
                                        // Only minutes and seconds are compared. A sent [2, 30]
                                        // matches a reported 0:02:30, and also 1:02:30, but not
                                        // 0:02:31.
                                        if (curValue.Minute != sentValue.Minute || curValue.Second != sentValue.Second)
                                        {
                                            boolFlag = false;
                                        }
                                    }
                                    else
                                    {
                                        boolFlag = false;
                                    }
                                }


                                break;

                            case Link.Cob.LinkInterfaces.ROMChannelConfigParams.Hold:               //HOLD TIME

                                eParam = PARAMETER_ID.HOLD_TIME;
                                if (CompareReqd())
                                {
                                    Link.Cob.LinkInterfaces.DelayHoldTime curValue = lstParameterIDValues[cintPos].Value as Link.Cob.LinkInterfaces.DelayHoldTime;
                                    // Built the same way as the delay time, from the HOLD_TIME
                                    // list: index 0 holds minutes and index 1 holds seconds.
                                    Link.Cob.LinkInterfaces.DelayHoldTime sentValue = new Link.Cob.LinkInterfaces.DelayHoldTime() { Hour = 0, Minute = (dictValuesSent[PARAMETER_ID.HOLD_TIME] as List<byte>)[0], Second = (dictValuesSent[PARAMETER_ID.HOLD_TIME] as List<byte>)[1] };

                                    boolFlag = true;

                                    if (curValue != null && sentValue != null)
                                    {
                                        if (curValue.Minute != sentValue.Minute || curValue.Second != sentValue.Second)
                                        {
                                            boolFlag = false;
                                        }
                                    }
                                    else
                                    {
                                        boolFlag = false;
                                    }
                                }


                                break;

                            case Link.Cob.LinkInterfaces.ROMChannelConfigParams.CNEInhibitInput:   //Input Assigned to INHIBIT

                                eParam = PARAMETER_ID.CNE_INH_INPUT;
                                if (CompareReqd())
                                {
                                    // The inhibit input assignment is compared as arrays, like the
                                    // A1 to warning inputs above.
                                    boolFlag = CompareArrays(dictValuesSent[PARAMETER_ID.CNE_INH_INPUT], lstParameterIDValues[cintPos].Value);
                                }


                                break;

                            case Link.Cob.LinkInterfaces.ROMChannelConfigParams.RomLatch:          //LATCH TYPE (LATCH/NON LATCH)

                                eParam = PARAMETER_ID.ROM_LATCH;
                                if (CompareReqd())
                                {
                                    Link.Cob.LinkInterfaces.BooleanResponseCodes code = Link.Cob.LinkInterfaces.BooleanResponseCodes.False;
                                    // A sent true becomes RomLatchNonSilenceable and a sent false
                                    // becomes RomNonLatchNonSilenceable; this method produces only
                                    // these two non-silenceable codes.
                                    if ((bool)dictValuesSent[eParam])
                                    {
                                        code = Link.Cob.LinkInterfaces.BooleanResponseCodes.RomLatchNonSilenceable;
                                    }
                                    else
                                    {
                                        code = Link.Cob.LinkInterfaces.BooleanResponseCodes.RomNonLatchNonSilenceable;
                                    }

                                    boolFlag = Compare(code, lstParameterIDValues[cintPos].Value);
                                }


                                break;

                            case Link.Cob.LinkInterfaces.ROMChannelConfigParams.NormalState:        //NORMAL STATE (Open/Close) (Contact type NC/NO)

                                eParam = PARAMETER_ID.NORMAL_STATE;
                                if (CompareReqd())
                                {
                                    Link.Cob.LinkInterfaces.BooleanResponseCodes code = Link.Cob.LinkInterfaces.BooleanResponseCodes.False;
                                    // A sent true means RomContactNO and a sent false means
                                    // RomContactNC.
                                    if ((bool)dictValuesSent[eParam])
                                    {
                                        code = Link.Cob.LinkInterfaces.BooleanResponseCodes.RomContactNO;
                                    }
                                    else
                                    {
                                        code = Link.Cob.LinkInterfaces.BooleanResponseCodes.RomContactNC;
                                    }

                                    boolFlag = Compare(code, lstParameterIDValues[cintPos].Value);
                                }


                                break;

                            case Link.Cob.LinkInterfaces.ROMChannelConfigParams.ActionNewEvent: //Action on new event (Continue and reset timers/ Disregard new event until expiration)

                                eParam = PARAMETER_ID.ACTION_ON_NEW_EVENT;
                                if (CompareReqd())
                                {
                                    Link.Cob.LinkInterfaces.BooleanResponseCodes code = Link.Cob.LinkInterfaces.BooleanResponseCodes.False;
                                    // A sent true means ContinueTiming and a sent false means
                                    // DisregardNewEvent.
                                    if ((bool)dictValuesSent[eParam])
                                    {
                                        code = Link.Cob.LinkInterfaces.BooleanResponseCodes.ContinueTiming;
                                    }
                                    else
                                    {
                                        code = Link.Cob.LinkInterfaces.BooleanResponseCodes.DisregardNewEvent;
                                    }

                                    boolFlag = Compare(code, lstParameterIDValues[cintPos].Value);
                                }


                                break;
                        }
                    }
                    catch (Exception ex)
                    {
                        Trace.WriteLine(ex);
                        LogUtility.LogError(ex);
                        LogUtility.LogError(ex.InnerException);
                    }


                    // The enqueue follows the per-entry catch, so an entry is still reported when
                    // its comparison threw.
                    Factory.queueResponse.Enqueue(new ParameterValueSet()
                    {
                        eParam = eParam,
                        objValue = lstParameterIDValues[cintPos].Value,
                        blnFlag = boolFlag

                    });
                    cintPos++;
                }
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
                // Same error text as the panel walk; cintPos is left on the entry that was being
                // processed when the exception escaped.
                returnStr = "Error:" + Factory.GlobalString.GetI18NString("MSG_CONFIG_INCOMPLETE");
            }

            return returnStr;
        }
        /// <summary>
        /// Walks the reported digital input settings from cintPos to the end of the list. This
        /// method has no per-entry catch, so the first exception stops the walk with cintPos left
        /// on the failing entry, and the method returns an error text.
        /// </summary>
        string ProcessDimParameters(List<Link.Cob.NonSafe.Utility.ParameterIdValue> lstParameterIDValues, ref int cintPos)
        {
            string returnStr = string.Empty;
            PARAMETER_ID eParam = PARAMETER_ID.DEFAULT;
            // blnFlag is set to true once for the whole walk and is assigned only when a
            // comparison runs.
            bool blnFlag = true;

            try
            {
                while (cintPos < lstParameterIDValues.Count)
                {
                    Link.Cob.LinkInterfaces.DIMConfigParams parameterId = (Link.Cob.LinkInterfaces.DIMConfigParams)lstParameterIDValues[cintPos].ParameterId;

                    switch (parameterId)
                    {
                        case Link.Cob.LinkInterfaces.DIMConfigParams.DimLatch:         //LATCH TYPE (LATCH/NON LATCH)

                            eParam = PARAMETER_ID.DIM_LATCH;
                            Link.Cob.LinkInterfaces.BooleanResponseCodes latchCode = Link.Cob.LinkInterfaces.BooleanResponseCodes.False;
                            // The ContainsKey guard means a parameter that was never sent is not
                            // compared and cannot throw KeyNotFoundException. This matters because
                            // one exception here ends the whole walk.
                            if (CompareReqd() && dictValuesSent.ContainsKey(eParam))
                            {
                                if ((bool)dictValuesSent[eParam])
                                {
                                    // A sent true means DimLatch and a sent false means
                                    // DimNonLatch.
                                    latchCode = Link.Cob.LinkInterfaces.BooleanResponseCodes.DimLatch;
                                }
                                else
                                {
                                    latchCode = Link.Cob.LinkInterfaces.BooleanResponseCodes.DimNonLatch;
                                }

                                blnFlag = Compare(latchCode, lstParameterIDValues[cintPos].Value);
                            }
                            

                            break;

                        case Link.Cob.LinkInterfaces.DIMConfigParams.DimState:                    //DIM STATE (Heartbeat/Normally Closed)

                            eParam = PARAMETER_ID.DIM_STATE;
                            // stateValue stays 0 for any reported code other than the two handled
                            // ones, so an unlisted code is compared as if Heartbeat had been
                            // reported.
                            byte stateValue = 0;
                            if (CompareReqd() && dictValuesSent.ContainsKey(eParam))
                            {
                                // Here the reported code is turned into the sent form, 0 or 1,
                                // rather than the other way round. For example, DimNormallyClosed
                                // gives 1, which is then compared with the stored sent value.
                                switch ((Link.Cob.LinkInterfaces.BooleanResponseCodes)lstParameterIDValues[cintPos].Value)
                                {
                                    case Link.Cob.LinkInterfaces.BooleanResponseCodes.DimHeartbeat:
                                        stateValue = 0;
                                        break;
                                    case Link.Cob.LinkInterfaces.BooleanResponseCodes.DimNormallyClosed:
                                        stateValue = 1;
                                        break;
                                }

                                blnFlag = Compare(dictValuesSent[eParam], stateValue);
                            }





                            break;

                        case Link.Cob.LinkInterfaces.DIMConfigParams.DimEventType:              //DIM EVENT TYPE (Self Test, Alarm, Aux, Silence)

                            eParam = PARAMETER_ID.DIM_EVENT_TYPE;
                            // eventType stays 0, the SelfTest number, when the reported value is
                            // outside the four listed members.
                            int eventType = 0;
                            if (CompareReqd())
                            {
                                // The unboxing cast runs before any ContainsKey check, so it runs
                                // even when nothing was sent. A Value that cannot be unboxed to
                                // PsuEventType throws and ends the walk. Silence maps to 3.
                                switch ((Link.Cob.LinkInterfaces.PsuEventType)lstParameterIDValues[cintPos].Value)
                                {
                                    case Link.Cob.LinkInterfaces.PsuEventType.SelfTest:
                                        eventType = 0;
                                        break;
                                    case Link.Cob.LinkInterfaces.PsuEventType.Alarm:
                                        eventType = 1;
                                        break;
                                    case Link.Cob.LinkInterfaces.PsuEventType.Auxiliary:
                                        eventType = 2;
                                        break;
                                    case Link.Cob.LinkInterfaces.PsuEventType.Silence:
                                        eventType = 3;
                                        break;
                                }

                                if (dictValuesSent.ContainsKey(eParam))
                                {
                                    blnFlag = Compare(dictValuesSent[eParam], eventType);
                                }
                            }


                            break;

                        case Link.Cob.LinkInterfaces.DIMConfigParams.DimInput:                  //DIM INPUT (NONE/1/2)

                            eParam = PARAMETER_ID.DIM_INPUT;
                            int inputType = 0;
                            if (CompareReqd() && dictValuesSent.ContainsKey(eParam))
                            {
                                switch ((Link.Cob.LinkInterfaces.BooleanResponseCodes)lstParameterIDValues[cintPos].Value)
                                {
                                    case Link.Cob.LinkInterfaces.BooleanResponseCodes.DimNoTerminalSelected:
                                        inputType = 0;
                                        break;
                                    case Link.Cob.LinkInterfaces.BooleanResponseCodes.DimTerminal1Selected:
                                        inputType = 1;
                                        break;
                                    case Link.Cob.LinkInterfaces.BooleanResponseCodes.DimTerminal2Selected:
                                        inputType = 2;
                                        break;
                                }


                                // The list entry is overwritten with the number 0, 1 or 2, so the
                                // queued objValue and any later reader of the list see that number
                                // instead of the response code. For example, DimTerminal2Selected
                                // is stored and queued as 2.
                                lstParameterIDValues[cintPos].Value = inputType;

                                blnFlag = Compare(dictValuesSent[eParam], inputType);
                            }


                            break;

                        case Link.Cob.LinkInterfaces.DIMConfigParams.RemoteResetSelection:      //DIM REMOTE RESET SELECTION

                            eParam = PARAMETER_ID.REMOTE_RESET_SELECTION;
                            // The as cast gives null when the reported Value is not a UInt32[].
                            // CompareArrays then fails inside its own try, logs the error, shows a
                            // message box and returns false.
                            UInt32[] arrRemResetValue = lstParameterIDValues[cintPos].Value as UInt32[];
                            if (CompareReqd() && dictValuesSent.ContainsKey(eParam))
                            {
                                blnFlag = CompareArrays(dictValuesSent[eParam], arrRemResetValue);
                            }


                            break;

                        case Link.Cob.LinkInterfaces.DIMConfigParams.RemoteAckSelection:        //DIM REMOTE ACKNOWLEDGE SELECTION

                            eParam = PARAMETER_ID.REMOTE_ACK_SELECTION;
                            // As with the reset selection, a reported value that is not an array
                            // reaches CompareArrays as null.
                            UInt32[] arrRemAckValue = lstParameterIDValues[cintPos].Value as UInt32[];
                            if (CompareReqd() && dictValuesSent.ContainsKey(eParam))
                            {
                                blnFlag = CompareArrays(dictValuesSent[eParam], arrRemAckValue);
                            }


                            break;

                        case Link.Cob.LinkInterfaces.DIMConfigParams.RemoteAckEnable:           //REMOTE ACK ENABLE

                            eParam = PARAMETER_ID.REMOTE_ACK_ENABLE;
                            // CompareReqd() is checked first and ContainsKey inside it, which
                            // behaves the same as the combined check used by the reset-enable
                            // case.
                            if (CompareReqd())
                            {
                                Link.Cob.LinkInterfaces.BooleanResponseCodes remAckEnableCode = Link.Cob.LinkInterfaces.BooleanResponseCodes.False;
                                if (dictValuesSent.ContainsKey(eParam))
                                {
                                    // A sent true means RemAckInputEnabled and a sent false means
                                    // RemAckInputDisabled.
                                    if ((bool)dictValuesSent[eParam])
                                    {
                                        remAckEnableCode = Link.Cob.LinkInterfaces.BooleanResponseCodes.RemAckInputEnabled;
                                    }
                                    else
                                    {
                                        remAckEnableCode = Link.Cob.LinkInterfaces.BooleanResponseCodes.RemAckInputDisabled;
                                    }

                                    blnFlag = Compare(remAckEnableCode, lstParameterIDValues[cintPos].Value);
                                }
                            }
                           

                            break;

                        case Link.Cob.LinkInterfaces.DIMConfigParams.RemoteInhibitSelection:    //DIM REMOTE INHIBIT SELECTION

                            eParam = PARAMETER_ID.REMOTE_INHIBIT_SELECTION;
                            UInt32[] arrRemInhValue = lstParameterIDValues[cintPos].Value as UInt32[];
                            // Like the other selections, this case compares only when a value
                            // was sent.
                            if (CompareReqd() && dictValuesSent.ContainsKey(eParam))
                            {
                                blnFlag = CompareArrays(dictValuesSent[eParam], arrRemInhValue);
                            }


                            break;

                        case Link.Cob.LinkInterfaces.DIMConfigParams.RemoteInhibitEnable:       //REMOTE INHIBIT ENABLE

                            eParam = PARAMETER_ID.REMOTE_INHIBIT_ENABLE;
                            if (CompareReqd())
                            {
                                Link.Cob.LinkInterfaces.BooleanResponseCodes remInhEnableCode = Link.Cob.LinkInterfaces.BooleanResponseCodes.False;
                                if (dictValuesSent.ContainsKey(eParam))
                                {

                                    // A sent true means RemInhInputEnabled and a sent false means
                                    // RemInhInputDisabled.
                                    if ((bool)dictValuesSent[eParam])
                                    {
                                        remInhEnableCode = Link.Cob.LinkInterfaces.BooleanResponseCodes.RemInhInputEnabled;
                                    }
                                    else
                                    {
                                        remInhEnableCode = Link.Cob.LinkInterfaces.BooleanResponseCodes.RemInhInputDisabled;
                                    }

                                    blnFlag = Compare(remInhEnableCode, lstParameterIDValues[cintPos].Value);
                                }
                            }

                            break;

                        case Link.Cob.LinkInterfaces.DIMConfigParams.RemoteResetEnable:         //REMOTE RESET ENABLE

                            eParam = PARAMETER_ID.REMOTE_RESET_ENABLE;
                            if (CompareReqd() && dictValuesSent.ContainsKey(eParam))
                            {
                                Link.Cob.LinkInterfaces.BooleanResponseCodes remResetEnableCode = Link.Cob.LinkInterfaces.BooleanResponseCodes.False;
                                // A sent true means RemRstInputEnabled and a sent false means
                                // RemRstInputDisabled.
                                if ((bool)dictValuesSent[eParam])
                                {
                                    remResetEnableCode = Link.Cob.LinkInterfaces.BooleanResponseCodes.RemRstInputEnabled;
                                }
                                else
                                {
                                    remResetEnableCode = Link.Cob.LinkInterfaces.BooleanResponseCodes.RemRstInputDisabled;
                                }

                                blnFlag = Compare(remResetEnableCode, lstParameterIDValues[cintPos].Value);
                            }
                            break;
                    }

                    // An exception anywhere in the switch skips this enqueue and the increment, so
                    // the failing entry is not queued and cintPos stays on it.
                    Factory.queueResponse.Enqueue(new ParameterValueSet()
                    {
                        eParam = eParam,
                        objValue = lstParameterIDValues[cintPos].Value,
                        blnFlag = blnFlag

                    });
                    cintPos++;
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex);
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
                // The same localized text as the other walks tells the caller the configuration
                // check did not finish.
                returnStr = "Error:" + Factory.GlobalString.GetI18NString("MSG_CONFIG_INCOMPLETE");
            }

            return returnStr;
        }

        /// <summary>
        /// Handles only the single entry at cintPos. There is no loop and cintPos is not advanced,
        /// so the caller decides how to move on. The return value is an empty string in every case,
        /// including after an exception.
        /// </summary>
        string ProcessPsuParameters(List<Link.Cob.NonSafe.Utility.ParameterIdValue> lstParameterIDValues, ref int cintPos)
        {
            string returnStr = string.Empty;
            PARAMETER_ID eParam = PARAMETER_ID.DEFAULT;
            bool blnFlag = true;

            try
            {
                // Reading lstParameterIDValues[cintPos] throws ArgumentOutOfRangeException when
                // cintPos is at or past Count; the catch logs it and nothing is queued.
                Link.Cob.LinkInterfaces.LocalPSUConfigParams parameterId = (Link.Cob.LinkInterfaces.LocalPSUConfigParams)lstParameterIDValues[cintPos].ParameterId;

                    switch (parameterId)
                    {
                        case Link.Cob.LinkInterfaces.LocalPSUConfigParams.PsuLatch:         //LATCH TYPE (LATCH/NON LATCH)

                            eParam = PARAMETER_ID.PSU_LATCH;
                            Link.Cob.LinkInterfaces.BooleanResponseCodes code = Link.Cob.LinkInterfaces.BooleanResponseCodes.False;


                            if (CompareReqd() && dictValuesSent.ContainsKey(eParam))
                            {
                                // The sent value is read only when one was sent for this
                                // parameter.
                                if ((bool)dictValuesSent[eParam])
                                {
                                    code = Link.Cob.LinkInterfaces.BooleanResponseCodes.PsuLatch;
                                }
                                else
                                {
                                    code = Link.Cob.LinkInterfaces.BooleanResponseCodes.PsuNonLatch;
                                }

                                if (dictValuesSent.ContainsKey(eParam))
                                {
                                    blnFlag = Compare(code, lstParameterIDValues[cintPos].Value);
                                }
                            }
                            

                            break;

                        case Link.Cob.LinkInterfaces.LocalPSUConfigParams.PsuState:         //PSU STATE (Heartbeat/Normally Closed)

                            eParam = PARAMETER_ID.PSU_STATE;
                            // stateValue stays 0 for reported codes other than PsuHeartbeat and
                            // PsuNormallyClosed.
                            byte stateValue = 0;

                            if (CompareReqd())
                            {
                                // The cast runs before the ContainsKey check, so a Value that
                                // cannot be unboxed throws even when nothing was sent for
                                // PSU_STATE.
                                switch ((Link.Cob.LinkInterfaces.BooleanResponseCodes)lstParameterIDValues[cintPos].Value)
                                {
                                    case Link.Cob.LinkInterfaces.BooleanResponseCodes.PsuHeartbeat:
                                        stateValue = 0;
                                        break;
                                    case Link.Cob.LinkInterfaces.BooleanResponseCodes.PsuNormallyClosed:
                                        stateValue = 1;
                                        break;
                                }

                                if (dictValuesSent.ContainsKey(eParam))
                                {
                                    blnFlag = Compare(dictValuesSent[eParam], stateValue);
                                }
                            }


                            break;

                        case Link.Cob.LinkInterfaces.LocalPSUConfigParams.PsuEventType:     //PSU EVENT TYPE (Self Test, Alarm, Aux, Silence)

                            eParam = PARAMETER_ID.PSU_EVENT_TYPE;
                            int eventType = 0;

                            if (CompareReqd())
                            {
                                // Same mapping as the DIM event type: SelfTest gives 0, Alarm 1,
                                // Auxiliary 2 and Silence 3.
                                switch ((Link.Cob.LinkInterfaces.PsuEventType)lstParameterIDValues[cintPos].Value)
                                {
                                    case Link.Cob.LinkInterfaces.PsuEventType.SelfTest:
                                        eventType = 0;
                                        break;
                                    case Link.Cob.LinkInterfaces.PsuEventType.Alarm:
                                        eventType = 1;
                                        break;
                                    case Link.Cob.LinkInterfaces.PsuEventType.Auxiliary:
                                        eventType = 2;
                                        break;
                                    case Link.Cob.LinkInterfaces.PsuEventType.Silence:
                                        eventType = 3;
                                        break;
                                }

                                if (dictValuesSent.ContainsKey(eParam))
                                {
                                    blnFlag = Compare(dictValuesSent[eParam], eventType);
                                }
                            }



                            break;

                        
                    }

                    // At most one entry is queued per call, and none if an exception is thrown
                    // before this point.
                    Factory.queueResponse.Enqueue(new ParameterValueSet()
                    {
                        eParam = eParam,
                        objValue = lstParameterIDValues[cintPos].Value,
                        blnFlag = blnFlag

                    });
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex);
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
            }

            return returnStr;
        }


        /// <summary>
        /// Compares the sent and reported values element by element over the length of the reported
        /// array; extra elements in the sent array are ignored. Any exception, including a
        /// non-UInt32[] input or a sent array shorter than the reported one, is logged, shown to
        /// the user in a message box, and the result is false.
        /// </summary>
        static bool CompareArrays(object objSentValue, object objCurValue)
        {
            // Starting at true means a reported array of length zero counts as a match against any
            // sent value, even null, because the loop body never runs.
            bool retBool = true;
            UInt32[] arrCurInput = objCurValue as UInt32[];
            // The as cast yields null for anything that is not a UInt32[], such as an int[] or a
            // List<uint>. A null reported array throws on Length and a null sent array throws on
            // its first index, and both land in the catch.
            UInt32[] arrInput = objSentValue as UInt32[];
            try
            {
                for (int i = 0; i < arrCurInput.Length; i++)
                {
                    // The loop stops at the first differing element; for example, sent {1, 2, 3}
                    // and reported {1, 5} stop at index 1 with false.
                    if (arrCurInput[i] != arrInput[i])
                    {
                        retBool = false;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
                // Each failed comparison of this kind shows a blocking message box, so a list with
                // several unreadable arrays shows one box per array.
                System.Windows.Forms.MessageBox.Show(ex.Message);
                retBool = false;
            }

            // Factory.MisMatchReceived is written on every call, true after a mismatch and false
            // after a match, so it reflects only the most recent array comparison.
            Factory.MisMatchReceived = !retBool;
            return retBool;

        }

        /// <summary>
        /// Process AOM parameters
        /// </summary>
        string ProcessAomParameters(List<Link.Cob.NonSafe.Utility.ParameterIdValue> lstParameterIDValues, ref int cintPos)
        {
            string returnStr = string.Empty;
            PARAMETER_ID eParam = PARAMETER_ID.DEFAULT;
            bool blnFlag = true;

            try
            {
                // Walks the AOM settings to the end of the list. Clipping, fault enable and
                // inhibit enable map a sent bool onto a pair of codes, the inhibit level is
                // compared as stored, and fault level, input selection and operating mode are
                // queued without a comparison. There is no per-entry catch, so the first exception
                // ends the walk with cintPos on the failing entry.
                while (cintPos < lstParameterIDValues.Count)
                {
                    Link.Cob.LinkInterfaces.AOMParams parameterId = (Link.Cob.LinkInterfaces.AOMParams)lstParameterIDValues[cintPos].ParameterId;
                    // Resetting the flag for each entry means an entry with no comparison, or one
                    // whose value was never sent, is queued as a match and does not inherit the
                    // previous entry's result.
                    blnFlag = true;
                    
                    switch (parameterId)
                    {
                        case Link.Cob.LinkInterfaces.AOMParams.AOMClipping:         //CLIPPING (ON/OFF)

                            eParam = PARAMETER_ID.AOM_CLIPPING;
                            if (CompareReqd())
                            {
                                Link.Cob.LinkInterfaces.BooleanResponseCodes clippingCode = Link.Cob.LinkInterfaces.BooleanResponseCodes.False;
                                // When no clipping value was sent, nothing is compared and the
                                // flag stays true.
                                if (dictValuesSent.ContainsKey(eParam))
                                {
                                    if ((bool)dictValuesSent[eParam])
                                    {
                                        // A sent true means AOMClippingON and a sent false means
                                        // AOMClippingOFF.
                                        clippingCode = Link.Cob.LinkInterfaces.BooleanResponseCodes.AOMClippingON;
                                    }
                                    else
                                    {
                                        clippingCode = Link.Cob.LinkInterfaces.BooleanResponseCodes.AOMClippingOFF;
                                    }

                                    blnFlag = Compare(clippingCode, lstParameterIDValues[cintPos].Value);
                                }
                            }

                            break;

                        case Link.Cob.LinkInterfaces.AOMParams.AOMFaultEnable:      //AOM FAULT ENABLE (TRUE/FALSE)

                            eParam = PARAMETER_ID.AOM_FLT_ENABLE;
                            if (CompareReqd())
                            {
                                Link.Cob.LinkInterfaces.BooleanResponseCodes faultEnableCode = Link.Cob.LinkInterfaces.BooleanResponseCodes.False;
                                if (dictValuesSent.ContainsKey(eParam))
                                {
                                    // A sent true means AOMFaultEnable and a sent false means
                                    // AOMFaultDisable.
                                    if ((bool)dictValuesSent[eParam])
                                    {
                                        faultEnableCode = Link.Cob.LinkInterfaces.BooleanResponseCodes.AOMFaultEnable;
                                    }
                                    else
                                    {
                                        faultEnableCode = Link.Cob.LinkInterfaces.BooleanResponseCodes.AOMFaultDisable;
                                    }

                                    blnFlag = Compare(faultEnableCode, lstParameterIDValues[cintPos].Value);
                                }
                            }



                            break;

                        case Link.Cob.LinkInterfaces.AOMParams.AOMFaultLevel:       //AOM FAULT LEVEL (0-99)

                            // No comparison is done for this parameter, so it is queued as a match.
                            eParam = PARAMETER_ID.AOM_FLT_LEVEL;

                            break;

                        case Link.Cob.LinkInterfaces.AOMParams.AOMInhibitEnable:    //AOM INHIBIT ENABLE (TRUE/FALSE)

                            eParam = PARAMETER_ID.AOM_INH_ENABLE;
                            if (CompareReqd())
                            {
                                Link.Cob.LinkInterfaces.BooleanResponseCodes inhibitEnableCode = Link.Cob.LinkInterfaces.BooleanResponseCodes.False;
                                if (dictValuesSent.ContainsKey(eParam))
                                {
                                    // A sent true means AOMInhibitEnable and a sent false means
                                    // AOMInhibitDisable.
                                    if ((bool)dictValuesSent[eParam])
                                    {
                                        inhibitEnableCode = Link.Cob.LinkInterfaces.BooleanResponseCodes.AOMInhibitEnable;
                                    }
                                    else
                                    {
                                        inhibitEnableCode = Link.Cob.LinkInterfaces.BooleanResponseCodes.AOMInhibitDisable;
                                    }

                                    blnFlag = Compare(inhibitEnableCode, lstParameterIDValues[cintPos].Value);
                                }
                            }
                            

                            break;

                        case Link.Cob.LinkInterfaces.AOMParams.AOMInhibitLevel:     //AOM INHIBIT LEVEL (0-99)

                            eParam = PARAMETER_ID.AOM_INH_LEVEL;
                            if (CompareReqd())
                            {
                                // The inhibit level is a number (0.0 to 3.5 mA) and is compared as it was sent.
                                if (dictValuesSent.ContainsKey(eParam))
                                {
                                    blnFlag = Compare(dictValuesSent[eParam], lstParameterIDValues[cintPos].Value);
                                }
                            }
                            

                            break;

                        case Link.Cob.LinkInterfaces.AOMParams.AOMChannelSelected:  //AOM INPUT SELECTED

                            // No comparison is done for the input selection or the operating mode;
                            // both are queued as a match.
                            eParam = PARAMETER_ID.AOM_INPUT_SELECTED;

                            break;

                        case Link.Cob.LinkInterfaces.AOMParams.AOMOperatingMode:    //AOM OPERATING MODE

                            eParam = PARAMETER_ID.AOM_OP_MODE;

                            break;

                        
                    }

                    // Every entry, including those with no comparison, is queued with its reported
                    // value.
                    Factory.queueResponse.Enqueue(new ParameterValueSet()
                    {
                        eParam = eParam,
                        objValue = lstParameterIDValues[cintPos].Value,
                        blnFlag = blnFlag

                    });
                    // cintPos moves on only after a successful enqueue, so after an exception it
                    // identifies the entry that failed.
                    cintPos++;
                }
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
                // Same error text as the other walks; only exceptions thrown inside the loop reach
                // this catch.
                returnStr = "Error:" + Factory.GlobalString.GetI18NString("MSG_CONFIG_INCOMPLETE");
            }

            return returnStr;
        }

    }
}
