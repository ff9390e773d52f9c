// Stands in for the vendor library Link.Cob.LinkInterfaces: the enums the configuration program uses.
namespace Link.Cob.LinkInterfaces
{
    /// <summary>Commands of the configuration protocol. Names the program uses for one command share one value.</summary>
    public enum LinkCommandType
    {
        None = 0, ACTUAL_PARAM_SENT_10968, AUTHENTICATE_CRYPTO, AddUser, CLEAR_AUDIT_TRAIL,
        CMD_ANSC_DISCON, CMD_ANSC_LOGIN, CMD_ANSC_QUIT, CMD_COMMIT, CMD_FETCH_CVAL, CMD_GET_CHANNELS,
        CMD_GET_DEFAULTS, CMD_GET_PIN, CMD_GET_UAR, CMD_GET_VAL_LIST, CMD_LOGIN, CMD_PREP_CVAL, CMD_PREP_VAL_LIST,
        CMD_SEND_DATA, CMD_SEND_LST, CMD_SET_CHANNELS, CMD_SET_DEFAULTS, CMD_SET_PIN, CMD_SET_UAR, CMD_SET_VAL_LIST,
        ChangePassword, ChangeStateFetch,
        ChangeStateRequest, CheckRingAvailabilityReq, CheckRingAvailabilityRes, Close, CmdDiagCcbStatus,
        DOWNLOAD_CREDENTIAL, DeleteUser, DiagnosticsData, DiscoverNetworkStatus, ERASE_IMAGE_TRANSFER,
        EVENT_USER_LIST, EXECUTE_PARAMETER_READS, FACTORY_AUTHENTICATE_CRYPTO,
        FACTORY_AUTHENTICATE_NULL, FACTORY_AUTHENTICATE_PLAINTEXT, FACTORY_IMAGE_TRANSFER,
        FETCH_PRIVIRIX_REMOTE_BINARY_MV200, FETCH_PRIVIRIX_REMOTE_BINARY_MV200R, FetchWriteChannelIDs,
        FetchWriteChannelIDsReq, FetchWriteChannelIDsRes, FreeChannelIDsReq, FreeIDsReq, FreeIDsRes, GET_AUDIT_TRAIL,
        GET_CHANNEL_INFO, GET_CHANNEL_STATUS, GET_FIRMWARE_VERSION,
        GetCneChannelsForInputChannel, GetCompatibleModulesForReplace, GetForeignModuleList, GetModuleParams,
        GetUsers, GetUsersListNext, ILI_Alive, ILI_Close, ILI_Command, ILI_Modify,
        IMAGE_TRANSFER_WITHOUT_ERASE, LINK_CMD_READ, LINK_CMD_WRITE,
        LNK_CMD_READ, LOGIN_BINARY_MV300, LocationTagRequest, Login,
        NONSAFE_PROD_TEST, NextMsgReq, PING_LINK, PING_WITH_RING_BEGIN,
        READ_CREDENTIAL, READ_FREE_MODULES, READ_MODULE_PARAMS, READ_MODULE_PARAMS_IDS,
        READ_MULTIPLE_PARAMS, READ_PARAMS_IDS, READ_PSU_DETAILS, RECEIVE,
        REJECT_CHANNELS, REJECT_CHANNELS_MODULES_ARCHIVE, REJECT_MODULES,
        RESET_MODULE, RESPONSE_NON_SAFE_CONFIG_SHOW_TAG, RESTORE_DEFAULTS, RESTRICTED, RING_INIT_RECOVERY,
        RING_REINIT, ReadChannelParams, ILI_Open = 112, ReadEnabledChannels, ReadEnabledChannelsRequest,
        ReadModuleChannels, ReadSystemSnapshot, RemoveChannel, RemoveModule, ReplaceModule, RequestCommand,
        ResetTimers, RingComStatusReq, SET_ACCESS_CONTROL_TABLE,
        SET_CREDENTIAL_INFO, SET_DATE_TIME, SET_SYSTEM_ID, STANDARD_ALONE,
        SendChanParamsConfirm, SendChannelParams, SendModuleID, SessClose, SessKill, SessKillReq, SetCCBStatus,
        SetParameter, TrCloseReq, TrOpenReq, UNKNOWN, UPDATE_MODULE_PARAMS_NAME, U_CONFIGURE_INFORMATION,
        VALIDATE_CREDENTIALS, VALIDATE_PARAMETERS, WriteChannelID, WriteChannelIDs,
        WriteChannelIDsConfirm,
        NONE = None, CMD_NONE = None, LINX_CMD_NONE = None, LCT_NONE = None, NULL = None, NO_COMMAND = None,
        DEFAULT = None,
        REQUEST_RANDOM_SEED = TrOpenReq,
        NEXT = TrCloseReq, LINX_CMD_NSC_READ_SYSTEM_SNAPSHOT = TrCloseReq, CMD_QUIT = TrCloseReq,
        CreateSession = SessKill, AUTHENTICATE_PLAINTEXT = SessKill, LOGIN = SessKill,
        KillRemoteSession = SessKillReq, AUTHENTICATE_NULL = SessKillReq, LOGIN_BINARY = SessKillReq,
        CloseSession = SessClose, GET_ACCESS_CONTROL_TABLE = SessClose, CMD_DISCON = SessClose,
        LINX_CMD_NSC_KILL_SESSION = SessClose,
        GET_USERS_NEXT = GetUsersListNext,
        ADD_USER = AddUser,
        RemoveUser = DeleteUser, FIND_USER = DeleteUser,
        ModifyPassword = ChangePassword, CHANGE_PASSWORD = ChangePassword,
        LCT_DIAGNOSTICS = ReadSystemSnapshot,
        LCT_PERFORM_UM_CCBSTATUS_FETCH_COMMAND = CmdDiagCcbStatus, GET_MODULE_STATUS = CmdDiagCcbStatus,
        LCT_PERFORM_UM_EERRORS_DIAGNOSTICS = DiagnosticsData, GET_MODULE_CHANNEL_STATUS = DiagnosticsData,
        RefreshEnabledChannelsRequest = ReadSystemSnapshot, REQUEST_ALL_MODULE_STATE = ReadSystemSnapshot,
        NON_SAFE_CONFIG_SHOW_TAG = ReadSystemSnapshot, READ_SYSTEM_STATUS = ReadSystemSnapshot,
        BLANK_CHANNEL = ReadSystemSnapshot,
        GetEnabledChannelsRequest = ReadEnabledChannels, READ_PARAMS_BITS = ReadEnabledChannels,
        CONFIGURE_NVM_INPUT_CHANNEL = ReadEnabledChannels,
        READ_CNE = GetCneChannelsForInputChannel,
        READ_CHANNELS = ReadModuleChannels,
        GetForeignModuleListRequest = GetForeignModuleList,
        WRITE_PARAMS = SendChannelParams, FETCH = SendChannelParams, ReadParameterValues = SendChannelParams,
        GetParameterConsolidated = SendChannelParams, SET_CHANNEL_INFO = SendChannelParams,
        GetLastValue = GetModuleParams, GET_MODULE_CHANNEL_INFO = GetModuleParams, EXPORT_TO_XML = GetModuleParams,
        REQUEST_GET_LOCATION_TAG = LocationTagRequest, GET_MODULE_CREDENTIAL_INFO = LocationTagRequest,
        GET_LOCATION_TAG = LocationTagRequest,
        VERIFY = RingComStatusReq, GetSystemStatus = RingComStatusReq, LINX_CMD_NSC_RING_NW_INIT = RingComStatusReq,
        GET_ALL_MODULES = RingComStatusReq, DiscoverRingNodeModulesRequest = RingComStatusReq,
        INITIALIZE_RING = CheckRingAvailabilityReq,
        RING_INIT_REPLY = CheckRingAvailabilityRes, WRITE_CHANNEL_MCHID = CheckRingAvailabilityRes,
        RESPONSE_NON_SAFE_CMD = ChangeStateFetch, ENTER_CONFIG_MODE = ChangeStateFetch,
        CHANGE_MODULE_STATE = ChangeStateFetch, ChangeControllerStateRequest = ChangeStateFetch,
        BUILD_RS485_COMMISSIONING_REQUEST = FreeChannelIDsReq, LINK_LIST_MODELE_REQUEST = FreeChannelIDsReq,
        READ_MODULES = FreeChannelIDsReq,
        BUILD_MODULE_COMMISSIONING_FROM_SYSTEM_INDEX_NO_REQUEST = FreeIDsRes,
        UPDATE_MODULE_ID_AUTOMATIC = FreeIDsRes,
        READ_ARCHIVES = SendModuleID, GET_MODULES_LIST = SendModuleID,
        WRITE_CHANNELS = WriteChannelID, WRITE_CHANNEL_ID = WriteChannelID, LINK_CONFIG_WRITE_REQUEST = WriteChannelID,
        CHANNEL_ID_CONFIRM = WriteChannelIDsConfirm, RESET_INSTANCE = WriteChannelIDsConfirm,
        UPDATE_MODULE_ID = WriteChannelIDsConfirm,
        MODULE_ID_CONFIRM = WriteChannelIDs, RESET_INSTANCE_BROADCAST = WriteChannelIDs,
        UPDATE_MODULE_PARAMS = WriteChannelIDs,
        CHANNEL_PARAMS_CONFIRM = SendChanParamsConfirm, INSTANCE_ID_LOCATION = SendChanParamsConfirm,
        READ_CHANNEL_PARAMS = SendChanParamsConfirm, MODULE_UPDATE_POINT_CONFIG_STATUS = SendChanParamsConfirm,
        SET_CCB_PARAMETERS = SendChannelParams, REJECT_PARAMETERS = SendChanParamsConfirm,
        READ_PARAM = EXECUTE_PARAMETER_READS, VERIFY_SEND_PARAM = SendChannelParams,
        READ_PARAMS = ReadChannelParams, FETCH_BINARY_COMMAND_SET_MV200R = ReadChannelParams,
        ExtractSummaryParamsByModel = ReadChannelParams,
        READ_CHANNEL_PARAMS_BY_IDS = ReadChannelParams, SEND_MODULE_PARAMETERS_COMMAND_TO_CCB = ReadChannelParams,
        GET_CREDENTIAL_INFO = ReadChannelParams, READ = ReadChannelParams,
        INTERACTION_RECORD = RemoveChannel, REMOVE_CHANNEL = RemoveChannel, REMOVE_FROM_RESOURCES = RemoveChannel,
        RING_INIT = RemoveChannel,
        INTERACTION_RECORD_CNE = RemoveModule, REMOVE_SENSOR = RemoveModule,
        REPLACE_MODULE = ReplaceModule, REPLACE_SENSOR = ReplaceModule,
        GET_REPLACE_LIST = GetCompatibleModulesForReplace, GET_DIAG_METRICS = GetCompatibleModulesForReplace
    }

