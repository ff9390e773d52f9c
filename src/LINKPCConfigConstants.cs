using System;
using System.Linq;
using System.Configuration;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using LinkConfiguration.Properties;

namespace LinkConfiguration
{
    // *******************************************************************
    /// <summary>
    /// Class LINKPCConfigConstants
    /// </summary>
    // *******************************************************************
    class LINKPCConfigConstants
    {
        /// <summary>
        /// Paths starting with ".\\" are resolved against the process working directory, not the
        /// executable's folder. Launching from another directory can therefore fail to find the
        /// Icons folder.
        /// </summary>
        public const string IMG_LOGO = ".\\Icons\\LINK_ICO_P200_34x74.png";
        public const string IMG_SELECTION_BACK = ".\\Icons\\LINK_ICO_P203_471x251.png";

        /// <summary>
        /// These large tiles share a _138 suffix, and their hover, selected and disabled variants
        /// further down reuse the same base name with a suffix added. Renaming a base file means
        /// renaming every variant too.
        /// </summary>
        public const string IMG_LINK_CONFIG = ".\\Icons\\LINK_ICO_P001_138.png";
        public const string IMG_DIAGNOSTICS = ".\\Icons\\LINK_ICO_P003_138.png";
        public const string IMG_REPORTS = ".\\Icons\\LINK_ICO_P006_138.png";
        public const string IMG_GLOBAL_SETTINGS = ".\\Icons\\LINK_ICO_P004_138.png";

        public const string IMG_USR_MGMT = ".\\Icons\\LINK_ICO_P002_105.png";

        /// <summary>
        /// Many buttons come as a base image plus a _Hover file. Both files must exist in Icons,
        /// because each path is fixed here rather than built at run time.
        /// </summary>
        public const string IMG_SCAN_NW = ".\\Icons\\LINK_ICO_P039_32.png";
        public const string IMG_SCAN_NW_HOVER = ".\\Icons\\LINK_ICO_P039_32_Hover.png";

        public const string IMG_OPTIONS = ".\\Icons\\LINK_ICO_P038_32.png";
        public const string IMG_OPTIONS_HOVER = ".\\Icons\\LINK_ICO_P038_32_Hover.png";

        public const string IMG_LOGOUT = ".\\Icons\\LINK_ICO_P035_32.png";
        public const string IMG_LOGIN = ".\\Icons\\LINK_ICO_P034_32.png";

        public const string IMG_SYS_SETUP = ".\\Icons\\LINK_ICO_P007_105.png";

        public const string IMG_EDIT_OUTPUT = ".\\Icons\\LINK_ICO_P009_105.png";
        public const string IMG_EDIT_INPUT = ".\\Icons\\LINK_ICO_P008_105.png";

        /// <summary>
        /// The CCB management tile has four state images: base, disabled, hover and selected. The
        /// screen swaps between them by path.
        /// </summary>
        public const string IMG_CCB_MGMT = ".\\Icons\\LINK_ICO_P028_105.png";
        public const string IMG_CCB_MGMT_DISABLED = ".\\Icons\\LINK_ICO_P028_105_Disabled.png";
        public const string IMG_CCB_MGMT_HOVER = ".\\Icons\\LINK_ICO_P028_105_Hover.png";
        public const string IMG_CCB_MGMT_SELECTED = ".\\Icons\\LINK_ICO_P028_105_Selected.png";

        public const string IMG_RETURN = ".\\Icons\\LINK_ICO_P030_32.png";
        public const string IMG_SELECT = ".\\Icons\\LINK_ICO_P051_16.png";
        public const string IMG_VERIFY = ".\\Icons\\LINK_ICO_P052_16.png";
        public const string IMG_MODE = ".\\Icons\\LINK_ICO_P013_105.png";

        /// <summary>
        /// Import and export reuse the same images as IMG_CAT_UPDATE and IMG_CAT_CREATE, so
        /// changing one of these files changes both pairs of buttons.
        /// </summary>
        public const string IMG_IMPORT = ".\\Icons\\LINK_ICO_P016_105.png";
        public const string IMG_EXPORT = ".\\Icons\\LINK_ICO_P017_105.png";

        public const string IMG_BACKUP = ".\\Icons\\LINK_ICO_P014_105.png";
        public const string IMG_RESTORE = ".\\Icons\\LINK_ICO_P015_105.png";
        public const string IMG_FW_DOWNLOAD = ".\\Icons\\LINK_ICO_P019_105.png";

        public const string IMG_CONNECTED = ".\\Icons\\LINK_ICO_P032_32.png";
        public const string IMG_DISCONNECTED = ".\\Icons\\LINK_ICO_P033_32.png";

        public const string IMG_ADD_USER = ".\\Icons\\LINK_ICO_P010_105.png";
        public const string IMG_MODIFY_USER = ".\\Icons\\LINK_ICO_P012_105.png";
        public const string IMG_REMOVE_USER = ".\\Icons\\LINK_ICO_P011_105.png";

        public const string IMG_USB = ".\\Icons\\LINK_ICO_P037_32.png";
        public const string IMG_ETHERNET = ".\\Icons\\LINK_ICO_P036_32.png";
        public const string IMG_HOME = ".\\Icons\\LINK_ICO_P029_32.png";

        public const string IMG_HELP = ".\\Icons\\LINK_ICO_P005_32.png";

        public const string IMG_DELETE_CONFIG = ".\\Icons\\LINK_ICO_P020_105.png";
        public const string IMG_CCB_REPLACE = ".\\Icons\\LINK_ICO_P018_105.png";

        /// <summary>
        /// Create points at the export image and update at the import image. Replacing either file
        /// also changes the other button.
        /// </summary>
        public const string IMG_CAT_CREATE = ".\\Icons\\LINK_ICO_P017_105.png";
        public const string IMG_CAT_UPDATE = ".\\Icons\\LINK_ICO_P016_105.png";
        public const string IMG_PANEL_CONFIG = ".\\Icons\\LINK_ICO_P024_105.png";

        /// <summary>
        /// The module state images (16 px) line up with the UNCONFIGURED_MODULE .. FAULT_MODULE
        /// codes below, and the channel images do the same for the channel codes. Keep the two sets
        /// in step.
        /// </summary>
        public const string IMG_UNCONFIGURED_MODULE = ".\\Icons\\LINK_ICO_P044_16.png";
        public const string IMG_IN_CONFIGURATION_MODULE = ".\\Icons\\LINK_ICO_P042_16.png";
        public const string IMG_CONFIGURED_MODULE = ".\\Icons\\LINK_ICO_P040_16.png";
        public const string IMG_FAULTY_MODULE = ".\\Icons\\LINK_ICO_P048_16.png";

        /// <summary>
        /// The channel images use the same order as the module images: unconfigured, in
        /// configuration, configured, faulty.
        /// </summary>
        public const string IMG_UNCONFIGURED_CHANNEL = ".\\Icons\\LINK_ICO_P045_16.png";
        public const string IMG_IN_CONFIGURATION_CHANNEL = ".\\Icons\\LINK_ICO_P043_16.png";
        public const string IMG_CONFIGURED_CHANNEL = ".\\Icons\\LINK_ICO_P041_16.png";
        public const string IMG_FAULTY_CHANNEL = ".\\Icons\\LINK_ICO_P049_16.png";

        public const string IMG_BACKGROUND = ".\\Icons\\LINK_ICO_P201_1024x768.png";
        public const string IMG_ABOUT = ".\\Icons\\LINK_ICO_P100_32.png";

        public const string IMG_USER_INFO = ".\\Icons\\LINK_ICO_P102_32.png";

        /// <summary>
        /// The three loading animations differ only in their size suffix, and all three are .gif
        /// files, so they animate only where the control supports animated images.
        /// </summary>
        public const string IMG_LOADING = ".\\Icons\\LINK_ICO_P101_105.gif";
        public const string IMG_LOADING2 = ".\\Icons\\LINK_ICO_P101_168.gif";
        public const string IMG_LOADING3 = ".\\Icons\\LINK_ICO_P101_106.gif";

        /// <summary>
        /// These hover, selected and disabled variants belong to the base tiles declared near the
        /// top of the list.
        /// </summary>
        public const string IMG_LINK_CONFIG_HOVER = ".\\Icons\\LINK_ICO_P001_138_Hover.png";
        public const string IMG_LINK_CONFIG_SELECTED = ".\\Icons\\LINK_ICO_P001_138_Selected.png";
        public const string IMG_LINK_CONFIG_DISABLED = ".\\Icons\\LINK_ICO_P001_138_Disabled.png";

        public const string IMG_DIAGNOSTOCS_HOVER = ".\\Icons\\LINK_ICO_P003_138_Hover.png";
        public const string IMG_DIAGNOSTICS_SELECTED = ".\\Icons\\LINK_ICO_P003_138_Selected.png";

        public const string IMG_GLOBAL_SETTINGS_HOVER = ".\\Icons\\LINK_ICO_P004_138_Hover.png";
        public const string IMG_GLOBAL_SETTINGS_SELECTED = ".\\Icons\\LINK_ICO_P004_138_Selected.png";
        public const string IMG_GLOBAL_SETTINGS_DISABLED = ".\\Icons\\LINK_ICO_P004_138_Disabled.png";
        public const string IMG_ADD_USER_HOVER = ".\\Icons\\LINK_ICO_P010_105_Hover.png";
        public const string IMG_ADD_USER_SELECTED = ".\\Icons\\LINK_ICO_P010_105_Selected.png";
        public const string IMG_REMOVE_USER_HOVER = ".\\Icons\\LINK_ICO_P011_105_Hover.png";
        public const string IMG_REMOVE_USER_SELECTED = ".\\Icons\\LINK_ICO_P011_105_Selected.png";
        public const string IMG_MODIFY_USER_HOVER = ".\\Icons\\LINK_ICO_P012_105_Hover.png";
        public const string IMG_MODIFY_USER_SELECTED = ".\\Icons\\LINK_ICO_P012_105_Selected.png";
        public const string IMG_USER_MGMT_HOVER = ".\\Icons\\LINK_ICO_P002_105_Hover.png";

        public const string IMG_ABOUT_HOVER = ".\\Icons\\LINK_ICO_P100_32_Hover.png";
        public const string IMG_ABOUT_SELECTED = ".\\Icons\\LINK_ICO_P100_32_Selected.png";
        public const string IMG_LOGOUT_HOVER = ".\\Icons\\LINK_ICO_P035_32_Hover.png";
        public const string IMG_LOGOUT_SELECTED = ".\\Icons\\LINK_ICO_P035_32_Selected.png";

        public const string IMG_LOGIN_HOVER = ".\\Icons\\LINK_ICO_P034_32_Hover.png";
        public const string IMG_LOGIN_SELECTED = ".\\Icons\\LINK_ICO_P034_32_Selected.png";

        public const string IMG_USER_INFO_HOVER = ".\\Icons\\LINK_ICO_P102_32_Hover.png";
        public const string IMG_USER_INFO_SELECTED = ".\\Icons\\LINK_ICO_P102_32_Selected.png";

        public const string IMG_HOME_HOVER = ".\\Icons\\LINK_ICO_P029_32_Hover.png";
        public const string IMG_HOME_SELECETED = ".\\Icons\\LINK_ICO_P029_32_Selected.png";

        public const string IMG_HELP_HOVER = ".\\Icons\\LINK_ICO_P005_32_Hover.png";
        public const string IMG_HELP_SELECTED = ".\\Icons\\LINK_ICO_P005_32_Selected.png";

        /// <summary>
        /// These 16 px versions of the connection icons sit beside the 32 px ones. Pick the size
        /// that fits the control.
        /// </summary>
        public const string IMG_USB_16 = ".\\Icons\\LINK_ICO_P037_16.png";
        public const string IMG_ETHERNET_16 = ".\\Icons\\LINK_ICO_P036_16.png";
        public const string IMG_CONNECTED_16 = ".\\Icons\\LINK_ICO_P032_16.png";
        public const string IMG_DISCONNECTED_16 = ".\\Icons\\LINK_ICO_P033_16.png";

        public const string IMG_EDIT_IN_HOVER = ".\\Icons\\LINK_ICO_P008_105_Hover.png";
        public const string IMG_EDIT_OUT_HOVER = ".\\Icons\\LINK_ICO_P009_105_Hover.png";
        public const string IMG_SYS_SETUP_HOVER = ".\\Icons\\LINK_ICO_P007_105_Hover.png";

        public const string IMG_PANEL_CONFIG_HOVER = ".\\Icons\\LINK_ICO_P024_105_Hover.png";

        /// <summary>
        /// The language button has the usual trio of images: normal, hover and selected.
        /// </summary>
        public const string IMG_LANG = ".\\Icons\\LINK_ICO_P103_32.png";
        public const string IMG_LANG_HOVER = ".\\Icons\\LINK_ICO_P103_32_Hover.png";
        public const string IMG_LANG_SELECTED = ".\\Icons\\LINK_ICO_P103_32_Selected.png";

        public const string IMG_COB_CONFIG = ".\\Icons\\LINK_ICO_P104_105.png";

        /// <summary>
        /// This CCB configuration image uses a 78 px size, unlike the 105 px tiles.
        /// </summary>
        public const string IMG_CCB_CONFIG = ".\\Icons\\LINK_ICO_P013_78.png";

        public const string IMG_CLOSE = ".\\Icons\\LINK_ICO_P031_16.png";

        /// <summary>
        /// The licence buttons use _Normal, _Hover, _Selected and _Disabled suffixes, unlike the
        /// older images where the base file has no suffix.
        /// </summary>
        public const string IMG_GENERATE_HID = ".\\Icons\\LINK_ICO_P205_105_Normal.png";
        public const string IMG_GENERATE_HID_HOVER = ".\\Icons\\LINK_ICO_P205_105_Hover.png";
        public const string IMG_GENERATE_HID_SELECTED = ".\\Icons\\LINK_ICO_P205_105_Selected.png";
        public const string IMG_GENERATE_HID_DISABLED = ".\\Icons\\LINK_ICO_P205_105_Disabled.png";

        public const string IMG_INSTALL_LICENSE = ".\\Icons\\LINK_ICO_P206_105_Normal.png";
        public const string IMG_INSTALL_LICENSE_HOVER = ".\\Icons\\LINK_ICO_P206_105_Hover.png";
        public const string IMG_INSTALL_LICENSE_SELECTED = ".\\Icons\\LINK_ICO_P206_105_Selected.png";
        public const string IMG_INSTALL_LICENSE_DISABLED = ".\\Icons\\LINK_ICO_P206_105_Disabled.png";

        public const string IMG_TERMINATE_LICENSE = ".\\Icons\\LINK_ICO_P207_105_Normal.png";
        public const string IMG_TERMINATE_LICENSE_HOVER = ".\\Icons\\LINK_ICO_P207_105_Hover.png";
        public const string IMG_TERMINATE_LICENSE_SELECTED = ".\\Icons\\LINK_ICO_P207_105_Selected.png";
        public const string IMG_TERMINATE_LICENSE_DISABLED = ".\\Icons\\LINK_ICO_P207_105_Disabled.png";

        /// <summary>
        /// These are the images for the licence management tile. Its child actions are declared
        /// just above.
        /// </summary>
        public const string IMG_LICENSE_MGMT = ".\\Icons\\LINK_ICO_P204_105_Normal.png";
        public const string IMG_LICENSE_MGMT_HOVER = ".\\Icons\\LINK_ICO_P204_105_Hover.png";
        public const string IMG_LICENSE_MGMT_SELECTED = ".\\Icons\\LINK_ICO_P204_105_Selected.png";
        public const string IMG_LICENSE_MGMT_DISABLED = ".\\Icons\\LINK_ICO_P204_105_Disabled.png";

        /// <summary>
        /// A help file name is one of these base names plus STR_HELPFILE_EXTENSION. For example,
        /// STR_HELPFILE_NAME_DE + ".pdf" gives "TpprPCHelpFile_DE.pdf". Each supported language
        /// needs its own constant here.
        /// </summary>
        public const string STR_HELPFILE_NAME_EN = "TpprPCHelpFile_EN";
        public const string STR_HELPFILE_NAME_DE = "TpprPCHelpFile_DE";
        public const string STR_HELPFILE_NAME_FR = "TpprPCHelpFile_FR";
        public const string STR_HELPFILE_NAME_NL = "TpprPCHelpFile_NL";
        public const string STR_HELPFILE_NAME_IT = "TpprPCHelpFile_IT";
        public const string STR_HELPFILE_NAME_RU = "TpprPCHelpFile_RU";
        public const string STR_HELPFILE_NAME_ES = "TpprPCHelpFile_ES";
        /// <summary>
        /// This extension is appended to the language-specific base names above, so it must include
        /// the leading dot.
        /// </summary>
        public const string STR_HELPFILE_EXTENSION = ".pdf";


        /// <summary>
        /// Hover and selected point at the same file as the base image, so this button shows no
        /// visual change on hover or selection.
        /// </summary>
        public const string IMG_COB_CONFIG_HOVER = ".\\Icons\\LINK_ICO_P104_105.png";
        public const string IMG_COB_CONFIG_SELECTED = ".\\Icons\\LINK_ICO_P104_105.png";

        /// <summary>
        /// This image is not in the LINK_ICO_ naming scheme, so it must be shipped in Icons under
        /// exactly this name.
        /// </summary>
        public const string IMG_INFO = ".\\Icons\\info.png";


        /// <summary>
        /// A user name may be 4 to 20 characters long. A password may be 8 to 10 characters long.
        /// The 8 to 10 limit also appears inside STR_ALPHA_NUMERIC_PATTERN, so change both
        /// together.
        /// </summary>
        public const int USER_NAME_MAXIMUM_CHAR = 20;
        public const int PWD_MAXIMUM_CHAR = 10;
        /// <summary>
        /// The minimum lengths pair with the maxima above and give the inclusive ranges 4..20 and
        /// 8..10.
        /// </summary>
        public const int USER_NAME_MINIMUM_CHAR = 4;
        public const int PWD_MINIMUM_CHAR = 8;

        /// <summary>
        /// These tree node state codes are ordered module first (1-3), then channel (4-6). Each
        /// triple runs unconfigured, configured, fault.
        /// </summary>
        public const int UNCONFIGURED_MODULE = 1;
        public const int CONFIGURED_MODULE = 2;
        public const int FAULT_MODULE = 3;
        public const int UNCONFIGURED_CHANNEL = 4;
        public const int CONFIGURED_CHANNEL = 5;
        public const int FAULT_CHANNEL = 6;
        /// <summary>
        /// The panel holds 64 input channels and 128 output channels. Channel numbering and the
        /// correction offsets further down depend on these counts.
        /// </summary>
        public const int INPUT_CHANNEL_COUNT = 64;
        public const int OUTPUT_CHANNEL_COUNT = 128;

        /// <summary>
        /// This is how many days before licence expiry the warning starts. A value of 30 means
        /// warnings begin one month ahead.
        /// </summary>
        public const int LICENSE_EXPIRY_WARINING_DAYS = 30;
        /// <summary>
        /// This offset is applied to an image index, and it equals the 16 px size of the state
        /// images.
        /// </summary>
        public const int IMAGE_OFFSET_INDEX = 16;

        // ---------- Param Min/Max/Inc/Def values declaration starts----------
        public static readonly decimal GAS_RANGE_MAX = 99999;

        /// <summary>
        /// This flag is a compile-time constant, so code that tests it is fixed at build time.
        /// </summary>
        public const bool SAFECONFIG = true;
        /// <summary>
        /// These are grid column indexes for the sent, unit and received values: sent is column 1,
        /// unit 2, received 3.
        /// </summary>
        public const int UNIT_COLUMN = 2;
        public const int RECEIVED_COLUMN = 3;
        public const int CURRENT_SENT_COLUMN = 1;
        /// <summary>
        /// This is the number of FSD entries used when building the related lists.
        /// </summary>
        public const int FSD_COUNT = 4;

        /// <summary>
        /// The STEL interval is 15 in minutes, the customary short-term exposure window.
        /// </summary>
        public const int STEL_TIME_INTERVAL = 15;
        public const int REMOTE_INTERACTION_INDEX = 3;
        /// <summary>
        /// This interval is in minutes. Multiply by MINUTE to get a timer value: 10 * 60000 =
        /// 600000 ms.
        /// </summary>
        public const int CLOSE_PORT_WARNING_INTERVAL_MINUTES = 10;
        /// <summary>
        /// One minute in milliseconds (60 * 1000), for use with timers that take milliseconds.
        /// </summary>
        public const int MINUTE = 60000;
        
        // ---------- Param Min/Max/Inc/Def values declaration ends ----------
        /// <summary>
        /// The DIA g_ modul e_ version
        /// </summary>
        public const byte DIAG_MODULE_VERSION = 0x01;

        /// <summary>
        /// The DIA g_ modul e_ error
        /// </summary>
        public const byte DIAG_MODULE_ERROR = 0x02;

        /// <summary>
        /// The MODUL e_ TREE
        /// </summary>
        public const string MODULE_TREE = ".\\ModuleTree.xml";

        /// <summary>
        /// The PROGRESS
        /// </summary>
        public const int PROGRESS = 10;

        // DO NOT REMOVE
        public const string KEY_STR_CHANNELID_SETTINGS = "STR_CHANNELID_SETTINGS";
        /// <summary>
        /// Each KEY_ constant holds the name of a localized resource string, not the text shown to
        /// the user. The value must match an entry in the resource files, or the lookup will not
        /// find the text.
        /// </summary>
        public const string KEY_MSG_CNE_NORMAL_HELP_TEXT = "MSG_CNE_NORMAL_HELP_TEXT";
        public const string KEY_MSG_CNE_MASTER_HELP_TEXT = "MSG_CNE_MASTER_HELP_TEXT";
        public const string KEY_MSG_REMOTESESSIONKILLED = "MSG_REMOTESESSIONKILLED";
        public const string KEY_ERR_PASSWORDINCORRECT = "ERR_PASSWORDINCORRECT";
        public const string KEY_MSG_INACTIVITY_LOGOUT = "MSG_INACTIVITY_LOGOUT";
        public const string KEY_MSG_INACTIVITY_WARNING = "MSG_INACTIVITY_WARNING";
        public const string KEY_MSG_CHANNNEL = "MSG_CHANNNEL";
        public const string KEY_MSG_QUESTION = "MSG_QUESTION";
        public const string KEY_MSG_THE_USER = "MSG_THE_USER";
        public const string KEY_BLANK_CHANNEL = "BLANK_CHANNEL";

        /// <summary>
        /// The KE y_ ER r_ CAPTION
        /// </summary>
        public const string KEY_ERR_CAPTION = "ERR_CAPTION";

        /// <summary>
        /// The KEY_WARNING_CAPTION
        /// </summary>
        public const string KEY_WARNING_CAPTION = "WARNING_CAPTION";

        /// <summary>
        /// The KE y_ ER r_ CONFI g_ FAILED
        /// </summary>
        public const string KEY_ERR_CONFIG_FAILED = "ERR_CONFIG_FAILED";

        /// <summary>
        /// The KE y_ ER r_ PARA m_ SELECTIO n_ FAILED
        /// </summary>
        public const string KEY_ERR_PARAM_SELECTION_FAILED = "ERR_PARAM_SELECTION_FAILED";

        /// <summary>
        /// The KE y_ ER r_ FIL e_ INVALID
        /// </summary>
        public const string KEY_ERR_FILE_INVALID = "ERR_FILE_INVALID";

        /// <summary>
        /// The KE y_ ER r_ I p_ ADDRESS
        /// </summary>
        public const string KEY_ERR_IP_ADDRESS = "ERR_IP_ADDRESS";

        /// <summary>
        /// The KE y_ ER r_ LOGIN
        /// </summary>
        public const string KEY_ERR_LOGIN = "ERR_LOGIN";

        /// <summary>
        /// The KE y_ ER r_ PSWD
        /// </summary>
        public const string KEY_ERR_PSWD = "ERR_PSWD";

        /// <summary>
        /// The KE y_ ER r_ RIN g_ N w_ INIT
        /// </summary>
        public const string KEY_ERR_RING_NW_INIT = "ERR_RING_NW_INIT";

        /// <summary>
        /// The KE y_ ER r_ TRANSACTIO n_ FAILURE
        /// </summary>
        public const string KEY_ERR_TRANSACTION_FAILURE = "ERR_TRANSACTION_FAILURE";

        /// <summary>
        /// The KE y_ ER r_ USRNAME
        /// </summary>
        public const string KEY_ERR_USRNAME = "ERR_USRNAME";

        // Frequent use for Error and Warning

        /// <summary>
        /// The KE y_ ER r_ GA s_ SPA n_ MA x_ RANGE
        /// </summary>
        public const string KEY_ERR_GAS_SPAN_MAX_RANGE = "ERR_GAS_SPAN_MAX_RANGE";

        /// <summary>
        /// The KE y_ ER r_ GA s_ SPA n_ MI n_ RANGE
        /// </summary>
        public const string KEY_ERR_GAS_SPAN_MIN_RANGE = "ERR_GAS_SPAN_MIN_RANGE";

        /// <summary>
        /// The KE y_ ER r_ GA s_ SPA n_ DE f_ RANGE
        /// </summary>
        public const string KEY_ERR_GAS_SPAN_DEF_RANGE = "ERR_GAS_SPAN_DEF_RANGE";

        /// <summary>
        /// The KE y_ MODULE
        /// </summary>
        public const string KEY_MODULE = "MODULE";

        /// <summary>
        /// The KE y_ MS g_ AC k_ SELECTION
        /// </summary>
        public const string KEY_MSG_ACK_SELECTION = "MSG_ACK_SELECTION";

        /// <summary>
        /// The KE y_ MS g_ AP p_ SETTINGS
        /// </summary>
        public const string KEY_MSG_APP_SETTINGS = "MSG_APP_SETTINGS";

        /// <summary>
        /// The KE y_ MS g_ APPLICATIO n_ CLOSE
        /// </summary>
        public const string KEY_MSG_APPLICATION_CLOSE = "MSG_APPLICATION_CLOSE";

        /// <summary>
        /// The KE y_ ER r_ LOCATO n_ TAG
        /// </summary>
        public const string KEY_ERR_LOCATON_TAG = "ERR_LOCATON_TAG";

        /// <summary>
        /// This is the power-supply-unit counterpart of KEY_ERR_LOCATON_TAG. The misspelling is
        /// part of the key and has to match the resource entry exactly.
        /// </summary>
        public const string KEY_ERR_PSU_LOCATON_TAG = "ERR_PSU_LOCATON_TAG";

        /// <summary>
        /// The KE y_ MS g_ CAPTION
        /// </summary>
        public const string KEY_MSG_CAPTION = "MSG_CAPTION";

        /// <summary>
        /// The KEY_MSG_INACTIVITY_WARNING_CAPTION
        /// </summary>
        public const string KEY_MSG_INACTIVITY_WARNING_CAPTION = "MSG_INACTIVITY_WARNING_CAPTION";
        /// <summary>
        /// The KE y_ MS g_ CLOS e_ UNSAFE
        /// </summary>
        public const string KEY_MSG_CLOSE_UNSAFE = "MSG_CLOSE_UNSAFE";

        /// <summary>
        /// The KE y_ MS g_ COF i_ INCOMPLETE
        /// </summary>
        public const string KEY_MSG_CONFIG_INCOMPLETE = "MSG_CONFIG_INCOMPLETE";

        /// <summary>
        /// The KE y_ MS g_ CONFI g_ SUCCES s_1
        /// </summary>
        public const string KEY_MSG_CONFIG_SUCCESS_1 = "MSG_CONFIG_SUCCESS_1";

        /// <summary>
        /// The KE y_ MS g_ CONFI g_ SUCCES s_ MODULE
        /// </summary>
        public const string KEY_MSG_CONFIG_SUCCESS_MODULE = "MSG_CONFIG_SUCCESS_MODULE";

        /// <summary>
        /// The KE y_ MS g_ CONFI g_ SUCCES s_2
        /// </summary>
        public const string KEY_MSG_CONFIG_SUCCESS_2 = "MSG_CONFIG_SUCCESS_2";

        /// <summary>
        /// The KE y_ MS g_ CONFI g_ SUCCES s_ MV
        /// </summary>
        public const string KEY_MSG_CONFIG_SUCCESS_MV = "MSG_CONFIG_SUCCESS_3";

        /// <summary>
        /// The KE y_ MS g_ CONNECTIO n_ ERR
        /// </summary>
        public const string KEY_MSG_CONNECTION_ERR = "MSG_CONNECTION_ERR";

        /// <summary>
        /// The KE y_ MS g_ CONNECTIO n_ LOST
        /// </summary>
        public const string KEY_MSG_CONNECTION_LOST = "MSG_CONNECTION_LOST";

        /// <summary>
        /// This message presumably takes the remaining hours as an argument when it is formatted.
        /// </summary>
        public const string KEY_MSG_CONNECTION_REMAININGHOURS = "MSG_CONNECTION_REMAININGHOURS";
        /// <summary>
        /// The KE y_ MS g_ DELET e_ USER
        /// </summary>
        public const string KEY_MSG_DELETE_USER = "MSG_DELETE_USER";

        /// <summary>
        /// The KE y_ MS g_ DISCONNECT
        /// </summary>
        public const string KEY_MSG_DISCONNECT = "MSG_DISCONNECT";

        /// <summary>
        /// The KE y_ MS g_ DISCONNEC t_ ERR
        /// </summary>
        public const string KEY_MSG_DISCONNECT_ERR = "MSG_DISCONNECT_ERR";

        /// <summary>
        /// The KE y_ MS g_ ENTE r_ ACCESS
        /// </summary>
        public const string KEY_MSG_ENTER_ACCESS = "MSG_ENTER_ACCESS";

