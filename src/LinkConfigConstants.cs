/*
 * Declares the shared enumerations, structures and delegates of the LinkConfiguration namespace;
 * it holds data only and has no behaviour of its own. COBMessageManager uses COMM_INTERFACE to
 * pick the transport object, APP_TYPE to choose the destination bytes written into each request
 * header, and COMM_FUNCTION to tag every status report it raises to listeners. The four delegates
 * at the end connect that manager's send thread, its completion callback and the heartbeat timer
 * it stops before each send and restarts when a reply arrives.
 */
using System.Collections.Generic;
using System.Reflection;

namespace LinkConfiguration
{
    #region Global Enumerations

    
    public enum DATA_LIST : byte 
    { 
        MODULE_TREE = 0,
        INPUT_CHANNEL = 1,
        OUTPUT_CHANNEL = 2,
        USER_MGMT =  3 ,
        DIAGNOSTIC = 4 
    };


    /// <summary>
    /// Byte-backed. REPLACE (8) and REMOVE (9) do not share numbers with SYS_FUNC.REPLACE (1) and
    /// SYS_FUNC.REMOVE (2), so convert between the two enums by name, not by cast.
    /// </summary>
    public enum EDIT_TYPE : byte
    {
        NONE = 0,
        SYS_SETUP_MODULE = 1,
        SYS_SETUP_INPUT = 2,
        SYS_SETUP_OUTPUT = 3,
        SYS_SETUP_REPAIR_CHANNEL = 4,
        EDIT_INPUT = 5, 
        EDIT_OUTPUT = 6, 
        EDIT_CNE = 7,
        REPLACE = 8,
        REMOVE = 9,
        NORMAL_STATE = 10,
        VIEW = 11,
        EDIT_MODULE = 12,
        SYS_SETUP_PSU = 13,
        EDIT_PSU = 14
    }

    /// <summary>
    /// EstablishConnection creates an EthernetCommunication object for ETHERNET and a
    /// SerialCommunication object for USB_CDC, then calls Connect with the connection string.
    /// </summary>
    public enum COMM_INTERFACE : byte
    {
        NONE = 0,
        USB_CDC = 1,
        ETHERNET = 2
    };

    /// <summary>
    /// Sent as the first argument of the message manager's eventCommunicationEvent, so listeners
    /// can tell which kind of activity a status and message belong to.
    /// </summary>
    public enum COMM_FUNCTION : byte
    {
        NO_COMMAND = 0,
        /// <summary>
        /// Raised when the transport reports a connection status, when the inactivity timer fires
        /// (always with false, after disconnecting), and when a receive fails with socket error
        /// code 10054.
        /// </summary>
        CONNECT = 1,
        /// <summary>
        /// When the transport reports a disconnection with true, the manager also stops both
        /// inactivity timers.
        /// </summary>
        DISCONNECT = 2,
        SEND = 3,
        /// <summary>
        /// Raised for receive failures other than 10054 whose error message is not empty; the text
        /// is the message, a tab, then the code cast to System.Net.Sockets.SocketError and printed
        /// by name.
        /// </summary>
        RECEIVE = 4,
        /// <summary>
        /// Raised by the warning timer, which runs for INACTIVITY_TIMEINTERVAL minus
        /// INACTIVITY_TIMEINTERVAL_WARNINGMESSAGE_BEFORE; for example 600000 minus 60000 warns at
        /// 540000 ms. When that difference is zero or less, it runs for the interval plus 100 ms
        /// instead.
        /// </summary>
        WARN = 5
    };

    public enum ANSC_PROCESS_STATES : byte
    {
        IDLE_STATE = 0,
        REQUEST_SENT = 1,
        RETRY_1 = 2,
        RETRY_2 = 3,
        RETRY_3 = 4,
        PACKET_LOST = 5,
        WAIT_STATE = 6

    }

    public enum FILE_TRANSFER : byte
    {
        FW_DOWNLOAD = 0,
        BACKUP_CONFIG = 1,
        RESTORE_CONFIG = 2,
        IMPORT_CATALOGUE = 3,
        EXPORT_CATALOGUE = 4,
    }

    public enum INTERACTION_TYPE : byte
    {
        RESET = 0,
        ACK = 1,
        INHIBIT = 2,
    }
    