    /// <summary>User access levels; a lower value is a higher privilege.</summary>
    public enum UserRoles
    {
        Dummy = 0, MANUFACTURER, ADMINISTRATOR, ENGINEERING, OPERATOR,
        FACTORY = MANUFACTURER, FPE_MANUFACTURER = MANUFACTURER, User = MANUFACTURER,
        FPE_ADMIN = ADMINISTRATOR, Administrator = ADMINISTRATOR, SUPERVISOR = ADMINISTRATOR,
        ENGINEER = ENGINEERING, FPE_MAINTENANCE = ENGINEERING, SERVICETECH = ENGINEERING, eService = ENGINEERING,
        Service = ENGINEERING,
        LINE_OPERATOR = OPERATOR, FPE_OPERATOR = OPERATOR, Viewer = OPERATOR, Install = OPERATOR
    }

    /// <summary>Module type codes as the controller reports them (AIM mA 10241, AIM mV 10242, DIM 8200).</summary>
    public enum ModuleType
    {
        // ToString() of a value with several names gives the name declared at the place the runtime's lookup
        // lands on; ROM, DIM, AOM and DOM stand there, as the screens show them (Diagnostics, Replace Module).
        ANSC_CTRMRK = 20480, All, BIOMETRIC, CNE_MASTER, EDGE, INFLIGHT, IP_COMM, ME, RS485_COMM, SWIPE_SINGLE_DOOR_1CH,
        SWIPE_SINGLE_DOOR_2CH, None = 0, ChannelAIM = 1, IO_6_CHANNEL_MODULE = DIM, AIM_MA = 10241, AIM_MV = 10242, MV200R = ROM,
        AOM = 16386, DOM = 16387, PSU = 16640,
        AIMMA = AIM_MA, AIMM_A = AIM_MA, INPUTAIM = AIM_MA, AIMA = AIM_MA, AIMT = AIM_MA, AIMM_GAS = AIM_MA,
        AIM = AIM_MA, ANSC = AIM_MA, ELECTROCHEM_420mA_INDEX = AIM_MA, PDP = AIM_MA,
        AIMMV = AIM_MV, AIMM_V = AIM_MV, INPUTAIMMV = AIM_MV, AIMV = AIM_MV, AIMM_VOC = AIM_MV, AIM_DUAL = AIM_MV,
        AI_mV = AIM_MV, BCU_2_BRIDGE = AIM_MV, BRIDGE_INDEX = AIM_MV,
        DIM_16DI = DIM, INPUTDIM = DIM, DIN = DIM,
        IO_32_CHANNEL_MODULE = AIM_MA, IO_8_CHANNEL_MODULE = AIM_MV, DIM = 8200, ROM = 16385,
        clsROM = ROM, RIN = ROM, CNEX = ROM, IIM = ROM, IO_OUTPUT_MODULE = ROM, MV200 = AOM,
        AINSTG = AOM, AOMV = AOM,
        DOUT = DOM,
        clsPSU = PSU,
        MODULE_TYPE_NONE = None, NONE0 = None, NO_MODULE = None, NotKnown = None
    }

