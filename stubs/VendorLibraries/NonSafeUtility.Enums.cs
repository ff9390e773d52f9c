// Stands in for the vendor library Link.Cob.NonSafe.Utility: the enums the configuration program uses.
using Link.Cob.LinkInterfaces;

namespace Link.Cob.NonSafe.Utility
{
    /// <summary>Parameter IDs on the wire; each equals its entry in the per-module parameter tables
    /// (Link.Cob.LinkInterfaces), so a reply reads back through them.</summary>
    public enum CcbParameterResponseIndex
    {
        AIMM_BRIDGE_CURRENT = 85, AIM_ALARM1_ENABLE = (int)AIChannelConfigParams.eAlarm1Enable,
        AIM_ALARM1_LATCH = (int)AIChannelConfigParams.eAlarm1Latch,
        AIM_ALARM1_LEVEL = (int)AIChannelConfigParams.eAlarm1Level,
        AIM_ALARM1_TRIGGER = (int)AIChannelConfigParams.eAlarm1Trigger,
        AIM_ALARM2_ENABLE = (int)AIChannelConfigParams.eAlarm2Enable,
        AIM_ALARM2_LATCH = (int)AIChannelConfigParams.eAlarm2Latch,
        AIM_ALARM2_LEVEL = (int)AIChannelConfigParams.eAlarm2Level,
        AIM_ALARM2_TRIGGER = (int)AIChannelConfigParams.eAlarm2Trigger,
        AIM_ALARM3_ENABLE = (int)AIChannelConfigParams.eAlarm3Enable,
        AIM_ALARM3_LATCH = (int)AIChannelConfigParams.eAlarm3Latch,
        AIM_ALARM3_LEVEL = (int)AIChannelConfigParams.eAlarm3Level,
        AIM_ALARM3_TRIGGER = (int)AIChannelConfigParams.eAlarm3Trigger,
        AIM_ALARM_HYSTERISIS = (int)AIChannelConfigParams.eAlarmHysterisis,
        AIM_CAL_INTERVAL = (int)AIChannelConfigParams.eCalInterval,
        AIM_CAL_REMINDER = (int)AIChannelConfigParams.eEnableCalReminder,
        AIM_DEC_PLACES = (int)AIChannelConfigParams.eDecimalPlaces,
        AIM_FIELD_DEVICE_NAME = (int)AIChannelConfigParams.eFieldDeviceName,
        AIM_FLT_ON_INHIBIT_ENABLE = (int)AIChannelConfigParams.eFaultOnInhibitEnable,
        AIM_GAS_NAME = (int)AIChannelConfigParams.eGasName,
        AIM_GAS_OR_LATCH = (int)AIChannelConfigParams.eGasOrLatch,
        AIM_GAS_OR_LIMIT = (int)AIChannelConfigParams.eGasOrLimit,
        AIM_GAS_RANGE_MAX = (int)AIChannelConfigParams.eGasRangeMax,
        AIM_GAS_RANGE_MIN = (int)AIChannelConfigParams.eGasRangeMin,
        AIM_GAS_UNIT = (int)AIChannelConfigParams.eGasUnit,
        AIM_GAS_UR_LATCH = (int)AIChannelConfigParams.eGasURLatch,
        AIM_GAS_UR_LIMIT = (int)AIChannelConfigParams.eGasURLimit,
        AIM_INHIBIT_DELAY = (int)AIChannelConfigParams.eInhibitWarmUpDelay,
        AIM_LTEL_ENABLE = (int)AIChannelConfigParams.eLTELEnable,
        AIM_LTEL_LATCH = (int)AIChannelConfigParams.eLTELLatch,
        AIM_LTEL_LEVEL = (int)AIChannelConfigParams.eLTELLevel,
        AIM_MAX_GAS_SPAN_CONC = (int)AIChannelConfigParams.eMaxGasSpanConc,
        AIM_MAX_SPAN_SIGNAL = (int)AIChannelConfigParams.eMaxSpanSignal,
        AIM_MAX_ZERO_OFFSET = (int)AIChannelConfigParams.eMaxZeroOffset,
        AIM_MIN_GAS_SPAN_CONC = (int)AIChannelConfigParams.eMinGasSpanConc,
        AIM_MIN_SPAN_SIGNAL = (int)AIChannelConfigParams.eMinSpanSignal,
        AIM_MIN_ZERO_OFFSET = (int)AIChannelConfigParams.eMinZeroOffset,
        AIM_PEAK_HOLD_ENABLE = (int)AIChannelConfigParams.ePeakHoldEnable,
        AIM_PEAK_HOLD_LEVEL = (int)AIChannelConfigParams.ePeakHoldLevel,
        AIM_PWR_ON_INHIBIT_ENABLE = (int)AIChannelConfigParams.ePowerOnInhibitEnable,
        AIM_RATE_ENABLE = (int)AIChannelConfigParams.eRateEnable,
        AIM_RATE_INTERVAL = (int)AIChannelConfigParams.eRateInterval,
        AIM_RATE_LATCH = (int)AIChannelConfigParams.eRateLatch,
        AIM_RATE_LEVEL = (int)AIChannelConfigParams.eRateLevel,
        AIM_RATE_TRIGGER = (int)AIChannelConfigParams.eRateTrigger,
        AIM_SENSOR_NAME = (int)AIChannelConfigParams.eSensorName,
        AIM_SIGNAL_OR_LATCH = (int)AIChannelConfigParams.eSignalOrLatch,
        AIM_SIGNAL_OR_LIMIT = (int)AIChannelConfigParams.eSignalOrLimit,
        AIM_SIGNAL_RANGE_MAX = (int)AIChannelConfigParams.eSignalRangeMax,
        AIM_SIGNAL_RANGE_MIN = (int)AIChannelConfigParams.eSignalRangeMin,
        AIM_SIGNAL_UR_LATCH = (int)AIChannelConfigParams.eSignalURLatch,
        AIM_SIGNAL_UR_LIMIT = (int)AIChannelConfigParams.eSignalURLimit,
        AIM_START_SHIFT = (int)AIChannelConfigParams.eFourHourShift,
        AIM_STEL_ENABLE = (int)AIChannelConfigParams.eSTELEnable,
        AIM_STEL_INTERVAL = (int)AIChannelConfigParams.eSTELInterval,
        AIM_STEL_LATCH = (int)AIChannelConfigParams.eSTELLatch,
        AIM_STEL_LEVEL = (int)AIChannelConfigParams.eSTELLevel,
        AIM_ZERO_SUPPRESSION_MAX = (int)AIChannelConfigParams.eZeroSuppressionMax,
        AIM_ZERO_SUPPRESSION_MIN = (int)AIChannelConfigParams.eZeroSuppressionMin,
        AIMM_CUSTOM_FLT1_DEFINITION = (int)AIMmAParams.CUSTOM_FLT1_DEFINITION,
        AIMM_CUSTOM_FLT1_ENABLE = (int)AIMmAParams.CUSTOM_FLT1_ENABLE,
        AIMM_CUSTOM_FLT1_LATCH = (int)AIMmAParams.CUSTOM_FLT1_LATCH,
        AIMM_CUSTOM_FLT1_LEVEL_MAX = (int)AIMmAParams.CUSTOM_FLT1_LEVEL_MAX,
        AIMM_CUSTOM_FLT1_LEVEL_MIN = (int)AIMmAParams.CUSTOM_FLT1_LEVEL_MIN,
        AIMM_CUSTOM_FLT1_NAME = (int)AIMmAParams.CUSTOM_FLT1_NAME,
        AIMM_CUSTOM_FLT2_DEFINITION = (int)AIMmAParams.CUSTOM_FLT2_DEFINITION,
        AIMM_CUSTOM_FLT2_ENABLE = (int)AIMmAParams.CUSTOM_FLT2_ENABLE,
        AIMM_CUSTOM_FLT2_LATCH = (int)AIMmAParams.CUSTOM_FLT2_LATCH,
        AIMM_CUSTOM_FLT2_LEVEL_MAX = (int)AIMmAParams.CUSTOM_FLT2_LEVEL_MAX,
        AIMM_CUSTOM_FLT2_LEVEL_MIN = (int)AIMmAParams.CUSTOM_FLT2_LEVEL_MIN,
        AIMM_CUSTOM_FLT2_NAME = (int)AIMmAParams.CUSTOM_FLT2_NAME,
        AIMM_CUSTOM_FLT3_DEFINITION = (int)AIMmAParams.CUSTOM_FLT3_DEFINITION,
        AIMM_CUSTOM_FLT3_ENABLE = (int)AIMmAParams.CUSTOM_FLT3_ENABLE,
        AIMM_CUSTOM_FLT3_LATCH = (int)AIMmAParams.CUSTOM_FLT3_LATCH,
        AIMM_CUSTOM_FLT3_LEVEL_MAX = (int)AIMmAParams.CUSTOM_FLT3_LEVEL_MAX,
        AIMM_CUSTOM_FLT3_LEVEL_MIN = (int)AIMmAParams.CUSTOM_FLT3_LEVEL_MIN,
        AIMM_CUSTOM_FLT3_NAME = (int)AIMmAParams.CUSTOM_FLT3_NAME,
        AIMM_CUSTOM_FLT4_DEFINITION = (int)AIMmAParams.CUSTOM_FLT4_DEFINITION,
        AIMM_CUSTOM_FLT4_ENABLE = (int)AIMmAParams.CUSTOM_FLT4_ENABLE,
        AIMM_CUSTOM_FLT4_LATCH = (int)AIMmAParams.CUSTOM_FLT4_LATCH,
        AIMM_CUSTOM_FLT4_LEVEL_MAX = (int)AIMmAParams.CUSTOM_FLT4_LEVEL_MAX,
        AIMM_CUSTOM_FLT4_LEVEL_MIN = (int)AIMmAParams.CUSTOM_FLT4_LEVEL_MIN,
        AIMM_CUSTOM_FLT4_NAME = (int)AIMmAParams.CUSTOM_FLT4_NAME,
        AIMM_CUSTOM_FLT5_DEFINITION = (int)AIMmAParams.CUSTOM_FLT5_DEFINITION,
        AIMM_CUSTOM_FLT5_ENABLE = (int)AIMmAParams.CUSTOM_FLT5_ENABLE,
        AIMM_CUSTOM_FLT5_LATCH = (int)AIMmAParams.CUSTOM_FLT5_LATCH,
        AIMM_CUSTOM_FLT5_LEVEL_MAX = (int)AIMmAParams.CUSTOM_FLT5_LEVEL_MAX,
        AIMM_CUSTOM_FLT5_LEVEL_MIN = (int)AIMmAParams.CUSTOM_FLT5_LEVEL_MIN,
        AIMM_CUSTOM_FLT5_NAME = (int)AIMmAParams.CUSTOM_FLT5_NAME,
        AIMM_INH_SIGNAL_ENABLE = (int)AIMmAParams.INH_SIGNAL_ENABLE,
        AIMM_INH_SIGNAL_LEVEL_MAX = (int)AIMmAParams.INH_SIGNAL_LEVEL_MAX,
        AIMM_INH_SIGNAL_LEVEL_MIN = (int)AIMmAParams.INH_SIGNAL_LEVEL_MIN,
        ROM_ACTION_ON_NEW_EVENT = (int)ROMChannelConfigParams.ActionNewEvent,
        ROM_ALARM_UPDATE = (int)ROMChannelConfigParams.AlarmUpdateTrigger,
        ROM_AUXILIARY_OUTPUT = (int)ROMChannelConfigParams.AuxiliaryOut,
        ROM_CNE_A1_INPUT = (int)ROMChannelConfigParams.CNEA1Input,
        ROM_CNE_A2_INPUT = (int)ROMChannelConfigParams.CNEA2Input,
        ROM_CNE_A3_INPUT = (int)ROMChannelConfigParams.CNEA3Input,
        ROM_CNE_FLT_INPUT = (int)ROMChannelConfigParams.CNEFaultInput,
        ROM_CNE_INH_INPUT = (int)ROMChannelConfigParams.CNEInhibitInput,
        ROM_CNE_TYPE_SELECTION = (int)ROMChannelConfigParams.CNEType,
        ROM_CNE_VOTE_COUNT = (int)ROMChannelConfigParams.CNEVoteCount,
        ROM_CNE_VOTE_COUNT_TYPE_SELECTION = (int)ROMChannelConfigParams.CNEVoteCountType,
        ROM_CNE_WRN_INPUT = (int)ROMChannelConfigParams.CNEWarnInput,
        ROM_DELAY_TIME = (int)ROMChannelConfigParams.Delay, ROM_HOLD_TIME = (int)ROMChannelConfigParams.Hold,
        ROM_LATCH = (int)ROMChannelConfigParams.RomLatch, ROM_NORMAL_STATE = (int)ROMChannelConfigParams.NormalState,
        DIM_EVENT_TYPE = (int)DIMConfigParams.DimEventType, DIM_INPUT = (int)DIMConfigParams.DimInput,
        DIM_LATCH = (int)DIMConfigParams.DimLatch, DIM_STATE = (int)DIMConfigParams.DimState,
        DIM_REMOTE_ACK_ENABLE = (int)DIMConfigParams.RemoteAckEnable,
        DIM_REMOTE_ACK_SELECTION = (int)DIMConfigParams.RemoteAckSelection,
        DIM_REMOTE_INHIBIT_ENABLE = (int)DIMConfigParams.RemoteInhibitEnable,
        DIM_REMOTE_INHIBIT_SELECTION = (int)DIMConfigParams.RemoteInhibitSelection,
        DIM_REMOTE_RESET_ENABLE = (int)DIMConfigParams.RemoteResetEnable,
        DIM_REMOTE_RESET_SELECTION = (int)DIMConfigParams.RemoteResetSelection,
        AOM_CLIPPING = (int)AOMParams.AOMClipping, AOM_FLT_ENABLE = (int)AOMParams.AOMFaultEnable,
        AOM_FLT_LEVEL = (int)AOMParams.AOMFaultLevel, AOM_INH_ENABLE = (int)AOMParams.AOMInhibitEnable,
        AOM_INH_LEVEL = (int)AOMParams.AOMInhibitLevel, AOM_INPUT_SELECTED = (int)AOMParams.AOMChannelSelected,
        AOM_OP_MODE = (int)AOMParams.AOMOperatingMode, PSU_EVENT = (int)LocalPSUConfigParams.PsuEventType,
        PSU_LATCH = (int)LocalPSUConfigParams.PsuLatch, PSU_STATE = (int)LocalPSUConfigParams.PsuState,
        CHANNEL_ENABLE = (int)ChannelParams.CHANNEL_ENABLE, CHANNEL_TAG = (int)ChannelParams.TAG,
        CUSTOM_CHANNEL_ID = (int)ChannelParams.CHANNEL_CUSTOM_ID,
        CHANNEL_TYPE_INDEX = (int)ChannelParams.CHANNEL_TYPE, MODULE_TAG = (int)ChannelParams.TagMD,
        AIM_DEFAULT_GAS_SPAN_CONC = (int)AIChannelConfigParams.eSetDefaults,
        // The CCB's own settings, numbered as the program reads them back (CcbParameters).
        BUZZER_ACTIVATION = 1, ACCEPT_PASSWORD_PROTECTED = 2, RESET_PASSWORD_PROTECTED = 3, CCB_REDUNDANT = 6,
        SAFE_INTERACTION = 8, SYSTEM_LABEL = 99
    }

