// Stands in for the controller device: the system it runs (CCBs, its power supply unit, the I/O modules on the ring
// with their channels, foreign modules, diagnostics counters), the parameter store and the configuration counter,
// and the replies computed from them, including the requests the program builds byte by byte (CCB status 0x0802,
// module diagnostics 0x0805, parameter read 0x1001, location tags).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using Link.Cob.LinkInterfaces;
using Link.Cob.NonSafe.NonSafeApduFormatter;
using Link.Cob.NonSafe.Utility;

namespace ControllerStandIn
{
    /// <summary>A physical channel of a module.</summary>
    internal class StandInChannel
    {
        /// <summary>Channel number on the module, 1 to 4.</summary>
        public byte Number;
        /// <summary>System channel ID, 0 while the channel is not commissioned.</summary>
        public byte ChannelId;
    }

    /// <summary>An I/O module on the ring.</summary>
    internal class StandInModule
    {
        /// <summary>Module ID, 0 while the module is not commissioned.</summary>
        public byte ModuleId;
        public ModuleType Type;
        public ModuleState State;
        public byte[] Udid;
        public byte[] FirmwareVersion;
        /// <summary>Communication errors counted on the ring for this module.</summary>
        public uint ErrorCount;
        public List<StandInChannel> Channels = new List<StandInChannel>();

        public bool IsOutput
        {
            get { return Type == ModuleType.ROM || Type == ModuleType.AOM || Type == ModuleType.DOM; }
        }
    }

    /// <summary>The system the controller runs and its configuration store.</summary>
    internal class ControllerSystem
    {
        /// <summary>Module IDs the ring can hold (a 49th module is refused).</summary>
        private const int MAX_MODULE_ID = 48;
        private const int MAX_CHANNEL_ID = 128;
        /// <summary>Object type of the parameters that belong to the panel itself (panel settings, CCB management).</summary>
        private const int PANEL_OBJECT_TYPE = (int)ObjectType.CCB;
        /// <summary>Object ID of the CCB's own parameters (CCB management); IDs as CcbParameters numbers them.</summary>
        private const int CCB_OBJECT_ID = 252;
        private const int CCB_BUZZER_ACTIVATION = 1, CCB_ACK_PASSWORD = 2, CCB_RESET_PASSWORD = 3, CCB_REDUNDANCY = 6, CCB_SAFE_INTERACTION = 8,
            CCB_SYSTEM_LABEL = 99;
        /// <summary>Object types of input and output channels, as the program numbers them (Factory.ObjectType).</summary>
        private const int INPUT_CHANNEL_OBJECT = 2;
        private const int OUTPUT_CHANNEL_OBJECT = 3;
        /// <summary>Object type of the PSU channels (LinkJobCommands.PSU).</summary>
        private const int PSU_CHANNEL_OBJECT = (int)LinkJobCommands.PSU;

        private const ushort CCB_STATUS_REQUEST = 0x0802;
        private const ushort DIAGNOSTIC_STATUS_REQUEST = 0x0805;
        private const ushort PARAMETER_READ_REQUEST = 0x1001;

        private ControllerState m_objState;
        private readonly List<StandInModule> m_lstModules = new List<StandInModule>();
        private readonly List<LocalPsu> m_lstPsuChannels = new List<LocalPsu>();
        private readonly List<byte[]> m_lstForeignModules = new List<byte[]>();
        /// <summary>Foreign modules the user answered in the current scan (not accepted, or only listed).</summary>
        private readonly List<byte[]> m_lstForeignAnswered = new List<byte[]>();
        /// <summary>Parameter values by object (type, ID), then by parameter ID, as the program sent them.</summary>
        private readonly Dictionary<long, SortedDictionary<int, object>> m_dictParameters = new Dictionary<long, SortedDictionary<int, object>>();
        private int m_intObjectType = PANEL_OBJECT_TYPE;
        private int m_intObjectId;
        /// <summary>CCB parameters as last read, taken at the first write after that read, until the writes are accepted
        /// (kept) or discarded (restored).</summary>
        private SortedDictionary<int, object> m_dictCcbBeforeWrite;

        internal ControllerSystem()
        {
            MasterCcbUdid = new byte[] { 0x0C, 0xCB, 0x00, 0x17, 0x20, 0x01 };
            MasterCcbState = CcbState.Normal;
            MasterCcbFirmware = new byte[] { 5, 0, 2, 11 };
            RedundantCcbUdid = new byte[6];
            RedundantCcbState = CcbState.CCB_ABSENT;
            PsuId = 1;
            PsuUdid = new byte[] { 0x0B, 0x50, 0x00, 0x17, 0x20, 0x07 };
            PsuState = ModuleState.Normal;
            for (byte i = 1; i <= 4; i++)
                m_lstPsuChannels.Add(new LocalPsu { PsuChannelId = i, PsuChannelState = ChannelStates.UNCONFIGURED });

            AddModule(1, ModuleType.AIM_MA, 0x11, 1, 2);
            AddModule(2, ModuleType.AIM_MV, 0x12, 3);
            AddModule(3, ModuleType.ROM, 0x13, 1, 2);
            AddModule(4, ModuleType.AOM, 0x14);
            AddModule(5, ModuleType.DIM, 0x15, 4);
            AddModule(0, ModuleType.AIM_MA, 0x16);
            m_lstModules[2].ErrorCount = 3;
            m_dictParameters[ObjectKey((int)ObjectType.Module, 1)] = new SortedDictionary<int, object> { { (int)CcbParameterResponseIndex.MODULE_TAG, "Compressor hall" } };
            m_lstForeignModules.Add(new byte[] { (byte)((int)ModuleType.AIM_MV >> 8), (byte)((int)ModuleType.AIM_MV & 0xFF), 0x00, 0x17, 0x20, 0x31 });

            // The CCB's settings: buzzer on all events, ACK and Reset without password, single CCB, no safe interaction,
            // and the system label.
            m_dictParameters[ObjectKey(PANEL_OBJECT_TYPE, CCB_OBJECT_ID)] = new SortedDictionary<int, object>
            {
                { CCB_BUZZER_ACTIVATION, (byte)3 }, { CCB_ACK_PASSWORD, BooleanResponseCodes.ACKButtonNotRequired },
                { CCB_RESET_PASSWORD, BooleanResponseCodes.ResetButtonNotRequired }, { CCB_REDUNDANCY, false },
                { CCB_SAFE_INTERACTION, BooleanResponseCodes.BOOLEAN_DISABLED }, { CCB_SYSTEM_LABEL, "Gas detection" }
            };
            ConfigCounter = 3;
            ConfigTime = new DateTime(2024, 3, 15, 10, 30, 0);
            ConfigUserName = ControllerState.ADMIN_NAME;
        }

        private void AddModule(byte bytModuleId, ModuleType eType, byte bytSerial, params byte[] arrChannelIds)
        {
            StandInModule objModule = new StandInModule
            {
                ModuleId = bytModuleId,
                Type = eType,
                State = bytModuleId == 0 ? ModuleState.UNCONFIGURED : ModuleState.Normal,
                Udid = new byte[] { (byte)((int)eType >> 8), (byte)eType, 0x00, 0x17, 0x20, bytSerial },
                FirmwareVersion = new byte[] { 2, 1, 0, bytSerial }
            };
            for (byte i = 1; i <= 4; i++)
                objModule.Channels.Add(new StandInChannel { Number = i, ChannelId = i <= arrChannelIds.Length ? arrChannelIds[i - 1] : (byte)0 });
            m_lstModules.Add(objModule);
        }

        internal byte[] MasterCcbUdid { get; private set; }
        internal CcbState MasterCcbState { get; private set; }
        internal byte[] MasterCcbFirmware { get; private set; }
        internal byte[] RedundantCcbUdid { get; private set; }
        internal CcbState RedundantCcbState { get; private set; }
        internal byte PsuId { get; private set; }
        internal byte[] PsuUdid { get; private set; }
        internal ModuleState PsuState { get; private set; }
        /// <summary>Counts the configuration changes; the login reply reports it with the time and user of the last one.</summary>
        internal ushort ConfigCounter { get; private set; }
        internal DateTime ConfigTime { get; private set; }
        internal string ConfigUserName { get; private set; }