        /// <summary>
        /// The KEY_MSG_ENTER_LOGIN_CREDENTIALS
        /// </summary>
        public const string KEY_MSG_ENTER_LOGIN_CREDENTIALS = "MSG_ENTER_LOGIN_CREDENTIALS";

        /// <summary>
        /// The KE y_ MS g_ INCOMPLET e_ SCREEN
        /// </summary>
        public const string KEY_MSG_INCOMPLETE_SCREEN = "MSG_INCOMPLETE_SCREEN";

        /// <summary>
        /// The KE y_ MS g_ INHIBI t_ SELECTION
        /// </summary>
        public const string KEY_MSG_INHIBIT_SELECTION = "MSG_INHIBIT_SELECTION";

        /// <summary>
        /// The KE y_ MS g_ INVALI d_ VOTE
        /// </summary>
        public const string KEY_MSG_INVALID_VOTE = "MSG_INVALID_VOTE";

        /// <summary>
        /// The KE y_ MS g_ INVALI d_ VOT e_1
        /// </summary>
        public const string KEY_MSG_INVALID_VOTE_1 = "MSG_INVALID_VOTE_1";

        /// <summary>
        /// The KE y_ MS g_ INVALI d_ VOT e_2
        /// </summary>
        public const string KEY_MSG_INVALID_VOTE_2 = "MSG_INVALID_VOTE_2";

        /// <summary>
        /// The KE y_ MS g_ LOGIN
        /// </summary>
        public const string KEY_MSG_LOGIN = "MSG_LOGIN";

        /// <summary>
        /// The KE y_ MS g_ MOV e_ TO_ NEXT
        /// </summary>
        public const string KEY_MSG_MOVE_TO_NEXT = "MSG_MOVE_TO_NEXT";

        /// <summary>
        /// The KE y_ MS g_ POR t_ REA d_ FAILURE
        /// </summary>
        public const string KEY_MSG_PORT_READ_FAILURE = "MSG_PORT_READ_FAILURE";

        /// <summary>
        /// The KE y_ MS g_ POR t_ WRIT e_ FAILURE
        /// </summary>
        public const string KEY_MSG_PORT_WRITE_FAILURE = "MSG_PORT_WRITE_FAILURE";

        /// <summary>
        /// The KE y_ MS g_ PSWD CHANGE
        /// </summary>
        public const string KEY_MSG_PSWD_CHANGE = "MSG_PSWD_CHANGE";

        /// <summary>
        /// The KE y_ MS g_ PSWD MISMATCH
        /// </summary>
        public const string KEY_MSG_PSWD_MISMATCH = "MSG_PSWD_MISMATCH";

        /// <summary>
        /// The KE y_ MS g_ REMOV e_ CHANNE l_ SUCCESS
        /// </summary>
        public const string KEY_MSG_REMOVE_CHANNEL_SUCCESS = "MSG_REMOVE_CHANNEL_SUCCESS";

        /// <summary>
        /// The KE y_ MS g_ REMOV e_ CHANNE l_ VERIFY
        /// </summary>
        public const string KEY_MSG_REMOVE_CHANNEL_VERIFY = "MSG_REMOVE_CHANNEL_VERIFY";

        /// <summary>
        /// The KE y_ MS g_ REMOV e_ ERROR
        /// </summary>
        public const string KEY_MSG_REMOVE_ERROR = "MSG_REMOVE_ERROR";

        /// <summary>
        /// The KE y_ MS g_ REMOV e_ MODUL e_ SUCCESS
        /// </summary>
        public const string KEY_MSG_REMOVE_MODULE_SUCCESS = "MSG_REMOVE_MODULE_SUCCESS";

        /// <summary>
        /// The KE y_ MS g_ REMOV e_ MODUL e_ VERIFY
        /// </summary>
        public const string KEY_MSG_REMOVE_MODULE_VERIFY = "MSG_REMOVE_MODULE_VERIFY";

        /// <summary>
        /// The KE y_ MS g_ REPLAC e_ MODULE
        /// </summary>
        public const string KEY_MSG_REPLACE_MODULE = "MSG_REPLACE_MODULE";

        /// <summary>
        /// The KE y_ MS g_ REPLAC e_ MODUL e_ SUCCESS
        /// </summary>
        public const string KEY_MSG_REPLACE_MODULE_SUCCESS = "MSG_REPLACE_MODULE_SUCCESS";

        /// <summary>
        /// The KE y_ MS g_ REPLAC e_ MODUL e_ VERIFY
        /// </summary>
        public const string KEY_MSG_REPLACE_MODULE_VERIFY = "MSG_REPLACE_MODULE_VERIFY";

        /// <summary>
        /// The KE y_ MS g_ RESE t_ SELECTION
        /// </summary>
        public const string KEY_MSG_RESET_SELECTION = "MSG_RESET_SELECTION";

        /// <summary>
        /// The KE y_ MS g_ SELEC t_ CHANNELS
        /// </summary>
        public const string KEY_MSG_SELECT_CHANNELS = "MSG_SELECT_CHANNELS";

        /// <summary>
        /// The KE y_ MS g_ SESSIO n_ CLOSE
        /// </summary>
        public const string KEY_MSG_SESSION_CLOSE = "MSG_SESSION_CLOSE";

        /// <summary>
        /// The KE y_ MS g_ TRANSACTIO n_ COMPLETE
        /// </summary>
        public const string KEY_MSG_TRANSACTION_COMPLETE = "MSG_TRANSACTION_COMPLETE";

        /// <summary>
        /// The KE y_ MS g_ US e_ ADD
        /// </summary>
        public const string KEY_MSG_USER_ADD = "MSG_USER_ADD";

        /// <summary>
        /// The KE y_ MS g_ US e_ REMOVE
        /// </summary>
        public const string KEY_MSG_USER_REMOVE = "MSG_USER_REMOVE";

        /// <summary>
        /// The KE y_ MS g_ VERIF y_ UDID
        /// </summary>
        public const string KEY_MSG_VERIFY_UDID = "MSG_VERIFY_UDID";

        /// <summary>
        /// The KE y_ MS g_ LOGI n_ FAILED
        /// </summary>
        public const string KEY_MSG_LOGIN_FAILED = "MSG_LOGIN_FAILED";

        /// <summary>
        /// The KE y_ MS g_ REC v_ CM d_ FAILED
        /// </summary>
        public const string KEY_MSG_RECV_CMD_FAILED = "MSG_RECV_CMD_FAILED";

        /// <summary>
        /// The KE y_ MS g_ SEN d_ CM d_ FAILED
        /// </summary>
        public const string KEY_MSG_SEND_CMD_FAILED = "MSG_SEND_CMD_FAILED";

        /// <summary>
        /// The KE y_ MS g_ ON e_ P c_ CONNECTION
        /// </summary>
        public const string KEY_MSG_ONE_PC_CONNECTION = "MSG_ONE_PC_CONNECTION";

        /// <summary>
        /// The key_MSG_INACTIVITY
        /// </summary>
        public const string KEY_MSG_INACTIVITY = "MSG_INACTIVITY";

        /// <summary>
        /// These validation keys belong to the numeric drop-down and cause-and-effect checks. The
        /// text for each key lives in the resource files.
        /// </summary>
        public const string KEY_MSG_DIM_CHANNEL_USEDIN_CNE = "MSG_DIM_CHANNEL_USEDIN_CNE";

        public const string KEY_MSG_NUMERICDRPDN_BLANK_VALIDATION = "MSG_NUMERICDRPDN_BLANK_VALIDATION";

        public const string KEY_MSG_BACK_AUTO_DECOMMISSION = "MSG_BACK_AUTO_DECOMMISSION";

        public const string KEY_MSG_DISCARD_CHANGES = "MSG_DISCARD_CHANGES";

        public const string KEY_MSG_DIM_CHANNEL_EVENTTYPE_USEDIN_CNE = "MSG_DIM_CHANNEL_EVENTTYPE_USEDIN_CNE";

        /// <summary>
        /// The minimum and maximum limit messages are separate keys, so each bound can be worded on
        /// its own.
        /// </summary>
        public const string KEY_MSG_NUMERICDRPDN_LIMIT_MIN_VALIDATION = "MSG_NUMERICDRPDN_LIMIT_MIN_VALIDATION";
        public const string KEY_MSG_NUMERICDRPDN_LIMIT_MAX_VALIDATION = "MSG_NUMERICDRPDN_LIMIT_MAX_VALIDATION";
        // ********************************
        //----  END---  FREQUENTLY USED ----
        // ********************************
        // all others STR

        // field heading - DO NOT REMOVE
        /// <summary>
        /// The k e y_ STR admin
        /// </summary>
        public const string KEY_STR_ADMIN = "STR_ADMIN";

        /// <summary>
        /// The k e y_ STR alarm
        /// </summary>
        public const string KEY_STR_ALARM = "STR_ALARM";

        /// <summary>
        /// The k e y_ STR AP p_ SETTINGS
        /// </summary>
        public const string KEY_STR_APP_SETTINGS = "STR_APP_SETTINGS";

        /// <summary>
        /// The k e y_ STR BACKU p_ COMPLETE
        /// </summary>
        public const string KEY_STR_BACKUP_COMPLETE = "STR_BACKUP_COMPLETE";

        /// <summary>
        /// The k e y_ STR BACKU p_ STATUS
        /// </summary>
        public const string KEY_STR_BACKUP_STATUS = "STR_BACKUP_STATUS";

        /// <summary>
        /// The k e y_ STR calibration
        /// </summary>
        public const string KEY_STR_CALIBRATION = "STR_CALIBRATION";

        /// <summary>
        /// The k e y_ STR CHANNE l_ MID
        /// </summary>
        public const string KEY_STR_CHANNEL_MID = "STR_CHANNEL_MID";

        /// <summary>
        /// The k e y_ STR CHANNE l_ NAM E_ SETTINGS
        /// </summary>
        public const string KEY_STR_CHANNEL_NAME_SETTINGS = "STR_CHANNEL_NAME_SETTINGS";

        /// <summary>
        /// The k e y_ STR CHANNE l_ PARAMS
        /// </summary>
        public const string KEY_STR_CHANNEL_PARAMS = "STR_CHANNEL_PARAMS";

        /// <summary>
        /// The k e y_ STR CHANNE l_ VERIFY
        /// </summary>
        public const string KEY_STR_CHANNEL_VERIFY = "STR_CHANNEL_VERIFY";

        /// <summary>
        /// The k e y_ STR CNE
        /// </summary>
        public const string KEY_STR_CNE = "STR_CNE";

        /// <summary>
        /// The k e y_ STR CN e_ INPUT
        /// </summary>
        public const string KEY_STR_CNE_INPUT = "STR_CNE_INPUT";

        /// <summary>
        /// The k e y_ STR CO l_ A1
        /// </summary>
        public const string KEY_STR_COL_A1 = "STR_COL_A1";

        /// <summary>
        /// The k e y_ STR CO l_ A2
        /// </summary>
        public const string KEY_STR_COL_A2 = "STR_COL_A2";

        /// <summary>
        /// The k e y_ STR CO l_ A3
        /// </summary>
        public const string KEY_STR_COL_A3 = "STR_COL_A3";

        /// <summary>
        /// The k e y_ STR CO l_ FLT
        /// </summary>
        public const string KEY_STR_COL_FLT = "STR_COL_FLT";

        /// <summary>
        /// The k e y_ STR CO l_ INH
        /// </summary>
        public const string KEY_STR_COL_INH = "STR_COL_INH";

        /// <summary>
        /// The k e y_ STR CO l_ WRN
        /// </summary>
        public const string KEY_STR_COL_WRN = "STR_COL_WRN";

        /// <summary>
        /// The KE y_ STR CONN STATUS
        /// </summary>
        public const string KEY_STR_CONN_STATUS = "STR_CONN_STATUS";

        /// <summary>
        /// The k e y_ STR CONN TYPE
        /// </summary>
        public const string KEY_STR_CONN_TYPE = "STR_CONN_TYPE";

        /// <summary>
        /// The k e y_ STR CURREN t_ VALUE
        /// </summary>
        public const string KEY_STR_CURRENT_VALUE = "STR_CURRENT_VALUE";

        /// <summary>
        /// The k e y_ STR SE t_ VALUE
        /// </summary>
        public const string KEY_STR_SET_VALUE = "STR_SET_VALUE";

        /// <summary>
        /// The k e y_ STR CUSTO m_ FAULTS
        /// </summary>
        public const string KEY_STR_CUSTOM_FAULTS = "STR_CUSTOM_FAULTS";

        /// <summary>
        /// The k e y_ STR CHANNE l_ PARAM s_ SCR
        /// </summary>
        public const string KEY_STR_CHANNEL_PARAMS_SCR = "STR_CHANNEL_PARAMS_SCR";

        /// <summary>
        /// The k e y_ STR CUSTOM ID
        /// </summary>
        public const string KEY_STR_CUSTOM_ID = "STR_CUSTOM_ID";

        /// <summary>
        /// The k e y_ STR DEFAUL t_ I n_ TAG
        /// </summary>
        public const string KEY_STR_DEFAULT_IN_TAG = "STR_DEFAULT_IN_TAG";

        /// <summary>
        /// The k e y_ STR DEFAUL t_ OUT_ TAG
        /// </summary>
        public const string KEY_STR_DEFAULT_OUT_TAG = "STR_DEFAULT_OUT_TAG";

        /// <summary>
        /// The k e y_ STR dim settings
        /// </summary>
        public const string KEY_STR_DIM_SETTINGS = "STR_DIM_SETTINGS";

        /// <summary>
        /// The k e y_ STR EDI t_ CHANNEL
        /// </summary>
        public const string KEY_STR_EDIT_CHANNEL = "STR_EDIT_CHANNEL";

        /// <summary>
        /// The k e y_ STR ERAS e_ CONFIG
        /// </summary>
        public const string KEY_STR_ERASE_CONFIG = "STR_ERASE_CONFIG";

        /// <summary>
        /// The k e y_ STR EXPOR t_ COMPLETE
        /// </summary>
        public const string KEY_STR_EXPORT_COMPLETE = "STR_EXPORT_COMPLETE";

        /// <summary>
        /// The k e y_ STR EXPOR t_ STATUS
        /// </summary>
        public const string KEY_STR_EXPORT_STATUS = "STR_EXPORT_STATUS";

        /// <summary>
        /// The KEY_STR_FALLING
        /// </summary>
        public const string KEY_STR_FALLING = "STR_FALLING";

        /// <summary>
        /// The k e y_ STR FAUL t_ SETTINGS
        /// </summary>
        public const string KEY_STR_FAULT_SETTINGS = "STR_FAULT_SETTINGS";

        /// <summary>
        /// The k e y_ STR F w_ DOWNLOAD COMPLETE
        /// </summary>
        public const string KEY_STR_FW_DOWNLOAD_COMPLETE = "STR_FW_DOWNLOAD_COMPLETE";

        /// <summary>
        /// The k e y_ STR F w_ DOWNLOAD STATUS
        /// </summary>
        public const string KEY_STR_FW_DOWNLOAD_STATUS = "STR_FW_DOWNLOAD_STATUS";

        /// <summary>
        /// The KEY_STR_GROUP_ACK
        /// </summary>
        public const string KEY_STR_GROUP_ACK = "STR_GROUP_ACK";

        /// <summary>
        /// The KEY_STR_GROUP_INHIBIT
        /// </summary>
        public const string KEY_STR_GROUP_INHIBIT = "STR_GROUP_INHIBIT";

        /// <summary>
        /// The KEY_STR_GROUP_INTERACTION
        /// </summary>
        public const string KEY_STR_GROUP_INTERACTION = "STR_GROUP_INTERACTION";

        /// <summary>
        /// The KEY_STR_GROUP_RESET
        /// </summary>
        public const string KEY_STR_GROUP_RESET = "STR_GROUP_RESET";

        /// <summary>
        /// The KE y_ STR hardware
        /// </summary>
        public const string KEY_STR_HARDWARE = "STR_HARDWARE";

        /// <summary>
        /// The k e y_ STR IMPOR t_ COMPLETE
        /// </summary>
        public const string KEY_STR_IMPORT_COMPLETE = "STR_IMPORT_COMPLETE";

        /// <summary>
        /// The k e y_ STR IMPOR t_ STATUS
        /// </summary>
        public const string KEY_STR_IMPORT_STATUS = "STR_IMPORT_STATUS";

        /// <summary>
        /// The k e y_ STR INHIBI t_ SETTINGS
        /// </summary>
        public const string KEY_STR_INHIBIT_SETTINGS = "STR_INHIBIT_SETTINGS";

        /// <summary>
        /// The KEY_STR_INHIBIT_SIGNALLING
        /// </summary>
        public const string KEY_STR_INHIBIT_SIGNALLING = "STR_INHIBIT_SIGNALLING";

        /// <summary>
        /// The KE y_ STR input count
        /// </summary>
        public const string KEY_STR_INPUT_COUNT = "STR_INPUT_COUNT";

        /// <summary>
        /// The KE y_ STR MANUFACTURER
        /// </summary>
        public const string KEY_STR_MANUFACTURER = "STR_MANUFACTURER";

        /// <summary>
        /// The k e y_ STR MODIFIE d_ VALUE
        /// </summary>
        public const string KEY_STR_MODIFIED_VALUE = "STR_MODIFIED_VALUE";

        /// <summary>
        /// The k e y_ STR SERIA l_ NUMBER
        /// </summary>
        public const string KEY_STR_SERIAL_NUMBER = "STR_SERIAL_NUMBER";

        /// <summary>
        /// The KE y_ STR MODUL e_ ID
        /// </summary>
        public const string KEY_STR_MODULE_ID = "STR_MODULE_ID";

        /// <summary>
        /// The KE y_ STR MODUL e_ params
        /// </summary>
        public const string KEY_STR_MODULE_PARAMS = "STR_MODULE_PARAMS";

        /// <summary>
        /// The KE y_ STR MODUL e_ REPLACE
        /// </summary>
        public const string KEY_STR_MODULE_REPLACE = "STR_MODULE_REPLACE";

        /// <summary>
        /// The k e y_ STR MODUL e_ type
        /// </summary>
        public const string KEY_STR_MODULE_TYPE = "STR_MODULE_TYPE";

        /// <summary>
        /// The KE y_ STR MODUL e_ UDID
        /// </summary>
        public const string KEY_STR_MODULE_UDID = "STR_MODULE_UDID";

        /// <summary>
        /// The k e y_ STR NAM e_ SETTINGS
        /// </summary>
        public const string KEY_STR_NAME_SETTINGS = "STR_NAME_SETTINGS";

        /// <summary>
        /// The KE y_ STR operator
        /// </summary>
        public const string KEY_STR_OPERATOR = "STR_OPERATOR";

        /// <summary>
        /// The KE y_ STR maintenance
        /// </summary>
        public const string KEY_STR_MAINTENANCE_ENGG = "STR_MAINTENANCE_ENGG";

        /// <summary>
        /// The k e y_ STR RAT e_ ALARM
        /// </summary>
        public const string KEY_STR_RATE_ALARM = "STR_RATE_ALARM";

        /// <summary>
        /// The KE y_ STR remot e_ INTERACTION
        /// </summary>
        public const string KEY_STR_REMOTE_INTERACTION = "STR_REMOTE_INTERACTION";

        /// <summary>
        /// The KE y_ STR remot e_ ack
        /// </summary>
        public const string KEY_STR_REMOTE_ACK = "STR_REMOTE_ACK";

        /// <summary>
        /// The KE y_ STR remot e_ INHIBIT
        /// </summary>
        public const string KEY_STR_REMOTE_INHIBIT = "STR_REMOTE_INHIBIT";

        /// <summary>
        /// The KE y_ STR remot e_ reset
        /// </summary>
        public const string KEY_STR_REMOTE_RESET = "STR_REMOTE_RESET";

        /// <summary>
        /// The _ENABLE keys are captions for the enable options of the remote ack, inhibit and
        /// reset features, separate from the feature names above.
        /// </summary>
        public const string KEY_STR_REMOTE_ACK_ENABLE = "STR_REMOTE_ACK_ENABLE";

        public const string KEY_STR_REMOTE_INHIBIT_ENABLE = "STR_REMOTE_INHIBIT_ENABLE";

        public const string KEY_STR_REMOTE_RESET_ENABLE = "STR_REMOTE_RESET_ENABLE";

        /// <summary>
        /// The k e y_ STR RESTOR e_ COMPLETE
        /// </summary>
        public const string KEY_STR_RESTORE_COMPLETE = "STR_RESTORE_COMPLETE";

        /// <summary>
        /// The k e y_ STR RESTOR e_ STATUS
        /// </summary>
        public const string KEY_STR_RESTORE_STATUS = "STR_RESTORE_STATUS";

        /// <summary>
        /// The KE y_ STR rising
        /// </summary>
        public const string KEY_STR_RISING = "STR_RISING";

        /// <summary>
        /// The KE y_ STR scree n_ ID
        /// </summary>
        public const string KEY_STR_SCREEN_ID = "STR_SCREEN_ID";

        /// <summary>
        /// The k e y_ STR SELEC t_ all_HEADER
        /// </summary>
        public const string KEY_STR_SELECT_ALL_HEADER = "STR_SELECT_ALL_HEADER";

        /// <summary>
        /// The k e y_ STR all_ HEADER
        /// </summary>
        public const string KEY_STR_ALL_HEADER = "STR_ALL_HEADER";

        /// <summary>
        /// The k e y_ STR SELEC t_ CHANNELS
        /// </summary>
        public const string KEY_STR_SELECT_CHANNELS = "STR_SELECT_CHANNELS";

        /// <summary>
        /// The k e y_ STR SENSO r_ AND_ DISPLAY
        /// </summary>
        public const string KEY_STR_SENSOR_AND_DISPLAY = "STR_SENSOR_AND_DISPLAY";

        /// <summary>
        /// The KE y_ STR SENSO r_ RANG e_ SETTINGS
        /// </summary>
        public const string KEY_STR_SENSOR_RANGE_SETTINGS = "STR_SENSOR_RANGE_SETTINGS";

        /// <summary>
        /// The k e y_ STR SEN t_ VALUE
        /// </summary>
        public const string KEY_STR_SENT_VALUE = "STR_SENT_VALUE";

        /// <summary>
        /// The key_STR_CURRENTCOL_VALUE
        /// </summary>
        public const string KEY_STR_CURRENTCOL_VALUE = "STR_CURRENTCOL_VALUE";

        /// <summary>
        /// The key_STR_RECEIVED_VALUE
        /// </summary>
        public const string KEY_STR_RECEIVED_VALUE = "STR_RECEIVED_VALUE";

        /// <summary>
        /// The k e y_ STR VIEW DETAILS
        /// </summary>
        public const string KEY_STR_VIEW_DETAILS = "STR_VIEW_DETAILS";

        /// <summary>
        /// The KE y_ STR service
        /// </summary>
        public const string KEY_STR_SERVICE_ENGG = "STR_SERVICE_ENGG";

        /// <summary>
        /// The key_STR_SUPERVISOR
        /// </summary>
        public const string KEY_STR_SUPERVISOR = "STR_SUPERVISOR";

        /// <summary>
        /// The k e y_ STR CCB
        /// </summary>
        public const string KEY_STR_SYSTEM_CONFIG = "STR_SYSTEM_CONFIG";

        /// <summary>
        /// The KEY_STR_THRESHOLD_ALARM
        /// </summary>
        public const string KEY_STR_THRESHOLD_ALARM = "STR_THRESHOLD_ALARM";

        /// <summary>
        /// The key_STR_TOO_TIP_ABOUT
        /// </summary>
        public const string KEY_STR_TOO_TIP_ABOUT = "STR_TOO_TIP_ABOUT";

        /// <summary>
        /// The key_STR_TOO_TIP_REMOVE
        /// </summary>
        public const string KEY_STR_TOO_TIP_REMOVE = "STR_TOO_TIP_REMOVE";

        /// <summary>
        /// The key_STR_TOO_TIP_SCAN
        /// </summary>
        public const string KEY_STR_TOO_TIP_SCAN = "STR_TOO_TIP_SCAN";

        /// <summary>
        /// The key_STR_TOO_TIP_SETTINGS
        /// </summary>
        public const string KEY_STR_TOO_TIP_SETTINGS = "STR_TOO_TIP_SETTINGS";

        /// <summary>
        /// The key_STR_TOOL_TIP_BACK
        /// </summary>
        public const string KEY_STR_TOOL_TIP_BACK = "STR_TOOL_TIP_BACK";

        /// <summary>
        /// The key_STR_TOOL_TIP_HOME
        /// </summary>
        public const string KEY_STR_TOOL_TIP_HOME = "STR_TOOL_TIP_HOME";

        /// <summary>
        /// The key_STR_TOOL_TIP_LOGIN
        /// </summary>
        public const string KEY_STR_TOOL_TIP_LOGIN = "STR_TOOL_TIP_LOGIN";

        /// <summary>
        /// The key_STR_TOOL_TIP_LOGOUT
        /// </summary>
        public const string KEY_STR_TOOL_TIP_LOGOUT = "STR_TOOL_TIP_LOGOUT";

        /// <summary>
        /// The key_STR_TWA_RATE_ALARM
        /// </summary>
        public const string KEY_STR_TWA_RATE_ALARM = "STR_TWA_RATE_ALARM";

        /// <summary>
        /// The KEY_STR_UNIT_FSD
        /// </summary>
        public const string KEY_STR_UNIT_FSD = "STR_UNIT_FSD";

        /// <summary>
        /// The KEY_STR_UNIT_MA
        /// </summary>
        public const string KEY_STR_UNIT_MA = "STR_UNIT_MA";

        /// <summary>
        /// The KEY_STR_UNIT_MIN
        /// </summary>
        public const string KEY_STR_UNIT_MIN = "STR_UNIT_MIN";

        /// <summary>
        /// The KEY_STR_UNIT_MIN_TIME
        /// </summary>
        public const string KEY_STR_UNIT_MIN_TIME = "STR_UNIT_MIN_TIME";

        /// <summary>
        /// The KEY_STR_UNIT_MONTHS
        /// </summary>
        public const string KEY_STR_UNIT_MONTHS = "STR_UNIT_MONTHS";

        /// <summary>
        /// The KEY_STR_UNIT_MV
        /// </summary>
        public const string KEY_STR_UNIT_MV = "STR_UNIT_MV";

        /// <summary>
        /// The KEY_STR_UNIT_PPM
        /// </summary>
        public const string KEY_STR_UNIT_PPM = "STR_UNIT_PPM";

        /// <summary>
        /// The KEY_STR_UNIT_SECONDS
        /// </summary>
        public const string KEY_STR_UNIT_SECONDS = "STR_UNIT_SECONDS";

        /// <summary>
        /// The KEY_STR_UNIT_TIME
        /// </summary>
        public const string KEY_STR_UNIT_TIME = "STR_UNIT_TIME";

        /// <summary>
        /// The KEY_STR_UNIT_VOL
        /// </summary>
        public const string KEY_STR_UNIT_VOL = "STR_UNIT_VOL";

        /// <summary>
        /// The k e y_ STR verif y_ VOTE
        /// </summary>
        public const string KEY_STR_VERIFY_VOTE = "STR_VERIFY_VOTE";

        /// <summary>
        /// The k e y_ STR VIEW
        /// </summary>
        public const string KEY_STR_VIEW = "STR_VIEW";

        /// <summary>
        /// The k e y_ STR VOTE
        /// </summary>
        public const string KEY_STR_VOTE = "STR_VOTE";

        /// <summary>
        /// The k e y_ STR VOTE verify
        /// </summary>
        public const string KEY_STR_VOTE_VERIFY = "STR_VOTE_VERIFY";

        // value fields - DO NOT REMOVE
        /// <summary>
        /// The k e y_ STR ENABLE
        /// </summary>
        public const string KEY_STR_ENABLE = "STR_ENABLE";

        /// <summary>
        /// The k e y_ STR DISABLE
        /// </summary>
        public const string KEY_STR_DISABLE = "STR_DISABLE";

        /// <summary>
        /// The k e y_ STR latching
        /// </summary>
        public const string KEY_STR_LATCHING = "STR_LATCHING";

        /// <summary>
        /// The k e y_ STR NO n_ LATCHING
        /// </summary>
        public const string KEY_STR_NON_LATCHING = "STR_NON_LATCHING";

        /// <summary>
        /// The k e y_ STR ENERGIZED
        /// </summary>
        public const string KEY_STR_ENERGIZED = "STR_ENERGIZED";

        /// <summary>
        /// The k e y_ STR DE n_ ENERGIZED
        /// </summary>
        public const string KEY_STR_DE_ENERGIZED = "STR_DE_ENERGIZED";

        /// <summary>
        /// The KE y_ STR fault
        /// </summary>
        public const string KEY_STR_FAULT = "STR_FAULT";

        /// <summary>
        /// The KEY_STR_WARNING
        /// </summary>
        public const string KEY_STR_WARNING = "STR_WARNING";

        /// <summary>
        /// These keys have no STR_ prefix in their values. The lookup uses the value, not the
        /// constant name.
        /// </summary>
        public const string KEY_STR_WARNING_MESSAGE_OVERRANGE = "WARNING_MESSAGE_OVERRANGE";

        public const string KEY_STR_WARNING_MESSAGE_UNDERRANGE = "WARNING_MESSAGE_UNDERRANGE";

        /// <summary>
        /// This key covers the case where over-range and under-range apply together, so neither
        /// single message has to be reused.
        /// </summary>
        public const string KEY_STR_WARNING_MESSAGE_OVERRANGE_UNDERRANGE = "WARNING_MESSAGE_OVERRANGE_UNDERRANGE";

