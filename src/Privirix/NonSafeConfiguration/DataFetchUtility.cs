/*
 * Builds the argument set for one outgoing panel command out of request entries that other code
 * has already queued. FetchRequest is the entry point. It stores the command type and creates a
 * DataProvider. Then, per command, it dequeues ParameterValueSet entries from the shared
 * Factory.queueRequest (or, for FETCH, walks Factory.ParamIdValueList) and stores their values
 * under CcbCommandParameters keys. Read requests pass through a module-type dispatch into
 * per-family tables, each appending a ParameterIdValue, its response index and a count increment.
 * Sent values are remembered in the caller's dictValuesSent, whose keys
 * GetParameterIDListForFetchCommand later turns back into response indices for an id-only fetch.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using Link.Cob.NonSafe.Utility;
using Link.Cob.LinkInterfaces;

namespace LinkConfiguration.PRIVIRIX.NonSafeConfiguration
{
    /// <summary>
    /// Has only static members, and its one field is shared by all calls. Every family table keeps
    /// one contract. A matched PARAMETER_ID adds one ParameterIdValue to lstParameters, the same
    /// response index to lstParameterIds and one to intParamCount, so the three stay in step. An
    /// unmatched id changes none of them, which lets callers pass every parameter through without
    /// pre-filtering by module type.
    /// </summary>
    class DataFetchUtility
    {
        #region Fields
        /// <summary>
        /// Holds the command type of the most recent FetchRequest call. Being static, it outlives
        /// that call and is shared by every caller of this class. Inside FetchRequest it is read
        /// back in the login branch to decide whether USERNAME and PASSWORD are copied into the
        /// provider or only recorded in dictValuesSent.
        /// </summary>
        private static LinkCommandType m_eCommandType;
        #endregion Fields

        #region Static Methods
        /// <summary>
        /// Read Request for Old Remote ROM parameters.
        /// </summary>
        /// <param name="objParam">ParameterValueSet</param>
        /// <param name="lstParameters">Parameter ID List</param>
        /// <param name="lstParameterIds">Parameter Id List</param>
        /// <param name="intParamCount">Parameter Count</param>
        internal static void FetchRomRequest(ref ParameterValueSet objParam, ref List<ParameterIdValue> lstParameters, ref List<int> lstParameterIds, ref int intParamCount)
        {
            // Maps a Remote ROM request id to its CcbParameterResponseIndex. There are sixteen
            // cases and no default, so any other id leaves the lists and the count untouched. One
            // example is an AIM parameter present in the list while the current module is MV200R.
            // Reached from GetParamValueBasedonModuleType only when Factory.CurrentModuleType is
            // MV200R.
            switch (objParam.eParam)
            {
                case PARAMETER_ID.ROM_AUXILIARY_OUTPUT:
                    // The queued value is carried over unchanged into Value; this table does no
                    // conversion, scaling or range check, so the type and unit of objValue are
                    // whatever the producer of the entry chose.
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.ROM_AUXILIARY_OUTPUT, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.ROM_AUXILIARY_OUTPUT);
                    // intParamCount is passed by ref because int is a value type; without ref the
                    // caller's count would stay at its starting value even though the two lists,
                    // which are reference objects, still grow.
                    intParamCount++;
                    break;

                case PARAMETER_ID.ROM_ALARM_UPDATE:
                    // ROM_ALARM_UPDATE keeps the same name on the request and response sides, as
                    // do ROM_AUXILIARY_OUTPUT and ROM_LATCH; the renamed ROM ids start at
                    // NORMAL_STATE below.
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.ROM_ALARM_UPDATE, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.ROM_ALARM_UPDATE);
                    intParamCount++;
                    break;

                case PARAMETER_ID.ROM_LATCH:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.ROM_LATCH, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.ROM_LATCH);
                    intParamCount++;
                    break;

                // Several request ids carry no ROM_ prefix (NORMAL_STATE, ACTION_ON_NEW_EVENT,
                // DELAY_TIME, HOLD_TIME and the CNE_ ids) yet map to ROM_-prefixed response
                // indices. GetParameterIDListForFetchCommand repeats the same renaming; both
                // places must change together, or an id-only refetch would request a different
                // index than the value fetch sent.
                case PARAMETER_ID.NORMAL_STATE:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.ROM_NORMAL_STATE, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.ROM_NORMAL_STATE);
                    intParamCount++;
                    break;

                case PARAMETER_ID.ACTION_ON_NEW_EVENT:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.ROM_ACTION_ON_NEW_EVENT, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.ROM_ACTION_ON_NEW_EVENT);
                    intParamCount++;
                    break;

                // DELAY_TIME and HOLD_TIME are forwarded as queued; whatever unit or granularity
                // the device expects must already be applied by the code that queued the entry.
                case PARAMETER_ID.DELAY_TIME:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.ROM_DELAY_TIME, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.ROM_DELAY_TIME);
                    intParamCount++;
                    break;

                case PARAMETER_ID.HOLD_TIME:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.ROM_HOLD_TIME, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.ROM_HOLD_TIME);
                    intParamCount++;
                    break;

                // The three CNE selection ids are independent cases: queuing
                // CNE_VOTE_COUNT_TYPE_SELECTION does not also add CNE_VOTE_COUNT or
                // CNE_TYPE_SELECTION, each has to be present in the parameter list on its own to
                // be sent.
                case PARAMETER_ID.CNE_VOTE_COUNT:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.ROM_CNE_VOTE_COUNT, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.ROM_CNE_VOTE_COUNT);
                    intParamCount++;
                    break;

                case PARAMETER_ID.CNE_TYPE_SELECTION:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.ROM_CNE_TYPE_SELECTION, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.ROM_CNE_TYPE_SELECTION);
                    intParamCount++;
                    break;

                case PARAMETER_ID.CNE_VOTE_COUNT_TYPE_SELECTION:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.ROM_CNE_VOTE_COUNT_TYPE_SELECTION, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.ROM_CNE_VOTE_COUNT_TYPE_SELECTION);
                    intParamCount++;
                    break;

                // The six CNE input ids (A1, A2, A3, FLT, INH, WRN) map one to one. The order of
                // entries in lstParameterIds follows the order in which the caller passes
                // parameters, not the order of these cases.
                case PARAMETER_ID.CNE_A1_INPUT:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.ROM_CNE_A1_INPUT, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.ROM_CNE_A1_INPUT);
                    intParamCount++;
                    break;

                case PARAMETER_ID.CNE_A2_INPUT:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.ROM_CNE_A2_INPUT, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.ROM_CNE_A2_INPUT);
                    intParamCount++;
                    break;

                case PARAMETER_ID.CNE_A3_INPUT:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.ROM_CNE_A3_INPUT, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.ROM_CNE_A3_INPUT);
                    intParamCount++;
                    break;

                case PARAMETER_ID.CNE_FLT_INPUT:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.ROM_CNE_FLT_INPUT, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.ROM_CNE_FLT_INPUT);
                    intParamCount++;
                    break;

                case PARAMETER_ID.CNE_INH_INPUT:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.ROM_CNE_INH_INPUT, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.ROM_CNE_INH_INPUT);
                    intParamCount++;
                    break;

                case PARAMETER_ID.CNE_WRN_INPUT:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.ROM_CNE_WRN_INPUT, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.ROM_CNE_WRN_INPUT);
                    intParamCount++;
                    break;

            }
        }

        /// <summary>
        /// Build Request for Fetching AOM parameters
        /// </summary>
        /// <param name="objParam">ParameterValueSet</param>
        /// <param name="lstParameters">Parameter ID List</param>
        /// <param name="lstParameterIds">Parameter Id List</param>
        /// <param name="intParamCount">Parameter Count</param>
        internal static void FetchAomRequest(ref ParameterValueSet objParam, ref List<ParameterIdValue> lstParameters, ref List<int> lstParameterIds, ref int intParamCount)
        {
            // Maps the seven AOM ids to response indices of the same name. Reached from
            // GetParamValueBasedonModuleType only when the current module is MV200. There is no
            // default, so ids of other families fall through without effect.
            switch (objParam.eParam)
            {
                case PARAMETER_ID.AOM_CLIPPING:
                    // Example: starting from a count of 0, an AOM_CLIPPING entry gives
                    // lstParameters one ParameterIdValue whose ParameterId is (int)AOM_CLIPPING.
                    // lstParameterIds receives the same int and the count becomes 1.
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AOM_CLIPPING, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AOM_CLIPPING);
                    intParamCount++;
                    break;

                case PARAMETER_ID.AOM_FLT_ENABLE:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AOM_FLT_ENABLE, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AOM_FLT_ENABLE);
                    intParamCount++;
                    break;

                // The fault and inhibit settings each come as an enable flag and a level, handled
                // as separate cases; queuing only the level sends only the level, and nothing here
                // checks that the enable flag is set.
                case PARAMETER_ID.AOM_FLT_LEVEL:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AOM_FLT_LEVEL, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AOM_FLT_LEVEL);
                    intParamCount++;
                    break;

                case PARAMETER_ID.AOM_INH_ENABLE:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AOM_INH_ENABLE, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AOM_INH_ENABLE);
                    intParamCount++;
                    break;

                case PARAMETER_ID.AOM_INH_LEVEL:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AOM_INH_LEVEL, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AOM_INH_LEVEL);
                    intParamCount++;
                    break;

                // AOM_INPUT_SELECTED and AOM_OP_MODE are passed through as queued; this table does
                // not check the selected input or mode against anything else in the request.
                case PARAMETER_ID.AOM_INPUT_SELECTED:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AOM_INPUT_SELECTED, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AOM_INPUT_SELECTED);
                    intParamCount++;
                    break;

                case PARAMETER_ID.AOM_OP_MODE:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AOM_OP_MODE, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AOM_OP_MODE);
                    intParamCount++;
                    break;
            }
        }

        /// <summary>
        /// Build Request for Fetching AIM parameters
        /// </summary>
        /// <param name="objParam">ParameterValueSet</param>
        /// <param name="lstParameters">Parameter ID List</param>
        /// <param name="lstParameterIds">Parameter Id List</param>
        /// <param name="intParamCount">Parameter Count</param>
        internal static void FetchAimRequest(ref ParameterValueSet objParam, ref List<ParameterIdValue> lstParameters, ref List<int> lstParameterIds, ref int intParamCount)
        {
            // Table shared by both AIMM_A and AIMM_V modules. The common analog input ids are
            // matched here, each mapped to an AIM_-prefixed response index. Anything unmatched
            // goes to the default branch, which chooses a variant-specific table, so unlike the
            // other family tables this one always tries a second lookup.
            switch (objParam.eParam)
            {
                case PARAMETER_ID.FIELD_DEVICE_NAME:
                    // Name values such as FIELD_DEVICE_NAME, SENSOR_NAME and GAS_NAME are copied
                    // as queued; no length limit or character check is applied in this method.
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIM_FIELD_DEVICE_NAME, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_FIELD_DEVICE_NAME);
                    intParamCount++;
                    break;

                case PARAMETER_ID.SENSOR_NAME:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIM_SENSOR_NAME, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_SENSOR_NAME);
                    intParamCount++;
                    break;

                case PARAMETER_ID.GAS_NAME:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIM_GAS_NAME, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_GAS_NAME);
                    intParamCount++;
                    break;

                case PARAMETER_ID.GAS_UNIT:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIM_GAS_UNIT, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_GAS_UNIT);
                    intParamCount++;
                    break;

                case PARAMETER_ID.GAS_RANGE_MAX:
                    // Each max/min pair is two independent cases; nothing here checks that the
                    // maximum is above the minimum, so an inverted pair is forwarded unchanged.
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIM_GAS_RANGE_MAX, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_GAS_RANGE_MAX);
                    intParamCount++;
                    break;

                case PARAMETER_ID.GAS_RANGE_MIN:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIM_GAS_RANGE_MIN, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_GAS_RANGE_MIN);
                    intParamCount++;
                    break;

                case PARAMETER_ID.SIGNAL_RANGE_MAX:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIM_SIGNAL_RANGE_MAX, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_SIGNAL_RANGE_MAX);
                    intParamCount++;
                    break;

                case PARAMETER_ID.SIGNAL_RANGE_MIN:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIM_SIGNAL_RANGE_MIN, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_SIGNAL_RANGE_MIN);
                    intParamCount++;
                    break;

                case PARAMETER_ID.DEC_PLACES:
                    // DEC_PLACES is forwarded as queued; this table does not use it to format or
                    // round any of the other values in the same request.
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIM_DEC_PLACES, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_DEC_PLACES);
                    intParamCount++;
                    break;

                case PARAMETER_ID.ZERO_SUPPRESSION_MAX:
                    // The zero suppression bounds follow the same max/min pattern as the ranges
                    // above and are likewise not compared with each other or with the gas range.
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIM_ZERO_SUPPRESSION_MAX, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_ZERO_SUPPRESSION_MAX);
                    intParamCount++;
                    break;

                case PARAMETER_ID.ZERO_SUPPRESSION_MIN:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIM_ZERO_SUPPRESSION_MIN, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_ZERO_SUPPRESSION_MIN);
                    intParamCount++;
                    break;

                case PARAMETER_ID.PEAK_HOLD_ENABLE:
                    // Peak hold is an enable flag plus a level, each its own case, so either can
                    // be sent without the other.
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIM_PEAK_HOLD_ENABLE, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_PEAK_HOLD_ENABLE);
                    intParamCount++;
                    break;

                case PARAMETER_ID.PEAK_HOLD_LEVEL:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIM_PEAK_HOLD_LEVEL, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_PEAK_HOLD_LEVEL);
                    intParamCount++;
                    break;

                case PARAMETER_ID.ALARM1_ENABLE:
                    // The three alarms repeat one four-part pattern (ENABLE, LATCH, LEVEL,
                    // TRIGGER), and the alarm number is kept in both the request and the response
                    // name, so alarm N always maps to AIM_ALARMN_.
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIM_ALARM1_ENABLE, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_ALARM1_ENABLE);
                    intParamCount++;
                    break;

                case PARAMETER_ID.ALARM1_LATCH:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIM_ALARM1_LATCH, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_ALARM1_LATCH);
                    intParamCount++;
                    break;

                case PARAMETER_ID.ALARM1_LEVEL:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIM_ALARM1_LEVEL, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_ALARM1_LEVEL);
                    intParamCount++;
                    break;

                case PARAMETER_ID.ALARM1_TRIGGER:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIM_ALARM1_TRIGGER, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_ALARM1_TRIGGER);
                    intParamCount++;
                    break;

                case PARAMETER_ID.ALARM2_ENABLE:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIM_ALARM2_ENABLE, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_ALARM2_ENABLE);
                    intParamCount++;
                    break;

                case PARAMETER_ID.ALARM2_LATCH:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIM_ALARM2_LATCH, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_ALARM2_LATCH);
                    intParamCount++;
                    break;

                case PARAMETER_ID.ALARM2_LEVEL:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIM_ALARM2_LEVEL, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_ALARM2_LEVEL);
                    intParamCount++;
                    break;

                case PARAMETER_ID.ALARM2_TRIGGER:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIM_ALARM2_TRIGGER, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_ALARM2_TRIGGER);
                    intParamCount++;
                    break;

                case PARAMETER_ID.ALARM3_ENABLE:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIM_ALARM3_ENABLE, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_ALARM3_ENABLE);
                    intParamCount++;
                    break;

                case PARAMETER_ID.ALARM3_LATCH:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIM_ALARM3_LATCH, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_ALARM3_LATCH);
                    intParamCount++;
                    break;

                case PARAMETER_ID.ALARM3_LEVEL:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIM_ALARM3_LEVEL, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_ALARM3_LEVEL);
                    intParamCount++;
                    break;

                case PARAMETER_ID.ALARM3_TRIGGER:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIM_ALARM3_TRIGGER, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_ALARM3_TRIGGER);
                    intParamCount++;
                    break;

                case PARAMETER_ID.ALARM_HYSTERISIS:
                    // ALARM_HYSTERISIS has the same spelling on both enums; any rename has to be
                    // made here and in GetParameterIDListForFetchCommand together, or that id will
                    // drop out of id-only refetches.
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIM_ALARM_HYSTERISIS, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_ALARM_HYSTERISIS);
                    intParamCount++;
                    break;

                case PARAMETER_ID.RATE_ENABLE:
                    // The rate group has five cases (ENABLE, INTERVAL, LATCH, LEVEL, TRIGGER). The
                    // STEL group below has four and the LTEL group three, so not every group
                    // supports the same set of settings.
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIM_RATE_ENABLE, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_RATE_ENABLE);
                    intParamCount++;
                    break;

                case PARAMETER_ID.RATE_INTERVAL:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIM_RATE_INTERVAL, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_RATE_INTERVAL);
                    intParamCount++;
                    break;

                case PARAMETER_ID.RATE_LATCH:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIM_RATE_LATCH, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_RATE_LATCH);
                    intParamCount++;
                    break;

                case PARAMETER_ID.RATE_LEVEL:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIM_RATE_LEVEL, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_RATE_LEVEL);
                    intParamCount++;
                    break;

                case PARAMETER_ID.RATE_TRIGGER:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIM_RATE_TRIGGER, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_RATE_TRIGGER);
                    intParamCount++;
                    break;

                case PARAMETER_ID.STEL_ENABLE:
                    // STEL settings map to AIM_STEL_ indices; STEL_INTERVAL is forwarded as queued
                    // with no check against the rate interval above.
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIM_STEL_ENABLE, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_STEL_ENABLE);
                    intParamCount++;
                    break;

                case PARAMETER_ID.STEL_INTERVAL:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIM_STEL_INTERVAL, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_STEL_INTERVAL);
                    intParamCount++;
                    break;

                case PARAMETER_ID.STEL_LATCH:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIM_STEL_LATCH, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_STEL_LATCH);
                    intParamCount++;
                    break;

                case PARAMETER_ID.STEL_LEVEL:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIM_STEL_LEVEL, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_STEL_LEVEL);
                    intParamCount++;
                    break;

                case PARAMETER_ID.LTEL_ENABLE:
                    // LTEL settings are enable, latch and level only; each is mapped independently
                    // like the other alarm-style groups.
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIM_LTEL_ENABLE, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_LTEL_ENABLE);
                    intParamCount++;
                    break;

                case PARAMETER_ID.LTEL_LATCH:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIM_LTEL_LATCH, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_LTEL_LATCH);
                    intParamCount++;
                    break;

                case PARAMETER_ID.LTEL_LEVEL:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIM_LTEL_LEVEL, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_LTEL_LEVEL);
                    intParamCount++;
                    break;

                case PARAMETER_ID.START_SHIFT:
                    // START_SHIFT maps to AIM_START_SHIFT; the value is forwarded as queued.
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIM_START_SHIFT, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_START_SHIFT);
                    intParamCount++;
                    break;

                case PARAMETER_ID.SIGNAL_OR_LATCH:
                    // Over-range (OR) and under-range (UR) settings for signal and gas each come
                    // as a LATCH and a LIMIT case. The signal UR pair appears further down, after
                    // the inhibit settings, but is mapped the same way.
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIM_SIGNAL_OR_LATCH, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_SIGNAL_OR_LATCH);
                    intParamCount++;
                    break;

                case PARAMETER_ID.SIGNAL_OR_LIMIT:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIM_SIGNAL_OR_LIMIT, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_SIGNAL_OR_LIMIT);
                    intParamCount++;
                    break;

                case PARAMETER_ID.GAS_OR_LATCH:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIM_GAS_OR_LATCH, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_GAS_OR_LATCH);
                    intParamCount++;
                    break;

                case PARAMETER_ID.GAS_OR_LIMIT:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIM_GAS_OR_LIMIT, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_GAS_OR_LIMIT);
                    intParamCount++;
                    break;

                case PARAMETER_ID.GAS_UR_LATCH:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIM_GAS_UR_LATCH, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_GAS_UR_LATCH);
                    intParamCount++;
                    break;

                case PARAMETER_ID.GAS_UR_LIMIT:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIM_GAS_UR_LIMIT, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_GAS_UR_LIMIT);
                    intParamCount++;
                    break;

                case PARAMETER_ID.FLT_ON_INHIBIT_ENABLE:
                    // The two inhibit enables and INHIBIT_DELAY are separate cases; the delay is
                    // forwarded without regard to whether either enable is also in the request.
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIM_FLT_ON_INHIBIT_ENABLE, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_FLT_ON_INHIBIT_ENABLE);
                    intParamCount++;
                    break;

                case PARAMETER_ID.PWR_ON_INHIBIT_ENABLE:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIM_PWR_ON_INHIBIT_ENABLE, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_PWR_ON_INHIBIT_ENABLE);
                    intParamCount++;
                    break;

                case PARAMETER_ID.INHIBIT_DELAY:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIM_INHIBIT_DELAY, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_INHIBIT_DELAY);
                    intParamCount++;
                    break;

                case PARAMETER_ID.SIGNAL_UR_LATCH:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIM_SIGNAL_UR_LATCH, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_SIGNAL_UR_LATCH);
                    intParamCount++;
                    break;

                case PARAMETER_ID.SIGNAL_UR_LIMIT:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIM_SIGNAL_UR_LIMIT, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_SIGNAL_UR_LIMIT);
                    intParamCount++;
                    break;

                case PARAMETER_ID.CAL_INTERVAL:
                    // Calibration interval and reminder are forwarded as queued; no relation
                    // between them is checked here.
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIM_CAL_INTERVAL, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_CAL_INTERVAL);
                    intParamCount++;
                    break;

                case PARAMETER_ID.CAL_REMINDER:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIM_CAL_REMINDER, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_CAL_REMINDER);
                    intParamCount++;
                    break;

                case PARAMETER_ID.MAX_GAS_SPAN_CONC:
                    // The span and zero-offset limits come as MAX and MIN triples for gas span
                    // concentration, span signal and zero offset, plus a default span
                    // concentration below; none of them is compared with another.
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIM_MAX_GAS_SPAN_CONC, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_MAX_GAS_SPAN_CONC);
                    intParamCount++;
                    break;

                case PARAMETER_ID.MAX_SPAN_SIGNAL:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIM_MAX_SPAN_SIGNAL, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_MAX_SPAN_SIGNAL);
                    intParamCount++;
                    break;

                case PARAMETER_ID.MAX_ZERO_OFFSET:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIM_MAX_ZERO_OFFSET, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_MAX_ZERO_OFFSET);
                    intParamCount++;
                    break;

                case PARAMETER_ID.MIN_GAS_SPAN_CONC:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIM_MIN_GAS_SPAN_CONC, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_MIN_GAS_SPAN_CONC);
                    intParamCount++;
                    break;

                case PARAMETER_ID.MIN_SPAN_SIGNAL:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIM_MIN_SPAN_SIGNAL, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_MIN_SPAN_SIGNAL);
                    intParamCount++;
                    break;

                case PARAMETER_ID.MIN_ZERO_OFFSET:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIM_MIN_ZERO_OFFSET, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_MIN_ZERO_OFFSET);
                    intParamCount++;
                    break;

                case PARAMETER_ID.DEFAULT_GAS_SPAN_CONC:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIM_DEFAULT_GAS_SPAN_CONC, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_DEFAULT_GAS_SPAN_CONC);
                    intParamCount++;
                    break;

                default:
                    // Ids not in the common AIM list are tried against a variant table chosen from
                    // Factory.CurrentModuleType, read at call time. Through
                    // GetParamValueBasedonModuleType only AIMM_A and AIMM_V reach this method, so
                    // the else branch means AIMM_V there. A direct caller holding any other module
                    // type would also land in the AIMM_V table.
                    if (ModuleType.AIMM_A == Factory.CurrentModuleType)
                    {
                        // Example: CUSTOM_FLT2_NAME misses every case above. On an AIMM_A module,
                        // FetchAimmAParams adds it. On an AIMM_V module, FetchAimmVParams matches
                        // nothing and the entry is dropped without changing the count.
                        FetchAimmAParams(ref objParam, ref lstParameters, ref lstParameterIds, ref intParamCount);
                    }
                    else
                    {
                        FetchAimmVParams(ref objParam, ref lstParameters, ref lstParameterIds, ref intParamCount);
                    }
                    break;
            }

        }

        /// <summary>
        /// Build Request for Fetching AIM parameters
        /// </summary>
        /// <param name="objParam">ParameterValueSet</param>
        /// <param name="lstParameters">Parameter ID List</param>
        /// <param name="lstParameterIds">Parameter Id List</param>
        /// <param name="intParamCount">Parameter Count</param>
        internal static void FetchAimmVParams(ref ParameterValueSet objParam, ref List<ParameterIdValue> lstParameters, ref List<int> lstParameterIds, ref int intParamCount)
        {
            // BRIDGE_CURRENT is the one id handled for the AIMM_V variant; every other id arriving
            // here adds nothing to the lists or the count.
            switch (objParam.eParam)
            {

                case PARAMETER_ID.BRIDGE_CURRENT:
                    // The response index carries the AIMM_ prefix rather than AIM_.
                    // GetParameterIDListForFetchCommand maps BRIDGE_CURRENT to the same index but
                    // does not look at the module type.
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIMM_BRIDGE_CURRENT, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIMM_BRIDGE_CURRENT);
                    intParamCount++;
                    break;
            }
        }


        /// <summary>
        /// Build Request for Fetching AIM parameters
        /// </summary>
        /// <param name="objParam">ParameterValueSet</param>
        /// <param name="lstParameters">Parameter ID List</param>
        /// <param name="lstParameterIds">Parameter Id List</param>
        /// <param name="intParamCount">Parameter Count</param>
        internal static void FetchAimmAParams(ref ParameterValueSet objParam, ref List<ParameterIdValue> lstParameters, ref List<int> lstParameterIds, ref int intParamCount)
        {
            // Ids specific to the AIMM_A variant: an inhibit-on-signal group of three and five
            // custom fault slots of six ids each. There is no default, so unmatched ids add
            // nothing.
            switch (objParam.eParam)
            {


                case PARAMETER_ID.INH_SIGNAL_ENABLE:
                    // The inhibit-on-signal group is an enable flag and a max/min level pair. As
                    // elsewhere, the bounds are not compared and each id can be sent alone.
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIMM_INH_SIGNAL_ENABLE, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIMM_INH_SIGNAL_ENABLE);
                    intParamCount++;
                    break;

                case PARAMETER_ID.INH_SIGNAL_LEVEL_MAX:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIMM_INH_SIGNAL_LEVEL_MAX, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIMM_INH_SIGNAL_LEVEL_MAX);
                    intParamCount++;
                    break;

                case PARAMETER_ID.INH_SIGNAL_LEVEL_MIN:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIMM_INH_SIGNAL_LEVEL_MIN, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIMM_INH_SIGNAL_LEVEL_MIN);
                    intParamCount++;
                    break;

                case PARAMETER_ID.CUSTOM_FLT1_DEFINITION:
                    // Each custom fault slot N, from 1 to 5, has six cases: DEFINITION, ENABLE,
                    // LATCH, LEVEL_MAX, LEVEL_MIN and NAME. Each maps to AIMM_CUSTOM_FLTN_ with
                    // the same suffix, so the slot number is never translated.
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT1_DEFINITION, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT1_DEFINITION);
                    intParamCount++;
                    break;

                case PARAMETER_ID.CUSTOM_FLT1_ENABLE:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT1_ENABLE, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT1_ENABLE);
                    intParamCount++;
                    break;

                case PARAMETER_ID.CUSTOM_FLT1_LATCH:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT1_LATCH, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT1_LATCH);
                    intParamCount++;
                    break;

                case PARAMETER_ID.CUSTOM_FLT1_LEVEL_MAX:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT1_LEVEL_MAX, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT1_LEVEL_MAX);
                    intParamCount++;
                    break;

                case PARAMETER_ID.CUSTOM_FLT1_LEVEL_MIN:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT1_LEVEL_MIN, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT1_LEVEL_MIN);
                    intParamCount++;
                    break;

                case PARAMETER_ID.CUSTOM_FLT1_NAME:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT1_NAME, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT1_NAME);
                    intParamCount++;
                    break;

                case PARAMETER_ID.CUSTOM_FLT2_DEFINITION:
                    // Slot 2 uses the same six-case pattern as slot 1; only the slot number in
                    // both enum names changes.
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT2_DEFINITION, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT2_DEFINITION);
                    intParamCount++;
                    break;

                case PARAMETER_ID.CUSTOM_FLT2_ENABLE:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT2_ENABLE, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT2_ENABLE);
                    intParamCount++;
                    break;

                case PARAMETER_ID.CUSTOM_FLT2_LATCH:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT2_LATCH, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT2_LATCH);
                    intParamCount++;
                    break;

                case PARAMETER_ID.CUSTOM_FLT2_LEVEL_MAX:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT2_LEVEL_MAX, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT2_LEVEL_MAX);
                    intParamCount++;
                    break;

                case PARAMETER_ID.CUSTOM_FLT2_LEVEL_MIN:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT2_LEVEL_MIN, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT2_LEVEL_MIN);
                    intParamCount++;
                    break;

                case PARAMETER_ID.CUSTOM_FLT2_NAME:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT2_NAME, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT2_NAME);
                    intParamCount++;
                    break;


                case PARAMETER_ID.CUSTOM_FLT3_DEFINITION:
                    // Slot 3 follows the same pattern; a value queued for one slot never affects
                    // the entries of another slot.
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT3_DEFINITION, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT3_DEFINITION);
                    intParamCount++;
                    break;

                case PARAMETER_ID.CUSTOM_FLT3_ENABLE:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT3_ENABLE, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT3_ENABLE);
                    intParamCount++;
                    break;

                case PARAMETER_ID.CUSTOM_FLT3_LATCH:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT3_LATCH, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT3_LATCH);
                    intParamCount++;
                    break;

                case PARAMETER_ID.CUSTOM_FLT3_LEVEL_MAX:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT3_LEVEL_MAX, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT3_LEVEL_MAX);
                    intParamCount++;
                    break;

                case PARAMETER_ID.CUSTOM_FLT3_LEVEL_MIN:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT3_LEVEL_MIN, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT3_LEVEL_MIN);
                    intParamCount++;
                    break;

                case PARAMETER_ID.CUSTOM_FLT3_NAME:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT3_NAME, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT3_NAME);
                    intParamCount++;
                    break;


                case PARAMETER_ID.CUSTOM_FLT4_DEFINITION:
                    // Slot 4 follows the same six-case pattern and the same one-to-one slot
                    // numbering.
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT4_DEFINITION, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT4_DEFINITION);
                    intParamCount++;
                    break;

                case PARAMETER_ID.CUSTOM_FLT4_ENABLE:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT4_ENABLE, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT4_ENABLE);
                    intParamCount++;
                    break;

                case PARAMETER_ID.CUSTOM_FLT4_LATCH:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT4_LATCH, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT4_LATCH);
                    intParamCount++;
                    break;

                case PARAMETER_ID.CUSTOM_FLT4_LEVEL_MAX:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT4_LEVEL_MAX, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT4_LEVEL_MAX);
                    intParamCount++;
                    break;

                case PARAMETER_ID.CUSTOM_FLT4_LEVEL_MIN:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT4_LEVEL_MIN, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT4_LEVEL_MIN);
                    intParamCount++;
                    break;

                case PARAMETER_ID.CUSTOM_FLT4_NAME:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT4_NAME, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT4_NAME);
                    intParamCount++;
                    break;


                case PARAMETER_ID.CUSTOM_FLT5_DEFINITION:
                    // Slot 5 is the last custom fault slot handled by this table and by
                    // GetParameterIDListForFetchCommand.
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT5_DEFINITION, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT5_DEFINITION);
                    intParamCount++;
                    break;

                case PARAMETER_ID.CUSTOM_FLT5_ENABLE:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT5_ENABLE, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT5_ENABLE);
                    intParamCount++;
                    break;

                case PARAMETER_ID.CUSTOM_FLT5_LATCH:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT5_LATCH, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT5_LATCH);
                    intParamCount++;
                    break;

                case PARAMETER_ID.CUSTOM_FLT5_LEVEL_MAX:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT5_LEVEL_MAX, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT5_LEVEL_MAX);
                    intParamCount++;
                    break;

                case PARAMETER_ID.CUSTOM_FLT5_LEVEL_MIN:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT5_LEVEL_MIN, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT5_LEVEL_MIN);
                    intParamCount++;
                    break;

                case PARAMETER_ID.CUSTOM_FLT5_NAME:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT5_NAME, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT5_NAME);
                    intParamCount++;
                    break;
            }
        }

        /// <summary>
        /// Read Request for DIM parameters.
        /// </summary>
        /// <param name="objParam">ParameterValueSet</param>
        /// <param name="lstParameters">Parameter ID List</param>
        /// <param name="lstParameterIds">Parameter Id List</param>
        /// <param name="intParamCount">Parameter Count</param>
        internal static void FetchDimRequest(ref ParameterValueSet objParam, ref List<ParameterIdValue> lstParameters, ref List<int> lstParameterIds, ref int intParamCount)
        {
            // Maps the ten DIM ids. The six REMOTE_ ids carry no DIM_ prefix on the request side
            // but map to DIM_REMOTE_ response indices. Reached from GetParamValueBasedonModuleType
            // only when the current module is DIM.
            switch (objParam.eParam)
            {
                case PARAMETER_ID.DIM_EVENT_TYPE:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.DIM_EVENT_TYPE, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.DIM_EVENT_TYPE);
                    intParamCount++;
                    break;

                case PARAMETER_ID.DIM_INPUT:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.DIM_INPUT, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.DIM_INPUT);
                    intParamCount++;
                    break;

                case PARAMETER_ID.DIM_STATE:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.DIM_STATE, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.DIM_STATE);
                    intParamCount++;
                    break;

                case PARAMETER_ID.DIM_LATCH:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.DIM_LATCH, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.DIM_LATCH);
                    intParamCount++;
                    break;

                case PARAMETER_ID.REMOTE_ACK_ENABLE:
                    // Acknowledge, inhibit and reset each come as an ENABLE and a SELECTION id.
                    // This method treats them independently and does not check that a selection
                    // accompanies its enable flag.
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.DIM_REMOTE_ACK_ENABLE, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.DIM_REMOTE_ACK_ENABLE);
                    intParamCount++;
                    break;

                case PARAMETER_ID.REMOTE_INHIBIT_ENABLE:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.DIM_REMOTE_INHIBIT_ENABLE, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.DIM_REMOTE_INHIBIT_ENABLE);
                    intParamCount++;
                    break;

                case PARAMETER_ID.REMOTE_RESET_ENABLE:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.DIM_REMOTE_RESET_ENABLE, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.DIM_REMOTE_RESET_ENABLE);
                    intParamCount++;
                    break;

                case PARAMETER_ID.REMOTE_RESET_SELECTION:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.DIM_REMOTE_RESET_SELECTION, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.DIM_REMOTE_RESET_SELECTION);
                    intParamCount++;
                    break;

                case PARAMETER_ID.REMOTE_INHIBIT_SELECTION:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.DIM_REMOTE_INHIBIT_SELECTION, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.DIM_REMOTE_INHIBIT_SELECTION);
                    intParamCount++;
                    break;

                case PARAMETER_ID.REMOTE_ACK_SELECTION:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.DIM_REMOTE_ACK_SELECTION, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.DIM_REMOTE_ACK_SELECTION);
                    intParamCount++;
                    break;
            }
        }

        /// <summary>
        /// Sends a fetch request and gets back the result
        /// </summary>
        /// <returns>ResponseObject</returns>
        internal static IDataProvider FetchRequest(LinkCommandType eCommandType, ref Dictionary<PARAMETER_ID, object> dictValuesSent, ref bool blnFetchRequired)
        {
            // Stored before any branch runs, so the login branch below, and any later reader of
            // the static field, sees this call's command type.
            m_eCommandType = eCommandType;

            // A fresh provider is created for each call, so the caller gets back only the keys
            // this call's branch stored; a command type with no case below returns it empty.
            IDataProvider objIDataProvider = new DataProvider();

            // One outer try wraps the whole switch. An exception is logged and the provider is
            // still returned with whatever keys were set before the failure. Entries not yet
            // dequeued stay in Factory.queueRequest for the next caller.
            try
            {
                ParameterValueSet objParam;
                switch (m_eCommandType)
                {
                    // Get the ring continue option from the ring initialisation reply
                    case LinkCommandType.WRITE_CHANNEL_MCHID:
                        // Drains the whole queue: entries other than RING_INIT_REPLY are
                        // discarded. If several RING_INIT_REPLY entries were queued, the last
                        // one's value wins because each assignment overwrites
                        // RING_CONTINUE_OPTION.
                        while (0 < Factory.queueRequest.Count)
                        {
                            objParam = Factory.queueRequest.Dequeue();

                            if (PARAMETER_ID.RING_INIT_REPLY == objParam.eParam)
                            {
                                objIDataProvider[CcbCommandParameters.RING_CONTINUE_OPTION] = objParam.objValue;
                            }
                        }
                        break;

                    // Fetch the parameter IDs to read from the queue
                    case LinkCommandType.FETCH_BINARY_COMMAND_SET_MV200R:
                    // Four command types share one branch, because each builds its read request
                    // the same way from a READ_PARAMS_IDS entry in the queue.
                    case LinkCommandType.FETCH_PRIVIRIX_REMOTE_BINARY_MV200R:
                    case LinkCommandType.FETCH_PRIVIRIX_REMOTE_BINARY_MV200:
                    case LinkCommandType.EXECUTE_PARAMETER_READS:
                       // This branch has its own try. On an exception the remaining entries stay
                       // in the queue, and keys already stored remain in the provider. The outer
                       // catch is not reached.
                       try
                        {
						 // Drains the queue; only READ_PARAMS_IDS entries are used and all other
						 // entries are discarded.
						 while (0 < Factory.queueRequest.Count)
                        {
                            objParam = Factory.queueRequest.Dequeue();
                            if (PARAMETER_ID.READ_PARAMS_IDS == objParam.eParam)
                            {
                                List<int> lstParameterIds;
                                // The as cast yields null instead of throwing when objValue is not
                                // a List<int>. PARAMETER_IDs and PARAMETER_COUNT are then not set,
                                // yet the entry is still recorded in dictValuesSent below.
                                lstParameterIds = objParam.objValue as List<int>;
                                if (null != lstParameterIds)
                                {
                                    objIDataProvider[CcbCommandParameters.PARAMETER_IDs] =
                                        objParam.objValue;
                                    // PARAMETER_COUNT is the number of ids in the list at this
                                    // moment; a queued list of 5 ids gives 5. A later
                                    // READ_PARAMS_IDS entry in the same queue overwrites both
                                    // keys.
                                    objIDataProvider[CcbCommandParameters.PARAMETER_COUNT] =
                                        (int)lstParameterIds.Count;
                                }

                                // Remove followed by Add acts as a replace. Dictionary.Add throws
                                // on an existing key, so without the removal a second
                                // READ_PARAMS_IDS entry, in this call or a later one, would throw
                                // and be logged.
                                if (dictValuesSent.Keys.Contains(objParam.eParam))
                                {
                                    dictValuesSent.Remove(objParam.eParam);
                                }

                                dictValuesSent.Add(objParam.eParam, objParam.objValue);
                            }
                        }
                            
                        }
                        catch (Exception exp)
                        {
                            // The exception goes to the trace output as well as to LogUtility,
                            // together with its inner exception.
                            System.Diagnostics.Trace.WriteLine(exp);
                            LogUtility.LogError(exp);
                            LogUtility.LogError(exp.InnerException);
                        }
                        break;

                    // Fetch the parameter IDs as well as the parameter ID values
                    case LinkCommandType.FETCH:
                        {
                            // With blnFetchRequired false, the request is built with values taken
                            // from Factory.ParamIdValueList. With it true, only ids are rebuilt
                            // from keys already in dictValuesSent. Neither path reads or changes
                            // Factory.queueRequest.
                            if (!blnFetchRequired)
                            {
                                // New lists and a zero count are made on every call, so ids and
                                // values from an earlier fetch cannot leak into this request.
                                List<ParameterIdValue> lstParameters = new List<ParameterIdValue>();
                                List<int> lstParameterIds = new List<int>();
                                int intParamCount = 0;
                                // A null ParamIdValueList is treated as an empty list. The
                                // provider still gets PARAMETER_COUNT 0 and two empty lists, never
                                // missing keys.
                                if (null != Factory.ParamIdValueList)
                                {
                                    foreach(ParameterValueSet parameter in Factory.ParamIdValueList)
                                    {
                                        // This try is per parameter: a failing entry is logged and
                                        // skipped while the rest are still processed. An entry
                                        // that throws before the dictionary update below is not
                                        // recorded in dictValuesSent.
                                        try
                                        {
                                            // The five channel and module general settings are
                                            // matched here whatever the module type. Only the
                                            // remaining ids go through the module-type dispatch.
                                            switch (parameter.eParam)
                                            {
                                                // Fetch the General Settings
                                                case PARAMETER_ID.CHANNEL_ENABLE:
                                                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.CHANNEL_ENABLE, Value = parameter.objValue });
                                                    lstParameterIds.Add((int)CcbParameterResponseIndex.CHANNEL_ENABLE);
                                                    intParamCount++;
                                                    break;
                                                case PARAMETER_ID.CHANNEL_TAG:
                                                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.CHANNEL_TAG, Value = parameter.objValue });
                                                    lstParameterIds.Add((int)CcbParameterResponseIndex.CHANNEL_TAG);
                                                    intParamCount++;
                                                    break;

                                                case PARAMETER_ID.CHANNEL_CUSTOM_ID:
                                                    // The request id CHANNEL_CUSTOM_ID maps to the
                                                    // response index CUSTOM_CHANNEL_ID, with the words
                                                    // in the other order;
                                                    // GetParameterIDListForFetchCommand uses the same
                                                    // target.
                                                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.CUSTOM_CHANNEL_ID, Value = parameter.objValue });
                                                    lstParameterIds.Add((int)CcbParameterResponseIndex.CUSTOM_CHANNEL_ID);
                                                    intParamCount++;
                                                    break;

                                                case PARAMETER_ID.MODULE_TAG:
                                                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.MODULE_TAG, Value = parameter.objValue });
                                                    lstParameterIds.Add((int)CcbParameterResponseIndex.MODULE_TAG);
                                                    intParamCount++;
                                                    break;

                                                case PARAMETER_ID.CHANNEL_TYPE_INDEX:
                                                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.CHANNEL_TYPE_INDEX, Value = parameter.objValue });
                                                    lstParameterIds.Add((int)CcbParameterResponseIndex.CHANNEL_TYPE_INDEX);
                                                    intParamCount++;
                                                    break;

                                                default:
                                                    // Example: on a DIM module, DIM_STATE is added by
                                                    // FetchDimRequest. An AOM_CLIPPING entry in the same
                                                    // list matches nothing in the DIM table and is not
                                                    // added, but it is still recorded in dictValuesSent
                                                    // below.
                                                    GetParamValueBasedonModuleType(ref lstParameters, ref lstParameterIds, ref intParamCount, parameter);
                                                    break;
                                            }

                                            // Every processed parameter is recorded, mapped or
                                            // not, so dictValuesSent can hold keys that
                                            // GetParameterIDListForFetchCommand later skips. If
                                            // the list holds the same id twice, both copies enter
                                            // the request lists, but the dictionary keeps only the
                                            // later value.
                                            if (dictValuesSent.ContainsKey(parameter.eParam))
                                            {
                                                dictValuesSent.Remove(parameter.eParam);
                                            }
                                            dictValuesSent.Add(parameter.eParam, parameter.objValue);
                                        }
                                        catch (Exception exp)
                                        {
                                            LogUtility.LogError(exp);
                                            LogUtility.LogError(exp.InnerException);
                                        }
                                    }
                                }

                                // The three keys are set together and are consistent: the count
                                // equals both list lengths because each matched case adds to both
                                // lists and increments once. Example: CHANNEL_TAG plus one
                                // unmapped id gives count 1 and one entry in each list.
                                objIDataProvider[CcbCommandParameters.PARAMETER_COUNT] = (int)intParamCount;
                                objIDataProvider[CcbCommandParameters.PARAMETER_ID_INFO] = lstParameters;
                                objIDataProvider[CcbCommandParameters.PARAMETER_IDs] = lstParameterIds;
                            }
                            else
                            {
                                // In this id-only path PARAMETER_ID_INFO is not written by this
                                // call, so a consumer of a FETCH built with blnFetchRequired true
                                // gets ids and a count but no values.
                                GetParameterIDListForFetchCommand(ref objIDataProvider, ref dictValuesSent);
                            }      
                            break;
                        }


                    // Add the list of modules and the UIDs
                    case LinkCommandType.GET_MODULES_LIST:
                        // The count is captured before the loop because unmatched entries are put
                        // back. Looping on the live Count would never end while any such entry
                        // remained.
                        int count = Factory.queueRequest.Count;
                        for (int index = 0; index < count; index++)
                        {
                            objParam = Factory.queueRequest.Dequeue();
                            if (PARAMETER_ID.MODULE_ID == objParam.eParam)
                            {
                                objIDataProvider[CcbCommandParameters.MODULE_ID] = objParam.objValue;
                            }
                            else if (PARAMETER_ID.MODULE_UDID == objParam.eParam)
                            {
                                objIDataProvider[CcbCommandParameters.MODULE_UDID] = objParam.objValue;
                            }
                            else
                            {
                                // Re-enqueuing keeps other entries for a later command, in their
                                // original relative order once the pass completes. With
                                // [MODULE_ID, X, MODULE_UDID, Y] the loop runs 4 times and leaves
                                // [X, Y].
                                Factory.queueRequest.Enqueue(objParam);
                            }
                        }
                        break;

                    // Write channel ID
                    case LinkCommandType.WRITE_CHANNEL_ID:
                        FetchWriteChannelIDRequest(ref objIDataProvider, ref dictValuesSent);
                        break;

                    // Login - username and password
                    case LinkCommandType.LOGIN:
                    case LinkCommandType.LOGIN_BINARY:
                    case LinkCommandType.LOGIN_BINARY_MV300:
                        // Counts down from the starting length. Nothing is re-enqueued in this
                        // branch, so it drains the whole queue just as a while loop on Count
                        // would.
                        for (int nIndex = Factory.queueRequest.Count; nIndex > 0; nIndex--)
                        {
                            objParam = Factory.queueRequest.Dequeue();
                            // Only LOGIN and LOGIN_BINARY copy credentials into the provider. For
                            // LOGIN_BINARY_MV300 the entries are still dequeued and recorded in
                            // dictValuesSent, but nothing is stored in the provider.
                            if (LinkCommandType.LOGIN == m_eCommandType || LinkCommandType.LOGIN_BINARY == m_eCommandType)
                            {
                                if (PARAMETER_ID.USERNAME == objParam.eParam)
                                {
                                    objIDataProvider[CcbCommandParameters.USERNAME] = objParam.objValue;
                                }
                                else
                                {
                                    // Any entry that is not USERNAME is stored as PASSWORD,
                                    // whatever its PARAMETER_ID. With several such entries, the
                                    // last one dequeued is what PASSWORD holds.
                                    objIDataProvider[CcbCommandParameters.PASSWORD] = objParam.objValue;
                                }
                            }

                            // Each dequeued login entry is recorded in dictValuesSent with the
                            // same remove-then-add replacement, for all three login command types.
                            if (dictValuesSent.ContainsKey(objParam.eParam))
                            {
                                dictValuesSent.Remove(objParam.eParam);
                            }

                            dictValuesSent.Add(objParam.eParam, objParam.objValue);
                        }
                        break;

                    //To enter into config mode
                    case LinkCommandType.ENTER_CONFIG_MODE:
                        // The whole queue is drained, and only the last CONFIG_STATE (or the
                        // STATE_CHANGE a state request queues) is kept as MODULE_STATE.
                        while (0 != Factory.queueRequest.Count)
                        {
                            objParam = Factory.queueRequest.Dequeue();

                            if (PARAMETER_ID.CONFIG_STATE == objParam.eParam || PARAMETER_ID.STATE_CHANGE == objParam.eParam)
                            {
                                objIDataProvider[CcbCommandParameters.MODULE_STATE] = objParam.objValue;
                            }
                        }

                        break;

                    //To add user
                    case LinkCommandType.ADD_USER:
                        {
                            // The helper drains the queue and writes into this same provider
                            // instance, so it needs no return value.
                            FetchAddUserRequest(objIDataProvider);
                            break;
                        }


                    //To find user
                    case LinkCommandType.FIND_USER:
                        // Dequeues up to and including the first USERNAME entry. Entries before it
                        // are discarded, and entries after it stay in the queue because the inner
                        // break leaves the while loop, not just the if.
                        while (0 != Factory.queueRequest.Count)
                        {
                            objParam = Factory.queueRequest.Dequeue();
                            if (PARAMETER_ID.USERNAME == objParam.eParam)
                            {
                                objIDataProvider[CcbCommandParameters.USERNAME] = objParam.objValue;
                                break;
                            }
                        }

                        break;

                    // Change Password
                    case LinkCommandType.CHANGE_PASSWORD:
                        {
                            // Passed by ref here, unlike the other helpers, but the helper only
                            // writes through the indexer, so the provider created above is the one
                            // that gets filled.
                            FetchChangePasswordRequest(ref objIDataProvider);
                            break;
                        }

                    // Remove a Channel
                    case LinkCommandType.REMOVE_CHANNEL:
                        {
                            // blnFetchRequired is forwarded so the helper can choose the follow-up
                            // read type; the helper only reads the flag and never changes it.
                            FetchRemoveChannelRequest(objIDataProvider, ref blnFetchRequired);
                            break;
                        }

                    // Remove a Module
                    case LinkCommandType.REMOVE_SENSOR:
                        {
                            // Same pattern as the channel removal: the helper drains the queue and
                            // sets READEREQTYPE from the flag.
                            FetchRemoveModuleRequest(objIDataProvider, ref blnFetchRequired);
                            break;
                        }

                    // Replace a Module
                    case LinkCommandType.REPLACE_SENSOR:
                        {
                            // The replace helper drains the queue and stores old and new module
                            // UDIDs under separate keys, then sets READEREQTYPE from the flag.
                            FetchReplaceModuleRequest(objIDataProvider, ref blnFetchRequired);
                            break;
                        }

                    //To get diagnostic metrics
                    case LinkCommandType.GET_DIAG_METRICS:
                        // Drains the queue; only MODULE_UDID is used, the last such entry wins and
                        // all other entries are discarded.
                        while (0 != Factory.queueRequest.Count)
                        {
                            objParam = Factory.queueRequest.Dequeue();
                            if (PARAMETER_ID.MODULE_UDID == objParam.eParam)
                            {
                                objIDataProvider[CcbCommandParameters.MODULE_UDID] = objParam.objValue;
                            }
                        }

                        break;

                    // Command types without a case leave the queue untouched and return the
                    // provider empty.
                    default:
                        break;
                }
            }
            catch (Exception exp)
            {
                System.Diagnostics.Trace.WriteLine(exp);
                LogUtility.LogError(exp);
                LogUtility.LogError(exp.InnerException);
            }

            // The provider is returned on every path, including after a logged exception, possibly
            // with only some keys set.
            return objIDataProvider;

        }

        #region Private Methods
        /// <summary>
        /// Gets the parameter value based on the module type
        /// </summary>
        /// <param name="lstParameters">Reference Parameter List</param>
        /// <param name="lstParameterIds">Reference Parameter Id List</param>
        /// <param name="intParamCount">Reference Parameter Count</param>
        /// <param name="objParam">Parameter</param>
        private static void GetParamValueBasedonModuleType(ref List<ParameterIdValue> lstParameters, ref List<int> lstParameterIds, ref int intParamCount, ParameterValueSet objParam)
        {
            // Chooses the family table from Factory.CurrentModuleType at call time, so the module
            // type must be set before a FETCH is built. Any module type not listed falls to the
            // panel settings table.
            switch (Factory.CurrentModuleType)
            {
                // Remote ROM parameters
                case ModuleType.MV200R:
                    // Example: with CurrentModuleType MV200R, a HOLD_TIME entry becomes
                    // ROM_HOLD_TIME. With MV200, the same entry matches nothing in the AOM table
                    // and is skipped without changing the count.
                    FetchRomRequest(ref objParam, ref lstParameters, ref lstParameterIds, ref intParamCount);
                    break;

                // AOM parameters
                case ModuleType.MV200:
                    FetchAomRequest(ref objParam, ref lstParameters, ref lstParameterIds, ref intParamCount);
                    break;

                // PSU parameters
                case ModuleType.PSU:
                    FetchPSURequest(ref objParam, ref lstParameters, ref lstParameterIds, ref intParamCount);
                    break;

                // AIM Parameters
                case ModuleType.AIMM_A:
                case ModuleType.AIMM_V:
                    // Both AIMM variants share FetchAimRequest, which reads CurrentModuleType
                    // again to pick the variant table for ids outside the common list.
                    FetchAimRequest(ref objParam, ref lstParameters, ref lstParameterIds, ref intParamCount);
                    break;

                // DIM Parameters
                case ModuleType.DIM:
                    FetchDimRequest(ref objParam, ref lstParameters, ref lstParameterIds, ref intParamCount);
                    break;

                // Panel Settings parameters
                default:
                    // Panel settings are reached only through this default, so a panel id in the
                    // list of a module with a listed type is not added.
                    FetchPanelSettingsRequest(ref objParam, ref lstParameters, ref lstParameterIds, ref intParamCount);
                    break;
            }
        }

        /// <summary>
        /// Read Request for Panel Settings.
        /// </summary>
        /// <param name="objParam">ParameterValueSet</param>
        /// <param name="lstParameters">Parameter ID List</param>
        /// <param name="lstParameterIds">Parameter Id List</param>
        /// <param name="intParamCount">Parameter Count</param>
        internal static void FetchPanelSettingsRequest(ref ParameterValueSet objParam, ref List<ParameterIdValue> lstParameters, ref List<int> lstParameterIds, ref int intParamCount)
        {
            // Maps the six panel-wide ids. Two are renamed on the response side:
            // ACCEPT_PWD_PROTECTED and RESET_PWD_PROTECTED become ACCEPT_PASSWORD_PROTECTED and
            // RESET_PASSWORD_PROTECTED. The rest keep their names.
            switch (objParam.eParam)
            {
                case PARAMETER_ID.BUZZER_ACTIVATION:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.BUZZER_ACTIVATION, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.BUZZER_ACTIVATION);
                    intParamCount++;
                    break;

                case PARAMETER_ID.CCB_REDUNDANT:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.CCB_REDUNDANT, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.CCB_REDUNDANT);
                    intParamCount++;
                    break;

                case PARAMETER_ID.SAFE_INTERACTION:
                    // SAFE_INTERACTION, CCB_REDUNDANT and BUZZER_ACTIVATION are forwarded as
                    // queued, with the same name on both enums.
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.SAFE_INTERACTION, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.SAFE_INTERACTION);
                    intParamCount++;
                    break;

                case PARAMETER_ID.ACCEPT_PWD_PROTECTED:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.ACCEPT_PASSWORD_PROTECTED, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.ACCEPT_PASSWORD_PROTECTED);
                    intParamCount++;
                    break;

                case PARAMETER_ID.RESET_PWD_PROTECTED:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.RESET_PASSWORD_PROTECTED, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.RESET_PASSWORD_PROTECTED);
                    intParamCount++;
                    break;

                case PARAMETER_ID.SYSTEM_LABEL:
                    // SYSTEM_LABEL is copied as queued; no length or content check happens in this
                    // table.
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.SYSTEM_LABEL, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.SYSTEM_LABEL);
                    intParamCount++;
                    break;

            }
        }

        /// <summary>
        /// Read Request for PSU parameters.
        /// </summary>
        /// <param name="objParam">ParameterValueSet</param>
        /// <param name="lstParameters">Parameter ID List</param>
        /// <param name="lstParameterIds">Parameter Id List</param>
        /// <param name="intParamCount">Parameter Count</param>
        internal static void FetchPSURequest(ref ParameterValueSet objParam, ref List<ParameterIdValue> lstParameters, ref List<int> lstParameterIds, ref int intParamCount)
        {
            // Maps the three PSU ids. PSU_EVENT_TYPE maps to PSU_EVENT, the only renamed one, and
            // GetParameterIDListForFetchCommand uses the same target.
            switch (objParam.eParam)
            {
                case PARAMETER_ID.PSU_EVENT_TYPE:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.PSU_EVENT, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.PSU_EVENT);
                    intParamCount++;
                    break;

                case PARAMETER_ID.PSU_STATE:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.PSU_STATE, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.PSU_STATE);
                    intParamCount++;
                    break;

                case PARAMETER_ID.PSU_LATCH:
                    lstParameters.Add(new ParameterIdValue() { ParameterId = (int)CcbParameterResponseIndex.PSU_LATCH, Value = objParam.objValue });
                    lstParameterIds.Add((int)CcbParameterResponseIndex.PSU_LATCH);
                    intParamCount++;
                    break;
            }
        }

        /// <summary>
        /// Replace Module
        /// </summary>
        /// <param name="objIDataProvider">Reference IDataProvider</param>
        /// <param name="blnFetchRequired">Reference boolean value</param>
        internal static void FetchReplaceModuleRequest(IDataProvider objIDataProvider, ref bool blnFetchRequired)
        {
            // Drains the whole queue. Unrecognised entries are discarded, and a repeated id
            // overwrites the value stored by an earlier one.
            while (Factory.queueRequest.Count != 0)
            {
                ParameterValueSet objParam = Factory.queueRequest.Dequeue();
                switch (objParam.eParam)
                {
                    case PARAMETER_ID.MODULE_UDID:
                        // The queued MODULE_UDID names the module being replaced, so it is stored
                        // under OLD_MODULE_UDID rather than MODULE_UDID. The replacement's id
                        // arrives separately as NEW_MODULE_UDID.
                        objIDataProvider[CcbCommandParameters.OLD_MODULE_UDID] = objParam.objValue;
                        break;

                    case PARAMETER_ID.NEW_MODULE_UDID:
                        objIDataProvider[CcbCommandParameters.NEW_MODULE_UDID] = objParam.objValue;
                        break;

                    case PARAMETER_ID.MODULE_ID:
                        objIDataProvider[CcbCommandParameters.MODULE_ID] = objParam.objValue;
                        break;
                }
            }

            //Fetch the channel ID and channel type from the queue; Fetch all the channels in the module
            if (!blnFetchRequired)
            {
                // Read type follows blnFetchRequired: false gives ReadRequestType.NONE and true
                // gives FIELD_CHANGED_MODULES_ONLY. The flag is only read here, never reset.
                objIDataProvider[CcbCommandParameters.READEREQTYPE] = ReadRequestType.NONE;
            }
            else // The new module has new channels
            {
                objIDataProvider[CcbCommandParameters.READEREQTYPE] = ReadRequestType.FIELD_CHANGED_MODULES_ONLY;
            }
        }

        /// <summary>
        /// Remove a Module 
        /// </summary>
        /// <param name="objIDataProvider">Reference IDataProvider</param>
        /// <param name="blnFetchRequired">Reference boolean value</param>
        internal static void FetchRemoveModuleRequest(IDataProvider objIDataProvider, ref bool blnFetchRequired)
        {
            // Drains the whole queue, keeping only MODULE_UDID and MODULE_ID; other entries are
            // discarded and a repeated id overwrites the earlier value.
            while (Factory.queueRequest.Count != 0)
            {
                ParameterValueSet objParam = Factory.queueRequest.Dequeue();
                switch (objParam.eParam)
                {
                    case PARAMETER_ID.MODULE_UDID:
                        objIDataProvider[CcbCommandParameters.MODULE_UDID] = objParam.objValue;
                        break;

                    case PARAMETER_ID.MODULE_ID:
                        objIDataProvider[CcbCommandParameters.MODULE_ID] = objParam.objValue;
                        break;
                }
            }

            //Fetch the channel ID and channel type from the queue; Fetch all the channels in the module
            if (!blnFetchRequired)
            {
                // The same flag-to-read-type rule as the replace request: no follow-up read when
                // the flag is false, changed modules only when it is true.
                objIDataProvider[CcbCommandParameters.READEREQTYPE] = ReadRequestType.NONE;
            }
            else
            {
                objIDataProvider[CcbCommandParameters.READEREQTYPE] = ReadRequestType.FIELD_CHANGED_MODULES_ONLY;
            }
        }

        /// <summary>
        /// Remove Channel
        /// </summary>
        /// <param name="objIDataProvider">Reference IDataProvider</param>
        /// <param name="blnFetchRequired">Reference boolean value</param>
        internal static void FetchRemoveChannelRequest(IDataProvider objIDataProvider, ref bool blnFetchRequired)
        {
            // Drains the whole queue. Module UDID, module id and channel id are kept, and a
            // repeated id overwrites the earlier value.
            while (Factory.queueRequest.Count != 0)
            {
                ParameterValueSet objParam = Factory.queueRequest.Dequeue();
                switch (objParam.eParam)
                {
                    case PARAMETER_ID.MODULE_UDID:
                        objIDataProvider[CcbCommandParameters.MODULE_UDID] = objParam.objValue;
                        break;

                    // Fetch the channel ID and channel type from the queue; Fetch all the channels in the module
                    case PARAMETER_ID.MODULE_ID:
                        objIDataProvider[CcbCommandParameters.MODULE_ID] = objParam.objValue;
                        break;

                    // Fetch the channel ID
                    case PARAMETER_ID.CHANNEL_UCHID:
                        // CHANNEL_UCHID is stored under the generic CHANNEL_ID key, the same key
                        // the write-channel request uses for its MCHID values.
                        objIDataProvider[CcbCommandParameters.CHANNEL_ID] = objParam.objValue;
                        break;

                    case PARAMETER_ID.MODULE_TYPE:
                        // MODULE_TYPE is recognised but not stored. Since it has been dequeued
                        // like every other entry, it does not remain in the queue.
                        break;
                }
            }

            //Fetch the channel ID and channel type from the queue; Fetch all the channels in the module
            if (!blnFetchRequired)
            {
                objIDataProvider[CcbCommandParameters.READEREQTYPE] = ReadRequestType.NONE;
            }
            else
            {
                objIDataProvider[CcbCommandParameters.READEREQTYPE] = ReadRequestType.FIELD_CHANGED_MODULES_ONLY;
            }
        }

        /// <summary>
        /// Change Password
        /// </summary>
        /// <param name="objIDataProvider">Reference IDataProvider</param>
        internal static void FetchChangePasswordRequest(ref IDataProvider objIDataProvider)
        {
            // Drains the queue. USERNAME, PASSWORD and OLD_PASSWORD each go to their own key,
            // later duplicates overwrite earlier ones and other entries are discarded. Unlike the
            // login branch, nothing here is recorded in dictValuesSent.
            while (Factory.queueRequest.Count != 0)
            {
                ParameterValueSet objParam = Factory.queueRequest.Dequeue();
                switch (objParam.eParam)
                {
                    case PARAMETER_ID.USERNAME:
                        objIDataProvider[CcbCommandParameters.USERNAME] = objParam.objValue;
                        break;

                    case PARAMETER_ID.PASSWORD:
                        objIDataProvider[CcbCommandParameters.PASSWORD] = objParam.objValue;
                        break;

                    case PARAMETER_ID.OLD_PASSWORD:
                        objIDataProvider[CcbCommandParameters.OLD_PASSWORD] = objParam.objValue;
                        break;
                }
            }
        }

        /// <summary>
        /// Add User Request
        /// </summary>
        /// <param name="objIDataProvider">Reference IDataProvider</param>
        internal static void FetchAddUserRequest(IDataProvider objIDataProvider)
        {
            // Drains the queue the same way as the change-password helper, keeping three ids and
            // discarding the rest.
            while (Factory.queueRequest.Count != 0)
            {
                ParameterValueSet objParam = Factory.queueRequest.Dequeue();
                switch (objParam.eParam)
                {
                    case PARAMETER_ID.USERNAME:
                        objIDataProvider[CcbCommandParameters.USERNAME] = objParam.objValue;
                        break;

                    case PARAMETER_ID.PASSWORD:
                        objIDataProvider[CcbCommandParameters.PASSWORD] = objParam.objValue;
                        break;

                    case PARAMETER_ID.ACCESS:
                        // The access level is stored under the generic PARAMETER_ID key, not under
                        // a dedicated access key, so a consumer of ADD_USER must read it from
                        // there.
                        objIDataProvider[CcbCommandParameters.PARAMETER_ID] = objParam.objValue;
                        break;
                }
            }
        }

        /// <summary>
        /// Fetch to write channel id
        /// </summary>
        /// <param name="objIDataProvider">Reference IDataProvider</param>
        internal static void FetchWriteChannelIDRequest(ref IDataProvider objIDataProvider, ref Dictionary<PARAMETER_ID, object> dictValuesSent)
        {
            // Becomes true only on a CHANNEL_MCHID1 to CHANNEL_MCHID4 entry, and the loop ends as
            // soon as it does.
            bool blnChannelFound = false;
            // MODULE_ID is set from Factory.WriteObjectIdentifier before the queue is read, so it
            // is present even when no channel entry is found.
            objIDataProvider[CcbCommandParameters.MODULE_ID] = Factory.WriteObjectIdentifier;

            // Bounding the loop by the starting count stops it after one pass, even though
            // non-channel entries are put back on the queue.
            int intRemaining = Factory.queueRequest.Count;
            // Post-decrement: with 3 entries the test sees 3, 2 and 1, giving three iterations,
            // and at 0 it stops. An empty queue runs no iteration.
            while (0 < intRemaining--)
            {
                ParameterValueSet objParam = Factory.queueRequest.Dequeue();
                switch (objParam.eParam)
                {
                    case PARAMETER_ID.CHANNEL_MCHID1:
                        // Channel slots 1 to 4 store the queued id under CHANNEL_ID and the slot
                        // number under CHANNEL_NUMBER. Only the first channel entry met is used.
                        objIDataProvider[CcbCommandParameters.CHANNEL_ID] = objParam.objValue;
                        objIDataProvider[CcbCommandParameters.CHANNEL_NUMBER] = 1;
                        blnChannelFound = true;
                        break;

                    case PARAMETER_ID.CHANNEL_MCHID2:
                        objIDataProvider[CcbCommandParameters.CHANNEL_ID] = objParam.objValue;
                        objIDataProvider[CcbCommandParameters.CHANNEL_NUMBER] = 2;
                        blnChannelFound = true;
                        break;

                    case PARAMETER_ID.CHANNEL_MCHID3:
                        objIDataProvider[CcbCommandParameters.CHANNEL_ID] = objParam.objValue;
                        objIDataProvider[CcbCommandParameters.CHANNEL_NUMBER] = 3;
                        blnChannelFound = true;
                        break;

                    case PARAMETER_ID.CHANNEL_MCHID4:
                        objIDataProvider[CcbCommandParameters.CHANNEL_ID] = objParam.objValue;
                        objIDataProvider[CcbCommandParameters.CHANNEL_NUMBER] = 4;
                        blnChannelFound = true;
                        break;

                    // Put any other parameter back in the queue
                    default:
                        // A non-channel entry goes to the back of the queue and the loop keeps
                        // going, so the loop ends at a channel entry or after one pass over the queue.
                        Factory.queueRequest.Enqueue(objParam);
                        break;
                }

                // Example: queue [X, MCHID2, Y, MCHID3] starts with 4 remaining. X is moved to the
                // back. MCHID2 sets CHANNEL_ID and CHANNEL_NUMBER 2 and is recorded, and the loop
                // ends, leaving [Y, MCHID3, X] for later.
                if (blnChannelFound)
                {
                    if (dictValuesSent.ContainsKey(objParam.eParam))
                    {
                        dictValuesSent.Remove(objParam.eParam);
                    }
                    dictValuesSent.Add(objParam.eParam, objParam.objValue);
                    // This break leaves the while loop, not just the if. Without it, a second
                    // channel entry would overwrite CHANNEL_ID and CHANNEL_NUMBER.
                    break;
                }
            }
        }

        /// <summary>
        /// Gets the parameter ID list to send a fetch panel request command
        /// </summary>
        /// <param name="objIDataProvider">Reference IDataProvider</param>
        /// <param name="dictValuesSent">Reference Parameter key - Value</param>
        internal static void GetParameterIDListForFetchCommand(ref IDataProvider objIDataProvider, ref Dictionary<PARAMETER_ID, object> dictValuesSent)
        {
            // Builds ids only, without values, from keys recorded by earlier requests.
            // Factory.CurrentModuleType is not consulted, so ids from every module family are
            // matched in one switch.
            List<int> lstParameterIds = new List<int>();
            int intParamCount = 0;
            // Keys are unique, so each id appears at most once, in the dictionary's enumeration
            // order. Keys with no case, such as USERNAME, READ_PARAMS_IDS or a channel MCHID, are
            // skipped.
            foreach (PARAMETER_ID param in dictValuesSent.Keys)
            {
                // Each case must map to the same response index as the matching family table or
                // general-settings case, so that an id-only refetch requests exactly what the
                // value fetch sent.
                switch (param)
                {
                    // AOM parameters
                    case PARAMETER_ID.AOM_CLIPPING:
                        // The AOM group has the same seven ids and targets as FetchAomRequest.
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AOM_CLIPPING);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.AOM_FLT_ENABLE:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AOM_FLT_ENABLE);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.AOM_FLT_LEVEL:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AOM_FLT_LEVEL);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.AOM_INH_ENABLE:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AOM_INH_ENABLE);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.AOM_INH_LEVEL:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AOM_INH_LEVEL);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.AOM_INPUT_SELECTED:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AOM_INPUT_SELECTED);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.AOM_OP_MODE:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AOM_OP_MODE);
                        intParamCount++;
                        break;

                    // PSU Events parameters
                    case PARAMETER_ID.PSU_LATCH:
                        // The PSU group has the same three ids as FetchPSURequest, including the
                        // PSU_EVENT_TYPE to PSU_EVENT rename.
                        lstParameterIds.Add((int)CcbParameterResponseIndex.PSU_LATCH);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.PSU_STATE:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.PSU_STATE);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.PSU_EVENT_TYPE:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.PSU_EVENT);
                        intParamCount++;
                        break;


                    case PARAMETER_ID.MODULE_TAG:
                        // The five general settings match the FETCH branch's own cases in
                        // FetchRequest, including the CHANNEL_CUSTOM_ID to CUSTOM_CHANNEL_ID
                        // rename at the end of the group.
                        lstParameterIds.Add((int)CcbParameterResponseIndex.MODULE_TAG);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.CHANNEL_TYPE_INDEX:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.CHANNEL_TYPE_INDEX);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.CHANNEL_ENABLE:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.CHANNEL_ENABLE);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.CHANNEL_TAG:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.CHANNEL_TAG);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.CHANNEL_CUSTOM_ID:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.CUSTOM_CHANNEL_ID);
                        intParamCount++;
                        break;

                    // DIM parameters
                    case PARAMETER_ID.DIM_INPUT:
                        // The DIM group has the same ten ids as FetchDimRequest; the REMOTE_ ids
                        // again gain the DIM_ prefix on the response side.
                        lstParameterIds.Add((int)CcbParameterResponseIndex.DIM_INPUT);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.DIM_EVENT_TYPE:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.DIM_EVENT_TYPE);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.DIM_STATE:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.DIM_STATE);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.DIM_LATCH:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.DIM_LATCH);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.REMOTE_ACK_ENABLE:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.DIM_REMOTE_ACK_ENABLE);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.REMOTE_INHIBIT_ENABLE:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.DIM_REMOTE_INHIBIT_ENABLE);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.REMOTE_RESET_ENABLE:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.DIM_REMOTE_RESET_ENABLE);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.REMOTE_RESET_SELECTION:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.DIM_REMOTE_RESET_SELECTION);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.REMOTE_INHIBIT_SELECTION:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.DIM_REMOTE_INHIBIT_SELECTION);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.REMOTE_ACK_SELECTION:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.DIM_REMOTE_ACK_SELECTION);
                        intParamCount++;
                        break;

                    // AIM parameters
                    case PARAMETER_ID.FIELD_DEVICE_NAME:
                        // The common AIM group mirrors FetchAimRequest's case list and its
                        // AIM_-prefixed targets.
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_FIELD_DEVICE_NAME);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.SENSOR_NAME:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_SENSOR_NAME);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.GAS_NAME:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_GAS_NAME);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.GAS_UNIT:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_GAS_UNIT);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.GAS_RANGE_MAX:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_GAS_RANGE_MAX);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.GAS_RANGE_MIN:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_GAS_RANGE_MIN);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.SIGNAL_RANGE_MAX:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_SIGNAL_RANGE_MAX);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.SIGNAL_RANGE_MIN:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_SIGNAL_RANGE_MIN);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.DEC_PLACES:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_DEC_PLACES);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.ZERO_SUPPRESSION_MAX:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_ZERO_SUPPRESSION_MAX);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.ZERO_SUPPRESSION_MIN:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_ZERO_SUPPRESSION_MIN);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.PEAK_HOLD_ENABLE:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_PEAK_HOLD_ENABLE);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.PEAK_HOLD_LEVEL:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_PEAK_HOLD_LEVEL);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.BRIDGE_CURRENT:
                        // BRIDGE_CURRENT sits among the common AIM ids here, although on the value
                        // path it is handled by the AIMM_V table. Because this switch ignores the
                        // module type, the id is included whenever the key has been recorded.
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIMM_BRIDGE_CURRENT);
                        intParamCount++;
                        break;


                    case PARAMETER_ID.ALARM1_ENABLE:
                        // The alarm groups repeat the ENABLE, LATCH, LEVEL, TRIGGER pattern for
                        // alarms 1 to 3, with the same targets as FetchAimRequest.
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_ALARM1_ENABLE);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.ALARM1_LATCH:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_ALARM1_LATCH);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.ALARM1_LEVEL:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_ALARM1_LEVEL);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.ALARM1_TRIGGER:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_ALARM1_TRIGGER);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.ALARM2_ENABLE:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_ALARM2_ENABLE);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.ALARM2_LATCH:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_ALARM2_LATCH);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.ALARM2_LEVEL:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_ALARM2_LEVEL);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.ALARM2_TRIGGER:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_ALARM2_TRIGGER);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.ALARM3_ENABLE:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_ALARM3_ENABLE);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.ALARM3_LATCH:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_ALARM3_LATCH);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.ALARM3_LEVEL:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_ALARM3_LEVEL);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.ALARM3_TRIGGER:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_ALARM3_TRIGGER);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.ALARM_HYSTERISIS:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_ALARM_HYSTERISIS);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.RATE_ENABLE:
                        // The rate group has the same five cases as in FetchAimRequest.
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_RATE_ENABLE);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.RATE_INTERVAL:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_RATE_INTERVAL);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.RATE_LATCH:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_RATE_LATCH);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.RATE_LEVEL:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_RATE_LEVEL);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.RATE_TRIGGER:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_RATE_TRIGGER);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.STEL_ENABLE:
                        // The STEL and LTEL groups have four and three cases, matching
                        // FetchAimRequest.
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_STEL_ENABLE);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.STEL_INTERVAL:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_STEL_INTERVAL);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.STEL_LATCH:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_STEL_LATCH);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.STEL_LEVEL:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_STEL_LEVEL);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.LTEL_ENABLE:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_LTEL_ENABLE);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.LTEL_LATCH:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_LTEL_LATCH);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.LTEL_LEVEL:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_LTEL_LEVEL);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.START_SHIFT:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_START_SHIFT);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.SIGNAL_OR_LATCH:
                        // The over-range and under-range latch and limit pairs map to the same
                        // AIM_ targets as on the value path.
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_SIGNAL_OR_LATCH);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.SIGNAL_OR_LIMIT:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_SIGNAL_OR_LIMIT);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.GAS_OR_LATCH:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_GAS_OR_LATCH);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.GAS_OR_LIMIT:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_GAS_OR_LIMIT);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.GAS_UR_LATCH:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_GAS_UR_LATCH);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.GAS_UR_LIMIT:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_GAS_UR_LIMIT);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.FLT_ON_INHIBIT_ENABLE:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_FLT_ON_INHIBIT_ENABLE);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.PWR_ON_INHIBIT_ENABLE:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_PWR_ON_INHIBIT_ENABLE);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.INHIBIT_DELAY:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_INHIBIT_DELAY);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.SIGNAL_UR_LATCH:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_SIGNAL_UR_LATCH);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.SIGNAL_UR_LIMIT:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_SIGNAL_UR_LIMIT);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.CAL_INTERVAL:
                        // The calibration and span-limit ids follow, with the same targets as
                        // FetchAimRequest.
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_CAL_INTERVAL);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.CAL_REMINDER:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_CAL_REMINDER);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.MAX_GAS_SPAN_CONC:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_MAX_GAS_SPAN_CONC);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.MAX_SPAN_SIGNAL:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_MAX_SPAN_SIGNAL);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.MAX_ZERO_OFFSET:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_MAX_ZERO_OFFSET);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.MIN_GAS_SPAN_CONC:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_MIN_GAS_SPAN_CONC);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.MIN_SPAN_SIGNAL:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_MIN_SPAN_SIGNAL);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.MIN_ZERO_OFFSET:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_MIN_ZERO_OFFSET);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.DEFAULT_GAS_SPAN_CONC:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIM_DEFAULT_GAS_SPAN_CONC);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.INH_SIGNAL_ENABLE:
                        // Ids of the AIMM_A variant start here: the inhibit-on-signal group, then
                        // five custom fault slots. Like BRIDGE_CURRENT, they are included whenever
                        // the key is present, whatever the module type.
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIMM_INH_SIGNAL_ENABLE);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.INH_SIGNAL_LEVEL_MAX:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIMM_INH_SIGNAL_LEVEL_MAX);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.INH_SIGNAL_LEVEL_MIN:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIMM_INH_SIGNAL_LEVEL_MIN);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.CUSTOM_FLT1_DEFINITION:
                        // Custom fault slot 1 uses the six-suffix pattern of FetchAimmAParams;
                        // slots 2 to 4 repeat it below.
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT1_DEFINITION);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.CUSTOM_FLT1_ENABLE:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT1_ENABLE);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.CUSTOM_FLT1_LATCH:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT1_LATCH);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.CUSTOM_FLT1_LEVEL_MAX:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT1_LEVEL_MAX);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.CUSTOM_FLT1_LEVEL_MIN:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT1_LEVEL_MIN);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.CUSTOM_FLT1_NAME:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT1_NAME);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.CUSTOM_FLT2_DEFINITION:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT2_DEFINITION);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.CUSTOM_FLT2_ENABLE:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT2_ENABLE);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.CUSTOM_FLT2_LATCH:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT2_LATCH);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.CUSTOM_FLT2_LEVEL_MAX:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT2_LEVEL_MAX);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.CUSTOM_FLT2_LEVEL_MIN:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT2_LEVEL_MIN);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.CUSTOM_FLT2_NAME:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT2_NAME);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.CUSTOM_FLT3_DEFINITION:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT3_DEFINITION);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.CUSTOM_FLT3_ENABLE:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT3_ENABLE);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.CUSTOM_FLT3_LATCH:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT3_LATCH);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.CUSTOM_FLT3_LEVEL_MAX:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT3_LEVEL_MAX);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.CUSTOM_FLT3_LEVEL_MIN:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT3_LEVEL_MIN);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.CUSTOM_FLT3_NAME:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT3_NAME);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.CUSTOM_FLT4_DEFINITION:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT4_DEFINITION);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.CUSTOM_FLT4_ENABLE:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT4_ENABLE);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.CUSTOM_FLT4_LATCH:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT4_LATCH);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.CUSTOM_FLT4_LEVEL_MAX:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT4_LEVEL_MAX);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.CUSTOM_FLT4_LEVEL_MIN:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT4_LEVEL_MIN);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.CUSTOM_FLT4_NAME:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT4_NAME);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.CUSTOM_FLT5_DEFINITION:
                        // Slot 5 closes the custom fault groups, matching the last slot handled on
                        // the value path.
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT5_DEFINITION);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.CUSTOM_FLT5_ENABLE:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT5_ENABLE);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.CUSTOM_FLT5_LATCH:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT5_LATCH);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.CUSTOM_FLT5_LEVEL_MAX:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT5_LEVEL_MAX);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.CUSTOM_FLT5_LEVEL_MIN:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT5_LEVEL_MIN);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.CUSTOM_FLT5_NAME:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT5_NAME);
                        intParamCount++;
                        break;

                    // Remote ROM parameters
                    case PARAMETER_ID.ROM_AUXILIARY_OUTPUT:
                        // The sixteen ROM ids here are the same as in FetchRomRequest, in a
                        // different order. The order of cases has no effect, because each key is
                        // matched on its own and output order follows the dictionary.
                        lstParameterIds.Add((int)CcbParameterResponseIndex.ROM_AUXILIARY_OUTPUT);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.ROM_ALARM_UPDATE:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.ROM_ALARM_UPDATE);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.ROM_LATCH:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.ROM_LATCH);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.NORMAL_STATE:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.ROM_NORMAL_STATE);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.ACTION_ON_NEW_EVENT:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.ROM_ACTION_ON_NEW_EVENT);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.DELAY_TIME:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.ROM_DELAY_TIME);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.HOLD_TIME:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.ROM_HOLD_TIME);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.CNE_A1_INPUT:
                        // The CNE input ids map to ROM_CNE_ targets, as in FetchRomRequest.
                        lstParameterIds.Add((int)CcbParameterResponseIndex.ROM_CNE_A1_INPUT);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.CNE_A2_INPUT:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.ROM_CNE_A2_INPUT);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.CNE_A3_INPUT:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.ROM_CNE_A3_INPUT);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.CNE_FLT_INPUT:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.ROM_CNE_FLT_INPUT);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.CNE_INH_INPUT:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.ROM_CNE_INH_INPUT);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.CNE_WRN_INPUT:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.ROM_CNE_WRN_INPUT);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.CNE_VOTE_COUNT:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.ROM_CNE_VOTE_COUNT);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.CNE_TYPE_SELECTION:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.ROM_CNE_TYPE_SELECTION);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.CNE_VOTE_COUNT_TYPE_SELECTION:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.ROM_CNE_VOTE_COUNT_TYPE_SELECTION);
                        intParamCount++;
                        break;

                    // Panel Settings parameters
                    case PARAMETER_ID.BUZZER_ACTIVATION:
                        // The six panel ids match FetchPanelSettingsRequest, including both
                        // password-protection renames.
                        lstParameterIds.Add((int)CcbParameterResponseIndex.BUZZER_ACTIVATION);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.CCB_REDUNDANT:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.CCB_REDUNDANT);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.ACCEPT_PWD_PROTECTED:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.ACCEPT_PASSWORD_PROTECTED);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.RESET_PWD_PROTECTED:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.RESET_PASSWORD_PROTECTED);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.SAFE_INTERACTION:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.SAFE_INTERACTION);
                        intParamCount++;
                        break;

                    case PARAMETER_ID.SYSTEM_LABEL:
                        lstParameterIds.Add((int)CcbParameterResponseIndex.SYSTEM_LABEL);
                        intParamCount++;
                        break;
                }
            }

            // The count equals the list length; keys {CHANNEL_TAG, USERNAME, DIM_LATCH} give 2 ids
            // and a count of 2. PARAMETER_ID_INFO is not written, so the provider carries ids
            // only.
            objIDataProvider[CcbCommandParameters.PARAMETER_COUNT] = intParamCount;
            objIDataProvider[CcbCommandParameters.PARAMETER_IDs] = lstParameterIds;
        }

        #endregion Private Methods

        #endregion Static Methods
    }
}