    /// <summary>Parameter value codes read back from the controller. 0 = off/false/disabled/non-latching,
    /// 1 = on/true/enabled/latching; three-way choices count 0, 1, 2; DEFAULT (-1) = no value. The raw read
    /// (FetchParameterValues) gives a set enable bit as CHANNEL_ENABLE_OFF and the views take that as enabled (GE_1_ON,
    /// ENABLE): so CHANNEL_ENABLE_OFF is 1 and CHANNEL_ENABLE_ON 0. A set trigger bit (falling, as the wizard writes
    /// it) reads as ALARM_TRIGGER_UP, which the view shows as falling (GE_1_LOW): so GE_1_LOW is 1. A set cause and
    /// effect type (master) reads as CHANNEL_TYPE_1, which the view shows as master (Pulse): so CHANNEL_TYPE_1 is 1.
    /// The DIM screen sends its state as "normally open", which reads as PSU_STATE_ON: so NC is 0 and NO 1, the PSU's
    /// NormallyClosed staying PSU_STATE_ON. Its input index 0-2 reads as DIM_INPUT_LATCH_LO, _HI, _NOT_LATCH, which the
    /// view shows as UNSUPERVISED, SUPERVISED_OC, _OC_SC. A custom fault sent as Warning (true) reads as FLAG_LVL.</summary>
    public enum BooleanResponseCodes
    {
        DEFAULT = -1, Dummy = -1,
        ACKButtonNotRequired = 0, ALARM_DISABLE = 0, ALARM_LATCH_OFF = 0, ALARM_TRIGGER_DOWN = 0,
        AOMClippingDisabled = 0, AOMClippingOFF = 0, AOMFaultDisable = 0, AOMInhibitDisable = 0,
        AT_LEAST_ONE_IN_ALARM_DISABLE = 0, AUX_OUTPUT_ERROR_DISABLE = 0, AlarmUpdatedByCne_False = 0,
        AuxiliaryOutputFalse = 0, BOOLEAN_DISABLED = 0, CHANNEL_ENABLE_ON = 0, CHANNEL_TYPE_2 = 0, CNE_NORMAL = 0,
        CUST_FLT_DISPLAY_LATCH_DISABLE = 0, CUST_FLT_ISOLATE_DISABLE = 0, DEENERGIZE = 0, DE_ENERGIZED = 0,
        DIM_DO_NOT_ENTER_LATCH_STATE = 0, DIM_INPUT_LATCH_LO = 0, DIM_INPUT_UNSUPERVISED = 0, DIM_LATCH_DISABLE = 0,
        DIM_STATE_NOT_ACTIVE = 0, DISABLED = 0, DimHeartbeat = 0, DimNoTerminalSelected = 0, DimNonLatch = 0,
        Disable = 0, Disable_FaultOnInhibit = 0, Disable_GasORCLatch = 0, Disable_GasURCLatch = 0,
        Disable_PowerOnInhibit = 0, Disable_SignalORCLatch = 0, Disable_SignalURCLatch = 0, DisregardNewEvent = 0,
        FALSE = 0, FALSE_CODE = 0, FALSE_VALUE = 0, FLT_CUST_TYPE_STD = 0, FallingSelection = 0,
        False = 0, FalseSelection = 0, Fault = 0, INHIB_LVL = 0, INVALID_RESPONSE = 0,
        MinorVotingCountTypeSelected = 0, MinorVotingSelected = 0, NC = 0, NON_LATCH = 0, NON_LATCHING = 0,
        NonLatching = 0, NonLatchingSelection = 0, Non_Latching = 0, ON_STEADY = 0, OperationMode4To20Ma = 0,
        PEAK_MODE_DIS = 0, PSU_STATE_DRY_CONTACT_NO = 0, PSU_STATE_OFF = 0, PsuHeartbeat = 0, PsuNonLatch = 0,
        RemAckInputDisabled = 0, RemInhInputDisabled = 0, RemRstInputDisabled = 0, ResetButtonNotRequired = 0,
        RomContactNO = 0, RomNonLatchNonSilenceable = 0, STEADY = 0, UNLATCHED = 0, UNSUPERVISED = 0,
        Unsupervised = 0, eBooleanFalse = 0, eDisable = 0, eNonLatch = 0, eRateTriggerDec = 0,
        ACKButtonPasswordProtected = 1, ALARM_ENABLE = 1, ALARM_LATCH_ON = 1, ALARM_TRIGGER_UP = 1,
        AOMClippingEnabled = 1, AOMClippingON = 1, AOMFaultEnable = 1, AOMInhibitEnable = 1, AOM_0TO20 = 1,
        AT_LEAST_ONE_IN_ALARM_ENABLE = 1, AUX_OUTPUT_ERROR_ENABLE = 1, AlarmUpdatedByCne_True = 1,
        AuxiliaryOutputTrue = 1, BOOLEAN_ENABLED = 1, BOOLEAN_TRUE = 1, CHANNEL_ENABLE_OFF = 1, CHANNEL_TYPE_1 = 1,
        CNE_MASTER = 1, CUST_FLT_DISPLAY_LATCH_ENABLE = 1, CUST_FLT_ISOLATE_ENABLE = 1, ContinueTiming = 1,
        DIM_ENTER_LATCH_STATE = 1, DIM_INPUT_LATCH_HI = 1, DIM_INPUT_SUPERVISED_OC = 1, DIM_LATCH_ENABLE = 1,
        DIM_STATE_ACTIVE = 1, DimLatch = 1, DimNormallyClosed = 1, DimTerminal1Selected = 1, ENABLE = 1, ENABLED = 1,
        ENERGIZE = 1, ENERGIZED = 1, Enable = 1, Enable_FaultOnInhibit = 1, Enable_GasORCLatch = 1,
        Enable_GasURCLatch = 1, Enable_PowerOnInhibit = 1, Enable_SignalORCLatch = 1, Enable_SignalURCLatch = 1,
        Energized = 1, FLAG_LVL = 1, FLT_CUST_TYPE_MINWIDE = 1, GE_1_LATCH = 1, GE_1_LOW = 1, GE_1_ON = 1, HL_RESP_TYPE_MASTER_SELECTED = 1,
        LATCH = 1, LATCHED = 1, LATCHING = 1, Latching = 1, LatchingSelection = 1, MASTER = 1,
        MajorVotingCountTypeSelected = 1, MajorVotingSelected = 1, NO = 1, NORMALLY_CLOSED = 1, NormallyClosed = 1,
        OK = 1, OperationMode0To20Ma = 1, PASS = 1, PEAK_MODE_ET = 1, PSU_STATE_DRY_CONTACT_NC = 1, PSU_STATE_ON = 1,
        PULSE = 1, PULSED = 1, PsuLatch = 1, PsuNormallyClosed = 1, Pulse = 1, RemAckInputEnabled = 1,
        RemInhInputEnabled = 1, RemRstInputEnabled = 1, ResetButtonPasswordProtected = 1, RisingSelection = 1,
        RomContactNC = 1, RomLatchNonSilenceable = 1, SUPERVISED_OC = 1, SupervisedOC = 1, TRUE = 1, TRUE_VALUE = 1,
        TrueSelection = 1, VALID_RESPONSE = 1, WARNING = 1, Warning = 1, e0_20mA = 1, eEnable = 1,
        eLatch = 1, eRateTriggerInc = 1,
        DIM_INPUT_NOT_LATCH = 2, DIM_INPUT_SUPERVISED_OC_SC = 2, DimTerminal2Selected = 2, SUPERVISED_OC_SC = 2,
        SupervisedOCSC = 2,
        // The summary's master/normal check passes YES as the state of a false (normal) value and then tests the
        // result against HL_RESP_TYPE_MASTER_SELECTED: the two must differ.
        YES = 2
    }