    /// <summary>Controller error codes (CMD_RESPONSE_CODE / CMD_ERROR_CODE); 0 is success.</summary>
    public enum cob_resp_err
    {
        ERR_CRC_MISMATCH = 1, ERR_INVALID_CCB_STATE = 2, RESP_ERR_INVALID_CMD_CODE = 3, ERR_MISC_ERROR = 4,
        ERR_NO_FREE_CHANNEL = 5, ERR_NO_MODULES = 6, ERR_WRONG_CMD_CODE = 7, RESP_ERR_49TH_MOD_ON_RING = 8,
        RESP_ERR_INVALID_DATA = 9, RESP_ERR_INVALID_REQ_TYPE = 10, RESP_ERR_CCBFW_UPDATE_IN_PROGRESS = 11,
        RESP_ERR_CCB_CONF_FAIL = 12, RESP_ERR_CCB_CONF_IN_PROGRESS = 13, RESP_ERR_INVALID_SESSION_ID = 14,
        RESP_ERR_INVALID_TRANSACTION_ID = 15, RESP_ERR_INVALID_OBJ_ID = 16,
        RESP_ERR_CONF_BACKUP_RESTORE_IN_PROGRESS = 17, RESP_ERR_CRC_MISMATCH = 18, RESP_ERR_FILE_CRC_MISMATCH = 19,
        RESP_ERR_FILE_SIZE_OUT_OF_BOUND = 20, RESP_ERR_FLASH_WRITE = 21, RESP_ERR_FRAME_CRC_MISMATCH = 22,
        RESP_ERR_INCOMPATIBLE_MOD_UDID = 23, RESP_ERR_INVAID_SOF = 24, RESP_ERR_INVALID_BLOCK_SIZE = 25,
        RESP_ERR_INVALID_CH_ID = 26, RESP_ERR_INVALID_CH_TYPE = 27, RESP_ERR_INVALID_FRAME_LEN = 28,
        RESP_ERR_INVALID_MODULE_ID = 29, RESP_ERR_INVALID_MODULE_STATE = 30, RESP_ERR_INVALID_USER_NAME = 32,
        RESP_ERR_USER_ALREADY_EXIST = 33, RESP_ERR_NO_SLOT_FOR_NEW_USER = 34, RESP_ERR_INVALID_PASSWORD = 35,
        RESP_ERR_IN_RING_COMM = 37, RESP_ERR_INVALID_OBJ_TYPE = 38, RESP_ERR_INVALID_PARAM_ID = 39,
        RESP_ERR_INVALID_PHY_CH_ID = 40, RESP_ERR_INVALID_PHY_CH_NO = 41,
        RESP_ERR_INVALID_SESSION_OPEN_CHANNEL_IN_CALIBRATION = 42, RESP_ERR_INVALID_SOURCE_ADD = 43,
        RESP_ERR_INVALID_UDID = 44, RESP_ERR_IN_APPLY_CONF = 45, RESP_ERR_IN_APPLY_CONF_OPRATION = 46,
        RESP_ERR_IN_FLASH_ERASE = 47, RESP_ERR_IN_MODULE_CH_ID_EXIST = 48, RESP_ERR_CHANNEL_USED_IN_CNE = 49,
        RESP_ERR_IN_MODULE_COMMUNICATION = 50, RESP_ERR_IN_MODULE_STATE = 51, RESP_ERR_IN_MODULE_UNREACHABLE = 52,
        RESP_ERR_MISMATCH_CRC32_NS = 53, RESP_ERR_MISMATCH_CRC32_S = 54, RESP_ERR_MISMATCH_IN_FILE_ID = 55,
        RESP_ERR_MODULE_ID_ALREDY_EXIST = 56, RESP_ERR_MODULE_ID_DOES_NOT_EXIST = 57,
        RESP_ERR_MODULE_ID_MISMATCH = 58, RESP_ERR_SESSION_EXPIRE = 59, RESP_ERR_SESSION_NOT_EXIST = 60,
        RESP_ERR_MODULE_NOT_DETECTED = 61, RESP_ERR_INVALID_PASSWORD_NEW = 62, RESP_ERR_USERNAME_NOT_ALLOWED = 63,
        RESP_ERR_USER_ACCESS_DENIED = 64, ERR_SESSION_EXPIRED = 65, RESP_ERR_MODULE_SDID_NOT_PRESENT = 66,
        RESP_ERR_MODULE_UDID_ALREDY_EXIST = 67, RESP_ERR_MOD_ID_EXCEDDED_FOR_INPUT_MODULE_TYPE = 69,
        RESP_ERR_MOD_ID_EXCEDDED_FOR_OUTPUT_MODULE_TYPE = 70, RESP_ERR_PARAM_IS_READ_ONLY = 71,
        RESP_ERR_RESTART_SYSTEM = 72, RESP_ERR_RING_INIT_A_FAULTY = 73, RESP_ERR_RING_INIT_FAILED = 74,
        RESP_ERR_SESSION_ALREDY_OPEN = 75, RESP_ERR_SYSTEM_IN_TEST_MODE = 76, RESP_ERR_WRONG_NO_OF_PARAM_ID = 77,
        RESP_ERR_WRONG_PARAM_ID = 78, RESP_INVALID_OPERATION = 79, RESP_ERR_KILL_SESSION_NOT_ALLOWED = 82,
        RESP_ERR_TRANSACTION_FORCED = 85, RESP_ERR_BROWN_OUT_FAULT = 99, ERR_NO_FREE_MODULES = 113,
        RESP_ERR_COMMAND_FAILED = 255
    }