        internal void AddHandlers(ControllerState objState)
        {
            m_objState = objState;
            objState.Handle(ReadSnapshot, LinkCommandType.ReadSystemSnapshot, LinkCommandType.RefreshEnabledChannelsRequest);
            objState.Handle(ReadEnabledChannels, LinkCommandType.ReadEnabledChannels, LinkCommandType.GetEnabledChannelsRequest);
            objState.Handle(ReadModuleChannels, LinkCommandType.ReadModuleChannels, LinkCommandType.READ_CHANNELS);
            objState.Handle(WriteOrReadParameters, LinkCommandType.SendChannelParams, LinkCommandType.FETCH,
                LinkCommandType.WRITE_PARAMS, LinkCommandType.ReadParameterValues, LinkCommandType.ReadChannelParams);
            objState.Handle(ReadUncommissionedModules, LinkCommandType.FreeIDsReq);
            objState.Handle(ReadFreeModuleIds, LinkCommandType.FreeIDsRes);
            objState.Handle(ReadFreeChannelIds, LinkCommandType.FreeChannelIDsReq);
            objState.Handle(ReadCneOutputs, LinkCommandType.GetCneChannelsForInputChannel);
            objState.Handle(ReadCompatibleModules, LinkCommandType.GetCompatibleModulesForReplace);
            objState.Handle(ReadForeignModules, LinkCommandType.GetForeignModuleList, LinkCommandType.GetForeignModuleListRequest);
            objState.Handle(WriteChannelId, LinkCommandType.WriteChannelID, LinkCommandType.WRITE_CHANNEL_ID);
            objState.Handle(WriteModuleId, LinkCommandType.SendModuleID);
            objState.Handle(RemoveChannel, LinkCommandType.RemoveChannel, LinkCommandType.REMOVE_CHANNEL);
            objState.Handle(RemoveModule, LinkCommandType.RemoveModule, LinkCommandType.REMOVE_SENSOR);
            objState.Handle(ReplaceModule, LinkCommandType.ReplaceModule, LinkCommandType.REPLACE_MODULE, LinkCommandType.REPLACE_SENSOR);
            objState.Handle(ReadCcbParameters, LinkCommandType.EXECUTE_PARAMETER_READS);
            objState.Handle(ConfirmParameters, LinkCommandType.SendChanParamsConfirm);
            objState.Handle(Acknowledge, LinkCommandType.FetchWriteChannelIDs,
                LinkCommandType.FetchWriteChannelIDsReq, LinkCommandType.FetchWriteChannelIDsRes, LinkCommandType.WriteChannelIDs,
                LinkCommandType.WriteChannelIDsConfirm);
            objState.Handle(ChangeState, LinkCommandType.ChangeStateFetch, LinkCommandType.RESPONSE_NON_SAFE_CMD,
                LinkCommandType.ENTER_CONFIG_MODE);
            objState.Handle(ReadRingStatus, LinkCommandType.RingComStatusReq, LinkCommandType.VERIFY);
            objState.Handle(AnswerForeignModule, LinkCommandType.CheckRingAvailabilityRes, LinkCommandType.RING_INIT_REPLY);
        }

        #region Helpers

        private static long ObjectKey(int intType, int intId)
        {
            return ((long)intType << 32) | (uint)intId;
        }

        /// <summary>A request naming an object (OBJECT_TYPE/OBJECT_IDENTIFIER, or MODULE_ID) makes it the object later
        /// parameter requests of the session act on.</summary>
        private void SelectObject(StandInRequest objRequest)
        {
            object objType = objRequest[CcbCommandParameters.OBJECT_TYPE];
            object objId = objRequest[CcbCommandParameters.OBJECT_IDENTIFIER];
            object objModuleId = objRequest[CcbCommandParameters.MODULE_ID];
            if (objType != null && objId != null)
            {
                m_intObjectType = Convert.ToInt32(objType, CultureInfo.InvariantCulture);
                m_intObjectId = Convert.ToInt32(objId, CultureInfo.InvariantCulture);
                // Object 252 is the CCB itself, whichever type names it (panel settings name it as a module).
                if (m_intObjectId == CCB_OBJECT_ID)
                    m_intObjectType = PANEL_OBJECT_TYPE;
            }
            else if (objModuleId != null)
            {
                m_intObjectType = (int)ObjectType.Module;
                m_intObjectId = Convert.ToInt32(objModuleId, CultureInfo.InvariantCulture);
            }
        }

        private StandInModule FindModule(object objModuleId, object objUdid)
        {
            IList<byte> lstUdid = objUdid as IList<byte>;
            if (lstUdid != null)
            {
                StandInModule objModule = m_lstModules.Find(m => SameUdid(m.Udid, lstUdid));
                if (objModule != null)
                    return objModule;
            }
            if (objModuleId != null)
            {
                int intId = Convert.ToInt32(objModuleId, CultureInfo.InvariantCulture);
                if (intId != 0)
                    return m_lstModules.Find(m => m.ModuleId == intId);
            }
            return null;
        }

        private static bool SameUdid(IList<byte> a, IList<byte> b)
        {
            for (int i = 0; i < NonSafeApduFormatterEncoding.UDID_LENGTH; i++)
            {
                byte bytA = i < a.Count ? a[i] : (byte)0;
                byte bytB = i < b.Count ? b[i] : (byte)0;
                if (bytA != bytB)
                    return false;
            }
            return true;
        }

        /// <summary>Notes a configuration change: counter, time and user.</summary>
        private void ConfigurationChanged()
        {
            ConfigCounter = (ushort)(ConfigCounter == ushort.MaxValue - 1 ? 1 : ConfigCounter + 1);
            ConfigTime = DateTime.Now;
            ConfigUserName = m_objState.CurrentUserName;
        }

        private IoModule ToIoModule(StandInModule objModule)
        {
            IoModule module = new IoModule
            {
                ModuleID = objModule.ModuleId,
                ModuleType = objModule.Type,
                State = objModule.State,
                Fault = objModule.State == ModuleState.Faulty,
                UDID = new List<byte>(objModule.Udid),
                PhysicalChannels = new List<IoModulePhysicalChannel>()
            };
            foreach (StandInChannel objChannel in objModule.Channels)
            {
                module.PhysicalChannels.Add(new IoModulePhysicalChannel
                {
                    PhysicalChannelID = objChannel.ChannelId,
                    ChannelState = objChannel.ChannelId == 0 ? ChannelStates.UNCONFIGURED : ChannelStates.CONFIGURED
                });
            }
            return module;
        }

        private static int ChannelObject(StandInModule objModule)
        {
            return objModule.IsOutput ? OUTPUT_CHANNEL_OBJECT : INPUT_CHANNEL_OBJECT;
        }

        private List<int> FreeChannelIds(bool blnOutput)
        {
            List<int> lstFree = new List<int>();
            for (int i = 1; i <= MAX_CHANNEL_ID; i++)
            {
                int intId = i;
                if (!m_lstModules.Exists(m => m.IsOutput == blnOutput && m.Channels.Exists(c => c.ChannelId == intId)))
                    lstFree.Add(i);
            }
            return lstFree;
        }

        #endregion

        #region Framed requests

        private cob_resp_err Acknowledge(StandInRequest objRequest, List<byte> lstData)
        {
            cob_resp_err eResult = m_objState.CheckTransaction(objRequest);
            if (eResult == 0)
                SelectObject(objRequest);
            return eResult;
        }

        /// <summary>Reads the CCB's own parameters (PARAMETER_IDs); the request names no object. A discard after
        /// later writes returns to the values read here.</summary>
        private cob_resp_err ReadCcbParameters(StandInRequest objRequest, List<byte> lstData)
        {
            m_intObjectType = PANEL_OBJECT_TYPE;
            m_intObjectId = CCB_OBJECT_ID;
            m_dictCcbBeforeWrite = null;
            return WriteOrReadParameters(objRequest, lstData);
        }

        /// <summary>
        /// Confirms parameters sent before (DATA 0 accepts them); for the CCB's parameters, DATA 1 discards the writes
        /// and restores the values before the first of them.
        /// </summary>
        private cob_resp_err ConfirmParameters(StandInRequest objRequest, List<byte> lstData)
        {
            cob_resp_err eResult = Acknowledge(objRequest, lstData);
            if (eResult == 0 && m_dictCcbBeforeWrite != null)
            {
                if (Convert.ToInt32(objRequest[CcbCommandParameters.DATA] ?? 0, CultureInfo.InvariantCulture) == 1)
                    m_dictParameters[ObjectKey(PANEL_OBJECT_TYPE, CCB_OBJECT_ID)] = m_dictCcbBeforeWrite;
                m_dictCcbBeforeWrite = null;
            }
            return eResult;
        }

        /// <summary>
        /// Puts the module OBJECT_IDENTIFIER (OBJECT_TYPE ObjectTypes.MODULE) or the PSU (ObjectTypes.POWERSUPPPLY)
        /// into MODULE_STATE: configuration while it is being configured, normal (run) afterwards.
        /// </summary>
        private cob_resp_err ChangeState(StandInRequest objRequest, List<byte> lstData)
        {
            cob_resp_err eResult = m_objState.CheckTransaction(objRequest);
            if (eResult != 0)
                return eResult;
            object objType = objRequest[CcbCommandParameters.OBJECT_TYPE];
            object objState = objRequest[CcbCommandParameters.MODULE_STATE];
            if (objType == null || objState == null)
                return cob_resp_err.RESP_ERR_INVALID_DATA;
            ModuleState eState = (ModuleState)Convert.ToInt32(objState, CultureInfo.InvariantCulture);
            if (eState != ModuleState.Normal && eState != ModuleState.Configuration)
                return cob_resp_err.RESP_ERR_INVALID_MODULE_STATE;
            if ((ObjectTypes)Convert.ToInt32(objType, CultureInfo.InvariantCulture) == ObjectTypes.POWERSUPPPLY)
            {
                PsuState = eState;
                return 0;
            }
            StandInModule objModule = FindModule(objRequest[CcbCommandParameters.OBJECT_IDENTIFIER], null);
            if (objModule == null)
                return cob_resp_err.RESP_ERR_MODULE_ID_DOES_NOT_EXIST;
            objModule.State = eState;
            return 0;
        }