    /// <summary>Event types. ALARM to REMOTE_INTERACTION are numbered as the items of the DIM and PSU screens' event type
    /// lists, whose index is sent; the remote interaction screen reads that value as NotUsed to NonSafeAndSafeUsed.</summary>
    public enum PsuEventType
    {
        ALARM = 0, FAULT, WARNING, REMOTE_INTERACTION, SelfTest, Auxiliary, Silence,
        NotUsed = ALARM, NonSafeUsed = FAULT, SafeUsed = WARNING, NonSafeAndSafeUsed = REMOTE_INTERACTION,
        // The reader of a parameter read (FetchParameterValues) names the event types 0 to 3 so.
        INCREASE = ALARM, DECREASE = FAULT, ANY_CHANGE = WARNING, STATIC = REMOTE_INTERACTION,
        Alarm = ALARM,
        Fault = FAULT,
        Warning = WARNING,
        RemoteInteraction = REMOTE_INTERACTION, DIM_REMOTE_INTERACTION = REMOTE_INTERACTION
    }

    /// <summary>PSU channel types. NORMAL to INHIBIT are numbered as the items of the PSU screen's channel type list
    /// (PowerSupplyUnitParams picks its items by casting these values); NONE lies outside 0 to 3.</summary>
    public enum PsuChannelType
    {
        NORMAL = 0, ACKNOWLEDGE, RESET, INHIBIT, NONE, PsuChannelTypeNonSafeLed,
        PsuChannelTypeSafeRelayCard, PsuChannelTypeSafeDigitalCard, PsuChannelTypeNonSafeDigitalOut,
        // The reader of a parameter read (FetchParameterValues) names the channel types 0 to 3 so.
        PDM = NORMAL, MRDAS = ACKNOWLEDGE, AAC = RESET, CNE = INHIBIT,
        NORMAL_PSU = NORMAL, psuNormal = NORMAL,
        ACK_GLOBAL = ACKNOWLEDGE, psuAckGlobal = ACKNOWLEDGE,
        RESET_GLOBAL = RESET, psuResetGlobal = RESET,
        INHIBIT_GLOBAL = INHIBIT, psuInhibitGlobal = INHIBIT
    }