        /// <summary>
        /// The KE y_ STR present
        /// </summary>
        public const string KEY_STR_PRESENT = "STR_PRESENT";

        /// <summary>
        /// The KE y_ STR absent
        /// </summary>
        public const string KEY_STR_ABSENT = "STR_ABSENT";

        /// <summary>
        /// The KE y_ STR AOM_0 to20
        /// </summary>
        public const string KEY_STR_AOM_0TO20 = "STR_AOM_0TO20";

        /// <summary>
        /// The KE y_ STR AOM_4 to20
        /// </summary>
        public const string KEY_STR_AOM_4TO20 = "STR_AOM_4TO20";

        /// <summary>
        /// The KE y_ STR nc
        /// </summary>
        public const string KEY_STR_NC = "STR_NC";

        /// <summary>
        /// The KE y_ STR NO
        /// </summary>
        public const string KEY_STR_NO = "STR_NO";

        // EDIT
        /// <summary>
        /// The k e y_ STR EDI t_ I n_ CHANNEL
        /// </summary>
        public const string KEY_STR_EDIT_IN_CHANNEL = "STR_EDIT_IN_CHANNEL";

        /// <summary>
        /// The k e y_ STR CHANNE l_ CONFIG
        /// </summary>
        public const string KEY_STR_CHANNEL_CONFIG = "STR_CHANNEL_CONFIG";

        /// <summary>
        /// The k e y_ STR MODUL e_ CONFIG
        /// </summary>
        public const string KEY_STR_MODULE_CONFIG = "STR_MODULE_CONFIG";

        /// <summary>
        /// The KE y_ STR ok
        /// </summary>
        public const string KEY_STR_OK = "STR_OK";

        /// <summary>
        /// The k e y_ STR EDI t_ OU t_ CHANNEL
        /// </summary>
        public const string KEY_STR_EDIT_OUT_CHANNEL = "STR_EDIT_OUT_CHANNEL";

        /// <summary>
        /// The k e y_ STR skip
        /// </summary>
        public const string KEY_SKIP = "SKIP";

        // Module Params
        /// <summary>
        /// The k e y_ STR LOGIN
        /// </summary>
        public const string KEY_STR_LOGIN = "STR_LOGIN";

        /// <summary>
        /// The k e y_ STR username
        /// </summary>
        public const string KEY_STR_USERNAME = "STR_USERNAME";

        /// <summary>
        /// The KE y_ STR access
        /// </summary>
        public const string KEY_STR_ACCESS = "STR_ACCESS";

        /// <summary>
        /// The k e y_ STR CHANNE l_ UID
        /// </summary>
        public const string KEY_STR_CHANNEL_UID = "STR_CHANNEL_UID";

        /// <summary>
        /// The k e y_ STR CHANNE l_ TAG
        /// </summary>
        public const string KEY_STR_CHANNEL_TAG = "STR_CHANNEL_TAG";

        /// <summary>
        /// The k e y_ STR CHANNE l_ CUS t_ ID
        /// </summary>
        public const string KEY_STR_CHANNEL_CUST_ID = "STR_CHANNEL_CUST_ID";

        /// <summary>
        /// The k e y_ STR sink
        /// </summary>
        public const string KEY_STR_SINK = "STR_SINK";

        /// <summary>
        /// The k e y_ STR source
        /// </summary>
        public const string KEY_STR_SOURCE = "STR_SOURCE";

        /// <summary>
        /// The k e y_ STR SYSTE m_ SETUP
        /// </summary>
        public const string KEY_STR_SYSTEM_SETUP = "STR_SYSTEM_SETUP";

        /// <summary>
        /// The k e y_ STR TOOLS
        /// </summary>
        public const string KEY_STR_TOOLS = "STR_TOOLS";

        /// <summary>
        /// The k e y_ STR USR_ MGMT
        /// </summary>
        public const string KEY_STR_USR_MGMT = "STR_USR_MGMT";

        /// <summary>
        /// The KE y_ STR usr_ OPTIONS
        /// </summary>
        public const string KEY_STR_USR_OPTIONS = "STR_USER_OPTIONS";

        /// <summary>
        /// The k e y_ STR custo m_ CAPTION
        /// </summary>
        public const string KEY_STR_CUSTOM_CAPTION = "STR_CUSTOM_CAPTION";

        /// <summary>
        /// The KE y_ STR commission module
        /// </summary>
        public const string KEY_STR_COMMISSION_MODULE = "STR_COMMISSION_MODULE";

        /// <summary>
        /// The KE y_ STR Normal state module
        /// </summary>
        public const string KEY_STR_NORMAL_STATE_MODULE = "STR_NORMAL_STATE_MODULE";

        /// <summary>
        /// The k e y_ STR commissio n_ CHANNEL
        /// </summary>
        public const string KEY_STR_COMMISSION_CHANNEL = "STR_COMMISSION_CHANNEL";

        /// <summary>
        /// The k e y_ STR decommission channel
        /// </summary>
        public const string KEY_STR_DECOMMISSION_CHANNEL = "STR_DECOMMISSION_CHANNEL";

        /// <summary>
        /// The k e y_ STR VIE w_ CONFIGURATION
        /// </summary>
        public const string KEY_STR_VIEW_CONFIGURATION = "STR_VIEW_CONFIGURATION";

        /// <summary>
        /// The k e y_ STR rem o v e_ MODULE
        /// </summary>
        public const string KEY_STR_REMOVE_MODULE = "STR_REMOVE_MODULE";

        /// <summary>
        /// The k e y_ STR repla c e_ MODULE
        /// </summary>
        public const string KEY_STR_REPLACE_MODULE = "STR_REPLACE_MODULE";

        /// <summary>
        /// The k e y_ STR cop y_ CHANNE l_ EXTENDED
        /// </summary>
        public const string KEY_STR_COPY_CHANNEL_EXTENDED = "STR_COPY_CHANNEL_EXTENDED";

        /// <summary>
        /// The k e y_ STR cop y_ CHANNE l_ BASIC
        /// </summary>
        public const string KEY_STR_COPY_CHANNEL_BASIC = "STR_COPY_CHANNEL_BASIC";

        /// <summary>
        /// The KEY_STR_SELECT_CATALOGUE_EXTENDED
        /// </summary>
        public const string KEY_STR_SELECT_CATALOGUE_EXTENDED = "STR_SELECT_CATALOGUE_EXTENDED";

        /// <summary>
        /// The KEY_STR_SELECT_CATALOGUE_BASIC
        /// </summary>
        public const string KEY_STR_SELECT_CATALOGUE_BASIC = "STR_SELECT_CATALOGUE_BASIC";

        /// <summary>
        /// The KEY_STR_BLANK_CHANNEL
        /// </summary>
        public const string KEY_STR_BLANK_CHANNEL = "STR_BLANK_CHANNEL";

        /// <summary>
        /// The KEY_STR_CUSTOM_SENSOR
        /// </summary>
        public const string KEY_STR_CUSTOM_SENSOR = "STR_CUSTOM_SENSOR";

        /// <summary>
        /// The KE y_ STR send
        /// </summary>
        public const string KEY_STR_SEND = "STR_SEND";

        /// <summary>
        /// The KE y_ STR NE xt
        /// </summary>
        public const string KEY_STR_NEXT = "STR_NEXT";

        /// <summary>
        /// The KE y_ ST r_ ACCEPT
        /// </summary>
        public const string KEY_STR_ACCEPT = "STR_ACCEPT";

        /// <summary>
        /// The k e y_ STR skip
        /// </summary>
        public const string KEY_STR_SKIP = "STR_SKIP";

        /// <summary>
        /// The KE y_ STR edit
        /// </summary>
        public const string KEY_STR_EDIT = "STR_EDIT";

        /// <summary>
        /// The KE y_ STR reject
        /// </summary>
        public const string KEY_STR_REJECT = "STR_REJECT";

        /// <summary>
        /// The KE y_ STR discard
        /// </summary>
        public const string KEY_STR_DISCARD = "STR_DISCARD";

        /// <summary>
        /// The k e y_ STR BAC k_ EXIT
        /// </summary>
        public const string KEY_STR_BACK = "STR_BACK";

        /// <summary>
        /// The k e y_ STR cance l_1
        /// </summary>
        public const string KEY_STR_CANCEL = "STR_CANCEL";

        /// <summary>
        /// The KE y_ STR ad d_ USER
        /// </summary>
        public const string KEY_STR_ADD_USER = "STR_ADD_USER";

        /// <summary>
        /// The k e y_ STR remov e_ USER
        /// </summary>
        public const string KEY_STR_REMOVE_USER = "STR_REMOVE_USER";

        /// <summary>
        /// The k e y_ STR CHAN g e_ PSWD
        /// </summary>
        public const string KEY_STR_CHANGE_PSWD = "STR_CHANGE_PSWD";

        /// <summary>
        /// The k e y_ STR AOM_ SETTINGS
        /// </summary>
        public const string KEY_STR_AOM_SETTINGS = "STR_AOM_SETTINGS";

        /// <summary>
        /// The k e y_ STR ROM_ SETTINGS
        /// </summary>
        public const string KEY_STR_ROM_SETTINGS = "STR_ROM_SETTINGS";

        // Panel Settings
        /// <summary>
        /// The k e y_ STR GLOBA l_ SETTINGS
        /// </summary>
        public const string KEY_STR_GLOBAL_SETTINGS = "STR_GLOBAL_SETTINGS";

        /// <summary>
        /// The k e y_ STR PANE l_ SETTINGS
        /// </summary>
        public const string KEY_STR_PANEL_SETTINGS = "STR_PANEL_SETTINGS";

        /// <summary>
        /// The k e y_ STR DISPLA y_ SETTINGS
        /// </summary>
        public const string KEY_STR_DISPLAY_SETTINGS = "STR_DISPLAY_SETTINGS";

        /// <summary>
        /// The KE y_ STR ALARM_ ENABLE
        /// </summary>
        public const string KEY_STR_ALARM_ENABLE = "STR_ALARM_ENABLE";

        /// <summary>
        /// The KE y_ STR DEFAUL t_ STATE
        /// </summary>
        public const string KEY_STR_DEFAULT_STATE = "STR_DEFAULT_STATE";

        /// <summary>
        /// The KE y_ STR INPU t_ TYPE
        /// </summary>
        public const string KEY_STR_INPUT_TYPE = "STR_INPUT_TYPE";

        /// <summary>
        /// The k e y_ STR alar m_ LATCH
        /// </summary>
        public const string KEY_STR_ALARM_LATCH = "STR_ALARM_LATCH";

        /// <summary>
        /// The k e y_ STR channe l_ decommission
        /// </summary>
        public const string KEY_STR_CHANNEL_DECOMMISSION = "STR_CHANNEL_DECOMMISSION";

        /// <summary>
        /// The k e y_ STR INHIBI t_ OUTPUT_ LEVEL
        /// </summary>
        public const string KEY_STR_INHIBIT_OUTPUT_LEVEL = "STR_INHIBIT_OUTPUT_LEVEL";

        /// <summary>
        /// The k e y_ STR FAUL t_ OUTPUT_ LEVEL
        /// </summary>
        public const string KEY_STR_FAULT_OUTPUT_LEVEL = "STR_FAULT_OUTPUT_LEVEL";

        /// <summary>
        /// The k e y_ STR OUTPU t_ MODE
        /// </summary>
        public const string KEY_STR_OUTPUT_MODE = "STR_OUTPUT_MODE";

        /// <summary>
        /// The k e y_ STR CLIPPIN g_ MODE
        /// </summary>
        public const string KEY_STR_CLIPPING_MODE = "STR_CLIPPING_MODE";

        /// <summary>
        /// The k e y_ STR INHIBI t_ OUTPUT_ MODE
        /// </summary>
        public const string KEY_STR_INHIBIT_OUTPUT_MODE = "STR_INHIBIT_OUTPUT_MODE";

        /// <summary>
        /// The k e y_ STR FAUL t_ OUTPUT_ MODE
        /// </summary>
        public const string KEY_STR_FAULT_OUTPUT_MODE = "STR_FAULT_OUTPUT_MODE";

        /// <summary>
        /// The k e y_ STR RELEVAN t_ CHANNEL
        /// </summary>
        public const string KEY_STR_RELEVANT_CHANNEL = "STR_RELEVANT_CHANNEL";

        /// <summary>
        /// The k e y_ STR FIEL d_ DEVIC e_ NAME
        /// </summary>
        public const string KEY_STR_FIELD_DEVICE_NAME = "STR_FIELD_DEVICE_NAME";

        /// <summary>
        /// The k e y_ STR FIEL d_ DEVIC e_ SELECTION
        /// </summary>
        public const string KEY_STR_FIELD_DEVICE_SELECTION = "STR_FIELD_DEVICE_SELECTION";

        /// <summary>
        /// The k e y_ STR SENSO r_ NAME
        /// </summary>
        public const string KEY_STR_SENSOR_NAME = "STR_SENSOR_NAME";

        /// <summary>
        /// The k e y_ STR GA s_ NAME
        /// </summary>
        public const string KEY_STR_GAS_NAME = "STR_GAS_NAME";

        /// <summary>
        /// The k e y_ STR GA s_ UNIT
        /// </summary>
        public const string KEY_STR_GAS_UNIT = "STR_GAS_UNIT";

        /// <summary>
        /// The k e y_ STR GA s_ RANG e_ MAX
        /// </summary>
        public const string KEY_STR_GAS_RANGE_MAX = "STR_GAS_RANGE_MAX";

        /// <summary>
        /// The k e y_ STR GA s_ RANG e_ MIN
        /// </summary>
        public const string KEY_STR_GAS_RANGE_MIN = "STR_GAS_RANGE_MIN";

        /// <summary>
        /// The k e y_ STR SIGNA l_ RANG e_ MAX
        /// </summary>
        public const string KEY_STR_SIGNAL_RANGE_MAX = "STR_SIGNAL_RANGE_MAX";

        /// <summary>
        /// The k e y_ STR SIGNA l_ RANG e_ MIN
        /// </summary>
        public const string KEY_STR_SIGNAL_RANGE_MIN = "STR_SIGNAL_RANGE_MIN";

        /// <summary>
        /// The k e y_ STR ZER o_ SUPPRESSIO n_ POS
        /// </summary>
        public const string KEY_STR_ZERO_SUPPRESSION_POS = "STR_ZERO_SUPPRESSION_POS";

        /// <summary>
        /// The k e y_ STR ZER o_ SUPPRESSIO n_ NEG
        /// </summary>
        public const string KEY_STR_ZERO_SUPPRESSION_NEG = "STR_ZERO_SUPPRESSION_NEG";

        /// <summary>
        /// The k e y_ STR DECIMA l_ PLACE
        /// </summary>
        public const string KEY_STR_DECIMAL_PLACES = "STR_DECIMAL_PLACES";

        /// <summary>
        /// The k e y_ STR PEA k_ HOL d_ enable
        /// </summary>
        public const string KEY_STR_PEAK_HOLD_ENABLE = "STR_PEAK_HOLD_ENABLE";

        /// <summary>
        /// The k e y_ STR pea k_ HOL d_ LEVEL
        /// </summary>
        public const string KEY_STR_PEAK_HOLD_LEVEL = "STR_PEAK_HOLD_LEVEL";

        /// <summary>
        /// The k e y_ STR ALARM1_ enable
        /// </summary>
        public const string KEY_STR_ALARM1_ENABLE = "STR_ALARM1_ENABLE";

        /// <summary>
        /// The k e y_ STR ALAR m1_ LEVEL
        /// </summary>
        public const string KEY_STR_ALARM1_LEVEL = "STR_ALARM1_LEVEL";

        /// <summary>
        /// The k e y_ STR ALAR m1_ LATCH
        /// </summary>
        public const string KEY_STR_ALARM1_LATCH = "STR_ALARM1_LATCH";

        /// <summary>
        /// The k e y_ STR ALAR m1_ TRIGGER
        /// </summary>
        public const string KEY_STR_ALARM1_TRIGGER = "STR_ALARM1_TRIGGER";

        /// <summary>
        /// The k e y_ STR ALARM2_ enable
        /// </summary>
        public const string KEY_STR_ALARM2_ENABLE = "STR_ALARM2_ENABLE";

        /// <summary>
        /// The k e y_ STR ALAR m2_ LEVEL
        /// </summary>
        public const string KEY_STR_ALARM2_LEVEL = "STR_ALARM2_LEVEL";

        /// <summary>
        /// The k e y_ STR ALAR m2_ LATCH
        /// </summary>
        public const string KEY_STR_ALARM2_LATCH = "STR_ALARM2_LATCH";

        /// <summary>
        /// The k e y_ STR ALAR m2_ TRIGGER
        /// </summary>
        public const string KEY_STR_ALARM2_TRIGGER = "STR_ALARM2_TRIGGER";

        /// <summary>
        /// The k e y_ STR ALARM3_ enable
        /// </summary>
        public const string KEY_STR_ALARM3_ENABLE = "STR_ALARM3_ENABLE";

        /// <summary>
        /// The k e y_ STR ALAR m3_ LEVEL
        /// </summary>
        public const string KEY_STR_ALARM3_LEVEL = "STR_ALARM3_LEVEL";

        /// <summary>
        /// The k e y_ STR ALAR m3_ LATCH
        /// </summary>
        public const string KEY_STR_ALARM3_LATCH = "STR_ALARM3_LATCH";

        /// <summary>
        /// The k e y_ STR ALAR m3_ TRIGGER
        /// </summary>
        public const string KEY_STR_ALARM3_TRIGGER = "STR_ALARM3_TRIGGER";

        /// <summary>
        /// The k e y_ STR RAT e_ enable
        /// </summary>
        public const string KEY_STR_RATE_ENABLE = "STR_RATE_ENABLE";

        /// <summary>
        /// The k e y_ STR RAT e_ LEVEL
        /// </summary>
        public const string KEY_STR_RATE_LEVEL = "STR_RATE_LEVEL";

        /// <summary>
        /// The k e y_ STR RAT e_ LATCH
        /// </summary>
        public const string KEY_STR_RATE_LATCH = "STR_RATE_LATCH";

        /// <summary>
        /// The k e y_ STR RAT e_ TRIGGER
        /// </summary>
        public const string KEY_STR_RATE_TRIGGER = "STR_RATE_TRIGGER";

        /// <summary>
        /// The k e y_ STR RAT e_ interval
        /// </summary>
        public const string KEY_STR_RATE_INTERVAL = "STR_RATE_INTERVAL";

        /// <summary>
        /// The k e y_ STR STE l_ enable
        /// </summary>
        public const string KEY_STR_STEL_ENABLE = "STR_STEL_ENABLE";

        /// <summary>
        /// The k e y_ STR STE l_ LEVEL
        /// </summary>
        public const string KEY_STR_STEL_LEVEL = "STR_STEL_LEVEL";

        /// <summary>
        /// The k e y_ STR STE l_ latch
        /// </summary>
        public const string KEY_STR_STEL_LATCH = "STR_STEL_LATCH";

        /// <summary>
        /// The k e y_ STR STE l_ interval
        /// </summary>
        public const string KEY_STR_STEL_INTERVAL = "STR_STEL_INTERVAL";

        /// <summary>
        /// The k e y_ STR LTE l_ enable
        /// </summary>
        public const string KEY_STR_LTEL_ENABLE = "STR_LTEL_ENABLE";

        /// <summary>
        /// The k e y_ STR LTE l_ LEVEL
        /// </summary>
        public const string KEY_STR_LTEL_LEVEL = "STR_LTEL_LEVEL";

        /// <summary>
        /// The k e y_ STR LTE l_ latch
        /// </summary>
        public const string KEY_STR_LTEL_LATCH = "STR_LTEL_LATCH";

        /// <summary>
        /// The k e y_ STR STAR t_ OF_ SHIFT
        /// </summary>
        public const string KEY_STR_START_OF_SHIFT = "STR_START_OF_SHIFT";

        /// <summary>
        /// The KE y_ STR SIGNA l_ UN d_ RANGE_ LIMIT
        /// </summary>
        public const string KEY_STR_SIGNAL_UNDER_RANGE_LIMIT = "STR_SIGNAL_UNDER_RANGE_LIMIT";

        /// <summary>
        /// The k e y_ STR SIGNA l_ O v_ range_limit
        /// </summary>
        public const string KEY_STR_SIGNAL_OVER_RANGE_LIMIT = "STR_SIGNAL_OVER_RANGE_LIMIT";

        /// <summary>
        /// The k e y_ STR GA s_ O v_ range__limit
        /// </summary>
        public const string KEY_STR_GAS_OVER_RANGE_LIMIT = "STR_GAS_OVER_RANGE_LIMIT";

        /// <summary>
        /// The k e y_ STR GA s_ UN d_ RANGE_ LIMIT
        /// </summary>
        public const string KEY_STR_GAS_UNDER_RANGE_LIMIT = "STR_GAS_UNDER_RANGE_LIMIT";

        /// <summary>
        /// The k e y_ STR POWE r_ O n_ DELA y_ ENABLE
        /// </summary>
        public const string KEY_STR_POWER_ON_DELAY_ENABLE = "STR_POWER_ON_DELAY_ENABLE";

        /// <summary>
        /// The k e y_ STR FAUL t_ O n_ DELA y_ ENABLE
        /// </summary>
        public const string KEY_STR_FAULT_ON_DELAY_ENABLE = "STR_FAULT_ON_DELAY_ENABLE";

        /// <summary>
        /// The k e y_ STR INHIBI t_ DELA y_ TIME
        /// </summary>
        public const string KEY_STR_INHIBIT_DELAY_TIME = "STR_INHIBIT_DELAY_TIME";

        /// <summary>
        /// The k e y_ STR INHIBI t_ enable
        /// </summary>
        public const string KEY_STR_INHIBIT_ENABLE = "STR_INHIBIT_ENABLE";

        /// <summary>
        /// The k e y_ STR INHI b_ MA x_ LEVEL
        /// </summary>
        public const string KEY_STR_INHIBIT_LEVEL_MAX = "STR_INHIBIT_LEVEL_MAX";

        /// <summary>
        /// The k e y_ STR INHIBI t_ MI n_ LEVEL
        /// </summary>
        public const string KEY_STR_INHIBIT_LEVEL_MIN = "STR_INHIBIT_LEVEL_MIN";

        /// <summary>
        /// The k e y_ STR FAULT1_ enable
        /// </summary>
        public const string KEY_STR_FAULT1_ENABLE = "STR_FAULT1_ENABLE";

        /// <summary>
        /// The k e y_ STR FAULT1_ latch
        /// </summary>
        public const string KEY_STR_FAULT1_LATCH = "STR_FAULT1_LATCH";

        /// <summary>
        /// The k e y_ STR FAULT1_ LEVEL_ MAX
        /// </summary>
        public const string KEY_STR_FAULT1_LEVEL_MAX = "STR_FAULT1_LEVEL_MAX";

        /// <summary>
        /// The k e y_ STR FAULT1_ LEVEL_ MIN
        /// </summary>
        public const string KEY_STR_FAULT1_LEVEL_MIN = "STR_FAULT1_LEVEL_MIN";

        /// <summary>
        /// The k e y_ STR FAUL t1_ NAME
        /// </summary>
        public const string KEY_STR_FAULT1_NAME = "STR_FAULT1_NAME";

        /// <summary>
        /// The k e y_ STR FAUL t1_ definition
        /// </summary>
        public const string KEY_STR_FAULT1_DEFINITION = "STR_FAULT1_DEFINITION";

        /// <summary>
        /// The k e y_ STR FAULT2_ enable
        /// </summary>
        public const string KEY_STR_FAULT2_ENABLE = "STR_FAULT2_ENABLE";

        /// <summary>
        /// The k e y_ STR FAULT2_ latch
        /// </summary>
        public const string KEY_STR_FAULT2_LATCH = "STR_FAULT2_LATCH";

        /// <summary>
        /// The k e y_ STR FAULT2_ LEVEL_ MAX
        /// </summary>
        public const string KEY_STR_FAULT2_LEVEL_MAX = "STR_FAULT2_LEVEL_MAX";

        /// <summary>
        /// The k e y_ STR FAULT2_ LEVEL_ MIN
        /// </summary>
        public const string KEY_STR_FAULT2_LEVEL_MIN = "STR_FAULT2_LEVEL_MIN";

        /// <summary>
        /// The k e y_ STR FAUL t2_ NAME
        /// </summary>
        public const string KEY_STR_FAULT2_NAME = "STR_FAULT2_NAME";

        /// <summary>
        /// The k e y_ STR FAUL t2_ definition
        /// </summary>
        public const string KEY_STR_FAULT2_DEFINITION = "STR_FAULT2_DEFINITION";

        /// <summary>
        /// The k e y_ STR FAULT3_ enable
        /// </summary>
        public const string KEY_STR_FAULT3_ENABLE = "STR_FAULT3_ENABLE";

        /// <summary>
        /// The k e y_ STR FAULT3_ latch
        /// </summary>
        public const string KEY_STR_FAULT3_LATCH = "STR_FAULT3_LATCH";

        /// <summary>
        /// The k e y_ STR FAULT3_ LEVEL_ MAX
        /// </summary>
        public const string KEY_STR_FAULT3_LEVEL_MAX = "STR_FAULT3_LEVEL_MAX";

        /// <summary>
        /// The k e y_ STR FAULT3_ LEVEL_ MIN
        /// </summary>
        public const string KEY_STR_FAULT3_LEVEL_MIN = "STR_FAULT3_LEVEL_MIN";

        /// <summary>
        /// The k e y_ STR FAUL t3_ NAME
        /// </summary>
        public const string KEY_STR_FAULT3_NAME = "STR_FAULT3_NAME";

        /// <summary>
        /// The k e y_ STR FAUL t3_ definition
        /// </summary>
        public const string KEY_STR_FAULT3_DEFINITION = "STR_FAULT3_DEFINITION";

        /// <summary>
        /// The k e y_ STR FAULT4_ enable
        /// </summary>
        public const string KEY_STR_FAULT4_ENABLE = "STR_FAULT4_ENABLE";

        /// <summary>
        /// The k e y_ STR FAULT4_ latch
        /// </summary>
        public const string KEY_STR_FAULT4_LATCH = "STR_FAULT4_LATCH";

        /// <summary>
        /// The k e y_ STR FAULT4_ LEVEL_ MAX
        /// </summary>
        public const string KEY_STR_FAULT4_LEVEL_MAX = "STR_FAULT4_LEVEL_MAX";

        /// <summary>
        /// The k e y_ STR FAULT4_ LEVEL_ MIN
        /// </summary>
        public const string KEY_STR_FAULT4_LEVEL_MIN = "STR_FAULT4_LEVEL_MIN";

        /// <summary>
        /// The k e y_ STR FAUL t4_ NAME
        /// </summary>
        public const string KEY_STR_FAULT4_NAME = "STR_FAULT4_NAME";

        /// <summary>
        /// The k e y_ STR FAUL t4_ definition
        /// </summary>
        public const string KEY_STR_FAULT4_DEFINITION = "STR_FAULT4_DEFINITION";

        /// <summary>
        /// The k e y_ STR FAULT5_ enable
        /// </summary>
        public const string KEY_STR_FAULT5_ENABLE = "STR_FAULT5_ENABLE";

        /// <summary>
        /// The k e y_ STR FAULT5_ latch
        /// </summary>
        public const string KEY_STR_FAULT5_LATCH = "STR_FAULT5_LATCH";

        /// <summary>
        /// The k e y_ STR FAULT5_ LEVEL_ MAX
        /// </summary>
        public const string KEY_STR_FAULT5_LEVEL_MAX = "STR_FAULT5_LEVEL_MAX";

        /// <summary>
        /// The k e y_ STR FAULT5_ LEVEL_ MIN
        /// </summary>
        public const string KEY_STR_FAULT5_LEVEL_MIN = "STR_FAULT5_LEVEL_MIN";

        /// <summary>
        /// The k e y_ STR FAUL t5_ NAME
        /// </summary>
        public const string KEY_STR_FAULT5_NAME = "STR_FAULT5_NAME";

        /// <summary>
        /// The k e y_ STR FAUL t5_ definition
        /// </summary>
        public const string KEY_STR_FAULT5_DEFINITION = "STR_FAULT5_DEFINITION";

        /// <summary>
        /// The k e y_ STR SIGNA l_ UNDE r_ RANG e_ LATCH
        /// </summary>
        public const string KEY_STR_SIGNAL_UNDER_RANGE_LATCH = "STR_SIGNAL_UNDER_RANGE_LATCH";

        /// <summary>
        /// The k e y_ STR SIGNA l_ OVE r_ RANG e_ LATCH
        /// </summary>
        public const string KEY_STR_SIGNAL_OVER_RANGE_LATCH = "STR_SIGNAL_OVER_RANGE_LATCH";

        /// <summary>
        /// The k e y_ STR GA s_ UNDE r_ RANG e_ LATCH
        /// </summary>
        public const string KEY_STR_GAS_UNDER_RANGE_LATCH = "STR_GAS_UNDER_RANGE_LATCH";

        /// <summary>
        /// The k e y_ STR GA s_ OVE r_ RANG e_ LATCH
        /// </summary>
        public const string KEY_STR_GAS_OVER_RANGE_LATCH = "STR_GAS_OVER_RANGE_LATCH";

        /// <summary>
        /// The k e y_ STR MAX_ ZER o_ SIGNAL
        /// </summary>
        public const string KEY_STR_MAX_ZERO_SIGNAL = "STR_MAX_ZERO_SIGNAL";

        /// <summary>
        /// The k e y_ STR MIN_ ZER o_ SIGNAL
        /// </summary>
        public const string KEY_STR_MIN_ZERO_SIGNAL = "STR_MIN_ZERO_SIGNAL";

