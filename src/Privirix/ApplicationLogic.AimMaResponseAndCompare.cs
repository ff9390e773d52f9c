/*
 * Checks values read back from a module against the values sent earlier for the same parameter,
 * and passes each one to the display through Factory.queueResponse with a match flag.
 * GetAIMmAResponse maps an AIMmAParams id to its PARAMETER_ID and asks CompareReqd and
 * Factory.ConfigurationOption whether a check applies. It turns boolean sent values into
 * BooleanResponseCodes and calls Compare, which also sets Factory.MisMatchReceived. GetModuleList,
 * GetLocalPSUList and CheckSessionIDResponse queue cached or decoded values, always flagged as
 * matching, and then clear Factory.queueRequest. A check happens only when dictValuesSent already
 * holds the sent value when the reply is handled.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

using Link.Cob.LinkInterfaces;
using Link.Cob.NonSafe.Utility;


namespace LinkConfiguration.Privirix
{
    /// <summary>
    /// Summary description for ApplicationLogic.
    /// This class is used to carry out all the actions which need to be done in background.
    /// </summary>
    internal partial class ApplicationLogic
    {
        /// <summary>
        /// get if comparison is required
        /// </summary>
        private bool CompareReqd()
        {
            // m_eCmd is read on every call, so the answer follows whichever command is current at
            // the moment each value is checked.
            bool blnCompare = false;
            try
            {
                // Only RECEIVE, STANDARD_ALONE and RESTRICTED commands trigger a check of read
                // values against sent ones. Any other command, or an exception, gives false, so no
                // comparison is made.
                if (LinkCommandType.RECEIVE == m_eCmd
                    || LinkCommandType.STANDARD_ALONE == m_eCmd || 
                    LinkCommandType.RESTRICTED == m_eCmd)
                {
                    // Set only when m_eCmd exactly equals one of the three listed command values.
                    blnCompare = true;
                }
            }
            catch (Exception ex)
            {
                // Failures are logged, including any inner exception, and shown in a message box.
                // The method then returns false.
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
                MessageBox.Show(ex.Message);
            }
            return blnCompare;
        }

        #region Receive seron Data
        /// <summary>
        /// Checks one value read back from a module against the value that was sent for the same
        /// parameter, then queues the read value with a match flag for display. The flag stays true
        /// when no comparison applies, because the command type does not need one, the channel
        /// option is COPY_CHANNEL_BASIC for the boolean settings, or nothing was sent for the
        /// parameter. Returns an empty string on success, or an "Error:" message if an exception is
        /// thrown.
        /// </summary>
        private string GetAIMmAResponse(AIMmAParams eParamAIM, object objCurValue)
        {
            // Empty means success. Only the catch below replaces it, with text that begins
            // "Error:".
            string strRet = String.Empty;
            // Only Compare can set this false, so a mismatch needs both a check that applies and a
            // differing value.
            bool blnRes = true;
            // Each case sets this before any check, so the queued id is correct even when no
            // comparison runs.
            PARAMETER_ID eParam = PARAMETER_ID.DEFAULT;

            // A throw from Factory.BoolResponseCodeParser or from the enqueue lands in the catch
            // below, and then nothing is queued for this value. Compare catches its own errors, so
            // a comparison that throws is still queued, as a mismatch.
            try
            {
                // Cases take one of two shapes. Boolean settings (fault definition, enable, latch
                // and the inhibit enable) are skipped under COPY_CHANNEL_BASIC and turned into
                // response codes before comparing. Level, name and sink/source settings are
                // compared as sent, under any channel option.
                switch (eParamAIM)
                {
                    case AIMmAParams.CUSTOM_FLT1_DEFINITION:
                        eParam = PARAMETER_ID.CUSTOM_FLT1_DEFINITION;
                        // Under COPY_CHANNEL_BASIC the boolean fault settings are not compared and
                        // are always flagged as matching. Level and name settings are compared
                        // under any channel option.
                        if (CompareReqd() && Factory.ConfigurationOption != CONFIG_OPTIONS.COPY_CHANNEL_BASIC)
                        {
                            // The Dummy start value is never compared: Compare is reached only
                            // inside the ContainsKey block, where every branch assigns a real
                            // code.
                            BooleanResponseCodes eFLTType = BooleanResponseCodes.Dummy;
                            if (dictValuesSent.ContainsKey(eParam))
                            {
                                // As in the other boolean cases, a sent value that is not a bool
                                // is handed to BoolResponseCodeParser.
                                bool blnOut;
                                if (!bool.TryParse(Convert.ToString(dictValuesSent[eParam]), out blnOut))
                                {
                                    // The raw sent object is passed here, not its string form.
                                    eFLTType = Factory.BoolResponseCodeParser(dictValuesSent[eParam]);
                                }
                                else if ((bool)dictValuesSent[eParam])
                                {
                                    eFLTType = BooleanResponseCodes.FLT_CUST_TYPE_STD;
                                }
                                else
                                {
                                    eFLTType = BooleanResponseCodes.FLT_CUST_TYPE_MINWIDE;
                                }

                                // Compare receives a boxed BooleanResponseCodes. Equals on an enum
                                // matches only the same enum type and value, and the string
                                // fallback uses the enum name. So a read-back of the same code
                                // matches, while a plain number such as 1 does not, because "1"
                                // differs from the name.
                                blnRes = Compare(eFLTType, objCurValue);
                            }
                        }
                        break;

                    case AIMmAParams.CUSTOM_FLT1_ENABLE:
                        eParam = PARAMETER_ID.CUSTOM_FLT1_ENABLE;
                        if (CompareReqd() && Factory.ConfigurationOption != CONFIG_OPTIONS.COPY_CHANNEL_BASIC)
                        {
                            BooleanResponseCodes eEnable = BooleanResponseCodes.Dummy;
                            if (dictValuesSent.ContainsKey(eParam))
                            {
                                bool blnOut;
                                // For a sent bool, Convert.ToString gives "True" or "False", which
                                // TryParse accepts, so this negated test fails and the bool
                                // mapping below runs.
                                if (!bool.TryParse(Convert.ToString(dictValuesSent[eParam]), out blnOut))
                                {
                                    eEnable = Factory.BoolResponseCodeParser(dictValuesSent[eParam]);
                                }
                                else if ((bool)dictValuesSent[eParam])
                                {
                                    // A sent true expects the read-back to report
                                    // CUST_FLT_ISOLATE_ENABLE, either as that enum value or as a
                                    // string equal to its name.
                                    eEnable = BooleanResponseCodes.CUST_FLT_ISOLATE_ENABLE;
                                }
                                else
                                {
                                    eEnable = BooleanResponseCodes.CUST_FLT_ISOLATE_DISABLE;
                                }

                                // Same matching rule as for the definition: the read-back must be
                                // the same isolate code, or print as its name.
                                blnRes = Compare(eEnable, objCurValue);
                            }
                        }
                        break;

                    case AIMmAParams.CUSTOM_FLT1_LATCH:
                        eParam = PARAMETER_ID.CUSTOM_FLT1_LATCH;
                        if (CompareReqd() && Factory.ConfigurationOption != CONFIG_OPTIONS.COPY_CHANNEL_BASIC)
                        {
                            BooleanResponseCodes eLatch = BooleanResponseCodes.Dummy;
                            if (dictValuesSent.ContainsKey(eParam))
                            {
                                bool blnOut;
                                // When the sent value is a real bool, it is mapped to the enable
                                // or disable response code. Any other value is handed to
                                // BoolResponseCodeParser, so a sent value that is already a
                                // response code can still be compared.
                                if (bool.TryParse(Convert.ToString(dictValuesSent[eParam]), out blnOut))
                                {
                                    // The cast works here because TryParse succeeded. It would
                                    // still throw for a string such as "True", since a boxed
                                    // string cannot be unboxed to bool.
                                    if ((bool)dictValuesSent[eParam])
                                    {
                                        eLatch = BooleanResponseCodes.CUST_FLT_DISPLAY_LATCH_ENABLE;
                                    }
                                    else
                                    {
                                        eLatch = BooleanResponseCodes.CUST_FLT_DISPLAY_LATCH_DISABLE;
                                    }
                                }
                                else
                                {
                                    eLatch = Factory.BoolResponseCodeParser(dictValuesSent[eParam]);
                                }
                                blnRes = Compare(eLatch, objCurValue);
                            }
                        }
                        break;

                    case AIMmAParams.CUSTOM_FLT1_LEVEL_MAX:
                        eParam = PARAMETER_ID.CUSTOM_FLT1_LEVEL_MAX;
                        // No channel-option gate here: level limits are checked under
                        // COPY_CHANNEL_BASIC too, and the check needs only a sent entry for this
                        // id.
                        if (CompareReqd() && dictValuesSent.ContainsKey(eParam))
                        {
                            // The sent object goes to Compare unchanged. For example, a sent int
                            // 10 and a read-back string "10" fail Equals because the types differ,
                            // but match as trimmed strings.
                            blnRes = Compare(dictValuesSent[eParam], objCurValue);
                        }
                        break;

                    case AIMmAParams.CUSTOM_FLT1_LEVEL_MIN:
                        eParam = PARAMETER_ID.CUSTOM_FLT1_LEVEL_MIN;
                        if (CompareReqd() && dictValuesSent.ContainsKey(eParam))
                        {
                            // Compare also updates MisMatchReceived, so right after this call that
                            // flag reflects only this minimum-level check.
                            blnRes = Compare(dictValuesSent[eParam], objCurValue);
                        }
                        break;

                    // Names are compared by trimmed text with ordinal ==, so "ABC " matches "ABC"
                    // but "abc" does not.
                    case AIMmAParams.CUSTOM_FLT1_NAME:
                        eParam = PARAMETER_ID.CUSTOM_FLT1_NAME;
                        if (CompareReqd() && dictValuesSent.ContainsKey(eParam))
                        {
                            // A null sent name makes Equals throw inside Compare, which reports
                            // the error and returns false, so this name is queued as a mismatch.
                            blnRes = Compare(dictValuesSent[eParam], objCurValue);
                        }
                        break;

                    // Slots 2 to 5 order the branches like the slot 1 latch: TryParse success
                    // first, parser last. Any given sent value still ends up with the same code as
                    // in slot 1.
                    case AIMmAParams.CUSTOM_FLT2_DEFINITION:
                        eParam = PARAMETER_ID.CUSTOM_FLT2_DEFINITION;
                        if (CompareReqd() && Factory.ConfigurationOption != CONFIG_OPTIONS.COPY_CHANNEL_BASIC)
                        {
                            BooleanResponseCodes eFLTType = BooleanResponseCodes.Dummy;
                            if (dictValuesSent.ContainsKey(eParam))
                            {
                                bool blnOut;
                                if (bool.TryParse(Convert.ToString(dictValuesSent[eParam]), out blnOut))
                                {
                                    if ((bool)dictValuesSent[eParam])
                                    {
                                        eFLTType = BooleanResponseCodes.FLT_CUST_TYPE_STD;
                                    }
                                    else
                                    {
                                        eFLTType = BooleanResponseCodes.FLT_CUST_TYPE_MINWIDE;
                                    }
                                }
                                else
                                {
                                    eFLTType = Factory.BoolResponseCodeParser(dictValuesSent[eParam]);
                                }
                                // As in slot 1, the queued flag is false only when this code and
                                // the read-back are neither equal nor print the same.
                                blnRes = Compare(eFLTType, objCurValue);
                            }
                        }
                        break;

                    case AIMmAParams.CUSTOM_FLT2_ENABLE:
                        // Enable for slot 2 uses the same isolate codes as slot 1, so read-back
                        // values for every slot are expected in these shared codes.
                        eParam = PARAMETER_ID.CUSTOM_FLT2_ENABLE;
                        if (CompareReqd() && Factory.ConfigurationOption != CONFIG_OPTIONS.COPY_CHANNEL_BASIC)
                        {
                            BooleanResponseCodes eEnable = BooleanResponseCodes.Dummy;
                            if (dictValuesSent.ContainsKey(eParam))
                            {
                                bool blnOut;
                                if (bool.TryParse(Convert.ToString(dictValuesSent[eParam]), out blnOut))
                                {
                                    if ((bool)dictValuesSent[eParam])
                                    {
                                        eEnable = BooleanResponseCodes.CUST_FLT_ISOLATE_ENABLE;
                                    }
                                    else
                                    {
                                        eEnable = BooleanResponseCodes.CUST_FLT_ISOLATE_DISABLE;
                                    }
                                }
                                else
                                {
                                    eEnable = Factory.BoolResponseCodeParser(dictValuesSent[eParam]);
                                }
                                blnRes = Compare(eEnable, objCurValue);
                            }
                        }
                        break;

                    case AIMmAParams.CUSTOM_FLT2_LATCH:
                        // The latch codes are shared across slots as well. Only the PARAMETER_ID
                        // set here tells the queued entries of different slots apart.
                        eParam = PARAMETER_ID.CUSTOM_FLT2_LATCH;
                        if (CompareReqd() && Factory.ConfigurationOption != CONFIG_OPTIONS.COPY_CHANNEL_BASIC)
                        {
                            BooleanResponseCodes eLatch = BooleanResponseCodes.Dummy;
                            if (dictValuesSent.ContainsKey(eParam))
                            {
                                bool blnOut;
                                if (bool.TryParse(
                                    Convert.ToString(dictValuesSent[eParam]), out blnOut))
                                {
                                    if ((bool)dictValuesSent[eParam])
                                    {
                                        eLatch = BooleanResponseCodes.CUST_FLT_DISPLAY_LATCH_ENABLE;
                                    }
                                    else
                                    {
                                        eLatch = BooleanResponseCodes.CUST_FLT_DISPLAY_LATCH_DISABLE;
                                    }
                                }
                                else
                                {
                                    eLatch = Factory.BoolResponseCodeParser(dictValuesSent[eParam]);
                                }
                                blnRes = Compare(eLatch, objCurValue);
                            }
                        }
                        break;

                    case AIMmAParams.CUSTOM_FLT2_LEVEL_MAX:
                        eParam = PARAMETER_ID.CUSTOM_FLT2_LEVEL_MAX;
                        // Slot 2 limits and name follow the slot 1 rules: they are compared under
                        // any channel option, provided a sent entry exists.
                        if (CompareReqd() && dictValuesSent.ContainsKey(eParam))
                        {
                            // Equals runs first, so a sent double 2.5 matches a read-back double
                            // 2.5 directly. Against a read-back string "2.50" it fails, because
                            // "2.5" differs from "2.50", and the string form of a double follows
                            // the current culture.
                            blnRes = Compare(dictValuesSent[eParam], objCurValue);
                        }
                        break;

                    case AIMmAParams.CUSTOM_FLT2_LEVEL_MIN:
                        eParam = PARAMETER_ID.CUSTOM_FLT2_LEVEL_MIN;
                        if (CompareReqd() && dictValuesSent.ContainsKey(eParam))
                        {
                            // An int sent and a long read back are different types, so Equals
                            // fails, but both print the same digits and therefore match as
                            // strings.
                            blnRes = Compare(dictValuesSent[eParam], objCurValue);
                        }
                        break;

                    case AIMmAParams.CUSTOM_FLT2_NAME:
                        eParam = PARAMETER_ID.CUSTOM_FLT2_NAME;
                        if (CompareReqd() && dictValuesSent.ContainsKey(eParam))
                        {
                            // Leading white space is trimmed too, so " ABC" and "ABC" count as the
                            // same name.
                            blnRes = Compare(dictValuesSent[eParam], objCurValue);
                        }
                        break;

                    case AIMmAParams.CUSTOM_FLT3_DEFINITION:
                        // Slot 3 repeats the slot 2 boolean handling: definition, then enable,
                        // then latch, each skipped under COPY_CHANNEL_BASIC.
                        eParam = PARAMETER_ID.CUSTOM_FLT3_DEFINITION;
                        if (CompareReqd() && Factory.ConfigurationOption != CONFIG_OPTIONS.COPY_CHANNEL_BASIC)
                        {
                            BooleanResponseCodes eFLTType = BooleanResponseCodes.Dummy;
                            if (dictValuesSent.ContainsKey(eParam))
                            {
                                bool blnOut;
                                if (bool.TryParse(Convert.ToString(dictValuesSent[eParam]), out blnOut))
                                {
                                    if ((bool)dictValuesSent[eParam])
                                    {
                                        eFLTType = BooleanResponseCodes.FLT_CUST_TYPE_STD;
                                    }
                                    else
                                    {
                                        eFLTType = BooleanResponseCodes.FLT_CUST_TYPE_MINWIDE;
                                    }
                                }
                                else
                                {
                                    eFLTType = Factory.BoolResponseCodeParser(dictValuesSent[eParam]);
                                }
                                // A read-back of a different code, such as FLT_CUST_TYPE_MINWIDE
                                // when STD was sent, fails both tests. It is queued with the flag
                                // false, and MisMatchReceived becomes true.
                                blnRes = Compare(eFLTType, objCurValue);
                            }
                        }
                        break;

                    case AIMmAParams.CUSTOM_FLT3_ENABLE:
                        eParam = PARAMETER_ID.CUSTOM_FLT3_ENABLE;
                        if (CompareReqd() && Factory.ConfigurationOption != CONFIG_OPTIONS.COPY_CHANNEL_BASIC)
                        {
                            BooleanResponseCodes eEnable = BooleanResponseCodes.Dummy;
                            if (dictValuesSent.ContainsKey(eParam))
                            {
                                bool blnOut;
                                if (bool.TryParse(
                                    Convert.ToString(dictValuesSent[eParam]), out blnOut))
                                {
                                    if ((bool)dictValuesSent[eParam])
                                    {
                                        eEnable = BooleanResponseCodes.CUST_FLT_ISOLATE_ENABLE;
                                    }
                                    else
                                    {
                                        eEnable = BooleanResponseCodes.CUST_FLT_ISOLATE_DISABLE;
                                    }
                                }
                                else
                                {
                                    eEnable = Factory.BoolResponseCodeParser(dictValuesSent[eParam]);
                                }
                                // Under COPY_CHANNEL_BASIC this Compare is never reached, so
                                // MisMatchReceived keeps whatever the previous check left in it.
                                blnRes = Compare(eEnable, objCurValue);
                            }
                        }
                        break;

                    case AIMmAParams.CUSTOM_FLT3_LATCH:
                        eParam = PARAMETER_ID.CUSTOM_FLT3_LATCH;
                        if (CompareReqd() && Factory.ConfigurationOption != CONFIG_OPTIONS.COPY_CHANNEL_BASIC)
                        {
                            BooleanResponseCodes eLatch = BooleanResponseCodes.Dummy;
                            if (dictValuesSent.ContainsKey(eParam))
                            {
                                bool blnOut;
                                if (bool.TryParse(Convert.ToString(dictValuesSent[eParam]), out blnOut))
                                {
                                    if ((bool)dictValuesSent[eParam])
                                    {
                                        eLatch = BooleanResponseCodes.CUST_FLT_DISPLAY_LATCH_ENABLE;
                                    }
                                    else
                                    {
                                        eLatch = BooleanResponseCodes.CUST_FLT_DISPLAY_LATCH_DISABLE;
                                    }
                                }
                                else
                                {
                                    eLatch = Factory.BoolResponseCodeParser(dictValuesSent[eParam]);
                                }
                                blnRes = Compare(eLatch, objCurValue);
                            }
                        }
                        break;

                    case AIMmAParams.CUSTOM_FLT3_LEVEL_MAX:
                        eParam = PARAMETER_ID.CUSTOM_FLT3_LEVEL_MAX;
                        // Slot 3 level and name checks, like those of the other slots, do not
                        // depend on the channel option.
                        if (CompareReqd() && dictValuesSent.ContainsKey(eParam))
                        {
                            // Compared only when dictValuesSent has an entry. With none, the value
                            // is queued as matching and MisMatchReceived is left unchanged.
                            blnRes = Compare(dictValuesSent[eParam], objCurValue);
                        }
                        break;

                    case AIMmAParams.CUSTOM_FLT3_LEVEL_MIN:
                        eParam = PARAMETER_ID.CUSTOM_FLT3_LEVEL_MIN;
                        if (CompareReqd() && dictValuesSent.ContainsKey(eParam))
                        {
                            blnRes = Compare(dictValuesSent[eParam], objCurValue);
                        }
                        break;

                    case AIMmAParams.CUSTOM_FLT3_NAME:
                        eParam = PARAMETER_ID.CUSTOM_FLT3_NAME;
                        if (CompareReqd() && dictValuesSent.ContainsKey(eParam))
                        {
                            blnRes = Compare(dictValuesSent[eParam], objCurValue);
                        }
                        break;

                    case AIMmAParams.CUSTOM_FLT4_DEFINITION:
                        // Slot 4 boolean settings use the same mapping and the same
                        // COPY_CHANNEL_BASIC gate as the earlier slots.
                        eParam = PARAMETER_ID.CUSTOM_FLT4_DEFINITION;
                        if (CompareReqd() && Factory.ConfigurationOption != CONFIG_OPTIONS.COPY_CHANNEL_BASIC)
                        {
                            BooleanResponseCodes eFLTType = BooleanResponseCodes.Dummy;
                            if (dictValuesSent.ContainsKey(eParam))
                            {                                
                                bool blnOut;
                                if (bool.TryParse(Convert.ToString(dictValuesSent[eParam]), out blnOut))
                                {
                                    if ((bool)dictValuesSent[eParam])
                                    {
                                        eFLTType = BooleanResponseCodes.FLT_CUST_TYPE_STD;
                                    }
                                    else
                                    {
                                        eFLTType = BooleanResponseCodes.FLT_CUST_TYPE_MINWIDE;
                                    }
                                }
                                else
                                {
                                    eFLTType = Factory.BoolResponseCodeParser(dictValuesSent[eParam]);
                                }
                                // The read-back has to be the BooleanResponseCodes value itself,
                                // or a string equal to its name after trimming, such as
                                // "FLT_CUST_TYPE_STD ".
                                blnRes = Compare(eFLTType, objCurValue);
                            }
                        }
                        break;

                    case AIMmAParams.CUSTOM_FLT4_ENABLE:
                        eParam = PARAMETER_ID.CUSTOM_FLT4_ENABLE;
                        if (CompareReqd() && Factory.ConfigurationOption != CONFIG_OPTIONS.COPY_CHANNEL_BASIC)
                        {
                            BooleanResponseCodes eEnable = BooleanResponseCodes.Dummy;
                            if (dictValuesSent.ContainsKey(eParam))
                            {
                                bool blnOut;
                                if (bool.TryParse(Convert.ToString(dictValuesSent[eParam]), out blnOut))
                                {
                                    if ((bool)dictValuesSent[eParam])
                                    {
                                        eEnable = BooleanResponseCodes.CUST_FLT_ISOLATE_ENABLE;
                                    }
                                    else
                                    {
                                        eEnable = BooleanResponseCodes.CUST_FLT_ISOLATE_DISABLE;
                                    }

                                }
                                else
                                {
                                    eEnable = Factory.BoolResponseCodeParser(dictValuesSent[eParam]);
                                }
                                blnRes = Compare(eEnable, objCurValue);
                            }
                        }
                        break;

                    case AIMmAParams.CUSTOM_FLT4_LATCH:
                        eParam = PARAMETER_ID.CUSTOM_FLT4_LATCH;
                        if (CompareReqd() && Factory.ConfigurationOption != CONFIG_OPTIONS.COPY_CHANNEL_BASIC)
                        {
                            BooleanResponseCodes eLatch = BooleanResponseCodes.Dummy;
                            if (dictValuesSent.ContainsKey(eParam))
                            {
                                bool blnOut;
                                if (bool.TryParse(Convert.ToString(dictValuesSent[eParam]), out blnOut))
                                {
                                    if ((bool)dictValuesSent[eParam])
                                    {
                                        eLatch = BooleanResponseCodes.CUST_FLT_DISPLAY_LATCH_ENABLE;
                                    }
                                    else
                                    {
                                        eLatch = BooleanResponseCodes.CUST_FLT_DISPLAY_LATCH_DISABLE;
                                    }
                                }
                                else
                                {
                                    eLatch = Factory.BoolResponseCodeParser(dictValuesSent[eParam]);
                                }
                                blnRes = Compare(eLatch, objCurValue);
                            }
                        }
                        break;

                    case AIMmAParams.CUSTOM_FLT4_LEVEL_MAX:
                        // Slot 4 limits share the value rule: the sent value is not converted
                        // before Compare.
                        eParam = PARAMETER_ID.CUSTOM_FLT4_LEVEL_MAX;
                        if (CompareReqd() && dictValuesSent.ContainsKey(eParam))
                        {
                            blnRes = Compare(dictValuesSent[eParam], objCurValue);
                        }
                        break;

                    case AIMmAParams.CUSTOM_FLT4_LEVEL_MIN:
                        eParam = PARAMETER_ID.CUSTOM_FLT4_LEVEL_MIN;
                        if (CompareReqd() && dictValuesSent.ContainsKey(eParam))
                        {
                            blnRes = Compare(dictValuesSent[eParam], objCurValue);
                        }
                        break;

                    case AIMmAParams.CUSTOM_FLT4_NAME:
                        eParam = PARAMETER_ID.CUSTOM_FLT4_NAME;
                        if (CompareReqd() && dictValuesSent.ContainsKey(eParam))
                        {
                            blnRes = Compare(dictValuesSent[eParam], objCurValue);
                        }
                        break;

                    case AIMmAParams.CUSTOM_FLT5_DEFINITION:
                        // Slot 5 declares eFLTType inside the ContainsKey block rather than before
                        // it. The codes chosen and the comparison are the same as in the other
                        // slots.
                        eParam = PARAMETER_ID.CUSTOM_FLT5_DEFINITION;
                        if (CompareReqd() && Factory.ConfigurationOption != CONFIG_OPTIONS.COPY_CHANNEL_BASIC)
                        {
                            if (dictValuesSent.ContainsKey(eParam))
                            {
                                BooleanResponseCodes eFLTType = BooleanResponseCodes.Dummy;
                                bool blnOut;
                                if (bool.TryParse(Convert.ToString(dictValuesSent[eParam]), out blnOut))
                                {
                                    if ((bool)dictValuesSent[eParam])
                                    {
                                        eFLTType = BooleanResponseCodes.FLT_CUST_TYPE_STD;
                                    }
                                    else
                                    {
                                        eFLTType = BooleanResponseCodes.FLT_CUST_TYPE_MINWIDE;
                                    }
                                }
                                else
                                {
                                    eFLTType = Factory.BoolResponseCodeParser(dictValuesSent[eParam]);
                                }
                                blnRes = Compare(eFLTType, objCurValue);
                            }
                        }
                        break;

                    case AIMmAParams.CUSTOM_FLT5_ENABLE:
                        eParam = PARAMETER_ID.CUSTOM_FLT5_ENABLE;
                        if (CompareReqd() && Factory.ConfigurationOption != CONFIG_OPTIONS.COPY_CHANNEL_BASIC)
                        {
                            BooleanResponseCodes eEnable = BooleanResponseCodes.Dummy;
                            if (dictValuesSent.ContainsKey(eParam))
                            {
                                bool blnOut;
                                if (bool.TryParse(Convert.ToString(dictValuesSent[eParam]), out blnOut))
                                {
                                    if ((bool)dictValuesSent[eParam])
                                    {
                                        eEnable = BooleanResponseCodes.CUST_FLT_ISOLATE_ENABLE;
                                    }
                                    else
                                    {
                                        eEnable = BooleanResponseCodes.CUST_FLT_ISOLATE_DISABLE;
                                    }
                                }
                                else
                                {
                                    eEnable = Factory.BoolResponseCodeParser(dictValuesSent[eParam]);
                                }
                                blnRes = Compare(eEnable, objCurValue);
                            }
                        }
                        break;

                    case AIMmAParams.CUSTOM_FLT5_LATCH:
                        eParam = PARAMETER_ID.CUSTOM_FLT5_LATCH;
                        if (CompareReqd() && Factory.ConfigurationOption != CONFIG_OPTIONS.COPY_CHANNEL_BASIC)
                        {
                            BooleanResponseCodes eLatch = BooleanResponseCodes.Dummy;
                            if (dictValuesSent.ContainsKey(eParam))
                            {
                                bool blnOut;
                                if (bool.TryParse(Convert.ToString(dictValuesSent[eParam]), out blnOut))
                                {
                                    if ((bool)dictValuesSent[eParam])
                                    {
                                        eLatch = BooleanResponseCodes.CUST_FLT_DISPLAY_LATCH_ENABLE;
                                    }
                                    else
                                    {
                                        eLatch = BooleanResponseCodes.CUST_FLT_DISPLAY_LATCH_DISABLE;
                                    }
                                }
                                else
                                {
                                    eLatch = Factory.BoolResponseCodeParser(dictValuesSent[eParam]);
                                }
                                blnRes = Compare(eLatch, objCurValue);
                            }
                        }
                        break;

                    case AIMmAParams.CUSTOM_FLT5_LEVEL_MAX:
                        eParam = PARAMETER_ID.CUSTOM_FLT5_LEVEL_MAX;
                        if (CompareReqd() && dictValuesSent.ContainsKey(eParam))
                        {
                            blnRes = Compare(dictValuesSent[eParam], objCurValue);
                        }
                        break;

                    case AIMmAParams.CUSTOM_FLT5_LEVEL_MIN:
                        eParam = PARAMETER_ID.CUSTOM_FLT5_LEVEL_MIN;
                        if (CompareReqd() && dictValuesSent.ContainsKey(eParam))
                        {
                            blnRes = Compare(dictValuesSent[eParam], objCurValue);
                        }
                        break;

                    case AIMmAParams.CUSTOM_FLT5_NAME:
                        eParam = PARAMETER_ID.CUSTOM_FLT5_NAME;
                        if (CompareReqd() && dictValuesSent.ContainsKey(eParam))
                        {
                            // Last of the custom fault names. After slot 5 the switch moves on to
                            // the inhibit and sink/source settings.
                            blnRes = Compare(dictValuesSent[eParam], objCurValue);
                        }
                        break;



                    // Inhibit signal limits are handled like the custom fault limits: no
                    // channel-option gate, and the sent value is compared unchanged.
                    case AIMmAParams.INH_SIGNAL_LEVEL_MAX:
                        eParam = PARAMETER_ID.INH_SIGNAL_LEVEL_MAX;
                        if (CompareReqd() && dictValuesSent.ContainsKey(eParam))
                        {
                            // A sent limit of 0 against a null read-back fails: Equals is false,
                            // and "0" differs from the empty string that null prints as.
                            blnRes = Compare(dictValuesSent[eParam], objCurValue);
                        }
                        break;

                    case AIMmAParams.INH_SIGNAL_LEVEL_MIN:
                        eParam = PARAMETER_ID.INH_SIGNAL_LEVEL_MIN;
                        if (CompareReqd() && dictValuesSent.ContainsKey(eParam))
                        {
                            blnRes = Compare(dictValuesSent[eParam], objCurValue);
                        }
                        break;

                    // Inhibit enable is treated as a boolean setting, so it shares the
                    // COPY_CHANNEL_BASIC gate of the custom fault switches.
                    case AIMmAParams.INH_SIGNAL_ENABLE:
                        eParam = PARAMETER_ID.INH_SIGNAL_ENABLE;
                        if (CompareReqd() && Factory.ConfigurationOption != CONFIG_OPTIONS.COPY_CHANNEL_BASIC)
                        {
                            BooleanResponseCodes eEnable = BooleanResponseCodes.Dummy;
                            if (dictValuesSent.ContainsKey(eParam))
                            {
                                bool blnOut;
                                // Like the custom fault slots after the first, the TryParse branch
                                // comes first and the parser last.
                                if (bool.TryParse(Convert.ToString(dictValuesSent[eParam]), out blnOut))
                                {
                                    if ((bool)dictValuesSent[eParam])
                                    {
                                        // The inhibit enable setting reuses the custom fault
                                        // isolate codes, so read-back values are expected in those
                                        // same codes.
                                        eEnable = BooleanResponseCodes.CUST_FLT_ISOLATE_ENABLE;
                                    }
                                    else
                                    {
                                        eEnable = BooleanResponseCodes.CUST_FLT_ISOLATE_DISABLE;
                                    }
                                }
                                else
                                {
                                    eEnable = Factory.BoolResponseCodeParser(dictValuesSent[eParam]);
                                }
                                blnRes = Compare(eEnable, objCurValue);
                            }
                        }
                        break;

                    // Sink/source is compared unchanged and under every channel option. A sent
                    // bool here is compared as a bool, not as a response code.
                    case AIMmAParams.SINK_SOURCE_SETTING:
                        eParam = PARAMETER_ID.SINK_SOURCE_SETTING;
                        if (CompareReqd() && dictValuesSent.ContainsKey(eParam))
                        {
                            blnRes = Compare(dictValuesSent[eParam], objCurValue);
                        }
                        break;
                }

                // This is queued even when no comparison ran or the switch matched nothing. An
                // unknown eParamAIM is queued as PARAMETER_ID.DEFAULT with the flag set to true.
                Factory.queueResponse.Enqueue(new ParameterValueSet()
                {
                    blnFlag = blnRes,
                    eParam = eParam,
                    objValue = objCurValue
                });
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
                // The returned text is "Error:" followed by the localized MSG_CONFIG_INCOMPLETE
                // message. CompareReqd and Compare instead show their errors in a message box
                // themselves.
                strRet = "Error" + ":" + Factory.GlobalString.GetI18NString("MSG_CONFIG_INCOMPLETE");
            }

            return strRet;
        }

        /// <summary>
        /// Returns true when the sent and the read-back value are equal, either directly or as
        /// trimmed strings. It also records the outcome in Factory.MisMatchReceived.
        /// </summary>
        private static bool Compare(object objSentValue, object objCurValue)
        {
            // Starts false, so an exception leaves the result false and MisMatchReceived is then
            // set to true.
            bool blnRes = false;
            try
            {
                // The match is tried first with Equals on the sent value. Failing that, both
                // values are turned into strings and trimmed, so values of different types that
                // print the same, such as 5 and "5 ", still count as a match. A null sent value
                // throws here; the catch then reports it, and the result stays false.
                if (objSentValue.Equals(objCurValue))
                {
                    blnRes = true;
                }
                else
                {
                    // Convert.ToString returns an empty string for null, so a null read-back
                    // matches a sent value that is empty or only white space.
                    string strSent = Convert.ToString(objSentValue);
                    string strCur = Convert.ToString(objCurValue);
                    // The string test uses ordinal ==, so it is case-sensitive: "ON" and "on"
                    // differ.
                    if (strSent.Trim() == strCur.Trim())
                    {
                        blnRes = true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Each failed comparison opens its own message box, so a run of bad values shows
                // one box per value.
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
                MessageBox.Show(ex.Message);
            }
            // This runs for every comparison, so MisMatchReceived reflects only the most recent
            // Compare call, not whether any parameter so far has differed.
            Factory.MisMatchReceived = !blnRes;

            // return value indicating whether values compared are equal or not
            return blnRes;
        }

        /// <summary>
        /// Queues the cached module list for display as always matching, then drops any pending
        /// requests. The request queue is cleared only if queuing the list succeeded.
        /// </summary>
        private static string GetModuleList()
        {
            // Empty means success, as in GetAIMmAResponse.
            string strRet = String.Empty;
            try
            {

                // The list object held in Factory.ModuleList goes into the queue with the flag
                // true; lists are never compared.
                Factory.queueResponse.Enqueue(new ParameterValueSet()
                {
                    eParam = PARAMETER_ID.MODULE_LIST,
                    objValue = Factory.ModuleList,
                    blnFlag = true
                });

                // Unlike CheckSessionIDResponse, only the request queue is cleared here.
                // Factory.ParamIdValueList and ParamIdResponseValueList are left as they are.
                Factory.queueRequest.Clear();
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
                // On failure, the same "Error:" text as in GetAIMmAResponse is returned, and the
                // request queue is kept.
                strRet = "Error" + ":" + Factory.GlobalString.GetI18NString("MSG_CONFIG_INCOMPLETE");
            }

            return strRet;
        }

        /// <summary>
        /// Same steps as GetModuleList, for the local power-supply list.
        /// </summary>
        private static string GetLocalPSUList()
        {
            string strRet = String.Empty;
            try
            {

                // Queued under LOCAL_PSU_LIST, holding whatever list Factory.LocalPsuList refers
                // to when this runs.
                Factory.queueResponse.Enqueue(new ParameterValueSet()
                {
                    eParam = PARAMETER_ID.LOCAL_PSU_LIST,
                    objValue = Factory.LocalPsuList,
                    blnFlag = true
                });

                // Cleared only after the enqueue succeeds. A throw above skips this and keeps
                // pending requests.
                Factory.queueRequest.Clear();
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
                strRet = "Error" + ":" + Factory.GlobalString.GetI18NString("MSG_CONFIG_INCOMPLETE");
            }

            return strRet;
        }
        #endregion

        #region System Settings
        /// <summary>
        /// after the received object packet is formed, it retrieves session id
        /// and puts all the data in the response queue for UI to get displayed.
        /// </summary>
        private void CheckSessionIDResponse(ObjectDetailsForSessionManager objSessionDetails)
        {
            try
            {
                // The session id and SessionExists are set first, so they stay updated even if
                // decoding the remaining fields throws.
                m_bytSessionID = objSessionDetails.SessionId;
                // A session id of zero is taken to mean no session exists. Any other value sets
                // SessionExists, before the remaining fields are decoded.
                if (m_bytSessionID == 0)
                {
                    Factory.SessionExists = false;
                }
                else 
                {
                    Factory.SessionExists = true;
                }

                // These defaults are what the queue gets for a field that is not decoded.
                // configTime keeps the current local time unless a valid stamp is built below.
                string strMasterUDID = String.Empty;
                UInt16 usConfigCounter = 0;
                string strUserName = String.Empty;
                string exactUserName = String.Empty;
                DateTime configTime = System.DateTime.Now;

                // count walks through the timestamp bytes in order.
                int count = 0;
                int intConfigMonth = 0;
                int intConfigDate = 0;
                int intConfigYear = 0;
                int intConfigHour = 0;
                int intConfigMinute = 0;
                int intConfigSec = 0;
                // The timestamp bytes are read outside the inner try. An array shorter than seven
                // bytes therefore throws into the outer catch, and nothing at all is queued.
                byte[] bytConfigTimeStamp = objSessionDetails.ConfigVersionTimeStamp.ToArray();

                // The Dummy value is overwritten by the next statement and is never queued.
                UserRoles userRole = UserRoles.Dummy;
                // The access level is cast straight to UserRoles without a range check, so an
                // unknown number is passed on as an unnamed enum value.
                userRole = (UserRoles)objSessionDetails.UserAccessLevel;

                // The UDID bytes are turned into text by
                // UICustomizationandStyling.GetModuleUDIDfromByteArray, and the result is queued
                // under MODULE_UDID.
                strMasterUDID =
                    UICustomizationandStyling.GetModuleUDIDfromByteArray(objSessionDetails.ActiveMasterCcbUdId.ToArray());

                // Two-byte counter read with BitConverter, so the byte order is the host's
                // (little-endian on Windows desktop .NET). The array must hold at least two bytes
                // or ToUInt16 throws and the outer catch drops every queued session value.
                usConfigCounter = BitConverter.ToUInt16(objSessionDetails.ConfigVersionCounter.ToArray(), 0);
                // TrimEnd with an empty char array trims white space, not trailing NUL characters,
                // so any zero padding left by the UTF-16 decode stays in the name.
                strUserName = System.Text.Encoding.Unicode.GetString(
                    objSessionDetails.UserName.ToArray()).TrimEnd(new char[0]);
                // exactUserName is what gets queued under USERNAME, while strUserName goes out
                // under EXISTING_USER. Swapping them swaps which name the display shows for each
                // field.
                exactUserName = System.Text.Encoding.Unicode.GetString(
                    objSessionDetails.ConfigVersionUserName.ToArray()).TrimEnd(new char[0]);
                // Timestamp layout read in this order: month, day, a two-byte year, hour, minute,
                // second, so at least seven bytes are needed. For example, bytes 3, 15, 0xE8,
                // 0x07, 10, 30, 0 give 15 March 2024 10:30:00 on a little-endian host.
                intConfigMonth = bytConfigTimeStamp[count++];
                intConfigDate = bytConfigTimeStamp[count++];
                // ToInt16 is signed, so a byte pair above 32767 reads as a negative year. That
                // fails the year > 0 test below and leaves configTime at the current time.
                intConfigYear = BitConverter.ToInt16(bytConfigTimeStamp, count);
                // The year takes two bytes, so count jumps from 2 to 4 before the hour byte.
                count += 2;
                intConfigHour = bytConfigTimeStamp[count++];
                intConfigMinute = bytConfigTimeStamp[count++];
                // The second is the last field, at index 6, so count is not advanced after it.
                intConfigSec = bytConfigTimeStamp[count];
                try
                {
                    // A zero year, month or day leaves configTime at the current local time rather
                    // than building a date. Out-of-range hour, minute or second values still
                    // throw, and the inner catch only logs them, so the queue is still filled,
                    // with the current time.
                    if (intConfigYear > 0 && intConfigMonth > 0 && intConfigDate > 0)
                    {
                        // DateTime also throws for an impossible date, such as month 13 or 31
                        // February, which then falls to the inner catch.
                        configTime = new DateTime(intConfigYear, intConfigMonth, intConfigDate,
                            intConfigHour, intConfigMinute, intConfigSec);
                    }
                }
                catch (Exception ex)
                {
                    // The inner error goes to Trace as well as to the log, and is not shown to the
                    // user.
                    Trace.WriteLine(ex);
                    LogUtility.LogError(ex);
                    LogUtility.LogError(ex.InnerException);
                }

                // Six display entries are queued in a fixed order: UDID, user name, config time,
                // counter, access level, existing user. If an exception is thrown partway, the
                // entries already queued stay, but the request and value lists below are not
                // cleared.
                Factory.queueResponse.Enqueue(new ParameterValueSet()
                {
                    blnFlag = true,
                    eParam = PARAMETER_ID.MODULE_UDID,
                    objValue = strMasterUDID
                });

                // Queued under USERNAME is the decoded ConfigVersionUserName.
                Factory.queueResponse.Enqueue(new ParameterValueSet()
                {
                    blnFlag = true,
                    eParam = PARAMETER_ID.USERNAME,
                    objValue = exactUserName
                });

                // The queued time is either the decoded stamp or DateTime.Now; nothing in the
                // entry shows which one it is.
                Factory.queueResponse.Enqueue(new ParameterValueSet()
                {
                    blnFlag = true,
                    eParam = PARAMETER_ID.CONFIG_TIME,
                    objValue = configTime
                });

                // The counter is queued as a UInt16, not converted to int or string.
                Factory.queueResponse.Enqueue(new ParameterValueSet()
                {
                    blnFlag = true,
                    eParam = PARAMETER_ID.CONFIG_COUNTER,
                    objValue = usConfigCounter
                });

                // The role is queued as the UserRoles value cast above.
                Factory.queueResponse.Enqueue(new ParameterValueSet()
                {
                    blnFlag = true,
                    eParam = PARAMETER_ID.ACCESS,
                    objValue = userRole
                });


                // Queued under EXISTING_USER is the decoded UserName.
                Factory.queueResponse.Enqueue(new ParameterValueSet()
                {
                    blnFlag = true,
                    eParam = PARAMETER_ID.EXISTING_USER,
                    objValue = strUserName
                });

                // The request queue and both parameter lists are cleared only after every response
                // is queued. A failure before this point leaves them intact.
                Factory.queueRequest.Clear();
                // Both parameter lists are emptied here even though this method does not read
                // them, so whatever they held is gone after every session reply that decodes
                // fully.
                Factory.ParamIdValueList.Clear();
                Factory.ParamIdResponseValueList.Clear();
            }
            catch (Exception ex)
            {
                // Any failure outside the date block is logged and its message shown in a box.
                // Entries queued before the failure remain in the queue.
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
                MessageBox.Show(ex.Message);
            }
        }
        #endregion        

        #region Session Manager Controls
        /// <summary>
        /// Call back Method for Session Manager, Refer to OnRequestMgrCalled
        /// </summary>
        public void OnRequestMgrCalled(IAsyncResult async)
        {
            // AsyncState must be the delegate that started the call. Otherwise this cast throws
            // outside the try block, inside the async callback.
            deleCallRequestManager requestCaller = (deleCallRequestManager)(async.AsyncState);
            try
            {
                // A completion callback runs after the call has finished, so IsCompleted is true
                // here and EndInvoke runs. EndInvoke is what completes the BeginInvoke call and
                // collects its outcome.
                if (async.IsCompleted)
                {
                    // EndInvoke passes on any exception thrown by the request manager. It is
                    // logged here, not shown to the user.
                    requestCaller.EndInvoke(async);
                }
            }
            catch (Exception ex)
            {
                // Errors are written to Trace and to the log, with the inner exception logged
                // separately.
                Trace.WriteLine(ex);
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
            }
        }
        #endregion        
    }
}