        /// <summary>
        /// Ring scan status: while a foreign module on the ring has not been answered in this scan, the ring is still
        /// being set up (RingNetworkStable) and the reply names that module; otherwise the scan is over
        /// (RingNetworkConfigurationFail, which the program reads as initialised) and the next scan asks again.
        /// </summary>
        private cob_resp_err ReadRingStatus(StandInRequest objRequest, List<byte> lstData)
        {
            cob_resp_err eResult = m_objState.CheckTransaction(objRequest);
            if (eResult != 0)
                return eResult;
            int intInitialized = m_lstModules.Count;
            byte[] arrForeign = m_lstForeignModules.Find(u => !m_lstForeignAnswered.Contains(u));
            if (arrForeign != null)
            {
                NonSafeApduFormatterEncoding.WriteRingStatus(lstData, RingNetworkStatus.RingNetworkStable, intInitialized, arrForeign);
                return 0;
            }
            m_lstForeignAnswered.Clear();
            NonSafeApduFormatterEncoding.WriteRingStatus(lstData, RingNetworkStatus.RingNetworkConfigurationFail, intInitialized, null);
            return 0;
        }

        /// <summary>
        /// The user's answer about the foreign module last reported (RING_CONTINUE_OPTION): 1 accepts it into the
        /// system as an uncommissioned module; 2 (view the list) and 3 (not accepted) leave it foreign.
        /// </summary>
        private cob_resp_err AnswerForeignModule(StandInRequest objRequest, List<byte> lstData)
        {
            cob_resp_err eResult = m_objState.CheckTransaction(objRequest);
            if (eResult != 0)
                return eResult;
            byte[] arrForeign = m_lstForeignModules.Find(u => !m_lstForeignAnswered.Contains(u));
            object objOption = objRequest[CcbCommandParameters.RING_CONTINUE_OPTION];
            if (arrForeign == null || objOption == null)
                return cob_resp_err.RESP_ERR_INVALID_DATA;
            if (Convert.ToInt32(objOption, CultureInfo.InvariantCulture) == 1)
            {
                m_lstForeignModules.Remove(arrForeign);
                ModuleType eType = (ModuleType)((arrForeign[0] << 8) | arrForeign[1]);
                m_lstModules.Add(new StandInModule
                {
                    Type = eType,
                    State = ModuleState.UNCONFIGURED,
                    Udid = arrForeign,
                    FirmwareVersion = new byte[] { 2, 1, 0, arrForeign[5] },
                    Channels = new List<StandInChannel>
                    {
                        new StandInChannel { Number = 1 }, new StandInChannel { Number = 2 },
                        new StandInChannel { Number = 3 }, new StandInChannel { Number = 4 }
                    }
                });
            }
            else
            {
                m_lstForeignAnswered.Add(arrForeign);
            }
            return 0;
        }

        private cob_resp_err ReadSnapshot(StandInRequest objRequest, List<byte> lstData)
        {
            cob_resp_err eResult = m_objState.CheckTransaction(objRequest);
            if (eResult != 0)
                return eResult;
            NonSafeApduFormatterEncoding.WriteSystemSnapshot(lstData, MasterCcbUdid, MasterCcbState, RedundantCcbUdid,
                RedundantCcbState, RedundantCcbState == CcbState.CCB_ABSENT ? 0 : 1, PsuId, PsuUdid, PsuState, m_lstPsuChannels,
                m_lstModules.ConvertAll(ToIoModule));
            return 0;
        }

        private cob_resp_err ReadEnabledChannels(StandInRequest objRequest, List<byte> lstData)
        {
            cob_resp_err eResult = m_objState.CheckTransaction(objRequest);
            if (eResult != 0)
                return eResult;
            List<ChannelIDType> lstInputs = new List<ChannelIDType>();
            List<ChannelIDType> lstOutputs = new List<ChannelIDType>();
            foreach (StandInModule objModule in m_lstModules)
            {
                foreach (StandInChannel objChannel in objModule.Channels)
                {
                    if (objChannel.ChannelId == 0)
                        continue;
                    ChannelIDType objId = new ChannelIDType { ChannelID = objChannel.ChannelId, ChannelType = objModule.Type };
                    if (objModule.IsOutput)
                        lstOutputs.Add(objId);
                    else
                        lstInputs.Add(objId);
                }
            }
            NonSafeApduFormatterEncoding.WriteEnabledChannels(lstData, lstInputs, lstOutputs);
            return 0;
        }

        /// <summary>Every commissioned channel: module channel number and channel ID.</summary>
        private cob_resp_err ReadModuleChannels(StandInRequest objRequest, List<byte> lstData)
        {
            cob_resp_err eResult = m_objState.CheckTransaction(objRequest);
            if (eResult != 0)
                return eResult;
            List<ParameterIdValue> lstChannels = new List<ParameterIdValue>();
            foreach (StandInModule objModule in m_lstModules)
            {
                foreach (StandInChannel objChannel in objModule.Channels)
                {
                    if (objChannel.ChannelId != 0)
                        lstChannels.Add(new ParameterIdValue { ParameterId = objChannel.Number, Value = objChannel.ChannelId });
                }
            }
            NonSafeApduFormatterEncoding.WriteParameterValues(lstData, lstChannels);
            return 0;
        }

        /// <summary>
        /// With values (PARAMETER_ID_INFO) it stores them for the selected object and echoes them; with IDs only
        /// (PARAMETER_IDs) it reports the stored values of those IDs; a read naming no IDs reports all of them.
        /// </summary>
        private cob_resp_err WriteOrReadParameters(StandInRequest objRequest, List<byte> lstData)
        {
            cob_resp_err eResult = m_objState.CheckTransaction(objRequest);
            if (eResult != 0)
                return eResult;
            SelectObject(objRequest);
            long lngKey = ObjectKey(m_intObjectType, m_intObjectId);
            SortedDictionary<int, object> dictStore;
            if (!m_dictParameters.TryGetValue(lngKey, out dictStore))
            {
                dictStore = new SortedDictionary<int, object>();
                m_dictParameters[lngKey] = dictStore;
            }
            List<ParameterIdValue> lstReply = new List<ParameterIdValue>();
            IList lstWritten = objRequest[CcbCommandParameters.PARAMETER_ID_INFO] as IList;
            if (lstWritten != null && lstWritten.Count > 0)
            {
                bool blnCcb = lngKey == ObjectKey(PANEL_OBJECT_TYPE, CCB_OBJECT_ID);
                if (blnCcb && m_dictCcbBeforeWrite == null)
                    m_dictCcbBeforeWrite = new SortedDictionary<int, object>(dictStore);
                foreach (ParameterIdValue objValue in lstWritten)
                {
                    // The CCB keeps its password protections as response codes, whatever form the PC sends.
                    object objStored = blnCcb && (objValue.ParameterId == CCB_ACK_PASSWORD || objValue.ParameterId == CCB_RESET_PASSWORD)
                        ? (object)(Convert.ToBoolean(objValue.Value, CultureInfo.InvariantCulture) ? BooleanResponseCodes.BOOLEAN_TRUE : BooleanResponseCodes.BOOLEAN_DISABLED)
                        : objValue.Value;
                    dictStore[objValue.ParameterId] = objStored;
                    lstReply.Add(new ParameterIdValue { ParameterId = objValue.ParameterId, Value = objStored });
                }
                // A PSU channel is commissioned by writing its configuration.
                LocalPsu objPsu = m_intObjectType == PSU_CHANNEL_OBJECT ? m_lstPsuChannels.Find(p => p.PsuChannelId == m_intObjectId) : null;
                if (objPsu != null)
                    objPsu.PsuChannelState = ChannelStates.CONFIGURED;
                ConfigurationChanged();
            }
            else
            {
                IList lstIds = objRequest[CcbCommandParameters.PARAMETER_IDs] as IList;
                // A PSU channel's module parameters read (edit PSU) is answered with the channel's configuration.
                if (lstIds == null || m_intObjectType == PSU_CHANNEL_OBJECT)
                    lstIds = new List<int>(dictStore.Keys);
                foreach (object objId in lstIds)
                {
                    int intId = Convert.ToInt32(objId, CultureInfo.InvariantCulture);
                    object objValue;
                    if (dictStore.TryGetValue(intId, out objValue))
                        lstReply.Add(new ParameterIdValue { ParameterId = intId, Value = ReportedValue(objValue) });
                }
            }
            NonSafeApduFormatterEncoding.WriteParameterValues(lstData, lstReply);
            return 0;
        }