        /// <summary>
        /// The k e y_ STR MAX_ SPA n_ SIGNAL
        /// </summary>
        public const string KEY_STR_MAX_SPAN_SIGNAL = "STR_MAX_SPAN_SIGNAL";

        /// <summary>
        /// The k e y_ STR MIN_ SPA n_ SIGNAL
        /// </summary>
        public const string KEY_STR_MIN_SPAN_SIGNAL = "STR_MIN_SPAN_SIGNAL";

        /// <summary>
        /// The k e y_ STR ma x_ spa n_ G as
        /// </summary>
        public const string KEY_STR_MAX_SPAN_GAS = "STR_MAX_SPAN_GAS";

        /// <summary>
        /// The k e y_ STR mi n_ spa n_ G as
        /// </summary>
        public const string KEY_STR_MIN_SPAN_GAS = "STR_MIN_SPAN_GAS";

        /// <summary>
        /// The k e y_ STR def_ spa n_ G as
        /// </summary>
        public const string KEY_STR_DEF_SPAN_GAS = "STR_DEF_SPAN_GAS";

        /// <summary>
        /// The k e y_ STR CAL_ RE m_ enable
        /// </summary>
        public const string KEY_STR_CAL_REM_ENABLE = "STR_CAL_REM_ENABLE";

        /// <summary>
        /// The k e y_ STR CAL_ RE m_ interval
        /// </summary>
        public const string KEY_STR_CAL_REM_INTERVAL = "STR_CAL_REM_INTERVAL";

        /// <summary>
        /// The KE y_ STR connect
        /// </summary>
        public const string KEY_STR_CONNECT = "STR_CONNECT";

        /// <summary>
        /// The KE y_ STR disconnect
        /// </summary>
        public const string KEY_STR_DISCONNECT = "STR_DISCONNECT";

        /// <summary>
        /// The k e y_ MS g_ PANE l_ CONFI g_ SUCCESS
        /// </summary>
        public const string KEY_MSG_PANEL_CONFIG_SUCCESS = "MSG_PANEL_CONFIG_SUCCESS";

        /// <summary>
        /// The k e y_ MS g_ NORMA l_ STAT e_ SUCCSS
        /// </summary>
        public const string KEY_MSG_NORMAL_STATE_SUCCSS = "MSG_NORMAL_STATE_SUCCSS";

        //Messages
        /// <summary>
        /// The k e y_ ER r_ INHIBI t_ LEVEL
        /// </summary>
        public const string KEY_ERR_INHIBIT_LEVEL = "ERR_INHIBIT_LEVEL";

        /// <summary>
        /// The k e y_ ER r_ INHIBI t_ min_ level.
        /// </summary>
        public const string KEY_ERR_INHIBIT_MIN_LEVEL = "ERR_INHIBIT_MIN_LEVEL";

        /// <summary>
        /// The k e y_ ER r_ INHIBI t_ max_ level.
        /// </summary>
        public const string KEY_ERR_INHIBIT_MAX_LEVEL = "ERR_INHIBIT_MAX_LEVEL";

        /// <summary>
        /// The k e y_ ER r_ ZER o_ OFFSET
        /// </summary>
        public const string KEY_ERR_ZERO_OFFSET = "ERR_ZERO_OFFSET";

        /// <summary>
        /// The k e y_ ER r_ SPA n_ SIGNAL
        /// </summary>
        public const string KEY_ERR_SPAN_SIGNAL = "ERR_SPAN_SIGNAL";

        /// <summary>
        /// The k e y_ ER r_ LEVE l_ FLT1
        /// </summary>
        public const string KEY_ERR_LEVEL_FLT1 = "ERR_LEVEL_FLT1";

        /// <summary>
        /// The k e y_ ER r_ LEVE l_ flt2
        /// </summary>
        public const string KEY_ERR_LEVEL_FLT2 = "ERR_LEVEL_FLT2";

        /// <summary>
        /// The k e y_ ER r_ LEVE l_ fLT3
        /// </summary>
        public const string KEY_ERR_LEVEL_FLT3 = "ERR_LEVEL_FLT3";

        /// <summary>
        /// The k e y_ ER r_ LEVE l_ flt4
        /// </summary>
        public const string KEY_ERR_LEVEL_FLT4 = "ERR_LEVEL_FLT4";

        /// <summary>
        /// The k e y_ ER r_ LEVE l_ flt5
        /// </summary>
        public const string KEY_ERR_LEVEL_FLT5 = "ERR_LEVEL_FLT5";

        /// <summary>
        /// The k e y_ ER r_ GA s_ RANGE
        /// </summary>
        public const string KEY_ERR_GAS_RANGE = "ERR_GAS_RANGE";

        /// <summary>
        /// The k e y_ ER r_ SIGNA l_ RANGE
        /// </summary>
        public const string KEY_ERR_SIGNAL_RANGE = "ERR_SIGNAL_RANGE";

        /// <summary>
        /// The k e y_ ER r_ GA s_ SPA n_ CONC
        /// </summary>
        public const string KEY_ERR_GAS_SPAN_CONC = "ERR_GAS_SPAN_CONC";

        /// <summary>
        /// The k e y_ MS g_ COMMAN d_ FAILED
        /// </summary>
        public const string KEY_MSG_COMMAND_FAILED = "MSG_COMMAND_FAILED";

        /// <summary>
        /// The k e y_ MS g_ PROCESSIN g_
        /// </summary>
        public const string KEY_MSG_PROCESSING = "MSG_PROCESSING";

        /// <summary>
        /// The k e y_ MS g_ UNINITIALIZE d_
        /// </summary>
        public const string KEY_MSG_UNINITIALIZED = "MSG_UNINITIALIZED";

        /// <summary>
        /// The k e y_ MS g_ NO_ DEVICES.
        /// </summary>
        public const string KEY_MSG_NO_DEVICES = "MSG_NO_DEVICES";

        /// <summary>
        /// The k e y_ STR cob config.
        /// </summary>
        public const string KEY_STR_COB_CONFIG = "STR_COB_CONFIG";

        /// <summary>
        /// The k e y_ STR DIAGNOSTICS
        /// </summary>
        public const string KEY_STR_DIAGNOSTICS = "STR_DIAGNOSTICS";

        /// <summary>
        /// The k e y_ STR CRITERION
        /// </summary>
        public const string KEY_STR_CRITERION = "STR_CRITERION";

        /// <summary>
        /// The k e y_ STR STATUS
        /// </summary>
        public const string KEY_STR_STATUS = "STR_STATUS";

        /// <summary>
        /// The k e y_ STR ERRORS
        /// </summary>
        public const string KEY_STR_ERRORS = "STR_ERRORS";

        /// <summary>
        /// The k e y_ STR AP p_ HEADER
        /// </summary>
        public const string KEY_STR_APP_HEADER = "STR_APP_HEADER";

        /// <summary>
        /// The k e y_ STR CHANNEL
        /// </summary>
        public const string KEY_STR_CHANNEL = "STR_CHANNEL";

        /// <summary>
        /// The k e y_ STR VALUE
        /// </summary>
        public const string KEY_STR_VALUE = "STR_VALUE";

        /// <summary>
        /// The k e y_ STR inpu t_ CHANNEL
        /// </summary>
        public const string KEY_STR_INPUT_CHANNEL = "STR_INPUT_CHANNEL";

        /// <summary>
        /// The k e y_ STR TYPE
        /// </summary>
        public const string KEY_STR_TYPE = "STR_TYPE";

        /// <summary>
        /// The k e y_ STR f w_ VERSION
        /// </summary>
        public const string KEY_STR_FW_VERSION = "STR_FW_VERSION";

        /// <summary>
        /// The k e y_ STR MODULE
        /// </summary>
        public const string KEY_STR_MODULE = "STR_MODULE";

        /// <summary>
        /// The k e y_ MS g_ disconnec t_ t o_ chang e_ lang
        /// </summary>
        public const string KEY_MSG_DISCONNECT_TO_CHANGE_LANG = "MSG_DISCONNECT_TO_CHANGE_LANG";

        /// <summary>
        /// The k e y_ MS g_ cop y_ SUCCESS
        /// </summary>
        public const string KEY_MSG_COPY_SUCCESS = "MSG_COPY_SUCCESS";

        /// <summary>
        /// The k e y_ ER r_ INVALI d_ VALUE
        /// </summary>
        public const string KEY_ERR_INVALID_VALUE = "ERR_INVALID_VALUE";

        /// <summary>
        /// The k e y_ STR sele c t_ lag
        /// </summary>
        public const string KEY_STR_SELECT_LANG = "STR_SELECT_LANG";

        /// <summary>
        /// The k e y_ STR ACTIV e_ USER
        /// </summary>
        public const string KEY_STR_ACTIVE_USER = "STR_ACTIVE_USER";

        /// <summary>
        /// The k e y_ STR HELP
        /// </summary>
        public const string KEY_STR_HELP = "STR_HELP";

        /// <summary>
        /// The k e y_ STR logou t_ MENU
        /// </summary>
        public const string KEY_STR_LOGOUT = "STR_LOGOUT";

        /// <summary>
        /// The k e y_ STR HOME
        /// </summary>
        public const string KEY_STR_HOME = "STR_HOME";

        /// <summary>
        /// The k e y_ STR SCAN_ nw
        /// </summary>
        public const string KEY_STR_SCAN_NW = "STR_SCAN_NW";

        /// <summary>
        /// The k e y_ STR SETTINGS
        /// </summary>
        public const string KEY_STR_SETTINGS = "STR_SETTINGS";

        /// <summary>
        /// The k e y_ ER r_ MODUL e_ REPLACE
        /// </summary>
        public const string KEY_ERR_MODULE_REPLACE = "ERR_MODULE_REPLACE";

        /// <summary>
        /// The k e y_ STR user _L ist
        /// </summary>
        public const string KEY_STR_USER_LIST = "STR_USER_LIST";

        /// <summary>
        /// The k e y_ STR LANGUAGE
        /// </summary>
        public const string KEY_STR_LANGUAGE = "STR_LANGUAGE";

        /// <summary>
        /// The k e y_ STR about
        /// </summary>
        public const string KEY_STR_ABOUT = "STR_ABOUT";

        /// <summary>
        /// The k e y_ STR systemi d_ notavailable
        /// </summary>
        public const string KEY_STR_SYSTEMID_NOTAVAILABLE = "STR_SYSTEMID_NOTAVAILABLE";

        /// <summary>
        /// The k e y_ STR ASSEMBL y_ TITLE
        /// </summary>
        public const string KEY_STR_ASSEMBLY_TITLE = "STR_ASSEMBLY_TITLE";

        /// <summary>
        /// The k e y_ STR ASSEMBL y_ PRODUCT
        /// </summary>
        public const string KEY_STR_ASSEMBLY_PRODUCT = "STR_ASSEMBLY_PRODUCT";

        /// <summary>
        /// The k e y_ STR ASSEMBL y_ VERSION
        /// </summary>
        public const string KEY_STR_ASSEMBLY_VERSION = "STR_ASSEMBLY_VERSION";

        /// <summary>
        /// The k e y_ STR ASSEMBL y_ COPYRIGHT
        /// </summary>
        public const string KEY_STR_ASSEMBLY_COPYRIGHT = "STR_ASSEMBLY_COPYRIGHT";

        /// <summary>
        /// The k e y_ STR ASSEMBL y_ company
        /// </summary>
        public const string KEY_STR_ASSEMBLY_COMPANY = "STR_ASSEMBLY_COMPANY";

        /// <summary>
        /// The k e y_ STR ASSEMBL y_ description
        /// </summary>
        public const string KEY_STR_ASSEMBLY_DESCRIPTION = "STR_ASSEMBLY_DESCRIPTION";

        /// <summary>
        /// The k e y_ STR CCB version
        /// </summary>
        public const string KEY_STR_CCB_VERSION = "STR_CCB_VERSION";

        /// <summary>
        /// The k e y_ STR CCB version
        /// </summary>
        public const string KEY_STR_CCB_VERSION_VALUE = "7.0.0.0, 8.0.0.0";

        /// <summary>
        /// The k e y_ STR COB version
        /// </summary>
        public const string KEY_STR_COB_VERSION = "STR_COB_VERSION";

        /// <summary>
        /// The k e y_ STR COB version
        /// </summary>
        public const string KEY_STR_COB_VERSION_VALUE = "11.0.0.0, 13.0.0.0";

        /// <summary>
        /// The k e y_ STR sensor catalogue
        /// </summary>
        public const string KEY_STR_SENSOR_CATALOGUE = "STR_SENSOR_CATALOGUE";

        /// <summary>
        /// The k e y_ STR EXPIREDATE
        /// </summary>
        public const string KEY_STR_EXPIREDATE = "STR_EXPIREDATE";

        /// <summary>
        /// The resource key text is what gets looked up. Keep each value identical to its name in
        /// the language resources.
        /// </summary>
        public const string KEY_MSG_KILL_USER = "MSG_KILL_USER";

        public const string KEY_STR_VERIFY_DEVICE = "STR_VERIFY_DEVICE";

        /// <summary>
        /// The RESP_ERR_ keys match panel response errors to user messages. Each error the panel
        /// can return needs its own entry here and in the resources. Spellings such as ALREDY and
        /// INVAID are part of the keys.
        /// </summary>
        public const string KEY_RESP_ERR_CHANNEL_USED_IN_CNE = "RESP_ERR_CHANNEL_USED_IN_CNE";
        public const string KEY_RESP_ERR_IN_MODULE_CH_ID_EXIST = "RESP_ERR_IN_MODULE_CH_ID_EXIST";
        public const string KEY_RESP_ERR_IN_MODULE_COMMUNICATION = "RESP_ERR_IN_MODULE_COMMUNICATION";
        public const string KEY_RESP_ERR_IN_MODULE_STATE = "RESP_ERR_IN_MODULE_STATE";
        public const string KEY_RESP_ERR_IN_RING_COMM = "RESP_ERR_IN_RING_COMM";
        public const string KEY_RESP_ERR_INVAID_SOF = "RESP_ERR_INVAID_SOF";
        public const string KEY_RESP_ERR_INVALID_BLOCK_SIZE = "RESP_ERR_INVALID_BLOCK_SIZE";
        public const string KEY_RESP_ERR_INVALID_CH_ID = "RESP_ERR_INVALID_CH_ID";
        public const string KEY_RESP_ERR_INVALID_CH_TYPE = "RESP_ERR_INVALID_CH_TYPE";
        public const string KEY_RESP_ERR_INVALID_CMD_CODE = "RESP_ERR_INVALID_CMD_CODE";
        public const string KEY_RESP_ERR_INVALID_DATA = "RESP_ERR_INVALID_DATA";
        public const string KEY_RESP_ERR_INVALID_FRAME_LEN = "RESP_ERR_INVALID_FRAME_LEN";
        public const string KEY_RESP_ERR_INVALID_MODULE_ID = "RESP_ERR_INVALID_MODULE_ID";
        public const string KEY_RESP_ERR_INVALID_MODULE_STATE = "RESP_ERR_INVALID_MODULE_STATE";
        public const string KEY_RESP_ERR_INVALID_OBJ_ID = "RESP_ERR_INVALID_OBJ_ID";
        public const string KEY_RESP_ERR_INVALID_OBJ_TYPE = "RESP_ERR_INVALID_OBJ_TYPE";
        public const string KEY_RESP_ERR_INVALID_PARAM_ID = "RESP_ERR_INVALID_PARAM_ID";
        public const string KEY_RESP_ERR_INVALID_PHY_CH_ID = "RESP_ERR_INVALID_PHY_CH_ID";
        public const string KEY_RESP_ERR_INVALID_PHY_CH_NO = "RESP_ERR_INVALID_PHY_CH_NO";
        public const string KEY_RESP_ERR_INVALID_REQ_TYPE = "RESP_ERR_INVALID_REQ_TYPE";
        public const string KEY_RESP_ERR_INVALID_SESSION_ID = "RESP_ERR_INVALID_SESSION_ID";
        public const string KEY_RESP_ERR_INVALID_SOURCE_ADD = "RESP_ERR_INVALID_SOURCE_ADD";
        public const string KEY_RESP_ERR_INVALID_TRANSACTION_ID = "RESP_ERR_INVALID_TRANSACTION_ID";
        public const string KEY_RESP_ERR_INVALID_UDID = "RESP_ERR_INVALID_UDID";
        /// <summary>
        /// This key reports a CRC mismatch in a frame from the panel, not in a file. The file CRC
        /// key is declared further down.
        /// </summary>
        public const string KEY_RESP_ERR_CRC_MISMATCH = "RESP_ERR_CRC_MISMATCH";
        public const string KEY_RESP_ERR_MODULE_ID_ALREDY_EXIST = "RESP_ERR_MODULE_ID_ALREDY_EXIST";
        public const string KEY_RESP_ERR_MODULE_ID_DOES_NOT_EXIST = "RESP_ERR_MODULE_ID_DOES_NOT_EXIST";
        public const string KEY_RESP_ERR_MODULE_ID_MISMATCH = "RESP_ERR_MODULE_ID_MISMATCH";
        public const string KEY_RESP_ERR_MODULE_NOT_DETECTED = "RESP_ERR_MODULE_NOT_DETECTED";
        public const string KEY_RESP_ERR_MODULE_SDID_NOT_PRESENT = "RESP_ERR_MODULE_SDID_NOT_PRESENT";
        public const string KEY_RESP_ERR_MODULE_UDID_ALREDY_EXIST = "RESP_ERR_MODULE_UDID_ALREDY_EXIST";
        public const string KEY_RESP_ERR_NO_SLOT_FOR_NEW_USER = "RESP_ERR_NO_SLOT_FOR_NEW_USER";
        /// <summary>
        /// This key reports a fault on ring A during ring initialisation. Ring B has only a state
        /// key below.
        /// </summary>
        public const string KEY_RESP_ERR_RING_INIT_A_FAULTY = "RESP_ERR_RING_INIT_A_FAULTY";
        public const string KEY_RESP_ERR_SESSION_ALREDY_OPEN = "RESP_ERR_SESSION_ALREDY_OPEN";
        public const string KEY_RESP_ERR_SESSION_EXPIRE = "RESP_ERR_SESSION_EXPIRE";
        public const string KEY_RESP_ERR_USER_ACCESS_DENIED = "RESP_ERR_USER_ACCESS_DENIED";
        public const string KEY_RESP_ERR_USER_ALREADY_EXIST = "RESP_ERR_USER_ALREADY_EXIST";
        public const string KEY_RESP_ERR_USER_NOT_EXIST = "RESP_ERR_USER_NOT_EXIST";
        public const string KEY_RESP_ERR_USER_PWD_WRONG = "RESP_ERR_USER_PWD_WRONG";
        /// <summary>
        /// This MSG_ key sits among the RESP_ERR_ keys but follows the same rule: it must exist in
        /// the resources.
        /// </summary>
        public const string KEY_MSG_INCORRECT_LOGIN = "MSG_INCORRECT_LOGIN";
        public const string KEY_RESP_ERR_WRONG_NO_OF_PARAM_ID = "RESP_ERR_WRONG_NO_OF_PARAM_ID";
        public const string KEY_RESP_ERR_WRONG_PARAM_ID = "RESP_ERR_WRONG_PARAM_ID";
        // all others END - DO NOT REMOVE
        public const string KEY_RESP_ERR_USERNAME_NOT_ALLOWED = "RESP_ERR_USERNAME_NOT_ALLOWED";
        /// <summary>
        /// These keys report that the panel is busy with backup/restore or firmware update and
        /// rejected the request.
        /// </summary>
        public const string KEY_RESP_ERR_CONF_BACKUP_RESTORE_IN_PROGRESS = "RESP_ERR_CONF_BACKUP_RESTORE_IN_PROGRESS";
        public const string KEY_RESP_ERR_CCBFW_UPDATE_IN_PROGRESS = "RESP_ERR_CCBFW_UPDATE_IN_PROGRESS";
        public const string KEY_RESP_ERR_RESTART_SYSTEM = "RESP_ERR_RESTART_SYSTEM";
        /// <summary>
        /// The spacing before the value does not matter. The key text is what counts.
        /// </summary>
        public const string KEY_RESP_ERR_INVALID_SESSION_OPEN_CHANNEL_IN_CALIBRATION ="RESP_ERR_INVALID_SESSION_OPEN_CHANNEL_IN_CALIBRATION";
        public const string KEY_RESP_ERR_BROWN_OUT_FAULT = "RESP_ERR_BROWN_OUT_FAULT";
        public const string KEY_RESP_ERR_BROWN_OUT_FAULT_YES_NO = "RESP_ERR_BROWN_OUT_FAULT_YES_NO";
        public const string KEY_RESP_ERR_SYSTEM_IN_TEST_MODE = "RESP_ERR_SYSTEM_IN_TEST_MODE";
        /// <summary>
        /// The constant name and the resource key differ. Look up "ERR_CCB_243" in the resources,
        /// not "ERR_CALIBRATION_OVERDUE".
        /// </summary>
        public const string KEY_ERR_CALIBRATION_OVERDUE = "ERR_CCB_243";
        public const string KEY_ERR_INVALID_CCB_STATE = "ERR_INVALID_CCB_STATE";
        public const string KEY_ERR_MISC_ERROR = "ERR_MISC_ERROR";
        public const string KEY_ERR_NO_FREE_CHANNEL = "ERR_NO_FREE_CHANNEL";
        public const string KEY_ERR_NO_FREE_MODULES = "ERR_NO_FREE_MODULES";
        public const string KEY_ERR_NO_MODULES = "ERR_NO_MODULES";

        /// <summary>
        /// These messages are shown when no channel is enabled for the general case, for remote
        /// interaction and for cause and effect.
        /// </summary>
        public const string KEY_ERR_WRONG_CMD_CODE = "ERR_WRONG_CMD_CODE";
        public const string KEY_MSG_NO_CHANNELS_ENABLED = "MSG_NO_CHANNELS_ENABLED";
        public const string KEY_MSG_NO_CHANNELS_ENABLED_REMOTE_INTERACTION = "MSG_NO_CHANNELS_ENABLED_REMOTE_INTERACTION";
        public const string KEY_MSG_NO_CHANNELS_ENABLED_CNE = "MSG_NO_CHANNELS_ENABLED_CNE";
        /// <summary>
        /// These are the captions for the analogue output module settings fields.
        /// </summary>
        public const string KEY_STR_AOM_CLIPPING = "STR_AOM_CLIPPING";
        public const string KEY_STR_AOM_FLT_ENABLE = "STR_AOM_FLT_ENABLE";
        public const string KEY_STR_AOM_FLT_LEVEL = "STR_AOM_FLT_LEVEL";
        public const string KEY_STR_AOM_INH_ENABLE = "STR_AOM_INH_ENABLE";
        public const string KEY_STR_AOM_INH_LEVEL = "STR_AOM_INH_LEVEL";
        public const string KEY_STR_AOM_INPUT_SELECTED = "STR_AOM_INPUT_SELECTED";
        public const string KEY_STR_AOM_OP_MODE = "STR_AOM_OP_MODE";
        public const string KEY_STR_ALARM_HYSTERESIS = "STR_ALARM_HYSTERESIS";

        /// <summary>
        /// The misspelling BRDIGE is in both the name and the value, and the resource entry must
        /// use the same spelling.
        /// </summary>
        public const string KEY_STR_BRDIGE_CURRENT = "STR_BRDIGE_CURRENT";
        public const string KEY_STR_ROM_ALARM_UPDATE = "STR_ROM_ALARM_UPDATE";
        public const string KEY_STR_ROM_LATCH = "STR_ROM_LATCH";

        public const string KEY_STR_DELAY_TIME = "STR_DELAY_TIME";
        public const string KEY_STR_HOLD_TIME = "STR_HOLD_TIME";

        /// <summary>
        /// Cause-and-effect captions come in INPUT/VOTE pairs for A1, A2, A3, INH, WRN and FLT.
        /// This follows the COL_A1..COL_WRN grid order further down.
        /// </summary>
        public const string KEY_STR_CNE_A1_INPUT = "STR_CNE_A1_INPUT";
        public const string KEY_STR_CNE_A1_VOTE = "STR_CNE_A1_VOTE";
        public const string KEY_STR_CNE_A2_INPUT = "STR_CNE_A2_INPUT";
        public const string KEY_STR_CNE_A2_VOTE = "STR_CNE_A2_VOTE";
        public const string KEY_STR_CNE_A3_INPUT = "STR_CNE_A3_INPUT";
        public const string KEY_STR_CNE_A3_VOTE = "STR_CNE_A3_VOTE";
        public const string KEY_STR_CNE_INH_INPUT = "STR_CNE_INH_INPUT";
        public const string KEY_STR_CNE_INH_VOTE = "STR_CNE_INH_VOTE";
        public const string KEY_STR_CNE_WRN_INPUT = "STR_CNE_WRN_INPUT";
        public const string KEY_STR_CNE_WRN_VOTE = "STR_CNE_WRN_VOTE";
        public const string KEY_STR_CNE_FLT_INPUT = "STR_CNE_FLT_INPUT";
        public const string KEY_STR_CNE_FLT_VOTE = "STR_CNE_FLT_VOTE";

        public const string KEY_STR_CURRENT_USER = "STR_CURRENT_USER";
        public const string KEY_STR_PREVIOUS_USER = "STR_PREVIOUS_USER";
        public const string KEY_STR_REMOVE_EXISTING = "STR_REMOVE_EXISTING";

        /// <summary>
        /// These are the labels for the master and redundant CCB.
        /// </summary>
        public const string KEY_STR_MASTER_CCB = "STR_MASTER_CCB";
        public const string KEY_STR_REDUNDANT_CCB = "STR_REDUNDANT_CCB";

        /// <summary>
        /// These are panel errors for flash writes, file transfers and applying firmware or
        /// configuration. OPRATION is spelled that way in the keys.
        /// </summary>
        public const string KEY_RESP_ERR_FLASH_WRITE = "RESP_ERR_FLASH_WRITE";
        public const string KEY_RESP_ERR_PARAM_IS_READ_ONLY = "RESP_ERR_PARAM_IS_READ_ONLY";
        public const string KEY_RESP_ERR_IN_FLASH_ERASE = "RESP_ERR_IN_FLASH_ERASE";
        public const string KEY_RESP_ERR_FILE_SIZE_OUT_OF_BOUND = "RESP_ERR_FILE_SIZE_OUT_OF_BOUND";
        public const string KEY_RESP_ERR_MISMATCH_IN_FILE_ID = "RESP_ERR_MISMATCH_IN_FILE_ID";
        public const string KEY_RESP_ERR_FILE_CRC_MISMATCH = "RESP_ERR_FILE_CRC_MISMATCH";
        public const string KEY_RESP_ERR_IN_APPLY_FW_OPRATION = "RESP_ERR_IN_APPLY_FW_OPRATION";
        public const string KEY_RESP_ERR_IN_APPLY_CONF_OPRATION = "RESP_ERR_IN_APPLY_CONF_OPRATION";
        public const string KEY_RESP_ERR_MISMATCH_CRC32_S = "RESP_ERR_MISMATCH_CRC32_S";
        public const string KEY_RESP_ERR_MISMATCH_CRC32_NS = "RESP_ERR_MISMATCH_CRC32_NS";
        public const string KEY_RESP_ERR_SESSION_NOT_EXIST = "RESP_ERR_SESSION_NOT_EXIST";
        public const string KEY_RESP_ERR_CCB_CONF_IN_PROGRESS = "RESP_ERR_CCB_CONF_IN_PROGRESS";
        public const string KEY_RESP_ERR_CCB_CONF_FAIL = "RESP_ERR_CCB_CONF_FAIL";
        public const string KEY_RESP_ERR_INCOMPATIBLE_MOD_UDID = "RESP_ERR_INCOMPATIBLE_MOD_UDID";
        /// <summary>
        /// This key covers a 49th module on the ring. KEY_STATE_MODULE_49_DETECTED is the matching
        /// panel state.
        /// </summary>
        public const string KEY_RESP_ERR_49TH_MOD_ON_RING = "RESP_ERR_49TH_MOD_ON_RING";
        public const string KEY_RESP_INVALID_OPERATION = "RESP_INVALID_OPERATION";
        public const string KEY_RESP_CCB_COB_COMM_FAILED = "RESP_CCB_COB_COMM_FAILED";
        /// <summary>
        /// EXCEDDED is spelled that way in both the name and the value.
        /// </summary>
        public const string KEY_RESP_ERR_MOD_ID_EXCEDDED_FOR_INPUT_MODULE_TYPE = "RESP_ERR_MOD_ID_EXCEDDED_FOR_INPUT_MODULE_TYPE";
        public const string KEY_RESP_ERR_MOD_ID_EXCEDDED_FOR_OUTPUT_MODULE_TYPE = "RESP_ERR_MOD_ID_EXCEDDED_FOR_OUTPUT_MODULE_TYPE";

        /// <summary>
        /// These are captions for the sensor and zero-suppression settings groups.
        /// </summary>
        public const string KEY_STR_SENSOR_SETTINGS = "STR_SENSOR_SETTINGS";

        public const string KEY_STR_ZERO_SUPPRESSION_SETTINGS  = "STR_ZERO_SUPPRESSION_SETTINGS";
        public const string KEY_STR_MAX_ZERO_OFFSET = "STR_MAX_ZERO_OFFSET";
        public const string KEY_STR_MIN_ZERO_OFFSET  = "STR_MIN_ZERO_OFFSET" ;

        /// <summary>
        /// These are the supervision options for an input: unsupervised, supervised for open
        /// circuit, and supervised for open and short circuit.
        /// </summary>
        public const string KEY_STR_UNSUPERVISED = "STR_UNSUPERVISED";
        public const string KEY_STR_SUPERVISED_OC = "STR_SUPERVISED_OC";
        public const string KEY_STR_SUPERVISED_OC_SC = "STR_SUPERVISED_OC_SC";