    public enum SYS_FUNC : byte { CONFIGURE = 0, REPLACE = 1, REMOVE = 2 };

    public enum CONFIG_OPTIONS : byte
    {
        NONE = 0,
        SENSOR_CATATLOGUE_BASIC = 1,
        SENSOR_CATALOGUE_EXTENDED = 2,
        CUSTOM_SENSOR = 3,
        BLANK_CHANNEL = 4,
        COPY_CHANNEL = 5,
        COPY_CHANNEL_BASIC = 6,
        COPY_CHANNEL_EXTENDED = 7,
        VIEW_CHANNEL = 8,
        EDIT_CHANNEL = 9,
        SYS_SETUP_INIT_BACK = 10,
        COMMISSION_PSU_UNIT = 11,
        EDIT_COMMISSION_PSU = 12
    }

    /// <summary>
    /// Same names as MODULE_TYPE but different numbers: TYPE.DIM is 2, while (MODULE_TYPE)2 is
    /// AIM_mA_TRANSMITTER. Convert by name, never by cast.
    /// </summary>
    public enum TYPE : byte
    {
        AIM_mA = 0,
        AIM_mV = 1,
        DIM = 2,
        AOM = 3,
        ROM = 4,
        DOM = 5
    }

    /// <summary>
    /// AddCOBHeader maps these to a destination byte. ANSC writes 6 then 0, ADL writes 6 then 2,
    /// and ACOBI writes 6 then 4. The four ACOBS values write 4 then 21, and ASCB, ASCR, ASFU and
    /// ASC write 7 alone. That destination byte is stored and later compared with byte 1 of each
    /// reply.
    /// </summary>
    public enum APP_TYPE : int
    {
        ASCB = 0,
        ASCR = 1,
        ASFU = 2,
        ASC =  3,
        ANSC = 4,
        ACOBS_TCP = 5,
        ACOBS_MODBUS = 6,
        ACOBS_DATE_TIME = 7,
        ACOBS_LANGUAGE = 8,
        ANSFT = 9,
        ADL = 10,
        ACOBI = 11
    }

    public enum CONTROLLER_MODULE : int
    {
        CCB = 0,
        COB = 1
    }

    /// <summary>
    /// Numbering differs from TYPE (here AIM_mV is 0 and DIM is 3), so values from one must not be
    /// cast into the other.
    /// </summary>
    public enum MODULE_TYPE : int
    {
        AIM_mV = 0,
        AIM_mA_SENSOR = 1,
        AIM_mA_TRANSMITTER = 2,
        DIM = 3,
        AOM = 4,
        DOM = 5
    }

    public enum CCB_REDUNDANCY_MODE : int
    {
        SINGLE = 0,
        DUAL = 1
    }

    // Enumeration for value limit type of numeric up down control
    public enum NumericUpDownLimit : int
    {
        None = 0,
        ExceedMinimum = 1,
        ExceedMaximum = 2
    }

    // Types of parameters available in the COB
    public enum CcbParameters : int
    {
        Buzzer_Activation = 1,
        ACK_Button_PW_Protected = 2,
        Reset_Button_PW_Protected = 3,
        CCB_Firmware_Version = 4,
        Master_CCB_UDID = 5,
        Redundant_CCB_Presence = 6,
        Redundant_Master_CCB_UDID = 7,
        Safe_Interaction = 8,
        System_Label = 99
    }

    #endregion / Global Enumerations

    #region Structures
    public delegate void DisableSendEventHandler(
        bool blnDisable);

    public delegate void CnEScreenEventHandler(
        bool blnConfigured);


    public delegate void NextScreenEventHandler(
        string strActiveScreen);

    public delegate void PreviousScreenEventHandler(
        string strCurScreen);

    public delegate void IPValidEventArgsHandler(
        IPValidEventArgs e);

