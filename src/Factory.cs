/*
 * Keeps the configuration tool's shared state in static fields and properties of one partial
 * class. Every screen reads and writes the same session flags, selected module and channel data,
 * user list and parameter caches without passing objects around, so a list or flag changed by one
 * caller is seen by all others. Device responses wait in queueResponse until
 * LoadDataFromQueueResponseToLocalCache moves them into one of two ParameterList caches, and
 * ResponseCodeParser and BoolResponseCodeParser turn raw values into response codes. A single
 * shared TransparentPanel serves as a busy overlay: the show methods attach it to a parent
 * control, and StopProcessing detaches it again, so StopProcessing must be given the same parent.
 * The culture on the first line of Config.txt decides which help PDF name is returned.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.Reflection;
using System.Globalization;
using System.Threading;

using LinkConfiguration.Privirix;
using LinkResourceLibrary;
using Link.Cob.LinkInterfaces;
using System.IO;

namespace LinkConfiguration
{
    /// <summary>
    /// Holds the application wide state shared across the configuration screens
    /// </summary>
    internal partial class Factory
    {
        #region Public
        /// <summary>
        /// The list object is created once here and not replaced anywhere in this class, so an Add
        /// or Clear by any caller is seen by every other caller.
        /// </summary>
        public static List<ParameterValueSet> ChannelIdValueList = new List<ParameterValueSet>();
        /// <summary>
        /// Cache for ordinary responses. LoadDataFromQueueResponseToLocalCache clears it and
        /// refills it from queueResponse when called with false.
        /// </summary>
        public static ParameterList ParamIdValueList = new ParameterList();
        /// <summary>
        /// Separate cache filled by the same method when called with true, so the two kinds of
        /// response never overwrite each other's cache.
        /// </summary>
        public static ParameterList ParamIdResponseValueList = new ParameterList();
        /// <summary>
        /// Parameter sets held in FIFO order for the request side, as the counterpart of
        /// queueResponse.
        /// </summary>
        public static Queue<ParameterValueSet> queueRequest = new Queue<ParameterValueSet>();
        /// <summary>
        /// Each LoadDataFromQueueResponseToLocalCache call empties this queue completely, so an
        /// item is copied into a cache at most once.
        /// </summary>
        public static Queue<ParameterValueSet> queueResponse = new Queue<ParameterValueSet>();
        /// <summary>
        /// Null until a caller assigns it; nothing in this class sets it.
        /// </summary>
        public static string strAppPath;

        //Location Id Parameter Collections
        public static Queue<byte> locationTagIDList = new Queue<byte>();
        /// <summary>
        /// Input-side counterpart to locationTagIDList; byte IDs come out in the order they were
        /// added.
        /// </summary>
        public static Queue<byte> locationTagInputIDList = new Queue<byte>();
        /// <summary>
        /// Dictionary keys are unique, so Add with an existing int key throws, while the indexer
        /// overwrites the stored text.
        /// </summary>
        public static Dictionary<int, string> dictLocationTag = new Dictionary<int, string>();
        public static Dictionary<int, string> dictLocationInputTag = new Dictionary<int, string>();
        /// <summary>
        /// Byte channel IDs held in arrival order.
        /// </summary>
        public static Queue<Byte> queueDIMChannelID = new Queue<byte>();

        public static List<string> lstInputChannels = new List<string>();
        /// <summary>
        /// Both key and value are plain ints with no enum attached here, so every reader and writer
        /// has to use the same codes.
        /// </summary>
        public static Dictionary<int, int> dictDIMChannelsEventType = new Dictionary<int, int>();
        #endregion

        #region Private
        /// <summary>
        /// Backing fields for ReadObjectIdenitfier, WriteObjectIdentifier and ObjectType. All three
        /// start at 0 until a caller sets them.
        /// </summary>
        private static byte m_bytReadObjectID;
        private static byte m_bytWriteObjectID;
        private static byte m_bytObjectType;
        /// <summary>
        /// Backing field for InitializeProcess; starts false.
        /// </summary>
        private static bool m_blnInitializeProcess = false;
        /// <summary>
        /// Backing field for ApplicationType; holds default(APP_TYPE) until set.
        /// </summary>
        private static APP_TYPE eAppType;

        private static bool m_blnRangeChanged = false;
        private static bool m_blnMisMatchReceived = false;
        private static bool m_blnTerminateSession = false;
        private static bool m_blnForeignModuleNotAccepted = false;  //Flag to indicate if the user has accepted the foreign module discovery the first time.
        #endregion

        #region Class Member Variables
        /// <summary>
        /// Plain public fields with no logic, so the earlier identifier and type can be kept beside
        /// the current ReadObjectIdenitfier and ObjectType values.
        /// </summary>
        public static byte PreviousReadObjectIdenitfier;
        public static byte PreviousObjectType;
        /// <summary>
        /// Plain flag. Nothing in this class sets it, so it stays false until a caller does.
        /// </summary>
        public static bool RangeChanged
        {
            get { return m_blnRangeChanged; }
            set { m_blnRangeChanged = value; }
        }
        public static bool MisMatchReceived
        {
            get { return m_blnMisMatchReceived; }
            set { m_blnMisMatchReceived = value; }
        }
        //Bug fix 76785 - if TA or SC Missmatch response is received then terminate the session.
        public static bool TerminateSession
        {
            get { return m_blnTerminateSession; }
            set { m_blnTerminateSession = value; }
        }

        #endregion

        #region Class Member Properties

        public static GlobalizationResourceMgr GlobalString
        {
            get
            {
                // Returns null until the setter has run, since m_globalString starts as null.
                return m_globalString;
            }
            set
            {
                m_globalString = GlobalizationResourceMgr.CreateI18NInstance();
            }
        }

        public static bool InitializeProcess
        {
            get { return m_blnInitializeProcess; }
            set { m_blnInitializeProcess = value; }
        }

        /// <summary>
        /// Plain int with no range check; zero or negative values are stored as given.
        /// </summary>
        public static int RemainingPortClosingMinutes
        {
            get
            {
                return intRemainingPortClosingMinutes;
            }
            set
            {
                intRemainingPortClosingMinutes = value;
            }
        }

        /// <summary>
        /// Tracked apart from SessionExists, so a connection can be flagged while no session is.
        /// </summary>
        public static bool ConnectionExists
        {
            get
            {
                return m_blnConnectionExist;
            }
            set
            {
                m_blnConnectionExist = value;
            }
        }

        public static string CcbFwVersion
        {
            get
            {
                return m_strCcbFwVersion;
            }
            set
            {
                m_strCcbFwVersion = value;
            }
        }
        public static string ConfigVersion
        {
            get
            {
                return m_strConfigVersion;
            }
            set
            {
                m_strConfigVersion = value;
            }
        }
        public static bool SessionExists
        {
            get
            {
                return m_blnSessionExist;
            }
            set
            {
                m_blnSessionExist = value;
            }
        }
        public static string CurrentPassword
        {
            get
            {
                return m_strPassword;
            }
            set
            {
                m_strPassword = value;
            }
        }
        /// <summary>
        /// Separate from IsScanClicked; setting this flag does not touch RingNetworkInitCounter.
        /// </summary>
        public static bool ScanInitiated
        {
            get
            {
                return m_ScanInitiated;
            }
            set
            {
                m_ScanInitiated = value;
            }
        }
        /// <summary>
        /// Starts as DEFAULT. ShowProcessing does nothing while the command is still DEFAULT, so
        /// set a command before asking for the overlay.
        /// </summary>
        public static LinkCommandType CurrentCommand
        {
            get
            {
                return m_eCommand;
            }
            set
            {
                m_eCommand = value;
            }
        }


        /// <summary>
        /// Starts as an empty list, unlike ModuleList and LocalPsuList, which start null.
        /// </summary>
        public static List<Channel> ChannelsRetreived
        {
            get
            {
                return m_lstChannelsRetreived;
            }
            set
            {
                m_lstChannelsRetreived = value;
            }
        }

        /// <summary>
        /// Null until assigned, so readers need a null check before enumerating.
        /// </summary>
        public static List<IoModule> ModuleList
        {
            get
            {
                return m_lstModules;
            }
            set
            {
                m_lstModules = value;
            }
        }

        /// <summary>
        /// Also null until assigned.
        /// </summary>
        public static List<LocalPsu> LocalPsuList
        {
            get
            {
                return m_lstLocalPsu;
            }
            set
            {
                m_lstLocalPsu = value;
            }
        }

        /// <summary>
        /// Both gas range bounds start at 0. Each setter stores its value without comparing it to
        /// the other bound.
        /// </summary>
        public static decimal GasRangeMaximum
        {
            get
            {
                return m_decGasRangeMax;
            }
            set
            {
                m_decGasRangeMax = value;
            }
        }

        public static decimal GasRangeMininimum
        {
            get
            {
                return m_decGasRangeMin;
            }
            set
            {
                m_decGasRangeMin = value;
            }
        }

        /// <summary>
        /// Null until assigned. The setter stores the reference, so later changes to that Channel
        /// are seen through this property.
        /// </summary>
        public static Channel ReferenceChannel
        {
            get
            {
                return m_objRefChannel;
            }
            set
            {
                m_objRefChannel = value;
            }
        }

        public static string Units
        {
            get
            {
                return m_strUnits;
            }
            set
            {
                m_strUnits = value;
            }
        }

        /// <summary>
        /// ModuleID, SystemID and ModuleUDID are auto-properties with no logic; all three are null
        /// until set.
        /// </summary>
        public static string ModuleID
        {
            get;
            set;
        }

        public static string SystemID
        {
            get;
            set;
        }

        public static string ModuleUDID
        {
            get;
            set;
        }

        /// <summary>
        /// Defaults to 0 until assigned.
        /// </summary>
        public static byte ChannelIDConfirm { get; set; }

        public static string RandomSeed { get; set; }

        public static byte ReadObjectIdenitfier
        {
            get
            {
                return m_bytReadObjectID;
            }
            set
            {
                m_bytReadObjectID = value;
            }
        }

        public static byte WriteObjectIdentifier
        {
            get
            {
                return m_bytWriteObjectID;
            }
            set
            {
                m_bytWriteObjectID = value;
            }
        }

        public static byte ObjectType
        {
            get
            {
                return m_bytObjectType;
            }
            set
            {
                m_bytObjectType = value;
            }
        }

        public static APP_TYPE ApplicationType
        {
            get
            {
                return eAppType;
            }
            set
            {
                eAppType = value;
            }
        }

        /// <summary>
        /// Starts false. Changing this flag does not update CCBRedundancyMode; each value is set on
        /// its own.
        /// </summary>
        public static bool RedundantCCBPresent
        {
            get
            {
                return blnRedPresent;
            }
            set
            {
                blnRedPresent = value;
            }
        }

        public static CCB_REDUNDANCY_MODE CCBRedundancyMode
        {
            get
            {
                return m_CCBRedundancyMode;
            }
            set
            {
                m_CCBRedundancyMode = value;
            }
        }

        public static ModuleType CurrentModuleType
        {
            get
            {
                return m_objCurModuleType;
            }
            set
            {
                m_objCurModuleType = value;
            }
        }

        public static bool IsModuleIDConfigured
        {
            get;
            set;
        }

        public static bool IsScanClicked
        {
            get
            {
                return m_IsScanClicked;
            }
            set
            {
                // Setting true restarts the ring network counter at 0 before the flag is stored.
                // Setting false leaves the counter untouched. Example: with the counter at 3,
                // IsScanClicked = true leaves it at 0 and the flag true.
                if (value == true)
                {
                    RingNetworkInitCounter = 0;
                }
                m_IsScanClicked = value;
            }
        }

        /// <summary>
        /// Auto-property starting at 0. Within this class, only the IsScanClicked setter writes it.
        /// </summary>
        public static int RingNetworkInitCounter { get; set; }

        public static List<Users> UserList
        {
            get
            {
                return m_lstUsers;
            }
            set
            {
                m_lstUsers = value;
            }
        }

        /// <summary>
        /// Reset, Acknowledge and Inhibit are independent booleans. GetParameterID maps the same
        /// three interactions to their remote selection parameter IDs.
        /// </summary>
        public static bool Reset
        {
            get
            {
                return m_Reset;
            }
            set
            {
                m_Reset = value;
            }
        }

        public static bool Acknowledge
        {
            get
            {
                return m_Ack;
            }
            set
            {
                m_Ack = value;
            }
        }

        public static bool Inhibit
        {
            get
            {
                return m_Inhibit;
            }
            set
            {
                m_Inhibit = value;
            }
        }

        /// <summary>
        /// These three auto-properties start false; nothing in this class changes them.
        /// </summary>
        public static bool IsCnEChannelNotSelected
        {
            get;
            set;
        }

        public static bool IsInputChannelNotSelected
        {
            get;
            set;
        }

        public static bool IsRemoteGroupChannelNotSelected
        {
            get;
            set;
        }

        /// <summary>
        /// IsParsingInputChannel and IsRemoteInteractionSelected are plain public fields that start
        /// false.
        /// </summary>
        public static bool IsParsingInputChannel;

        public static bool IsRemoteInteractionSelected;

        /// <summary>
        /// Indicates whether CnE channel is selected. False [output channel ] true [Easy cheinup]
        /// </summary>
        public static bool IsDIMChannelSelected;

        public static bool CnEType
        {
            get
            {
                return m_CnEType;
            }
            set
            {
                m_CnEType = value;
            }
        }

        /// <summary>
        /// Backed by a field that starts as a new Users instance, so it is non-null until a caller
        /// assigns null. SelectedUser is a separate field and starts null.
        /// </summary>
        public static Users ActiveUser
        {
            get
            {
                return m_strUser;
            }
            set
            {
                m_strUser = value;
            }
        }

        /// <summary>
        /// Kept apart from InitialConfigurationOptionByUser, so the current option can change while
        /// the user's first choice stays recorded.
        /// </summary>
        public static CONFIG_OPTIONS ConfigurationOption
        {
            get
            {
                return m_eConfigType;
            }
            set
            {
                m_eConfigType = value;
            }
        }

        public static CONFIG_OPTIONS InitialConfigurationOptionByUser
        {
            get
            {
                return m_eConfigTypeSelectedByUser;
            }
            set
            {
                m_eConfigTypeSelectedByUser = value;
            }
        }

        public static string DeviceName
        {
            get
            {
                return m_strDeviceName;
            }
            set
            {
                m_strDeviceName = value;
            }
        }

        public static string SensorName
        {
            get
            {
                return m_strSensorName;
            }
            set
            {
                m_strSensorName = value;
            }
        }

        public static bool TwaProhiited
        {
            get
            {
                return m_blnTWAProhitbitted;
            }
            set
            {
                m_blnTWAProhitbitted = value;
            }
        }

        /// <summary>
        /// DecimalPlaces and DecimalIncrement are set independently; nothing here derives one from
        /// the other.
        /// </summary>
        public static int DecimalPlaces
        {
            get
            {
                return m_intDecPlaces;
            }
            set
            {
                m_intDecPlaces = value;
            }
        }

        public static decimal DecimalIncrement
        {
            get
            {
                return m_decIncrement;
            }
            set
            {
                m_decIncrement = value;
            }
        }

        public static bool IsSensorSettingsWarningMessageDisplayed
        {
            get
            {
                return m_blnSensorWarningMessageDisplayed;
            }
            set
            {
                m_blnSensorWarningMessageDisplayed = value;
            }
        }

        public static EDIT_TYPE ConfigurationEditType
        {
            get
            {
                return m_eEditType;
            }
            set
            {
                m_eEditType = value;
            }
        }

        public static bool IsNavigatedFromConsolidatedScreen
        {
            get
            {
                return m_blnNavigatedFromConsolidatedScrn;
            }
            set
            {
                m_blnNavigatedFromConsolidatedScrn = value;
            }
        }

        public static bool IsDiscardClicked
        {
            get
            {
                return m_blnDiscardButtonClicked;
            }
            set
            {
                m_blnDiscardButtonClicked = value;
            }
        }

        /// <summary>
        /// Plain field that starts false.
        /// </summary>
        public static bool IsConsolidatedScreenVisited;

        public static string NodeText
        {
            get
            {
                return m_strNodeText;
            }
            set
            {
                m_strNodeText = value;
            }
        }

        public static string ActiveNode
        {
            get
            {
                return m_strActiveNode;
            }
            set
            {
                m_strActiveNode = value;
            }
        }
    
        /// <summary>
        /// As discussed Module ID area will be used for Ignoring above mentioned parameters.
        /// 
        /// </summary>
        public static List<string> lstReadOnlyParameterList = new List<string>();

        /// <summary>
        /// Starts at -1, a value no zero-based list index can hold.
        /// </summary>
        public static int ListItemIndex = -1;
       
        #endregion
        #region Class Methods

        /// <summary>
        /// The runtime runs the static constructor once, before any static member of Factory is
        /// first used, so the six keys below are in lstReadOnlyParameterList before any caller can
        /// read it. The list stays public and mutable, and entries added or removed later by
        /// callers are kept.
        /// </summary>
        static Factory()
        {
            //Add parameters not to Print.
            lstReadOnlyParameterList.Add("STR_CHANNEL_MID");
            lstReadOnlyParameterList.Add("STR_GAS_RANGE_MIN");
            lstReadOnlyParameterList.Add("STR_GAS_RANGE_MAX");
            lstReadOnlyParameterList.Add("STR_SIGNAL_RANGE_MIN");
            lstReadOnlyParameterList.Add("STR_SIGNAL_RANGE_MAX");
            lstReadOnlyParameterList.Add("STR_DECIMAL_PLACES");
        }

        /// <summary>
        /// Get Help file name corrosponding to culture,
        /// </summary>
        /// <returns></returns>
        internal static string GetHelpFileStringname()
        {
            // The thread culture read here is replaced on the next line. ReadCulture falls back to
            // that same culture when Config.txt cannot be read.
            CultureInfo objCI = Thread.CurrentThread.CurrentCulture;
            string strFile = string.Empty;
            objCI = ReadCulture();
            // Names must match exactly. For example, fr-FR maps to TpprPCHelpFile_FR, while fr-BE
            // or any other unlisted culture falls to the English default.
            switch (objCI.Name)
            {
                case "nl-NL":
                    strFile = "TpprPCHelpFile_NL";
                    break;
                case "en-GB":
                    strFile = "TpprPCHelpFile_EN";
                    break;
                case "fr-FR":
                    strFile = "TpprPCHelpFile_FR";
                    break;
                case "de-DE":
                    strFile = "TpprPCHelpFile_DE";
                    break;
                case "it-IT":
                    strFile = "TpprPCHelpFile_IT";
                    break;
                case "ru-RU":
                    strFile = "TpprPCHelpFile_RU";
                    break;
                case "es-ES":
                    strFile = "TpprPCHelpFile_ES";
                    break;
                default:
                    strFile = "TpprPCHelpFile_EN";
                    break;
            }

            // Every switch branch sets a non-empty name, so the extension is always appended. For
            // example, de-DE returns TpprPCHelpFile_DE.pdf.
            if (false == string.IsNullOrEmpty(strFile))
            {
                strFile += ".pdf";
            }

            return strFile;
        }
        #region internal static CultureInfo ReadCulture()
        /// <summary>
        /// This method reads the culture from config.txt.
        /// </summary>
        /// <returns></returns>
        internal static CultureInfo ReadCulture()
        {
            // Returned as is if anything below throws, such as a missing file or a first line that
            // is not a valid culture name.
            CultureInfo objCI = Thread.CurrentThread.CurrentCulture;
            try
            {
                // The path is relative, so it resolves against the process's current working
                // directory, which may differ from the executable's folder.
                FileInfo objInfo = new FileInfo("Config.txt");
                StreamReader objReader = objInfo.OpenText();
                // Only the first line is used. An empty file makes ReadLine return null, the
                // CultureInfo constructor then throws, and the catch keeps the thread culture.
                objCI = new CultureInfo(objReader.ReadLine());
                objReader.Close();
            }
            catch (Exception exp)
            {
                // Errors are logged and not rethrown, so callers always get a culture back.
                LogUtility.LogError(exp);
                LogUtility.LogError(exp.InnerException);
            }

            return objCI;
        }
        #endregion

        #region public static void ShowProcessing(UserControl objParent, bool blnSemiTransparent)

        public static void ShowProcessing(UserControl objParent, bool blnSemiTransparent)
        {
            // Both checks must pass: a panel already visible is not attached again, and no overlay
            // appears while CurrentCommand is DEFAULT. panelProcessing must be assigned before
            // this runs, because Visible is read outside the try.
            if (false == panelProcessing.Visible && Factory.CurrentCommand != LinkCommandType.DEFAULT)
            {
                try
                {
                    ShowProgressControl(objParent, blnSemiTransparent);
                }
                catch (Exception exp)
                {
                    LogUtility.LogError(exp);
                    LogUtility.LogError(exp.InnerException);
                }
            }
        }

        #endregion

        #region Get Parameter ID corresponding to Interaction.
        /// <summary>
        /// Get Parameter ID corresponding to Interaction.
        /// </summary>
        /// <param name="eInteraction"></param>
        /// <returns></returns>
        /// <remarks>
        /// Bug 79316
        /// </remarks>
        public static PARAMETER_ID GetParameterID(INTERACTION_TYPE eInteraction)
        {
            // Any interaction other than the three handled below returns PARAMETER_ID.DEFAULT,
            // which callers can test for.
            PARAMETER_ID eParameterID = PARAMETER_ID.DEFAULT;
            switch (eInteraction)
            {
                case INTERACTION_TYPE.ACK:
                    eParameterID = PARAMETER_ID.REMOTE_ACK_SELECTION;
                    break;

                case INTERACTION_TYPE.INHIBIT:
                    eParameterID = PARAMETER_ID.REMOTE_INHIBIT_SELECTION;
                    break;

                case INTERACTION_TYPE.RESET:
                    eParameterID = PARAMETER_ID.REMOTE_RESET_SELECTION;
                    break;
            }

            return (eParameterID);
        }
        #endregion

        #region public static void ShowProgressControl()
        /// <summary>
        /// This method is used to show user control window
        /// </summary>
        /// <param name="objParent"></param>
        /// <param name="blnSemiTransparent"></param>
        public static void ShowProgressControl(UserControl objParent, bool blnSemiTransparent)
        {
            try
            {
                // A null parent makes the call do nothing.
                if (objParent != null)
                {
                    // Set on each call here. ShowProcessingForConnect does not set it, so the last
                    // value passed here still applies there.
                    panelProcessing.SemiTransparent = blnSemiTransparent;
                    // A WinForms control has only one parent, so adding the shared panel to a new
                    // parent moves it there. There is only ever one overlay.
                    objParent.Controls.Add(panelProcessing);
                    // Fill docking covers the parent's whole client area, and BringToFront places
                    // the panel above sibling controls so clicks land on it.
                    panelProcessing.Dock = DockStyle.Fill;
                    panelProcessing.BringToFront();
                    panelProcessing.Show();
                    panelProcessing.Focus();
                    // Turning TabStop off takes the parent out of the tab order while busy;
                    // StopProcessing turns it back on.
                    objParent.TabStop = false;
                }
            }
            catch (Exception exp)
            {
                LogUtility.LogError(exp);
                LogUtility.LogError(exp.InnerException);
            }
        }
        #endregion

        #region public static void ShowProcessingForConnect(UserControl objParent)

        public static void ShowProcessingForConnect(UserControl objParent)
        {
            // Only the visibility guard applies here. Unlike ShowProcessing, CurrentCommand is not
            // checked, so the overlay can appear before any command is set.
            if (!panelProcessing.Visible)
            {
                try
                {
                    // objParent is not null-checked. A null parent throws inside the try, and the
                    // exception is only logged.
                    objParent.Controls.Add(panelProcessing);
                    panelProcessing.Dock = DockStyle.Fill;
                    panelProcessing.BringToFront();
                    panelProcessing.Show();
                    panelProcessing.Focus();
                    objParent.TabStop = false;
                }
                catch (Exception exp)
                {
                    LogUtility.LogError(exp);
                    LogUtility.LogError(exp.InnerException);
                }
            }
        }

        #endregion

        #region public static void StopProcessing()

        public static void StopProcessing(UserControl objParent)
        {
            // Remove does nothing when objParent does not hold the panel, but the Hide below still
            // hides the panel. There is no try block, so a null parent throws to the caller.
            objParent.Controls.Remove(panelProcessing);
            panelProcessing.Dock = DockStyle.None;
            panelProcessing.SendToBack();
            // Hiding clears Visible, which lets the next ShowProcessing or
            // ShowProcessingForConnect call attach the panel again.
            panelProcessing.Hide();
            objParent.TabStop = true;
        }
        #endregion

        #region LoadDataFromQueueResponseToLocalCache()
        /// <summary>
        /// It is used to Load Data from Queue Response to Local Cache.
        /// </summary>
        /// <returns></returns>
        /// <remarks>
        /// Bug No: PatchBug:73787 
        /// </remarks>
        public static void LoadDataFromQueueResponseToLocalCache(bool blnDiverseResponse)
        {
            try
            {
                // Only the target cache is cleared; the other cache keeps its contents.
                if (blnDiverseResponse)
                {
                    Factory.ParamIdResponseValueList.Clear();
                }
                else
                {
                    Factory.ParamIdValueList.Clear();
                }

                // Drains the queue in FIFO order, so the cache lists items in the order they were
                // enqueued and the queue ends empty. With an empty queue, the target cache is left
                // cleared.
                while (Factory.queueResponse.Count != 0)
                {
                    ParameterValueSet objParamResponse = Factory.queueResponse.Dequeue();
                    if (blnDiverseResponse)
                    {
                        Factory.ParamIdResponseValueList.Add(objParamResponse);
                    }
                    else
                    {
                        Factory.ParamIdValueList.Add(objParamResponse);
                    }
                }
            }
            catch (Exception exp)
            {
                // If an exception interrupts the loop, the cache holds only the items moved so far
                // and the rest stay queued.
                LogUtility.LogError(exp);
                LogUtility.LogError(exp.InnerException);
            }
        }
        #endregion


        public static BooleanResponseCodes BoolResponseCodeParser(Object objData)
        {
            // Null returns DEFAULT without entering the try.
            if (objData == null)
            {
                return BooleanResponseCodes.DEFAULT;
            }

            BooleanResponseCodes eResponse = BooleanResponseCodes.DEFAULT;
            try
            {
                // Only a boxed BooleanResponseCodes is returned as is; any other type, such as a
                // string or a bool, yields DEFAULT.
                if (objData is BooleanResponseCodes)
                {
                    eResponse = (BooleanResponseCodes)objData;
                }
            }
            catch (Exception exp)
            {
                LogUtility.LogError(exp);
                LogUtility.LogError(exp.InnerException);
            }

            return eResponse;
        }

        public static ParameterValueSet ResponseCodeParser(ParameterValueSet objParam, BooleanResponseCodes objTrueState, BooleanResponseCodes objFalseState)
        {
            //73756
            if (objParam == null)
            {
                // Null input gives null, so callers must check before reading objValue.
                return null;
            }

            //73756
            byte bResponse;
            bool blnResponse;
            // Returns a new ParameterValueSet, not the input. Only objValue is filled, so other
            // members of objParam are not carried over.
            ParameterValueSet objParamValue = new ParameterValueSet();

            // Tried first: the text True or False, in any letter case, picks the matching state. A
            // bool true becomes "True" through Convert.ToString and maps to objTrueState.
            if (Boolean.TryParse(Convert.ToString(objParam.objValue), out blnResponse))
            {
                if (blnResponse)
                {
                    objParamValue.objValue = objTrueState;
                }
                else
                {
                    objParamValue.objValue = objFalseState;
                }
            }
            else if (byte.TryParse(Convert.ToString(objParam.objValue), out bResponse))
            {
                if (bResponse == 1)
                {
                    objParamValue.objValue = objTrueState;
                }
                else
                {
                    objParamValue.objValue = objFalseState;
                }
            }
            else
            {
                // Any other value passes through unchanged. A null objValue becomes an empty
                // string for both parses, fails both, and so stays null here.
                objParamValue.objValue = objParam.objValue;
            }
            return objParamValue;
        }

        #endregion

        #region public struct EnabledChannelDetails
        /// <summary>
        /// Holds a list of enabled channels for the selected module
        /// </summary>
        public struct EnabledChannelDetails
        {
            /// <summary>
            /// Keyed by byte. A default struct has both dictionaries null, which is how
            /// Factory.Channels starts.
            /// </summary>
            public Dictionary<byte, Channel> InputChannels;
            /// <summary>
            /// Because this is a struct, copying Factory.Channels into a local and assigning a
            /// dictionary to the copy leaves Factory.Channels unchanged, while changes to the
            /// dictionaries' contents are shared because the dictionaries are references.
            /// </summary>
            public Dictionary<byte, Channel> OutputChannels;
        }

        #endregion

        //Holds the list of free module IDs
        private static List<int> lstModuleIDs = new List<int>();

        //Id the module found is foreign, then its privilege level are stored here.
        private static List<List<byte>> m_lstForeginModuleList = new List<List<byte>>();

        /// <summary>
        /// Each inner list holds one foreign module's bytes. The setter replaces the whole outer
        /// list reference.
        /// </summary>
        public static List<List<byte>> lstForeginModule
        {
            set
            {
                m_lstForeginModuleList = value;
            }
            get
            {
                return m_lstForeginModuleList;
            }
        }

        //Free module IDs are added to this list on discovery
        public static List<int> FreeModuleIDs
        {
            // Assigning replaces the shared list, and references that other callers captured
            // earlier keep pointing at the old list.
            set
            {
                Factory.lstModuleIDs = value;
            }
            get
            {
                return Factory.lstModuleIDs;
            }
        }

        #region Discover modules with MID state check properties

        public static bool AtleastOneAlarmSelectedError
        {
            set { m_blnAtleastOneAlarmSelectedError = value; }
            get{ return m_blnAtleastOneAlarmSelectedError; }
        }
        private static bool m_blnAtleastOneAlarmSelectedError = false;

        private static bool m_blnForeignModuleListRequested = false;
        /// <summary>
        /// Current and previous UDID strings; both are null until set, so the two can be compared
        /// only after each has been assigned.
        /// </summary>
        private static string strForeignModule, strPreviousForeignModule;

        public static string PreviousForeignModuleUDID
        {
            get { return strPreviousForeignModule; }
            set { strPreviousForeignModule = value; }
        }

        public static string ForeignModuleUDID
        {
            get { return strForeignModule; }
            set { strForeignModule = value; }
        }

        public static bool IsForeignModuleListRequested
        {
            get { return m_blnForeignModuleListRequested; }
            set { m_blnForeignModuleListRequested = value; }
        }

        public static bool IsForeignModuleNotAccepted
        {
            get { return m_blnForeignModuleNotAccepted; }
            set { m_blnForeignModuleNotAccepted = value; }
        }
        
        #endregion Discover modules with MID state check properties

        #region Diagnostics Link Click and Target

        //74925
        public static List<DiagnosticData> DiagnosticDataForModules
        {
            get
            {
                return objDiagnosticDataForModules;
            }

            set
            {
                objDiagnosticDataForModules = value;
            }
        }

        /// <summary>
        /// Backing field for IsScanClicked. Writing it directly skips the counter reset done in the
        /// property setter.
        /// </summary>
        private static bool m_IsScanClicked = false;

        //74925
        private static List<DiagnosticData> objDiagnosticDataForModules = new List<DiagnosticData>();
        #endregion Diagnostics Link Click and Target

        /// <summary>
        /// The decimal constructor takes lo, mid, hi, sign and scale, so 10 with a scale of 2 is 10
        /// / 10^2 = 0.10.
        /// </summary>
        public static decimal tenPercent = new decimal(10, 0, 0, false, 2);

        public static bool blnIsIPEnteredValid = false;

        public static bool blnIsDIMChannelUsedInCNE = false;

        /// <summary>
        /// Starts as an empty string rather than null.
        /// </summary>
        public static string strDIMChnlUsedInOutputChnl = string.Empty;

        /// <summary>
        /// Holds default(ModuleState) until assigned.
        /// </summary>
        public static ModuleState eState;


        /// <summary>
        /// Creates a pop up box with processing information
        /// </summary>
        public static PictureBox pboxProcess = null;

        /// <summary>
        /// Holds the panel with processing parameters
        /// </summary>
        public static TransparentPanel panelProcessing = null;

        /// <summary>
        /// Holds the device data for currently scaned device
        /// </summary>
        public static ReceivedData CurrentDeviceData = new ReceivedData();

        /// <summary>
        /// Null until the GlobalString setter runs.
        /// </summary>
        private static GlobalizationResourceMgr m_globalString = null;

        private static bool m_blnSessionExist = false;

        private static string m_strUnits;

        private static Channel m_objRefChannel = null;

        private static decimal m_decGasRangeMax = 0;

        private static decimal m_decGasRangeMin = 0;

        private static List<IoModule> m_lstModules;

        private static List<Channel> m_lstChannelsRetreived = new List<Channel>();

        private static LinkCommandType m_eCommand = LinkCommandType.DEFAULT;

        private static bool m_ScanInitiated = false;

        private static string m_strPassword;

        private static string m_strCcbFwVersion;
        private static string m_strConfigVersion;

        private static bool m_blnConnectionExist = false;

        private static int intRemainingPortClosingMinutes = 0;

        private static List<LocalPsu> m_lstLocalPsu;

        /// <summary>
        /// Holds the enabled channels for the selected module
        /// </summary>
        public static EnabledChannelDetails Channels;

        private static bool blnRedPresent = false;

        private static CCB_REDUNDANCY_MODE m_CCBRedundancyMode;

        /// <summary>
        /// Created when the class is initialised, so ActiveUser returns a Users object before any
        /// assignment.
        /// </summary>
        private static Users m_strUser = new Users();

        private static string m_strDeviceName;

        private static string m_strSensorName;

        private static bool m_blnTWAProhitbitted = false;

        private static bool m_blnSensorWarningMessageDisplayed = false;  //To check whether the warning message has been displayed once or not.

        private static bool m_blnNavigatedFromConsolidatedScrn = false;

        private static bool m_blnDiscardButtonClicked = false;

        /// <summary>
        /// Indicates the number of decimal places
        /// </summary>
        private static int m_intDecPlaces;

        /// <summary>
        /// Indicates the gas increment
        /// </summary>
        private static decimal m_decIncrement;

        /// <summary>
        /// Indicates whether it is a guided or advanced configuration type
        /// </summary>
        private static EDIT_TYPE m_eEditType;

        /// <summary>
        /// Holds the current type of the IO module.
        /// </summary>
        private static ModuleType m_objCurModuleType;

        /// <summary>
        /// Holds the Active user instance
        /// </summary>
        public static Users SelectedUser;

        /// <summary>
        /// Stores Reset Configuration
        /// </summary>
        private static bool m_Reset;

        /// <summary>
        /// Stores Acknowledge Configuration
        /// </summary>
        private static bool m_Ack;

        /// <summary>
        /// Stores Inhibit Configuration
        /// </summary>
        private static bool m_Inhibit;

        /// <summary>
        /// Stores Used Input Ids
        /// </summary>
        public static List<string> m_lstUsedInpputIDs = new List<string>();

        /// <summary>
        /// Stores Used Output Ids
        /// </summary>
        public static List<string> m_lstUsedOutputIDs = new List<string>();

        /// <summary>
        /// Stores Used Module Ids
        /// </summary>
        public static List<string> m_lstUsedModuleIDs = new List<string>();

        /// <summary>
        /// Starts empty, not null, so UserList can be enumerated before any users are added.
        /// </summary>
        private static List<Users> m_lstUsers = new List<Users>();

        private static bool m_CnEType = false;

        private static CONFIG_OPTIONS m_eConfigType;

        private static CONFIG_OPTIONS m_eConfigTypeSelectedByUser;

        private static string m_strNodeText;

        private static string m_strActiveNode; 

        /// <summary>
        /// Null until the Processing setter assigns a form.
        /// </summary>
        private static Ansc.frmProcessing objProcess = null;

        public static Ansc.frmProcessing Processing
        {
            get
            {
                return objProcess;
            }
            set
            {
                objProcess = value;
            }
        }

    }
}