        private cob_resp_err ReadUncommissionedModules(StandInRequest objRequest, List<byte> lstData)
        {
            cob_resp_err eResult = m_objState.CheckTransaction(objRequest);
            if (eResult != 0)
                return eResult;
            List<StandInModule> lstModules = m_lstModules.FindAll(m => m.ModuleId == 0);
            if (lstModules.Count == 0)
                return cob_resp_err.ERR_NO_FREE_MODULES;
            NonSafeApduFormatterEncoding.WriteModules(lstData, lstModules.ConvertAll(ToIoModule));
            return 0;
        }

        private cob_resp_err ReadFreeModuleIds(StandInRequest objRequest, List<byte> lstData)
        {
            cob_resp_err eResult = m_objState.CheckTransaction(objRequest);
            if (eResult != 0)
                return eResult;
            List<int> lstFree = new List<int>();
            for (int i = 1; i <= MAX_MODULE_ID; i++)
            {
                int intId = i;
                if (!m_lstModules.Exists(m => m.ModuleId == intId))
                    lstFree.Add(i);
            }
            NonSafeApduFormatterEncoding.WriteIdList(lstData, lstFree);
            return 0;
        }

        /// <summary>Free channel IDs of the selected module's kind (input or output).</summary>
        private cob_resp_err ReadFreeChannelIds(StandInRequest objRequest, List<byte> lstData)
        {
            cob_resp_err eResult = m_objState.CheckTransaction(objRequest);
            if (eResult != 0)
                return eResult;
            SelectObject(objRequest);
            StandInModule objModule = m_intObjectType == (int)ObjectType.Module ? FindModule(m_intObjectId, null) : null;
            List<int> lstFree = FreeChannelIds(objModule != null && objModule.IsOutput);
            if (lstFree.Count == 0)
                return cob_resp_err.ERR_NO_FREE_CHANNEL;
            NonSafeApduFormatterEncoding.WriteIdList(lstData, lstFree);
            return 0;
        }

        /// <summary>Output channels whose cause-and-effect inputs (stored ROM_CNE_* values) name the selected input channel.</summary>
        private cob_resp_err ReadCneOutputs(StandInRequest objRequest, List<byte> lstData)
        {
            cob_resp_err eResult = m_objState.CheckTransaction(objRequest);
            if (eResult != 0)
                return eResult;
            SelectObject(objRequest);
            NonSafeApduFormatterEncoding.WriteIdList(lstData, CneOutputsUsing(m_intObjectId));
            return 0;
        }

        private List<int> CneOutputsUsing(int intInputId)
        {
            int[] arrCneParameters =
            {
                (int)CcbParameterResponseIndex.ROM_CNE_A1_INPUT, (int)CcbParameterResponseIndex.ROM_CNE_A2_INPUT,
                (int)CcbParameterResponseIndex.ROM_CNE_A3_INPUT, (int)CcbParameterResponseIndex.ROM_CNE_FLT_INPUT,
                (int)CcbParameterResponseIndex.ROM_CNE_INH_INPUT, (int)CcbParameterResponseIndex.ROM_CNE_WRN_INPUT
            };
            List<int> lstOutputs = new List<int>();
            foreach (StandInModule objModule in m_lstModules.FindAll(m => m.IsOutput))
            {
                foreach (StandInChannel objChannel in objModule.Channels)
                {
                    SortedDictionary<int, object> dictStore;
                    if (objChannel.ChannelId == 0 || !m_dictParameters.TryGetValue(ObjectKey(OUTPUT_CHANNEL_OBJECT, objChannel.ChannelId), out dictStore))
                        continue;
                    foreach (int intParameter in arrCneParameters)
                    {
                        object objValue;
                        if (dictStore.TryGetValue(intParameter, out objValue) && Names(objValue, intInputId) && !lstOutputs.Contains(objChannel.ChannelId))
                            lstOutputs.Add(objChannel.ChannelId);
                    }
                }
            }
            return lstOutputs;
        }

        /// <summary>A read reports flags and small numbers as the controller holds them, as Int32 codes (a written true
        /// reads back as 1); other values as they were written.</summary>
        private static object ReportedValue(object objValue)
        {
            if (objValue is bool)
                return (bool)objValue ? 1 : 0;
            if (objValue is byte || objValue is sbyte || objValue is short || objValue is ushort)
                return Convert.ToInt32(objValue, CultureInfo.InvariantCulture);
            return objValue;
        }

                private static bool Names(object objValue, int intId)
        {
            // Cause-and-effect inputs are channel bit sets: bit (ID - 1) of word (ID - 1) / 32 (CauseandEffect.GetEventValue).
            uint[] arrBits = objValue as uint[];
            if (arrBits != null)
                return intId > 0 && (intId - 1) / 32 < arrBits.Length && 0 != (arrBits[(intId - 1) / 32] & (1u << ((intId - 1) % 32)));
            IEnumerable lstValues = objValue as IEnumerable;
            if (lstValues == null || objValue is string)
                return objValue != null && !(objValue is NonSafeEncodedValue) && !(objValue is string) && Convert.ToInt64(objValue, CultureInfo.InvariantCulture) == intId;
            foreach (object objItem in lstValues)
            {
                if (objItem != null && Convert.ToInt64(objItem, CultureInfo.InvariantCulture) == intId)
                    return true;
            }
            return false;
        }

        /// <summary>Uncommissioned modules of the type of the module to replace.</summary>
        private cob_resp_err ReadCompatibleModules(StandInRequest objRequest, List<byte> lstData)
        {
            cob_resp_err eResult = m_objState.CheckTransaction(objRequest);
            if (eResult != 0)
                return eResult;
            StandInModule objOld = FindModule(objRequest[CcbCommandParameters.MODULE_ID], objRequest[CcbCommandParameters.MODULE_UDID]);
            List<StandInModule> lstModules = m_lstModules.FindAll(m => m.ModuleId == 0 && (objOld == null || m.Type == objOld.Type));
            if (lstModules.Count == 0)
                return cob_resp_err.ERR_NO_FREE_MODULES;
            NonSafeApduFormatterEncoding.WriteModules(lstData, lstModules.ConvertAll(ToIoModule));
            return 0;
        }

        private cob_resp_err ReadForeignModules(StandInRequest objRequest, List<byte> lstData)
        {
            cob_resp_err eResult = m_objState.CheckTransaction(objRequest);
            if (eResult != 0)
                return eResult;
            NonSafeApduFormatterEncoding.WriteForeignModules(lstData, m_lstForeignModules.ConvertAll(u => new List<byte>(u)));
            return 0;
        }

        /// <summary>Gives channel CHANNEL_NUMBER of module MODULE_ID the channel ID CHANNEL_ID.</summary>
        private cob_resp_err WriteChannelId(StandInRequest objRequest, List<byte> lstData)
        {
            cob_resp_err eResult = m_objState.CheckTransaction(objRequest);
            if (eResult != 0)
                return eResult;
            StandInModule objModule = FindModule(objRequest[CcbCommandParameters.MODULE_ID], null);
            if (objModule == null)
                return cob_resp_err.RESP_ERR_MODULE_ID_DOES_NOT_EXIST;
            object objNumber = objRequest[CcbCommandParameters.CHANNEL_NUMBER];
            object objChannelId = objRequest[CcbCommandParameters.CHANNEL_ID];
            if (objNumber == null || objChannelId == null)
                return cob_resp_err.RESP_ERR_INVALID_DATA;
            int intNumber = Convert.ToInt32(objNumber, CultureInfo.InvariantCulture);
            byte bytChannelId = Convert.ToByte(objChannelId, CultureInfo.InvariantCulture);
            StandInChannel objChannel = objModule.Channels.Find(c => c.Number == intNumber);
            if (objChannel == null)
                return cob_resp_err.RESP_ERR_INVALID_PHY_CH_NO;
            if (bytChannelId == 0 || bytChannelId > MAX_CHANNEL_ID)
                return cob_resp_err.RESP_ERR_INVALID_CH_ID;
            if (m_lstModules.Exists(m => m.IsOutput == objModule.IsOutput && m.Channels.Exists(c => c != objChannel && c.ChannelId == bytChannelId)))
                return cob_resp_err.RESP_ERR_IN_MODULE_CH_ID_EXIST;
            objChannel.ChannelId = bytChannelId;
            m_intObjectType = ChannelObject(objModule);
            m_intObjectId = bytChannelId;
            ConfigurationChanged();
            NonSafeApduFormatterEncoding.WriteChannelDetails(lstData, intNumber, bytChannelId);
            return 0;
        }