    /// <summary>
    /// Screens for back and next button.
    /// </summary>
    public enum SCREENS : byte
    {
        DEFAULT = 0,
        APP_SETTINGS = 1,
        AIM_mA_PARAMS = 2,
        LOGIN = 3,
        TOOLS = 4,
        SYS_SETUP = 5,
        MODULE_VERIFY = 6,
        MODULE_PARAMS = 7,
        CHANNEL_VERIFY = 8,
        CHANNEL_PARAMS = 9,
        SENSOR_PARAMS = 10,
        INHIBIT_SIGNAL_SETTINGS = 11,
        DIM_INPUT_PARAMS = 12,
        HW_PARAMS = 13,
        GAS_CONC_PARAMS = 14,
        THRESHOLD_ALARM = 15,
        TWA_ALARM = 16,
        CUSTOM_ALARMS = 17,
        FAULT = 18,
        SIGNAL = 19,
        CALIBRATION = 20,
        CNE_INPUT = 21,
        CNE = 22,
        INTERACTION_SELECTION = 23,
        REMOTE_RESET = 24,
        REMOTE_INHIBIT = 25,
        REMOTE_ACK = 26,
        VIEW_CONFIG = 27,
        REPLACE_MODULE = 28,
        ADD_USER = 29,
        REMOVE_USER = 30,
        MODIFY_PASSWORD = 31,
        USER_MGMT = 32,
        DIAGNOSTICS = 33,
        EDIT_INPUT = 34,
        EDIT_OUTPUT = 35,
        PANEL_CONFIGURATION = 36,
        BASIC_CONFIGURATION = 37,
        CNE_TYPE_SELECTION = 38,
        PSU_PARAMS = 39,
        PSU_VERIFY = 40,
        SUMMARY_CHANNEL = 41,
        CHANNEL_ID = 42,
        MODULE_ID = 43
    }