        /// <summary>
        /// These are short event labels in the same A1, A2, A3, FLT, INH, WRN set used by the
        /// cause-and-effect grid.
        /// </summary>
        public const string KEY_STR_ALARM1 = "STR_ALARM1";
        public const string KEY_STR_ALARM2 = "STR_ALARM2";
        public const string KEY_STR_ALARM3 = "STR_ALARM3";
        public const string KEY_STR_FLT = "STR_FLT";
        public const string KEY_STR_INH = "STR_INH";
        public const string KEY_STR_WRN = "STR_WRN";

        public const string KEY_MSG_LOGOUT = "MSG_LOGOUT";

        /// <summary>
        /// These are localized labels for module types. STR_AIM_mA and the other plain STR_
        /// constants further down hold fixed, non-localized names for the same types.
        /// </summary>
        public const string KEY_STR_AIM_MA = "STR_AIM_MA";
        public const string KEY_STR_AIM_MV = "STR_AIM_MV";
        public const string KEY_STR_DIM = "STR_DIM";
        public const string KEY_STR_AOM = "STR_AOM";
        public const string KEY_STR_DOM = "STR_DOM";
        public const string KEY_STR_ROM = "STR_ROM";

        /// <summary>
        /// These are tooltip keys. Several tooltips are probably formatted with the range limits.
        /// </summary>
        public const string KEY_TOOL_TIP_CUSTOM_FAULT_MIN = "TOOL_TIP_CUSTOM_FAULT_MIN";
        public const string KEY_TOOL_TIP_CUSTOM_FAULT_MAX = "TOOL_TIP_CUSTOM_FAULT_MAX";
        public const string KEY_TOOL_TIP_RANGE = "TOOL_TIP_RANGE";
        public const string KEY_TOOL_TIP_TO = "TOOL_TIP_TO";

        /// <summary>
        /// These keys name the panel (CCB) states shown on the status display, one key per state
        /// the panel reports.
        /// </summary>
        public const string KEY_STATE_BOOTLOADER = "STATE_BOOTLOADER";
        public const string KEY_STATE_NORMAL = "STATE_NORMAL";
        public const string KEY_STATE_CCB_FW_MISMATCH = "STATE_CCB_FW_MISMATCH";
        public const string KEY_STATE_IN_CONFIG = "STATE_IN_CONFIG";
        public const string KEY_STATE_MASTER_CCB_ACTIVE = "STATE_MASTER_CCB_ACTIVE";
        public const string KEY_STATE_MODULE_49_DETECTED = "STATE_MODULE_49_DETECTED";
        public const string KEY_STATE_NEW_IO_MODULE_DETECTED = "STATE_NEW_IO_MODULE_DETECTED";
        public const string KEY_STATE_PERSISTENT_SAFE = "STATE_PERSISTENT_SAFE";
        public const string KEY_STATE_RED_CCB_ACTIVE = "STATE_RED_CCB_ACTIVE";
        public const string KEY_STATE_RED_CCB_FAULTY = "STATE_RED_CCB_FAULTY";
        public const string KEY_STATE_RING_A_INTERRUPTED = "STATE_RING_A_INTERRUPTED";
        public const string KEY_STATE_RING_B_INTERRUPTED = "STATE_RING_B_INTERRUPTED";
        public const string KEY_STATE_LOGIN_POPUP = "STATE_LOGIN_POPUP";
        public const string KEY_STATE_TEMP_SAFE = "STATE_TEMP_SAFE";
        public const string KEY_STATE_TEST = "STATE_TEST";
        public const string KEY_STATE_UNCONFIGURED = "STATE_UNCONFIGURED";
        public const string KEY_STATE_SYS_IMG_ERROR = "STATE_SYS_IMG_ERROR";
        public const string KEY_STR_CCB = "STR_CCB";
        public const string KEY_STR_RED_CCB = "STR_RED_CCB";

        /// <summary>
        /// These are tooltip keys for the inhibit range, bridge current and interval fields.
        /// </summary>
        public const string KEY_TOOL_TIP_INH_RANGE_MAX = "TOOL_TIP_INH_RANGE_MAX";
        public const string KEY_TOOL_TIP_INH_RANGE_MIN = "TOOL_TIP_INH_RANGE_MIN";
        public const string KEY_TOOL_TIP_BRIDGE_CURRENT = "TOOL_TIP_BRIDGE_CURRENT";
        public const string KEY_TOOL_TIP_INH_INTERVAL = "TOOL_TIP_INH_INTERVAL";
        public const string KEY_TOOL_TIP_SHIFT_TIME = "TOOL_TIP_SHIFT_TIME";
        public const string KEY_TOOL_TIP_STEL_INTERVAL = "TOOL_TIP_STEL_INTERVAL";
        public const string KEY_TOOL_TIP_RATE_INTERVAL = "TOOL_TIP_RATE_INTERVAL";
        public const string KEY_TOOL_TIP_CAL_INTERVAL = "TOOL_TIP_CAL_INTERVAL";
        public const string KEY_TOOL_TIP_TEXT = "TOOL_TIP_TEXT";

        /// <summary>
        /// These are keys for module lifecycle messages and faults (deleted, ring fault, module
        /// fault).
        /// </summary>
        public const string KEY_STR_COPY_CHANNEL = "STR_COPY_CHANNEL";
        public const string KEY_MSG_SECOND_INSTANCE = "MSG_SECOND_INSTANCE";
        public const string KEY_MODULE_DELETED = "MODULE_DELETED";
        public const string KEY_RING_FAULT = "RING_FAULT";
        public const string KEY_MODULE_FAULT = "MODULE_FAULT";
        /// <summary>
        /// The constant name ends in ACCEPTED, but the resource key is MSG_CCB_PARAM_ACCEPTED.
        /// </summary>
        public const string KEY_MSG_CCB_PARAMETERS_ACCEPTED = "MSG_CCB_PARAM_ACCEPTED";
        public const string KEY_MSG_CONFIG_NOT_MODIFIED = "MSG_CONFIG_NOT_MODIFIED";
        public const string KEY_MSG_ACCEPT_SENSOR_PARAM_SETTINGS = "MSG_ACCEPT_SENSOR_PARAM_SETTINGS";
        public const string KEY_STR_ROM_AUXILIARY_OUTPUT = "STR_ROM_AUXILIARY_OUTPUT";
        public const string KEY_STR_EDIT_MODULE_CONFIGURATION = "STR_EDIT_MODULE_CONFIGURATION";
        public const string KEY_STR_MODULE_NAME_SETTINGS = "STR_MODULE_NAME_SETTINGS";
        /// <summary>
        /// ALARAM is spelled that way in the key.
        /// </summary>
        public const string KEY_STR_AT_LEAST_ONE_ALARAM = "STR_AT_LEAST_ONE_ALARAM";
        public const string KEY_STR_CAUSE_AND_EFFECT_TYPE_SELECTION = "STR_CAUSE_AND_EFFECT_TYPE_SELECTION";
        public const string KEY_STR_VOTE_COUNT = "STR_VOTE_COUNT";
        public const string KEY_RESP_ERR_KILL_SESSION_NOT_ALLOWED = "RESP_ERR_KILL_SESSION_NOT_ALLOWED";
        public const string KEY_STR_DIM_ALARM = "STR_DIM_ALARM";
        public const string KEY_STR_DIM_FAULT = "STR_DIM_FAULT";
        public const string KEY_STR_DIM_WARNING = "STR_DIM_WARNING";
        public const string KEY_STR_REMOTE_INTERACTION_TYPE = "STR_REMOTE_INTERACTION_TYPE";
        public const string KEY_STR_EVENT_TYPE = "STR_EVENT_TYPE";
        public const string KEY_STR_CNE_TYPE_SELECTION = "STR_CNE_TYPE_SELECTION";
        /// <summary>
        /// These keys name the two cause-and-effect kinds, normal and master. They pair with the
        /// CNE help text keys near the top.
        /// </summary>
        public const string KEY_STR_CNE_NORMAL = "STR_CNE_NORMAL";
        public const string KEY_STR_CNE_MASTER = "STR_CNE_MASTER";
        /// <summary>
        /// These are keys for the power supply unit screens and its commission, decommission and
        /// edit actions.
        /// </summary>
        public const string KEY_STR_POWER_SUPPLY_UNIT_STATUS = "STR_POWER_SUPPLY_UNIT_STATUS";
        public const string KEY_STR_PSU = "STR_PSU";
        public const string KEY_STR_COMMISSION_PS_UNIT = "STR_COMMISSION_PS_UNIT";
        public const string KEY_STR_DECOMMISSION_PS_UNIT = "STR_DECOMMISSION_PS_UNIT";
        public const string KEY_STR_EDIT_PSU_CONFIGURATION = "STR_EDIT_PSU_CONFIGURATION";
        public const string KEY_STR_NORMAL_PSU = "STR_NORMAL_PSU";
        /// <summary>
        /// These are keys for the global ack, reset and inhibit actions.
        /// </summary>
        public const string KEY_STR_ACK_GLOBAL = "STR_ACK_GLOBAL";
        public const string KEY_STR_RESET_GLOBAL = "STR_RESET_GLOBAL";
        public const string KEY_STR_INHIBIT_GLOBAL = "STR_INHIBIT_GLOBAL";
        public const string KEY_STR_PSU_SCREEN = "STR_PSU_SCREEN";
        public const string KEY_MSG_REMOVE_PSU_VERIFY = "MSG_REMOVE_PSU_VERIFY";
        /// <summary>
        /// These are password and user name validation messages. They pair with the length limits
        /// above and the regex patterns below.
        /// </summary>
        public const string KEY_MSG_PLEASE_SELECT_ATLEAST_ONE_ALARM = "MSG_PLEASE_SELECT_ATLEAST_ONE_ALARM";
        public const string KEY_MSG_NO_FREE_MODULEID_AVAILABLE = "MSG_NO_FREE_MODULEID_AVAILABLE";
        public const string KEY_MSG_OLD_NEW_PSWD_SAME = "MSG_OLD_NEW_PSWD_SAME";
        public const string KEY_MSG_PSWD_EMPTY_VALIDATION = "MSG_PSWD_EMPTY_VALIDATION";
        public const string KEY_MSG_PSWD_LENGTH = "MSG_PSWD_LENGTH";
        public const string KEY_MSG_USER_NAME_LENGTH = "MSG_USER_NAME_LENGTH";
        public const string KEY_MSG_PSWD_CANNOT_CONTAIN_USERNAME = "MSG_PSWD_CANNOT_CONTAIN_USERNAME";
        public const string KEY_MSG_PSWD_NOT_MEET_CRITERIA = "MSG_PSWD_NOT_MEET_CRITERIA";
        public const string KEY_MSG_PSWD_REPEAT_CHAR = "MSG_PSWD_REPEAT_CHAR";
        public const string KEY_MSG_PSWD_MUST_NOT_EQUAL_LAST_PSWD = "MSG_PSWD_MUST_NOT_EQUAL_LAST_PSWD";
        /// <summary>
        /// These messages cover new and foreign modules found on the ring.
        /// </summary>
        public const string KEY_MSG_NEW_MODULE = "MSG_NEW_MODULE";
        public const string KEY_MSG_FOREIGN_MODULE_DETECTED = "MSG_FOREIGN_MODULE_DETECTED";
        public const string KEY_MSG_FOREIGN_NEW_MODULE = "MSG_FOREIGN_NEW_MODULE";
        /// <summary>
        /// These are vote count validation messages. A vote count must be greater than zero and
        /// must not exceed the number of selected channels.
        /// </summary>
        public const string KEY_ERR_VOTECNT_GRT_THAN_CHNLSELECTED = "ERR_VOTECNT_GRT_THAN_CHNLSELECTED";
        public const string KEY_ERR_VOTECNT_GRT_THAN_ZERO = "ERR_VOTECNT_GRT_THAN_ZERO";
        public const string KEY_ERR_UNSELECT_ATLEAST_ONE_ALARM = "ERR_UNSELECT_ATLEAST_ONE_ALARM";
        public const string KEY_ERR_VOTECNT_GRT_THAN_ONE = "ERR_VOTECNT_GRT_THAN_ONE";
        public const string KEY_ERR_VOTECNT_GRT_THAN_CHNLSELCT_CONT = "ERR_VOTECNT_GRT_THAN_CHNLSELCT_CONT";
        public const string KEY_STR_TO = "STR_TO";
        public const string KEY_MSG_REMOVE_FOREIGN_MODULE_DETECTED = "MSG_REMOVE_FOREIGN_MODULE_DETECTED";
        public const string KEY_MSG_REMOVE_FOREIGN_MODULE_DETECTED_CONT = "MSG_REMOVE_FOREIGN_MODULE_DETECTED_CONT";
        /// <summary>
        /// This message is shown when ring initialisation is aborted.
        /// </summary>
        public const string KEY_ERR_RINGINIT_ABORT = "ERR_RINGINIT_ABORT";
        public const string KEY_STR_VIEW_MODULE_CONFIGURATION = "STR_VIEW_MODULE_CONFIGURATION";
        public const string KEY_STR_VIEW_PSU_CONFIGURATION = "STR_VIEW_PSU_CONFIGURATION";
        public const string KEY_STR_MODULE_CONFIGURATION_SETTINGS = "STR_MODULE_CONFIGURATION_SETTINGS";
        public const string KEY_STR_PSU_CONFIGURATION_SETTINGS = "STR_PSU_CONFIGURATION_SETTINGS";
        public const string KEY_STR_POWER_SUPPLY_UNIT_TAG = "STR_POWER_SUPPLY_UNIT_TAG";
        public const string KEY_STR_CHANNEL_TYPE = "STR_CHANNEL_TYPE";
        public const string KEY_STR_INPUT_LATCH = "STR_INPUT_LATCH";
        public const string KEY_STR_PSU_CHANNEL_ID = "STR_PSU_CHANNEL_ID";
        public const string KEY_STR_MODULE_LOCATION_TAG = "STR_MODULE_LOCATION_TAG";
        /// <summary>
        /// Pulse and steady are the two output signalling styles offered for an event.
        /// </summary>
        public const string KEY_STR_PULSE = "STR_PULSE";
        public const string KEY_STR_STEADY = "STR_STEADY";
        public const string KEY_STR_ACTION_ON_NEW_EVENT = "STR_ACTION_ON_NEW_EVENT";
        public const string KEY_MSG_ROM_ACTIVATION_WARNING = "MSG_ROM_ACTIVATION_WARNING";
        public const string KEY_MSG_INPUT_CHANNEL_SELECTION_WARNING = "MSG_INPUT_CHANNEL_SELECTION_WARNING";
        public const string KEY_MSG_REMOTEGROUP_MEMBER_WARNING = "MSG_REMOTEGROUP_MEMBER_WARNING";
        /// <summary>
        /// These are the buzzer or event filter options, from off up to all events.
        /// </summary>
        public const string KEY_STR_BUZZER_OFF = "STR_BUZZER_OFF";
        public const string KEY_STR_THRESHOLD_ALARMS_ONLY = "STR_THRESHOLD_ALARMS_ONLY";
        public const string KEY_STR_ALL_ALARMS_ONLY = "STR_ALL_ALARMS_ONLY";
        public const string KEY_STR_ALL_EVENTS = "STR_ALL_EVENTS";
        /// <summary>
        /// These keys name the separator character pairs. The characters themselves are declared
        /// below as CHAR_SEMICOLON, CHAR_COMMA, CHAR_TILD and CHAR_APOSTOPHE.
        /// </summary>
        public const string KEY_STR_SEMICOLON_COMMA = "STR_SEMICOLON_COMMA";
        public const string KEY_STR_TILD_APOSTHOPHE = "STR_TILD_APOSTHOPHE";
        public const string KEY_STR_EVENT_TYPE_CHANGED_FROM_REMOTE_INTERACTION = "STR_EVENT_TYPE_CHANGED_FROM_REMOTE_INTERACTION";
        public const string KEY_STR_NO_REMOTE_GROUPS_SELECTED = "STR_NO_REMOTE_GROUPS_SELECTED";
        /// <summary>
        /// This value keeps its "KEY_" prefix, unlike the other keys. The resource entry must carry
        /// that prefix too.
        /// </summary>
        public const string KEY_MSG_NUMERICDRPDN_LIMIT_EXCEEDING = "KEY_MSG_NUMERICDRPDN_LIMIT_EXCEEDING";

        // ---------- Licensing ----------
        public const string STR_HONEYWELL = "Honeywell";
        /// <summary>
        /// This product name and version go to the licensing library. They must match what the
        /// licence certificates were issued for, or validation fails.
        /// </summary>
        public const string STR_PRODUCT_NAME = "Touchpoint Pro PC Configuration Software";
        public const string STR_PRODUCT_VERSION = "V5.0.0.0";
        /// <summary>
        /// This is the registration tag passed when the licence is checked.
        /// </summary>
        public const string STR_REGISTERED_MSG = "PCTOOL";
        public const string STR_LICENSE = "STR_LICENSE";
        public const string STR_LICENSE_OPTIONS = "STR_LICENSE_OPTIONS";
        /// <summary>
        /// These are fixed English captions for the licence actions, not localized keys.
        /// </summary>
        public const string STR_GENERATE_HOSTID = "Generate HostID";
        public const string STR_INSTALL_LICENSE = "Install License";
        public const string STR_TERMINATE_LICENSE = "Terminate License";
        /// <summary>
        /// These are status strings that the licensing library can return. They are compared as
        /// exact text, so the spelling must match. The same values are repeated without the STR_
        /// prefix further down.
        /// </summary>
        public const string STR_NO_ACTIVE_LICENSES = "NO_ACTIVE_LICENSES";
        public const string STR_LICENSE_DATE_TAMPERED = "DATE_TAMPERED";
        public const string STR_CANTLOAD_ACTIVELICENSE = "CANTLOAD_ACTIVELICENSE";
        public const string STR_NOT_INITIALIZED = "NOT_INITIALIZED";
        /// <summary>
        /// Paths built from these pieces are relative fragments with a leading backslash, meant to
        /// be appended to a base folder.
        /// </summary>
        public const string STR_LICENSE_FOLDER = "\\License";
        public const string STR_HID_EXTENSION = ".hid";
        /// <summary>
        /// This is the relative folder used by the licensing component. It is appended to a base
        /// path, which is why it starts and ends with a backslash.
        /// </summary>
        public const string STR_SOFT_KEY_PATH = "\\Honeywell\\Softkey2\\";
        public const string STR_BACKSLASH = "\\";
        /// <summary>
        /// These are standard Windows Forms FileDialog filters, written as "label|pattern" pairs
        /// joined by "|". The cert filter also offers "All files".
        /// </summary>
        public const string STR_CERTIFICATE_FILTER = "cert files (*.cert)|*.cert|All files (*.*)|*.*";
        public const string STR_HOSTID_FILTER = "HostID files (*.hid)|*.hid";
        public const string STR_TERMINATION_FILTER = "term files (*.term)|*.term";
        /// <summary>
        /// These extensions include the leading dot, so they can be appended straight to a file
        /// name.
        /// </summary>
        public const string STR_TERM_EXTENSION = ".term";
        public const string STR_CERT_EXTENSION = ".cert";
        /// <summary>
        /// These are licence type words as the licensing data uses them. "supercede" is spelled
        /// that way there.
        /// </summary>
        public const string STR_NEW = "new";
        public const string STR_SUPERCEDE = "supercede";
        public const string STR_PERMANENT = "permanent";
        public const string STR_UPGRADE = "upgrade";
        /// <summary>
        /// This is the application identifier used in licence checks.
        /// </summary>
        public const string STR_ISIS = "TPPR";
        public const string STR_BYUSES = "byuses";
        public const string STR_TERMINATE_FOLDER = "\\TerminationFiles";
        public const string STR_HOSTID_FOLDER = "\\HostIDFile";
        /// <summary>
        /// Return codes overlap between operations: -1, 0, -2, -3, -4, -5, -9 and -99 each mean
        /// different things depending on which call returned them. Read a code only against the
        /// operation that produced it, such as install, terminate, host ID or initialise.
        /// </summary>
        public const int ERR_NO_USAGE_FILE = -99;
        public const int ERR_NULL_HANDLE = -90;
        public const int ERR_FILEFORMAT_NOT_VALID = -98;
        public const int ERR_ZERO_POLL_TIME = -97;
        /// <summary>
        /// Zero is the failure code for loading a licence here, while VALID (1) is success. Do not
        /// treat every non-negative result as success.
        /// </summary>
        public const int ERR_CANNOT_LOAD_LICENSE = 0;
        public const int ERR_UNINTENDED_MAC = -1;
        public const int ERR_DATE_TAMPERED = -2;
        public const int ERR_PBM_XMLDOM = -9;
        public const int ERR_APPLN_ENTRY_MISSING = -3;
        public const int ERR_FILE_WRITE_ERROR = -12;
        /// <summary>
        /// VALID = 1 is the only success value. Zero and negative values are errors from the
        /// operation that was called.
        /// </summary>
        public const int VALID = 1;
        public const int ERR_INCORRECT_APPLICATION = 0;
        public const int ERR_INCORRECT_MACHINE = -10;
        public const int ERR_INCORRECT_CERT_PATH = -1;
        public const int ERR_EXPIRED = -4;
        public const int ERR_TERMINATE_FAIL_UPGRADE = -2;
        public const int ERR_LIC_GENDATE_GREATER = -11;
        public const int ERR_CERT_CONTENT_INVALID = -7;
        public const int ERR_NEW_UPGRADE_COMPATIBILITY = -3;
        public const int ERR_LIC_DEPLOYPATH_INVALID = -5;
        public const int ERR_XML_CREATION_FAIL = -9;
        /// <summary>
        /// These positive codes (98, 99) are install errors, not success, even though they are
        /// above VALID.
        /// </summary>
        public const int ERR_CERT_ALREADY_PRESENT = 98;
        public const int ERR_NO_USAGE_FILEENTRY = -99;
        public const int ERR_CANNOT_CHG_EXPIRY_DATE = 99;
        public const int ERR_HOSTID_FILE_WRONG = -1;
        /// <summary>
        /// These are the terminate operation's codes. They reuse numbers that mean different things
        /// for install.
        /// </summary>
        public const int ERR_TERMINATE_INVALID_APPLN = 0;
        public const int ERR_TERMINATE_DEPLOYPATH_INVALID = -1;
        public const int ERR_TERMINATE_FILEPATH_INVALID = -5;
        public const int ERR_LIC_TERMINATED = -4;
        public const int ERR_TERMINATE_DEMO_LIC = -6;
        public const int ERR_TERMINATE_NOT_INITIALIZED = -99;
        /// <summary>
        /// These duplicate the STR_ status strings above with the same text. Either copy compares
        /// equal.
        /// </summary>
        public const string NO_ACTIVE_LICENSES = "NO_ACTIVE_LICENSES";
        public const string LICENSE_DATE_TAMPERED = "DATE_TAMPERED";
        public const string CANTLOAD_ACTIVELICENSE = "CANTLOAD_ACTIVELICENSE";
        public const string NOT_INITIALIZED = "NOT_INITIALIZED";
        /// <summary>
        /// These are localized licence UI keys. Each STR_ERR_ key maps to one of the numeric error
        /// codes above.
        /// </summary>
        public const string KEY_STR_VOUCHER_HOSTIDFILE = "STR_VOUCHER_HOSTIDFILE";
        public const string KEY_STR_LICENSE_NOT_INSTALLED = "STR_LICENSE_NOT_INSTALLED";
        public const string KEY_STR_TOOL_TIP_LICENSE = "STR_TOOL_TIP_LICENSE";
        public const string KEY_STR_CREATED_HID_SUCCESS = "STR_CREATED_HID_SUCCESS";
        public const string KEY_STR_LICENSE_INSTALLED_SUCCESS = "STR_LICENSE_INSTALLED_SUCCESS";
        public const string KEY_STR_LICENSE_TERMINATED_SUCCESS = "STR_LICENSE_TERMINATED_SUCCESS";
        public const string KEY_STR_ERROR_CODE = "STR_ERROR_CODE";
        public const string KEY_STR_NOT_AVAILABLE = "STR_NOT_AVAILABLE";
        public const string KEY_STR_ACTIVE = "STR_ACTIVE";
        public const string KEY_STR_INACTIVE = "STR_INACTIVE";
        public const string KEY_STR_TERMINATE_LICENSE_YES_NO = "STR_TERMINATE_LICENSE_YES_NO";
        public const string KEY_STR_FILE_ALREADY_EXIST = "STR_FILE_ALREADY_EXIST";
        public const string KEY_STR_PERMANENT_LICENSE = "STR_PERMANENT_LICENSE";
        public const string KEY_STR_NOT_APPLICABLE = "STR_NOT_APPLICABLE";
        public const string KEY_STR_NO_GRACE_DAYS = "STR_NO_GRACE_DAYS";
        public const string KEY_STR_NO_GRACE_PERIOD = "STR_NO_GRACE_PERIOD";
        public const string KEY_STR_APP_RUNNING_IN_EXPIRY_DAY = "STR_APP_RUNNING_IN_EXPIRY_DAY";
        public const string KEY_STR_APP_RUNNING_IN_GRACE_DAYS = "STR_APP_RUNNING_IN_GRACE_DAYS";
        public const string KEY_STR_VALID_FILE_PATH = "STR_VALID_FILE_PATH";
        public const string KEY_STR_BY_USAGE = "STR_BY_USAGE";
        public const string KEY_STR_TIMES_CAN_BE_USED = "STR_TIMES_CAN_BE_USED";
        public const string KEY_STR_LIC_ALREADY_INSTALLED = "STR_LIC_ALREADY_INSTALLED";
        public const string KEY_STR_NO_OF_REMAINING_ATTEMPTS = "STR_NO_OF_REMAINING_ATTEMPTS";
        public const string KEY_STR_GRACE_ATTEMPTS = "STR_GRACE_ATTEMPTS";
        public const string KEY_STR_LICENSE_GOING_TO_EXPIRE = "STR_LICENSE_GOING_TO_EXPIRE";
        public const string KEY_STR_DAYS = "STR_DAYS";
        /// <summary>
        /// Each STR_ERR_ key pairs with the ERR_ code of the same name. The _DEFAULT_ keys cover
        /// codes that have no specific message for that operation.
        /// </summary>
        public const string KEY_STR_ERR_NO_USAGE_FILEENTRY = "STR_ERR_NO_USAGE_FILEENTRY";
        public const string KEY_STR_ERR_INCORRECT_APPLICATION = "STR_ERR_INCORRECT_APPLICATION";
        public const string KEY_STR_ERR_INCORRECT_CERT_PATH = "STR_ERR_INCORRECT_CERT_PATH";
        public const string KEY_STR_ERR_LIC_GENDATE_GREATER = "STR_ERR_LIC_GENDATE_GREATER";
        public const string KEY_STR_ERR_INCORRECT_MACHINE = "STR_ERR_INCORRECT_MACHINE";
        public const string KEY_STR_ERR_NEW_UPGRADE_COMPATIBILITY = "STR_ERR_NEW_UPGRADE_COMPATIBILITY";
        public const string KEY_STR_ERR_EXPIRED = "STR_ERR_EXPIRED";
        public const string KEY_STR_ERR_LIC_DEPLOYPATH_INVALID = "STR_ERR_LIC_DEPLOYPATH_INVALID";
        public const string KEY_STR_ERR_CERT_ALREADY_PRESENT = "STR_ERR_CERT_ALREADY_PRESENT";
        public const string KEY_STR_ERR_CANNOT_CHG_EXPIRY_DATE = "STR_ERR_CANNOT_CHG_EXPIRY_DATE";
        public const string KEY_STR_ERR_DEFAULT_INSTALLATION = "STR_ERR_DEFAULT_INSTALLATION";
        public const string KEY_STR_ERR_TERMINATE_NOT_INITIALIZED = "STR_ERR_TERMINATE_NOT_INITIALIZED";
        public const string KEY_STR_ERR_TERMINATE_INVALID_APPLN = "STR_ERR_TERMINATE_INVALID_APPLN";
        public const string KEY_STR_ERR_TERMINATE_DEPLOYPATH_INVALID = "STR_ERR_TERMINATE_DEPLOYPATH_INVALID";
        public const string KEY_STR_ERR_TERMINATE_FILEPATH_INVALID = "STR_ERR_TERMINATE_FILEPATH_INVALID";
        public const string KEY_STR_ERR_TERMINATE_FAIL_UPGRADE = "STR_ERR_TERMINATE_FAIL_UPGRADE";
        public const string KEY_STR_ERR_LIC_TERMINATED = "STR_ERR_LIC_TERMINATED";
        public const string KEY_STR_ERR_TERMINATE_DEMO_LIC = "STR_ERR_TERMINATE_DEMO_LIC";
        public const string KEY_STR_ERR_DEFAULT_TERMINATION = "STR_ERR_DEFAULT_TERMINATION";
        public const string KEY_STR_ERR_NO_USAGE_FILE = "STR_ERR_NO_USAGE_FILE";
        public const string KEY_STR_ERR_NULL_HANDLE = "STR_ERR_NULL_HANDLE";
        public const string KEY_STR_ERR_FILEFORMAT_NOT_VALID = "STR_ERR_FILEFORMAT_NOT_VALID";
        public const string KEY_STR_ERR_CANNOT_LOAD_LICENSE = "STR_ERR_CANNOT_LOAD_LICENSE";
        public const string KEY_STR_ERR_UNINTENDED_MAC = "STR_ERR_UNINTENDED_MAC";
        public const string KEY_STR_ERR_PBM_XMLDOM = "STR_ERR_PBM_XMLDOM";
        public const string KEY_STR_ERR_APPLN_ENTRY_MISSING = "STR_ERR_APPLN_ENTRY_MISSING";
        public const string KEY_STR_ERR_ZERO_POLL_TIME = "STR_ERR_ZERO_POLL_TIME";
        public const string KEY_STR_ERR_DEFAULT_INITIALIZE = "STR_ERR_DEFAULT_INITIALIZE";
        public const string KEY_STR_ERR_CERT_CONTENT_INVALID = "STR_ERR_CERT_CONTENT_INVALID";
        public const string KEY_STR_ERR_XML_CREATION_FAIL = "STR_ERR_XML_CREATION_FAIL";
        public const string KEY_STR_ERR_FILE_WRITE_ERROR = "STR_ERR_FILE_WRITE_ERROR";
        public const string KEY_STR_ERR_HOSTID_FILE_WRONG = "STR_ERR_HOSTID_FILE_WRONG";
        public const string KEY_STR_ERR_DATE_TAMPERED = "STR_ERR_DATE_TAMPERED";
        public const string KEY_STR_ERR_DEFAULT_HOSTID = "STR_ERR_DEFAULT_HOSTID";
        public const string KEY_STR_ERR_DATE_TAMPER_TERMINATE = "STR_ERR_DATE_TAMPER_TERMINATE";