        /// <summary>Commissions the module MODULE_UDID (or the selected one) under MODULE_ID.</summary>
        private cob_resp_err WriteModuleId(StandInRequest objRequest, List<byte> lstData)
        {
            cob_resp_err eResult = m_objState.CheckTransaction(objRequest);
            if (eResult != 0)
                return eResult;
            object objModuleId = objRequest[CcbCommandParameters.MODULE_ID];
            StandInModule objModule = FindModule(null, objRequest[CcbCommandParameters.MODULE_UDID]);
            if (objModule == null || objModuleId == null)
                return cob_resp_err.RESP_ERR_INVALID_UDID;
            int intModuleId = Convert.ToInt32(objModuleId, CultureInfo.InvariantCulture);
            if (intModuleId < 1 || intModuleId > MAX_MODULE_ID)
                return cob_resp_err.RESP_ERR_INVALID_MODULE_ID;
            if (m_lstModules.Exists(m => m != objModule && m.ModuleId == intModuleId))
                return cob_resp_err.RESP_ERR_MODULE_ID_ALREDY_EXIST;
            objModule.ModuleId = (byte)intModuleId;
            objModule.State = ModuleState.Normal;
            m_intObjectType = (int)ObjectType.Module;
            m_intObjectId = intModuleId;
            ConfigurationChanged();
            lstData.Add(objModule.ModuleId);
            return 0;
        }

        private cob_resp_err RemoveChannel(StandInRequest objRequest, List<byte> lstData)
        {
            cob_resp_err eResult = m_objState.CheckTransaction(objRequest);
            if (eResult != 0)
                return eResult;
            object objChannelId = objRequest[CcbCommandParameters.CHANNEL_ID];
            if (objRequest[CcbCommandParameters.MODULE_ID] == null && objRequest[CcbCommandParameters.MODULE_UDID] == null)
                return RemovePsuChannel(objChannelId, lstData);
            StandInModule objModule = FindModule(objRequest[CcbCommandParameters.MODULE_ID], objRequest[CcbCommandParameters.MODULE_UDID]);
            StandInChannel objChannel = objModule == null || objChannelId == null ? null
                : objModule.Channels.Find(c => c.ChannelId != 0 && c.ChannelId == Convert.ToInt32(objChannelId, CultureInfo.InvariantCulture));
            if (objChannel == null)
            {
                NonSafeApduFormatterEncoding.WriteRemoveDetails(lstData, (int)cob_resp_err.RESP_ERR_INVALID_CH_ID, 0, 0, null);
                return 0;
            }
            if (!objModule.IsOutput && CneOutputsUsing(objChannel.ChannelId).Count > 0)
                return cob_resp_err.RESP_ERR_CHANNEL_USED_IN_CNE;
            byte bytChannelId = objChannel.ChannelId;
            m_dictParameters.Remove(ObjectKey(ChannelObject(objModule), bytChannelId));
            objChannel.ChannelId = 0;
            ConfigurationChanged();
            NonSafeApduFormatterEncoding.WriteRemoveDetails(lstData, 0, objModule.ModuleId, bytChannelId, objModule.Udid);
            return 0;
        }

        /// <summary>A removal naming only a channel (no module) decommissions that PSU channel.</summary>
        private cob_resp_err RemovePsuChannel(object objChannelId, List<byte> lstData)
        {
            LocalPsu objPsu = objChannelId == null ? null
                : m_lstPsuChannels.Find(p => p.PsuChannelId == Convert.ToInt32(objChannelId, CultureInfo.InvariantCulture));
            if (objPsu == null || objPsu.PsuChannelState == ChannelStates.UNCONFIGURED)
            {
                NonSafeApduFormatterEncoding.WriteRemoveDetails(lstData, (int)cob_resp_err.RESP_ERR_INVALID_CH_ID, 0, 0, null);
                return 0;
            }
            m_dictParameters.Remove(ObjectKey(PSU_CHANNEL_OBJECT, objPsu.PsuChannelId));
            objPsu.PsuChannelState = ChannelStates.UNCONFIGURED;
            ConfigurationChanged();
            NonSafeApduFormatterEncoding.WriteRemoveDetails(lstData, 0, PsuId, objPsu.PsuChannelId, PsuUdid);
            return 0;
        }

        /// <summary>Decommissions a module; refused while any of its channels is commissioned.</summary>
        private cob_resp_err RemoveModule(StandInRequest objRequest, List<byte> lstData)
        {
            cob_resp_err eResult = m_objState.CheckTransaction(objRequest);
            if (eResult != 0)
                return eResult;
            StandInModule objModule = FindModule(objRequest[CcbCommandParameters.MODULE_ID], objRequest[CcbCommandParameters.MODULE_UDID]);
            // A refusal is the reply's response code, which the program shows as its error.
            if (objModule == null || objModule.ModuleId == 0)
                return cob_resp_err.RESP_ERR_MODULE_ID_DOES_NOT_EXIST;
            if (objModule.Channels.Exists(c => c.ChannelId != 0))
                return cob_resp_err.RESP_ERR_INVALID_MODULE_STATE;
            byte bytModuleId = objModule.ModuleId;
            m_dictParameters.Remove(ObjectKey((int)ObjectType.Module, bytModuleId));
            objModule.ModuleId = 0;
            objModule.State = ModuleState.UNCONFIGURED;
            ConfigurationChanged();
            NonSafeApduFormatterEncoding.WriteRemoveDetails(lstData, 0, bytModuleId, 0, objModule.Udid);
            return 0;
        }

        /// <summary>Moves a module's ID and channels to an uncommissioned module of the same type (NEW_MODULE_UDID).</summary>
        private cob_resp_err ReplaceModule(StandInRequest objRequest, List<byte> lstData)
        {
            cob_resp_err eResult = m_objState.CheckTransaction(objRequest);
            if (eResult != 0)
                return eResult;
            object objOldUdid = objRequest[CcbCommandParameters.OLD_MODULE_UDID] ?? objRequest[CcbCommandParameters.MODULE_UDID];
            StandInModule objOld = FindModule(objRequest[CcbCommandParameters.MODULE_ID], objOldUdid);
            StandInModule objNew = FindModule(null, objRequest[CcbCommandParameters.NEW_MODULE_UDID]);
            int intResult = 0;
            if (objOld == null || objOld.ModuleId == 0)
                intResult = (int)cob_resp_err.RESP_ERR_MODULE_ID_DOES_NOT_EXIST;
            else if (objNew == null || objNew.ModuleId != 0)
                intResult = (int)cob_resp_err.ERR_NO_FREE_MODULES;
            else if (objNew.Type != objOld.Type)
                intResult = (int)cob_resp_err.RESP_ERR_INCOMPATIBLE_MOD_UDID;
            if (intResult != 0)
            {
                NonSafeApduFormatterEncoding.WriteReplaceDetails(lstData, intResult, 0, null, null);
                return 0;
            }
            objNew.ModuleId = objOld.ModuleId;
            objNew.State = ModuleState.Normal;
            for (int i = 0; i < objOld.Channels.Count && i < objNew.Channels.Count; i++)
            {
                objNew.Channels[i].ChannelId = objOld.Channels[i].ChannelId;
                objOld.Channels[i].ChannelId = 0;
            }
            objOld.ModuleId = 0;
            objOld.State = ModuleState.UNCONFIGURED;
            ConfigurationChanged();
            NonSafeApduFormatterEncoding.WriteReplaceDetails(lstData, 0, objNew.ModuleId, objOld.Udid, objNew.Udid);
            return 0;
        }

        #endregion

        #region Requests the program builds byte by byte

        internal bool IsDirectRequest(ushort usCommand)
        {
            return usCommand == CCB_STATUS_REQUEST || usCommand == DIAGNOSTIC_STATUS_REQUEST || usCommand == PARAMETER_READ_REQUEST
                || usCommand == MsgEncoderHelper.NON_SAFE_QUERY_REQUEST;
        }

        /// <summary>[0][0][command][error code][data][CRC]; the data layout is the one the program's own parsers read.</summary>
        internal List<byte> AnswerDirectRequest(ushort usCommand, List<byte> lstRequest, bool blnSessionOpen)
        {
            List<byte> lstReply = NonSafeApduFormatterEncoding.StartApdu(0, 0, usCommand);
            int intPos = NonSafeApduFormatterEncoding.PARAMETERS_OFFSET;
            int intEnd = NonSafeApduFormatterEncoding.DataEnd(lstRequest);
            if (!blnSessionOpen)
            {
                lstReply.Add((byte)cob_resp_err.RESP_ERR_SESSION_NOT_EXIST);
            }
            else if (usCommand == CCB_STATUS_REQUEST)
            {
                lstReply.Add(0);
                AnswerCcbStatus(lstRequest, intPos, intEnd, lstReply);
            }
            else if (usCommand == DIAGNOSTIC_STATUS_REQUEST)
            {
                byte bytFilter = intPos < intEnd ? lstRequest[intPos] : (byte)0;
                if (bytFilter != 1 && bytFilter != 2)
                {
                    lstReply.Add((byte)cob_resp_err.RESP_ERR_INVALID_REQ_TYPE);
                }
                else
                {
                    lstReply.Add(0);
                    AnswerModuleDiagnostics(bytFilter, lstReply);
                }
            }
            else if (usCommand == PARAMETER_READ_REQUEST)
            {
                lstReply.Add(0);
                AnswerParameterRead(lstRequest[intPos], lstRequest[intPos + 1], lstReply);
            }
            else
            {
                lstReply.Add(0);
                AnswerLocationTags(lstRequest, intPos, lstReply);
            }
            NonSafeApduFormatterEncoding.FinishApdu(lstReply);
            return lstReply;
        }