    /// <summary>
    /// Data type for various parameter ids
    /// </summary>
    public enum PARAMETER_ID : byte
    {
        DEFAULT = 0,
        CHANNEL_ENABLE = 1,
        CHANNEL_TO_BE_TESTED = 2,
        CHANNEL_TYPE_INDEX = 3,
        CHANNEL_CONFIG_MODIFIED = 4,
        CHANNEL_CONFIG_COMPLETE = 5,
        MODULE_ID = 6,
        MODULE_TYPE = 7,
        MODULE_UDID = 8,
        NEW_MODULE_UDID = 9,
        CHANNEL_MCHID = 10,
        CHANNEL_MCHID1 = 11,
        CHANNEL_MCHID2 = 12,
        CHANNEL_MCHID3 = 13,
        CHANNEL_MCHID4 = 14,
        CHANNEL_UCHID = 15,
        CHANNEL_CUSTOM_ID = 16,
        CHANNEL_TAG = 17,
        CHANNEL_GAS = 18,
        ALARM1_ENABLE = 19,
        ALARM1_LEVEL = 20,
        ALARM1_TRIGGER = 21,
        ALARM1_LATCH = 22,
        ALARM2_ENABLE = 23,
        ALARM2_LEVEL = 24,
        ALARM2_TRIGGER = 25,
        ALARM2_LATCH = 26,
        ALARM3_ENABLE = 27,
        ALARM3_LEVEL = 28,
        ALARM3_TRIGGER = 29,
        ALARM3_LATCH = 30,
        ALARM_HYSTERISIS = 31,
        RATE_ENABLE = 32,
        RATE_LEVEL = 33,
        RATE_TRIGGER = 34,
        RATE_LATCH = 35,
        STEL_ENABLE = 36,
        STEL_LEVEL = 37,
        STEL_LATCH = 38,
        LTEL_ENABLE = 39,
        LTEL_LEVEL = 40,
        LTEL_LATCH = 41,
        GAS_UR_LIMIT = 42,
        GAS_UR_LATCH = 43,
        GAS_OR_LIMIT = 44,
        GAS_OR_LATCH = 45,
        SIGNAL_UR_LIMIT = 46,
        SIGNAL_UR_LATCH = 47,
        SIGNAL_OR_LIMIT = 48,
        SIGNAL_OR_LATCH = 49,
        PWR_ON_INHIBIT_ENABLE = 50,
        INHIBIT_DELAY = 51,
        FLT_ON_INHIBIT_ENABLE = 52,
        DEC_PLACES = 53,
        ZERO_SUPPRESSION_MAX = 54,
        ZERO_SUPPRESSION_MIN = 55,
        SINK_SOURCE_SETTING = 56,
        BRIDGE_CURRENT = 57,
        FIELD_DEVICE_NAME = 58,
        SENSOR_NAME = 59,
        GAS_NAME = 60,
        GAS_UNIT = 61,
        GAS_RANGE_MAX = 62,
        GAS_RANGE_MIN = 63,
        SIGNAL_RANGE_MAX = 64,
        SIGNAL_RANGE_MIN = 65,
        VOTE = 66,
        AOM_INPUT_SELECTED = 67,
        NORMAL_STATE = 68,
        ROM_LATCH = 69,
        DELAY_TIME = 70,
        HOLD_TIME = 71,
        CAL_REMINDER = 72,
        CAL_INTERVAL = 73,
        MAX_ZERO_OFFSET = 74,
        MIN_ZERO_OFFSET = 75,
        MAX_SPAN_SIGNAL = 76,
        MIN_SPAN_SIGNAL = 77,
        MAX_GAS_SPAN_CONC = 78,
        MIN_GAS_SPAN_CONC = 79,
        DEFAULT_GAS_SPAN_CONC = 80,
        IP_ADDRESS = 81,
        GATEWAY = 82,
        SUBNET_MASK = 83,
        PRY_DNS = 84,
        SEC_DNS = 85,
        BAUD_RATE = 86,
        DATA_BITS = 87,
        PARITY = 88,
        STOP_BITS = 89,
        PRY_SLAVE = 90,
        RED_SLAVE = 91,
        LANGUAGE = 92,
        DATE = 93,
        TIME = 94,
        TIMEZONE = 95,
        DST_ENABLE = 96,
        BUZZER_ACTIVATION = 97,
        BUZZER_PULSE = 98,
        SYSTEM_LABEL = 99,
        AOM_FLT_ENABLE = 100,
        AOM_FLT_LEVEL = 101,
        AOM_INH_ENABLE = 102,
        AOM_INH_LEVEL = 103,
        AOM_CLIPPING = 104,
        AOM_OP_MODE = 105,
        DIM_INPUT = 106,
        DIM_STATE = 107,
        DIM_LATCH = 108,
        CNE_IN_CHANNEL = 109,
        CNE_A1_INPUT = 110,
        CNE_A2_INPUT = 111,
        CNE_A3_INPUT = 112,
        CNE_FLT_INPUT = 113,
        CNE_INH_INPUT = 114,
        CNE_WRN_INPUT = 115,
        CNE_INPUT = 116,
        USERNAME = 117,
        ACCESS = 118,
        PASSWORD = 119,
        OLD_PASSWORD = 120,
        CUSTOM_FLT1_ENABLE = 121,
        CUSTOM_FLT1_NAME = 122,
        CUSTOM_FLT1_LEVEL_MIN = 123,
        CUSTOM_FLT1_LEVEL_MAX = 124,
        CUSTOM_FLT1_LATCH = 125,
        CUSTOM_FLT1_DEFINITION = 126,
        CUSTOM_FLT2_ENABLE = 127,
        CUSTOM_FLT2_NAME = 128,
        CUSTOM_FLT2_LEVEL_MIN = 129,
        CUSTOM_FLT2_LEVEL_MAX = 130,
        CUSTOM_FLT2_LATCH = 131,
        CUSTOM_FLT2_DEFINITION = 132,
        CUSTOM_FLT3_ENABLE = 133,
        CUSTOM_FLT3_NAME = 134,
        CUSTOM_FLT3_LEVEL_MIN = 135,
        CUSTOM_FLT3_LEVEL_MAX = 136,
        CUSTOM_FLT3_LATCH = 137,
        CUSTOM_FLT3_DEFINITION = 138,
        CUSTOM_FLT4_ENABLE = 139,
        CUSTOM_FLT4_NAME = 140,
        CUSTOM_FLT4_LEVEL_MIN = 141,
        CUSTOM_FLT4_LEVEL_MAX = 142,
        CUSTOM_FLT4_LATCH = 143,
        CUSTOM_FLT4_DEFINITION = 144,
        CUSTOM_FLT5_ENABLE = 145,
        CUSTOM_FLT5_NAME = 146,
        CUSTOM_FLT5_LEVEL_MIN = 147,
        CUSTOM_FLT5_LEVEL_MAX = 148,
        CUSTOM_FLT5_LATCH = 149,
        CUSTOM_FLT5_DEFINITION = 150,
        ROM_ALARM_UPDATE = 151,
        REMOTE_RESET_SELECTION = 152,
        REMOTE_ACK_SELECTION = 153,
        REMOTE_INHIBIT_SELECTION = 154,
        RATE_INTERVAL = 155,
        STEL_INTERVAL = 156,
        START_SHIFT = 157,
        PEAK_HOLD_ENABLE = 158,
        PEAK_HOLD_LEVEL = 159,
        INH_SIGNAL_ENABLE = 160,
        INH_SIGNAL_LEVEL_MAX = 161,
        INH_SIGNAL_LEVEL_MIN = 162,
        REMOTE_RESET_ENABLE = 163,
        REMOTE_ACK_ENABLE = 164,
        REMOTE_INHIBIT_ENABLE = 165,
        SESSION_ID = 166,
        APPLICATION_ID = 167,
        MODULE_LIST = 168,
        CONFIG_COUNTER = 169,
        CONFIG_TIME = 170,
        READ_PARAMS_IDS = 171,
        CONFIG_STATE = 172,
        EXISTING_USER = 173,
        USER_LIST = 174,
        DIAGNOSTICS_DATA = 175,
        ACOBI_DATA = 176,
        RING_STATUS = 177,
        CCB_REDUNDANT = 178,
        ACCEPT_PWD_PROTECTED = 179,
        RESET_PWD_PROTECTED = 180,
        STATE_CHANGE = 181,
        MASTER_CCB_UDID = 182,
        MASTER_CCB_FW_VERSION = 183,
        MASTER_CCB_STATUS = 184,
        RED_CCB_UDID = 185,
        RED_CCB_STATUS = 186,
        RED_CCB_FW_VERSION = 187,
        MODULE_TAG = 188,
        ROM_AUXILIARY_OUTPUT = 189,
        CNE_VOTE_COUNT = 190,
        CNE_TYPE_SELECTION = 191,
        CNE_VOTE_COUNT_TYPE_SELECTION = 192,
        DIM_EVENT_TYPE = 193,
        MASTER_PSU_ID = 194,
        MASTER_PSU_UDID = 195,
        MASTER_PSU_STATUS = 196,
        LOCAL_PSU_LIST = 197,
        PSU_STATE = 198,
        PSU_LATCH = 199,
        PSU_EVENT_TYPE = 200,
        RING_INIT_REPLY = 201,
        FOREIGN_MODULE_LIST = 202,
        ACTION_ON_NEW_EVENT = 203,
        SAFE_INTERACTION = 204,
        PARAMETER_ID_04 = 205,
        PAR_OUTPUT_CFG_NBR = 206,
        PAR_PWD_INPUT_CFG_NBR = 207,
        PAR_FAULT_INPUT_CFG_NBR = 208,
        PAR_OUTPUT_FAULT_CFG_NBR = 209,
        MODULE_STATE = 210,
        MODULE_MCHID = 211,
        MODULE_MAIN_SW_MAJOR_VERSION = 212,
        MODULE_MAIN_SW_MINOR_VERSION = 213,
        WATCH_DOG = 214,
        CHANNEL_TYPE = 215,
        SERVICE_TYPE = 216,
        SIU_TAG = 217,
        LOOP_TAG = 218,
        GENERAL_GAS_TAG = 219,
        SLOTID = 220,
        ATTRIBUTE = 221,
        DEST_MODULETYPE_INFO = 222,
        DEST_MODULE_SERIAL_NUMBER = 223,
        OBJECT_INSTANCE_ID = 224,
        PARENT_OBJECT_INSTANCE_ID = 225,
        PSU_INTERNAL_EXTERNAL = 226,
        OUTPUT_PERCENT_PARAMETER = 227,
        LOAD_CURRENT_MAX_3BYTE = 228,
        LOAD_CURRENT_THRESHOLD = 229,
        REMOTE_INTERACTION_ON = 230,
        REMOTE_INTERACTION_OFF = 231,
        REMOTE_INTERACTION_TIMEOUT = 232,
        DIM_RELAY_ON_ISENABLED = 233,
        DIM_RELAY_OFF_ISENABLED = 234,
        DIM_RELAY_TIMEOUT_ISENABLED = 235,
        OBROM_APP_OPTION = 236,
        OBROM_CONFIG = 237,
        OBROM_TYPE_CHECK = 238,
        OBROM_TIMESTAMP_PARAM_CHECK = 239,
        OBROM_REQUESTOR_PARAM_CHECK = 240,
        OBROM_REQUEST_ID_CHECK = 241,
        UPPER_INHIBIT_THRESHOLD = 242,
        INH_TIMER_BASIS = 243,
        NON_SAFE_FORMATTED_DATA = 244,
        NON_SAFE_CCB_STATUS_DATA = 245,
        FREE_MODULE_ID = 246
    }