    public enum ModuleState
    {
        NO_MODULE = 0, UNCONFIGURED, INCONFIGURATION, CONNECTED, SAFE, PersistentSafe, Faulty, Disconnected, Deleted,
        Test, ASSIGNED, ALARM, SERVICE, CCB_RESTART,
        Unconfigured = UNCONFIGURED,
        InConfig = INCONFIGURATION, CNFG_IN_PROCESS = INCONFIGURATION, Configuration = INCONFIGURATION,
        Normal = CONNECTED, OPERATIONAL = CONNECTED, RUN = CONNECTED,
        TemporarySafe = SAFE
    }

    public enum CcbState
    {
        CS_UNSPECIFIED = 0, Normal, Unconfigured, InConfig, TemporarySafe, PersistentSafe, Test, BootLoader, Master,
        Red, RedCcbFaulty, RingAInterrupted, RingBInterrupted, Module49Detected, NewIOModuleDetected,
        CCBFirmwareMismatch, BaseCCBFirmwareMismatch, SystemImageError, Disconnected, NO_CCB_FOUND, CCB_RESTART,
        CCB_ABSENT = NO_CCB_FOUND
    }

    /// <summary>Ring scan status. ApplicationLogic passes only RingNetworkConfigurationFail on to the screen (it ends the wait), which then reads it as INITIALIZED.</summary>
    public enum RingNetworkStatus
    {
        UNINITIALIZED = 0, IN_PROGRESS, INITIALIZED, ABORTED,
        RingNetworkUnstable = UNINITIALIZED,
        RingNetworkStable = IN_PROGRESS,
        RingNetworkInitialisation = ABORTED,
        RingNetworkConfigurationFail = INITIALIZED
    }

