/*
 * Checks one analog-input channel parameter read back from a device against the value previously
 * sent for it, and records the result on a shared response queue. GetAIMGeneralResponse maps the
 * incoming AIChannelConfigParams value to a PARAMETER_ID and looks up the sent value in
 * dictValuesSent. It brings both sides to a common form (integer, float, enable/latch/trigger
 * code, or hour-and-minute) and passes them to Compare. Sent values must already be in
 * dictValuesSent when responses arrive, or the parameter is queued as matching without a check.
 * Each call that does not throw adds one ParameterValueSet to Factory.queueResponse. Parameters
 * outside the ODM group are passed to GetAIMmVResponse.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using Link.Cob.LinkInterfaces;

namespace LinkConfiguration.Privirix
{
    internal partial class ApplicationLogic
    {
        /// <summary>
        /// Called once per read-back parameter, with objCurValue holding the device's current
        /// value. Its runtime type must suit the case: something Convert.ToInt32 or
        /// Convert.ToSingle accepts for the converted numeric cases, a value that unboxes to
        /// BooleanResponseCodes where it is cast, and a ShiftTime for eFourHourShift. For every
        /// flag case, the entry in dictValuesSent under the same ID must be a boxed bool, because
        /// it is unboxed with a direct cast.
        /// </summary>
        private string GetAIMGeneralResponse(AIChannelConfigParams eParamID, object objCurValue)
        {
            //****************************************************************************************
            //Method returns:
            // NONE: All Parameters values are put into structure and added to the queue.
            //****************************************************************************************
            string strTemp = string.Empty;
            // Starts as true so that every path that skips the comparison still queues the
            // parameter as matching. Those paths are: comparison not required, a basic channel
            // copy for flag cases, no sent value under the ID, a read value that is not a
            // ShiftTime, and the default branch.
            bool blnCompare = true;
            // Every ODM case overwrites this first, so the dictValuesSent lookup and the queued
            // entry use the same key. It stays DEFAULT only when the default branch runs.
            PARAMETER_ID paramID = PARAMETER_ID.DEFAULT;
            // The Enqueue sits inside this try. An exception from a cast, a conversion or Compare
            // therefore skips it, and the parameter ends up logged but never queued.
            try
            {
                // Each ODM case has the same guards. CompareReqd() must return true, and
                // dictValuesSent must contain the ID. Flag-type cases also require that the
                // configuration option is not COPY_CHANNEL_BASIC. Only when all guards pass does
                // Compare replace the default true.
                switch (eParamID)
                {
                    #region ODM
                    // Both sides go through Convert.ToInt32 with the invariant culture, so numbers
                    // boxed as different types compare as integers. For example, a sent long 30
                    // and a read int 30 both become 30. Fractional values are rounded to even, so
                    // 2.5 becomes 2 and 3.5 becomes 4.
                    case AIChannelConfigParams.eCalInterval:
                        paramID = PARAMETER_ID.CAL_INTERVAL;
                        // When CompareReqd() returns false, the nested lookup and Compare are
                        // skipped and blnCompare remains true for the queued entry.
                        if (CompareReqd())
                            if (dictValuesSent.ContainsKey(paramID))
                                blnCompare = Compare(Convert.ToInt32(dictValuesSent[paramID], CultureInfo.InvariantCulture), Convert.ToInt32(objCurValue, CultureInfo.InvariantCulture));
                        break;

                    // Both raw objects go to Compare without conversion, so the result depends on
                    // how Compare handles the boxed types from dictValuesSent and from the device.
                    // eMaxSpanSignal further down uses the same PARAMETER_ID, so either enum value
                    // is checked against one sent entry.
                    case AIChannelConfigParams.eCalMaxSpanSignal:
                        paramID = PARAMETER_ID.MAX_SPAN_SIGNAL;
                        if (CompareReqd())
                            if (dictValuesSent.ContainsKey(paramID))
                                blnCompare = Compare(dictValuesSent[paramID], objCurValue);
                        break;

                    // Shares MAX_ZERO_OFFSET with eMaxZeroOffset below. Whichever of the two
                    // arrives, it is checked against the single value stored under that ID.
                    case AIChannelConfigParams.eCalMaxZeroOffset:
                        paramID = PARAMETER_ID.MAX_ZERO_OFFSET;
                        if (CompareReqd())
                            if (dictValuesSent.ContainsKey(paramID))
                                blnCompare = Compare(dictValuesSent[paramID], objCurValue);
                        break;

                    // MIN_SPAN_SIGNAL is also the key used by eMinSpanSignal, just as
                    // MIN_ZERO_OFFSET in the next case is shared with eMinZeroOffset.
                    case AIChannelConfigParams.eCalMinSpanSignal:
                        paramID = PARAMETER_ID.MIN_SPAN_SIGNAL;
                        if (CompareReqd())
                            if (dictValuesSent.ContainsKey(paramID))
                                blnCompare = Compare(dictValuesSent[paramID], objCurValue);
                        break;

                    case AIChannelConfigParams.eCalMinZeroOffset:
                        paramID = PARAMETER_ID.MIN_ZERO_OFFSET;
                        if (CompareReqd())
                            if (dictValuesSent.ContainsKey(paramID))
                                blnCompare = Compare(dictValuesSent[paramID], objCurValue);
                        break;

                    // The sent bool becomes an enable/disable response code before comparing: true
                    // must match a read-back eEnable, and false must match eDisable. Under
                    // COPY_CHANNEL_BASIC the whole check is skipped and the entry is queued as a
                    // match.
                    case AIChannelConfigParams.eEnableCalReminder:
                        paramID = PARAMETER_ID.CAL_REMINDER;
                        if (CompareReqd())
                            if (Factory.ConfigurationOption != CONFIG_OPTIONS.COPY_CHANNEL_BASIC)
                                if (dictValuesSent.ContainsKey(paramID))
                                {
                                    BooleanResponseCodes val = BooleanResponseCodes.eBooleanFalse;
                                    // This direct cast unboxes. A sent value stored as anything
                                    // other than a boxed bool throws InvalidCastException, and the
                                    // parameter is logged instead of queued.
                                    if ((bool)dictValuesSent[paramID])
                                        val = BooleanResponseCodes.eEnable;
                                    else
                                        val = BooleanResponseCodes.eDisable;

                                    // Here objCurValue is passed as a plain object. Its type is
                                    // left for Compare to reconcile with the BooleanResponseCodes
                                    // value.
                                    blnCompare = Compare(val, objCurValue);
                                }
                        break;
                    // Uses the same integer normalization as eCalInterval. A sent count of 2, read
                    // back as 2 in any integral type, compares equal.
                    case AIChannelConfigParams.eDecimalPlaces:
                        paramID = PARAMETER_ID.DEC_PLACES;
                        if (CompareReqd())
                            if (dictValuesSent.ContainsKey(paramID))
                                blnCompare = Compare(Convert.ToInt32(dictValuesSent[paramID], CultureInfo.InvariantCulture), Convert.ToInt32(objCurValue, CultureInfo.InvariantCulture));
                        break;

                    case AIChannelConfigParams.eFaultOnInhibitEnable:
                        paramID = PARAMETER_ID.FLT_ON_INHIBIT_ENABLE;
                        if (CompareReqd())
                            if (Factory.ConfigurationOption != CONFIG_OPTIONS.COPY_CHANNEL_BASIC)
                                if (dictValuesSent.ContainsKey(paramID))
                                {
                                    BooleanResponseCodes val = BooleanResponseCodes.eBooleanFalse;
                                    if ((bool)dictValuesSent[paramID])
                                        val = BooleanResponseCodes.eEnable;
                                    else
                                        val = BooleanResponseCodes.eDisable;

                                    // Unlike most flag cases, the read value is unboxed to
                                    // BooleanResponseCodes before comparing. A null or unrelated
                                    // objCurValue throws here, and nothing is queued for this
                                    // parameter.
                                    blnCompare = Compare(val, (BooleanResponseCodes)objCurValue);
                                }
                        break;
                    // The name is passed to Compare as a raw object, with no trimming or case
                    // handling in this method.
                    case AIChannelConfigParams.eFieldDeviceName:
                        paramID = PARAMETER_ID.FIELD_DEVICE_NAME;
                        if (CompareReqd())
                            if (dictValuesSent.ContainsKey(paramID))
                                blnCompare = Compare(dictValuesSent[paramID], objCurValue);
                        break;

                    // The zero-suppression bounds are compared as raw objects, each under its own
                    // ID.
                    case AIChannelConfigParams.eZeroSuppressionMax:
                        paramID = PARAMETER_ID.ZERO_SUPPRESSION_MAX;
                        if (CompareReqd())
                            if (dictValuesSent.ContainsKey(paramID))
                                blnCompare = Compare(dictValuesSent[paramID], objCurValue);
                        break;

                    case AIChannelConfigParams.eZeroSuppressionMin:
                        paramID = PARAMETER_ID.ZERO_SUPPRESSION_MIN;
                        if (CompareReqd())
                            if (dictValuesSent.ContainsKey(paramID))
                                blnCompare = Compare(dictValuesSent[paramID], objCurValue);
                        break;

                    case AIChannelConfigParams.eGasName:
                        paramID = PARAMETER_ID.GAS_NAME;
                        if (CompareReqd())
                            if (dictValuesSent.ContainsKey(paramID))
                                blnCompare = Compare(dictValuesSent[paramID], objCurValue);
                        break;

                    // Latch flags use a different mapping from the enable flags: a sent true must
                    // read back as eLatch, and false as eNonLatch. The read value is unboxed to
                    // BooleanResponseCodes here, so it must be of that enum type.
                    case AIChannelConfigParams.eGasOrLatch:
                        paramID = PARAMETER_ID.GAS_OR_LATCH;
                        if (CompareReqd())
                            if (Factory.ConfigurationOption != CONFIG_OPTIONS.COPY_CHANNEL_BASIC)
                                if (dictValuesSent.ContainsKey(paramID))
                                {
                                    BooleanResponseCodes val = BooleanResponseCodes.eBooleanFalse;
                                    if ((bool)dictValuesSent[paramID])
                                        val = BooleanResponseCodes.eLatch;
                                    else
                                        val = BooleanResponseCodes.eNonLatch;

                                    blnCompare = Compare(val, (BooleanResponseCodes)objCurValue);
                                }
                        break;

                    // Limits are compared as single-precision floats via Convert.ToSingle. For
                    // example, a sent double 12.5 and a read float 12.5f both become 12.5f and
                    // match. Two doubles that differ only beyond float precision also collapse to
                    // the same float.
                    case AIChannelConfigParams.eGasOrLimit:
                        paramID = PARAMETER_ID.GAS_OR_LIMIT;
                        if (CompareReqd())
                            if (dictValuesSent.ContainsKey(paramID))
                                blnCompare = Compare(Convert.ToSingle(dictValuesSent[paramID], CultureInfo.InvariantCulture), Convert.ToSingle(objCurValue, CultureInfo.InvariantCulture));
                        break;

                    // The gas range bounds go to Compare unconverted, unlike the gas limits around
                    // them.
                    case AIChannelConfigParams.eGasRangeMax:
                        paramID = PARAMETER_ID.GAS_RANGE_MAX;
                        if (CompareReqd())
                            if (dictValuesSent.ContainsKey(paramID))
                                blnCompare = Compare(dictValuesSent[paramID], objCurValue);
                        break;

                    case AIChannelConfigParams.eGasRangeMin:
                        paramID = PARAMETER_ID.GAS_RANGE_MIN;
                        if (CompareReqd())
                            if (dictValuesSent.ContainsKey(paramID))
                                blnCompare = Compare(dictValuesSent[paramID], objCurValue);
                        break;

                    // Same latch mapping as eGasOrLatch, but objCurValue is passed as an object
                    // rather than unboxed first.
                    case AIChannelConfigParams.eGasURLatch:
                        paramID = PARAMETER_ID.GAS_UR_LATCH;
                        if (CompareReqd())
                            if (Factory.ConfigurationOption != CONFIG_OPTIONS.COPY_CHANNEL_BASIC)
                                if (dictValuesSent.ContainsKey(paramID))
                                {
                                    BooleanResponseCodes val = BooleanResponseCodes.eBooleanFalse;
                                    if ((bool)dictValuesSent[paramID])
                                        val = BooleanResponseCodes.eLatch;
                                    else
                                        val = BooleanResponseCodes.eNonLatch;

                                    blnCompare = Compare(val, objCurValue);
                                }
                        break;

                    // Uses the same single-precision normalization as eGasOrLimit, so a sent 50.0
                    // and a read 50.0f are equal.
                    case AIChannelConfigParams.eGasURLimit:
                        paramID = PARAMETER_ID.GAS_UR_LIMIT;
                        if (CompareReqd())
                            if (dictValuesSent.ContainsKey(paramID))
                                blnCompare = Compare(Convert.ToSingle(dictValuesSent[paramID], CultureInfo.InvariantCulture), Convert.ToSingle(objCurValue, CultureInfo.InvariantCulture));
                        break;

                    case AIChannelConfigParams.eGasUnit:
                        paramID = PARAMETER_ID.GAS_UNIT;
                        if (CompareReqd())
                            if (dictValuesSent.ContainsKey(paramID))
                                blnCompare = Compare(dictValuesSent[paramID], objCurValue);
                        break;

                    // The warm-up delay is compared as raw objects, not through the integer
                    // conversion used for the interval parameters.
                    case AIChannelConfigParams.eInhibitWarmUpDelay:
                        paramID = PARAMETER_ID.INHIBIT_DELAY;
                        if (CompareReqd())
                            if (dictValuesSent.ContainsKey(paramID))
                                blnCompare = Compare(dictValuesSent[paramID], objCurValue);
                        break;

                    // The LTEL enable flag uses the enable/disable mapping. The LTEL latch flag in
                    // the next case uses the latch/non-latch mapping.
                    case AIChannelConfigParams.eLTELEnable:
                        paramID = PARAMETER_ID.LTEL_ENABLE;
                        if (CompareReqd())
                            if (Factory.ConfigurationOption != CONFIG_OPTIONS.COPY_CHANNEL_BASIC)
                                if (dictValuesSent.ContainsKey(paramID))
                                {
                                    BooleanResponseCodes val = BooleanResponseCodes.eBooleanFalse;
                                    if ((bool)dictValuesSent[paramID])
                                        val = BooleanResponseCodes.eEnable;
                                    else
                                        val = BooleanResponseCodes.eDisable;

                                    blnCompare = Compare(val, objCurValue);
                                }
                        break;

                    case AIChannelConfigParams.eLTELLatch:
                        paramID = PARAMETER_ID.LTEL_LATCH;
                        if (CompareReqd())
                            if (Factory.ConfigurationOption != CONFIG_OPTIONS.COPY_CHANNEL_BASIC)
                                if (dictValuesSent.ContainsKey(paramID))
                                {
                                    BooleanResponseCodes val = BooleanResponseCodes.eBooleanFalse;
                                    if ((bool)dictValuesSent[paramID])
                                        val = BooleanResponseCodes.eLatch;
                                    else
                                        val = BooleanResponseCodes.eNonLatch;

                                    blnCompare = Compare(val, objCurValue);
                                }
                        break;

                    // The level is compared as raw objects, with no float conversion, unlike the
                    // gas limits.
                    case AIChannelConfigParams.eLTELLevel:
                        paramID = PARAMETER_ID.LTEL_LEVEL;
                        if (CompareReqd())
                            if (dictValuesSent.ContainsKey(paramID))
                                blnCompare = Compare(dictValuesSent[paramID], objCurValue);
                        break;

                    case AIChannelConfigParams.eMaxGasSpanConc:
                        paramID = PARAMETER_ID.MAX_GAS_SPAN_CONC;
                        if (CompareReqd())
                            if (dictValuesSent.ContainsKey(paramID))
                                blnCompare = Compare(dictValuesSent[paramID], objCurValue);
                        break;

                    case AIChannelConfigParams.eMaxSpanSignal:
                        paramID = PARAMETER_ID.MAX_SPAN_SIGNAL;
                        if (CompareReqd())
                            if (dictValuesSent.ContainsKey(paramID))
                                blnCompare = Compare(dictValuesSent[paramID], objCurValue);
                        break;
                    // eSetDefaults is checked against the entry stored under
                    // DEFAULT_GAS_SPAN_CONC. The read value is therefore compared with whatever
                    // was sent for that ID.
                    case AIChannelConfigParams.eSetDefaults:
                        paramID = PARAMETER_ID.DEFAULT_GAS_SPAN_CONC;
                        if (CompareReqd())
                            if (dictValuesSent.ContainsKey(paramID))
                                blnCompare = Compare(dictValuesSent[paramID], objCurValue);
                        break;

                    case AIChannelConfigParams.eMaxZeroOffset:
                        paramID = PARAMETER_ID.MAX_ZERO_OFFSET;
                        if (CompareReqd())
                            if (dictValuesSent.ContainsKey(paramID))
                                blnCompare = Compare(dictValuesSent[paramID], objCurValue);
                        break;

                    case AIChannelConfigParams.eMinGasSpanConc:
                        paramID = PARAMETER_ID.MIN_GAS_SPAN_CONC;
                        if (CompareReqd())
                            if (dictValuesSent.ContainsKey(paramID))
                                blnCompare = Compare(dictValuesSent[paramID], objCurValue);
                        break;

                    case AIChannelConfigParams.eMinSpanSignal:
                        paramID = PARAMETER_ID.MIN_SPAN_SIGNAL;
                        if (CompareReqd())
                            if (dictValuesSent.ContainsKey(paramID))
                                blnCompare = Compare(dictValuesSent[paramID], objCurValue);
                        break;

                    case AIChannelConfigParams.eMinZeroOffset:
                        paramID = PARAMETER_ID.MIN_ZERO_OFFSET;
                        if (CompareReqd())
                            if (dictValuesSent.ContainsKey(paramID))
                                blnCompare = Compare(dictValuesSent[paramID], objCurValue);
                        break;

                    // Peak-hold enable follows the enable/disable mapping and is skipped under
                    // COPY_CHANNEL_BASIC.
                    case AIChannelConfigParams.ePeakHoldEnable:
                        paramID = PARAMETER_ID.PEAK_HOLD_ENABLE;
                        if (CompareReqd())
                            if (Factory.ConfigurationOption != CONFIG_OPTIONS.COPY_CHANNEL_BASIC)
                                if (dictValuesSent.ContainsKey(paramID))
                                {
                                    BooleanResponseCodes val = BooleanResponseCodes.eBooleanFalse;
                                    if ((bool)dictValuesSent[paramID])
                                        val = BooleanResponseCodes.eEnable;
                                    else
                                        val = BooleanResponseCodes.eDisable;

                                    blnCompare = Compare(val, objCurValue);
                                }
                        break;

                    case AIChannelConfigParams.ePeakHoldLevel:
                        paramID = PARAMETER_ID.PEAK_HOLD_LEVEL;
                        if (CompareReqd())
                            if (dictValuesSent.ContainsKey(paramID))
                                blnCompare = Compare(dictValuesSent[paramID], objCurValue);
                        break;

                    case AIChannelConfigParams.ePowerOnInhibitEnable:
                        paramID = PARAMETER_ID.PWR_ON_INHIBIT_ENABLE;
                        if (CompareReqd())
                            if (Factory.ConfigurationOption != CONFIG_OPTIONS.COPY_CHANNEL_BASIC)
                                if (dictValuesSent.ContainsKey(paramID))
                                {
                                    BooleanResponseCodes val = BooleanResponseCodes.eBooleanFalse;
                                    if ((bool)dictValuesSent[paramID])
                                        val = BooleanResponseCodes.eEnable;
                                    else
                                        val = BooleanResponseCodes.eDisable;

                                    blnCompare = Compare(val, objCurValue);
                                }
                        break;

                    case AIChannelConfigParams.eRateEnable:
                        paramID = PARAMETER_ID.RATE_ENABLE;
                        if (CompareReqd())
                            if (Factory.ConfigurationOption != CONFIG_OPTIONS.COPY_CHANNEL_BASIC)
                                if (dictValuesSent.ContainsKey(paramID))
                                {
                                    BooleanResponseCodes val = BooleanResponseCodes.eBooleanFalse;
                                    if ((bool)dictValuesSent[paramID])
                                        val = BooleanResponseCodes.eEnable;
                                    else
                                        val = BooleanResponseCodes.eDisable;

                                    blnCompare = Compare(val, objCurValue);
                                }
                        break;

                    // The rate interval is normalized to Int32 like the other interval and count
                    // parameters. A value outside the Int32 range makes Convert throw, so no entry
                    // is queued.
                    case AIChannelConfigParams.eRateInterval:
                        paramID = PARAMETER_ID.RATE_INTERVAL;
                        if (CompareReqd())
                            if (dictValuesSent.ContainsKey(paramID))
                                blnCompare = Compare(Convert.ToInt32(dictValuesSent[paramID], CultureInfo.InvariantCulture), Convert.ToInt32(objCurValue, CultureInfo.InvariantCulture));
                        break;

                    // The rate latch uses the latch mapping: true becomes eLatch, false becomes
                    // eNonLatch.
                    case AIChannelConfigParams.eRateLatch:
                        paramID = PARAMETER_ID.RATE_LATCH;
                        if (CompareReqd())
                            if (Factory.ConfigurationOption != CONFIG_OPTIONS.COPY_CHANNEL_BASIC)
                                if (dictValuesSent.ContainsKey(paramID))
                                {
                                    BooleanResponseCodes val = BooleanResponseCodes.eBooleanFalse;
                                    if ((bool)dictValuesSent[paramID])
                                        val = BooleanResponseCodes.eLatch;
                                    else
                                        val = BooleanResponseCodes.eNonLatch;

                                    blnCompare = Compare(val, objCurValue);
                                }
                        break;

                    case AIChannelConfigParams.eRateLevel:
                        paramID = PARAMETER_ID.RATE_LEVEL;
                        if (CompareReqd())
                            if (dictValuesSent.ContainsKey(paramID))
                                blnCompare = Compare(dictValuesSent[paramID], objCurValue);
                        break;

                    // Trigger flags map true to eRateTriggerInc and false to eRateTriggerDec. The
                    // alarm 1 to 3 trigger cases below reuse these same rate-trigger codes.
                    case AIChannelConfigParams.eRateTrigger:
                        paramID = PARAMETER_ID.RATE_TRIGGER;
                        if (CompareReqd())
                            if (Factory.ConfigurationOption != CONFIG_OPTIONS.COPY_CHANNEL_BASIC)
                                if (dictValuesSent.ContainsKey(paramID))
                                {
                                    BooleanResponseCodes val = BooleanResponseCodes.eBooleanFalse;
                                    if ((bool)dictValuesSent[paramID])
                                        val = BooleanResponseCodes.eRateTriggerInc;
                                    else
                                        val = BooleanResponseCodes.eRateTriggerDec;

                                    blnCompare = Compare(val, objCurValue);
                                }
                        break;

                    case AIChannelConfigParams.eSensorName:
                        paramID = PARAMETER_ID.SENSOR_NAME;
                        if (CompareReqd())
                            if (dictValuesSent.ContainsKey(paramID))
                                blnCompare = Compare(dictValuesSent[paramID], objCurValue);
                        break;

                    // The signal latch uses the same latch mapping as the gas latches, with the
                    // read value passed as an object.
                    case AIChannelConfigParams.eSignalOrLatch:
                        paramID = PARAMETER_ID.SIGNAL_OR_LATCH;
                        if (CompareReqd())
                            if (Factory.ConfigurationOption != CONFIG_OPTIONS.COPY_CHANNEL_BASIC)
                                if (dictValuesSent.ContainsKey(paramID))
                                {
                                    BooleanResponseCodes val = BooleanResponseCodes.eBooleanFalse;
                                    if ((bool)dictValuesSent[paramID])
                                        val = BooleanResponseCodes.eLatch;
                                    else
                                        val = BooleanResponseCodes.eNonLatch;

                                    blnCompare = Compare(val, objCurValue);
                                }
                        break;

                    // The signal limit goes to Compare as raw objects, with no Convert.ToSingle
                    // step like the one on the gas side.
                    case AIChannelConfigParams.eSignalOrLimit:
                        paramID = PARAMETER_ID.SIGNAL_OR_LIMIT;
                        if (CompareReqd())
                            if (dictValuesSent.ContainsKey(paramID))
                                blnCompare = Compare(dictValuesSent[paramID], objCurValue);
                        break;

                    case AIChannelConfigParams.eSignalRangeMax:
                        paramID = PARAMETER_ID.SIGNAL_RANGE_MAX;
                        if (CompareReqd())
                            if (dictValuesSent.ContainsKey(paramID))
                                blnCompare = Compare(dictValuesSent[paramID], objCurValue);
                        break;

                    case AIChannelConfigParams.eSignalRangeMin:
                        paramID = PARAMETER_ID.SIGNAL_RANGE_MIN;
                        if (CompareReqd())
                            if (dictValuesSent.ContainsKey(paramID))
                                blnCompare = Compare(dictValuesSent[paramID], objCurValue);
                        break;

                    // The signal under-range latch uses the latch mapping and is skipped under
                    // COPY_CHANNEL_BASIC.
                    case AIChannelConfigParams.eSignalURLatch:
                        paramID = PARAMETER_ID.SIGNAL_UR_LATCH;
                        if (CompareReqd())
                            if (Factory.ConfigurationOption != CONFIG_OPTIONS.COPY_CHANNEL_BASIC)
                                if (dictValuesSent.ContainsKey(paramID))
                                {
                                    BooleanResponseCodes val = BooleanResponseCodes.eBooleanFalse;
                                    if ((bool)dictValuesSent[paramID])
                                        val = BooleanResponseCodes.eLatch;
                                    else
                                        val = BooleanResponseCodes.eNonLatch;

                                    blnCompare = Compare(val, objCurValue);
                                }
                        break;

                    case AIChannelConfigParams.eSignalURLimit:
                        paramID = PARAMETER_ID.SIGNAL_UR_LIMIT;
                        if (CompareReqd())
                            if (dictValuesSent.ContainsKey(paramID))
                                blnCompare = Compare(dictValuesSent[paramID], objCurValue);
                        break;

                    // The STEL enable and latch flags follow the enable/disable and
                    // latch/non-latch mappings in turn.
                    case AIChannelConfigParams.eSTELEnable:
                        paramID = PARAMETER_ID.STEL_ENABLE;
                        if (CompareReqd())
                            if (Factory.ConfigurationOption != CONFIG_OPTIONS.COPY_CHANNEL_BASIC)
                                if (dictValuesSent.ContainsKey(paramID))
                                {
                                    BooleanResponseCodes val = BooleanResponseCodes.eBooleanFalse;
                                    if ((bool)dictValuesSent[paramID])
                                        val = BooleanResponseCodes.eEnable;
                                    else
                                        val = BooleanResponseCodes.eDisable;

                                    blnCompare = Compare(val, objCurValue);
                                }
                        break;

                    case AIChannelConfigParams.eSTELLatch:
                        paramID = PARAMETER_ID.STEL_LATCH;
                        if (CompareReqd())
                            if (Factory.ConfigurationOption != CONFIG_OPTIONS.COPY_CHANNEL_BASIC)
                                if (dictValuesSent.ContainsKey(paramID))
                                {
                                    BooleanResponseCodes val = BooleanResponseCodes.eBooleanFalse;
                                    if ((bool)dictValuesSent[paramID])
                                        val = BooleanResponseCodes.eLatch;
                                    else
                                        val = BooleanResponseCodes.eNonLatch;

                                    blnCompare = Compare(val, objCurValue);
                                }
                        break;

                    case AIChannelConfigParams.eSTELLevel:
                        paramID = PARAMETER_ID.STEL_LEVEL;
                        if (CompareReqd())
                            if (dictValuesSent.ContainsKey(paramID))
                                blnCompare = Compare(dictValuesSent[paramID], objCurValue);
                        break;

                    // The STEL interval is normalized to Int32 with the invariant culture. A sent
                    // 15 and a read 15 compare equal whatever their boxed types.
                    case AIChannelConfigParams.eSTELInterval:
                        paramID = PARAMETER_ID.STEL_INTERVAL;
                        if (CompareReqd())
                            if (dictValuesSent.ContainsKey(paramID))
                                blnCompare = Compare(Convert.ToInt32(dictValuesSent[paramID], CultureInfo.InvariantCulture), Convert.ToInt32(objCurValue, CultureInfo.InvariantCulture));
                        break;

                    // The three alarms repeat the same four cases: enable, latch, level and
                    // trigger. Only their PARAMETER_IDs differ, so a change to one alarm's mapping
                    // usually belongs in all three.
                    case AIChannelConfigParams.eAlarm1Enable:
                        paramID = PARAMETER_ID.ALARM1_ENABLE;
                        if (CompareReqd())
                            if (Factory.ConfigurationOption != CONFIG_OPTIONS.COPY_CHANNEL_BASIC)
                                if (dictValuesSent.ContainsKey(paramID))
                                {
                                    BooleanResponseCodes val = BooleanResponseCodes.eBooleanFalse;
                                    if ((bool)dictValuesSent[paramID])
                                        val = BooleanResponseCodes.eEnable;
                                    else
                                        val = BooleanResponseCodes.eDisable;

                                    blnCompare = Compare(val, objCurValue);
                                }
                        break;

                    case AIChannelConfigParams.eAlarm1Latch:
                        paramID = PARAMETER_ID.ALARM1_LATCH;
                        if (CompareReqd())
                            if (Factory.ConfigurationOption != CONFIG_OPTIONS.COPY_CHANNEL_BASIC)
                                if (dictValuesSent.ContainsKey(paramID))
                                {
                                    BooleanResponseCodes val = BooleanResponseCodes.eBooleanFalse;
                                    if ((bool)dictValuesSent[paramID])
                                        val = BooleanResponseCodes.eLatch;
                                    else
                                        val = BooleanResponseCodes.eNonLatch;

                                    blnCompare = Compare(val, objCurValue);
                                }
                        break;

                    case AIChannelConfigParams.eAlarm1Level:
                        paramID = PARAMETER_ID.ALARM1_LEVEL;
                        if (CompareReqd())
                            if (dictValuesSent.ContainsKey(paramID))
                                blnCompare = Compare(dictValuesSent[paramID], objCurValue);
                        break;

                    // The alarm trigger shares the rate-trigger codes. A sent true must read back
                    // as eRateTriggerInc.
                    case AIChannelConfigParams.eAlarm1Trigger:
                        paramID = PARAMETER_ID.ALARM1_TRIGGER;
                        if (CompareReqd())
                            if (Factory.ConfigurationOption != CONFIG_OPTIONS.COPY_CHANNEL_BASIC)
                                if (dictValuesSent.ContainsKey(paramID))
                                {
                                    BooleanResponseCodes val = BooleanResponseCodes.eBooleanFalse;
                                    if ((bool)dictValuesSent[paramID])
                                        val = BooleanResponseCodes.eRateTriggerInc;
                                    else
                                        val = BooleanResponseCodes.eRateTriggerDec;

                                    blnCompare = Compare(val, objCurValue);
                                }
                        break;

                    case AIChannelConfigParams.eAlarm2Enable:
                        paramID = PARAMETER_ID.ALARM2_ENABLE;
                        if (CompareReqd())
                            if (Factory.ConfigurationOption != CONFIG_OPTIONS.COPY_CHANNEL_BASIC)
                                if (dictValuesSent.ContainsKey(paramID))
                                {
                                    BooleanResponseCodes val = BooleanResponseCodes.eBooleanFalse;
                                    if ((bool)dictValuesSent[paramID])
                                        val = BooleanResponseCodes.eEnable;
                                    else
                                        val = BooleanResponseCodes.eDisable;

                                    blnCompare = Compare(val, objCurValue);
                                }
                        break;

                    case AIChannelConfigParams.eAlarm2Latch:
                        paramID = PARAMETER_ID.ALARM2_LATCH;
                        if (CompareReqd())
                            if (Factory.ConfigurationOption != CONFIG_OPTIONS.COPY_CHANNEL_BASIC)
                                if (dictValuesSent.ContainsKey(paramID))
                                {
                                    BooleanResponseCodes val = BooleanResponseCodes.eBooleanFalse;
                                    if ((bool)dictValuesSent[paramID])
                                        val = BooleanResponseCodes.eLatch;
                                    else
                                        val = BooleanResponseCodes.eNonLatch;

                                    blnCompare = Compare(val, objCurValue);
                                }
                        break;

                    case AIChannelConfigParams.eAlarm2Level:
                        paramID = PARAMETER_ID.ALARM2_LEVEL;
                        if (CompareReqd())
                            if (dictValuesSent.ContainsKey(paramID))
                                blnCompare = Compare(dictValuesSent[paramID], objCurValue);
                        break;

                    case AIChannelConfigParams.eAlarm2Trigger:
                        paramID = PARAMETER_ID.ALARM2_TRIGGER;
                        if (CompareReqd())
                            if (Factory.ConfigurationOption != CONFIG_OPTIONS.COPY_CHANNEL_BASIC)
                                if (dictValuesSent.ContainsKey(paramID))
                                {
                                    BooleanResponseCodes val = BooleanResponseCodes.eBooleanFalse;
                                    if ((bool)dictValuesSent[paramID])
                                        val = BooleanResponseCodes.eRateTriggerInc;
                                    else
                                        val = BooleanResponseCodes.eRateTriggerDec;

                                    blnCompare = Compare(val, objCurValue);
                                }
                        break;
                    case AIChannelConfigParams.eAlarm3Enable:
                        paramID = PARAMETER_ID.ALARM3_ENABLE;
                        if (CompareReqd())
                            if (Factory.ConfigurationOption != CONFIG_OPTIONS.COPY_CHANNEL_BASIC)
                                if (dictValuesSent.ContainsKey(paramID))
                                {
                                    BooleanResponseCodes val = BooleanResponseCodes.eBooleanFalse;
                                    if ((bool)dictValuesSent[paramID])
                                        val = BooleanResponseCodes.eEnable;
                                    else
                                        val = BooleanResponseCodes.eDisable;

                                    blnCompare = Compare(val, objCurValue);
                                }
                        break;

                    case AIChannelConfigParams.eAlarm3Latch:
                        paramID = PARAMETER_ID.ALARM3_LATCH;
                        if (CompareReqd())
                            if (Factory.ConfigurationOption != CONFIG_OPTIONS.COPY_CHANNEL_BASIC)
                                if (dictValuesSent.ContainsKey(paramID))
                                {
                                    BooleanResponseCodes val = BooleanResponseCodes.eBooleanFalse;
                                    if ((bool)dictValuesSent[paramID])
                                        val = BooleanResponseCodes.eLatch;
                                    else
                                        val = BooleanResponseCodes.eNonLatch;

                                    blnCompare = Compare(val, objCurValue);
                                }
                        break;

                    case AIChannelConfigParams.eAlarm3Level:
                        paramID = PARAMETER_ID.ALARM3_LEVEL;
                        if (CompareReqd())
                            if (dictValuesSent.ContainsKey(paramID))
                                blnCompare = Compare(dictValuesSent[paramID], objCurValue);
                        break;

                    case AIChannelConfigParams.eAlarm3Trigger:
                        paramID = PARAMETER_ID.ALARM3_TRIGGER;
                        if (CompareReqd())
                            if (Factory.ConfigurationOption != CONFIG_OPTIONS.COPY_CHANNEL_BASIC)
                                if (dictValuesSent.ContainsKey(paramID))
                                {
                                    BooleanResponseCodes val = BooleanResponseCodes.eBooleanFalse;
                                    if ((bool)dictValuesSent[paramID])
                                        val = BooleanResponseCodes.eRateTriggerInc;
                                    else
                                        val = BooleanResponseCodes.eRateTriggerDec;

                                    blnCompare = Compare(val, objCurValue);
                                }
                        break;

                    // Hysteresis is compared as raw objects under ALARM_HYSTERISIS.
                    case AIChannelConfigParams.eAlarmHysterisis:
                        paramID = PARAMETER_ID.ALARM_HYSTERISIS;
                        if (CompareReqd())
                            if (dictValuesSent.ContainsKey(paramID))
                                blnCompare = Compare(dictValuesSent[paramID], objCurValue);
                        break;

                    // The read value is expected as a ShiftTime and the sent value as a TimeSpan.
                    // Compare is not used; hour and minute are checked field by field instead.
                    case AIChannelConfigParams.eFourHourShift:
                        paramID = PARAMETER_ID.START_SHIFT;

                        // The as operator yields null instead of throwing. A read value that is
                        // not a ShiftTime skips the check and is queued as matching.
                        ShiftTime st = objCurValue as ShiftTime;
                        if (st != null)
                        {
                            if (CompareReqd())
                                if (Factory.ConfigurationOption != CONFIG_OPTIONS.COPY_CHANNEL_BASIC)
                                    if (dictValuesSent.ContainsKey(paramID))
                                    {
                                        ShiftTime stComp = new ShiftTime();
                                        // Only the Hours and Minutes components of the TimeSpan
                                        // are taken; Days and Seconds are dropped. For example, a
                                        // sent 1.04:30:15 gives Hour 4 and Minute 30, which
                                        // matches a read ShiftTime of 4:30.
                                        stComp.Hour = ((TimeSpan)dictValuesSent[paramID]).Hours;
                                        stComp.Minute = ((TimeSpan)dictValuesSent[paramID]).Minutes;
                                        // A match needs both fields equal. 4:30 against 4:45 sets
                                        // blnCompare to false.
                                        if (stComp.Hour == st.Hour && stComp.Minute == st.Minute)
                                            blnCompare = true;
                                        else
                                            blnCompare = false;
                                    }
                        }

                        break;
                    #endregion ODM
                    // For IDs outside the ODM group, paramID stays DEFAULT and blnCompare stays
                    // true. After GetAIMmVResponse handles the value, this method still queues an
                    // entry under the DEFAULT ID.
                    default:
                        // These are NON-ODM specific parameters
                        if (10242 == ((int)Factory.CurrentModuleType))
                            GetAIMmVResponse(objCurValue);
                        else
                            GetAIMmVResponse( objCurValue);
                        break;
                }

                // Adds one entry per call that reaches this point. The entry carries the read
                // value exactly as received, together with the match flag and the resolved ID.
                Factory.queueResponse.Enqueue(new ParameterValueSet { blnFlag = blnCompare, eParam = paramID, objValue = objCurValue });
            }
            catch (Exception ex)
            {
                
                // The exception goes to the trace output and to LogUtility, followed by its inner
                // exception. The method then returns normally, so the caller continues with the
                // next parameter.
                Trace.WriteLine(ex);
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
            }

            // strTemp keeps its initial string.Empty on every path. The result callers can use is
            // the entry added to Factory.queueResponse.
            return strTemp;
        }
    }
}