        // ---------- Password validation patterns ----------
        public const string STR_ALPHA_NUMERIC_PATTERN = "^(?=.{8,10}$)(?=.*[a-zA-Z])(?=.*[0-9])(?=.*[^a-zA-Z0-9])";
        /// <summary>
        /// (.)\1{2} matches any character repeated three times in a row. For example, "abccc1!"
        /// matches because of "ccc", while "abcc1!" does not. A match means the password is
        /// rejected as repeating characters.
        /// </summary>
        public const string STR_IDENTICAL_CHAR_REPEAT_PATTERN = "(?=.*(.)\\1{2}).*";


        // *******************************************************************
        // field heading - STR
        // *******************************************************************
        // ********************************
        //----  STRING FIELD HEADING

        public const string LBL_LOGIN_USRNAME = "Username";
        /// <summary>
        /// These login labels are plain English, like STR_LOGIN below, rather than resource keys.
        /// </summary>
        public const string LBL_LOGIN_PSWD = "Password";

        /// <summary>
        /// The S t r_ LOGIN
        /// </summary>
        public const string STR_LOGIN = "Login"; // Intentionally not in Multilingual support

        /// <summary>
        /// The S t r_ SYSTE m_ SETUP
        /// </summary>
        public const string STR_SYSTEM_SETUP = "System Setup";

        /// <summary>
        /// The S t r_ LEVEL
        /// </summary>
        public const string STR_LEVEL = "Level";

        /// <summary>
        /// The S t r_ AO m_ LEVEL
        /// </summary>
        public const string STR_AOM_LEVEL = "Level";

        /// <summary>
        /// The S t r_ LEVE l_ MAX
        /// </summary>
        public const string STR_LEVEL_MAX = "Maximum Level";

        /// <summary>
        /// The S t r_ LEVE l_ MIN
        /// </summary>
        public const string STR_LEVEL_MIN = "Minimum Level";

        /// <summary>
        /// The S t r_ MAX
        /// </summary>
        public const string STR_MAX = "Maximum";

        /// <summary>
        /// The S t r_ MIN
        /// </summary>
        public const string STR_MIN = "Minimum";

        /// <summary>
        /// The S t r_ NAME
        /// </summary>
        public const string STR_NAME = "Name";

        /// <summary>
        /// The S t r_ DEFINITION
        /// </summary>
        public const string STR_DEFINITION = "Definition";

        /// <summary>
        /// The S t r_ WARNING
        /// </summary>
        public const string STR_WARNING = "Warning";

        /// <summary>
        /// The S t r_ TRIGGER
        /// </summary>
        public const string STR_TRIGGER = "Trigger";

        /// <summary>
        /// The S t r_ ENABLE
        /// </summary>
        public const string STR_ENABLE = "Enable";

        /// <summary>
        /// The S t r_ DISABLE
        /// </summary>
        public const string STR_DISABLE = "Disable";

        /// <summary>
        /// The S t r_ LATCH
        /// </summary>
        public const string STR_LATCH = "Latch";

        /// <summary>
        /// The S t r_ latching
        /// </summary>
        public const string STR_LATCHING = "Latching";

        /// <summary>
        /// The S t r_ NO n_ LATCHING
        /// </summary>
        public const string STR_NON_LATCHING = "Non Latching";

        /// <summary>
        /// The S t r_ LIMIT
        /// </summary>
        public const string STR_LIMIT = "Limit";

        /// <summary>
        /// The S t r_ AP p_ SETTINGS
        /// </summary>
        public const string STR_APP_SETTINGS = "Application Settings";

        /// <summary>
        /// The S t r_ CONNECT
        /// </summary>
        public const string STR_CONNECT = "Connect";

        /// <summary>
        /// The S t r_ TOOLS
        /// </summary>
        public const string STR_TOOLS = "Tools";

        /// <summary>
        /// The S t r_ SYSTE m_ config
        /// </summary>
        public const string STR_SYSTEM_CONFIG = "System Configuration";

        /// <summary>
        /// The S t r_ CHANNE l_ TAG
        /// </summary>
        public const string STR_CHANNEL_TAG = "Channel Location Tag";

        /// <summary>
        /// The S t r_ CHANNE l_ UID
        /// </summary>
        public const string STR_CHANNEL_UID = "Channel ID";

        /// <summary>
        /// The S t r_ CHANNE l_ CUS t_ ID
        /// </summary>
        public const string STR_CHANNEL_CUST_ID = "Channel Custom ID";

        /// <summary>
        /// The S t r_ AI M_m a
        /// </summary>
        public const string STR_AIM_mA = "AIM4_20mA";

        /// <summary>
        /// The S t r_ AI M_m v
        /// </summary>
        public const string STR_AIM_mV = "AIMmVBridge";

        /// <summary>
        /// The S t r_ DIM
        /// </summary>
        public const string STR_DIM = "DIM";

        /// <summary>
        /// The S t r_ AOM
        /// </summary>
        public const string STR_AOM = "AOM";

        /// <summary>
        /// The S t r_ DOM
        /// </summary>
        public const string STR_DOM = "DOM";

        /// <summary>
        /// The S t r_ ROM
        /// </summary>
        public const string STR_ROM = "ROM";

        /// <summary>
        /// The S t r_ EDI t_ I n_ CHANNEL
        /// </summary>
        public const string STR_EDIT_IN_CHANNEL = "Edit Input Channel";

        /// <summary>
        /// The S t r_ EDI t_ O u t_ CHANNEL
        /// </summary>
        public const string STR_EDIT_OUT_CHANNEL = "Edit Output Channel";

        /// <summary>
        /// The S t r_ EDI t_ C N E
        /// </summary>
        public const string STR_EDIT_CNE = "Edit Cause and Effect";

        /// <summary>
        /// The S t r_ COB_ CONFIG
        /// </summary>
        public const string STR_COB_CONFIG = "COB Configuration";

        /// <summary>
        /// The S t r_ CCB_ CONFIG
        /// </summary>
        public const string STR_CCB_CONFIG = "CCB Configuration";

        /// <summary>
        /// The S t r_ CCB_ m grnt
        /// </summary>
        public const string STR_CCB_MGMT = "CCB Management";

        /// <summary>
        /// the key STR fault
        /// </summary>
        public const string STR_FAULT = "Fault";

        /// <summary>
        /// The key_STR_INHIBIT
        /// </summary>
        public const string STR_INHIBIT = "Inhibit";

        // value fields
        /// <summary>
        /// The S t r_ AO m_0 to20
        /// </summary>
        public const string STR_AOM_0TO20 = "0-20mA";

        /// <summary>
        /// The S t r_ AO m_4 to20
        /// </summary>
        public const string STR_AOM_4TO20 = "4-20mA";

        // User opetions scrren
        /// <summary>
        /// The S t r_ ADD_ USER
        /// </summary>
        public const string STR_ADD_USER = "Add User";

        /// <summary>
        /// The S t r_ CHANG e_ pswd
        /// </summary>
        public const string STR_CHANGE_PSWD = "Modify User Password";

        /// <summary>
        /// The k e y_ STR user option
        /// </summary>
        public const string STR_USER_MGMT_OPTIONS = "User Management Options";

        /// <summary>
        /// The S t r_ REMOVE_ USER
        /// </summary>
        public const string STR_REMOVE_USER = "Remove User";

        /// <summary>
        /// The S t r_ USR_ MGMT
        /// </summary>
        public const string STR_USR_MGMT = "User Management";

        // END
        /// <summary>
        /// The S t r_ I p1
        /// </summary>
        public const string STR_IP1 = "IP1";

        /// <summary>
        /// The S t r_ I p2
        /// </summary>
        public const string STR_IP2 = "IP2";

        /// <summary>
        /// The S t r_ I p3
        /// </summary>
        public const string STR_IP3 = "IP3";

        /// <summary>
        /// The S t r_ I p4
        /// </summary>
        public const string STR_IP4 = "IP4";

        /// <summary>
        /// The S t r_ DISCONNECT
        /// </summary>
        public const string STR_DISCONNECT = "Disconnect";

        // Col Name
        /// <summary>
        /// The S t r_ CO l_ A1
        /// </summary>
        public const string STR_COL_A1 = "Alarm1";

        /// <summary>
        /// The S t r_ CO l_ A2
        /// </summary>
        public const string STR_COL_A2 = "Alarm2";

        /// <summary>
        /// The S t r_ CO l_ A3
        /// </summary>
        public const string STR_COL_A3 = "Alarm3";

        /// <summary>
        /// The S t r_ CO l_ FLT
        /// </summary>
        public const string STR_COL_FLT = "Fault";

        /// <summary>
        /// The S t r_ CO l_ INH
        /// </summary>
        public const string STR_COL_INH = "Inhibit";

        /// <summary>
        /// The S t r_ CO l_ WRN
        /// </summary>
        public const string STR_COL_WRN = "Warning";

        /// <summary>
        /// The S t r_ SCREE n_ ID
        /// </summary>
        public const string STR_SCREEN_ID = "Screen ID: ";

        /// <summary>
        /// The T y p e_ CCB
        /// </summary>
        public const string TYPE_CCB = "CCB";

        /// <summary>
        /// The T y p e_ AI m_ ma
        /// </summary>
        public const string TYPE_AIM_MA = "AIM mA";

        /// <summary>
        /// The T y p e_ AI m_ mv
        /// </summary>
        public const string TYPE_AIM_MV = "AIM mV";

        /// <summary>
        /// The S t r_ UNI t_ ma
        /// </summary>
        public const string STR_UNIT_MA = "mA";

        /// <summary>
        /// The S t r_ UNI t_ mv
        /// </summary>
        public const string STR_UNIT_MV = "mV";

        /// <summary>
        /// The S t r_ UNI t_ FSD
        /// </summary>
        public const string STR_UNIT_FSD = "%FSD";

        /// <summary>
        /// The S t r_ UNI t_ PPM
        /// </summary>
        public const string STR_UNIT_PPM = "ppm";

        /// <summary>
        /// The S t r_ UNI t_ VOL
        /// </summary>
        public const string STR_UNIT_VOL = "%VOL";

        /// <summary>
        /// The S t r_ UNI t_ mi n_ HOURS
        /// </summary>
        public const string STR_UNIT_MIN = "mins";
        
        /// <summary>
        /// The S t r_ UNI t_ seconds
        /// </summary>
        public const string STR_UNIT_SECONDS = "sec";

        /// <summary>
        /// The S t r_ UNI t_ HOURS
        /// </summary>
        public const string STR_UNIT_TIME = "hh:mm";

        /// <summary>
        /// The S t r_ UNI t_ months
        /// </summary>
        public const string STR_UNIT_MONTHS = "month(s)";

        /// <summary>
        /// The S t r_ UNI t_ MI n_ TIME
        /// </summary>
        public const string STR_UNIT_MIN_TIME = "mm:ss";

        /// <summary>
        /// The M_ UDID
        /// </summary>
        public const string M_UDID = "UDID";

        /// <summary>
        /// The M O d u l e_ UDI d_ FORMAT
        /// </summary>
        public const string MODULE_UDID_FORMAT = "0000-0000-0000";

        /// <summary>
        /// The S t r_ GLOBAL_ Settings
        /// </summary>
        public const string STR_GLOBAL_SETTINGS = "Global Settings";

        /// <summary>
        /// The S t r_ PANEL_ Settings
        /// </summary>
        public const string STR_PANEL_SETTINGS = "Panel Settings";

        /// <summary>
        /// The C O b_ CONFIG
        /// </summary>
        public const string COB_CONFIG = "COB Settings";

        /// <summary>
        /// The S t r_ DIAGNOSTICS
        /// </summary>
        public const string STR_DIAGNOSTICS = "Diagnosis";

        // ********************************
        //----  END STRING FIELD HEADING

        // ********************************
        // The HINT
        // ********************************

        /// <summary>
        /// The INFO
        /// </summary>
        public const string INFO = "Information";

        /// <summary>
        /// The REPORTS
        /// </summary>
        public const string REPORTS = "Generate Report";

        /// <summary>
        /// The SY s_ SETUP
        /// </summary>
        public const string SYS_SETUP = "System Setup";

        /// <summary>
        /// The EDI t_ I n_ CHANNEL
        /// </summary>
        public const string EDIT_IN_CHANNEL = "Edit Input Channel Configuration";

        /// <summary>
        /// The EDI t_ O u t_ CHANNEL
        /// </summary>
        public const string EDIT_OUT_CHANNEL = "Edit Output Channel Configuration";

        /// <summary>
        /// The B A c k
        /// </summary>
        public const string BACK = "Back";

        /// <summary>
        /// The L o g o u t
        /// </summary>
        public const string LOGOUT = "Logout";

        /// <summary>
        /// The S c a n_ NW
        /// </summary>
        public const string SCAN_NW = "Scan Network";

        /// <summary>
        /// The O p t i o n s
        /// </summary>
        public const string OPTIONS = "Options";


        // ****************************
        /// <summary>
        /// The MODULE
        /// </summary>
        public const string MODULE = "Module";
        /// <summary>
        /// The CHANNEL
        /// </summary>
        public const string CHANNEL = "Channel";
        /// <summary>
        /// The UDID
        /// </summary>
        public const string UDID = "MODULE_UDID";
        /// <summary>
        /// The TYPE
        /// </summary>
        public const string TYPE = "Type";
        /// <summary>
        /// The module identifier
        /// </summary>
        public const string MODULE_ID = "ModuleID";
        /// <summary>
        /// The module c h identifier
        /// </summary>
        public const string MODULE_CH_ID = "ModuleCHID";
        /// <summary>
        /// The unique c h identifier
        /// </summary>
        public const string UNIQUE_CH_ID = "UniqueCHID";
        /// <summary>
        /// The USB
        /// </summary>
        public const string USB = "USB";
        /// <summary>
        /// This is used as a module type name next to the other fixed names above.
        /// </summary>
        public const string PSU = "PSU";

        // ---- ---- SIGNS and SYMBOLS ---- :

        /// <summary>
        /// The n o d e_ N a m e_ S eparator
        /// </summary>
        public const string NODE_NAME_SEPARATOR = " - ";

        /// <summary>
        /// The n e w_ MODULE c h_ aR
        /// </summary>
        public const string NEW_MODULE_CHAR = "--";

        /// <summary>
        /// The PATH_ c ha r
        /// </summary>
        public const string PATH_CHAR = "/";

        /// <summary>
        /// The fil e_ PAT h_ c ha r
        /// </summary>
        public const char FILE_PATH_CHAR = '\\';
                
        /// <summary>
        ///  CHAR_BLANK
        /// </summary>
        public const char CHAR_BLANK = ' ';

        /// <summary>
        /// The STR space.
        /// </summary>
        public const string STR_SPACE = " ";

        /// <summary>
        /// The default filename
        /// </summary>
        public const string DEFAULT_FILENAME = "LINK";

        /// <summary>
        /// The TIM e_ SEPARATOR
        /// </summary>
        public const string TIME_SEPARATOR = ":";

        /// <summary>
        /// The cha r_ CHANNEL
        /// </summary>
        public const string CHAR_CHANNEL = "C";

        /// <summary>
        /// The STR power up
        /// </summary>
        public const string STR_POWER_UP = "---";

        /// <summary>
        /// The STR doubl e_ HYPEN
        /// </summary>
        public const string STR_DOUBLE_HYPEN = "--";

        /// <summary>
        /// The cha r_ DECIMAL
        /// </summary>
        public const char CHAR_DECIMAL = '.';

        /// <summary>
        /// The cha r_ hypen
        /// </summary>
        public const char CHAR_HYPHEN = '_';

        /// <summary>
        /// The cha r_ comma
        /// </summary>
        public const char CHAR_COMMA = ',';

        /// <summary>
        /// The cha r_ minus
        /// </summary>
        public const char CHAR_MINUS = '-';

        // CHANNEL POSTION
        /// <summary>
        /// The cha r_ INPU t_ channel
        /// </summary>
        public const char CHAR_INPUT_CHANNEL = 'i';

        /// <summary>
        /// The cha r_ module
        /// </summary>
        public const char CHAR_MODULE = 'M';

        /// <summary>
        /// The cha r_ outpu t_ channel
        /// </summary>
        public const char CHAR_OUTPUT_CHANNEL = 'o';

        /// <summary>
        /// The cha r_ DECIMA l_ PAD
        /// </summary>
        public const char CHAR_DECIMAL_PAD = '0';

        /// <summary>
        /// The cha r_ FW d_ slash
        /// </summary>
        public const char CHAR_FWD_SLASH = '/';

        /// <summary>
        /// The cha r_ PERCENTAGE
        /// </summary>
        public const char CHAR_PERCENTAGE = '%';

        /// <summary>
        /// The cha r_ SPACE
        /// </summary>
        public const char CHAR_SPACE = ' ';

        /// <summary>
        /// The cha r_ NULL
        /// </summary>
        public const char CHAR_NULL = '\0';

        /// <summary>
        /// The cha r_ SEMICOLON
        /// </summary>
        public const char CHAR_SEMICOLON = ';';

        /// <summary>
        /// The cha r_ BACKSPACE
        /// </summary>
        public const char CHAR_BACKSPACE = (char)8;

        /// <summary>
        /// The cha r_ TILD
        /// </summary>
        public const char CHAR_TILD = '~';

        /// <summary>
        /// The cha r_ APOSTOPHE
        /// </summary>
        public const char CHAR_APOSTOPHE = '`';

        /// <summary>
        /// The n e w_ LINE
        /// </summary>
        public const string NEW_LINE = "\n";

        /// <summary>
        /// The APPOSTROPHE
        /// </summary>
        public const string APPOSTROPHE = "'";

        /// <summary>
        /// The i n_ CHANNEL
        /// </summary>
        public const string IN_CHANNEL = "i";

        /// <summary>
        /// The ou t_ CHANNEL
        /// </summary>
        public const string OUT_CHANNEL = "o";

        /// <summary>
        /// The CONJUNCTION
        /// </summary>
        public const string CONJUNCTION = " & ";

        /// <summary>
        /// The DOT
        /// </summary>
        public const string DOT = ".";

        /// <summary>
        /// The ma x_ AS c i i_ kE y_ code
        /// </summary>
        public const int MAX_ASCII_KEY_CODE = 127;
        // ************************************
        // ----- PC --- IP Validation ---- START
        // ************************************

        /// <summary>
        /// The nul l_ ip
        /// </summary>
        public const string NULL_IP = "...";

        /// <summary>
        /// The defaul t_ subne t_ clas s_ a
        /// </summary>
        public const string DEFAULT_SUBNET_CLASS_A = "255.0.0.0";

        /// <summary>
        /// The defaul t_ subne t_ clas s_ b
        /// </summary>
        public const string DEFAULT_SUBNET_CLASS_B = "255.255.0.0";

        /// <summary>
        /// The defaul t_ subne t_ clas s_ c
        /// </summary>
        public const string DEFAULT_SUBNET_CLASS_C = "255.255.255.0";

        /// <summary>
        /// The defaul t_ GATEWAY
        /// </summary>
        public const string DEFAULT_GATEWAY = "1";

        /// <summary>
        /// The IP_ SEPARATOR
        /// </summary>
        public const char IP_SEPARATOR = '.';

        /// <summary>
        /// The INVALI d_ IP
        /// </summary>
        public const int INVALID_IP = -1;

        /// <summary>
        /// The I p_ LOO p_ BACK
        /// </summary>
        public const int IP_LOOP_BACK = 127;

        /// <summary>
        /// The I p_ MIN
        /// </summary>
        public const int IP_MIN = 1;

        /// <summary>
        /// The I p_ BLOC k1_ MAX
        /// </summary>
        public const int IP_BLOCK1_MAX = 223;

        /// <summary>
        /// The I p_ MAX
        /// </summary>
        public const int IP_MAX = 255;

        /// <summary>
        /// The SUBNE t_ MAX
        /// </summary>
        public const int SUBNET_MAX = 255;

        /// <summary>
        /// The SUBNE t_ MIN
        /// </summary>
        public const int SUBNET_MIN = 0;

        /// <summary>
        /// The SUBNE t_ BLOC k_ B_ MIN
        /// </summary>
        public const int SUBNET_BLOCK_B_MIN = 128;

        /// <summary>
        /// The SUBNE t_ BLOC k_ B_ MAX
        /// </summary>
        public const int SUBNET_BLOCK_B_MAX = 191;

        /// <summary>
        /// The SUBNE t_ BLOC k_ C_ MIN
        /// </summary>
        public const int SUBNET_BLOCK_C_MIN = 192;

        /// <summary>
        /// The SUBNE t2_constant
        /// </summary>
        public const int SUBNET2 = 128;

        /// <summary>
        /// The SUBNE t3_constant
        /// </summary>
        public const int SUBNET3 = 192;

        /// <summary>
        /// The SUBNE t4_constant
        /// </summary>
        public const int SUBNET4 = 224;

        /// <summary>
        /// The SUBNE t5_constant
        /// </summary>
        public const int SUBNET5 = 240;

        /// <summary>
        /// The SUBNE t6_constant
        /// </summary>
        public const int SUBNET6 = 248;

        /// <summary>
        /// The SUBNE t7_constant
        /// </summary>
        public const int SUBNET7 = 252;

        /// <summary>
        /// The SUBNE t8_constant
        /// </summary>
        public const int SUBNET8 = 254;

        /// <summary>
        /// The por t_ NO
        /// </summary>
        public const int PORT_NO = 4000;

        /// <summary>
        /// The MA x_ BUF_ LEN
        /// </summary>
        public const int MAX_BUF_LEN = 1024;

        /// <summary>
        /// The RIN g_ N w_ RETR y_ MAX
        /// </summary>
        public const int RING_NW_RETRY_MAX = 43;

        /// <summary>
        /// The CO m m_ FAILED
        /// </summary>
        public const int COMM_FAILED = -1;
        //----  START near FINAL ----

        /// <summary>
        /// The PC_ config_ TOOL
        /// </summary>
        public const byte PC_CONFIG_TOOL = 1;

        /// <summary>
        /// The CO b_ initiator
        /// </summary>
        public const byte COB = 4;

        /// <summary>
        /// The CC b_ D c_ initiator
        /// </summary>
        public const byte CCB_DC = 6;

        /// <summary>
        /// The CC b_ CC_ initiator
        /// </summary>
        public const byte CCB_CC = 7;

        /// <summary>
        /// The NO n_ SAF e_ CMD
        /// </summary>
        public const byte NON_SAFE_CMD = 0x22;

        /// <summary>
        /// The SAF e_ CMD
        /// </summary>
        public const byte SAFE_CMD = 0x21;

        /// <summary>
        /// The NETWORK
        /// </summary>
        public const byte NETWORK = 0x15;
        
        /// <summary>
        /// The MODBUS
        /// </summary>
        public const byte MODBUS = 0x16;

        /// <summary>
        /// The DAT e_ time
        /// </summary>
        public const byte DATE_TIME = 0x17;

        /// <summary>
        /// The LANGUAGE
        /// </summary>
        public const byte LANGUAGE = 0x18;

        /// <summary>
        /// The ANSC_ req
        /// </summary>
        public const byte ANSC_REQ = 0x00;

        /// <summary>
        /// The ANSC_ resp
        /// </summary>
        public const byte ANSC_RESP = 0x80;

        /// <summary>
        /// The MA x_ REQUEST_ id
        /// </summary>
        public const byte MAX_REQUEST_ID = 0xFF;

        /// <summary>
        /// The NO interaction
        /// </summary>
        public const byte NO_INTERACTION = 0x00;

        /// <summary>
        /// The CCB_ Id
        /// </summary>
        public const byte CCB_ID = 0xFE;

        /// <summary>
        /// The SINGL e_ PARAM
        /// </summary>
        public const int SINGLE_PARAM = 0x01;

        /// <summary>
        /// The WSAEC onnreset
        /// </summary>
        public const int WSAECONNRESET = 10054;

        /// <summary>
        /// The WSAEWOULDBLOCK
        /// </summary>
        public const int WSAEWOULDBLOCK = 10035;

        // ---------- ACOBI OBJECT LEVEL COMMANDS STARTS--------
        /// <summary>
        /// The ACOB i_ GE t_ alPARAM_ ofOBJ_ REQ
        /// </summary>
        public const ushort ACOBI_GET_ALL_PARAM_OF_OBJ_REQ = 0x1001;

        /// <summary>
        /// The ACOB i_ GE t_ ta g_ NAM e_ REQ
        /// </summary>
        public const ushort ACOBI_GET_TAG_NAME_REQ = 0x1005;
		

        /// <summary>
        /// These are fixed layout distances in pixels for splitters and panels, sized for the
        /// background layout (the 1024x768 background image).
        /// </summary>
        public const int MAX_MAIN_SCREEN_SPLITTER = 672;
        public const int MAX_SPLITTER_DIST = 42;
        public const int MAX_LIST_CONTAINER_SPLITTER = 45;
        public const int MAX_USER_OPTIONS_SPLITTER = 150;
        public const int MAX_PANEL_LOWER_DIST = 314;
        public const int MAX_CHANNEL_INFO_PANEL_DIST = 24;

        /// <summary>
        /// This is the bottom splitter position in pixels, and it must stay within the form height.
        /// </summary>
        public const int MAX_SPLITTER_BOTTOM = 900;


        // ************************************
        // ----- PC --- IP Validation ---- END
        // ************************************

        // ---------- ACOBI OBJECT LEVEL COMMANDS ENDS--------
        // COMMON CONSTANTS


        /// <summary>
        /// The INITIA l_ COUNT
        /// </summary>
        public const int INITIAL_COUNT = 0x00;

        /// <summary>
        /// The INITIA l_ NODE_ pos
        /// </summary>
        public const int INITIAL_NODE_POS = 0x00;

        /// <summary>
        /// The A t t r_ MODUL e_ ID
        /// </summary>
        public const int ATTR_MODULE_ID = 0;

        /// <summary>
        /// The A t t r_ MODUL e_ TYPE
        /// </summary>
        public const int ATTR_MODULE_TYPE = 1;

        /// <summary>
        /// The A t t r_ MODUL e_ UDID
        /// </summary>
        public const int ATTR_MODULE_UDID = 2;

        /// <summary>
        /// The A t t r_ CHANNE l_ MCHID
        /// </summary>
        public const int ATTR_CHANNEL_MCHID = 0;

        /// <summary>
        /// The A t t r_ CHANNE l_ UID
        /// </summary>
        public const int ATTR_CHANNEL_UID = 0x01;

        /// <summary>
        /// The A t t r_ EDI t_ CHANNEL_ UID
        /// </summary>
        public const int ATTR_EDIT_CHANNEL_UID = 0x00;

        /// <summary>
        /// The A t t r_ CHANNE l_ TAG
        /// </summary>
        public const int ATTR_CHANNEL_TAG = 0x02;

        /// <summary>
        /// The A t t r_ EDI t_ CHANNEL_ TAG
        /// </summary>
        public const int ATTR_EDIT_CHANNEL_TAG = 0x01;

        /// <summary>
        /// The A t t r_ CHANNE l_ GAS
        /// </summary>
        public const int ATTR_CHANNEL_GAS = 0x04;

        /// <summary>
        /// The A t t r_ custo m_ ID
        /// </summary>
        public const int ATTR_CHANNEL_CUSTOM_ID = 0x03;

        /// <summary>
        /// The A t t r_ EDI t_ CHANNEL_ custo m_ ID
        /// </summary>
        public const int ATTR_EDIT_CHANNEL_CUSTOM_ID = 0x02;

        /// <summary>
        /// The INPU t_ ATT r_ COUNT
        /// </summary>
        public const int INPUT_ATTR_COUNT = 0x05;

        /// <summary>
        /// The MA x_ UniqueI d_ CHARS
        /// </summary>
        public const int MAX_UNIQUE_ID_CHARS = 0x04;

        /// <summary>
        /// The MA x_ TA g_ CHARS
        /// </summary>
        public const int MAX_TAG_CHARS = 30;

        /// <summary>
        /// The MA x_ CUSTO m_ id_ CHARS
        /// </summary>
        public const int MAX_CUSTOM_ID_CHARS = 20;

        /// <summary>
        /// The MA x_ GA s_ NAM e_ CHARS
        /// </summary>
        public const int MAX_GAS_NAME_CHARS = 10;

        /// <summary>
        /// The MA x_ GA s_ UNI t_ CHARS
        /// </summary>
        public const int MAX_GAS_UNIT_CHARS = 0x05;