    public enum ObjectTypes
    {
        MODULE = 0, CHANNEL, INPUT_CHANNEL, POWERSUPPPLY,
        OUTPUT_CHANNEL = CHANNEL,
        INPUTCHANNEL = INPUT_CHANNEL
    }

    /// <summary>Object types as the program numbers them (Factory.ObjectType): 1 a module (its overview and the
    /// module parameter table of a 0x1001 reply), 4 the CCB.</summary>
    public enum ObjectType
    {
        Module = 1, Channel = Module, CCB = 4, ChannelConfigurationOverview = Module,
        MasterCCB = CCB
    }

    public enum ChannelStates
    {
        UNCONFIGURED = 0, INCONFIGURATION, CONFIGURED
    }

    /// <summary>General AIM channel parameter IDs 10-68, as the program reads them back (ChannelParameters.fillAIMmAParameters;
    /// fillAIMmVParameters leaves out 39-46, the TWA settings). 48, the default span gas, is read apart (CalibrationScreen);
    /// the eCal* names are never written.</summary>
    public enum AIChannelConfigParams
    {
        eAlarm1Enable = 10, eAlarm1Latch = 11, eAlarm1Level = 12, eAlarm1Trigger = 13, eAlarm2Enable = 14,
        eAlarm2Latch = 15, eAlarm2Level = 16, eAlarm2Trigger = 17, eAlarm3Enable = 18, eAlarm3Latch = 19,
        eAlarm3Level = 20, eAlarm3Trigger = 21, eAlarmHysterisis = 22, eCalInterval = 23, eCalMaxSpanSignal = 200,
        eCalMaxZeroOffset = 201, eCalMinSpanSignal = 202, eCalMinZeroOffset = 203, eDecimalPlaces = 24,
        eEnableCalReminder = 25, eFaultOnInhibitEnable = 26, eFieldDeviceName = 27, eFourHourShift = 46,
        eGasName = 28, eGasOrLatch = 29, eGasOrLimit = 30, eGasRangeMax = 31, eGasRangeMin = 32, eGasURLatch = 33,
        eGasURLimit = 34, eGasUnit = 35, eInhibitWarmUpDelay = 36, eLTELEnable = 43, eLTELLatch = 44, eLTELLevel = 45,
        eMaxGasSpanConc = 37, eMaxSpanSignal = 38, eMaxZeroOffset = 47, eMinGasSpanConc = 49, eMinSpanSignal = 50,
        eMinZeroOffset = 51, ePeakHoldEnable = 52, ePeakHoldLevel = 53, ePowerOnInhibitEnable = 54, eRateEnable = 55,
        eRateInterval = 56, eRateLatch = 57, eRateLevel = 58, eRateTrigger = 59, eSTELEnable = 39, eSTELInterval = 40,
        eSTELLatch = 41, eSTELLevel = 42, eSensorName = 60, eSetDefaults = 48, eSignalOrLatch = 61,
        eSignalOrLimit = 62, eSignalRangeMax = 63, eSignalRangeMin = 64, eSignalURLatch = 65, eSignalURLimit = 66,
        eZeroSuppressionMax = 67, eZeroSuppressionMin = 68
    }