        /// <summary>Request: [count][element codes]. Reply: [count][each: code, value] (state 1 byte, version 4 bytes).</summary>
        private void AnswerCcbStatus(List<byte> lstRequest, int intPos, int intEnd, List<byte> lstReply)
        {
            int intCount = intPos < intEnd ? lstRequest[intPos++] : 0;
            List<byte> lstItems = new List<byte>();
            int intAnswered = 0;
            for (int i = 0; i < intCount && intPos < intEnd; i++)
            {
                byte bytCode = lstRequest[intPos++];
                switch ((cob_v0p2_ccb_sta_parms)bytCode)
                {
                    case cob_v0p2_ccb_sta_parms.CCB_V0P2_CCB_STA_UART_PROT:
                        lstItems.Add(bytCode);
                        lstItems.Add((byte)MasterCcbState);
                        break;
                    case cob_v0p2_ccb_sta_parms.CCB_V0P2_CCB_STA_RED_PROT:
                        lstItems.Add(bytCode);
                        lstItems.Add((byte)RedundantCcbState);
                        break;
                    case cob_v0p2_ccb_sta_parms.CCB_V0P2_CCB_STA_UART_VER:
                        lstItems.Add(bytCode);
                        lstItems.AddRange(MasterCcbFirmware);
                        break;
                    case cob_v0p2_ccb_sta_parms.CCB_V0P2_CCB_STA_RED_VER:
                        lstItems.Add(bytCode);
                        lstItems.AddRange(RedundantCcbState == CcbState.CCB_ABSENT ? new byte[4] : MasterCcbFirmware);
                        break;
                    default:
                        continue;
                }
                intAnswered++;
            }
            lstReply.Add((byte)intAnswered);
            lstReply.AddRange(lstItems);
        }

        /// <summary>Filter 1: [1][count][each: module ID, version a.b.c.d]; filter 2: [2][count][each: module ID, errors u32].</summary>
        private void AnswerModuleDiagnostics(byte bytFilter, List<byte> lstReply)
        {
            List<StandInModule> lstModules = m_lstModules.FindAll(m => m.ModuleId != 0);
            lstReply.Add(bytFilter);
            lstReply.Add((byte)lstModules.Count);
            foreach (StandInModule objModule in lstModules)
            {
                lstReply.Add(objModule.ModuleId);
                if (bytFilter == 1)
                    lstReply.AddRange(objModule.FirmwareVersion);
                else
                    lstReply.AddRange(BitConverter.GetBytes(objModule.ErrorCount));
            }
        }

        /// <summary>Parameter IDs of a 0x1001 reply as the program's reader numbers them (PARAMETER_ID), each with a fixed size.</summary>
        private const byte READ_MODULE_ID = 6, READ_MODULE_UDID = 8, READ_CHANNEL_UCHID = 15, READ_CUSTOM_ID = 16, READ_CHANNEL_TAG = 17,
            READ_INPUT = 106, READ_STATE = 107, READ_LATCH = 108, READ_MODULE_TAG = 188, READ_DIM_EVENT_TYPE = 193,
            READ_BRIDGE_CURRENT = 57, READ_CUSTOM_FLT1_ENABLE = 121, READ_CHANNEL_TYPE = 3;
        private const int READ_TAG_LENGTH = 62, READ_CUSTOM_ID_LENGTH = 42;

        /// <summary>
        /// Request: [object type][object ID]. Reply: [count][object type][count][each: parameter ID, value in its fixed size]:
        /// a module (object type 1) gives its ID, UDID and tag; a channel its ID, tag and custom ID, and a DIM or PSU channel
        /// also its event type, input, state and latch, one byte each (a PSU channel first its channel type, two bytes; a
        /// DIM channel then its remote interaction), an AIM, ROM or AOM channel its stored parameters
        /// (AIM_READ_ITEMS, ROM_READ_ITEMS, AOM_READ_ITEMS). Text is UTF-16LE padded with spaces.
        /// </summary>
        private void AnswerParameterRead(byte bytObjectType, byte bytObjectId, List<byte> lstReply)
        {
            SortedDictionary<int, object> dictStore;
            if (!m_dictParameters.TryGetValue(ObjectKey(bytObjectType, bytObjectId), out dictStore))
                dictStore = new SortedDictionary<int, object>();
            List<byte> lstItems = new List<byte>();
            int intCount = 0;
            if (bytObjectType == (int)ObjectType.Module)
            {
                StandInModule objModule = m_lstModules.Find(m => m.ModuleId != 0 && m.ModuleId == bytObjectId);
                if (objModule != null)
                {
                    AddReadItem(lstItems, ref intCount, READ_MODULE_ID, new byte[] { objModule.ModuleId }, 1);
                    AddReadItem(lstItems, ref intCount, READ_MODULE_UDID, objModule.Udid, objModule.Udid.Length);
                }
                AddReadItem(lstItems, ref intCount, READ_MODULE_TAG, dictStore, (int)CcbParameterResponseIndex.MODULE_TAG, READ_TAG_LENGTH);
                FinishParameterRead(bytObjectType, intCount, lstItems, lstReply);
                return;
            }
            AddReadItem(lstItems, ref intCount, READ_CHANNEL_UCHID, new byte[] { bytObjectId }, 1);
            AddReadItem(lstItems, ref intCount, READ_CHANNEL_TAG, dictStore, (int)CcbParameterResponseIndex.CHANNEL_TAG, READ_TAG_LENGTH);
            AddReadItem(lstItems, ref intCount, READ_CUSTOM_ID, dictStore, (int)CcbParameterResponseIndex.CUSTOM_CHANNEL_ID, READ_CUSTOM_ID_LENGTH);
            StandInModule objOwner = m_lstModules.Find(m => ChannelObject(m) == bytObjectType && m.Channels.Exists(c => c.ChannelId != 0 && c.ChannelId == bytObjectId));
            ModuleType eOwner = objOwner != null ? objOwner.Type : ModuleType.None;
            if (bytObjectType == PSU_CHANNEL_OBJECT)
            {
                AddReadItem(lstItems, ref intCount, READ_CHANNEL_TYPE, dictStore, (int)CcbParameterResponseIndex.CHANNEL_TYPE_INDEX, 2);
                AddReadItem(lstItems, ref intCount, READ_INPUT, dictStore, (int)CcbParameterResponseIndex.PSU_EVENT, 1);
                AddReadItem(lstItems, ref intCount, READ_STATE, dictStore, (int)CcbParameterResponseIndex.PSU_STATE, 1);
                AddReadItem(lstItems, ref intCount, READ_LATCH, dictStore, (int)CcbParameterResponseIndex.PSU_LATCH, 1);
            }
            else if (eOwner == ModuleType.DIM)
            {
                AddReadItem(lstItems, ref intCount, READ_DIM_EVENT_TYPE, dictStore, (int)CcbParameterResponseIndex.DIM_EVENT_TYPE, 1);
                AddReadItem(lstItems, ref intCount, READ_INPUT, dictStore, (int)CcbParameterResponseIndex.DIM_INPUT, 1);
                AddReadItem(lstItems, ref intCount, READ_STATE, dictStore, (int)CcbParameterResponseIndex.DIM_STATE, 1);
                AddReadItem(lstItems, ref intCount, READ_LATCH, dictStore, (int)CcbParameterResponseIndex.DIM_LATCH, 1);
                AddReadItems(lstItems, ref intCount, dictStore, DIM_REMOTE_READ_ITEMS);
            }
            else if (eOwner == ModuleType.AOM)
            {
                AddReadItems(lstItems, ref intCount, dictStore, AOM_READ_ITEMS);
            }
            else if (eOwner == ModuleType.AIM_MA || eOwner == ModuleType.AIM_MV)
            {
                AddReadItems(lstItems, ref intCount, dictStore, AIM_READ_ITEMS);
                if (eOwner == ModuleType.AIM_MV)
                    AddReadItem(lstItems, ref intCount, READ_BRIDGE_CURRENT, dictStore, (int)CcbParameterResponseIndex.AIMM_BRIDGE_CURRENT, 4);
                // Custom faults 1-5, six parameters each: stored from 86 as definition, enable, latch, level maximum,
                // level minimum, name; read from 121 as enable, name, level minimum, level maximum, latch, definition.
                for (int i = 0; i < 5; i++)
                {
                    int intStored = (int)CcbParameterResponseIndex.AIMM_CUSTOM_FLT1_DEFINITION + 6 * i;
                    byte bytRead = (byte)(READ_CUSTOM_FLT1_ENABLE + 6 * i);
                    AddReadItem(lstItems, ref intCount, bytRead, dictStore, intStored + 1, 1);
                    AddReadItem(lstItems, ref intCount, (byte)(bytRead + 1), dictStore, intStored + 5, READ_CUSTOM_ID_LENGTH);
                    AddReadItem(lstItems, ref intCount, (byte)(bytRead + 2), dictStore, intStored + 4, 4);
                    AddReadItem(lstItems, ref intCount, (byte)(bytRead + 3), dictStore, intStored + 3, 4);
                    AddReadItem(lstItems, ref intCount, (byte)(bytRead + 4), dictStore, intStored + 2, 1);
                    AddReadItem(lstItems, ref intCount, (byte)(bytRead + 5), dictStore, intStored, 1);
                }
            }
            else if (eOwner == ModuleType.ROM)
            {
                AddReadItems(lstItems, ref intCount, dictStore, ROM_READ_ITEMS);
            }
            FinishParameterRead(bytObjectType, intCount, lstItems, lstReply);
        }