    /// <summary>Outcome in CMD_RESPONSE_CODE; any other value is a cob_resp_err.</summary>
    public enum CommandResponseCode
    {
        CmdSuccess = 0, CmdRetry = 254
    }

    /// <summary>CMD_RESPONSE_CODE asking to wait CMD_WAITDELAY_TIME before the next request.</summary>
    public enum CommandResponseResult
    {
        CmdWaitDelay = 253
    }

    public enum CommandResponseDesc
    {
        CCB_REDUNDANCY_MODE = 0, CMD_ERROR_CODE, CMD_RESPONSE_CODE, CMD_WAITDELAY_TIME, LOCAL_PSU_LIST,
        MASTER_CCB_STATUS, MASTER_CCB_UDID, MASTER_PSU_ID, MASTER_PSU_STATUS, MASTER_PSU_UDID, PARSED_DATA,
        REDUNDANT_CCB_STATUS, REDUNDANT_CCB_UDID, USER_DATA, USER_NAME, USER_ROLE
    }

    public enum CcbCommandParameters
    {
        CHANNEL_ID = 0, CHANNEL_NUMBER, CHANNEL_TYPE, DATA, IS_FROM_CNE_SCREEN, MODULE_ID, MODULE_STATE, MODULE_UDID,
        NEW_MODULE_UDID, OBJECT_IDENTIFIER, OBJECT_TYPE, OLD_MODULE_UDID, OLD_PASSWORD, PARAMETER_COUNT,
        PARAMETER_ID, PARAMETER_ID_INFO, PARAMETER_IDs, PASSWORD, RANDOM_KEY, READEREQTYPE, RING_CONTINUE_OPTION,
        RING_INIT_POLL_COMMAND, SESSION_ID, TRANSACTION_ID, USERNAME
    }