    /// <summary>
    /// A value type, so an element read from a list or array is a copy; field changes must be
    /// written back to take effect.
    /// </summary>
    public struct DiagnosticData
    {
        public byte bytModuleID;
        public string strFWVersion;
        public int intErrors;
        public Link.Cob.LinkInterfaces.ModuleType eModuleType;
        public Link.Cob.LinkInterfaces.ModuleState eState;
    }

    /// <summary>
    /// Channel states mirror the module states at an offset of five: UNCONFIGURED_MODULE 1 becomes
    /// UNCONFIGURED_CHANNEL 6, and FAULTY_MODULE 4 becomes FAULTY_CHANNEL 9. CCB (11) stands
    /// outside that pairing.
    /// </summary>
    public enum MODULE_CHANNEL_STATES : byte
    {
        NONE = 0,
        UNCONFIGURED_MODULE = 1,
        MODULE_IN_CONFIGURATION = 2,
        CONFIGURED_MODULE = 3,
        FAULTY_MODULE = 4,
        TEMPORARY_SAFE_MODULE = 5,
        UNCONFIGURED_CHANNEL = 6,
        CHANNEL_IN_CONFIGURATION = 7,
        CONFIGURED_CHANNEL = 8,
        FAULTY_CHANNEL = 9,
        TEMPORARY_SAFE_CHANNEL = 10,
        CCB = 11
    }