    /// <summary>AIM mA parameter IDs 86-118 (fillAIMmAParameters), and the current direction after them.</summary>
    public enum AIMmAParams
    {
        CUSTOM_FLT1_DEFINITION = 86, CUSTOM_FLT1_ENABLE, CUSTOM_FLT1_LATCH, CUSTOM_FLT1_LEVEL_MAX,
        CUSTOM_FLT1_LEVEL_MIN, CUSTOM_FLT1_NAME, CUSTOM_FLT2_DEFINITION, CUSTOM_FLT2_ENABLE, CUSTOM_FLT2_LATCH,
        CUSTOM_FLT2_LEVEL_MAX, CUSTOM_FLT2_LEVEL_MIN, CUSTOM_FLT2_NAME, CUSTOM_FLT3_DEFINITION, CUSTOM_FLT3_ENABLE,
        CUSTOM_FLT3_LATCH, CUSTOM_FLT3_LEVEL_MAX, CUSTOM_FLT3_LEVEL_MIN, CUSTOM_FLT3_NAME, CUSTOM_FLT4_DEFINITION,
        CUSTOM_FLT4_ENABLE, CUSTOM_FLT4_LATCH, CUSTOM_FLT4_LEVEL_MAX, CUSTOM_FLT4_LEVEL_MIN, CUSTOM_FLT4_NAME,
        CUSTOM_FLT5_DEFINITION, CUSTOM_FLT5_ENABLE, CUSTOM_FLT5_LATCH, CUSTOM_FLT5_LEVEL_MAX, CUSTOM_FLT5_LEVEL_MIN,
        CUSTOM_FLT5_NAME, INH_SIGNAL_ENABLE, INH_SIGNAL_LEVEL_MAX, INH_SIGNAL_LEVEL_MIN, SINK_SOURCE_SETTING
    }

    public enum AIMmVBridgeParams
    {

    }

    /// <summary>ROM channel parameter IDs 10-25, as the program reads them back (ChannelParameters.fillROMParameters).</summary>
    public enum ROMChannelConfigParams
    {
        ActionNewEvent = 10, AlarmUpdateTrigger, AuxiliaryOut, CNEA1Input, CNEA2Input, CNEA3Input, CNEFaultInput,
        CNEInhibitInput, CNEType, CNEVoteCount, CNEVoteCountType, CNEWarnInput, Delay, Hold, NormalState, RomLatch
    }

    /// <summary>DIM channel parameter IDs 10-19, as the program reads them back (ChannelParameters.fillDIMParameters).</summary>
    public enum DIMConfigParams
    {
        DimEventType = 10, DimInput, DimLatch, DimState, RemoteAckEnable, RemoteAckSelection, RemoteInhibitEnable,
        RemoteInhibitSelection, RemoteResetEnable, RemoteResetSelection
    }

    /// <summary>AOM channel parameter IDs 10-16, as the program reads them back (AOMHWParams, SummaryChannelDataView.GetAOMParameters).</summary>
    public enum AOMParams
    {
        AOMChannelSelected = 10, AOMOperatingMode, AOMClipping, AOMFaultEnable, AOMFaultLevel, AOMInhibitEnable,
        AOMInhibitLevel
    }