        /// <summary>
        /// Channel parameters of an AIM (mA or mV) in a 0x1001 reply: { ID the reader takes it by, stored ID, size }. The
        /// reader sizes some IDs by module type and names them by another type's parameter (on an AIM 107 is the field
        /// device, 106 the sensor, 108 the gas name, 163 the gas unit, 153 the decimal places, 164/154 the gas range,
        /// 165/152 the signal range, 193 the zero suppression maximum). The unit and the decimal places come first: the
        /// view shows the levels with them.
        /// </summary>
        private static readonly int[,] AIM_READ_ITEMS =
        {
            { 107, (int)CcbParameterResponseIndex.AIM_FIELD_DEVICE_NAME, READ_TAG_LENGTH }, { 106, (int)CcbParameterResponseIndex.AIM_SENSOR_NAME, READ_TAG_LENGTH },
            { 108, (int)CcbParameterResponseIndex.AIM_GAS_NAME, 22 }, { 163, (int)CcbParameterResponseIndex.AIM_GAS_UNIT, 12 },
            { 153, (int)CcbParameterResponseIndex.AIM_DEC_PLACES, 1 },
            { 164, (int)CcbParameterResponseIndex.AIM_GAS_RANGE_MAX, 4 }, { 154, (int)CcbParameterResponseIndex.AIM_GAS_RANGE_MIN, 4 },
            { 165, (int)CcbParameterResponseIndex.AIM_SIGNAL_RANGE_MAX, 4 }, { 152, (int)CcbParameterResponseIndex.AIM_SIGNAL_RANGE_MIN, 4 },
            { 19, (int)CcbParameterResponseIndex.AIM_ALARM1_ENABLE, 1 }, { 20, (int)CcbParameterResponseIndex.AIM_ALARM1_LEVEL, 4 },
            { 21, (int)CcbParameterResponseIndex.AIM_ALARM1_TRIGGER, 1 }, { 22, (int)CcbParameterResponseIndex.AIM_ALARM1_LATCH, 1 },
            { 23, (int)CcbParameterResponseIndex.AIM_ALARM2_ENABLE, 1 }, { 24, (int)CcbParameterResponseIndex.AIM_ALARM2_LEVEL, 4 },
            { 25, (int)CcbParameterResponseIndex.AIM_ALARM2_TRIGGER, 1 }, { 26, (int)CcbParameterResponseIndex.AIM_ALARM2_LATCH, 1 },
            { 27, (int)CcbParameterResponseIndex.AIM_ALARM3_ENABLE, 1 }, { 28, (int)CcbParameterResponseIndex.AIM_ALARM3_LEVEL, 4 },
            { 29, (int)CcbParameterResponseIndex.AIM_ALARM3_TRIGGER, 1 }, { 30, (int)CcbParameterResponseIndex.AIM_ALARM3_LATCH, 1 },
            { 31, (int)CcbParameterResponseIndex.AIM_ALARM_HYSTERISIS, 4 },
            { 32, (int)CcbParameterResponseIndex.AIM_RATE_ENABLE, 1 }, { 33, (int)CcbParameterResponseIndex.AIM_RATE_LEVEL, 4 },
            { 34, (int)CcbParameterResponseIndex.AIM_RATE_TRIGGER, 1 }, { 35, (int)CcbParameterResponseIndex.AIM_RATE_LATCH, 1 },
            { 155, (int)CcbParameterResponseIndex.AIM_RATE_INTERVAL, 2 },
            { 36, (int)CcbParameterResponseIndex.AIM_STEL_ENABLE, 1 }, { 37, (int)CcbParameterResponseIndex.AIM_STEL_LEVEL, 4 },
            { 38, (int)CcbParameterResponseIndex.AIM_STEL_LATCH, 1 }, { 156, (int)CcbParameterResponseIndex.AIM_STEL_INTERVAL, 1 },
            { 39, (int)CcbParameterResponseIndex.AIM_LTEL_ENABLE, 1 }, { 40, (int)CcbParameterResponseIndex.AIM_LTEL_LEVEL, 4 },
            { 41, (int)CcbParameterResponseIndex.AIM_LTEL_LATCH, 1 }, { 157, (int)CcbParameterResponseIndex.AIM_START_SHIFT, 2 },
            { 42, (int)CcbParameterResponseIndex.AIM_GAS_UR_LIMIT, 4 }, { 43, (int)CcbParameterResponseIndex.AIM_GAS_UR_LATCH, 1 },
            { 44, (int)CcbParameterResponseIndex.AIM_GAS_OR_LIMIT, 4 }, { 45, (int)CcbParameterResponseIndex.AIM_GAS_OR_LATCH, 1 },
            { 46, (int)CcbParameterResponseIndex.AIM_SIGNAL_UR_LIMIT, 4 }, { 47, (int)CcbParameterResponseIndex.AIM_SIGNAL_UR_LATCH, 1 },
            { 48, (int)CcbParameterResponseIndex.AIM_SIGNAL_OR_LIMIT, 4 }, { 49, (int)CcbParameterResponseIndex.AIM_SIGNAL_OR_LATCH, 1 },
            { 50, (int)CcbParameterResponseIndex.AIM_PWR_ON_INHIBIT_ENABLE, 1 }, { 51, (int)CcbParameterResponseIndex.AIM_INHIBIT_DELAY, 2 },
            { 52, (int)CcbParameterResponseIndex.AIM_FLT_ON_INHIBIT_ENABLE, 1 },
            { 193, (int)CcbParameterResponseIndex.AIM_ZERO_SUPPRESSION_MAX, 4 }, { 55, (int)CcbParameterResponseIndex.AIM_ZERO_SUPPRESSION_MIN, 4 },
            { 72, (int)CcbParameterResponseIndex.AIM_CAL_REMINDER, 1 }, { 73, (int)CcbParameterResponseIndex.AIM_CAL_INTERVAL, 1 },
            { 74, (int)CcbParameterResponseIndex.AIM_MAX_ZERO_OFFSET, 4 }, { 75, (int)CcbParameterResponseIndex.AIM_MIN_ZERO_OFFSET, 4 },
            { 76, (int)CcbParameterResponseIndex.AIM_MAX_SPAN_SIGNAL, 4 }, { 77, (int)CcbParameterResponseIndex.AIM_MIN_SPAN_SIGNAL, 4 },
            { 78, (int)CcbParameterResponseIndex.AIM_MAX_GAS_SPAN_CONC, 4 }, { 79, (int)CcbParameterResponseIndex.AIM_MIN_GAS_SPAN_CONC, 4 },
            { 80, (int)CcbParameterResponseIndex.AIM_DEFAULT_GAS_SPAN_CONC, 4 },
            { 158, (int)CcbParameterResponseIndex.AIM_PEAK_HOLD_ENABLE, 1 }, { 159, (int)CcbParameterResponseIndex.AIM_PEAK_HOLD_LEVEL, 4 },
            { 160, (int)CcbParameterResponseIndex.AIMM_INH_SIGNAL_ENABLE, 1 }, { 161, (int)CcbParameterResponseIndex.AIMM_INH_SIGNAL_LEVEL_MAX, 4 },
            { 162, (int)CcbParameterResponseIndex.AIMM_INH_SIGNAL_LEVEL_MIN, 4 }
        };