        /// <summary>
        /// The MA x_ FIELD_ DEVIC e_ NAM e_ CHARS
        /// </summary>
        public const int MAX_FIELD_DEVICE_NAME_CHARS = 30;
        /// <summary>
        /// The MA x_ SENSO r_ CHARS
        /// </summary>
        public const int MAX_SENSOR_CHARS = 30;
                
        /// <summary>
        /// The NE w_ cha n_ ATT r_ LEN
        /// </summary>
        public const int NEW_CHANNEL_ATTR_LEN = 0x01;

        /// <summary>
        /// The BU f_ LEN
        /// </summary>
        public const int BUF_LEN = 25600;
        
        /// <summary>
        /// The HEADE r_ LEN
        /// </summary>
        public const int HEADER_LEN = 0x06;
        
        /// <summary>
        /// The RESPONS e_ HEADE r_ LEN
        /// </summary>
        public const int RESPONSE_HEADER_LEN = 0x04;
        
        /// <summary>
        /// The OU t_ CHANNE l_ CORRECTION
        /// </summary>
        public const int OUT_CHANNEL_CORRECTION = 63;

        /// <summary>
        /// The I n_ CHANNE l_ CORRECTION
        /// </summary>
        public const int IN_CHANNEL_CORRECTION = 1;

        /// <summary>
        /// The BI t_ ARR_ size
        /// </summary>
        public const int BIT_ARR_SIZE = 32;

        /// <summary>
        /// The CANDE_ Bu f_ LEN
        /// </summary>
        public const int CandE_BUF_LEN = 2;

        /// <summary>
        /// The B u f_ LE n_ reset_ GRP
        /// </summary>
        public const int BUF_LEN_RESET_GRP = 6;

        /// <summary>
        /// The I d_ char_ pos
        /// </summary>
        public const int ID_CHAR_POS = 0x01;

        /// <summary>
        /// The DE c_ LEN
        /// </summary>
        public const int DEC_LEN = 0x02;

        /// <summary>
        /// The NO t_ SELECTED
        /// </summary>
        public const int NOT_SELECTED = -1;

        /// <summary>
        /// The DI m_ stat e_ DEFAULT
        /// </summary>
        public const int DIM_STATE_DEFAULT = 0x02;

        /// <summary>
        /// The INVALI d_ ERROR
        /// </summary>
        public const int INVALID_ERROR = -1;

        /// <summary>
        /// The INVALI d_ ROLE
        /// </summary>
        public const int INVALID_ROLE = 0xFF;

        /// <summary>
        /// The CC b_ NORMAL
        /// </summary>
        public const int CCB_NORMAL = 0x0D;

        /// <summary>
        /// The CC b_ FAULTY
        /// </summary>
        public const int CCB_FAULTY = 0x0E;

        /// <summary>
        /// The CC b_ IDLE
        /// </summary>
        public const int CCB_IDLE = 0x0F;

        /// <summary>
        /// The CC b_ UNCONFIGURED
        /// </summary>
        public const int CCB_UNCONFIGURED = 0x10;

        /// <summary>
        /// The PS u_ UNCONFIGURE d_ CHANNE l_ ID
        /// </summary>
        public const int PSU_UNCONFIGURED_CHANNEL = 0x15;

        /// <summary>
        /// The PS u_ CHANNE l_ I n_ CONFIGURATION
        /// </summary>
        public const int PSU_CHANNEL_IN_CONFIGURATION = 0x16;

        /// <summary>
        /// The PS u_ CONFIGURE d_ CHANNE l_ ID
        /// </summary>
        public const int PSU_CONFIGURED_CHANNEL = 0x17;

        /// <summary>
        /// The PS u_ FAULT y_ CHANNE l_ ID
        /// </summary>
        public const int PSU_FAULTY_CHANNEL = 0x18;

        //----  END near FINAL ----

        /// <summary>
        /// The RAND o m_ SEE d_ BYT e_ SIZE
        /// </summary>
        public const int RANDOM_SEED_BYTE_SIZE = 88;

        /// <summary>
        /// The SYSTE m_ ID_ BYT e_ SIZE
        /// </summary>
        public const int SYSTEM_ID_BYTE_SIZE = 13;

        /// <summary>
        /// The POR t_ clos e_ BYT e_ SIZE
        /// </summary>
        public const int PORT_CLOSE_BYTE_SIZE = 2;

        /// <summary>
        /// The WAI t_ TICKS
        /// </summary>
        public const int WAIT_TICKS = 14;

        /// <summary>
        /// The TIMEOU t_ TICKS
        /// </summary>
        public const int TIMEOUT_TICKS = 4;

        /// <summary>
        /// The RES p_ TICKS
        /// </summary>
        public const int RESP_TICKS = 40;

        /// <summary>
        /// The TIME r_ INCREMENT
        /// </summary>
        public const int TIMER_INCREMENT = 1;

        /// <summary>
        /// The TIME r_ INTERVAL
        /// </summary>
        public const int TIMER_INTERVAL = 250;

        // GRACE_TICKS is varied from 4 to 10 as part of version 1.0.12.1
        /// <summary>
        /// The GRAC e_ TICKS
        /// </summary>
        public const int GRACE_TICKS = 10;

        /// <summary>
        /// The GRAC e_ TIC k s_ WAITSTATE
        /// </summary>
        public const int GRACE_TICKS_WAITSTATE = 2;

        //**************************

        /// <summary>
        /// The DE c_ PLACE s_ NON e_ inc
        /// </summary>
        public static readonly decimal DEC_PLACES_NONE_INC = 1;

        /// <summary>
        /// The DE c_ PLACE s_ ON e_ inc
        /// </summary>
        public static readonly decimal DEC_PLACES_ONE_INC = (decimal)(0.1);

        /// <summary>
        /// The DE c_ PLACE s_ TW o_ inc
        /// </summary>
        public static readonly decimal DEC_PLACES_TWO_INC = (decimal)(0.01);

        /// <summary>
        /// The DE c_ PLACE s_ THRE e_ inc
        /// </summary>
        public static readonly decimal DEC_PLACES_THREE_INC = (decimal)(0.001);

        /// <summary>
        /// The DE c_ PLACE s_ FOUR s_ inc
        /// </summary>
        public static readonly decimal DEC_PLACES_FOURS_INC = (decimal)(0.0001);

        /// <summary>
        /// The PEA k_ HOL d_ CORRECTION
        /// </summary>
        public static readonly decimal PEAK_HOLD_CORRECTION = 1.5m;

        /// <summary>
        /// The GA s_ O r__ LIMI t_ CORRECTION
        /// </summary>
        public static readonly decimal GAS_OR__LIMIT_CORRECTION = 1.1m;

        /// <summary>
        /// The GA s_ U r_ LIMI t_ CORRECTION
        /// </summary>
        public static readonly decimal GAS_UR_LIMIT_CORRECTION = 0.1m;

        /// <summary>
        /// The GA s_ U r_ LIMI t_ MI n_ CORRECTION
        /// </summary>
        public static readonly decimal GAS_UR_LIMIT_MIN_CORRECTION = 0.24m;

        /// <summary>
        /// The GA s_ O r_ LIMI t_ MA x_ CORRECTION
        /// </summary>
        public static readonly decimal GAS_OR_LIMIT_MAX_CORRECTION = 0.25m;
                
        /// <summary>
        /// The MA x_ GA s_ SPA n_ LO w_ CORRECTION
        /// </summary>
        public static readonly decimal MAX_GAS_SPAN_LOW_CORRECTION = 0.8m;

        /// <summary>
        /// The MA x_ GA s_ SPA n_ HIG h_ CORRECTION
        /// </summary>
        public static readonly decimal MAX_GAS_SPAN_HIGH_CORRECTION = 1;

        /// <summary>
        /// The M i n_ GA s_ SPA n_ LO w_ CORRECTION
        /// </summary>
        public static readonly decimal MIN_GAS_SPAN_LOW_CORRECTION = 0.15m;

        /// <summary>
        /// The M i n_ GA s_ SPA n_ HIG h_ CORRECTION
        /// </summary>
        public static readonly decimal MIN_GAS_SPAN_HIGH_CORRECTION = 0.8m;

        /// <summary>
        /// The DEFAUL t_ GA s_ SPA n_ CORRECTION
        /// </summary>
        public static readonly decimal DEFAULT_GAS_SPAN_CORRECTION = 0.5m;

        /// <summary>
        /// The AL a r m1_ L e v e l_ CORRECTION
        /// </summary>
        public static readonly decimal ALARM1_LEVEL_CORRECTION = 0.2m;

        /// <summary>
        /// The AL a r m2_ L e v e l_ CORRECTION
        /// </summary>
        public static readonly decimal ALARM2_LEVEL_CORRECTION = 0.5m;

        /// <summary>
        /// The AL a r m3_ L e v e l_ CORRECTION
        /// </summary>
        public static readonly decimal ALARM3_LEVEL_CORRECTION = 0.75m;

        /// <summary>
        /// The RATE_LEVEL_CORRECTION
        /// </summary>
        public static readonly decimal RATE_LEVEL_CORRECTION = 0.05m;

        /// <summary>
        /// The ST e l_ L e v e l_ CORRECTION
        /// </summary>
        public static readonly decimal STEL_LEVEL_CORRECTION = 0.2m;

        /// <summary>
        /// The LT e l_ L e v e l_ CORRECTION
        /// </summary>
        public static readonly decimal LTEL_LEVEL_CORRECTION = 0.1m;

        /// <summary>
        /// The HYSTERISI s_ L e v e l_ CORRECTION
        /// </summary>
        public static readonly decimal HYSTERISIS_LEVEL_CORRECTION = 0.02m;

        /// <summary>
        /// The HYSTERISI s_ L e v e l_ MA x_ CORRECTION
        /// </summary>
        public static readonly decimal HYSTERISIS_LEVEL_MAX_CORRECTION = 0.1m;

        /// <summary>
        /// The SIGNA l_ RANG e_ MA x_ M v_ MAX
        /// </summary>
        public static readonly decimal SIGNAL_RANGE_MAX_MV_MAX = 600.0m;

        /// <summary>
        /// The SIGNA l_ RANG e_ MA x_ M v_ MIN
        /// </summary>
        public static readonly decimal SIGNAL_RANGE_MAX_MV_MIN = 5.0m;

        /// <summary>
        /// The SIGNA l_ RANG e_ MA x_ M v_ DEFAULT
        /// </summary>
        public static readonly decimal SIGNAL_RANGE_MAX_MV_DEFAULT = 100.0m;

        /// <summary>
        /// The SIGNA l_ RANG e_ MA x_ M A_ MAX
        /// </summary>
        public static readonly decimal SIGNAL_RANGE_MAX_MA_MAX = 24.0m;

        /// <summary>
        /// The SIGNA l_ RANG e_ MA x_ M A_ MIN
        /// </summary>
        public static readonly decimal SIGNAL_RANGE_MAX_MA_MIN = 12.0m;

        /// <summary>
        /// The SIGNA l_ RANG e_ MA x_ M A_ DEFAULT
        /// </summary>
        public static readonly decimal SIGNAL_RANGE_MAX_MA_DEFAULT = 20.0m;

        /// <summary>
        /// The SIGNA l_ RANG e_ MI n_ M v_ MAX
        /// </summary>
        public static readonly decimal SIGNAL_RANGE_MIN_MV_MAX = 100.0m;

        /// <summary>
        /// The SIGNA l_ RANG e_ MI n_ M v_ MIN
        /// </summary>
        public static readonly decimal SIGNAL_RANGE_MIN_MV_MIN = 0.0m;

        /// <summary>
        /// The SIGNA l_ RANG e_ MI n_ M v_ DEFAULT
        /// </summary>
        public static readonly decimal SIGNAL_RANGE_MIN_MV_DEFAULT = 0.0m;

        /// <summary>
        /// The SIGNA l_ RANG e_ MI n_ M A_ MAX
        /// </summary>
        public static readonly decimal SIGNAL_RANGE_MIN_MA_MAX = 4.0m;

        /// <summary>
        /// The SIGNA l_ RANG e_ MI n_ M A_ MIN
        /// </summary>
        public static readonly decimal SIGNAL_RANGE_MIN_MA_MIN = 0.5m;

        /// <summary>
        /// The SIGNA l_ RANG e_ MI n_ M A_ DEFAULT
        /// </summary>
        public static readonly decimal SIGNAL_RANGE_MIN_MA_DEFAULT = 4.0m;

        /// <summary>
        /// The AL a r m_ HYSTERISI s_ MIN
        /// </summary>
        public static readonly decimal ALARM_HYSTERISIS_MIN = 0.0m;

        /// <summary>
        /// The DEFAUL t_ GA s_ RANG e_ MAX
        /// </summary>
        public static readonly decimal DEFAULT_GAS_RANGE_MAX = 100;

        /// <summary>
        /// The default gas unit matches STR_UNIT_FSD, with no space, whereas GAS_UNITS uses "% FSD"
        /// with a space. A text comparison between them does not match.
        /// </summary>
        public const string DEFAULT_GAS_UNIT = "%FSD";

        /// <summary>
        /// These are decimal place counts 0 to 4. Each pairs with the DEC_PLACES_*_INC step, for
        /// example TWO uses step 0.01.
        /// </summary>
        public const int DEC_PLACES_NONE = 0;
        public const int DEC_PLACES_ONE = 1;
        public const int DEC_PLACES_TWO = 2;
        public const int DEC_PLACES_THREE = 3;
        public const int DEC_PLACES_FOUR = 4;
        /// <summary>
        /// These are maximum text lengths for a value with 0, 1 or 2 decimals. The digits plus the
        /// separator must fit: 8 characters with one decimal leaves room for 6 digits, the point
        /// and 1 decimal.
        /// </summary>
        public const int DEC_PLACES_NONE_MAX_LEN = 6;
        public const int DEC_PLACES_ONE_MAX_LEN = 8;
        public const int DEC_PLACES_TWO_MAX_LEN = 9;

        /// <summary>
        /// These are column or attribute positions for PSU rows.
        /// </summary>
        public const int PSU_ID = 4;
        public const int PSU_TAG = 2;
        /// <summary>
        /// HEADER = -1 marks a header row, because grid header rows have index -1 in Windows Forms
        /// events.
        /// </summary>
        public const int INCREMENT = 1;
        public const int HEADER = -1;

        /// <summary>
        /// These are cause-and-effect grid column indexes. The order A1, A2, A3, FLT, INH, WRN has
        /// to match the columns as built. Adding a column shifts every later index.
        /// </summary>
        public const int COL_IN_CHANNEL = 0;
        public const int COL_HEADER = 1;
        public const int COL_A1 = 2;
        public const int COL_A2 = 3;
        public const int COL_A3 = 4;
        public const int COL_FLT = 5;
        public const int COL_INH = 6;
        public const int COL_WRN = 7;
        /// <summary>
        /// This index reuses column 2 for the interaction value in a different grid.
        /// </summary>
        public const int COL_INTERACTION_VALUE = 2;
        public const int VOTE_COUNT_ROW_LEN = 2;
        public const int VOTE_GRID_ROWS = 3;

        /// <summary>
        /// The verify grid uses the same column layout as the edit grid above.
        /// </summary>
        public const int COL_IN_VERIFY = 0;
        public const int COL_HEADER_VERIFY = 1;
        public const int COL_A1_VERIFY = 2;
        public const int COL_A2_VERIFY = 3;
        public const int COL_A3_VERIFY = 4;
        public const int COL_FLT_VERIFY = 5;
        public const int COL_INH_VERIFY = 6;
        public const int COL_WRN_VERIFY = 7;

        /// <summary>
        /// These are row positions in the vote grid: verify is row 0, vote row 1, input rows start
        /// at 2. VOTE_GRID_ROWS (3) counts them.
        /// </summary>
        public const int ROW_IN = 2;
        public const int ROW_VOTE_VERIFY = 0;
        public const int ROW_VOTE = 1;

        /// <summary>
        /// MAX_IP_CHARS = 3 is the digit count of one IP octet (up to 255).
        /// </summary>
        public const int MAX_TEXT = 2;
        public const int MAX_IP_CHARS = 3;

        /// <summary>
        /// These are grid column indexes. The channel grid puts the unique ID in column 0 and the
        /// module channel ID in column 1.
        /// </summary>
        public const int COL_MCHID = 1;
        public const int COL_UCHID = 0;
        public const int COL_TAG = 2;
        public const int COL_GAS = 3;
        public const int COL_USER = 0;
        public const int COL_ACCESS = 1;
        public const int COL_SELECT = 0;
        public const int COL_CHANNEL = 1;
        public const int COL_TYPE = 2;

        /// <summary>
        /// These role codes are ordered from most to least privilege. The numbers are what the
        /// panel exchanges, so they must not be renumbered.
        /// </summary>
        public const int MANUFACTURING = 0;
        public const int ADMIN = 1;
        public const int SUPERVISOR = 2;
        public const int SVC_ENGG = 3;
        public const int OPERATOR = 4;
        public const int VIEW = 5;

        /// <summary>
        /// MAX_HOUR and MAX_SHIFT_TIME limit shift time entry to 0..7 hours. MAX_MIN = 59 bounds
        /// minutes, while MAX_SEC = 60 is a divisor, not a field limit.
        /// </summary>
        public const int ALARMS = 8;
        public const int MAX_REJECT = 3;
        public const int MAX_SHIFT_TIME = 7;
        public const int CHANNEL_ID_CHAR = 1;
        public const int MAX_HOUR = 7;
        public const int MAX_MIN = 59;
        public const int MAX_SEC = 60;
        /// <summary>
        /// The default shift start is 6, and it must stay within MAX_SHIFT_TIME.
        /// </summary>
        public const int DEFAULT_START_SHIFT_TIME = 6;

        /// <summary>
        /// The CUSTO m_ RANG e_ MA x_ constant
        /// </summary>
        public static readonly decimal CUSTOM_RANGE_MAX = 25.0m;

        /// <summary>
        /// The CUSTO m_ RANG e_ MI n_ constant
        /// </summary>
        public static readonly decimal CUSTOM_RANGE_MIN = 0.0m;

        /// <summary>
        /// The GA s_ RANG e_ MA x_ MI n_ constant
        /// </summary>
        public static readonly decimal GAS_RANGE_MAX_MIN = (decimal)0.8;

        /// <summary>
        /// The GA s_ RANG e_ MI n_ MI n_ constant
        /// </summary>
        public static readonly decimal GAS_RANGE_MIN_MIN = (decimal)0.15;

        /// <summary>
        /// The GA s_ RANG e_ MI n_ constant
        /// </summary>
        public static readonly decimal GAS_RANGE_MIN = (decimal)0.3;

        /// <summary>
        /// The GA s_ RANG e_ DE f_ constant
        /// </summary>
        public static readonly decimal GAS_RANGE_DEF = (decimal)0.5;

        /// <summary>
        /// The IN h_ LEVE l_ MA x_ constant
        /// </summary>
        public const float INH_LEVEL_MAX = 3.9f;

        /// <summary>
        /// The IN h_ LEVE l_ MI n_ constant
        /// </summary>
        public const float INH_LEVEL_MIN = 0.1f;

        /// <summary>
        /// The IN h_ LEVE l_ MA x_ DEFAULT
        /// </summary>
        public static readonly decimal INH_LEVEL_MAX_DEFAULT = 2.0m;

        /// <summary>
        /// The IN h_ LEVE l_ MI n_ DEFAULT constant
        /// </summary>
        public const float INH_LEVEL_MIN_DEFAULT = 1.0f;

        /// <summary>
        /// The MA x_ SPA n_ SIGNA l_ MA x_ MA constant
        /// </summary>
        public static readonly decimal MAX_SPAN_SIGNAL_MAX_MA = 24.0m;


        /// <summary>
        /// The MA x_ SPA n_ SIGNA l_ MI n_ MA constant
        /// </summary>
        public static readonly decimal MAX_SPAN_SIGNAL_MIN_MA = 8.0m;

        /// <summary>
        /// The MI n_ SPA n_ SIGNA l_ MA x_ MA constant
        /// </summary>
        public static readonly decimal MIN_SPAN_SIGNAL_MAX_MA = 12.0m;

        /// <summary>
        /// The MI n_ SPA n_ SIGNA l_ MI n_ MA constant
        /// </summary>
        public static readonly decimal MIN_SPAN_SIGNAL_MIN_MA = 0.0m;

        /// <summary>
        /// The MA x_ SPA n_ SIGNA l_ MA x_ MV constant
        /// </summary>
        public static readonly decimal MAX_SPAN_SIGNAL_MAX_MV = 600.0m;

        /// <summary>
        /// The MA x_ SPA n_ SIGNA l_ MI n_ MV constant
        /// </summary>
        public static readonly decimal MAX_SPAN_SIGNAL_MIN_MV = 100.0m;

        /// <summary>
        /// The MI n_ SPA n_ SIGNA l_ MA x_ MV constant
        /// </summary>
        public static readonly decimal MIN_SPAN_SIGNAL_MAX_MV = 100.0m;

        /// <summary>
        /// The MI n_ SPA n_ SIGNA l_ MI n_ MV constant
        /// </summary>
        public static readonly decimal MIN_SPAN_SIGNAL_MIN_MV = -50.0m;

        /// <summary>
        /// The MA x_ SPA n_ SIGNA l_ DEFAUL t_ MA constant
        /// </summary>
        public static readonly decimal MAX_SPAN_SIGNAL_DEFAULT_MA = 20.0m;

        /// <summary>
        /// The MA x_ SPA n_ SIGNA l_ DEFAUL t_ MV constant
        /// </summary>
        public static readonly decimal MAX_SPAN_SIGNAL_DEFAULT_MV = 100.0m;

        /// <summary>
        /// The MI n_ SPA n_ SIGNA l_ DEFAUL t_ MA constant
        /// </summary>
        public static readonly decimal MIN_SPAN_SIGNAL_DEFAULT_MA = 5.0m;

        /// <summary>
        /// The MI n_ SPA n_ SIGNA l_ DEFAUL t_ MV constant
        /// </summary>
        public static readonly decimal MIN_SPAN_SIGNAL_DEFAULT_MV = 0.0m;

        /// <summary>
        /// The DEFAUL t_ AO m_ IN h_ O p_4 to20_ MA
        /// </summary>
        public static readonly decimal DEFAULT_AOM_INH_OP_4TO20_MA = 2.0m;

        /// <summary>
        /// The DEFAUL t_ DELA y_ TIM e_ SEC
        /// </summary>
        public const int DELAY_TIME_DEFAULT_SEC = 0;

        /// <summary>
        /// The DEFAUL t_ DELA y_ TIM e_ MIN
        /// </summary>
        public const int DELAY_TIME_DEFAULT_MIN = 0;

        /// <summary>
        /// The MI n_ DELA y_ TIM e_ SEC
        /// </summary>
        public const int DELAY_TIME_MIN_SEC = 0;

        /// <summary>
        /// The MI n_ DELA y_ TIM e_ MIN
        /// </summary>
        public const int DELAY_TIME_MIN_MIN = 0;

        /// <summary>
        /// The MA x_ DELA y_ TIM e_ SEC
        /// </summary>
        public const int DELAY_TIME_MAX_SEC = 0;

        /// <summary>
        /// The MA x_ DELA y_ TIM e_ MIN
        /// </summary>
        public const int DELAY_TIME_MAX_MIN = 5;

        /// <summary>
        /// The DEFAUL t_ HOL d_ TIM e_ SEC
        /// </summary>
        public const int HOLD_TIME_DEFAULT_SEC = 0;

        /// <summary>
        /// The DEFAUL t_ HOL d_ TIM e_ MIN
        /// </summary>
        public const int HOLD_TIME_DEFAULT_MIN = 0;

        /// <summary>
        /// The MI n_ HOL d_ TIM e_ SEC
        /// </summary>
        public const int HOLD_TIME_MIN_SEC = 0;

        /// <summary>
        /// The MI n_ HOL d_ TIM e_ MIN
        /// </summary>
        public const int HOLD_TIME_MIN_MIN = 0;

        /// <summary>
        /// The MA x_ HOL d_ TIM e_ SEC
        /// </summary>
        public const int HOLD_TIME_MAX_SEC = 0;

        /// <summary>
        /// The MA x_ HOL d_ TIM e_ MIN
        /// </summary>
        public const int HOLD_TIME_MAX_MIN = 59;

        /// <summary>
        /// The MA x_ HOL d_ TIM e_ h our
        /// </summary>
        public const int HOLD_TIME_MAX_HOUR = 1;

        /// <summary>
        /// The SHOR t_ LEN
        /// </summary>
        public const int SHORT_LEN = 2;

        /// <summary>
        /// The OU t_ channe_ ida_ LEN
        /// </summary>
        public const int OUT_CHANNE_ID_LEN = 3;

        /// <summary>
        /// The I n_ channe l_ I d_ LEN
        /// </summary>
        public const int IN_CHANNEL_ID_LEN = 2;

        /// <summary>
        /// The MI n_ ZER o_ OFFSE t_ MA x_ MA constant
        /// </summary>
        public static readonly decimal MIN_ZERO_OFFSET_MAX_MA = 8.0m;

        /// <summary>
        /// The MI n_ ZER o_ OFFSE t_ MI n_ MA constant
        /// </summary>
        public static readonly decimal MIN_ZERO_OFFSET_MIN_MA = 1.0m;

        /// <summary>
        /// The MI n_ ZER o_ OFFSE t_ DEFAUL t_ MA constant
        /// </summary>
        public static readonly decimal MIN_ZERO_OFFSET_DEFAULT_MA = 3.0m;

        /// <summary>
        /// The MA x_ ZER o_ OFFSE t_ MA x_ MA constant
        /// </summary>
        public static readonly decimal MAX_ZERO_OFFSET_MAX_MA = 15.0m;

        /// <summary>
        /// The MA x_ ZER o_ OFFSE t_ MI n_ MA constant
        /// </summary>
        public static readonly decimal MAX_ZERO_OFFSET_MIN_MA = 1.0m;

        /// <summary>
        /// The MA x_ ZER o_ OFFSE t_ DEFAUL t_ MA constant
        /// </summary>
        public static readonly decimal MAX_ZERO_OFFSET_DEFAULT_MA = 5.0m;

        /// <summary>
        /// The MI n_ ZER o_ OFFSE t_ MA x_ MV constant
        /// </summary>
        public static readonly decimal MIN_ZERO_OFFSET_MAX_MV = 0.0m;

        /// <summary>
        /// The MI n_ ZER o_ OFFSE t_ MI n_ MV constant
        /// </summary>
        public static readonly decimal MIN_ZERO_OFFSET_MIN_MV = -90.0m;

        /// <summary>
        /// The MI n_ ZER o_ OFFSE t_ DEFAUL t_ MV constant
        /// </summary>
        public static readonly decimal MIN_ZERO_OFFSET_DEFAULT_MV = -90.0m;

        /// <summary>
        /// The MA x_ ZER o_ OFFSE t_ MA x_ MV constant
        /// </summary>
        public static readonly decimal MAX_ZERO_OFFSET_MAX_MV = 200.0m;

        /// <summary>
        /// The MA x_ ZER o_ OFFSE t_ MI n_ MV constant
        /// </summary>
        public static readonly decimal MAX_ZERO_OFFSET_MIN_MV = 0.0m;

        /// <summary>
        /// The MA x_ ZER o_ OFFSE t_ DEFAUL t_ MV constant
        /// </summary>
        public static readonly decimal MAX_ZERO_OFFSET_DEFAULT_MV = 100.0m;

        /// <summary>
        /// The MA x_ O f_ MA x_ INHIBI t_ LEVEL
        /// </summary>
        public static readonly decimal MAX_OF_MAX_INHIBIT_LEVEL = (decimal)3.9;
        
        /// <summary>
        /// The MI n_ O f_ MA x_ INHIBI t_ LEVEL
        /// </summary>
        public static readonly decimal MIN_OF_MAX_INHIBIT_LEVEL = 1.0m;

        /// <summary>
        /// The MA x_ O f_ MI n_ INHIBI t_ LEVEL
        /// </summary>
        public static readonly decimal MAX_OF_MIN_INHIBIT_LEVEL = (decimal)3.8;
        
        /// <summary>
        /// The MI n_ O f_ MI n_ INHIBI t_ LEVEL
        /// </summary>
        public static readonly decimal MIN_OF_MIN_INHIBIT_LEVEL = (decimal)0.8;

        /// <summary>
        /// The SIGNA l_ U n d_ rang e_ MI n_ M A
        /// </summary>
        public static readonly decimal SIGNAL_UNDER_RANGE_MIN_MA = (decimal)0.7;

        /// <summary>
        /// The SIGNA l_ U n d_ rang e_ MA x_ M A
        /// </summary>
        public static readonly decimal SIGNAL_UNDER_RANGE_MAX_MA = 4.0m;

        /// <summary>
        /// The SIGNA l_ U n d_ rang e_ DEFAUL t_ M A
        /// </summary>
        public static readonly decimal SIGNAL_UNDER_RANGE_DEFAULT_MA = (decimal)1.5;

        /// <summary>
        /// The SIGNA l_ U n d_ rang e_ MI n_ M v
        /// </summary>
        public static readonly decimal SIGNAL_UNDER_RANGE_MIN_MV = -90.0m;

        /// <summary>
        /// The SIGNA l_ U n d_ rang e_ MA x_ M v
        /// </summary>
        public static readonly decimal SIGNAL_UNDER_RANGE_MAX_MV = -5.0m;

        /// <summary>
        /// The SIGNA l_ U n d_ rang e_ DEFAUL t_ M v
        /// </summary>
        public static readonly decimal SIGNAL_UNDER_RANGE_DEFAULT_MV = -50.0m;