    public enum LocalPSUConfigParams
    {
        PsuEventType = 150, PsuLatch, PsuState
    }

    /// <summary>Channel parameter IDs: enable 5 and the module channel ID 6 head the channel read lists (ChannelParameters),
    /// where the PSU reads its channel type 4 instead of 6; tags and custom IDs are read apart (location tags).</summary>
    public enum ChannelParams
    {
        CHANNEL_TYPE = 4, CHANNEL_ENABLE = 5, ModuleChannelID = 6, CHANNEL_CUSTOM_ID = 160, CHANNEL_STATUS = 162, TAG = 165,
        TagMD = 166
    }

    public enum ResponseCodes
    {
        GET_FALLING_EDGE_FALSE = 0, GET_FALLING_EDGE_TRUE, GET_LTEL_LATCH_FALSE, GET_LTEL_LATCH_TRUE,
        GET_RATE_LATCH_FALSE, GET_RATE_LATCH_TRUE, GET_STEL_LATCH_FALSE, GET_STEL_LATCH_TRUE, RESULT_FALSE,
        RESULT_TRUE
    }

    public enum ChannelTypes
    {
        CHANNEL0 = 0, CHANNEL1, CHANNEL2, CHANNEL3, CHANNEL4, CHANNEL5, CHANNEL9, INVALID
    }

    /// <summary>Object types of the configuration jobs, numbered as Factory.ObjectType (1 module, 2 input channel,
    /// 3 output channel, 5 PSU; see UICustomizationandStyling.GetObjectTypeForChannel).</summary>
    public enum LinkJobCommands
    {
        MODULE = 1, INPUT = 2, OUTPUT = 3, PSU = 5
    }

    public enum DecimalPlaces
    {
        DECIMAL0 = 0, DECIMAL1, DECIMAL2, DECIMAL3, DECIMAL4
    }

    public enum CommandFormationType
    {
        CCB_AND_PAYLOAD = 0, CCB_COMMAND, INVALID, NonSafeDataModule
    }

    public enum ConfirmType
    {
        Accept = 0
    }

    public enum ICE_STAT_HANDLER
    {
        GENERIC_CTPSU = 0
    }

    /// <summary>Parameter commands, numbered as the LinkCommandType that carries them: the compatible-module read
    /// of a replace (GET_REPLACE_LIST), which ReplaceModule.ReadQueue tells apart from the replace reply.</summary>
    public enum PARAMETER_COMMANDS
    {
        COMMAND_READ_PARAMETER = LinkCommandType.GetCompatibleModulesForReplace
    }

    public enum ChannelAttribFormat
    {
        C_CHANNEL_ATTRIB = 0
    }

    public enum CfgTypeIDs
    {
        CHANNEL_CONFIGURATION = 0
    }

    /// <summary>Package types, numbered as the module types they carry.</summary>
    public enum NonSafePackageType
    {
        AIMmA = 10241, AIMmV = 10242
    }

    /// <summary>The input module types (ModuleType numbering): the system setup treats these as input modules.</summary>
    public enum AIMModuleType
    {
        AIM_10_RS485 = ModuleType.AIM_MA, AIM_10_TEL = ModuleType.AIM_MV, LMM = ModuleType.DIM
    }

    /// <summary>The input module types (ModuleType numbering): the module tree names their channels "iNN".</summary>
    public enum IOModuleTypes
    {
        ANSC_IM_16_4_20MA = ModuleType.AIM_MA, ANSC_IM_16_4_20MA_NE = ModuleType.AIM_MV, ANSC_CTRMRK = ModuleType.DIM
    }

    /// <summary>Input module type codes (ModuleType numbering): AIM mA, AIM bridge (mV) and the digital input module.</summary>
    public enum LinkModuleId
    {
        AIMA = ModuleType.AIM_MA, AIMB = ModuleType.AIM_MV, ADAM = ModuleType.DIM
    }

    public enum AUTO_GENERATED_IDs
    {
        MODULE = 1, CHANNEL, PSU
    }

    /// <summary>Module tree image indexes (as MODULE_CHANNEL_STATES).</summary>
    public enum TREE_NODE
    {
        MODULE_UNCONFIGURED = 1, MODULE_FAULTY = 4, MODULE_TEMPORARY_SAFE_STATE = 5
    }

    /// <summary>Channel tree image index of a faulty field device.</summary>
    public enum FIELD_DEVICE_STATUS
    {
        FAULT = 9
    }
}