    public enum ReadRequestType
    {
        FIELD_CHANGED_MODULES_ONLY = 0, NONE
    }

    /// <summary>Request/format result codes, numbered beyond the controller error codes; no open session is the controller code for it.</summary>
    public enum ERROR_CODE
    {
        RESULT_APDU_INVALID_APPID = 256, RESULT_APDU_INVALID_CIPHER_BLOCK_COUNT,
        RESULT_APDU_INVALID_CIPHER_KEY_LENGTH, RESULT_APDU_INVALID_CODE_KEY_INDEX, RESULT_APDU_INVALID_CRC,
        RESULT_APDU_INVALID_DEVICE_ID_RESPONSE_LENGTH, RESULT_APDU_INVALID_EXTENSION_FIELD_FOUND,
        RESULT_APDU_INVALID_EXTENSION_FIELD_NOT_FOUND, RESULT_APDU_INVALID_GEOGRAPHY_KEY_INDEX,
        RESULT_APDU_INVALID_GROUPID, RESULT_APDU_INVALID_INPUT_DATA, RESULT_APDU_INVALID_INPUT_FORMAT,
        RESULT_APDU_INVALID_KEY_ID, RESULT_APDU_INVALID_KEY_ID_AND_LENGTH, RESULT_APDU_INVALID_MODULE_NUMBER,
        RESULT_APDU_INVALID_NEW_PASSWORD_ID, RESULT_APDU_INVALID_NEW_PASSWORD_LENGTH,
        RESULT_APDU_INVALID_NEW_PASSWORD_PASSWORD_TYPE, RESULT_APDU_INVALID_PASSWORD_ID,
        RESULT_APDU_INVALID_PASSWORD_LENGTH, RESULT_APDU_INVALID_PASSWORD_TYPE, RESULT_APDU_INVALID_PAYLOAD_LENGTH,
        RESULT_APDU_INVALID_SHUTDOWN_TYPE, RESULT_APDU_INVALID_VERIFIABLE_CODE_KEY_LENGTH,
        RESULT_APDU_INVALID_VERIFIABLE_DATA_LENGTH, RESULT_APDU_INVALID_VERIFIABLE_GEOG_KEY_LENGTH,
        RESULT_APDU_INVALID_VERIFICATION_KEY_ID, RESULT_APDU_INVALID_VERIFY_KEY_LENGTH, RESULT_APDU_TOO_SHORT,
        RESULT_APDU_UNSUPPORTED_KEY_LENGTH, RESULT_FORMAT_REQUEST_FAILED, RESULT_FORMAT_RESPONSE_FAILED,
        RESULT_INVALID_KEYSWITCH_POSITION, RESULT_LOWER_PRIVILEGED_USER_LOGIN, RESULT_REQUEST_FAILED,
        RESULT_REQUIRED_ELEMENT_MISSING, RESULT_VERIFY_CODE_KEY_FAILED,
        RESULT_NO_SESSION_OPEN = (int)cob_resp_err.RESP_ERR_SESSION_NOT_EXIST
    }

    /// <summary>Element codes of the CCB status reply (the request asks for 3, 15, 28 and 17).</summary>
    public enum cob_v0p2_ccb_sta_parms
    {
        CCB_V0P2_CCB_STA_UART_PROT = 3, CCB_V0P2_CCB_STA_UART_CRC = 4, CCB_V0P2_CCB_STA_UART_VER = 15,
        CCB_V0P2_CCB_STA_RED_VER = 17, CCB_V0P2_CCB_STA_RED_PROT = 28, CCB_V0P2_CCB_STA_RED_CRC = 29
    }

    /// <summary>Record lengths in the location tag reply.</summary>
    public enum cob_v0p2_nv_rec_len
    {
        COB_V0P2_NV_TAG_LEN = 16
    }

    public enum MODULE_TYPE_ID
    {
        AIM_MA = 10241, AIM_MV = 10242
    }

    public enum ResponseCode
    {
        RC_ERR_MODULECOUNT_EXCEEDED = 1
    }
}
