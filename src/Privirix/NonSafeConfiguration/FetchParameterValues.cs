/*
 * Decodes a queue of raw channel parameter readings into typed values. FetchChannelParameters
 * empties queueSrc in order and switches on each entry's eParam. It converts the List<byte>
 * payload and enqueues onto queueDest a new ParameterValueSet with the same id, the typed value
 * and blnFlag set to true. One-byte flags become pairs of BooleanResponseCodes, four-byte payloads
 * become floats, UTF-16 bytes become trimmed strings, and selection payloads become uint arrays.
 * Three private helpers turn small byte codes into enum values, falling back to a value the caller
 * supplies. Entries that fail or have no case yield nothing, and an exception outside a case's own
 * handler stops the rest.
 */
using Link.Cob.LinkInterfaces;
using LinkConfiguration.Privirix;
using LinkConfiguration.PRIVIRIX.NonSafeConfiguration;
using System;
using System.Collections.Generic;

namespace LinkConfiguration.PRIVIRIX.NonSafeConfiguration
{
    /// <summary>
    /// Class for obtaining data from enumerated variable list.
    /// </summary>
    internal static class FetchParameterValues
    {
        /// <summary>
        /// Method to fetch Channel parameters (Non-Safe).
        /// </summary>
        /// <param name="queueDest">Queue ref (Destination queue ref).</param>
        /// <param name="queueSrc"> Queue ref (Source queue ref).</param>
        internal static void FetchChannelParameters(ref Queue<ParameterValueSet> queueDest, 
            ref Queue<ParameterValueSet> queueSrc)
        {
            // The outer handler wraps the entire drain loop. An exception thrown in a case that
            // has no try of its own, such as a short float payload, lands here. The loop stops at
            // that entry, every entry still waiting stays in queueSrc unprocessed, and queueDest
            // keeps what was already added.
            try
            {
                // Runs until the source queue is empty, so an empty queue on entry adds nothing to
                // queueDest. A null queueSrc throws at Count, which the outer handler logs, and
                // queueDest is left untouched.
                while (queueSrc.Count > 0)
                {
                    // The entry is removed before any decoding. An entry whose payload fails is
                    // therefore gone from queueSrc even when a case's own handler lets the loop
                    // carry on, so the caller cannot retry it from the source queue.
                    ParameterValueSet objParameterValueSet = queueSrc.Dequeue();
                    // Only the ids listed here produce output. There is no default branch, so an
                    // entry with any other id is dequeued and dropped with no log and no
                    // destination entry, and the loop continues with the next one.
                    switch (objParameterValueSet.eParam)
                    {
                        // Enable flag: the first payload byte is read as a boolean and turned into
                        // one of two BooleanResponseCodes values, rather than passed on as a bool.
                        case PARAMETER_ID.CHANNEL_ENABLE:
                            try
                            {
                                // The hard cast throws InvalidCastException when objValue is not a
                                // List<byte>, and [0] throws ArgumentOutOfRangeException on an
                                // empty list. Both go to this case's catch, so only this entry is
                                // lost. Any bytes after the first are ignored.
                                byte bytEnable = ((List<byte>)objParameterValueSet.objValue)[0];
                                // Convert.ToBoolean on a byte is true for every nonzero value, so
                                // 0x01, 0x02 and 0xFF all count as set and only 0x00 counts as
                                // clear.
                                bool ochannel_enable = Convert.ToBoolean(bytEnable);
                                // FALSE_CODE is only an initial value. Both branches of the if
                                // below replace it, so it never reaches the output.
                                BooleanResponseCodes eRespCode = BooleanResponseCodes.FALSE_CODE;
                                // A nonzero byte yields CHANNEL_ENABLE_OFF and a zero byte yields
                                // CHANNEL_ENABLE_ON, so a payload [0x01] is enqueued as
                                // CHANNEL_ENABLE_OFF. Most enable-style cases further down use
                                // this same pairing, so a consumer that reads one of them can read
                                // the others the same way.
                                if (ochannel_enable)
                                    eRespCode = BooleanResponseCodes.CHANNEL_ENABLE_OFF;
                                else
                                    eRespCode = BooleanResponseCodes.CHANNEL_ENABLE_ON;

                                // The new entry copies the parameter id from the source so
                                // consumers can match it. It sets blnFlag to true, as every entry
                                // this method enqueues does.
                                queueDest.Enqueue(
                                new ParameterValueSet
                                {
                                    blnFlag = true,
                                    eParam = objParameterValueSet.eParam,
                                    objValue = eRespCode
                                });
                            }
                            catch (Exception ex)
                            {
                                // Logs the exception and then its InnerException, which is null
                                // when nothing was wrapped. After logging, the break below ends
                                // this case and the loop goes on with the next queued entry.
                                LogUtility.LogError(ex);
                                LogUtility.LogError(ex.InnerException);
                            }
                            break;
                        // Module UDID: the whole payload, not just its first byte, is handed to
                        // UICustomizationandStyling.GetModuleUDIDfromByteArray, and the string it
                        // returns becomes the value.
                        case PARAMETER_ID.MODULE_UDID:
                            try
                            {
                                // With as, a value that is not a List<byte> becomes null instead
                                // of throwing. The ToArray call below then throws
                                // NullReferenceException, which this case's catch logs before
                                // skipping the entry.
                                List<byte> objByte = objParameterValueSet.objValue as List<byte>;
                                // ToArray hands the helper a fresh array, so nothing the helper
                                // does to that array touches the source list.
                                string objfModuleUDID = UICustomizationandStyling.GetModuleUDIDfromByteArray(objByte.ToArray());

                                // Reached only if the helper returned normally. An exception from
                                // the helper skips this entry through the catch below.
                                queueDest.Enqueue(new ParameterValueSet
                                {
                                    blnFlag = true,
                                    eParam = objParameterValueSet.eParam,
                                    objValue = objfModuleUDID
                                });
                            }
                            catch (Exception ex)
                            {
                                // Same logging pair as the other guarded cases. The loop continues
                                // with the next entry afterwards.
                                LogUtility.LogError(ex);
                                LogUtility.LogError(ex.InnerException);
                            }
                            break;
                        // Channel UCHID: the first byte is passed on unchanged with no lookup. A
                        // payload [0x05, 0x00] gives 5, and the second byte is ignored.
                        case PARAMETER_ID.CHANNEL_UCHID:
                            try
                            {
                                // The value stays a byte and is boxed as one, so a consumer must
                                // unbox it as byte. Unboxing it straight to int would throw
                                // InvalidCastException.
                                byte bytUchId = ((List<byte>)objParameterValueSet.objValue)[0];

                                queueDest.Enqueue(
                                new ParameterValueSet
                                {
                                    blnFlag = true,
                                    eParam = objParameterValueSet.eParam,
                                    objValue = bytUchId
                                });
                            }
                            catch (Exception ex)
                            {
                                LogUtility.LogError(ex);
                                LogUtility.LogError(ex.InnerException);
                            }
                            break;
                        // Custom id text. This case has no try of its own, so a failed cast here
                        // goes to the outer handler and stops processing of all later entries.
                        case PARAMETER_ID.CHANNEL_CUSTOM_ID:
                            // Encoding.Unicode decodes UTF-16 little-endian, two bytes per
                            // character, so bytes 41 00 42 00 43 00 give "ABC".
                            string szCustomID = System.Text.Encoding.Unicode.GetString(((List<byte>)objParameterValueSet.objValue).ToArray());
                            // TrimEnd removes only trailing hyphens and spaces, in any mix and any
                            // number: "AB-1- -" becomes "AB-1". Hyphens inside the text stay, and
                            // other trailing characters such as '\0' are not removed.
                            string szsCustomID = szCustomID.TrimEnd(new char[] { '-', ' ' });

                            // Consumers receive the trimmed string, not the raw bytes.
                            queueDest.Enqueue(
                            new ParameterValueSet
                            {
                                blnFlag = true,
                                eParam = objParameterValueSet.eParam,
                                objValue = szsCustomID
                            });
                            break;
                        // Channel tag: decoded and trimmed the same way as the custom id above,
                        // and also without an inner try.
                        case PARAMETER_ID.CHANNEL_TAG:
                            // Each pair of bytes forms one character, so a payload of 2n bytes
                            // gives n characters before trimming.
                            string szTag = System.Text.Encoding.Unicode.GetString(((List<byte>)objParameterValueSet.objValue).ToArray());
                            // A tag made only of hyphens and spaces trims down to an empty string,
                            // which is still enqueued.
                            string szsTag = szTag.TrimEnd(new char[] { '-', ' ' });

                            queueDest.Enqueue(
                            new ParameterValueSet
                            {
                                blnFlag = true,
                                eParam = objParameterValueSet.eParam,
                                objValue = szsTag
                            });
                            break;
                        // Alarm 1 enable reuses the channel-enable codes instead of alarm-specific
                        // ones: a nonzero byte gives CHANNEL_ENABLE_OFF and zero gives
                        // CHANNEL_ENABLE_ON.
                        case PARAMETER_ID.ALARM1_ENABLE:
                            try
                            {
                                // Only the first byte counts. An empty list throws
                                // ArgumentOutOfRangeException, which this case's catch handles.
                                byte bytEnable = ((List<byte>)objParameterValueSet.objValue)[0];
                                bool oal_enable = Convert.ToBoolean(bytEnable);
                                BooleanResponseCodes eRespCode = BooleanResponseCodes.FALSE_CODE;
                                if (oal_enable)
                                    eRespCode = BooleanResponseCodes.CHANNEL_ENABLE_OFF;
                                else
                                    eRespCode = BooleanResponseCodes.CHANNEL_ENABLE_ON;

                                // Queued in the same shape as the channel-enable result, keeping
                                // the alarm id.
                                queueDest.Enqueue(
                                new ParameterValueSet
                                {
                                    blnFlag = true,
                                    eParam = objParameterValueSet.eParam,
                                    objValue = eRespCode
                                });
                            }
                            catch (Exception ex)
                            {
                                LogUtility.LogError(ex);
                                LogUtility.LogError(ex.InnerException);
                            }
                            break;
                        // Alarm 1 level is read as a 4-byte single-precision float from offset 0
                        // in the machine's byte order. On little-endian hardware, bytes 00 00 20
                        // 41 give 10.0.
                        case PARAMETER_ID.ALARM1_LEVEL:
                            // There is no inner try. A non-list value (null after as), or a list
                            // shorter than four bytes, makes the next line throw, and the outer
                            // handler then stops the whole loop. Bytes past the fourth are
                            // ignored.
                            List<byte> objByte1 = objParameterValueSet.objValue as List<byte>;
                            // The float is boxed as float, so consumers must unbox it as float,
                            // not as double.
                            float fltVal1 = BitConverter.ToSingle(objByte1.ToArray(), 0);

                            queueDest.Enqueue(new ParameterValueSet
                            {
                                blnFlag = true,
                                eParam = objParameterValueSet.eParam,
                                objValue = fltVal1
                            });
                            break;
                        // Trigger direction: a nonzero byte gives ALARM_TRIGGER_UP and zero gives
                        // ALARM_TRIGGER_DOWN, so [0x00] yields ALARM_TRIGGER_DOWN.
                        case PARAMETER_ID.ALARM1_TRIGGER:
                            try
                            {
                                // Although the variable is named bytEnable, here it holds the
                                // trigger byte. Only index 0 is read.
                                byte bytEnable = ((List<byte>)objParameterValueSet.objValue)[0];
                                bool oal_trig = Convert.ToBoolean(bytEnable);
                                BooleanResponseCodes eRespCode = BooleanResponseCodes.FALSE_CODE;
                                if (oal_trig)
                                    eRespCode = BooleanResponseCodes.ALARM_TRIGGER_UP;
                                else
                                    eRespCode = BooleanResponseCodes.ALARM_TRIGGER_DOWN;

                                queueDest.Enqueue(
                                new ParameterValueSet
                                {
                                    blnFlag = true,
                                    eParam = objParameterValueSet.eParam,
                                    objValue = eRespCode
                                });
                            }
                            catch (Exception ex)
                            {
                                LogUtility.LogError(ex);
                                LogUtility.LogError(ex.InnerException);
                            }
                            break;
                        // Latch flag: a nonzero byte gives ALARM_LATCH_ON and zero gives
                        // ALARM_LATCH_OFF, so [0x01] yields ALARM_LATCH_ON.
                        case PARAMETER_ID.ALARM1_LATCH:
                            try
                            {
                                // An empty or wrongly typed payload throws here and is caught
                                // below, which drops only this entry.
                                byte bytEnable = ((List<byte>)objParameterValueSet.objValue)[0];
                                bool oal_latch = Convert.ToBoolean(bytEnable);
                                BooleanResponseCodes eRespCode = BooleanResponseCodes.FALSE_CODE;
                                if (oal_latch)
                                    eRespCode = BooleanResponseCodes.ALARM_LATCH_ON;
                                else
                                    eRespCode = BooleanResponseCodes.ALARM_LATCH_OFF;

                                queueDest.Enqueue(
                                new ParameterValueSet
                                {
                                    blnFlag = true,
                                    eParam = objParameterValueSet.eParam,
                                    objValue = eRespCode
                                });
                            }
                            catch (Exception ex)
                            {
                                LogUtility.LogError(ex);
                                LogUtility.LogError(ex.InnerException);
                            }
                            break;
                        // Alarm 2 enable uses the same pairing as alarm 1: nonzero gives
                        // CHANNEL_ENABLE_OFF and zero gives CHANNEL_ENABLE_ON.
                        case PARAMETER_ID.ALARM2_ENABLE:
                            try
                            {
                                byte bytEnable = ((List<byte>)objParameterValueSet.objValue)[0];
                                bool oal_enable = Convert.ToBoolean(bytEnable);
                                BooleanResponseCodes eRespCode = BooleanResponseCodes.FALSE_CODE;
                                if (oal_enable)
                                    eRespCode = BooleanResponseCodes.CHANNEL_ENABLE_OFF;
                                else
                                    eRespCode = BooleanResponseCodes.CHANNEL_ENABLE_ON;

                                queueDest.Enqueue(
                                new ParameterValueSet
                                {
                                    blnFlag = true,
                                    eParam = objParameterValueSet.eParam,
                                    objValue = eRespCode
                                });
                            }
                            catch (Exception ex)
                            {
                                LogUtility.LogError(ex);
                                LogUtility.LogError(ex.InnerException);
                            }
                            break;
                        // Alarm 2 level uses the same 4-byte float read as alarm 1, again outside
                        // any inner try, so a short payload ends the loop.
                        case PARAMETER_ID.ALARM2_LEVEL:
                            // objByte2 has its own name because all case sections share one
                            // switch-block scope, in which each local name can be declared only
                            // once.
                            List<byte> objByte2 = objParameterValueSet.objValue as List<byte>;
                            float fltVal2 = BitConverter.ToSingle(objByte2.ToArray(), 0);

                            queueDest.Enqueue(new ParameterValueSet
                            {
                                blnFlag = true,
                                eParam = objParameterValueSet.eParam,
                                objValue = fltVal2
                            });
                            break;
                        // Alarm 2 trigger: a nonzero byte gives ALARM_TRIGGER_UP and zero gives
                        // ALARM_TRIGGER_DOWN.
                        case PARAMETER_ID.ALARM2_TRIGGER:
                            try
                            {
                                // bytEnable can be declared again here because each try block is
                                // its own scope, unlike the bare locals in the unguarded cases.
                                byte bytEnable = ((List<byte>)objParameterValueSet.objValue)[0];
                                bool oal_trig = Convert.ToBoolean(bytEnable);
                                BooleanResponseCodes eRespCode = BooleanResponseCodes.FALSE_CODE;
                                if (oal_trig)
                                    eRespCode = BooleanResponseCodes.ALARM_TRIGGER_UP;
                                else
                                    eRespCode = BooleanResponseCodes.ALARM_TRIGGER_DOWN;

                                queueDest.Enqueue(
                                new ParameterValueSet
                                {
                                    blnFlag = true,
                                    eParam = objParameterValueSet.eParam,
                                    objValue = eRespCode
                                });
                            }
                            catch (Exception ex)
                            {
                                LogUtility.LogError(ex);
                                LogUtility.LogError(ex.InnerException);
                            }
                            break;
                        // Alarm 2 latch: a nonzero byte gives ALARM_LATCH_ON and zero gives
                        // ALARM_LATCH_OFF.
                        case PARAMETER_ID.ALARM2_LATCH:
                            try
                            {
                                byte bytEnable = ((List<byte>)objParameterValueSet.objValue)[0];
                                bool oal_latch = Convert.ToBoolean(bytEnable);
                                BooleanResponseCodes eRespCode = BooleanResponseCodes.FALSE_CODE;
                                if (oal_latch)
                                    eRespCode = BooleanResponseCodes.ALARM_LATCH_ON;
                                else
                                    eRespCode = BooleanResponseCodes.ALARM_LATCH_OFF;

                                queueDest.Enqueue(
                                new ParameterValueSet
                                {
                                    blnFlag = true,
                                    eParam = objParameterValueSet.eParam,
                                    objValue = eRespCode
                                });
                            }
                            catch (Exception ex)
                            {
                                LogUtility.LogError(ex);
                                LogUtility.LogError(ex.InnerException);
                            }
                            break;
                        // Alarm 3 enable: CHANNEL_ENABLE_OFF for a nonzero byte and
                        // CHANNEL_ENABLE_ON for zero, as for alarms 1 and 2.
                        case PARAMETER_ID.ALARM3_ENABLE:
                            try
                            {
                                byte bytEnable = ((List<byte>)objParameterValueSet.objValue)[0];
                                bool oal_enable = Convert.ToBoolean(bytEnable);
                                BooleanResponseCodes eRespCode = BooleanResponseCodes.FALSE_CODE;
                                if (oal_enable)
                                    eRespCode = BooleanResponseCodes.CHANNEL_ENABLE_OFF;
                                else
                                    eRespCode = BooleanResponseCodes.CHANNEL_ENABLE_ON;

                                queueDest.Enqueue(
                                new ParameterValueSet
                                {
                                    blnFlag = true,
                                    eParam = objParameterValueSet.eParam,
                                    objValue = eRespCode
                                });
                            }
                            catch (Exception ex)
                            {
                                LogUtility.LogError(ex);
                                LogUtility.LogError(ex.InnerException);
                            }
                            break;
                        // Alarm 3 level: four bytes at offset 0 become a float, so 00 00 80 3F
                        // gives 1.0 on little-endian hardware. Failures reach the outer handler.
                        case PARAMETER_ID.ALARM3_LEVEL:
                            List<byte> objByte3 = objParameterValueSet.objValue as List<byte>;
                            float fltVal3 = BitConverter.ToSingle(objByte3.ToArray(), 0);

                            queueDest.Enqueue(new ParameterValueSet
                            {
                                blnFlag = true,
                                eParam = objParameterValueSet.eParam,
                                objValue = fltVal3
                            });
                            break;
                        // Alarm 3 trigger: a nonzero byte maps to ALARM_TRIGGER_UP and zero to
                        // ALARM_TRIGGER_DOWN.
                        case PARAMETER_ID.ALARM3_TRIGGER:
                            try
                            {
                                byte bytEnable = ((List<byte>)objParameterValueSet.objValue)[0];
                                bool oal_trig = Convert.ToBoolean(bytEnable);
                                BooleanResponseCodes eRespCode = BooleanResponseCodes.FALSE_CODE;
                                if (oal_trig)
                                    eRespCode = BooleanResponseCodes.ALARM_TRIGGER_UP;
                                else
                                    eRespCode = BooleanResponseCodes.ALARM_TRIGGER_DOWN;

                                queueDest.Enqueue(
                                new ParameterValueSet
                                {
                                    blnFlag = true,
                                    eParam = objParameterValueSet.eParam,
                                    objValue = eRespCode
                                });
                            }
                            catch (Exception ex)
                            {
                                LogUtility.LogError(ex);
                                LogUtility.LogError(ex.InnerException);
                            }
                            break;
                        // Alarm 3 latch: a nonzero byte maps to ALARM_LATCH_ON and zero to
                        // ALARM_LATCH_OFF.
                        case PARAMETER_ID.ALARM3_LATCH:
                            try
                            {
                                byte bytEnable = ((List<byte>)objParameterValueSet.objValue)[0];
                                bool oal_latch = Convert.ToBoolean(bytEnable);
                                BooleanResponseCodes eRespCode = BooleanResponseCodes.FALSE_CODE;
                                if (oal_latch)
                                    eRespCode = BooleanResponseCodes.ALARM_LATCH_ON;
                                else
                                    eRespCode = BooleanResponseCodes.ALARM_LATCH_OFF;

                                queueDest.Enqueue(
                                new ParameterValueSet
                                {
                                    blnFlag = true,
                                    eParam = objParameterValueSet.eParam,
                                    objValue = eRespCode
                                });
                            }
                            catch (Exception ex)
                            {
                                LogUtility.LogError(ex);
                                LogUtility.LogError(ex.InnerException);
                            }
                            break;
                        // Hysteresis is one float, read the same way as the alarm levels. Bytes 00
                        // 00 00 3F give 0.5 on little-endian hardware.
                        case PARAMETER_ID.ALARM_HYSTERISIS:
                            // This case is unguarded like the other float cases, so a short or
                            // missing payload stops the loop through the outer handler.
                            List<byte> objByte4 = objParameterValueSet.objValue as List<byte>;
                            float fltVal4 = BitConverter.ToSingle(objByte4.ToArray(), 0);

                            queueDest.Enqueue(new ParameterValueSet
                            {
                                blnFlag = true,
                                eParam = objParameterValueSet.eParam,
                                objValue = fltVal4
                            });
                            break;
                        // Rate enable uses the channel-enable pair: a nonzero byte gives
                        // CHANNEL_ENABLE_OFF and zero gives CHANNEL_ENABLE_ON.
                        case PARAMETER_ID.RATE_ENABLE:
                            try
                            {
                                byte bytEnable = ((List<byte>)objParameterValueSet.objValue)[0];
                                bool op_enable = Convert.ToBoolean(bytEnable);
                                BooleanResponseCodes eRespCode = BooleanResponseCodes.FALSE_CODE;
                                if (op_enable)
                                    eRespCode = BooleanResponseCodes.CHANNEL_ENABLE_OFF;
                                else
                                    eRespCode = BooleanResponseCodes.CHANNEL_ENABLE_ON;

                                queueDest.Enqueue(
                                new ParameterValueSet
                                {
                                    blnFlag = true,
                                    eParam = objParameterValueSet.eParam,
                                    objValue = eRespCode
                                });
                            }
                            catch (Exception ex)
                            {
                                LogUtility.LogError(ex);
                                LogUtility.LogError(ex.InnerException);
                            }
                            break;
                        // Rate level: a 4-byte float read from offset 0, with no inner try.
                        case PARAMETER_ID.RATE_LEVEL:
                            List<byte> objByte5 = objParameterValueSet.objValue as List<byte>;
                            float fltVal5 = BitConverter.ToSingle(objByte5.ToArray(), 0);

                            queueDest.Enqueue(new ParameterValueSet
                            {
                                blnFlag = true,
                                eParam = objParameterValueSet.eParam,
                                objValue = fltVal5
                            });
                            break;
                        // Rate trigger: a nonzero byte gives ALARM_TRIGGER_UP and zero gives
                        // ALARM_TRIGGER_DOWN, the same codes the alarm triggers use.
                        case PARAMETER_ID.RATE_TRIGGER:
                            try
                            {
                                byte bytEnable = ((List<byte>)objParameterValueSet.objValue)[0];
                                bool op_trig = Convert.ToBoolean(bytEnable);
                                BooleanResponseCodes eRespCode = BooleanResponseCodes.FALSE_CODE;
                                if (op_trig)
                                    eRespCode = BooleanResponseCodes.ALARM_TRIGGER_UP;
                                else
                                    eRespCode = BooleanResponseCodes.ALARM_TRIGGER_DOWN;

                                queueDest.Enqueue(
                                new ParameterValueSet
                                {
                                    blnFlag = true,
                                    eParam = objParameterValueSet.eParam,
                                    objValue = eRespCode
                                });
                            }
                            catch (Exception ex)
                            {
                                LogUtility.LogError(ex);
                                LogUtility.LogError(ex.InnerException);
                            }
                            break;
                        // Rate latch: a nonzero byte gives ALARM_LATCH_ON and zero gives
                        // ALARM_LATCH_OFF.
                        case PARAMETER_ID.RATE_LATCH:
                            try
                            {
                                byte bytEnable = ((List<byte>)objParameterValueSet.objValue)[0];
                                bool op_latch = Convert.ToBoolean(bytEnable);
                                BooleanResponseCodes eRespCode = BooleanResponseCodes.FALSE_CODE;
                                if (op_latch)
                                    eRespCode = BooleanResponseCodes.ALARM_LATCH_ON;
                                else
                                    eRespCode = BooleanResponseCodes.ALARM_LATCH_OFF;

                                queueDest.Enqueue(
                                new ParameterValueSet
                                {
                                    blnFlag = true,
                                    eParam = objParameterValueSet.eParam,
                                    objValue = eRespCode
                                });
                            }
                            catch (Exception ex)
                            {
                                LogUtility.LogError(ex);
                                LogUtility.LogError(ex.InnerException);
                            }
                            break;
                        // STEL enable: a nonzero byte gives CHANNEL_ENABLE_OFF and zero gives
                        // CHANNEL_ENABLE_ON.
                        case PARAMETER_ID.STEL_ENABLE:
                            try
                            {
                                byte bytEnable = ((List<byte>)objParameterValueSet.objValue)[0];
                                bool ost_enable = Convert.ToBoolean(bytEnable);
                                BooleanResponseCodes eRespCode = BooleanResponseCodes.FALSE_CODE;
                                if (ost_enable)
                                    eRespCode = BooleanResponseCodes.CHANNEL_ENABLE_OFF;
                                else
                                    eRespCode = BooleanResponseCodes.CHANNEL_ENABLE_ON;

                                queueDest.Enqueue(
                                new ParameterValueSet
                                {
                                    blnFlag = true,
                                    eParam = objParameterValueSet.eParam,
                                    objValue = eRespCode
                                });
                            }
                            catch (Exception ex)
                            {
                                LogUtility.LogError(ex);
                                LogUtility.LogError(ex.InnerException);
                            }
                            break;

                        // STEL level is a float read from the first four bytes. A three-byte
                        // payload makes ToSingle throw ArgumentException, which ends the loop
                        // through the outer handler.
                        case PARAMETER_ID.STEL_LEVEL:
                            List<byte> objByte6 = objParameterValueSet.objValue as List<byte>;
                            float fltVal6 = BitConverter.ToSingle(objByte6.ToArray(), 0);

                            queueDest.Enqueue(new ParameterValueSet
                            {
                                blnFlag = true,
                                eParam = objParameterValueSet.eParam,
                                objValue = fltVal6
                            });
                            break;

                        // STEL latch: a nonzero byte gives ALARM_LATCH_ON and zero gives
                        // ALARM_LATCH_OFF.
                        case PARAMETER_ID.STEL_LATCH:
                            try
                            {
                                byte bytEnable = ((List<byte>)objParameterValueSet.objValue)[0];
                                bool ost_latch = Convert.ToBoolean(bytEnable);
                                BooleanResponseCodes eRespCode = BooleanResponseCodes.FALSE_CODE;
                                if (ost_latch)
                                    eRespCode = BooleanResponseCodes.ALARM_LATCH_ON;
                                else
                                    eRespCode = BooleanResponseCodes.ALARM_LATCH_OFF;

                                queueDest.Enqueue(
                                new ParameterValueSet
                                {
                                    blnFlag = true,
                                    eParam = objParameterValueSet.eParam,
                                    objValue = eRespCode
                                });
                            }
                            catch (Exception ex)
                            {
                                LogUtility.LogError(ex);
                                LogUtility.LogError(ex.InnerException);
                            }
                            break;

                        // LTEL enable: a nonzero byte gives CHANNEL_ENABLE_OFF and zero gives
                        // CHANNEL_ENABLE_ON.
                        case PARAMETER_ID.LTEL_ENABLE:
                            try
                            {
                                byte bytEnable = ((List<byte>)objParameterValueSet.objValue)[0];
                                bool olt_enable = Convert.ToBoolean(bytEnable);
                                BooleanResponseCodes eRespCode = BooleanResponseCodes.FALSE_CODE;
                                if (olt_enable)
                                    eRespCode = BooleanResponseCodes.CHANNEL_ENABLE_OFF;
                                else
                                    eRespCode = BooleanResponseCodes.CHANNEL_ENABLE_ON;

                                queueDest.Enqueue(
                                new ParameterValueSet
                                {
                                    blnFlag = true,
                                    eParam = objParameterValueSet.eParam,
                                    objValue = eRespCode
                                });
                            }
                            catch (Exception ex)
                            {
                                LogUtility.LogError(ex);
                                LogUtility.LogError(ex.InnerException);
                            }
                            break;
                        // LTEL level is read like the other levels but inside its own try. A bad
                        // payload here drops only this entry and the loop continues, unlike in the
                        // unguarded level cases.
                        case PARAMETER_ID.LTEL_LEVEL:
                            try
                            {
                                // A null result from as throws at ToArray, and fewer than four
                                // bytes make ToSingle throw. Both are caught just below.
                                List<byte> objByte7 = objParameterValueSet.objValue as List<byte>;
                                float fltVal7 = BitConverter.ToSingle(objByte7.ToArray(), 0);

                                // The value is the float itself, boxed as float, just as in the
                                // unguarded level cases.
                                queueDest.Enqueue(new ParameterValueSet
                                {
                                    blnFlag = true,
                                    eParam = objParameterValueSet.eParam,
                                    objValue = fltVal7
                                });
                            }
                            catch (Exception ex)
                            {
                                LogUtility.LogError(ex);
                                LogUtility.LogError(ex.InnerException);
                            }
                            break;

                        // LTEL latch: a nonzero byte gives ALARM_LATCH_ON and zero gives
                        // ALARM_LATCH_OFF.
                        case PARAMETER_ID.LTEL_LATCH:
                            try
                            {
                                byte bytEnable = ((List<byte>)objParameterValueSet.objValue)[0];
                                bool olt_latch = Convert.ToBoolean(bytEnable);
                                BooleanResponseCodes eRespCode = BooleanResponseCodes.FALSE_CODE;
                                if (olt_latch)
                                    eRespCode = BooleanResponseCodes.ALARM_LATCH_ON;
                                else
                                    eRespCode = BooleanResponseCodes.ALARM_LATCH_OFF;

                                queueDest.Enqueue(
                                new ParameterValueSet
                                {
                                    blnFlag = true,
                                    eParam = objParameterValueSet.eParam,
                                    objValue = eRespCode
                                });
                            }
                            catch (Exception ex)
                            {
                                LogUtility.LogError(ex);
                                LogUtility.LogError(ex.InnerException);
                            }
                            break;

                        // GAS_UR_LIMIT is a 4-byte float at offset 0, read without an inner try.
                        case PARAMETER_ID.GAS_UR_LIMIT:
                            List<byte> objByte8 = objParameterValueSet.objValue as List<byte>;
                            float fltVal8 = BitConverter.ToSingle(objByte8.ToArray(), 0);

                            queueDest.Enqueue(new ParameterValueSet
                            {
                                blnFlag = true,
                                eParam = objParameterValueSet.eParam,
                                objValue = fltVal8
                            });
                            break;

                        // GAS_UR_LATCH: a nonzero byte gives ALARM_LATCH_ON and zero gives
                        // ALARM_LATCH_OFF.
                        case PARAMETER_ID.GAS_UR_LATCH:
                            try
                            {
                                byte bytEnable = ((List<byte>)objParameterValueSet.objValue)[0];
                                bool ogur_latch = Convert.ToBoolean(bytEnable);
                                BooleanResponseCodes eRespCode = BooleanResponseCodes.FALSE_CODE;
                                if (ogur_latch)
                                    eRespCode = BooleanResponseCodes.ALARM_LATCH_ON;
                                else
                                    eRespCode = BooleanResponseCodes.ALARM_LATCH_OFF;

                                queueDest.Enqueue(
                                new ParameterValueSet
                                {
                                    blnFlag = true,
                                    eParam = objParameterValueSet.eParam,
                                    objValue = eRespCode
                                });
                            }
                            catch (Exception ex)
                            {
                                LogUtility.LogError(ex);
                                LogUtility.LogError(ex.InnerException);
                            }
                            break;
                        // GAS_OR_LIMIT is a float read like GAS_UR_LIMIT. Bytes 00 00 C8 42 give
                        // 100.0 on little-endian hardware.
                        case PARAMETER_ID.GAS_OR_LIMIT:
                            List<byte> objByte9 = objParameterValueSet.objValue as List<byte>;
                            float fltVal9 = BitConverter.ToSingle(objByte9.ToArray(), 0);

                            queueDest.Enqueue(new ParameterValueSet
                            {
                                blnFlag = true,
                                eParam = objParameterValueSet.eParam,
                                objValue = fltVal9
                            });
                            break;

                        // GAS_OR_LATCH: a nonzero byte maps to ALARM_LATCH_ON and zero to
                        // ALARM_LATCH_OFF.
                        case PARAMETER_ID.GAS_OR_LATCH:
                            try
                            {
                                byte bytEnable = ((List<byte>)objParameterValueSet.objValue)[0];
                                bool ogor_latch = Convert.ToBoolean(bytEnable);
                                BooleanResponseCodes eRespCode = BooleanResponseCodes.FALSE_CODE;
                                if (ogor_latch)
                                    eRespCode = BooleanResponseCodes.ALARM_LATCH_ON;
                                else
                                    eRespCode = BooleanResponseCodes.ALARM_LATCH_OFF;

                                queueDest.Enqueue(
                                new ParameterValueSet
                                {
                                    blnFlag = true,
                                    eParam = objParameterValueSet.eParam,
                                    objValue = eRespCode
                                });
                            }
                            catch (Exception ex)
                            {
                                LogUtility.LogError(ex);
                                LogUtility.LogError(ex.InnerException);
                            }
                            break;
                        // SIGNAL_UR_LIMIT is a float from four bytes, unguarded, so a short
                        // payload ends processing of the later entries.
                        case PARAMETER_ID.SIGNAL_UR_LIMIT:
                            List<byte> objByte10 = objParameterValueSet.objValue as List<byte>;
                            float fltVal10 = BitConverter.ToSingle(objByte10.ToArray(), 0);

                            queueDest.Enqueue(new ParameterValueSet
                            {
                                blnFlag = true,
                                eParam = objParameterValueSet.eParam,
                                objValue = fltVal10
                            });
                            break;

                        // SIGNAL_UR_LATCH uses the latch pair: ALARM_LATCH_ON for nonzero and
                        // ALARM_LATCH_OFF for zero.
                        case PARAMETER_ID.SIGNAL_UR_LATCH:
                            try
                            {
                                byte bytEnable = ((List<byte>)objParameterValueSet.objValue)[0];
                                bool osur_latch = Convert.ToBoolean(bytEnable);
                                BooleanResponseCodes eRespCode = BooleanResponseCodes.FALSE_CODE;
                                if (osur_latch)
                                    eRespCode = BooleanResponseCodes.ALARM_LATCH_ON;
                                else
                                    eRespCode = BooleanResponseCodes.ALARM_LATCH_OFF;

                                queueDest.Enqueue(
                                new ParameterValueSet
                                {
                                    blnFlag = true,
                                    eParam = objParameterValueSet.eParam,
                                    objValue = eRespCode
                                });
                            }
                            catch (Exception ex)
                            {
                                LogUtility.LogError(ex);
                                LogUtility.LogError(ex.InnerException);
                            }
                            break;
                        // SIGNAL_OR_LIMIT is a float from the first four bytes. Extra trailing
                        // bytes have no effect on the value.
                        case PARAMETER_ID.SIGNAL_OR_LIMIT:
                            List<byte> objByte11 = objParameterValueSet.objValue as List<byte>;
                            float fltVal11 = BitConverter.ToSingle(objByte11.ToArray(), 0);
                            queueDest.Enqueue(new ParameterValueSet
                            {
                                blnFlag = true,
                                eParam = objParameterValueSet.eParam,
                                objValue = fltVal11
                            });
                            break;
                        // SIGNAL_OR_LATCH uses the latch pair: ALARM_LATCH_ON for nonzero and
                        // ALARM_LATCH_OFF for zero.
                        case PARAMETER_ID.SIGNAL_OR_LATCH:
                            try
                            {
                                byte bytEnable = ((List<byte>)objParameterValueSet.objValue)[0];
                                bool osor_latch = Convert.ToBoolean(bytEnable);
                                BooleanResponseCodes eRespCode = BooleanResponseCodes.FALSE_CODE;
                                if (osor_latch)
                                    eRespCode = BooleanResponseCodes.ALARM_LATCH_ON;
                                else
                                    eRespCode = BooleanResponseCodes.ALARM_LATCH_OFF;
                                queueDest.Enqueue(
                                new ParameterValueSet
                                {
                                    blnFlag = true,
                                    eParam = objParameterValueSet.eParam,
                                    objValue = eRespCode
                                });
                            }
                            catch (Exception ex)
                            {
                                LogUtility.LogError(ex);
                                LogUtility.LogError(ex.InnerException);
                            }
                            break;
                        // PWR_ON_INHIBIT_ENABLE uses the channel-enable pair: a nonzero byte gives
                        // CHANNEL_ENABLE_OFF and zero gives CHANNEL_ENABLE_ON.
                        case PARAMETER_ID.PWR_ON_INHIBIT_ENABLE:
                            try
                            {
                                byte bytEnable = ((List<byte>)objParameterValueSet.objValue)[0];
                                bool opins_enable = Convert.ToBoolean(bytEnable);
                                BooleanResponseCodes eRespCode = BooleanResponseCodes.FALSE_CODE;
                                if (opins_enable)
                                    eRespCode = BooleanResponseCodes.CHANNEL_ENABLE_OFF;
                                else
                                    eRespCode = BooleanResponseCodes.CHANNEL_ENABLE_ON;
                                queueDest.Enqueue(
                                new ParameterValueSet
                                {
                                    blnFlag = true,
                                    eParam = objParameterValueSet.eParam,
                                    objValue = eRespCode
                                });
                            }
                            catch (Exception ex)
                            {
                                LogUtility.LogError(ex);
                                LogUtility.LogError(ex.InnerException);
                            }
                            break;
                        // INHIBIT_DELAY is a 16-bit unsigned value read from the first two bytes
                        // in machine byte order. On little-endian hardware, bytes 2C 01 give 300.
                        case PARAMETER_ID.INHIBIT_DELAY:
                            try
                            {
                                List<byte> objByte12 = objParameterValueSet.objValue as List<byte>;
                                // The result is boxed as UInt16, so consumers must unbox it as
                                // ushort. A one-byte payload makes ToUInt16 throw, and the catch
                                // below handles it.
                                UInt16 i16Val = BitConverter.ToUInt16(objByte12.ToArray(), 0);
                                queueDest.Enqueue(new ParameterValueSet
                                {
                                    blnFlag = true,
                                    eParam = objParameterValueSet.eParam,
                                    objValue = i16Val
                                });
                            }
                            catch (Exception ex)
                            {
                                // This catch logs the exception itself, and the loop then moves on
                                // to the next entry.
                                LogUtility.LogError(ex);
                            }
                            break;
                        // FLT_ON_INHIBIT_ENABLE uses the channel-enable pair: a nonzero byte gives
                        // CHANNEL_ENABLE_OFF and zero gives CHANNEL_ENABLE_ON.
                        case PARAMETER_ID.FLT_ON_INHIBIT_ENABLE:
                            try
                            {
                                byte bytEnable = ((List<byte>)objParameterValueSet.objValue)[0];
                                bool ofins_enable = Convert.ToBoolean(bytEnable);
                                BooleanResponseCodes eRespCode = BooleanResponseCodes.FALSE_CODE;
                                if (ofins_enable)
                                    eRespCode = BooleanResponseCodes.CHANNEL_ENABLE_OFF;
                                else
                                    eRespCode = BooleanResponseCodes.CHANNEL_ENABLE_ON;
                                queueDest.Enqueue(
                                new ParameterValueSet
                                {
                                    blnFlag = true,
                                    eParam = objParameterValueSet.eParam,
                                    objValue = eRespCode
                                });
                            }
                            catch (Exception ex)
                            {
                                LogUtility.LogError(ex);
                                LogUtility.LogError(ex.InnerException);
                            }
                            break;
                        // DEC_PLACES passes on the first byte as a byte, so [0x02] gives 2. There
                        // is no inner try, so an empty payload stops the loop.
                        case PARAMETER_ID.DEC_PLACES:
                            byte bytDP = ((List<byte>)objParameterValueSet.objValue)[0];
                            queueDest.Enqueue(
                                new ParameterValueSet
                                {
                                    blnFlag = true,
                                    eParam = objParameterValueSet.eParam,
                                    objValue = bytDP
                                });
                            break;
                        // ZERO_SUPPRESSION_MAX is a float at offset 0, read without an inner try.
                        case PARAMETER_ID.ZERO_SUPPRESSION_MAX:
                            List<byte> objByte13 = objParameterValueSet.objValue as List<byte>;
                            float fltVal13 = BitConverter.ToSingle(objByte13.ToArray(), 0);
                            queueDest.Enqueue(new ParameterValueSet
                            {
                                blnFlag = true,
                                eParam = objParameterValueSet.eParam,
                                objValue = fltVal13
                            });
                            break;
                        // ZERO_SUPPRESSION_MIN is read the same way as the max. Each bound is
                        // decoded on its own, and nothing here compares one with the other.
                        case PARAMETER_ID.ZERO_SUPPRESSION_MIN:
                            List<byte> objByte14 = objParameterValueSet.objValue as List<byte>;
                            float fltVal14 = BitConverter.ToSingle(objByte14.ToArray(), 0);
                            queueDest.Enqueue(new ParameterValueSet
                            {
                                blnFlag = true,
                                eParam = objParameterValueSet.eParam,
                                objValue = fltVal14
                            });
                            break;
                        // BRIDGE_CURRENT is a float at offset 0 in machine byte order, read
                        // without an inner try.
                        case PARAMETER_ID.BRIDGE_CURRENT:
                            List<byte> objByte15 = objParameterValueSet.objValue as List<byte>;
                            float fltVal15 = BitConverter.ToSingle(objByte15.ToArray(), 0);
                            queueDest.Enqueue(new ParameterValueSet
                            {
                                blnFlag = true,
                                eParam = objParameterValueSet.eParam,
                                objValue = fltVal15
                            });
                            break;
                        // FIELD_DEVICE_NAME is UTF-16 text with trailing hyphens and spaces
                        // trimmed, read without an inner try.
                        case PARAMETER_ID.FIELD_DEVICE_NAME:
                            // Bytes 54 00 31 00 2D 00 20 00 decode to "T1- ", which the next line
                            // trims to "T1".
                            string szFieldDeviceName = System.Text.Encoding.Unicode.GetString(((List<byte>)objParameterValueSet.objValue).ToArray());
                            string szsFieldDeviceName = szFieldDeviceName.TrimEnd(new char[] { '-', ' ' });

                            queueDest.Enqueue(
                            new ParameterValueSet
                            {
                                blnFlag = true,
                                eParam = objParameterValueSet.eParam,
                                objValue = szsFieldDeviceName
                            });
                            break;
                        // SENSOR_NAME uses the same decode and trim. A failed cast reaches the
                        // outer handler and stops the loop.
                        case PARAMETER_ID.SENSOR_NAME:
                            string szSensorName = System.Text.Encoding.Unicode.GetString(((List<byte>)objParameterValueSet.objValue).ToArray());
                            string szsSensorName = szSensorName.TrimEnd(new char[] { '-', ' ' });

                            queueDest.Enqueue(
                            new ParameterValueSet
                            {
                                blnFlag = true,
                                eParam = objParameterValueSet.eParam,
                                objValue = szsSensorName
                            });
                            break;
                        // GAS_NAME is decoded from UTF-16 and trimmed like the other names.
                        case PARAMETER_ID.GAS_NAME:
                            string szGasName = System.Text.Encoding.Unicode.GetString(((List<byte>)objParameterValueSet.objValue).ToArray());
                            // Text ending in "--" followed by spaces loses all of them, because
                            // TrimEnd keeps removing while the last character is a hyphen or a
                            // space.
                            string szsGasName = szGasName.TrimEnd(new char[]  {'-', ' '});

                            queueDest.Enqueue(
                            new ParameterValueSet
                            {
                                blnFlag = true,
                                eParam = objParameterValueSet.eParam,
                                objValue = szsGasName
                            });
                            break;
                        // GAS_UNIT is decoded and trimmed the same way as the names above.
                        case PARAMETER_ID.GAS_UNIT:
                            string szGasUnit = System.Text.Encoding.Unicode.GetString(((List<byte>)objParameterValueSet.objValue).ToArray());
                            string szsGasUnit = szGasUnit.TrimEnd(new char[] {'-', ' '});
                            queueDest.Enqueue(
                            new ParameterValueSet
                            {
                                blnFlag = true,
                                eParam = objParameterValueSet.eParam,
                                objValue = szsGasUnit
                            });
                            break;
                        // GAS_RANGE_MAX is a float at offset 0, read without an inner try.
                        case PARAMETER_ID.GAS_RANGE_MAX:
                            List<byte> objByte16 = objParameterValueSet.objValue as List<byte>;
                            float fltVal16 = BitConverter.ToSingle(objByte16.ToArray(), 0);
                            queueDest.Enqueue(new ParameterValueSet
                            {
                                blnFlag = true,
                                eParam = objParameterValueSet.eParam,
                                objValue = fltVal16
                            });
                            break;
                        // GAS_RANGE_MIN is a float at offset 0, decoded independently of the max.
                        case PARAMETER_ID.GAS_RANGE_MIN:
                            List<byte> objByte17 = objParameterValueSet.objValue as List<byte>;
                            float fltVal17 = BitConverter.ToSingle(objByte17.ToArray(), 0);
                            queueDest.Enqueue(new ParameterValueSet
                            {
                                blnFlag = true,
                                eParam = objParameterValueSet.eParam,
                                objValue = fltVal17
                            });
                            break;
                        // SIGNAL_RANGE_MAX is a float read from the first four bytes of the
                        // payload.
                        case PARAMETER_ID.SIGNAL_RANGE_MAX:
                            List<byte> objByte18 = objParameterValueSet.objValue as List<byte>;
                            float fltVal18 = BitConverter.ToSingle(objByte18.ToArray(), 0);
                            queueDest.Enqueue(new ParameterValueSet
                            {
                                blnFlag = true,
                                eParam = objParameterValueSet.eParam,
                                objValue = fltVal18
                            });
                            break;
                        // SIGNAL_RANGE_MIN is read like SIGNAL_RANGE_MAX, with no check between
                        // the two.
                        case PARAMETER_ID.SIGNAL_RANGE_MIN:
                            List<byte> objByte19 = objParameterValueSet.objValue as List<byte>;
                            float fltVal19 = BitConverter.ToSingle(objByte19.ToArray(), 0);
                            queueDest.Enqueue(new ParameterValueSet
                            {
                                blnFlag = true,
                                eParam = objParameterValueSet.eParam,
                                objValue = fltVal19
                            });
                            break;
                        // ROM_LATCH: a nonzero byte gives ALARM_LATCH_ON and zero gives
                        // ALARM_LATCH_OFF.
                        case PARAMETER_ID.ROM_LATCH:
                            try
                            {
                                byte bytEnable = ((List<byte>)objParameterValueSet.objValue)[0];
                                bool orom_latch = Convert.ToBoolean(bytEnable);
                                BooleanResponseCodes eRespCode = BooleanResponseCodes.FALSE_CODE;
                                if (orom_latch)
                                    eRespCode = BooleanResponseCodes.ALARM_LATCH_ON;
                                else
                                    eRespCode = BooleanResponseCodes.ALARM_LATCH_OFF;
                                queueDest.Enqueue(
                                new ParameterValueSet
                                {
                                    blnFlag = true,
                                    eParam = objParameterValueSet.eParam,
                                    objValue = eRespCode
                                });
                            }
                            catch (Exception ex)
                            {
                                LogUtility.LogError(ex);
                                LogUtility.LogError(ex.InnerException);
                            }
                            break;
                        // DELAY_TIME uses two bytes: byte 0 becomes Minute and byte 1 becomes
                        // Second, so [0x02, 0x1E] gives 2 minutes 30 seconds. The bytes are copied
                        // as they are. A one-byte list throws ArgumentOutOfRangeException, which
                        // stops the loop through the outer handler.
                        case PARAMETER_ID.DELAY_TIME:
                            List<byte> objBytexx = objParameterValueSet.objValue as List<byte>;
                            // A fresh DelayHoldTime is built for each entry, so no two results
                            // share an instance.
                            DelayHoldTime objDel = new DelayHoldTime();
                            objDel.Minute = objBytexx[0];
                            objDel.Second = objBytexx[1];
                            queueDest.Enqueue(new ParameterValueSet
                            {
                                blnFlag = true,
                                eParam = objParameterValueSet.eParam,
                                objValue = objDel
                            });
                            break;
                        // HOLD_TIME is decoded the same way as DELAY_TIME, byte 0 to Minute and
                        // byte 1 to Second, so [0x00, 0x0A] gives 0 minutes 10 seconds.
                        case PARAMETER_ID.HOLD_TIME:
                            List<byte> objByte20 = objParameterValueSet.objValue as List<byte>;
                            DelayHoldTime objHold = new DelayHoldTime();
                            objHold.Minute = objByte20[0];
                            objHold.Second = objByte20[1];
                            queueDest.Enqueue(new ParameterValueSet
                            {
                                blnFlag = true,
                                eParam = objParameterValueSet.eParam,
                                objValue = objHold
                            });
                            break;
                        // CAL_REMINDER uses the channel-enable pair: a nonzero byte gives
                        // CHANNEL_ENABLE_OFF and zero gives CHANNEL_ENABLE_ON.
                        case PARAMETER_ID.CAL_REMINDER:
                            try
                            {
                                byte bytEnable = ((List<byte>)objParameterValueSet.objValue)[0];
                                bool ocal_rem = Convert.ToBoolean(bytEnable);
                                BooleanResponseCodes eRespCode = BooleanResponseCodes.FALSE_CODE;
                                if (ocal_rem)
                                    eRespCode = BooleanResponseCodes.CHANNEL_ENABLE_OFF;
                                else
                                    eRespCode = BooleanResponseCodes.CHANNEL_ENABLE_ON;
                                queueDest.Enqueue(
                                new ParameterValueSet
                                {
                                    blnFlag = true,
                                    eParam = objParameterValueSet.eParam,
                                    objValue = eRespCode
                                });
                            }
                            catch (Exception ex)
                            {
                                LogUtility.LogError(ex);
                                LogUtility.LogError(ex.InnerException);
                            }
                            break;
                        // CAL_INTERVAL passes on the first byte as a byte, so the value can only
                        // be 0 to 255. It is read without an inner try.
                        case PARAMETER_ID.CAL_INTERVAL:
                            byte bytCal = ((List<byte>)objParameterValueSet.objValue)[0];
                            queueDest.Enqueue(
                                new ParameterValueSet
                                {
                                    blnFlag = true,
                                    eParam = objParameterValueSet.eParam,
                                    objValue = bytCal
                                });
                            break;
                        // MAX_ZERO_OFFSET is a float read from offset 0.
                        case PARAMETER_ID.MAX_ZERO_OFFSET:
                            List<byte> objByte21 = objParameterValueSet.objValue as List<byte>;
                            float fltVal21 = BitConverter.ToSingle(objByte21.ToArray(), 0);
                            queueDest.Enqueue(new ParameterValueSet
                            {
                                blnFlag = true,
                                eParam = objParameterValueSet.eParam,
                                objValue = fltVal21
                            });
                            break;
                        // MIN_ZERO_OFFSET is a float read from offset 0, decoded separately from
                        // the max.
                        case PARAMETER_ID.MIN_ZERO_OFFSET:
                            List<byte> objByte22 = objParameterValueSet.objValue as List<byte>;
                            float fltVal22 = BitConverter.ToSingle(objByte22.ToArray(), 0);
                            queueDest.Enqueue(new ParameterValueSet
                            {
                                blnFlag = true,
                                eParam = objParameterValueSet.eParam,
                                objValue = fltVal22
                            });
                            break;
                        // MAX_SPAN_SIGNAL is a float from the first four bytes.
                        case PARAMETER_ID.MAX_SPAN_SIGNAL:
                            List<byte> objByte23 = objParameterValueSet.objValue as List<byte>;
                            float fltVal23 = BitConverter.ToSingle(objByte23.ToArray(), 0);
                            queueDest.Enqueue(new ParameterValueSet
                            {
                                blnFlag = true,
                                eParam = objParameterValueSet.eParam,
                                objValue = fltVal23
                            });
                            break;
                        // MIN_SPAN_SIGNAL is a float from the first four bytes.
                        case PARAMETER_ID.MIN_SPAN_SIGNAL:
                            List<byte> objByte24 = objParameterValueSet.objValue as List<byte>;
                            float fltVal24 = BitConverter.ToSingle(objByte24.ToArray(), 0);
                            queueDest.Enqueue(new ParameterValueSet
                            {
                                blnFlag = true,
                                eParam = objParameterValueSet.eParam,
                                objValue = fltVal24
                            });
                            break;
                        // MAX_GAS_SPAN_CONC is a float read from offset 0, without an inner try.
                        case PARAMETER_ID.MAX_GAS_SPAN_CONC:
                            List<byte> objByte25 = objParameterValueSet.objValue as List<byte>;
                            float fltVal25 = BitConverter.ToSingle(objByte25.ToArray(), 0);
                            queueDest.Enqueue(new ParameterValueSet
                            {
                                blnFlag = true,
                                eParam = objParameterValueSet.eParam,
                                objValue = fltVal25
                            });
                            break;
                        // MIN_GAS_SPAN_CONC is a float read from offset 0, without an inner try.
                        case PARAMETER_ID.MIN_GAS_SPAN_CONC:
                            List<byte> objByte26 = objParameterValueSet.objValue as List<byte>;
                            float fltVal26 = BitConverter.ToSingle(objByte26.ToArray(), 0);
                            queueDest.Enqueue(new ParameterValueSet
                            {
                                blnFlag = true,
                                eParam = objParameterValueSet.eParam,
                                objValue = fltVal26
                            });
                            break;
                        // DEFAULT_GAS_SPAN_CONC is a float. It is not checked against the min and
                        // max decoded in the two cases above.
                        case PARAMETER_ID.DEFAULT_GAS_SPAN_CONC:
                            List<byte> objByte27 = objParameterValueSet.objValue as List<byte>;
                            float fltVal27 = BitConverter.ToSingle(objByte27.ToArray(), 0);
                            queueDest.Enqueue(new ParameterValueSet
                            {
                                blnFlag = true,
                                eParam = objParameterValueSet.eParam,
                                objValue = fltVal27
                            });
                            break;
                        // AOM_FLT_ENABLE uses the channel-enable pair: a nonzero byte gives
                        // CHANNEL_ENABLE_OFF and zero gives CHANNEL_ENABLE_ON.
                        case PARAMETER_ID.AOM_FLT_ENABLE:
                            try
                            {
                                byte bytEnable = ((List<byte>)objParameterValueSet.objValue)[0];
                                bool oaom_flt_enable = Convert.ToBoolean(bytEnable);
                                BooleanResponseCodes eRespCode = BooleanResponseCodes.FALSE_CODE;
                                if (oaom_flt_enable)
                                    eRespCode = BooleanResponseCodes.CHANNEL_ENABLE_OFF;
                                else
                                    eRespCode = BooleanResponseCodes.CHANNEL_ENABLE_ON;
                                queueDest.Enqueue(
                                new ParameterValueSet
                                {
                                    blnFlag = true,
                                    eParam = objParameterValueSet.eParam,
                                    objValue = eRespCode
                                });
                            }
                            catch (Exception ex)
                            {
                                LogUtility.LogError(ex);
                                LogUtility.LogError(ex.InnerException);
                            }
                            break;
                        // AOM_FLT_LEVEL is a float at offset 0, read without an inner try.
                        case PARAMETER_ID.AOM_FLT_LEVEL:
                            List<byte> objByte28 = objParameterValueSet.objValue as List<byte>;
                            float fltVal28 = BitConverter.ToSingle(objByte28.ToArray(), 0);
                            queueDest.Enqueue(new ParameterValueSet
                            {
                                blnFlag = true,
                                eParam = objParameterValueSet.eParam,
                                objValue = fltVal28
                            });
                            break;
                        // AOM_INH_ENABLE uses the channel-enable pair: a nonzero byte gives
                        // CHANNEL_ENABLE_OFF and zero gives CHANNEL_ENABLE_ON.
                        case PARAMETER_ID.AOM_INH_ENABLE:
                            try
                            {
                                byte bytEnable = ((List<byte>)objParameterValueSet.objValue)[0];
                                bool oaom_inh_enable = Convert.ToBoolean(bytEnable);
                                BooleanResponseCodes eRespCode = BooleanResponseCodes.FALSE_CODE;
                                if (oaom_inh_enable)
                                    eRespCode = BooleanResponseCodes.CHANNEL_ENABLE_OFF;
                                else
                                    eRespCode = BooleanResponseCodes.CHANNEL_ENABLE_ON;
                                queueDest.Enqueue(
                                new ParameterValueSet
                                {
                                    blnFlag = true,
                                    eParam = objParameterValueSet.eParam,
                                    objValue = eRespCode
                                });
                            }
                            catch (Exception ex)
                            {
                                LogUtility.LogError(ex);
                                LogUtility.LogError(ex.InnerException);
                            }
                            break;
                        // AOM_INH_LEVEL is a float at offset 0. A short payload ends the loop
                        // through the outer handler.
                        case PARAMETER_ID.AOM_INH_LEVEL:
                            List<byte> objByte29 = objParameterValueSet.objValue as List<byte>;
                            float fltVal29 = BitConverter.ToSingle(objByte29.ToArray(), 0);
                            queueDest.Enqueue(new ParameterValueSet
                            {
                                blnFlag = true,
                                eParam = objParameterValueSet.eParam,
                                objValue = fltVal29
                            });
                            break;
                        // AOM_CLIPPING is also reported with the channel-enable pair: a nonzero
                        // byte gives CHANNEL_ENABLE_OFF and zero gives CHANNEL_ENABLE_ON.
                        case PARAMETER_ID.AOM_CLIPPING:
                            try
                            {
                                byte bytEnable = ((List<byte>)objParameterValueSet.objValue)[0];
                                bool oaom_clip = Convert.ToBoolean(bytEnable);
                                BooleanResponseCodes eRespCode = BooleanResponseCodes.FALSE_CODE;
                                if (oaom_clip)
                                    eRespCode = BooleanResponseCodes.CHANNEL_ENABLE_OFF;
                                else
                                    eRespCode = BooleanResponseCodes.CHANNEL_ENABLE_ON;
                                queueDest.Enqueue(
                                new ParameterValueSet
                                {
                                    blnFlag = true,
                                    eParam = objParameterValueSet.eParam,
                                    objValue = eRespCode
                                });
                            }
                            catch (Exception ex)
                            {
                                LogUtility.LogError(ex);
                                LogUtility.LogError(ex.InnerException);
                            }
                            break;
                        // There is no inner try here, so an empty or non-list payload stops the
                        // loop. The value is the first byte, boxed as byte.
                        case PARAMETER_ID.AOM_INPUT_SELECTED:
                            // The input is passed on as the number it was stored as.
                            queueDest.Enqueue(new ParameterValueSet
                            {
                                blnFlag = true,
                                eParam = objParameterValueSet.eParam,
                                objValue = ((List<byte>)objParameterValueSet.objValue)[0]
                            });
                            break;
                        // Unguarded like the case above. The conditional expression uses the same
                        // nonzero test, Convert.ToBoolean, as the if/else blocks elsewhere.
                        case PARAMETER_ID.AOM_OP_MODE:
                            // A nonzero byte gives AOM_0TO20 and zero gives 4 to 20 mA.
                            queueDest.Enqueue(new ParameterValueSet
                            {
                                blnFlag = true,
                                eParam = objParameterValueSet.eParam,
                                objValue = Convert.ToBoolean(((List<byte>)objParameterValueSet.objValue)[0])
                                    ? BooleanResponseCodes.AOM_0TO20 : BooleanResponseCodes.OperationMode4To20Ma
                            });
                            break;
                        // DIM_EVENT_TYPE maps the first byte through GetEventType, passing
                        // INCREASE as the fallback.
                        case PARAMETER_ID.DIM_EVENT_TYPE:
                            try
                            {
                                byte bytEvntType = ((List<byte>)objParameterValueSet.objValue)[0];
                                PsuEventType eEvtType = PsuEventType.INCREASE;
                                // 0x02 gives ANY_CHANGE, while an unlisted code such as 0x07
                                // returns the INCREASE fallback and so looks the same as 0x00.
                                eEvtType = GetEventType(bytEvntType, eEvtType);
                                queueDest.Enqueue(
                                new ParameterValueSet
                                {
                                    blnFlag = true,
                                    eParam = objParameterValueSet.eParam,
                                    objValue = eEvtType
                                });
                            }
                            catch (Exception ex)
                            {
                                LogUtility.LogError(ex);
                                LogUtility.LogError(ex.InnerException);
                            }
                            break;
                        // DIM_INPUT maps the first byte through GetInputType, passing FALSE_CODE
                        // as the fallback.
                        case PARAMETER_ID.DIM_INPUT:
                            try
                            {
                                byte bytInptType = ((List<byte>)objParameterValueSet.objValue)[0];
                                BooleanResponseCodes eInptType = BooleanResponseCodes.FALSE_CODE;
                                // 0x01 gives DIM_INPUT_LATCH_HI, while 0x05 matches no case and
                                // comes back as FALSE_CODE.
                                eInptType = GetInputType(bytInptType, eInptType);
                                queueDest.Enqueue(
                                new ParameterValueSet
                                {
                                    blnFlag = true,
                                    eParam = objParameterValueSet.eParam,
                                    objValue = eInptType
                                });
                            }
                            catch (Exception ex)
                            {
                                LogUtility.LogError(ex);
                                LogUtility.LogError(ex.InnerException);
                            }
                            break;
                        // DIM_STATE reuses the PSU state codes: a nonzero byte gives PSU_STATE_ON
                        // and zero gives PSU_STATE_OFF.
                        case PARAMETER_ID.DIM_STATE:
                            try
                            {
                                byte bytEvntType = ((List<byte>)objParameterValueSet.objValue)[0];
                                bool odim_state = Convert.ToBoolean(bytEvntType);
                                BooleanResponseCodes eRespCode = BooleanResponseCodes.FALSE_CODE;
                                if (odim_state)
                                    eRespCode = BooleanResponseCodes.PSU_STATE_ON;
                                else
                                    eRespCode = BooleanResponseCodes.PSU_STATE_OFF;
                                queueDest.Enqueue(
                                new ParameterValueSet
                                {
                                    blnFlag = true,
                                    eParam = objParameterValueSet.eParam,
                                    objValue = eRespCode
                                });
                            }
                            catch (Exception ex)
                            {
                                LogUtility.LogError(ex);
                                LogUtility.LogError(ex.InnerException);
                            }
                            break;
                        // DIM_LATCH: a nonzero byte gives ALARM_LATCH_ON and zero gives
                        // ALARM_LATCH_OFF.
                        case PARAMETER_ID.DIM_LATCH:
                            try
                            {
                                byte bytEnable = ((List<byte>)objParameterValueSet.objValue)[0];
                                bool odim_latch = Convert.ToBoolean(bytEnable);
                                BooleanResponseCodes eRespCode = BooleanResponseCodes.FALSE_CODE;
                                if (odim_latch)
                                    eRespCode = BooleanResponseCodes.ALARM_LATCH_ON;
                                else
                                    eRespCode = BooleanResponseCodes.ALARM_LATCH_OFF;

                                queueDest.Enqueue(
                                new ParameterValueSet
                                {
                                    blnFlag = true,
                                    eParam = objParameterValueSet.eParam,
                                    objValue = eRespCode
                                });
                            }
                            catch (Exception ex)
                            {
                                LogUtility.LogError(ex);
                                LogUtility.LogError(ex.InnerException);
                            }
                            break;
                        // CNE_A1_INPUT holds two 32-bit words: bytes 0 to 3 go to index 0 and
                        // bytes 4 to 7 go to index 1, so at least eight bytes are needed. On
                        // little-endian hardware, 01 00 00 00 00 00 00 80 gives {1, 2147483648}.
                        case PARAMETER_ID.CNE_A1_INPUT:
                            uint[] iShiftA1 = new uint[2];
                            int j1 = 0;
                            int k1 = 0;
                            List<byte> objByteA1 = objParameterValueSet.objValue as List<byte>;
                            // k1++ stores at index 0 and then moves k1 to 1. j1 is the byte offset
                            // and advances by four between the two reads.
                            iShiftA1[k1++] = BitConverter.ToUInt32(objByteA1.ToArray(), j1);
                            j1 += 4;
                            // A payload of fewer than eight bytes throws here. There is no inner
                            // try, so the outer handler ends the loop.
                            iShiftA1[k1] = BitConverter.ToUInt32(objByteA1.ToArray(), j1);
                            queueDest.Enqueue(new ParameterValueSet
                            {
                                blnFlag = true,
                                eParam = objParameterValueSet.eParam,
                                objValue = iShiftA1
                            });
                            break;
                        // CNE_A2_INPUT uses the same two-word layout as CNE_A1_INPUT, bytes 0 to 3
                        // and then bytes 4 to 7.
                        case PARAMETER_ID.CNE_A2_INPUT:
                            uint[] iShiftA2 = new uint[2];
                            int j2 = 0;
                            int k2 = 0;
                            List<byte> objByteA2 = objParameterValueSet.objValue as List<byte>;
                            iShiftA2[k2++] = BitConverter.ToUInt32(objByteA2.ToArray(), j2);
                            j2 += 4;
                            // The second word comes from offset 4. A payload of exactly four bytes
                            // throws here, after the first word was read.
                            iShiftA2[k2] = BitConverter.ToUInt32(objByteA2.ToArray(), j2);
                            queueDest.Enqueue(new ParameterValueSet
                            {
                                blnFlag = true,
                                eParam = objParameterValueSet.eParam,
                                objValue = iShiftA2
                            });
                            break;
                        // CNE_A3_INPUT uses the same eight-byte, two-word layout, read without an
                        // inner try.
                        case PARAMETER_ID.CNE_A3_INPUT:
                            uint[] iShiftA3 = new uint[2];
                            int j3 = 0;
                            int k3 = 0;
                            List<byte> objByteA3 = objParameterValueSet.objValue as List<byte>;
                            iShiftA3[k3++] = BitConverter.ToUInt32(objByteA3.ToArray(), j3);
                            j3 += 4;
                            iShiftA3[k3] = BitConverter.ToUInt32(objByteA3.ToArray(), j3);
                            queueDest.Enqueue(new ParameterValueSet
                            {
                                blnFlag = true,
                                eParam = objParameterValueSet.eParam,
                                objValue = iShiftA3
                            });
                            break;
                        // CNE_FLT_INPUT: two uint words from offsets 0 and 4 are enqueued as a new
                        // uint[2].
                        case PARAMETER_ID.CNE_FLT_INPUT:
                            uint[] iShiftFlt = new uint[2];
                            int j4 = 0;
                            int k4 = 0;
                            List<byte> objByteFlt = objParameterValueSet.objValue as List<byte>;
                            iShiftFlt[k4++] = BitConverter.ToUInt32(objByteFlt.ToArray(), j4);
                            j4 += 4;
                            iShiftFlt[k4] = BitConverter.ToUInt32(objByteFlt.ToArray(), j4);
                            queueDest.Enqueue(new ParameterValueSet
                            {
                                blnFlag = true,
                                eParam = objParameterValueSet.eParam,
                                objValue = iShiftFlt
                            });
                            break;
                        // CNE_INH_INPUT uses the same two-word decode, so a shorter payload stops
                        // the loop.
                        case PARAMETER_ID.CNE_INH_INPUT:
                            uint[] iShiftInhb = new uint[2];
                            int j5 = 0;
                            int k5 = 0;
                            List<byte> objByteInhb = objParameterValueSet.objValue as List<byte>;
                            iShiftInhb[k5++] = BitConverter.ToUInt32(objByteInhb.ToArray(), j5);
                            j5 += 4;
                            iShiftInhb[k5] = BitConverter.ToUInt32(objByteInhb.ToArray(), j5);
                            queueDest.Enqueue(new ParameterValueSet
                            {
                                blnFlag = true,
                                eParam = objParameterValueSet.eParam,
                                objValue = iShiftInhb
                            });
                            break;
                        // CNE_WRN_INPUT uses the same two-word decode as the other CNE inputs.
                        case PARAMETER_ID.CNE_WRN_INPUT:
                            uint[] iShiftWrn = new uint[2];
                            int j6 = 0;
                            int k6 = 0;
                            List<byte> objByteWrn = objParameterValueSet.objValue as List<byte>;
                            iShiftWrn[k6++] = BitConverter.ToUInt32(objByteWrn.ToArray(), j6);
                            j6 += 4;
                            iShiftWrn[k6] = BitConverter.ToUInt32(objByteWrn.ToArray(), j6);
                            queueDest.Enqueue(new ParameterValueSet
                            {
                                blnFlag = true,
                                eParam = objParameterValueSet.eParam,
                                objValue = iShiftWrn
                            });
                            break;
                        // CNE_VOTE_COUNT_TYPE_SELECTION uses the channel-enable pair: a nonzero
                        // byte gives CHANNEL_ENABLE_OFF and zero gives CHANNEL_ENABLE_ON.
                        case PARAMETER_ID.CNE_VOTE_COUNT_TYPE_SELECTION:
                            try
                            {
                                byte bytEnable = ((List<byte>)objParameterValueSet.objValue)[0];
                                bool ovc_type = Convert.ToBoolean(bytEnable);
                                BooleanResponseCodes eRespCode = BooleanResponseCodes.FALSE_CODE;
                                if (ovc_type)
                                    eRespCode = BooleanResponseCodes.CHANNEL_ENABLE_OFF;
                                else
                                    eRespCode = BooleanResponseCodes.CHANNEL_ENABLE_ON;
                                queueDest.Enqueue(
                                new ParameterValueSet
                                {
                                    blnFlag = true,
                                    eParam = objParameterValueSet.eParam,
                                    objValue = eRespCode
                                });
                            }
                            catch (Exception ex)
                            {
                                LogUtility.LogError(ex);
                                LogUtility.LogError(ex.InnerException);
                            }
                            break;
                        // CNE_TYPE_SELECTION: a nonzero byte gives CHANNEL_TYPE_1 and zero gives
                        // CHANNEL_TYPE_2.
                        case PARAMETER_ID.CNE_TYPE_SELECTION:
                            try
                            {
                                byte bytEnable = ((List<byte>)objParameterValueSet.objValue)[0];
                                bool ono_type = Convert.ToBoolean(bytEnable);
                                BooleanResponseCodes eRespCode = BooleanResponseCodes.FALSE_CODE;
                                if (ono_type)
                                    eRespCode = BooleanResponseCodes.CHANNEL_TYPE_1;
                                else
                                    eRespCode = BooleanResponseCodes.CHANNEL_TYPE_2;

                                queueDest.Enqueue(
                                new ParameterValueSet
                                {
                                    blnFlag = true,
                                    eParam = objParameterValueSet.eParam,
                                    objValue = eRespCode
                                });
                            }
                            catch (Exception ex)
                            {
                                LogUtility.LogError(ex);
                                LogUtility.LogError(ex.InnerException);
                            }
                            break;
                        // CNE_VOTE_COUNT widens the first byte to int, so the range is 0 to 255
                        // and [0x03] gives 3.
                        case PARAMETER_ID.CNE_VOTE_COUNT:
                            try
                            {
                                byte bytVcnt = ((List<byte>)objParameterValueSet.objValue)[0];
                                // Convert.ToInt32 of a byte cannot fail. The value is boxed as
                                // int, unlike the byte-valued cases, so consumers must unbox it as
                                // int.
                                int iShiftVcnt = Convert.ToInt32(bytVcnt);
                                queueDest.Enqueue(new ParameterValueSet
                                {
                                    blnFlag = true,
                                    eParam = objParameterValueSet.eParam,
                                    objValue = iShiftVcnt
                                });
                            }
                            catch (Exception ex)
                            {
                                LogUtility.LogError(ex);
                                LogUtility.LogError(ex.InnerException);
                            }
                            break;
                        // CUSTOM_FLT1_ENABLE uses the channel-enable pair: a nonzero byte gives
                        // CHANNEL_ENABLE_OFF and zero gives CHANNEL_ENABLE_ON.
                        case PARAMETER_ID.CUSTOM_FLT1_ENABLE:
                            try
                            {
                                byte bytEnable = ((List<byte>)objParameterValueSet.objValue)[0];
                                bool occf1_enable = Convert.ToBoolean(bytEnable);
                                BooleanResponseCodes eRespCode = BooleanResponseCodes.FALSE_CODE;
                                if (occf1_enable)
                                    eRespCode = BooleanResponseCodes.CHANNEL_ENABLE_OFF;
                                else
                                    eRespCode = BooleanResponseCodes.CHANNEL_ENABLE_ON;

                                queueDest.Enqueue(
                                new ParameterValueSet
                                {
                                    blnFlag = true,
                                    eParam = objParameterValueSet.eParam,
                                    objValue = eRespCode
                                });
                            }
                            catch (Exception ex)
                            {
                                LogUtility.LogError(ex);
                                LogUtility.LogError(ex.InnerException);
                            }
                            break;
                        // CUSTOM_FLT1_NAME is UTF-16 text with trailing hyphens and spaces
                        // trimmed. It has no inner try, so a bad payload ends the loop.
                        case PARAMETER_ID.CUSTOM_FLT1_NAME:
                            string szcf1Nme = System.Text.Encoding.Unicode.GetString(((List<byte>)objParameterValueSet.objValue).ToArray());
                            string szscf1Nme = szcf1Nme.TrimEnd(new char[] {'-', ' '});

                            queueDest.Enqueue(
                            new ParameterValueSet
                            {
                                blnFlag = true,
                                eParam = objParameterValueSet.eParam,
                                objValue = szscf1Nme
                            });
                            break;
                        // CUSTOM_FLT1_LEVEL_MIN is a float read from offset 0.
                        case PARAMETER_ID.CUSTOM_FLT1_LEVEL_MIN:
                            List<byte> objByteCF1Min = objParameterValueSet.objValue as List<byte>;
                            float fltcf1Min = BitConverter.ToSingle(objByteCF1Min.ToArray(), 0);
                            queueDest.Enqueue(new ParameterValueSet
                            {
                                blnFlag = true,
                                eParam = objParameterValueSet.eParam,
                                objValue = fltcf1Min
                            });
                            break;
                        // CUSTOM_FLT1_LEVEL_MAX is a float read from offset 0, with no comparison
                        // against the min.
                        case PARAMETER_ID.CUSTOM_FLT1_LEVEL_MAX:
                            List<byte> objByteCF1Max = objParameterValueSet.objValue as List<byte>;
                            float fltcf1Max = BitConverter.ToSingle(objByteCF1Max.ToArray(), 0);
                            queueDest.Enqueue(new ParameterValueSet
                            {
                                blnFlag = true,
                                eParam = objParameterValueSet.eParam,
                                objValue = fltcf1Max
                            });
                            break;
                        // CUSTOM_FLT1_LATCH: a nonzero byte gives ALARM_LATCH_ON and zero gives
                        // ALARM_LATCH_OFF.
                        case PARAMETER_ID.CUSTOM_FLT1_LATCH:
                            try
                            {
                                byte bytEnable = ((List<byte>)objParameterValueSet.objValue)[0];
                                bool opscf1_latch = Convert.ToBoolean(bytEnable);
                                BooleanResponseCodes eRespCode = BooleanResponseCodes.FALSE_CODE;
                                if (opscf1_latch)
                                    eRespCode = BooleanResponseCodes.ALARM_LATCH_ON;
                                else
                                    eRespCode = BooleanResponseCodes.ALARM_LATCH_OFF;
                                queueDest.Enqueue(
                                new ParameterValueSet
                                {
                                    blnFlag = true,
                                    eParam = objParameterValueSet.eParam,
                                    objValue = eRespCode
                                });
                            }
                            catch (Exception ex)
                            {
                                LogUtility.LogError(ex);
                                LogUtility.LogError(ex.InnerException);
                            }
                            break;
                        // CUSTOM_FLT1_DEFINITION: a nonzero byte gives FLAG_LVL and zero gives
                        // INHIB_LVL, so [0x00] yields INHIB_LVL.
                        case PARAMETER_ID.CUSTOM_FLT1_DEFINITION:
                            try
                            {
                                byte bytEnable = ((List<byte>)objParameterValueSet.objValue)[0];
                                bool opscf1_def = Convert.ToBoolean(bytEnable);
                                BooleanResponseCodes eRespCode = BooleanResponseCodes.FALSE_CODE;
                                if (opscf1_def)
                                    eRespCode = BooleanResponseCodes.FLAG_LVL;
                                else
                                    eRespCode = BooleanResponseCodes.INHIB_LVL;
                                queueDest.Enqueue(
                                new ParameterValueSet
                                {
                                    blnFlag = true,
                                    eParam = objParameterValueSet.eParam,
                                    objValue = eRespCode
                                });
                            }
                            catch (Exception ex)
                            {
                                LogUtility.LogError(ex);
                                LogUtility.LogError(ex.InnerException);
                            }
                            break;
                        // CUSTOM_FLT2_ENABLE uses the channel-enable pair, like custom fault 1.
                        case PARAMETER_ID.CUSTOM_FLT2_ENABLE:
                            try
                            {
                                byte bytEnable = ((List<byte>)objParameterValueSet.objValue)[0];
                                bool occf2_enable = Convert.ToBoolean(bytEnable);
                                BooleanResponseCodes eRespCode = BooleanResponseCodes.FALSE_CODE;
                                if (occf2_enable)
                                    eRespCode = BooleanResponseCodes.CHANNEL_ENABLE_OFF;
                                else
                                    eRespCode = BooleanResponseCodes.CHANNEL_ENABLE_ON;

                                queueDest.Enqueue(
                                new ParameterValueSet
                                {
                                    blnFlag = true,
                                    eParam = objParameterValueSet.eParam,
                                    objValue = eRespCode
                                });
                            }
                            catch (Exception ex)
                            {
                                LogUtility.LogError(ex);
                                LogUtility.LogError(ex.InnerException);
                            }
                            break;
                        // CUSTOM_FLT2_NAME is decoded from UTF-16 and trimmed of trailing hyphens
                        // and spaces.
                        case PARAMETER_ID.CUSTOM_FLT2_NAME:
                            string szcf2Nme = System.Text.Encoding.Unicode.GetString(((List<byte>)objParameterValueSet.objValue).ToArray());
                            string szscf2Nme = szcf2Nme.TrimEnd(new char[] {'-', ' '});

                            queueDest.Enqueue(
                            new ParameterValueSet
                            {
                                blnFlag = true,
                                eParam = objParameterValueSet.eParam,
                                objValue = szscf2Nme
                            });
                            break;
                        // CUSTOM_FLT2_LEVEL_MIN is a 4-byte float, read without an inner try.
                        case PARAMETER_ID.CUSTOM_FLT2_LEVEL_MIN:
                            List<byte> objByteCF2Min = objParameterValueSet.objValue as List<byte>;
                            float fltcf2Min = BitConverter.ToSingle(objByteCF2Min.ToArray(), 0);
                            queueDest.Enqueue(new ParameterValueSet
                            {
                                blnFlag = true,
                                eParam = objParameterValueSet.eParam,
                                objValue = fltcf2Min
                            });
                            break;
                        // CUSTOM_FLT2_LEVEL_MAX is a 4-byte float, read without an inner try.
                        case PARAMETER_ID.CUSTOM_FLT2_LEVEL_MAX:
                            List<byte> objByteCF2Max = objParameterValueSet.objValue as List<byte>;
                            float fltcf2Max = BitConverter.ToSingle(objByteCF2Max.ToArray(), 0);
                            queueDest.Enqueue(new ParameterValueSet
                            {
                                blnFlag = true,
                                eParam = objParameterValueSet.eParam,
                                objValue = fltcf2Max
                            });
                            break;
                        // CUSTOM_FLT2_LATCH: a nonzero byte maps to ALARM_LATCH_ON and zero to
                        // ALARM_LATCH_OFF.
                        case PARAMETER_ID.CUSTOM_FLT2_LATCH:
                            try
                            {
                                byte bytEnable = ((List<byte>)objParameterValueSet.objValue)[0];
                                bool opscf2_latch = Convert.ToBoolean(bytEnable);
                                BooleanResponseCodes eRespCode = BooleanResponseCodes.FALSE_CODE;
                                if (opscf2_latch)
                                    eRespCode = BooleanResponseCodes.ALARM_LATCH_ON;
                                else
                                    eRespCode = BooleanResponseCodes.ALARM_LATCH_OFF;
                                queueDest.Enqueue(
                                new ParameterValueSet
                                {
                                    blnFlag = true,
                                    eParam = objParameterValueSet.eParam,
                                    objValue = eRespCode
                                });
                            }
                            catch (Exception ex)
                            {
                                LogUtility.LogError(ex);
                                LogUtility.LogError(ex.InnerException);
                            }
                            break;
                        // CUSTOM_FLT2_DEFINITION: a nonzero byte maps to FLAG_LVL and zero to
                        // INHIB_LVL.
                        case PARAMETER_ID.CUSTOM_FLT2_DEFINITION:
                            try
                            {
                                byte bytEnable = ((List<byte>)objParameterValueSet.objValue)[0];
                                bool opscf2_def = Convert.ToBoolean(bytEnable);
                                BooleanResponseCodes eRespCode = BooleanResponseCodes.FALSE_CODE;
                                if (opscf2_def)
                                    eRespCode = BooleanResponseCodes.FLAG_LVL;
                                else
                                    eRespCode = BooleanResponseCodes.INHIB_LVL;
                                queueDest.Enqueue(
                                new ParameterValueSet
                                {
                                    blnFlag = true,
                                    eParam = objParameterValueSet.eParam,
                                    objValue = eRespCode
                                });
                            }
                            catch (Exception ex)
                            {
                                LogUtility.LogError(ex);
                                LogUtility.LogError(ex.InnerException);
                            }
                            break;
                        // CUSTOM_FLT3_ENABLE uses the channel-enable pair.
                        case PARAMETER_ID.CUSTOM_FLT3_ENABLE:
                            try
                            {
                                byte bytEnable = ((List<byte>)objParameterValueSet.objValue)[0];
                                bool occf3_enable = Convert.ToBoolean(bytEnable);
                                BooleanResponseCodes eRespCode = BooleanResponseCodes.FALSE_CODE;
                                if (occf3_enable)
                                    eRespCode = BooleanResponseCodes.CHANNEL_ENABLE_OFF;
                                else
                                    eRespCode = BooleanResponseCodes.CHANNEL_ENABLE_ON;

                                queueDest.Enqueue(
                                new ParameterValueSet
                                {
                                    blnFlag = true,
                                    eParam = objParameterValueSet.eParam,
                                    objValue = eRespCode
                                });
                            }
                            catch (Exception ex)
                            {
                                LogUtility.LogError(ex);
                                LogUtility.LogError(ex.InnerException);
                            }
                            break;
                        // CUSTOM_FLT3_NAME uses the same UTF-16 decode and trailing trim as the
                        // other names.
                        case PARAMETER_ID.CUSTOM_FLT3_NAME:
                            string szcf3Nme = System.Text.Encoding.Unicode.GetString(((List<byte>)objParameterValueSet.objValue).ToArray());
                            string szscf3Nme = szcf3Nme.TrimEnd(new char[] {'-', ' '});

                            queueDest.Enqueue(
                            new ParameterValueSet
                            {
                                blnFlag = true,
                                eParam = objParameterValueSet.eParam,
                                objValue = szscf3Nme
                            });
                            break;
                        // CUSTOM_FLT3_LEVEL_MIN is a float from offset 0.
                        case PARAMETER_ID.CUSTOM_FLT3_LEVEL_MIN:
                            List<byte> objByteCF3Min = objParameterValueSet.objValue as List<byte>;
                            float fltcf3Min = BitConverter.ToSingle(objByteCF3Min.ToArray(), 0);
                            queueDest.Enqueue(new ParameterValueSet
                            {
                                blnFlag = true,
                                eParam = objParameterValueSet.eParam,
                                objValue = fltcf3Min
                            });
                            break;
                        // CUSTOM_FLT3_LEVEL_MAX is a float from offset 0.
                        case PARAMETER_ID.CUSTOM_FLT3_LEVEL_MAX:
                            List<byte> objByteCF3Max = objParameterValueSet.objValue as List<byte>;
                            float fltcf3Max = BitConverter.ToSingle(objByteCF3Max.ToArray(), 0);
                            queueDest.Enqueue(new ParameterValueSet
                            {
                                blnFlag = true,
                                eParam = objParameterValueSet.eParam,
                                objValue = fltcf3Max
                            });
                            break;
                        // CUSTOM_FLT3_LATCH uses the latch pair.
                        case PARAMETER_ID.CUSTOM_FLT3_LATCH:
                            try
                            {
                                byte bytEnable = ((List<byte>)objParameterValueSet.objValue)[0];
                                bool opscf3_latch = Convert.ToBoolean(bytEnable);
                                BooleanResponseCodes eRespCode = BooleanResponseCodes.FALSE_CODE;
                                if (opscf3_latch)
                                    eRespCode = BooleanResponseCodes.ALARM_LATCH_ON;
                                else
                                    eRespCode = BooleanResponseCodes.ALARM_LATCH_OFF;
                                queueDest.Enqueue(
                                new ParameterValueSet
                                {
                                    blnFlag = true,
                                    eParam = objParameterValueSet.eParam,
                                    objValue = eRespCode
                                });
                            }
                            catch (Exception ex)
                            {
                                LogUtility.LogError(ex);
                                LogUtility.LogError(ex.InnerException);
                            }
                            break;
                        // CUSTOM_FLT3_DEFINITION: a nonzero byte gives FLAG_LVL and zero gives
                        // INHIB_LVL.
                        case PARAMETER_ID.CUSTOM_FLT3_DEFINITION:
                            try
                            {
                                byte bytEnable = ((List<byte>)objParameterValueSet.objValue)[0];
                                bool occf3_def = Convert.ToBoolean(bytEnable);
                                BooleanResponseCodes eRespCode = BooleanResponseCodes.FALSE_CODE;
                                if (occf3_def)
                                    eRespCode = BooleanResponseCodes.FLAG_LVL;
                                else
                                    eRespCode = BooleanResponseCodes.INHIB_LVL;
                                queueDest.Enqueue(
                                new ParameterValueSet
                                {
                                    blnFlag = true,
                                    eParam = objParameterValueSet.eParam,
                                    objValue = eRespCode
                                });
                            }
                            catch (Exception ex)
                            {
                                LogUtility.LogError(ex);
                                LogUtility.LogError(ex.InnerException);
                            }
                            break;
                        // CUSTOM_FLT4_ENABLE uses the channel-enable pair.
                        case PARAMETER_ID.CUSTOM_FLT4_ENABLE:
                            try
                            {
                                byte bytEnable = ((List<byte>)objParameterValueSet.objValue)[0];
                                bool occf4_enable = Convert.ToBoolean(bytEnable);
                                BooleanResponseCodes eRespCode = BooleanResponseCodes.FALSE_CODE;
                                if (occf4_enable)
                                    eRespCode = BooleanResponseCodes.CHANNEL_ENABLE_OFF;
                                else
                                    eRespCode = BooleanResponseCodes.CHANNEL_ENABLE_ON;

                                queueDest.Enqueue(
                                new ParameterValueSet
                                {
                                    blnFlag = true,
                                    eParam = objParameterValueSet.eParam,
                                    objValue = eRespCode
                                });
                            }
                            catch (Exception ex)
                            {
                                LogUtility.LogError(ex);
                                LogUtility.LogError(ex.InnerException);
                            }
                            break;
                        // CUSTOM_FLT4_NAME is decoded and trimmed. A failed cast here stops all
                        // later entries.
                        case PARAMETER_ID.CUSTOM_FLT4_NAME:
                            string szcf4Nme = System.Text.Encoding.Unicode.GetString(((List<byte>)objParameterValueSet.objValue).ToArray());
                            string szscf4Nme = szcf4Nme.TrimEnd(new char[] {'-', ' '});

                            queueDest.Enqueue(
                            new ParameterValueSet
                            {
                                blnFlag = true,
                                eParam = objParameterValueSet.eParam,
                                objValue = szscf4Nme
                            });
                            break;
                        // CUSTOM_FLT4_LEVEL_MIN is a float from offset 0.
                        case PARAMETER_ID.CUSTOM_FLT4_LEVEL_MIN:
                            List<byte> objByteCF4Min = objParameterValueSet.objValue as List<byte>;
                            float fltcf4Min = BitConverter.ToSingle(objByteCF4Min.ToArray(), 0);
                            queueDest.Enqueue(new ParameterValueSet
                            {
                                blnFlag = true,
                                eParam = objParameterValueSet.eParam,
                                objValue = fltcf4Min
                            });
                            break;
                        // CUSTOM_FLT4_LEVEL_MAX is a float from offset 0.
                        case PARAMETER_ID.CUSTOM_FLT4_LEVEL_MAX:
                            List<byte> objByteCF4Max = objParameterValueSet.objValue as List<byte>;
                            float fltcf4Max = BitConverter.ToSingle(objByteCF4Max.ToArray(), 0);
                            queueDest.Enqueue(new ParameterValueSet
                            {
                                blnFlag = true,
                                eParam = objParameterValueSet.eParam,
                                objValue = fltcf4Max
                            });
                            break;
                        // CUSTOM_FLT4_LATCH uses the latch pair.
                        case PARAMETER_ID.CUSTOM_FLT4_LATCH:
                            try
                            {
                                byte bytEnable = ((List<byte>)objParameterValueSet.objValue)[0];
                                bool opscf4_latch = Convert.ToBoolean(bytEnable);
                                BooleanResponseCodes eRespCode = BooleanResponseCodes.FALSE_CODE;
                                if (opscf4_latch)
                                    eRespCode = BooleanResponseCodes.ALARM_LATCH_ON;
                                else
                                    eRespCode = BooleanResponseCodes.ALARM_LATCH_OFF;
                                queueDest.Enqueue(
                                new ParameterValueSet
                                {
                                    blnFlag = true,
                                    eParam = objParameterValueSet.eParam,
                                    objValue = eRespCode
                                });
                            }
                            catch (Exception ex)
                            {
                                LogUtility.LogError(ex);
                                LogUtility.LogError(ex.InnerException);
                            }
                            break;
                        // CUSTOM_FLT4_DEFINITION: a nonzero byte gives FLAG_LVL and zero gives
                        // INHIB_LVL.
                        case PARAMETER_ID.CUSTOM_FLT4_DEFINITION:
                            try
                            {
                                byte bytEnable = ((List<byte>)objParameterValueSet.objValue)[0];
                                bool opscf4_def = Convert.ToBoolean(bytEnable);
                                BooleanResponseCodes eRespCode = BooleanResponseCodes.FALSE_CODE;
                                if (opscf4_def)
                                    eRespCode = BooleanResponseCodes.FLAG_LVL;
                                else
                                    eRespCode = BooleanResponseCodes.INHIB_LVL;
                                queueDest.Enqueue(
                                new ParameterValueSet
                                {
                                    blnFlag = true,
                                    eParam = objParameterValueSet.eParam,
                                    objValue = eRespCode
                                });
                            }
                            catch (Exception ex)
                            {
                                LogUtility.LogError(ex);
                                LogUtility.LogError(ex.InnerException);
                            }
                            break;
                        // CUSTOM_FLT5_ENABLE uses the channel-enable pair.
                        case PARAMETER_ID.CUSTOM_FLT5_ENABLE:
                            try
                            {
                                byte bytEnable = ((List<byte>)objParameterValueSet.objValue)[0];
                                bool occf5_enable = Convert.ToBoolean(bytEnable);
                                BooleanResponseCodes eRespCode = BooleanResponseCodes.FALSE_CODE;
                                if (occf5_enable)
                                    eRespCode = BooleanResponseCodes.CHANNEL_ENABLE_OFF;
                                else
                                    eRespCode = BooleanResponseCodes.CHANNEL_ENABLE_ON;

                                queueDest.Enqueue(
                                new ParameterValueSet
                                {
                                    blnFlag = true,
                                    eParam = objParameterValueSet.eParam,
                                    objValue = eRespCode
                                });
                            }
                            catch (Exception ex)
                            {
                                LogUtility.LogError(ex);
                                LogUtility.LogError(ex.InnerException);
                            }
                            break;
                        // CUSTOM_FLT5_NAME is decoded and trimmed like the other custom fault
                        // names.
                        case PARAMETER_ID.CUSTOM_FLT5_NAME:
                            string szcf5Nme = System.Text.Encoding.Unicode.GetString(((List<byte>)objParameterValueSet.objValue).ToArray());
                            string szscf5Nme = szcf5Nme.TrimEnd(new char[] {'-', ' '});

                            queueDest.Enqueue(
                            new ParameterValueSet
                            {
                                blnFlag = true,
                                eParam = objParameterValueSet.eParam,
                                objValue = szscf5Nme
                            });
                            break;
                        // CUSTOM_FLT5_LEVEL_MIN is a float from offset 0.
                        case PARAMETER_ID.CUSTOM_FLT5_LEVEL_MIN:
                            List<byte> objByteCF5Min = objParameterValueSet.objValue as List<byte>;
                            float fltcf5Min = BitConverter.ToSingle(objByteCF5Min.ToArray(), 0);
                            queueDest.Enqueue(new ParameterValueSet
                            {
                                blnFlag = true,
                                eParam = objParameterValueSet.eParam,
                                objValue = fltcf5Min
                            });
                            break;
                        // CUSTOM_FLT5_LEVEL_MAX is a float from offset 0.
                        case PARAMETER_ID.CUSTOM_FLT5_LEVEL_MAX:
                            List<byte> objByteCF5Max = objParameterValueSet.objValue as List<byte>;
                            float fltcf5Max = BitConverter.ToSingle(objByteCF5Max.ToArray(), 0);
                            queueDest.Enqueue(new ParameterValueSet
                            {
                                blnFlag = true,
                                eParam = objParameterValueSet.eParam,
                                objValue = fltcf5Max
                            });
                            break;
                        // CUSTOM_FLT5_LATCH uses the latch pair.
                        case PARAMETER_ID.CUSTOM_FLT5_LATCH:
                            try
                            {
                                byte bytEnable = ((List<byte>)objParameterValueSet.objValue)[0];
                                bool opscf5_latch = Convert.ToBoolean(bytEnable);
                                BooleanResponseCodes eRespCode = BooleanResponseCodes.FALSE_CODE;
                                if (opscf5_latch)
                                    eRespCode = BooleanResponseCodes.ALARM_LATCH_ON;
                                else
                                    eRespCode = BooleanResponseCodes.ALARM_LATCH_OFF;
                                queueDest.Enqueue(
                                new ParameterValueSet
                                {
                                    blnFlag = true,
                                    eParam = objParameterValueSet.eParam,
                                    objValue = eRespCode
                                });
                            }
                            catch (Exception ex)
                            {
                                LogUtility.LogError(ex);
                                LogUtility.LogError(ex.InnerException);
                            }
                            break;
                        // CUSTOM_FLT5_DEFINITION: a nonzero byte gives FLAG_LVL and zero gives
                        // INHIB_LVL.
                        case PARAMETER_ID.CUSTOM_FLT5_DEFINITION:
                            try
                            {
                                byte bytEnable = ((List<byte>)objParameterValueSet.objValue)[0];
                                bool opscf5_def = Convert.ToBoolean(bytEnable);
                                BooleanResponseCodes eRespCode = BooleanResponseCodes.FALSE_CODE;
                                if (opscf5_def)
                                    eRespCode = BooleanResponseCodes.FLAG_LVL;
                                else
                                    eRespCode = BooleanResponseCodes.INHIB_LVL;
                                queueDest.Enqueue(
                                new ParameterValueSet
                                {
                                    blnFlag = true,
                                    eParam = objParameterValueSet.eParam,
                                    objValue = eRespCode
                                });
                            }
                            catch (Exception ex)
                            {
                                LogUtility.LogError(ex);
                                LogUtility.LogError(ex.InnerException);
                            }
                            break;
                        // ROM_AUXILIARY_OUTPUT uses the channel-enable pair: a nonzero byte gives
                        // CHANNEL_ENABLE_OFF and zero gives CHANNEL_ENABLE_ON.
                        case PARAMETER_ID.ROM_AUXILIARY_OUTPUT:
                            try
                            {
                                byte bytEnable = ((List<byte>)objParameterValueSet.objValue)[0];
                                bool oaux_output = Convert.ToBoolean(bytEnable);
                                BooleanResponseCodes eRespCode = BooleanResponseCodes.FALSE_CODE;
                                if (oaux_output)
                                    eRespCode = BooleanResponseCodes.CHANNEL_ENABLE_OFF;
                                else
                                    eRespCode = BooleanResponseCodes.CHANNEL_ENABLE_ON;
                                queueDest.Enqueue(
                                new ParameterValueSet
                                {
                                    blnFlag = true,
                                    eParam = objParameterValueSet.eParam,
                                    objValue = eRespCode
                                });
                            }
                            catch (Exception ex)
                            {
                                LogUtility.LogError(ex);
                                LogUtility.LogError(ex.InnerException);
                            }
                            break;
                        // ROM_ALARM_UPDATE uses the channel-enable pair as well.
                        case PARAMETER_ID.ROM_ALARM_UPDATE:
                            try
                            {
                                byte bytEnable = ((List<byte>)objParameterValueSet.objValue)[0];
                                bool oalrm_update = Convert.ToBoolean(bytEnable);
                                BooleanResponseCodes eRespCode = BooleanResponseCodes.FALSE_CODE;
                                if (oalrm_update)
                                    eRespCode = BooleanResponseCodes.CHANNEL_ENABLE_OFF;
                                else
                                    eRespCode = BooleanResponseCodes.CHANNEL_ENABLE_ON;
                                queueDest.Enqueue(
                                new ParameterValueSet
                                {
                                    blnFlag = true,
                                    eParam = objParameterValueSet.eParam,
                                    objValue = eRespCode
                                });
                            }
                            catch (Exception ex)
                            {
                                LogUtility.LogError(ex);
                                LogUtility.LogError(ex.InnerException);
                            }
                            break;
                        // REMOTE_RESET_ENABLE uses the channel-enable pair: a nonzero byte gives
                        // CHANNEL_ENABLE_OFF and zero gives CHANNEL_ENABLE_ON.
                        case PARAMETER_ID.REMOTE_RESET_ENABLE:
                            try
                            {
                                byte bytEnable = ((List<byte>)objParameterValueSet.objValue)[0];
                                bool orr_enable = Convert.ToBoolean(bytEnable);
                                BooleanResponseCodes eRespCode = BooleanResponseCodes.FALSE_CODE;
                                if (orr_enable)
                                    eRespCode = BooleanResponseCodes.CHANNEL_ENABLE_OFF;
                                else
                                    eRespCode = BooleanResponseCodes.CHANNEL_ENABLE_ON;
                                queueDest.Enqueue(
                                new ParameterValueSet
                                {
                                    blnFlag = true,
                                    eParam = objParameterValueSet.eParam,
                                    objValue = eRespCode
                                });
                            }
                            catch (Exception ex)
                            {
                                LogUtility.LogError(ex);
                                LogUtility.LogError(ex.InnerException);
                            }
                            break;
                        // REMOTE_RESET_SELECTION holds six 32-bit words read from offsets 0, 4, 8,
                        // 12, 16 and 20, so the payload needs at least 24 bytes. The words fill
                        // indexes 0 to 5 in order.
                        case PARAMETER_ID.REMOTE_RESET_SELECTION:
                            uint[] iShiftRR = new uint[6];
                            int j7 = 0;
                            int k7 = 0;
                            List<byte> objByteRR = objParameterValueSet.objValue as List<byte>;
                            // Each read uses k7++ so the next word goes to the next index, and j7
                            // then moves on by four bytes.
                            iShiftRR[k7++] = BitConverter.ToUInt32(objByteRR.ToArray(), j7);
                            j7 += 4;
                            iShiftRR[k7++] = BitConverter.ToUInt32(objByteRR.ToArray(), j7);
                            j7 += 4;
                            iShiftRR[k7++] = BitConverter.ToUInt32(objByteRR.ToArray(), j7);
                            j7 += 4;
                            iShiftRR[k7++] = BitConverter.ToUInt32(objByteRR.ToArray(), j7);
                            j7 += 4;
                            iShiftRR[k7++] = BitConverter.ToUInt32(objByteRR.ToArray(), j7);
                            j7 += 4;
                            // The last read uses k7 without ++ because index 5 is the final slot.
                            // A payload under 24 bytes throws at the first read that runs past the
                            // end, and with no inner try the outer handler ends the loop.
                            iShiftRR[k7] = BitConverter.ToUInt32(objByteRR.ToArray(), j7);
                            queueDest.Enqueue(new ParameterValueSet
                            {
                                blnFlag = true,
                                eParam = objParameterValueSet.eParam,
                                objValue = iShiftRR
                            });
                            break;
                        // REMOTE_ACK_ENABLE uses the channel-enable pair.
                        case PARAMETER_ID.REMOTE_ACK_ENABLE:
                            try
                            {
                                byte bytEnable = ((List<byte>)objParameterValueSet.objValue)[0];
                                bool ora_enable = Convert.ToBoolean(bytEnable);
                                BooleanResponseCodes eRespCode = BooleanResponseCodes.FALSE_CODE;
                                if (ora_enable)
                                    eRespCode = BooleanResponseCodes.CHANNEL_ENABLE_OFF;
                                else
                                    eRespCode = BooleanResponseCodes.CHANNEL_ENABLE_ON;
                                queueDest.Enqueue(
                                new ParameterValueSet
                                {
                                    blnFlag = true,
                                    eParam = objParameterValueSet.eParam,
                                    objValue = eRespCode
                                });
                            }
                            catch (Exception ex)
                            {
                                LogUtility.LogError(ex);
                                LogUtility.LogError(ex.InnerException);
                            }
                            break;
                        // REMOTE_ACK_SELECTION holds two 32-bit words from offsets 0 and 4, laid
                        // out like the CNE inputs, so at least eight bytes are needed.
                        case PARAMETER_ID.REMOTE_ACK_SELECTION:
                            uint[] iShiftRA = new uint[2];
                            int j8 = 0;
                            int k8 = 0;
                            List<byte> objByteRA = objParameterValueSet.objValue as List<byte>;
                            iShiftRA[k8++] = BitConverter.ToUInt32(objByteRA.ToArray(), j8);
                            j8 += 4;
                            iShiftRA[k8] = BitConverter.ToUInt32(objByteRA.ToArray(), j8);
                            queueDest.Enqueue(new ParameterValueSet
                            {
                                blnFlag = true,
                                eParam = objParameterValueSet.eParam,
                                objValue = iShiftRA
                            });
                            break;
                        // REMOTE_INHIBIT_ENABLE uses the channel-enable pair.
                        case PARAMETER_ID.REMOTE_INHIBIT_ENABLE:
                            try
                            {
                                byte bytEnable = ((List<byte>)objParameterValueSet.objValue)[0];
                                bool orinp_enable = Convert.ToBoolean(bytEnable);
                                BooleanResponseCodes eRespCode = BooleanResponseCodes.FALSE_CODE;
                                if (orinp_enable)
                                    eRespCode = BooleanResponseCodes.CHANNEL_ENABLE_OFF;
                                else
                                    eRespCode = BooleanResponseCodes.CHANNEL_ENABLE_ON;
                                queueDest.Enqueue(
                                new ParameterValueSet
                                {
                                    blnFlag = true,
                                    eParam = objParameterValueSet.eParam,
                                    objValue = eRespCode
                                });
                            }
                            catch (Exception ex)
                            {
                                LogUtility.LogError(ex);
                                LogUtility.LogError(ex.InnerException);
                            }
                            break;
                        // REMOTE_INHIBIT_SELECTION uses the same six-word, 24-byte layout as
                        // REMOTE_RESET_SELECTION.
                        case PARAMETER_ID.REMOTE_INHIBIT_SELECTION:
                            uint[] iShiftRin = new uint[6];
                            int j9 = 0;
                            int k9 = 0;
                            List<byte> objByteRin = objParameterValueSet.objValue as List<byte>;
                            iShiftRin[k9++] = BitConverter.ToUInt32(objByteRin.ToArray(), j9);
                            j9 += 4;
                            iShiftRin[k9++] = BitConverter.ToUInt32(objByteRin.ToArray(), j9);
                            j9 += 4;
                            iShiftRin[k9++] = BitConverter.ToUInt32(objByteRin.ToArray(), j9);
                            j9 += 4;
                            iShiftRin[k9++] = BitConverter.ToUInt32(objByteRin.ToArray(), j9);
                            j9 += 4;
                            iShiftRin[k9++] = BitConverter.ToUInt32(objByteRin.ToArray(), j9);
                            j9 += 4;
                            // The sixth word comes from offset 20. This read is what fails when
                            // the payload has 20 to 23 bytes.
                            iShiftRin[k9] = BitConverter.ToUInt32(objByteRin.ToArray(), j9);
                            queueDest.Enqueue(new ParameterValueSet
                            {
                                blnFlag = true,
                                eParam = objParameterValueSet.eParam,
                                objValue = iShiftRin
                            });
                            break;
                        // RATE_INTERVAL is a UInt16 from the first two bytes. On little-endian
                        // hardware, E8 03 gives 1000. It is read without an inner try.
                        case PARAMETER_ID.RATE_INTERVAL:
                            List<byte> objByte32 = objParameterValueSet.objValue as List<byte>;
                            UInt16 iInterval = BitConverter.ToUInt16(objByte32.ToArray(), 0);
                            queueDest.Enqueue(new ParameterValueSet
                            {
                                blnFlag = true,
                                eParam = objParameterValueSet.eParam,
                                objValue = iInterval
                            });
                            break;
                        // STEL_INTERVAL passes on the first byte as a byte, with values from 0 to
                        // 255.
                        case PARAMETER_ID.STEL_INTERVAL:
                            byte bytSL = ((List<byte>)objParameterValueSet.objValue)[0];
                            queueDest.Enqueue(
                                new ParameterValueSet
                                {
                                    blnFlag = true,
                                    eParam = objParameterValueSet.eParam,
                                    objValue = bytSL
                                });
                            break;
                        // START_SHIFT uses two bytes: byte 0 becomes Hour and byte 1 becomes
                        // Minute, so [0x07, 0x1E] gives 07:30. The bytes are copied as they are.
                        case PARAMETER_ID.START_SHIFT:
                            List<byte> objBytexxx = objParameterValueSet.objValue as List<byte>;
                            ShiftTime objSt = new ShiftTime();
                            objSt.Hour = objBytexxx[0];
                            objSt.Minute = objBytexxx[1];
                            queueDest.Enqueue(new ParameterValueSet
                            {
                                blnFlag = true,
                                eParam = objParameterValueSet.eParam,
                                objValue = objSt
                            });
                            break;
                        // PEAK_HOLD_ENABLE uses the channel-enable pair: a nonzero byte gives
                        // CHANNEL_ENABLE_OFF and zero gives CHANNEL_ENABLE_ON.
                        case PARAMETER_ID.PEAK_HOLD_ENABLE:
                            try
                            {
                                byte bytEnable = ((List<byte>)objParameterValueSet.objValue)[0];
                                bool opk_enable = Convert.ToBoolean(bytEnable);
                                BooleanResponseCodes eRespCode = BooleanResponseCodes.FALSE_CODE;
                                if (opk_enable)
                                    eRespCode = BooleanResponseCodes.CHANNEL_ENABLE_OFF;
                                else
                                    eRespCode = BooleanResponseCodes.CHANNEL_ENABLE_ON;
                                queueDest.Enqueue(
                                new ParameterValueSet
                                {
                                    blnFlag = true,
                                    eParam = objParameterValueSet.eParam,
                                    objValue = eRespCode
                                });
                            }
                            catch (Exception ex)
                            {
                                LogUtility.LogError(ex);
                                LogUtility.LogError(ex.InnerException);
                            }
                            break;
                        // INH_SIGNAL_ENABLE uses the channel-enable pair.
                        case PARAMETER_ID.INH_SIGNAL_ENABLE:
                            try
                            {
                                byte bytEnable = ((List<byte>)objParameterValueSet.objValue)[0];
                                bool oph_enable = Convert.ToBoolean(bytEnable);
                                BooleanResponseCodes eRespCode = BooleanResponseCodes.FALSE_CODE;
                                if (oph_enable)
                                    eRespCode = BooleanResponseCodes.CHANNEL_ENABLE_OFF;
                                else
                                    eRespCode = BooleanResponseCodes.CHANNEL_ENABLE_ON;
                                queueDest.Enqueue(
                                new ParameterValueSet
                                {
                                    blnFlag = true,
                                    eParam = objParameterValueSet.eParam,
                                    objValue = eRespCode
                                });
                            }
                            catch (Exception ex)
                            {
                                LogUtility.LogError(ex);
                                LogUtility.LogError(ex.InnerException);
                            }
                            break;
                        // INH_SIGNAL_LEVEL_MAX is a float from offset 0, read without an inner
                        // try.
                        case PARAMETER_ID.INH_SIGNAL_LEVEL_MAX:
                            List<byte> objByte33 = objParameterValueSet.objValue as List<byte>;
                            float fltVal33 = BitConverter.ToSingle(objByte33.ToArray(), 0);
                            queueDest.Enqueue(new ParameterValueSet
                            {
                                blnFlag = true,
                                eParam = objParameterValueSet.eParam,
                                objValue = fltVal33
                            });
                            break;
                        // INH_SIGNAL_LEVEL_MIN is a float from offset 0, decoded separately from
                        // the max.
                        case PARAMETER_ID.INH_SIGNAL_LEVEL_MIN:
                            List<byte> objByte34 = objParameterValueSet.objValue as List<byte>;
                            float fltVal34 = BitConverter.ToSingle(objByte34.ToArray(), 0);
                            queueDest.Enqueue(new ParameterValueSet
                            {
                                blnFlag = true,
                                eParam = objParameterValueSet.eParam,
                                objValue = fltVal34
                            });
                            break;
                        // NORMAL_STATE: a nonzero byte gives PSU_STATE_DRY_CONTACT_NC and zero
                        // gives PSU_STATE_DRY_CONTACT_NO.
                        case PARAMETER_ID.NORMAL_STATE:
                            try
                            {
                                byte bytEnable = ((List<byte>)objParameterValueSet.objValue)[0];
                                bool oPsu_NormalState = Convert.ToBoolean(bytEnable);
                                BooleanResponseCodes eRespCode = BooleanResponseCodes.FALSE_CODE;
                                if (oPsu_NormalState)
                                    eRespCode = BooleanResponseCodes.PSU_STATE_DRY_CONTACT_NC;
                                else
                                    eRespCode = BooleanResponseCodes.PSU_STATE_DRY_CONTACT_NO;

                                queueDest.Enqueue(
                                new ParameterValueSet
                                {
                                    blnFlag = true,
                                    eParam = objParameterValueSet.eParam,
                                    objValue = eRespCode
                                });
                            }
                            catch (Exception ex)
                            {
                                LogUtility.LogError(ex);
                                LogUtility.LogError(ex.InnerException);
                            }
                            break;
                        // ACTION_ON_NEW_EVENT: a nonzero byte gives DIM_ENTER_LATCH_STATE and zero
                        // gives DIM_DO_NOT_ENTER_LATCH_STATE.
                        case PARAMETER_ID.ACTION_ON_NEW_EVENT:
                            try
                            {
                                byte bytEnable = ((List<byte>)objParameterValueSet.objValue)[0];
                                bool oPsu_ActionOn = Convert.ToBoolean(bytEnable);
                                BooleanResponseCodes eRespCode = BooleanResponseCodes.FALSE_CODE;
                                if (oPsu_ActionOn)
                                    eRespCode = BooleanResponseCodes.DIM_ENTER_LATCH_STATE;
                                else
                                    eRespCode = BooleanResponseCodes.DIM_DO_NOT_ENTER_LATCH_STATE;

                                queueDest.Enqueue(
                                new ParameterValueSet
                                {
                                    blnFlag = true,
                                    eParam = objParameterValueSet.eParam,
                                    objValue = eRespCode
                                });
                            }
                            catch (Exception ex)
                            {
                                LogUtility.LogError(ex);
                                LogUtility.LogError(ex.InnerException);
                            }
                            break;
                        // PSU_EVENT_TYPE is mapped through GetEventType with INCREASE as the
                        // fallback, the same as DIM_EVENT_TYPE. So 0x03 gives STATIC, while
                        // unknown codes come back as INCREASE.
                        case PARAMETER_ID.PSU_EVENT_TYPE:
                            try
                            {
                                byte bytEvntType = ((List<byte>)objParameterValueSet.objValue)[0];
                                PsuEventType eEvtType = PsuEventType.INCREASE;
                                eEvtType = GetEventType(bytEvntType, eEvtType);
                                queueDest.Enqueue(
                                new ParameterValueSet
                                {
                                    blnFlag = true,
                                    eParam = objParameterValueSet.eParam,
                                    objValue = eEvtType
                                });
                            }
                            catch (Exception ex)
                            {
                                LogUtility.LogError(ex);
                                LogUtility.LogError(ex.InnerException);
                            }
                            break;
                        // PSU_LATCH: a nonzero byte gives ALARM_LATCH_ON and zero gives
                        // ALARM_LATCH_OFF.
                        case PARAMETER_ID.PSU_LATCH:
                            try
                            {
                                byte bytEnable = ((List<byte>)objParameterValueSet.objValue)[0];
                                bool opsu_latch = Convert.ToBoolean(bytEnable);
                                BooleanResponseCodes eRespCode = BooleanResponseCodes.FALSE_CODE;
                                if (opsu_latch)
                                    eRespCode = BooleanResponseCodes.ALARM_LATCH_ON;
                                else
                                    eRespCode = BooleanResponseCodes.ALARM_LATCH_OFF;

                                queueDest.Enqueue(
                                new ParameterValueSet
                                {
                                    blnFlag = true,
                                    eParam = objParameterValueSet.eParam,
                                    objValue = eRespCode
                                });
                            }
                            catch (Exception ex)
                            {
                                LogUtility.LogError(ex);
                                LogUtility.LogError(ex.InnerException);
                            }
                            break;
                        // PSU_STATE: a nonzero byte gives PSU_STATE_ON and zero gives
                        // PSU_STATE_OFF.
                        case PARAMETER_ID.PSU_STATE:
                            try
                            {
                                byte bytEvntType = ((List<byte>)objParameterValueSet.objValue)[0];
                                bool opsu_state = Convert.ToBoolean(bytEvntType);
                                BooleanResponseCodes eRespCode = BooleanResponseCodes.FALSE_CODE;
                                if (opsu_state)
                                    eRespCode = BooleanResponseCodes.PSU_STATE_ON;
                                else
                                    eRespCode = BooleanResponseCodes.PSU_STATE_OFF;
                                queueDest.Enqueue(
                                new ParameterValueSet
                                {
                                    blnFlag = true,
                                    eParam = objParameterValueSet.eParam,
                                    objValue = eRespCode
                                });
                            }
                            catch (Exception ex)
                            {
                                LogUtility.LogError(ex);
                                LogUtility.LogError(ex.InnerException);
                            }
                            break;
                        // CHANNEL_TYPE_INDEX maps the first byte through GetPsuChannelType with
                        // NONE as the fallback, so 0x03 gives CNE and 0x09 gives NONE. There is no
                        // inner try here, so an empty payload stops the loop.
                        case PARAMETER_ID.CHANNEL_TYPE_INDEX:
                            byte bytCtype = ((List<byte>)objParameterValueSet.objValue)[0];
                            PsuChannelType _chtype = PsuChannelType.NONE;
                            _chtype = GetPsuChannelType(bytCtype, _chtype);
                            queueDest.Enqueue(
                            new ParameterValueSet
                            {
                                blnFlag = true,
                                eParam = objParameterValueSet.eParam,
                                objValue = _chtype
                            });
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Reached only by exceptions that no case caught. The entries left in queueSrc
                // stay there, and the method returns normally, so the caller sees no exception.
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
            }
        }

        #region GetInputType
        /// <summary>
        /// Check for Dim Input Type
        /// </summary>
        private static BooleanResponseCodes GetInputType(byte bytVal, BooleanResponseCodes eRespCode)
        {
            // Maps the DIM input code: 0x00 gives DIM_INPUT_LATCH_LO, 0x01 gives
            // DIM_INPUT_LATCH_HI and 0x02 gives DIM_INPUT_NOT_LATCH. Any other byte leaves
            // eRespCode as passed in, which the DIM_INPUT case sets to FALSE_CODE.
            switch (bytVal)
            {
                case 0x00:
                    eRespCode = BooleanResponseCodes.DIM_INPUT_LATCH_LO;
                    break;
                
                case 0x01:
                    eRespCode = BooleanResponseCodes.DIM_INPUT_LATCH_HI;
                    break;
                
                case 0x02:
                    eRespCode = BooleanResponseCodes.DIM_INPUT_NOT_LATCH;
                    break;
            }
            // Returns the parameter as it stands, either the matched code or the caller's fallback
            // untouched.
            return eRespCode;
        }
        #endregion

        #region GetEventType
        /// <summary>
        /// Check Event Type by Byte Value
        /// </summary>
        private static PsuEventType GetEventType(byte bytVal, PsuEventType eRespCode)
        {
            // Maps the event code: 0x00 gives INCREASE, 0x01 DECREASE, 0x02 ANY_CHANGE and 0x03
            // STATIC. Any other byte returns the fallback unchanged. Both callers pass INCREASE,
            // so 0x00 and an unknown code such as 0x04 give the same result.
            switch (bytVal)
            {
                case 0x00:
                    eRespCode = PsuEventType.INCREASE;
                    break;
                
                case 0x01:
                    eRespCode = PsuEventType.DECREASE;
                    break;
                
                case 0x02:
                    eRespCode = PsuEventType.ANY_CHANGE;
                    break;
                
                case 0x03:
                    eRespCode = PsuEventType.STATIC;
                    break;
            }
            // Returns either the matched event type or the fallback unchanged.
            return eRespCode;
        }
        #endregion

        #region GetPsuChannelType
        /// <summary>
        /// Check Psu Channel Type by Byte Value
        /// </summary>
        private static PsuChannelType GetPsuChannelType(byte bytVal, PsuChannelType eRespCode)
        {
            // Maps the channel type code: 0x00 gives PDM, 0x01 MRDAS, 0x02 AAC and 0x03 CNE. Any
            // other byte keeps the fallback, which the CHANNEL_TYPE_INDEX case sets to NONE, so
            // 0x04 returns NONE.
            switch (bytVal)
            {
                case 0x00:
                    eRespCode = PsuChannelType.PDM;
                    break;
                
                case 0x01:
                    eRespCode = PsuChannelType.MRDAS;
                    break;
                
                case 0x02:
                    eRespCode = PsuChannelType.AAC;
                    break;
                
                case 0x03:
                    eRespCode = PsuChannelType.CNE;
                    break;
            }
            // Returns either the matched channel type or the fallback unchanged.
            return eRespCode;
        }
        #endregion
    }
}