    //Metadata to be used in Receiver, sensor evaluator and Module Management panels for saving corresponding Controller Configurator menu.
    internal struct ReceivedData
    {
        /// <summary>
        /// Raw reply bytes. The manager checks the first two for the request ID and destination it
        /// last sent, and copies the payload from index 4 onward.
        /// </summary>
        public List<byte> lstReceivedData;
        /// <summary>
        /// A value of -1 or 0 means no payload buffer is allocated. Otherwise the payload length is
        /// this count minus the four header bytes: 20 received bytes give a 16-byte payload.
        /// </summary>
        public int intReceivedBytes;
        /// <summary>
        /// False sends the manager straight to error reporting and skips header validation and the
        /// heartbeat restart.
        /// </summary>
        public bool blnStatus;
        /// <summary>
        /// Null or empty suppresses the RECEIVE report unless the error code is 10054.
        /// </summary>
        public string strCommErrorMessage;
        /// <summary>
        /// 10054 is reported as a lost connection (CONNECT, false); any other value is shown by its
        /// SocketError name.
        /// </summary>
        public int intCommErrorCode;
    }

    #endregion /Structures


    #region Delegates

    /// <summary>
    /// The manager binds this to SendDataToTcpPort, which hands the bytes to the active transport's
    /// Send.
    /// </summary>
    public delegate void DelegateSendData(byte[] bytDataToController);

    /// <summary>
    /// The manager binds this to ThreadFinished, which replays the stored reply bytes, count and
    /// status through its data-received handler. StopThread also calls it after waiting, in 100 ms
    /// steps, for the send thread to signal it has stopped.
    /// </summary>
    public delegate void DelegateThreadFinished();

    /// <summary>
    /// Raised when a reply with data arrives with good status, before header checks. It is raised
    /// without a null check, so a handler must be attached before the first reply.
    /// </summary>
    public delegate void DelegateStartHeartBeatTimer();

    /// <summary>
    /// Raised first in every SendToController call, inside the send lock and without a null check,
    /// so a handler must be attached before the first send.
    /// </summary>
    public delegate void DelegateStopHeartBeatTimer();

    #endregion
}