        /// <summary>
        /// Channel parameters of a ROM in a 0x1001 reply, as AIM_READ_ITEMS: on a ROM the reader takes 108 as the normal
        /// state, 107 the latch, 106 the delay, 163 the hold time, 152 the alarm update, 19-23 the vote count, cause and
        /// effect type, vote count type, auxiliary output and action on a new event, and 165, 154, 164, 153, 193, 55 the
        /// cause and effect inputs of alarms 1-3, fault, inhibit and warning (two 32-bit channel masks each).
        /// </summary>
        private static readonly int[,] ROM_READ_ITEMS =
        {
            { 108, (int)CcbParameterResponseIndex.ROM_NORMAL_STATE, 1 }, { 107, (int)CcbParameterResponseIndex.ROM_LATCH, 1 },
            { 106, (int)CcbParameterResponseIndex.ROM_DELAY_TIME, 2 }, { 163, (int)CcbParameterResponseIndex.ROM_HOLD_TIME, 2 },
            { 152, (int)CcbParameterResponseIndex.ROM_ALARM_UPDATE, 1 }, { 19, (int)CcbParameterResponseIndex.ROM_CNE_VOTE_COUNT, 1 },
            { 20, (int)CcbParameterResponseIndex.ROM_CNE_TYPE_SELECTION, 1 }, { 21, (int)CcbParameterResponseIndex.ROM_CNE_VOTE_COUNT_TYPE_SELECTION, 1 },
            { 22, (int)CcbParameterResponseIndex.ROM_AUXILIARY_OUTPUT, 1 }, { 23, (int)CcbParameterResponseIndex.ROM_ACTION_ON_NEW_EVENT, 1 },
            { 165, (int)CcbParameterResponseIndex.ROM_CNE_A1_INPUT, 8 }, { 154, (int)CcbParameterResponseIndex.ROM_CNE_A2_INPUT, 8 },
            { 164, (int)CcbParameterResponseIndex.ROM_CNE_A3_INPUT, 8 }, { 153, (int)CcbParameterResponseIndex.ROM_CNE_FLT_INPUT, 8 },
            { 193, (int)CcbParameterResponseIndex.ROM_CNE_INH_INPUT, 8 }, { 55, (int)CcbParameterResponseIndex.ROM_CNE_WRN_INPUT, 8 }
        };

        /// <summary>Remote interaction of a DIM channel, as AIM_READ_ITEMS: the enables of reset, acknowledge and inhibit
        /// (163-165) and their input selections (152-154, two or six 32-bit channel masks).</summary>
        private static readonly int[,] DIM_REMOTE_READ_ITEMS =
        {
            { 163, (int)CcbParameterResponseIndex.DIM_REMOTE_RESET_ENABLE, 1 }, { 152, (int)CcbParameterResponseIndex.DIM_REMOTE_RESET_SELECTION, 24 },
            { 164, (int)CcbParameterResponseIndex.DIM_REMOTE_ACK_ENABLE, 1 }, { 153, (int)CcbParameterResponseIndex.DIM_REMOTE_ACK_SELECTION, 8 },
            { 165, (int)CcbParameterResponseIndex.DIM_REMOTE_INHIBIT_ENABLE, 1 }, { 154, (int)CcbParameterResponseIndex.DIM_REMOTE_INHIBIT_SELECTION, 24 }
        };

        /// <summary>Channel parameters of an AOM, as AIM_READ_ITEMS, under the reader's own IDs (PARAMETER_ID).</summary>
        private static readonly int[,] AOM_READ_ITEMS =
        {
            { 104, (int)CcbParameterResponseIndex.AOM_CLIPPING, 1 }, { 100, (int)CcbParameterResponseIndex.AOM_FLT_ENABLE, 1 },
            { 101, (int)CcbParameterResponseIndex.AOM_FLT_LEVEL, 4 }, { 102, (int)CcbParameterResponseIndex.AOM_INH_ENABLE, 1 },
            { 103, (int)CcbParameterResponseIndex.AOM_INH_LEVEL, 4 }, { 67, (int)CcbParameterResponseIndex.AOM_INPUT_SELECTED, 1 },
            { 105, (int)CcbParameterResponseIndex.AOM_OP_MODE, 1 }
        };

        private static void AddReadItems(List<byte> lstItems, ref int intCount, SortedDictionary<int, object> dictStore, int[,] arrItems)
        {
            for (int i = 0; i < arrItems.GetLength(0); i++)
                AddReadItem(lstItems, ref intCount, (byte)arrItems[i, 0], dictStore, arrItems[i, 1], arrItems[i, 2]);
        }

        private static void FinishParameterRead(byte bytObjectType, int intCount, List<byte> lstItems, List<byte> lstReply)
        {
            lstReply.Add((byte)intCount);
            lstReply.Add(bytObjectType);
            lstReply.Add((byte)intCount);
            lstReply.AddRange(lstItems);
        }

        /// <summary>Adds the stored value of a parameter, if any, in the reader's fixed size.</summary>
        private static void AddReadItem(List<byte> lstItems, ref int intCount, byte bytReadId, SortedDictionary<int, object> dictStore, int intStoredId, int intSize)
        {
            object objValue;
            if (!dictStore.TryGetValue(intStoredId, out objValue))
                return;
            // A field of one or two bytes holds a whole number, also where the program sent it as a float or as text
            // (the STEL interval).
            if (intSize <= 2 && (objValue is float || objValue is double || objValue is string))
                objValue = (int)Convert.ToDouble(objValue, CultureInfo.InvariantCulture);
            byte[] arrValue = DeviceBytes(objValue);
            // A number shorter than its field is widened with zeros; only text is padded with spaces.
            if (arrValue != null && !(objValue is string) && arrValue.Length < intSize)
                Array.Resize(ref arrValue, intSize);
            AddReadItem(lstItems, ref intCount, bytReadId, arrValue, intSize);
        }

        /// <summary>[ID][value cut or padded to the size: text with spaces, a one-byte value with a zero].</summary>
        private static void AddReadItem(List<byte> lstItems, ref int intCount, byte bytReadId, byte[] arrValue, int intSize)
        {
            if (arrValue == null)
                return;
            byte[] arrPadding = intSize > 1 ? Encoding.Unicode.GetBytes(new string(' ', intSize / 2)) : new byte[1];
            lstItems.Add(bytReadId);
            for (int i = 0; i < intSize; i++)
                lstItems.Add(i < arrValue.Length ? arrValue[i] : arrPadding[i]);
            intCount++;
        }

        private static byte[] DeviceBytes(object objValue)
        {
            if (objValue == null || objValue is NonSafeEncodedValue)
                return null;
            if (objValue is string)
                return Encoding.Unicode.GetBytes((string)objValue);
            if (objValue is Enum || objValue is bool || objValue is byte || objValue is sbyte)
                return new byte[] { Convert.ToByte(Convert.ToInt64(objValue, CultureInfo.InvariantCulture) & 0xFF) };
            if (objValue is float)
                return BitConverter.GetBytes((float)objValue);
            if (objValue is double)
                return BitConverter.GetBytes((float)(double)objValue);
            if (objValue is short || objValue is ushort)
                return BitConverter.GetBytes(Convert.ToUInt16(Convert.ToInt64(objValue, CultureInfo.InvariantCulture) & 0xFFFF));
            if (objValue is int || objValue is uint)
                return BitConverter.GetBytes(Convert.ToUInt32(Convert.ToInt64(objValue, CultureInfo.InvariantCulture) & 0xFFFFFFFF));
            IList<byte> lstBytes = objValue as IList<byte>;
            if (lstBytes != null)
                return new List<byte>(lstBytes).ToArray();
            uint[] arrMasks = objValue as uint[];
            if (arrMasks != null)
            {
                List<byte> lstMasks = new List<byte>();
                foreach (uint uintMask in arrMasks)
                    lstMasks.AddRange(BitConverter.GetBytes(uintMask));
                return lstMasks.ToArray();
            }
            ShiftTime objShift = objValue as ShiftTime;
            if (objShift != null)
                return new byte[] { (byte)objShift.Hour, (byte)objShift.Minute };
            return null;
        }

        /// <summary>
        /// Request: [object type][count][channel IDs]. Reply: [object type][count][each: ID, tag in COB_V0P2_NV_TAG_LEN
        /// bytes of UTF-16]. The tag is the channel's stored CHANNEL_TAG; input channels are object type 2.
        /// </summary>
        private void AnswerLocationTags(List<byte> lstRequest, int intPos, List<byte> lstReply)
        {
            byte bytObjectType = lstRequest[intPos++];
            int intCount = lstRequest[intPos++];
            lstReply.Add(bytObjectType);
            lstReply.Add((byte)intCount);
            int intTagLength = (int)cob_v0p2_nv_rec_len.COB_V0P2_NV_TAG_LEN;
            for (int i = 0; i < intCount; i++)
            {
                byte bytId = lstRequest[intPos++];
                object objTag = null;
                SortedDictionary<int, object> dictStore;
                if (m_dictParameters.TryGetValue(ObjectKey(bytObjectType == (byte)ObjectTypes.INPUT_CHANNEL ? INPUT_CHANNEL_OBJECT : OUTPUT_CHANNEL_OBJECT, bytId), out dictStore))
                    dictStore.TryGetValue((int)CcbParameterResponseIndex.CHANNEL_TAG, out objTag);
                byte[] arrTag = new byte[intTagLength];
                byte[] arrText = Encoding.Unicode.GetBytes(objTag as string ?? string.Empty);
                Array.Copy(arrText, arrTag, Math.Min(arrText.Length, intTagLength));
                lstReply.Add(bytId);
                lstReply.AddRange(arrTag);
            }
        }

        #endregion
    }
}