        /// <summary>
        /// The SIGNA l_ over rang e_ MI n_ M A
        /// </summary>
        public static readonly decimal SIGNAL_OVER_RANGE_MIN_MA = 20.0m;

        /// <summary>
        /// The SIGNA l_ over rang e_ MA x_ M A
        /// </summary>
        public static readonly decimal SIGNAL_OVER_RANGE_MAX_MA = 24.0m;

        /// <summary>
        /// The SIGNA l_ over rang e_ DEFAUL t_ M A
        /// </summary>
        public static readonly decimal SIGNAL_OVER_RANGE_DEFAULT_MA = 22.0m;

        /// <summary>
        /// The SIGNA l_ over rang e_ MI n_ M v
        /// </summary>
        public static readonly decimal SIGNAL_OVER_RANGE_MIN_MV = 25.0m;

        /// <summary>
        /// The SIGNA l_ over rang e_ MA x_ M v
        /// </summary>
        public static readonly decimal SIGNAL_OVER_RANGE_MAX_MV = 620.0m;

        /// <summary>
        /// The SIGNA l_ over rang e_ DEFAUL t_ M v
        /// </summary>
        public static readonly decimal SIGNAL_OVER_RANGE_DEFAULT_MV = 300.0m;
                
        /// <summary>
        /// The agrumen t_1.
        /// </summary>
        public const bool COMPLETE = true;

        /// <summary>
        /// The agrumen t_2.
        /// </summary>
        public const bool INCOMPLETE = false;

        /// <summary>
        /// The enable
        /// </summary>
        public const bool ENABLE = true;

        /// <summary>
        /// The disable
        /// </summary>
        public const bool DISABLE = false;

        /// <summary>
        /// The show
        /// </summary>
        public const bool SHOW = true;

        /// <summary>
        /// The hide
        /// </summary>
        public const bool HIDE = false;

        /// <summary>
        /// The safe
        /// </summary>
        public const bool SAFE = true;

        /// <summary>
        /// The non-safe
        /// </summary>
        public const bool NON_SAFE = false;
        

        // DO NOT REMOVE
        // ---------- Implementation specific constants - END ----------
        // ---------- File constants ----------
        /// <summary>
        /// The F I l e_ SENSO r_ CATLOGUE
        /// </summary>
        public const string FILE_SENSOR_CATLOGUE = ".\\SensorCatalogue.xml";

        /// <summary>
        /// The FIL e_ AP p_ LOG
        /// </summary>
        public const string FILE_APP_LOG = ".\\Applog.txt";


        /// <summary>
        /// The FIL e_ commu n_ LOG
        /// </summary>
        public const string FILE_COMM_LOG = ".\\ErrorLog.txt";

        /// <summary>
        /// The FIL e_ TIME r_ LOG
        /// </summary>
        public const string FILE_TIMER_LOG = ".\\TickLog.txt";

        /// <summary>
        /// The FIL e_ TRAC e_ LOG
        /// </summary>
        public const string FILE_TRACE_LOG = ".\\TraceLinstener.txt";

        /// <summary>
        /// The FIL e_ DATALOGGER
        /// </summary>
        public const string FILE_DATALOGGER = ".\\Datalogger.txt";

        /// <summary>
        /// This path is relative to the working directory, like the other log and data files.
        /// </summary>
        public const string FILE_LICENSEDETAILS = ".\\licensedetails.txt";
        // ---------- File constants ----------

        // DO NOT remove this tag
        // ---------- Sensor Catalogue xml related constants ----------
        // Xpath specific constant

        /// <summary>
        /// The STR xpat h_ PREDICAT e_ OPEN
        /// </summary>
        public const string STR_XPATH_PREDICATE_OPEN = "[";

        /// <summary>
        /// The STR xpat h_ PREDICAT e_ CLOSE
        /// </summary>
        public const string STR_XPATH_PREDICATE_CLOSE = "]";

        /// <summary>
        /// The STR xpat h_ VALUE
        /// </summary>
        public const string STR_XPATH_VALUE = "'";

        /// <summary>
        /// The STR xpat h_ an y_ ELEMENT
        /// </summary>
        public const string STR_XPATH_ANY_ELEMENT = "*";

        /// <summary>
        /// The STR xpat h_ selec t_ fro m_ ROOT
        /// </summary>
        public const string STR_XPATH_SELECT_FROM_ROOT = "/";

        /// <summary>
        /// The STR xpat h_ selec t_ anywhere
        /// </summary>
        public const string STR_XPATH_SELECT_ANYWHERE = "//";

        /// <summary>
        /// The STR xpat h_ selec t_ current
        /// </summary>
        public const string STR_XPATH_SELECT_CURRENT = ".";

        /// <summary>
        /// The STR xpat h_ EQUALS
        /// </summary>
        public const string STR_XPATH_EQUALS = "=";

        /// <summary>
        /// The STR xpat h_ no t_ EQUALS
        /// </summary>
        public const string STR_XPATH_NOT_EQUALS = "!=";

        /// <summary>
        /// The STR xpat h_ selec t_ paren t_ select
        /// </summary>
        public const string STR_XPATH_SELECT_PARENT = "..";

        /// <summary>
        /// The STR xpat h_ OR
        /// </summary>
        public const string STR_XPATH_OR = "|";

        /// <summary>
        /// The STR xpat h_ AN s_ constant.
        /// </summary>
        public const string STR_XPATH_ANS = "and";

        /// <summary>
        /// The s t r_ XM l_ DEVIC e_ NAME
        /// </summary>
        public const string STR_XML_DEVICE_NAME = "DeviceName";

        /// <summary>
        /// The s t r_ XM l_ DEVIC e_ INDEX
        /// </summary>
        public const string STR_XML_DEVICE_INDEX = "DeviceIndex";

        /// <summary>
        /// The s t r_ XM l_ SENSORS
        /// </summary>
        public const string STR_XML_SENSORS = "Sensors";

        /// <summary>
        /// The s t r_ XM l_ SENSO r_ TYPE
        /// </summary>
        public const string STR_XML_SENSOR_TYPE = "SensorType";

        /// <summary>
        /// The s t r_ XM l_ SENSO r_ NAME
        /// </summary>
        public const string STR_XML_SENSOR_NAME = "SensorName";

        /// <summary>
        /// The s t r_ XM l_ ga s_ NAME
        /// </summary>
        public const string STR_XML_GAS_NAME = "GasName";

        /// <summary>
        /// The s t r_ XM l_ UNIT
        /// </summary>
        public const string STR_XML_UNIT = "Unit";

        /// <summary>
        /// The s t r_ XM l_ SIGNA l_ RANG e_ MI n_ constant
        /// </summary>
        public const string STR_XML_SIGNAL_RANGE_MIN = "SignalRangeMin";

        /// <summary>
        /// The s t r_ XM l_ SIGNA l_ RANG e_ MA x_ constant
        /// </summary>
        public const string STR_XML_SIGNAL_RANGE_MAX = "SignalRangeMax";

        /// <summary>
        /// The s t r_ XM l_ GA s_ RANG e_ MI n_ constant
        /// </summary>
        public const string STR_XML_GAS_RANGE_MIN = "GasRangeMin";

        /// <summary>
        /// The s t r_ XM l_ GA s_ RANG e_ MA x_ constant
        /// </summary>
        public const string STR_XML_GAS_RANGE_MAX = "GasRangeMax";

        /// <summary>
        /// The s t r_ XM l_ ZER o_ SUP p_ POS constant
        /// </summary>
        public const string STR_XML_ZERO_SUPP_POS = "ZeroSuppressionPos";

        /// <summary>
        /// The s t r_ XM l_ ZER o_ SUP p_ NEG constant
        /// </summary>
        public const string STR_XML_ZERO_SUPP_NEG = "ZeroSuppressionNeg";

        /// <summary>
        /// The s t r_ XM l_ DECIMA l_ PLACE s_ constant
        /// </summary>
        public const string STR_XML_DECIMAL_PLACES = "DecimalPlaces";

        /// <summary>
        /// The s t r_ XM l_ a1_ LEVEL
        /// </summary>
        public const string STR_XML_A1_LEVEL = "Alarm1Level";

        /// <summary>
        /// The s t r_ XM l_ A1 trigger
        /// </summary>
        public const string STR_XML_A1_TRIGGER = "Alarm1Trigger";

        /// <summary>
        /// The s t r_ XM l_ a2_ LEVEL
        /// </summary>
        public const string STR_XML_A2_LEVEL = "Alarm2Level";

        /// <summary>
        /// The s t r_ XM l_ A2 trigger
        /// </summary>
        public const string STR_XML_A2_TRIGGER = "Alarm2Trigger";

        /// <summary>
        /// The s t r_ XM l_ a3_ ENABLED
        /// </summary>
        public const string STR_XML_A3_ENABLED = "Alarm3Enable";

        /// <summary>
        /// The s t r_ XM l_ a3_ LEVEL
        /// </summary>
        public const string STR_XML_A3_LEVEL = "Alarm3Level";

        /// <summary>
        /// The s t r_ XM l_ A3 trigger
        /// </summary>
        public const string STR_XML_A3_TRIGGER = "Alarm3Trigger";

        /// <summary>
        /// The s t r_ XM l_ TW a_ alar m_ PROHIBITTED
        /// </summary>
        public const string STR_XML_TWA_ALARM_PROHIBITTED = "TWAAlarmProhibited";

        /// <summary>
        /// The s t r_ XM l_ LT e l_ LEVEL
        /// </summary>
        public const string STR_XML_LTEL_LEVEL = "LTELAlarmLevel";

        /// <summary>
        /// The s t r_ XM l_ ST e l_ LEVEL
        /// </summary>
        public const string STR_XML_STEL_LEVEL = "STELAlarmLevel";

        /// <summary>
        /// The s t r_ XM l_ RAT e_ LEVEL
        /// </summary>
        public const string STR_XML_RATE_LEVEL = "RateAlarmLevel";

        /// <summary>
        /// The s t r_ XM l_ RAT e_ TRIGGER
        /// </summary>
        public const string STR_XML_RATE_TRIGGER = "RateAlarmTrigger";

        /// <summary>
        /// The s t r_ XM l_ RAT e_ INTERVAL
        /// </summary>
        public const string STR_XML_RATE_INTERVAL = "RateAlarmInterval";

        /// <summary>
        /// The s t r_ XM l_ PEA k_ HOL d_ LEVEL
        /// </summary>
        public const string STR_XML_PEAK_HOLD_LEVEL = "PeakHoldLevel";

        /// <summary>
        /// The s t r_ XM l_ INHIBI t_ DELA y_ TIME
        /// </summary>
        public const string STR_XML_INHIBIT_DELAY_TIME = "InhibitDelayTime";

        /// <summary>
        /// The s t r_ XM l_ BRIDG e_ CURRENT
        /// </summary>
        public const string STR_XML_BRIDGE_CURRENT = "BridgeCurrent";

        /// <summary>
        /// The s t r_ XM l_ SIGNA l_ UNDE r_ RANG e_ LIMIT
        /// </summary>
        public const string STR_XML_SIGNAL_UNDER_RANGE_LIMIT = "SignalUnderRangeLimit";

        /// <summary>
        /// The s t r_ XM l_ SIGNA l_ OVE r_ RANG e_ LIMIT
        /// </summary>
        public const string STR_XML_SIGNAL_OVER_RANGE_LIMIT = "SignalOverRangeLimit";

        /// <summary>
        /// The s t r_ XM l_ GA s_ UNDE r_ RANG e_ LIMIT
        /// </summary>
        public const string STR_XML_GAS_UNDER_RANGE_LIMIT = "GasUnderRangeLimit";

        /// <summary>
        /// The s t r_ XM l_ GA s_ OVE r_ RANG e_ LIMIT
        /// </summary>
        public const string STR_XML_GAS_OVER_RANGE_LIMIT = "GasOverRangeLimit";

        /// <summary>
        /// The s t r_ XM l_ INHIBI t_ SIGNALLIN g_ enable
        /// </summary>
        public const string STR_XML_INHIBIT_SIGNALLING_ENABLE = "InhibitSignallingEnable";

        // DO NOT removed

        /// <summary>
        /// The s t r_ XM l_ INHI b_ MA x_ LEVEL
        /// </summary>
        public const string STR_XML_INHIBIT_LEVEL_MAX = "InhibitLevelMax";

        /// <summary>
        /// The s t r_ XM l_ INHI b_ MI n_ LEVEL
        /// </summary>
        public const string STR_XML_INHIBIT_LEVEL_MIN = "InhibitLevelMin";

        /// <summary>
        /// The s t r_ XM l_ custo m_ flt1_ ENABLE
        /// </summary>
        public const string STR_XML_CUSTOM_FLT1_ENABLE = "CustomTransmitterFault1Enable";

        /// <summary>
        /// The s t r_ XM l_ custo m_ flt1_ LEVE l_ MAX
        /// </summary>
        public const string STR_XML_CUSTOM_FLT1_LEVEL_MAX = "CustomTransmitterFault1LevelMax";

        /// <summary>
        /// The s t r_ XM l_ custo m_ flt1_ LEVE l_ MIN constant
        /// </summary>
        public const string STR_XML_CUSTOM_FLT1_LEVEL_MIN = "CustomTransmitterFault1LevelMin";

        /// <summary>
        /// The s t r_ XM l_ custo m_ flt1_ DEFN
        /// </summary>
        public const string STR_XML_CUSTOM_FLT1_DEFN = "CustomTransmitterFault1Definition";

        /// <summary>
        /// The s t r_ XM l_ custo m_ flt1_ NAME
        /// </summary>
        public const string STR_XML_CUSTOM_FLT1_NAME = "CustomTransmitterFault1Name";

        /// <summary>
        /// The s t r_ XM l_ custo m_ flt2_ ENABLE
        /// </summary>
        public const string STR_XML_CUSTOM_FLT2_ENABLE = "CustomTransmitterFault2Enable";

        /// <summary>
        /// The s t r_ XM l_ custo m_ flt2_ LEVE l_ MAX
        /// </summary>
        public const string STR_XML_CUSTOM_FLT2_LEVEL_MAX = "CustomTransmitterFault2LevelMax";

        /// <summary>
        /// The s t r_ XM l_ custo m_ flt2_ LEVE l_ MIN
        /// </summary>
        public const string STR_XML_CUSTOM_FLT2_LEVEL_MIN = "CustomTransmitterFault2LevelMin";

        /// <summary>
        /// The s t r_ XM l_ custo m_ flt2_ DEFN
        /// </summary>
        public const string STR_XML_CUSTOM_FLT2_DEFN = "CustomTransmitterFault2Definition";

        /// <summary>
        /// The s t r_ XM l_ custo m_ flt2_ NAME
        /// </summary>
        public const string STR_XML_CUSTOM_FLT2_NAME = "CustomTransmitterFault2Name";

        /// <summary>
        /// The s t r_ XM l_ custo m_ flt3_ ENABLE
        /// </summary>
        public const string STR_XML_CUSTOM_FLT3_ENABLE = "CustomTransmitterFault3Enable";

        /// <summary>
        /// The s t r_ XM l_ custo m_ flt3_ LEVE l_ MAX
        /// </summary>
        public const string STR_XML_CUSTOM_FLT3_LEVEL_MAX = "CustomTransmitterFault3LevelMax";

        /// <summary>
        /// The s t r_ XM l_ custo m_ flt3_ LEVE l_ MIN
        /// </summary>
        public const string STR_XML_CUSTOM_FLT3_LEVEL_MIN = "CustomTransmitterFault3LevelMin";

        /// <summary>
        /// The s t r_ XM l_ custo m_ flt3_ DEFN
        /// </summary>
        public const string STR_XML_CUSTOM_FLT3_DEFN = "CustomTransmitterFault3Definition";

        /// <summary>
        /// The s t r_ XM l_ custo m_ flt3_ NAME
        /// </summary>
        public const string STR_XML_CUSTOM_FLT3_NAME = "CustomTransmitterFault3Name";

        /// <summary>
        /// The s t r_ XM l_ custo m_ flt4_ ENABLE
        /// </summary>
        public const string STR_XML_CUSTOM_FLT4_ENABLE = "CustomTransmitterFault4Enable";

        /// <summary>
        /// The s t r_ XM l_ custo m_ flt4_ LEVE l_ MAX
        /// </summary>
        public const string STR_XML_CUSTOM_FLT4_LEVEL_MAX = "CustomTransmitterFault4LevelMax";

        /// <summary>
        /// The s t r_ XM l_ custo m_ flt4_ LEVE l_ MIN
        /// </summary>
        public const string STR_XML_CUSTOM_FLT4_LEVEL_MIN = "CustomTransmitterFault4LevelMin";

        /// <summary>
        /// The s t r_ XM l_ custo m_ flt4_ DEFN
        /// </summary>
        public const string STR_XML_CUSTOM_FLT4_DEFN = "CustomTransmitterFault4Definition";

        /// <summary>
        /// The s t r_ XM l_ custo m_ flt4_ NAME
        /// </summary>
        public const string STR_XML_CUSTOM_FLT4_NAME = "CustomTransmitterFault4Name";

        /// <summary>
        /// The s t r_ XM l_ custo m_ flt5_ ENABLE
        /// </summary>
        public const string STR_XML_CUSTOM_FLT5_ENABLE = "CustomTransmitterFault5Enable";

        /// <summary>
        /// The s t r_ XM l_ custo m_ flt5_ LEVE l_ MAX
        /// </summary>
        public const string STR_XML_CUSTOM_FLT5_LEVEL_MAX = "CustomTransmitterFault5LevelMax";

        /// <summary>
        /// The s t r_ XM l_ custo m_ flt5_ LEVE l_ MIN
        /// </summary>
        public const string STR_XML_CUSTOM_FLT5_LEVEL_MIN = "CustomTransmitterFault5LevelMin";

        /// <summary>
        /// The s t r_ XM l_ custo m_ flt5_ DEFN
        /// </summary>
        public const string STR_XML_CUSTOM_FLT5_DEFN = "CustomTransmitterFault5Definition";
        /// <summary>
        /// The s t r_ XM l_ custo m_ flt5_ NAME
        /// </summary>
        public const string STR_XML_CUSTOM_FLT5_NAME = "CustomTransmitterFault5Name";
        

        /// <summary>
        /// The s t r_ XM l_ MA x_ Z e ro_ SIGNAL
        /// </summary>
        public const string STR_XML_MAX_ZERO_SIGNAL = "MaximumZeroSignal";

        /// <summary>
        /// The s t r_ XM l_ MI n_ Z e ro_ SIGNAL
        /// </summary>
        public const string STR_XML_MIN_ZERO_SIGNAL = "MinimumZeroSignal";

        /// <summary>
        /// The s t r_ XM l_ MA x_ spa n_ SIGNAL
        /// </summary>
        public const string STR_XML_MAX_SPAN_SIGNAL = "MaximumSpanSignal";

        /// <summary>
        /// The s t r_ XM l_ MI n_ SPA n_ SIGNAL
        /// </summary>
        public const string STR_XML_MIN_SPAN_SIGNAL = "MinimumSpanSignal";

        /// <summary>
        /// The s t r_ XM l_ MA x_ GA s_ SPA n
        /// </summary>
        public const string STR_XML_MAX_GAS_SPAN = "MaximumSpanGas";

        /// <summary>
        /// The s t r_ XM l_ MI n_ GA s_ SPA n
        /// </summary>
        public const string STR_XML_MIN_GAS_SPAN = "MinimumSpanGas";

        /// <summary>
        /// The s t r_ XM l_ DEFAUL t_ GA s_ SPA n
        /// </summary>
        public const string STR_XML_DEFAULT_GAS_SPAN = "DefaultSpanGas";

        /// <summary>
        /// The s t r_ XM l_ CA l_ INHIBI t_ INTERVAL
        /// </summary>
        public const string STR_XML_CAL_INTERVAL = "CallibrationReminderInterval";
        // ---------- Sensor Catalogue xml related constants ----------

        // DO NOT REMOVE this tag

        // ---- Heart beat constants ---- START

        /// <summary>
        /// The HEARTBEA t_ REQUESTID
        /// </summary>
        public const byte HEARTBEAT_REQUESTID = 0x01;

        /// <summary>
        /// The HEARTBEA t_ SOURCEADDR
        /// </summary>
        public const byte HEARTBEAT_SOURCEADDR = 0x01;

        /// <summary>
        /// The HEARTBEA t_ DESTADDR
        /// </summary>
        public const byte HEARTBEAT_DESTADDR = 0x04;

        /// <summary>
        /// The HEARTBEA t_ REQUESTTYPE
        /// </summary>
        public const byte HEARTBEAT_REQUESTTYPE = 0xC9;

        /// <summary>
        /// The STARTU p_ COMMAN d_ REQUESTID
        /// </summary>
        public const byte STARTUP_COMMAND_REQUESTID = 0x01;

        /// <summary>
        /// The STARTU p_ COMMAN d_ SOURCEADDR
        /// </summary>
        public const byte STARTUP_COMMAND_SOURCEADDR = 0x01;

        /// <summary>
        /// The STARTU p_ COMMAN d_ DESTADDR
        /// </summary>
        public const byte STARTUP_COMMAND_DESTADDR = 0x04;

        /// <summary>
        /// The STARTU p_ COMMAN d_ REQUESTTYPE
        /// </summary>
        public const byte STARTUP_COMMAND_REQUESTTYPE = 0xCA;
        
        /// <summary>
        /// The RANDOMSEE d_ COMMAN d_ REQUESTTYPE
        /// </summary>
        public const byte RANDOMSEED_COMMAND_REQUESTTYPE = 0xC8;

        /// <summary>
        /// The SYSTEMI d_ COMMAN d_ REQUESTTYPE
        /// </summary>
        public const byte SYSTEMID_COMMAND_REQUESTTYPE = 0xCB;

        /// <summary>
        /// The POR t_ cos e_ remainin g_ interval
        /// </summary>
        public const byte PORT_CLOSE_REMAINING_INTERVAL = 0xD5;

        /// <summary>
        /// The image null
        /// </summary>
        public static readonly Bitmap IMG_NULL = new Bitmap(1, 1);

        /// <summary>
        /// The ALARM
        /// </summary>
        public static readonly Color ALARM = Color.DarkMagenta;

        /// <summary>
        /// The MISMATCH
        /// </summary>
        public static readonly Color MISMATCH = Color.Red;

        /// <summary>
        /// The MODIFIED
        /// </summary>
        public static readonly Color MODIFIED = Color.LightSteelBlue;

        /// <summary>
        /// The NOD e_ SELECTED
        /// </summary>
        public static readonly Color NODE_SELECTED = Color.Blue;

        /// <summary>
        /// The NORMAL
        /// </summary>
        public static readonly Color NORMAL = Color.White;

        /// <summary>
        /// The BLINK
        /// </summary>
        public static readonly Color BLINK = Color.IndianRed;

        /// <summary>
        /// The DISABLED
        /// </summary>
        public static readonly Color DISABLED = Color.FromKnownColor(KnownColor.Control);

        /// <summary>
        /// The TOGGL e1
        /// </summary>
        public static readonly Color TOGGLE1 = Color.AliceBlue;

        /// <summary>
        /// The TOGGL e2
        /// </summary>
        public static readonly Color TOGGLE2 = Color.GhostWhite;

        /// <summary>
        /// The INPU t_ COLOR
        /// </summary>
        public static readonly Color INPUT = Color.Lavender;

        /// <summary>
        /// The DISABLE d_ CELL
        /// </summary>
        public static readonly Color DISABLED_CELL = Color.LightGray;

        /// <summary>
        /// The SELECTED
        /// </summary>
        public static readonly Color SELECTED = Color.SeaGreen;

        // Decimal precision object and constants       
        /// <summary>
        /// The DECIMAL_SEPARATOR
        /// </summary>
        public static readonly string[] DECIMAL_SEPARATOR = System.Globalization.CultureInfo.GetCultures(System.Globalization.CultureTypes.SpecificCultures).Select(ci => ci.NumberFormat.NumberDecimalSeparator).Distinct().ToArray();

        /// <summary>
        /// The IPs_ SEPARATORS
        /// </summary>
        public static readonly char[] IP_SEPARATORS = new char[] { IP_SEPARATOR };

        /// <summary>
        /// The NODE s_ SEPARATORS
        /// </summary>
        public static readonly string[] NODE_SEPARATORS = new string[] { NODE_NAME_SEPARATOR, "-" };

        /// <summary>
        /// The OPTION s_ MENU_ ITEMS
        /// </summary>
        public static readonly string[] OPTIONS_MENU_ITEMS = 
        { 
            "Commission",
            "Decommission",
            "Replace",
            "Update Catalog"
        };
        
        /// <summary>
        /// The DECIMA l_ PLACES
        /// </summary>
        public static readonly object[] DECIMAL_PLACES = 
        {   
            DEC_PLACES_NONE,   
            DEC_PLACES_ONE,
            DEC_PLACES_TWO
        };

        /// <summary>
        /// The GA s_ UNITS
        /// </summary>
        public static readonly string[] GAS_UNITS =
        {
             "% LEL",    //0
             "% UEG",    //1
             "% Vol",    //2
             "% V/V",    //3
             "% FSD",    //4
             STR_UNIT_PPM,    //5
             "ppb",      //6
             "LEL.m",    //7
             "mg/m³",    //8
             STR_UNIT_MA,//9
             STR_UNIT_MV //10
        };

        /// <summary>
        /// The GA s_ LIST
        /// </summary>
        public static readonly string[] GAS_LIST =
        {
             "H2",    //0
             "C2H4",    //1
             "CO",    //2
             "Cl2",    //3
             "O2",     //4
             "CH4",    //5
             "PH3"     //6
        };

        /// <summary>
        /// The ACCES s_ LEVELS
        /// </summary>
        public static readonly string[] ACCESS_LEVELS =
        {
             "Manufacturing",
             "HA Sys Admin",
             "Supervisor",
             "User"
        };
                
        /// <summary>
        /// The DECIMA l_ SEPARATORS
        /// </summary>
        public static readonly char[] DECIMAL_SEPARATORS = new char[] { '.', ',' };

        /// <summary>
        /// The ALLOWE d_ SPEACIA l_ CHARS
        /// </summary>
        public static readonly char[] ALLOWED_SPEACIAL_CHARS = { '!', '@', '#', '$',
                                                                 '%', '^', '&', '*',
                                                                 '(', ')', '-','_',
                                                                 '+', '=', '[', '{',
                                                                 ']', '}', '\\', '|',
                                                                 ':', ';', '"', '\'',
                                                                 ',', '.', '?','/'};

        /// <summary>
        /// The ALLOWE d_ SPEACIA l_ CHAR s_ fo r_ USERNAM e_ AN d_ PASSWORD
        /// </summary>
        public static readonly char[] ALLOWED_SPEACIAL_CHARS_FOR_USERNAME_AND_PASSWORD = { ',', '.', ')',
														   '(', '+', '-',
														   '*', '/', '<',
														   '>', '=', '_',
														   ';', ':', '[',
														  ']'};

        /// <summary>
        /// The PANE l_ SETTING s_ SIZE
        /// </summary>
        public static readonly Size PANEL_SETTINGS_SIZE = new Size(167, 194);

        /// <summary>
        /// The PANE l_ SETTING s_ LOCATION
        /// </summary>
        public static readonly Point PANEL_SETTINGS_LOCATION = new Point(417, 366);

        /// <summary>
        /// The NORMA l_ SIZE
        /// </summary>
        public static readonly Size NORMAL_SIZE = new Size(616, 194);

        /// <summary>
        /// The NORMA l_ LOCATION
        /// </summary>
        public static readonly Point NORMAL_LOCATION = new Point(163, 321);

        /// <summary>
        /// The CC b_ LOCATION
        /// </summary>
        public static readonly Point CCB_LOCATION = new Point(294, 384);

        /// <summary>
        /// The RAT e_ ALARA m_ SETTING s_ LOCATION
        /// </summary>
        public static readonly Point RATE_ALARAM_SETTINGS_LOCATION = new Point(17, 35);

        /// <summary>
        /// The HEARTBEA t_ TIMEINTERVAL
        /// </summary>
        public static readonly int HEARTBEAT_TIMEINTERVAL = System.Convert.ToInt32(ConfigurationManager.AppSettings["HeartBeatInterval"].ToString());

        /// <summary>
        /// The HEARTBEA t_ feature
        /// </summary>
        public static readonly bool IS_HEARTBEAT_ENABLE = System.Convert.ToBoolean(ConfigurationManager.AppSettings["HeartBeatFeature"].ToString());

        /// <summary>
        /// The INACTIVIT y_ TIMEINTERVAL
        /// </summary>
        public static readonly int INACTIVITY_TIMEINTERVAL = System.Convert.ToInt32(ConfigurationManager.AppSettings["InactivityTimeInterval"].ToString());

        /// <summary>
        /// The INACTIVIT y_ TIMEINTERVAL_ WARNINGMESSAGE_ before
        /// </summary>
        //3min =3*60*1000
        public static readonly int INACTIVITY_TIMEINTERVAL_WARNINGMESSAGE_BEFORE = (3 * 60 * 1000);

        /// <summary>
        /// The AUTOCLOSE_ TIMEOUT
        /// </summary>
        public static readonly int AUTOCLOSE_TIMEOUT = 115000;

        /// <summary>
        /// The IS_ logging_ ENABLE
        /// </summary>
        public static readonly bool IS_LOGGING_ENABLE = System.Convert.ToBoolean(ConfigurationManager.AppSettings["AppLogging"].ToString());

        /// <summary>
        /// The POR t_ NUMBER
        /// </summary>
        public static readonly int PORT_NUMBER = System.Convert.ToInt32(ConfigurationManager.AppSettings["PortNo"].ToString());

    }
}
