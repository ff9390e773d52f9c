/*
 * Hosts one configuration screen at a time inside panelContainer and moves the user through a
 * wizard of screens for modules, channels, power supply units, cause and effect, and remote
 * interactions. The field eCurScreen is the shared state for that wizard. getFirstScreen,
 * GetNextScreen, GetPrevScreen and GetScreenToBeEdited each build the matching UserControl, move
 * eCurScreen to the new step and raise eventSetLabel with a localized caption. The
 * ApplicationLogic instance created at start-up reports connection, command, error and timer
 * events on any thread. Its handlers re-post themselves to the UI thread with BeginInvoke, then
 * update the status bar or fall back to the Tools or Application Settings screen. Handlers that
 * InitScreen attaches to a screen must be detached by unInitializeScreen, RemoveReferences or
 * UnInitializeTools before another screen replaces it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Link.Cob.LinkInterfaces;
using LinkConfiguration.Privirix.UserManagement;
using LinkConfiguration.Privirix.DiagnosticsScreen;
using LinkConfiguration.Privirix.GlobalSettings.PanelConfigurationScreens;
using LinkConfiguration.PRIVIRIX.CCB_Configuration;
namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    /// <summary>
    /// Main window and screen navigator. The constructor sets culture and localized strings first,
    /// builds the designer controls, then calls initApplication, which needs both to already exist.
    /// </summary>
    public class LINKPresentationMgr : Form
    {
        #region Private Variables

        /// <summary>
        /// Designer component container; Dispose releases it only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Status-bar text cleared when a connection event is processed.
        /// </summary>
        private ToolStripStatusLabel lblStatus;
        /// <summary>
        /// Shows the connection image whose path comes from the connected or disconnected handlers.
        /// </summary>
        private ToolStripStatusLabel lblConnection;
        /// <summary>
        /// Shows the interface image whose path comes from the connected or disconnected handlers.
        /// </summary>
        private ToolStripStatusLabel lblConnectType;
        /// <summary>
        /// Carries wait or processing text set by ShowWaitStatus and cleared on failures,
        /// connection events and ClearAppSettings.
        /// </summary>
        private ToolStripStatusLabel toolstripstatusMsg;
        private StatusStrip statusStripAction;
        /// <summary>
        /// Panel1 holds panelContainer and Panel2 holds the logo; LoadFunction collapses Panel2 and
        /// ShowPanelContainer restores it.
        /// </summary>
        private SplitContainer splitMainScreen;
        /// <summary>
        /// Always holds at most one screen: InitScreen clears it before adding, so code throughout
        /// reads the active screen as Controls[0].
        /// </summary>
        private Panel panelContainer;
        private PictureBox pboxLogo;

        /// <summary>
        /// Module type that drives the forward helpers and GetScreenToBeEdited; set by
        /// getFirstScreen and GetNextScreen, while GetPrevScreen writes Factory.CurrentModuleType
        /// instead.
        /// </summary>
        private ModuleType objCurModuleType;
        /// <summary>
        /// Edit operation chosen in getFirstScreen; later steps use it to pick captions and
        /// branches, for example EDIT_CNE sending IIM channels straight to cause-and-effect input.
        /// </summary>
        private EDIT_TYPE eEditType;
        /// <summary>
        /// Interface and connection string remembered by ConnectToController, then handed to
        /// ApplicationSettingsMgr when LoadPreviousScreen returns to the login flow.
        /// </summary>
        private COMM_INTERFACE eCommInterface;
        private string m_strConnString;
        private Boolean m_blnNew;

        /// <summary>
        /// Created once in initApplication with this form as owner; its events are subscribed there
        /// and FetchSystemID forwards to it.
        /// </summary>
        private ApplicationLogic ANSCAppLogic;

        
        /// <summary>
        /// Cache of reusable screens. Only LoadTools adds to it, always under SCREENS.TOOLS, and
        /// UnInitializeTools relies on that key being the only one. LoadPreviousScreen removes the
        /// entry so the next LoadTools builds a fresh Tools screen.
        /// </summary>
        private Dictionary<SCREENS, UserControl> dictFrequentScreens = new Dictionary<SCREENS,UserControl>();

        /// <summary>
        /// Current wizard step. Every navigation method reads it to decide the next screen and
        /// overwrites it with the step just built. RemoveReferences also reads it to know which
        /// extra handler to detach.
        /// </summary>
        private SCREENS _eCurScreen;
        /// <summary>
        /// Set to ANSC in initApplication; the property lets callers read or replace it.
        /// </summary>
        private APP_TYPE eCurApp ;
        

        /// <summary>
        /// Status of the current operation. True for success
        /// </summary>
        private Boolean m_blnStatus = true;

        /// <summary>
        /// Flag to indicate that an auto logout occured
        /// </summary>
        private Boolean blnAutoLogoutOccured;

        /// <summary>
        /// Current Screen being displayed
        /// </summary>
        public SCREENS eCurScreen
        {
            get { return _eCurScreen; }
            set { _eCurScreen = value; }
        }

        /// <summary>
        /// Status of License LiInitialization will be updated to this variable
        /// </summary>
        private Boolean m_isLicenseInitialized;

        /// <summary>
        /// Status of License Success or Fail
        /// </summary>
        public Boolean isLicenseInitialized
        {
            get { return m_isLicenseInitialized; }
            set { m_isLicenseInitialized = value; }
        }

        /// <summary>
        /// Result of License Authentication
        /// </summary>
        public int hostIDResult { get; set; }

        /// <summary>
        /// Type of Operation
        /// </summary>
        public EDIT_TYPE Function
        {
            // Read-only view of eEditType, which only getFirstScreen changes.
            get { return eEditType; }
        }

        /// <summary>
        /// Current Active Application
        /// </summary>
        public APP_TYPE ActiveApplication
        {
            get { return eCurApp; }
            set { eCurApp = value; }
        }
        #endregion

        #region Public Events

        /// <summary>
        /// Delegate to notify current command
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="eCommand"> Command</param>
        public delegate void deleCommand(object sender, LinkCommandType eCommand);

        /// <summary>
        /// Notifies the Presentation manager current command via event
        /// </summary>
        public event deleCommand eventSendCommand;

        /// <summary>
        /// Communication delegate
        /// </summary>
        /// <param name="eInterface">Interface</param>
        /// <param name="strCmd"> Command</param>
        /// <param name="strConnString">Connection String</param>
        public delegate void deleCommFunction(COMM_INTERFACE eInterface, string strCmd, string strConnString);

        /// <summary>
        /// Notifies the Presentation manager to connect, disconnect OR reset socket operation via event
        /// </summary>
        public event deleCommFunction eventCommFunction;

        /// <summary>
        /// Delegate to update Connect and Disconnect Message
        /// </summary>
        /// <param name="strMessage">Message</param>
        /// <param name="strImageConn">Image</param>
        /// <param name="strImgInterface">Interface Image</param>
        /// <param name="blnStatus">status</param>
        public delegate void deleConnStatus(string strMessage, string strImageConn, string strImgInterface, bool blnStatus);

        /// <summary>
        /// Notifies the Presentation manager display the appropriate images on Status Bar
        /// </summary>
        public event deleConnStatus eventConnection;

        /// <summary>
        /// Notifies the Presentation manager display the appropriate images on Status Bar
        /// </summary>
        public event deleConnStatus eventDisconnection;

        /// <summary>
        /// Delegate to update the screen caption
        /// </summary>
        /// <param name="strCmd">Caption</param>
        public delegate void deleInitiateCommand(string strCmd);

        /// <summary>
        /// Notifies the caption of the current screen
        /// </summary>
        public event deleInitiateCommand eventSetLabel;

        /// <summary>
        /// Delegate to populate Screen
        /// </summary>
        /// <param name="eList">List to be populated</param>
        /// <param name="eCurModule">Current Module Type</param>
        public delegate void delePopulateUI(DATA_LIST eList, IoModule eCurModule);

        /// <summary>
        /// Notifies response to the Presentation Manager
        /// </summary>
        public event deleResponse eventPopulateScreen;

        /// <summary>
        /// Delegate to refresh the tree
        /// </summary>
        /// <param name="strNode">Node name</param>
        public delegate void delePopulateTree(string strNode);

        /// <summary>
        /// Notifies refresh of tree node
        /// </summary>
        public event delePopulateTree eventUpdateModuleName;

        /// <summary>
        /// Notifies update of tree node
        /// </summary>
        public event deleUpdateModuleName eventUpdateModule
        {
            add { }
            remove { }
        }

        /// <summary>
        /// Notifies update of channel name
        /// </summary>
        public event deleUpdateModuleName eventUpdateChannelName;

        /// <summary>
        /// Notifies update of channel name
        /// </summary>
        public event deleUpdateModuleName eventUpdatePsuChannelName;

        /// <summary>
        /// Delegate to terminate session
        /// </summary>
        public delegate void deleTermninateSession();

        /// <summary>
        /// notifies to terminate session.
        /// </summary>
        public event deleTermninateSession eventTerminateSession;

        /// <summary>
        /// Notifies an error
        /// </summary>
        public event deleErrors eventUpdateError;
        /// <summary>
        /// Delegate to send diagnostic information
        /// </summary>
        /// <param name="lstDiagnosticData">Diagnostics information</param>
        public delegate void deleSendDiagnosticsData(List<Byte> lstDiagnosticData);

        /// <summary>
        /// notifies to send diagnostic information
        /// </summary>
        public event deleSendDiagnosticsData eventDiagnostics;
        #endregion

        #region Public Methods
        /// <summary>
        /// Constructs object
        /// </summary>
        public LINKPresentationMgr()
        {
            // Culture is applied to both the UI thread and the Application before the string
            // resource is created, so every later GetI18NString lookup in this class is made after
            // the culture is in place.
            System.Threading.Thread.CurrentThread.CurrentUICulture = Factory.ReadCulture();
            Application.CurrentCulture = Factory.ReadCulture();
            // Must be assigned before initApplication, because LoadInitScreen and the navigation
            // methods call Factory.GlobalString.GetI18NString.
            Factory.GlobalString = LinkResourceLibrary.GlobalizationResourceMgr.CreateI18NInstance();
            UICustomizationandStyling.CreatePanel();
            // Designer controls have to exist before initApplication, which sets pboxLogo,
            // splitMainScreen and the panel contents.
            InitializeComponent();
            this.initApplication();
        }

        /// <summary>
        /// Connects to the Controller
        /// </summary>
        /// <param name="strConn">Connection String</param>
        /// <param name="eComm">Interface Type</param>
        internal void ConnectToController(string strConn, COMM_INTERFACE eComm)
        {
            // Remembered so a later logout or Tools fallback can rebuild the Application Settings
            // screen with the same interface and connection string.
            m_strConnString = strConn;
            eCommInterface = eComm;

            /* Flag to say that Autologout did not Occur when user initiated connection */
            blnAutoLogoutOccured = false;

            /* Create a Connect Command and Notify PM to handle the command */
            Factory.CurrentCommand = (LinkCommandType)112;
            // Raises the "Connect" request only when someone is subscribed. The wait indicator
            // that follows is shown with empty text even when nobody handled the request.
            if (eventCommFunction !=null )
                eventCommFunction(eCommInterface, "Connect", strConn);

            /* Display WAIT symbol indicating Connect operation process*/
            ShowWaitStatus(true, string.Empty);
        }

        /// <summary>
        /// Disconnect from the Controller
        /// </summary>
        internal void disconnectFromController()
        {
            // Sends "Disconnect" on the interface remembered by the last ConnectToController call,
            // with an empty connection string and no wait indicator.
            if (eventCommFunction != null)
                eventCommFunction(eCommInterface, "Disconnect", string.Empty);
        }

        /// <summary>
        /// Gets the first configuration screen on Node expansion
        /// Called from System screen
        /// </summary>
        /// <param name="eType">Type of Operation</param>
        /// <param name="strNodeType">Type of Node</param>
        /// <param name="objModuleType">Type of Module</param>
        /// <param name="blnNew">New</param>
        /// <returns>Configuration Screen</returns>
        internal UserControl getFirstScreen(EDIT_TYPE eType, string strNodeType,
                                    ModuleType objModuleType, Boolean blnNew)
        {
            // Chooses the opening screen for a tree node. REMOVE picks a verification screen by
            // node type: "Module", "PSU", and any other string gets the channel screen. REPLACE
            // and VIEW have fixed screens, and every other edit type goes to
            // GetConfigurationScreen. Node type comparisons are exact string matches.
            UserControl ucConfig = null;

            // Kept in fields because the later Next, Previous and edit steps branch on the edit
            // type and module type stored here.
            eEditType = eType;
            objCurModuleType = objModuleType;
            m_blnNew = blnNew;

            /* Based on this information decide what to present */
            switch (eEditType)
            {
                /* Screen to Remove Module or Channel */
                case EDIT_TYPE.REMOVE:

                    /* Module Verification UI */
                    if ("Module" == strNodeType)
                    {
                        /* Set Current Screen to Module Verification Screen */
                        eCurScreen = SCREENS.MODULE_VERIFY;
                        // Gets the edit type and this form as parent. The caption is raised only
                        // after the control is fully set up.
                        ModuleVerificationScreen ucModuleVerification =
                        new ModuleVerificationScreen(eEditType);
                        
                        ucModuleVerification.assignParent(this);
                        ucConfig = ucModuleVerification;

                        /* Notify Tree update module name */
                        if (eventSetLabel != null)
                            eventSetLabel(Factory.GlobalString.GetI18NString("STR_REMOVE_MODULE"));
                    }
                    else if ("PSU" == strNodeType)
                    {
                        eCurScreen = SCREENS.PSU_VERIFY;
                        PsuVerificationScreen udtPsuVerify =new PsuVerificationScreen();
                        udtPsuVerify.assignParent(this);
                        ucConfig = udtPsuVerify;

                        /* Notify Tree update module name */
                        if (eventSetLabel != null)
                            eventSetLabel(Factory.GlobalString.GetI18NString("STR_DECOMMISSION_PS_UNIT"));
                    }
                    /* Channel Verification UI */
                    else
                    {
                        /* Set Current Screen to Channel Verification Screen */

                        eCurScreen = SCREENS.CHANNEL_VERIFY;
                        
                        // Channel removal passes the new flag, SYS_FUNC.REMOVE and the module
                        // type, so one screen class serves channel removal with the module's
                        // settings.
                        ChannelVerificationScreen ucChannelVerification =
                            new ChannelVerificationScreen(eEditType, blnNew ,SYS_FUNC.REMOVE, objModuleType);
                        ucChannelVerification.assignParent(this);
                        ucConfig = ucChannelVerification;

                        /* Notify Tree update module name */
                        if (eventSetLabel != null)
                            eventSetLabel(Factory.GlobalString.GetI18NString("STR_DECOMMISSION_CHANNEL"));
                    }

                    break;

                /* Screen to Replace a Module */
                case EDIT_TYPE.REPLACE:
                    // Unlike the other screens here, ReplaceModule is not given a parent through
                    // assignParent.
                    ucConfig = new ReplaceModule();

                    /* Notify Tree update module name */
                    if (eventSetLabel != null)
                        eventSetLabel(Factory.GlobalString.GetI18NString("STR_REPLACE_MODULE"));

                    /* Set Current Screen to Module Replacement Screen */
                    eCurScreen = SCREENS.REPLACE_MODULE;
                    break;

                /* Screen to View Configuration */
                case EDIT_TYPE.VIEW:

                    /* Set Current Screen to View Configuation Screen */
                    eCurScreen = SCREENS.VIEW_CONFIG;

                    // One view screen serves every node type; only the caption raised below
                    // depends on the node type, and only when a listener exists.
                    ucConfig = new ChannelDataView();

                    /* Notify Tree update module name */
                    if (eventSetLabel != null)
                    {
                        if ("Module" == strNodeType)
                            eventSetLabel(Factory.GlobalString.GetI18NString("STR_VIEW_MODULE_CONFIGURATION"));
                        else if ("PSU" == strNodeType)
                            eventSetLabel(Factory.GlobalString.GetI18NString("STR_VIEW_PSU_CONFIGURATION"));
                        else
                            eventSetLabel(Factory.GlobalString.GetI18NString("STR_VIEW_CONFIGURATION"));
                    }
                    break;

                default:
                    // Commission and edit operations; the helper may return null when the node
                    // type is none of "Module", "Channel" or "PSU".
                    ucConfig = GetConfigurationScreen(strNodeType);
                    break;
            }

            // Can be null, for example for an EDIT_CHANNEL request whose Factory edit type is
            // neither input nor output.
            return ucConfig;
        }

        /// <summary>
        /// Reports whether Factory.ModuleList holds a module with ModuleID 0 of the current Factory
        /// module type. It stops at the first match, so a list with IDs 3 and 0 of that type
        /// returns true at the second entry; an empty list gives false.
        /// </summary>
        private Boolean FreeModulesAvailable()
        {
            Boolean blnAvail = false;

            /* Loop thru the module containers to find free module (with module id = 0) */
            foreach (IoModule objIO in Factory.ModuleList)
            {
                if (0 == objIO.ModuleID && Factory.CurrentModuleType == objIO.ModuleType)
                {
                    blnAvail = true;
                    break;
                }
            }

            return blnAvail;
        }

        /// <summary>
        /// Gets the configuration screen for the Module, Channel or PSU node
        /// </summary>
        /// <param name="strNodeType">Type of Node</param>
        /// <returns>Configuration Screen</returns>
        private UserControl GetConfigurationScreen(string strNodeType)
        {
            // Builds the first commissioning or editing screen for a node type and moves
            // eCurScreen to its ID step. Node types other than the three cases leave eCurScreen
            // unchanged and return null.
            UserControl ucConfig = null;

            switch (strNodeType)
            {
                case "Module":
                    // The UDID is taken from the request queue, so the queue must already hold a
                    // MODULE_UDID entry. getModuleUDID empties the queue either way, and with no
                    // entry ModuleConfig receives an empty string.
                    Factory.ModuleUDID = getModuleUDID();

                    /* Set Current Screen to Module ID */
                    eCurScreen = SCREENS.MODULE_ID;

                    ModuleConfig ucModuleConfig = new ModuleConfig(Factory.ModuleUDID);
                    // Forwards name edits to eventUpdateModuleName; RemoveReferences detaches this
                    // handler again while eCurScreen is MODULE_ID.
                    ucModuleConfig.eventUpdatedModuleName +=
                        new UpdateTree(udtModueConfig_eventUpdatedModuleName);
                    ucModuleConfig.assignParent(this);
                    ucConfig = ucModuleConfig;

                    /* Notify Tree update module name */
                    if (EDIT_TYPE.EDIT_MODULE == eEditType)
                    {
                        if (eventSetLabel != null)
                            eventSetLabel(Factory.GlobalString.GetI18NString("STR_MODULE_NAME_SETTINGS"));
                    }
                    else
                    {
                        if (eventSetLabel != null)
                            eventSetLabel(Factory.GlobalString.GetI18NString("STR_COMMISSION_MODULE"));
                    }
                    break;

                case "Channel":
                    // With EDIT_CHANNEL, only an input or output edit type in Factory leads to the
                    // summary. Otherwise ucConfig stays null and eCurScreen is unchanged, yet a
                    // caption is still raised below.
                    if (CONFIG_OPTIONS.EDIT_CHANNEL == Factory.ConfigurationOption)
                    {
                        if (EDIT_TYPE.EDIT_INPUT == Factory.ConfigurationEditType || EDIT_TYPE.EDIT_OUTPUT == Factory.ConfigurationEditType)
                        {
                            eCurScreen = SCREENS.SUMMARY_CHANNEL;
                            // Built with SCREENS.DEFAULT as origin, and without the
                            // LoadGroupsBasedOnModule and ReadQueue calls that
                            // DisplaySummaryDataViewScreen makes.
                            ucConfig = new SummaryChannelDataView(SCREENS.DEFAULT);
                        }
                    }
                    else
                    {
                        /* Set Current Screen to Channel ID */
                        eCurScreen = SCREENS.CHANNEL_ID;

                        ChannelID udtChannelID = new ChannelID();
                        udtChannelID.assignParent(this);
                        ucConfig = udtChannelID;
                        // ChannelID and ChannelParams share one handler, so both report through
                        // eventUpdateChannelName.
                        udtChannelID.eventChannelUpdated +=
                            new deleUpdateModuleName(udtChannelParams_eventChannelUpdated);
                    }

                    /* Notify Tree update module name */
                    if (EDIT_TYPE.EDIT_INPUT == eEditType || EDIT_TYPE.EDIT_OUTPUT == eEditType)
                    {
                        // The caption follows this form's eEditType, while the branch above tested
                        // Factory.ConfigurationEditType; the two can differ.
                        if (eventSetLabel != null)
                            eventSetLabel(Factory.GlobalString.GetI18NString("STR_CHANNELID_SETTINGS"));
                    }
                    else
                    {
                        if (eventSetLabel != null)
                            eventSetLabel(Factory.GlobalString.GetI18NString("STR_CHANNEL_PARAMS"));
                    }
                    break;

                case "PSU":
                    /* Set Current Screen to PSU Configuration */
                    eCurScreen = SCREENS.PSU_PARAMS;

                    PowerSupplyUnitParams udtPsuParams = new PowerSupplyUnitParams();
                    udtPsuParams.assignParent(this);
                    // RemoveReferences detaches this handler while eCurScreen is PSU_PARAMS.
                    udtPsuParams.eventPsuUpdated +=
                        new deleUpdateModuleName(udtPsuParams_eventChannelUpdated);
                    ucConfig = udtPsuParams;

                    /* Notify Tree update module name */
                    if (eventSetLabel != null)
                        eventSetLabel(Factory.GlobalString.GetI18NString("STR_PSU_SCREEN"));
                    break;
            }

            // null for an unrecognised node type or an EDIT_CHANNEL request without an input or
            // output edit type.
            return ucConfig;
        }

        /// <summary>
        /// Notifies the updated module name
        /// </summary>
        /// <param name="strNodeName">Module name</param>
        private void udtModueConfig_eventUpdatedModuleName(string strNodeName)
        {
            // Called by module screens on any thread. Off the UI thread it re-posts itself with
            // BeginInvoke and returns without waiting, so eventUpdateModuleName is raised only on
            // the UI thread.
            if (this.InvokeRequired)
            {
                UpdateTree udtDelegate = new UpdateTree(udtModueConfig_eventUpdatedModuleName);
                this.BeginInvoke(udtDelegate, strNodeName);
            }
            else
            {
                if (eventUpdateModuleName != null)
                    eventUpdateModuleName(strNodeName);
            }
        }

        /// <summary>
        /// Reads the Module UDID from the request queue
        /// </summary>
        /// <returns>Module UDID</returns>
        private string getModuleUDID()
        {
            // Drains Factory.queueRequest completely and keeps the last MODULE_UDID value.
            // Example: a queue of [other, UDID "a", UDID "b"] returns "b" and leaves the queue
            // empty. An empty queue returns string.Empty, and entries of other parameter IDs are
            // discarded.
            ParameterValueSet objParameter = null;
            string strUDID = string.Empty;

            while (Factory.queueRequest.Count != 0)
            {
                objParameter = Factory.queueRequest.Dequeue();
                if (PARAMETER_ID.MODULE_UDID == objParameter.eParam)
                    strUDID = objParameter.objValue.ToString();
            }

            return strUDID;
        }

        /// <summary>
        /// Uninitializes the screen displayed
        /// </summary>
        /// <param name="blnComplete">True to remove the screen</param>
        private void unInitializeScreen(bool blnComplete)
        {
            // Only Controls[0] is examined because InitScreen keeps one screen in the panel. With
            // blnComplete false the handlers are detached but the control stays, as ReloadForm
            // does before LoadInitScreen replaces it.
            if (panelContainer.Controls.Count != 0)
            {
                // RemoveReferences picks handlers by eCurScreen, so this must run before
                // eCurScreen moves to the next step.
                IScreens objScreen = panelContainer.Controls[0] as IScreens;
                if (objScreen != null)
                    RemoveReferences(objScreen);

                if (blnComplete)
                {
                    // The styling is undone and the wizard uninitialized before Clear removes the
                    // control from the panel.
                    UninitializeWizard(panelContainer.Controls[0] as UserControl);
                    panelContainer.Controls.Clear();
                }
            }
        }

        /// <summary>
        /// Uninitializes the user control
        /// </summary>
        /// <param name="udtCurScreen">UserControl</param>
        private void UninitializeWizard(UserControl udtCurScreen)
        {
            // Styling applied by InitScreen through setStyle is undone first; then an IWizard
            // screen gets unInitialize.
            UICustomizationandStyling.unInitializeUserControl(udtCurScreen);

            IWizard objWizard = udtCurScreen as IWizard;
            if (objWizard != null)
                objWizard.unInitialize();
        }

        /// <summary>
        /// Fire event to the service manager to send to controller
        /// </summary>
        /// <param name="eCommand">Command to be issued</param>
        internal void fireEvent(LinkCommandType eCommand)
        {
            /* Send current command */
            if (eventSendCommand != null)
                eventSendCommand(this, eCommand);

            // The wait text is posted asynchronously through the delegate's BeginInvoke, so the
            // caller is not blocked. ShowWaitStatus then runs on a pool thread, sees
            // InvokeRequired and re-posts itself to the UI thread.
            deleShowUpdate show = new deleShowUpdate(ShowWaitStatus);
            show.BeginInvoke(true, Factory.GlobalString.GetI18NString("MSG_PROCESSING"), OnStatusShown, show);
        }

        /// <summary>
        /// Completion callback for the asynchronous ShowWaitStatus call; AsyncState carries the
        /// delegate so EndInvoke can finish the call and surface any exception it threw.
        /// </summary>
        void OnStatusShown(IAsyncResult async)
        {
            if (async.IsCompleted)
            {
                deleShowUpdate udtDel = async.AsyncState as deleShowUpdate;
                udtDel.EndInvoke(async);
            }
        }

        /// <summary>
        /// Populates configuration screen when expanding Module and Channel nodes
        /// </summary>
        /// <param name="objCurModuleTypeParam">Module Type</param>
        /// <returns>Configuration screen</returns>
        internal UserControl GetNextScreen(ModuleType objCurModuleTypeParam)
        {
            // Advances the wizard one step from eCurScreen. Consolidated-screen shortcuts are
            // tried first and return early. Otherwise the switch builds the next screen, moves
            // eCurScreen and raises a caption. A null result means no further screen; depending on
            // the case, eCurScreen is then reset to DEFAULT or left as it was.
            UserControl ucConfig = null;

            objCurModuleType = objCurModuleTypeParam;

            // The shortcuts below are skipped on the remote interaction and cause-and-effect
            // screens, but only once Factory.IsConsolidatedScreenVisited is true; before that
            // visit they are tried from every screen.
            if ((SCREENS.INTERACTION_SELECTION != eCurScreen 
             && SCREENS.REMOTE_ACK != eCurScreen 
             && SCREENS.REMOTE_INHIBIT != eCurScreen 
             && SCREENS.REMOTE_RESET != eCurScreen 
             && SCREENS.CNE_INPUT != eCurScreen 
             && SCREENS.CNE_TYPE_SELECTION != eCurScreen 
             && SCREENS.CNE != eCurScreen) 
                || false == Factory.IsConsolidatedScreenVisited)
            {
                // From the consolidated screen with remote interaction chosen, DIM settings jump
                // straight to the interaction selection. The flag is cleared so the jump happens
                // only once.
                if (Factory.IsNavigatedFromConsolidatedScreen
                    && Factory.IsRemoteInteractionSelected 
                    && SCREENS.DIM_INPUT_PARAMS == eCurScreen)
                {
                    Factory.IsRemoteInteractionSelected = false;
                    ucConfig = CreateRemoteInteractionInstance(ucConfig);
                    return ucConfig;
                }

                if (Factory.IsNavigatedFromConsolidatedScreen
                    && ((EDIT_TYPE.EDIT_INPUT == Factory.ConfigurationEditType || EDIT_TYPE.EDIT_OUTPUT == Factory.ConfigurationEditType)
                        || EDIT_TYPE.SYS_SETUP_INPUT == Factory.ConfigurationEditType || EDIT_TYPE.SYS_SETUP_OUTPUT == Factory.ConfigurationEditType
                        || EDIT_TYPE.SYS_SETUP_REPAIR_CHANNEL == Factory.ConfigurationEditType))
                {
                    // Any step in these edit or setup modes jumps to the summary. On the summary
                    // itself the code falls through to the switch, whose default case ends the
                    // wizard.
                    if( (SCREENS.SUMMARY_CHANNEL != eCurScreen))
                    {
                        ucConfig = DisplaySummaryDataViewScreen(ucConfig);
                        return ucConfig;
                    }
                }
            }

            switch (eCurScreen)
            {
                // After a removal the verification screens end the wizard with DEFAULT, an empty
                // caption and null. With any other Factory edit type nothing changes and null is
                // returned.
                case SCREENS.MODULE_VERIFY:
                    if (EDIT_TYPE.REMOVE == Factory.ConfigurationEditType)
                    {
                        /* Set Current Screen to Default */
                        eCurScreen = SCREENS.DEFAULT;

                        /* Notify Tree update module name */
                        if (eventSetLabel != null)
                            eventSetLabel(string.Empty);
                    }
                    break;

                case SCREENS.CHANNEL_VERIFY:
                    if (EDIT_TYPE.REMOVE == Factory.ConfigurationEditType)
                    {
                        /* Set Current Screen to Default */
                        eCurScreen = SCREENS.DEFAULT;

                        /* Notify Tree update module name */
                        if (eventSetLabel != null)
                            eventSetLabel(string.Empty);
                    }
                    break;

                case SCREENS.PSU_VERIFY:
                    if (EDIT_TYPE.REMOVE == Factory.ConfigurationEditType)
                    {
                        /* Set Current Screen to Default */
                        eCurScreen = SCREENS.DEFAULT;

                        /* Notify Tree update module name */
                        if (eventSetLabel != null)
                            eventSetLabel(string.Empty);
                    }
                    break;

                // Uses the UDID that GetConfigurationScreen captured into Factory.ModuleUDID when
                // the module ID screen was opened.
                case SCREENS.MODULE_ID:
                    /* Set Current Screen to Module Configuration */
                    eCurScreen = SCREENS.MODULE_PARAMS;

                    ModuleParameters ucModuleParam = new ModuleParameters(Factory.ModuleUDID);
                    
                    ucModuleParam.eventUpdatedModuleName +=
                        new UpdateTree(udtModueConfig_eventUpdatedModuleName);
                    ucModuleParam.assignParent(this);
                    ucConfig = ucModuleParam;

                    /* Notify Tree update module name */
                    if (EDIT_TYPE.EDIT_MODULE == eEditType)
                    {
                        if (eventSetLabel != null)
                            eventSetLabel(Factory.GlobalString.GetI18NString("STR_MODULE_NAME_SETTINGS"));
                    }
                    else
                    {
                        if (eventSetLabel != null)
                            eventSetLabel(Factory.GlobalString.GetI18NString("STR_COMMISSION_MODULE"));
                    }
                    break;

                case SCREENS.CHANNEL_ID:
                    /* Set Current Screen to Channel Configuration */
                    eCurScreen = SCREENS.CHANNEL_PARAMS;

                    ChannelParams udtChannelParams = new ChannelParams();
                    
                    udtChannelParams.assignParent(this);
                    udtChannelParams.eventChannelUpdated += 
                        new deleUpdateModuleName(udtChannelParams_eventChannelUpdated);
                    ucConfig = udtChannelParams;

                    /* Notify Tree update module name */
                    if (EDIT_TYPE.EDIT_INPUT == eEditType || EDIT_TYPE.EDIT_OUTPUT == eEditType)
                    {
                        if (eventSetLabel != null)
                            eventSetLabel(Factory.GlobalString.GetI18NString("STR_NAME_SETTINGS"));
                    }
                    else
                    {
                        if (eventSetLabel != null)
                            eventSetLabel(Factory.GlobalString.GetI18NString("STR_CHANNEL_PARAMS"));
                    }
                    break;

                // The step after channel parameters depends on objCurModuleType; unlisted module
                // types return null and eCurScreen stays CHANNEL_PARAMS.
                case SCREENS.CHANNEL_PARAMS:                    
                        
                    getScreenAfterChannelParamsBasedonModuleType(ref ucConfig);
                    break;

                // Sensor settings always continue to threshold alarms, whatever the module type.
                case SCREENS.SENSOR_PARAMS:

                    ucConfig = new ThresholdAlarmScreen();

                    if (eventSetLabel != null)
                        eventSetLabel(Factory.GlobalString.GetI18NString("STR_THRESHOLD_ALARM"));

                    eCurScreen = SCREENS.THRESHOLD_ALARM;
                    break;
                case SCREENS.HW_PARAMS:
                    getScreenAfterHWParamsBasedOnModuleType(ref ucConfig);
                    break;

                // Factory.CnEType true goes straight to the cause-and-effect grid; false first
                // asks for input channels.
                case SCREENS.CNE_TYPE_SELECTION:
                    if (Factory.CnEType)
                    {
                        ucConfig = new CauseandEffect();
                        eCurScreen = SCREENS.CNE;

                        if (eventSetLabel != null)
                            eventSetLabel(Factory.GlobalString.GetI18NString("STR_CNE"));
                    }
                    else
                    {
                        ucConfig = new InputSelect();
                        eCurScreen = SCREENS.CNE_INPUT;

                        if (eventSetLabel != null)
                            eventSetLabel(Factory.GlobalString.GetI18NString("STR_CNE_INPUT"));
                    }
                    break;

                case SCREENS.CNE_INPUT:                    
                    // When no input channels were selected, the cause-and-effect grid is skipped
                    // and the summary is shown.
                    if(0 == Factory.lstInputChannels.Count)
                    {
                        ucConfig = DisplaySummaryDataViewScreen(ucConfig);
                    }
                    else
                    {
                        ucConfig = new CauseandEffect();
                        eCurScreen = SCREENS.CNE;

                        if (eventSetLabel != null)
                            eventSetLabel(Factory.GlobalString.GetI18NString("STR_CNE"));
                    }

                    break;

                case SCREENS.CNE:
                    ucConfig = DisplaySummaryDataViewScreen(ucConfig);
                    break;

                case SCREENS.THRESHOLD_ALARM:
                    getScreenAfterThresholdAlarmsBasedonModuleType(ref ucConfig);
                    break;

                case SCREENS.TWA_ALARM:
                    // Only AIM and AIM_DUAL continue to fault settings; other types get null with
                    // eCurScreen still TWA_ALARM.
                    ucConfig = getScreenAfterTWAAlarmsBasedonModuleType(objCurModuleTypeParam, ucConfig);
                    break;

                case SCREENS.FAULT:
                    // Fault settings always lead to calibration, built for the module type passed
                    // to this call.
                    ucConfig = new CalibrationScreen(objCurModuleTypeParam);
                    eCurScreen = SCREENS.CALIBRATION;

                    if (eventSetLabel != null)
                        eventSetLabel(Factory.GlobalString.GetI18NString("STR_CALIBRATION"));
                    break;

                case SCREENS.DIM_INPUT_PARAMS:
                    ucConfig = CreateRemoteInteractionInstance(ucConfig);
                    break;

                // The first enabled interaction in the order reset, inhibit, acknowledge is shown,
                // and each later step continues down that order. Example: Reset false, Inhibit and
                // Acknowledge true goes to REMOTE_INHIBIT, then REMOTE_ACK, then the summary; with
                // none enabled the summary opens at once.
                case SCREENS.INTERACTION_SELECTION:
                    if (Factory.Reset)
                    {
                        ucConfig = new RemoteInteractionGrouping(INTERACTION_TYPE.RESET);
                        eCurScreen = SCREENS.REMOTE_RESET;

                        if (eventSetLabel != null)
                            eventSetLabel(Factory.GlobalString.GetI18NString("STR_REMOTE_RESET"));
                    }
                    else if (Factory.Inhibit)
                    {
                        ucConfig = new RemoteInteractionGrouping(INTERACTION_TYPE.INHIBIT);
                        eCurScreen = SCREENS.REMOTE_INHIBIT;

                        if (eventSetLabel != null)
                            eventSetLabel(Factory.GlobalString.GetI18NString("STR_REMOTE_INHIBIT"));
                    }
                    else if (Factory.Acknowledge)
                    {
                        ucConfig = new RemoteInteractionGrouping(INTERACTION_TYPE.ACK);
                        eCurScreen = SCREENS.REMOTE_ACK;

                        if (eventSetLabel != null)
                            eventSetLabel(Factory.GlobalString.GetI18NString("STR_REMOTE_ACK"));
                    }
                    else
                    {
                        ucConfig = DisplaySummaryDataViewScreen(ucConfig);
                    }

                    break;

                // After reset, the chain continues with inhibit and then acknowledge; with neither
                // enabled it ends on the summary.
                case SCREENS.REMOTE_RESET:
                    if (Factory.Inhibit)
                    {
                        ucConfig = new RemoteInteractionGrouping(INTERACTION_TYPE.INHIBIT);
                        eCurScreen = SCREENS.REMOTE_INHIBIT;

                        if (eventSetLabel != null)
                            eventSetLabel(Factory.GlobalString.GetI18NString("STR_REMOTE_INHIBIT"));
                    }
                    else if (Factory.Acknowledge)
                    {
                        ucConfig = new RemoteInteractionGrouping(INTERACTION_TYPE.ACK);
                        eCurScreen = SCREENS.REMOTE_ACK;

                        if (eventSetLabel != null)
                            eventSetLabel(Factory.GlobalString.GetI18NString("STR_REMOTE_ACK"));
                    }
                    else
                    {
                        ucConfig = DisplaySummaryDataViewScreen(ucConfig);
                        /* Notify Tree update module name */
                        if (eventSetLabel != null)
                            eventSetLabel(Factory.GlobalString.GetI18NString("STR_CHANNEL_PARAMS_SCR"));
                    }
                    break;

                case SCREENS.CUSTOM_ALARMS:
                    ucConfig = DisplaySummaryDataViewScreen(ucConfig);
                    break;

                case SCREENS.REMOTE_INHIBIT:

                    if (Factory.Acknowledge)
                    {
                        ucConfig = new RemoteInteractionGrouping(INTERACTION_TYPE.ACK);
                        eCurScreen = SCREENS.REMOTE_ACK;

                        if (eventSetLabel != null)
                            eventSetLabel(Factory.GlobalString.GetI18NString("STR_REMOTE_ACK"));
                    }
                    else
                    {
                        ucConfig = DisplaySummaryDataViewScreen(ucConfig);
                    }

                    break;

                case SCREENS.REMOTE_ACK:
                    ucConfig = DisplaySummaryDataViewScreen(ucConfig);
                    break;

                case SCREENS.CALIBRATION:

                    // AIM continues to mA parameters and AIM_DUAL ends on the summary. Every other
                    // type ends the wizard with DEFAULT, an empty caption and null.
                    if (ModuleType.AIM == objCurModuleTypeParam)
                    {
                        ucConfig = new AIMmAParams();
                        eCurScreen = SCREENS.AIM_mA_PARAMS;

                        /* Notify Tree update module name */
                        if (eventSetLabel != null)
                            eventSetLabel(Factory.GlobalString.GetI18NString("STR_INHIBIT_SIGNALLING"));
                    }
                    else if (ModuleType.AIM_DUAL == objCurModuleTypeParam)
                    {
                        ucConfig = DisplaySummaryDataViewScreen(ucConfig);
                    }
                    else
                    {
                        /* Set Current Screen to Default */
                        eCurScreen = SCREENS.DEFAULT;

                        /* Notify Tree update module name */
                        if (eventSetLabel != null)
                            eventSetLabel(string.Empty);
                    }
                    break;

                case SCREENS.AIM_mA_PARAMS:
                    // The mA parameters step is followed by custom faults, whose own Next goes to
                    // the summary.
                    ucConfig = new AIMmACustomFaults();
                    eCurScreen = SCREENS.CUSTOM_ALARMS;

                    if (eventSetLabel != null)eventSetLabel(Factory.GlobalString.GetI18NString("STR_CUSTOM_FAULTS"));
                    break;

                case SCREENS.BASIC_CONFIGURATION:

                    // Only the two basic options lead to the summary; otherwise null is returned
                    // and eCurScreen stays BASIC_CONFIGURATION.
                    if (CONFIG_OPTIONS.SENSOR_CATATLOGUE_BASIC == Factory.ConfigurationOption
                        || CONFIG_OPTIONS.COPY_CHANNEL_BASIC == Factory.ConfigurationOption)
                    {
                        ucConfig = DisplaySummaryDataViewScreen(ucConfig);
                    }
                    break;

                // Covers SUMMARY_CHANNEL and every step without a successor, ending the wizard
                // with an empty caption and a null screen.
                default:
                    /* Set Current Screen to Default */
                    eCurScreen = SCREENS.DEFAULT;

                    /* Notify Tree update module name */
                    if (eventSetLabel != null)
                        eventSetLabel(string.Empty);
                    break;
            }

            

            return ucConfig;
        }

        /// <summary>
        /// Get Configuration screen from tree Double-Click
        /// </summary>
        /// <param name="objScreenValue">Requested Screen</param>
        /// <returns>Tabbed Screen</returns>
        internal UserControl GetScreenToBeEdited(SCREENS objScreenValue)
        {
            // Opens a named step directly, for a tree double-click, and moves eCurScreen to the
            // screen actually built, so later Next and Previous calls continue from there.
            // Consolidated-screen shortcuts are not applied here.
            UserControl ucConfig = null;

            switch (objScreenValue)
            {
                case SCREENS.DIM_INPUT_PARAMS:
                    ucConfig = new DIMParams();

                    /* Notify Tree update module name */
                    if (eventSetLabel != null)
                        eventSetLabel(Factory.GlobalString.GetI18NString("STR_DIM_SETTINGS"));

                    eCurScreen = SCREENS.DIM_INPUT_PARAMS;
                    break;


                case SCREENS.CNE_TYPE_SELECTION:

                    ucConfig = new CauseandEffectTypeSettings();
                    eCurScreen = SCREENS.CNE_TYPE_SELECTION;

                    if (eventSetLabel != null)
                        eventSetLabel(Factory.GlobalString.GetI18NString("STR_CNE_TYPE_SELECTION"));

                    break;

                case SCREENS.CHANNEL_PARAMS:
                    /* Set Current Screen to Channel Configuration */
                    eCurScreen = SCREENS.CHANNEL_PARAMS;

                    ChannelParams udtChannelParams = new ChannelParams();
                    
                    udtChannelParams.assignParent(this);
                    udtChannelParams.eventChannelUpdated +=
                        new deleUpdateModuleName(udtChannelParams_eventChannelUpdated);
                    ucConfig = udtChannelParams;

                    /* Notify Tree update module name */
                    if (EDIT_TYPE.EDIT_INPUT == eEditType || EDIT_TYPE.EDIT_OUTPUT == eEditType)
                    {
                        if (eventSetLabel != null)
                            eventSetLabel(Factory.GlobalString.GetI18NString("STR_NAME_SETTINGS"));
                    }
                    else
                    {
                        if (eventSetLabel != null)
                            eventSetLabel(Factory.GlobalString.GetI18NString("STR_CHANNEL_PARAMS"));
                    }
                    break;

                case SCREENS.TWA_ALARM:
                    ucConfig = new TWAAlarms();

                    eCurScreen = SCREENS.TWA_ALARM;

                    if (eventSetLabel != null)
                        eventSetLabel(Factory.GlobalString.GetI18NString("STR_TWA_RATE_ALARM"));
                    break;

                case SCREENS.FAULT:
                    // Uses the objCurModuleType field, last set by getFirstScreen or
                    // GetNextScreen, rather than Factory.CurrentModuleType.
                    ucConfig = new SignalRangeLimitsandInhibitSettings(objCurModuleType);

                    eCurScreen = SCREENS.FAULT;

                    if (eventSetLabel != null)
                        eventSetLabel(Factory.GlobalString.GetI18NString("STR_FAULT_SETTINGS"));

                    break;

                case SCREENS.THRESHOLD_ALARM:
                    ucConfig = new ThresholdAlarmScreen();

                    if (eventSetLabel != null)
                        eventSetLabel(Factory.GlobalString.GetI18NString("STR_THRESHOLD_ALARM"));

                    eCurScreen = SCREENS.THRESHOLD_ALARM;
                    break;

                case SCREENS.HW_PARAMS:
                    // AOM gets its own hardware screen; every other module type gets ROMHWScreen
                    // with the ROM caption.
                    if (ModuleType.AOM == objCurModuleType)
                    {
                        ucConfig = new AOMHWParams();
                        eCurScreen = SCREENS.HW_PARAMS;
                        if (eventSetLabel != null)
                            eventSetLabel(Factory.GlobalString.GetI18NString("STR_AOM_SETTINGS"));
                        break;
                    }
                    ucConfig = new ROMHWScreen();

                    eCurScreen = SCREENS.HW_PARAMS;

                    if (eventSetLabel != null)
                        eventSetLabel(Factory.GlobalString.GetI18NString("STR_ROM_SETTINGS"));
                    break;

                case SCREENS.CNE:

                    // Asking for the cause-and-effect grid can land on the input selection instead
                    // when Factory.CnEType is false.
                    if (Factory.CnEType)
                    {
                        ucConfig = new CauseandEffect();
                        eCurScreen = SCREENS.CNE;

                        if (eventSetLabel != null)
                            eventSetLabel(Factory.GlobalString.GetI18NString("STR_CNE"));
                    }
                    else
                    {
                        ucConfig = new InputSelect();
                        eCurScreen = SCREENS.CNE_INPUT;

                        if (eventSetLabel != null)
                            eventSetLabel(Factory.GlobalString.GetI18NString("STR_CNE_INPUT"));
                    }

                    break;

                case SCREENS.CNE_INPUT:
                    // Same rule as the forward step: with no input channels chosen the summary
                    // opens instead of the grid.
                    if (0 == Factory.lstInputChannels.Count)
                    {
                        ucConfig = DisplaySummaryDataViewScreen(ucConfig);
                    }
                    else
                    {
                        ucConfig = new CauseandEffect();
                        eCurScreen = SCREENS.CNE;

                        if (eventSetLabel != null)
                            eventSetLabel(Factory.GlobalString.GetI18NString("STR_CNE"));
                    }

                    break;

                case SCREENS.CALIBRATION:
                    ucConfig = new CalibrationScreen(objCurModuleType);

                    eCurScreen = SCREENS.CALIBRATION;

                    if (eventSetLabel != null)
                        eventSetLabel(Factory.GlobalString.GetI18NString("STR_CALIBRATION"));

                    break;

                case SCREENS.INTERACTION_SELECTION:
                    ucConfig = CreateRemoteInteractionInstance(ucConfig);
                    break;

                case SCREENS.REMOTE_RESET:
                case SCREENS.REMOTE_INHIBIT:
                case SCREENS.REMOTE_ACK:

                    // Whichever remote screen was requested, the first enabled interaction in
                    // reset, inhibit, acknowledge order opens. With none enabled the interaction
                    // selection opens.
                    if (Factory.Reset)
                    {
                        ucConfig = new RemoteInteractionGrouping(INTERACTION_TYPE.RESET);
                        eCurScreen = SCREENS.REMOTE_RESET;

                        if (eventSetLabel != null)
                            eventSetLabel(Factory.GlobalString.GetI18NString("STR_REMOTE_RESET"));
                    }
                    else if (Factory.Inhibit)
                    {
                        ucConfig = new RemoteInteractionGrouping(INTERACTION_TYPE.INHIBIT);
                        eCurScreen = SCREENS.REMOTE_INHIBIT;

                        if (eventSetLabel != null)
                            eventSetLabel(Factory.GlobalString.GetI18NString("STR_REMOTE_INHIBIT"));
                    }
                    else if (Factory.Acknowledge)
                    {
                        ucConfig = new RemoteInteractionGrouping(INTERACTION_TYPE.ACK);
                        eCurScreen = SCREENS.REMOTE_ACK;

                        if (eventSetLabel != null)
                            eventSetLabel(Factory.GlobalString.GetI18NString("STR_REMOTE_ACK"));
                    }
                    else
                    {
                        ucConfig = CreateRemoteInteractionInstance(ucConfig);
                    }

                    break;

                case SCREENS.AIM_mA_PARAMS:
                    // Only AIM has this screen; any other type gets null, DEFAULT and an empty
                    // caption.
                    if (ModuleType.AIM == objCurModuleType)
                    {
                        ucConfig = new AIMmAParams();
                        eCurScreen = SCREENS.AIM_mA_PARAMS;

                        /* Notify Tree update module name */
                        if (eventSetLabel != null)
                            eventSetLabel(Factory.GlobalString.GetI18NString("STR_INHIBIT_SIGNALLING"));
                    }
                    else
                    {
                        /* Set Current Screen to Default */
                        eCurScreen = SCREENS.DEFAULT;

                        /* Notify Tree update module name */
                        if (eventSetLabel != null)
                            eventSetLabel(string.Empty);
                    }

                    break;

                case SCREENS.CUSTOM_ALARMS:
                    ucConfig = new AIMmACustomFaults();
                    eCurScreen = SCREENS.CUSTOM_ALARMS;

                    if (eventSetLabel != null)
                        eventSetLabel(Factory.GlobalString.GetI18NString("STR_CUSTOM_FAULTS"));


                    break;

                case SCREENS.SENSOR_PARAMS:
                    ucConfig = new SensorandDisplaySettings(objCurModuleType);

                    eCurScreen = SCREENS.SENSOR_PARAMS;

                    /* Notify Tree update module name */
                    if (eventSetLabel != null)
                        eventSetLabel(Factory.GlobalString.GetI18NString("STR_CUSTOM_FAULTS"));

                    break;
                default:
                    // Unlisted screens end with DEFAULT, an empty caption and a null result.
                    eCurScreen = SCREENS.DEFAULT;

                    /* Notify Tree update module name */
                    if (eventSetLabel != null)
                        eventSetLabel(string.Empty);

                    break;
            }

            return ucConfig;
        }

        private UserControl DisplaySummaryDataViewScreen(UserControl udtActiveCtrl)
        {
            // The current screen is passed before eCurScreen is overwritten, so the summary knows
            // which step it was reached from. Groups are loaded before the queue is read. The
            // incoming control argument is discarded and replaced.
            SummaryChannelDataView udtSummaryChannelDataView = new SummaryChannelDataView(this.eCurScreen);
            udtSummaryChannelDataView.LoadGroupsBasedOnModule();
            udtSummaryChannelDataView.ReadQueue();
            udtActiveCtrl = udtSummaryChannelDataView;
            eCurScreen = SCREENS.SUMMARY_CHANNEL;

            /* Notify Tree update module name */
            if (eventSetLabel != null)
                eventSetLabel(Factory.GlobalString.GetI18NString("STR_CHANNEL_PARAMS_SCR"));

            return udtActiveCtrl;
        }

        /// <summary>
        /// AIM and AIM_DUAL both move to fault settings. For other types the incoming control, null
        /// from GetNextScreen, is returned and eCurScreen stays TWA_ALARM.
        /// </summary>
        private UserControl getScreenAfterTWAAlarmsBasedonModuleType(ModuleType objCurModuleTypeParam, UserControl udtActiveCtrl)
        {
            switch (objCurModuleTypeParam)
            {
                case ModuleType.AIM_DUAL:
                    udtActiveCtrl = new SignalRangeLimitsandInhibitSettings(objCurModuleTypeParam);

                    eCurScreen = SCREENS.FAULT;

                    if (eventSetLabel != null)
                        eventSetLabel(Factory.GlobalString.GetI18NString("STR_FAULT_SETTINGS"));

                    break;

                case ModuleType.AIM:
                    udtActiveCtrl = new SignalRangeLimitsandInhibitSettings(objCurModuleTypeParam);

                    eCurScreen = SCREENS.FAULT;

                    if (eventSetLabel != null)
                        eventSetLabel(Factory.GlobalString.GetI18NString("STR_FAULT_SETTINGS"));
                    break;
            }
            return udtActiveCtrl;
        }

        private void getScreenAfterThresholdAlarmsBasedonModuleType(ref UserControl udtActiveCtrl)
        {
            // Tests Factory.CurrentModuleType, not the objCurModuleType field used by the other
            // forward helpers. Non-AIM types end the wizard with DEFAULT and an empty caption.
            if (ModuleType.AIM == Factory.CurrentModuleType
                || ModuleType.AIM_DUAL == Factory.CurrentModuleType)
            {
                udtActiveCtrl = new TWAAlarms();

                eCurScreen = SCREENS.TWA_ALARM;

                if (eventSetLabel != null)
                    eventSetLabel(Factory.GlobalString.GetI18NString("STR_TWA_RATE_ALARM"));
            }
            else
            {
                eCurScreen = SCREENS.DEFAULT;

                if (eventSetLabel != null)
                    eventSetLabel(string.Empty);
            }

        }
        private void getScreenAfterHWParamsBasedOnModuleType(ref UserControl udtActiveCtrl)
        {

            // After HW parameters, IIM goes to cause-and-effect type selection, AIM to
            // threshold alarms and AOM to the summary. Every other type ends the wizard.
            switch (objCurModuleType)
            {
                case ModuleType.IIM:
                    udtActiveCtrl = new CauseandEffectTypeSettings();
                    eCurScreen = SCREENS.CNE_TYPE_SELECTION;

                    if (eventSetLabel != null)
                        eventSetLabel(Factory.GlobalString.GetI18NString("STR_CNE_TYPE_SELECTION"));

                    break;
                
                case ModuleType.AIM:
                    udtActiveCtrl = new ThresholdAlarmScreen();

                    eCurScreen = SCREENS.THRESHOLD_ALARM;

                    if (eventSetLabel != null)
                        eventSetLabel(Factory.GlobalString.GetI18NString("STR_THRESHOLD_ALARM"));
                    break;

                // The summary is built with HW_PARAMS as its origin, since
                // DisplaySummaryDataViewScreen reads eCurScreen before changing it.
                case ModuleType.AOM:
                    udtActiveCtrl = DisplaySummaryDataViewScreen(udtActiveCtrl);
                    break;
                
                default:
                    /* Set Current Screen to Default */
                    eCurScreen = SCREENS.DEFAULT;

                    /* Notify Tree update module name */
                    if (eventSetLabel != null)
                        eventSetLabel(string.Empty);
                    break;
            }
        }

        /// <summary>
        /// Chooses the screen after channel parameters by objCurModuleType. Module types without a
        /// case leave the control null and eCurScreen at CHANNEL_PARAMS.
        /// </summary>
        private void getScreenAfterChannelParamsBasedonModuleType(ref UserControl udtActiveCtrl)
        {

            switch (objCurModuleType)
            {
                case ModuleType.IIM:
                    {
                        // With a cause-and-effect edit, IIM skips the hardware screen and goes
                        // straight to input selection.
                        if (EDIT_TYPE.EDIT_CNE == eEditType)
                        {
                            udtActiveCtrl = new InputSelect();

                            eCurScreen = SCREENS.CNE_INPUT;

                            if (eventSetLabel != null)
                                eventSetLabel(Factory.GlobalString.GetI18NString("STR_CNE_INPUT"));
                        }
                        else
                        {
                            udtActiveCtrl = new ROMHWScreen();

                            eCurScreen = SCREENS.HW_PARAMS;

                            if (eventSetLabel != null)
                                eventSetLabel(Factory.GlobalString.GetI18NString("STR_ROM_SETTINGS"));

                        }
                    }
                    break;

                case ModuleType.AOM:
                    {
                        udtActiveCtrl = new AOMHWParams();

                        eCurScreen = SCREENS.HW_PARAMS;

                        if (eventSetLabel != null)
                            eventSetLabel(Factory.GlobalString.GetI18NString("STR_AOM_SETTINGS"));
                    }
                    break;

                case ModuleType.AIM_DUAL:
                case ModuleType.AIM:

                    // The sensor path runs for system setup input, channel repair, or input
                    // editing by a SUPERVISOR or OPERATOR. Example: EDIT_INPUT by any other role
                    // skips straight to THRESHOLD_ALARM.
                    if (EDIT_TYPE.SYS_SETUP_INPUT == eEditType
                        || EDIT_TYPE.SYS_SETUP_REPAIR_CHANNEL == eEditType
                        || (EDIT_TYPE.EDIT_INPUT == eEditType && (UserRoles.SUPERVISOR == Factory.ActiveUser.eAccess || UserRoles.OPERATOR == Factory.ActiveUser.eAccess)))
                    {
                        // Catalogue-basic and copy-basic options go to the basic device selection;
                        // everything else goes to full sensor and display settings.
                        if(CONFIG_OPTIONS.SENSOR_CATATLOGUE_BASIC == Factory.ConfigurationOption 
                            || CONFIG_OPTIONS.COPY_CHANNEL_BASIC == Factory.ConfigurationOption)
                        {
                            BasicConfiguration udtBasicConfig = new BasicConfiguration();
                            if (eventSetLabel != null)
                                eventSetLabel(Factory.GlobalString.GetI18NString("STR_FIELD_DEVICE_SELECTION"));

                            eCurScreen = SCREENS.BASIC_CONFIGURATION;
                            udtActiveCtrl = udtBasicConfig;
                        }
                        else
                        {
                            SensorandDisplaySettings udtSensor = new SensorandDisplaySettings(objCurModuleType);
                            // RemoveReferences detaches this handler while eCurScreen is
                            // SENSOR_PARAMS.
                            udtSensor.eventUpdateGasName +=
                                new deleUpdateModuleName(udtSensor_eventUpdateGasName);

                            if (eventSetLabel != null)
                                eventSetLabel(Factory.GlobalString.GetI18NString("STR_SENSOR_AND_DISPLAY"));

                            eCurScreen = SCREENS.SENSOR_PARAMS;

                            udtActiveCtrl = udtSensor;
                        }
                    }
                    else 
                    {
                        udtActiveCtrl = new ThresholdAlarmScreen();

                        eCurScreen = SCREENS.THRESHOLD_ALARM;

                        if (eventSetLabel != null)
                            eventSetLabel(Factory.GlobalString.GetI18NString("STR_THRESHOLD_ALARM"));
                    }

                    break;

                case ModuleType.DIM:
                    {
                        udtActiveCtrl = new DIMParams();

                        /* Notify Tree update module name */
                        if (eventSetLabel != null)
                            eventSetLabel(Factory.GlobalString.GetI18NString("STR_DIM_SETTINGS"));

                        eCurScreen = SCREENS.DIM_INPUT_PARAMS;
                    }
                    break;
            }
        }
        #endregion

        #region Event Handler
        /// <summary>
        /// Handles update of gas name
        /// </summary>
        /// <param name="dictChannelInfo">Channel information</param>
        private void udtSensor_eventUpdateGasName(Dictionary<PARAMETER_ID, string> dictChannelInfo)
        {
            if (this.InvokeRequired)
            {
                deleUpdateModuleName udtDelegate = new deleUpdateModuleName(udtSensor_eventUpdateGasName);
                this.BeginInvoke(udtDelegate, dictChannelInfo);
            }
        }

        private void udtPsuParams_eventChannelUpdated(Dictionary<PARAMETER_ID, string> dictChannelInfo)
        {
            // Off the UI thread it re-posts itself; on the UI thread it forwards the PSU channel
            // details to eventUpdatePsuChannelName.
            if (this.InvokeRequired)
            {
                deleUpdateModuleName udtDelegate = new deleUpdateModuleName(udtPsuParams_eventChannelUpdated);
                this.BeginInvoke(udtDelegate, dictChannelInfo);
            }
            else
            {
                if (eventUpdatePsuChannelName != null)
                    eventUpdatePsuChannelName(dictChannelInfo);
            }
        }
        /// <summary>
        /// Notifies update of channel information
        /// </summary>
        /// <param name="dictChannelInfo">Channel information</param>
        private void udtChannelParams_eventChannelUpdated(Dictionary<PARAMETER_ID, string> dictChannelInfo)
        {
            // Shared by ChannelID and ChannelParams screens; it marshals to the UI thread before
            // raising eventUpdateChannelName.
            if (this.InvokeRequired)
            {
                deleUpdateModuleName udtDelegate = new deleUpdateModuleName(udtChannelParams_eventChannelUpdated);
                this.BeginInvoke(udtDelegate, dictChannelInfo);
            }
            else
            {
                if (eventUpdateChannelName != null)
                    eventUpdateChannelName(dictChannelInfo);
            }
        }

        internal void LoadHome()
        {
            // Full teardown of the current screen first, so its handlers are detached before the
            // Tools screen takes the panel.
            unInitializeScreen(true);
            LoadTools();
        }

        /// <summary>
        /// Reloads Tools and Information panels
        /// </summary>
        private void LoadTools()
        {
            // Reuses the cached Tools screen, so its state survives between visits. Only a newly
            // created instance gets assignParent. Afterwards the module type is reset and
            // eCurScreen marks Tools as current.
            ToolsScreen Tool = null;
            if(dictFrequentScreens.Keys.Contains(SCREENS.TOOLS))
                Tool = dictFrequentScreens[SCREENS.TOOLS] as ToolsScreen;
            else
            {
                Tool = new ToolsScreen();
                dictFrequentScreens.Add(SCREENS.TOOLS, Tool);
                Tool.assignParent(this);
            }

            InitScreen(Tool, "Tools");
            ShowPanelContainer();

            /* Reset ModuleType to NULL*/
            Factory.CurrentModuleType = ModuleType.NO_MODULE;
            /* Flag to screen to cancel the page status*/
            eCurScreen = SCREENS.TOOLS;
        }

        /// <summary>
        /// To determine if the system setup is being configured
        /// </summary>
        /// <returns></returns>
        internal bool isSysSetup()
        {
            // Requires a control in the panel, since indexing an empty collection throws; returns
            // true only when that control is a SystemSetupScreen.
            bool blnFlag = false;
            SystemSetupScreen Tool = panelContainer.Controls[0] as SystemSetupScreen;

            if (null != Tool)
                blnFlag = true;

            return blnFlag;
        }

        /// <summary>
        /// Shows the About Box
        /// </summary>
        internal void showInfo()
        {
            // Window flashing starts before the modal About box and stops after it closes. Any
            // exception is logged with its inner exception.
            LINKAboutBox udtInfo = null;
            try
            {
                udtInfo = new LINKAboutBox();
                FlashWindow.Start(this);
                udtInfo.ShowDialog();
                FlashWindow.Stop(this);
                udtInfo.Dispose();
            }
            catch (Exception objException)
            {
                LogUtility.LogError(objException);
                LogUtility.LogError(objException.InnerException);
            }
            finally
            {
                udtInfo.Dispose();
                udtInfo = null;
            }
        }

        /// <summary>
        /// Autologout occured due to session timeout or disconnect
        /// </summary>
        /// <param name="strMessage">Message to be displayed</param>
        /// <param name="strImageConn">image to be updated</param>
        internal void autoLogout(string strMessage, string strImageConn,Boolean blnStatus)
        {
            /* Set Global Status of operation*/
            m_blnStatus = blnStatus;

            /* If the message is not empty then Flash Message */
            if (!String.IsNullOrEmpty(strMessage))
                UICustomizationandStyling.FlashMessage(this, strMessage,
                    Factory.GlobalString.GetI18NString("MSG_CAPTION"),
                    MessageBoxButtons.OK, MessageBoxIcon.Error, this);

            /* To uninitialize user control*/
            unInitializeScreen(true);

            /* After executing the logout command flow back to the initial screen - Login Screen*/
            LoadPreviousScreen("Logout");

            /* Indicate Logout operation performed is complete*/
            blnAutoLogoutOccured = false;
        }

        /// <summary>
        /// Returns Previous Screen associated with the Current Screen
        /// </summary>
        /// <param name="objCurModuleTypeParam"></param>
        /// <returns></returns>
        internal UserControl GetPrevScreen(ModuleType objCurModuleTypeParam)
        {
            // Steps the wizard back one screen from eCurScreen, mirroring GetNextScreen. It
            // records the module type in Factory.CurrentModuleType, while
            // GetScreenBeforeThresholdBasedonModuleType still reads the objCurModuleType field.
            UserControl ucConfig = null;

            Factory.CurrentModuleType = objCurModuleTypeParam;

            switch (eCurScreen)
            {
                case SCREENS.MODULE_PARAMS:
                    /* Set Current Screen to Module ID */
                    eCurScreen = SCREENS.MODULE_ID;


                    // Rebuilt from the UDID saved in Factory.ModuleUDID, since the request queue
                    // was already drained when the ID screen first opened.
                    ModuleConfig ucModuleConfig = new ModuleConfig(Factory.ModuleUDID);
                    ucModuleConfig.eventUpdatedModuleName +=
                        new UpdateTree(udtModueConfig_eventUpdatedModuleName);
                    ucModuleConfig.assignParent(this);
                    ucConfig = ucModuleConfig;

                    /* Notify Tree update module name */
                    if (EDIT_TYPE.EDIT_MODULE == eEditType)
                    {
                        if (eventSetLabel != null)
                            eventSetLabel(Factory.GlobalString.GetI18NString("STR_MODULE_NAME_SETTINGS"));
                    }
                    else
                    {
                        if (eventSetLabel != null)
                            eventSetLabel(Factory.GlobalString.GetI18NString("STR_COMMISSION_MODULE"));
                    }
                    break;

                case SCREENS.CHANNEL_PARAMS:
                    /* Set Current Screen to Channel ID */
                    eCurScreen = SCREENS.CHANNEL_ID;
                    // The caption here is always STR_CHANNEL_PARAMS, unlike the forward path,
                    // which picks it by edit type.
                    ChannelID udtChannelID = new ChannelID();
                    udtChannelID.eventChannelUpdated +=
                        new deleUpdateModuleName(udtChannelParams_eventChannelUpdated);
                    udtChannelID.assignParent(this);
                    ucConfig = udtChannelID;

                    /* Notify Tree update module name */
                    if (eventSetLabel != null)
                        eventSetLabel(Factory.GlobalString.GetI18NString("STR_CHANNEL_PARAMS"));

                    break;

                // Every screen that can follow channel parameters steps back to a fresh
                // ChannelParams screen.
                case SCREENS.SENSOR_PARAMS:
                case SCREENS.DIM_INPUT_PARAMS:
                case SCREENS.HW_PARAMS:
                case SCREENS.BASIC_CONFIGURATION:
                    /* Set Current Screen to Channel Configuration */
                    eCurScreen = SCREENS.CHANNEL_PARAMS;

                    ChannelParams udtChannelParams = new ChannelParams();
                    udtChannelParams.eventChannelUpdated +=
                        new deleUpdateModuleName(udtChannelParams_eventChannelUpdated);
                    udtChannelParams.assignParent(this);

                    ucConfig = udtChannelParams;
                    

                    /* Notify Tree update module name */
                    if (eventSetLabel != null)
                        eventSetLabel(Factory.GlobalString.GetI18NString("STR_CHANNEL_PARAMS"));
                    break;

                case SCREENS.CNE_TYPE_SELECTION:
                    // The hardware step before cause-and-effect type selection is always the ROM
                    // screen, matching the IIM forward path.
                    ucConfig = new ROMHWScreen();

                    eCurScreen = SCREENS.HW_PARAMS;

                    if (eventSetLabel != null)
                        eventSetLabel(Factory.GlobalString.GetI18NString("STR_ROM_SETTINGS"));

                    break;

                case SCREENS.CNE_INPUT:
                    ucConfig = new CauseandEffectTypeSettings();

                    eCurScreen = SCREENS.CNE_TYPE_SELECTION;

                    if (eventSetLabel != null)
                        eventSetLabel(Factory.GlobalString.GetI18NString("STR_CNE_TYPE_SELECTION"));
                    break;

                // Back from the grid goes to type selection even when the input selection step was
                // passed on the way forward.
                case SCREENS.CNE:
                    ucConfig = new CauseandEffectTypeSettings();

                    eCurScreen = SCREENS.CNE_TYPE_SELECTION;

                    if (eventSetLabel != null)
                        eventSetLabel(Factory.GlobalString.GetI18NString("STR_CNE_TYPE_SELECTION"));

                    break;

                case SCREENS.INTERACTION_SELECTION:

                    ucConfig = new DIMParams();

                    /* Notify Tree update module name */
                    if (eventSetLabel != null)
                        eventSetLabel(Factory.GlobalString.GetI18NString("STR_DIM_SETTINGS"));

                    eCurScreen = SCREENS.DIM_INPUT_PARAMS;
                    break;

                case SCREENS.REMOTE_RESET:
                    // Reset is the first interaction, so back from it returns to the interaction
                    // selection.
                    ucConfig = CreateRemoteInteractionInstance(ucConfig);
                    break;

                case SCREENS.REMOTE_INHIBIT:

                    if (Factory.Reset)
                    {
                        ucConfig = new RemoteInteractionGrouping(INTERACTION_TYPE.RESET);
                        eCurScreen = SCREENS.REMOTE_RESET;

                        if (eventSetLabel != null)
                            eventSetLabel(Factory.GlobalString.GetI18NString("STR_REMOTE_RESET"));
                    }
                    else
                    {
                        ucConfig = CreateRemoteInteractionInstance(ucConfig);
                    }
                    break;

                case SCREENS.REMOTE_ACK:

                    // Walks the interaction order backwards: inhibit, then reset, then the
                    // selection screen.
                    if (Factory.Inhibit)
                    {
                        ucConfig = new RemoteInteractionGrouping(INTERACTION_TYPE.INHIBIT);
                        eCurScreen = SCREENS.REMOTE_INHIBIT;

                        if (eventSetLabel != null)
                            eventSetLabel(Factory.GlobalString.GetI18NString("STR_REMOTE_INHIBIT"));
                    }
                    else if (Factory.Reset)
                    {
                        ucConfig = new RemoteInteractionGrouping(INTERACTION_TYPE.RESET);
                        eCurScreen = SCREENS.REMOTE_RESET;

                        if (eventSetLabel != null)
                            eventSetLabel(Factory.GlobalString.GetI18NString("STR_REMOTE_RESET"));
                    }
                    else
                    {
                        ucConfig = CreateRemoteInteractionInstance(ucConfig);
                    }
                    break;

                case SCREENS.THRESHOLD_ALARM:
                    // The screen before threshold alarms depends on the user role.
                    GetScreenBeforeThresholdBasedonModuleType(ref ucConfig);
                    break;

                case SCREENS.TWA_ALARM:
                    // Steps back through the AIM chain: threshold, TWA, fault, calibration, mA
                    // parameters, custom alarms.
                    ucConfig = new ThresholdAlarmScreen();

                    eCurScreen = SCREENS.THRESHOLD_ALARM;

                    if (eventSetLabel != null)
                        eventSetLabel(Factory.GlobalString.GetI18NString("STR_THRESHOLD_ALARM"));
                    break;

                case SCREENS.CUSTOM_ALARMS:
                    ucConfig = new AIMmAParams();

                    eCurScreen = SCREENS.AIM_mA_PARAMS;

                    if (eventSetLabel != null)
                        eventSetLabel(Factory.GlobalString.GetI18NString("STR_INHIBIT_SIGNALLING"));
                    break;

                case SCREENS.FAULT:
                    ucConfig = new TWAAlarms();

                    eCurScreen = SCREENS.TWA_ALARM;

                    if (eventSetLabel != null)
                        eventSetLabel(Factory.GlobalString.GetI18NString("STR_TWA_RATE_ALARM"));
                    break;

                case SCREENS.CALIBRATION:
                    ucConfig = new SignalRangeLimitsandInhibitSettings(objCurModuleTypeParam);

                    eCurScreen = SCREENS.FAULT;

                    if (eventSetLabel != null)
                        eventSetLabel(Factory.GlobalString.GetI18NString("STR_FAULT_SETTINGS"));

                    break;

                case SCREENS.AIM_mA_PARAMS:
                    ucConfig = new CalibrationScreen(objCurModuleTypeParam);

                    eCurScreen = SCREENS.CALIBRATION;

                    if (eventSetLabel != null)
                        eventSetLabel(Factory.GlobalString.GetI18NString("STR_CALIBRATION"));
                    break;

                case SCREENS.SUMMARY_CHANNEL:

                    // Back from the summary depends on the module type. IIM returns to the grid.
                    // DIM reopens the first enabled interaction in reset, inhibit, acknowledge
                    // order. AIM types return to basic selection only with the catalogue-basic
                    // option; otherwise, and for other types, null is returned with eCurScreen
                    // still SUMMARY_CHANNEL.
                    switch (objCurModuleTypeParam)
                    {
                        case ModuleType.IIM:
                            ucConfig = new CauseandEffect();

                            eCurScreen = SCREENS.CNE;

                            if (eventSetLabel != null)
                                eventSetLabel(Factory.GlobalString.GetI18NString("STR_CNE"));
                            break;

                        case ModuleType.DIM:
                            if (Factory.Reset)
                            {
                                ucConfig = new RemoteInteractionGrouping(INTERACTION_TYPE.RESET);
                                eCurScreen = SCREENS.REMOTE_RESET;

                                if (eventSetLabel != null)
                                    eventSetLabel(Factory.GlobalString.GetI18NString("STR_REMOTE_RESET"));
                            }
                            else if (Factory.Inhibit)
                            {
                                ucConfig = new RemoteInteractionGrouping(INTERACTION_TYPE.INHIBIT);
                                eCurScreen = SCREENS.REMOTE_INHIBIT;

                                if (eventSetLabel != null)
                                    eventSetLabel(Factory.GlobalString.GetI18NString("STR_REMOTE_INHIBIT"));
                            }
                            else if (Factory.Acknowledge)
                            {
                                ucConfig = new RemoteInteractionGrouping(INTERACTION_TYPE.ACK);
                                eCurScreen = SCREENS.REMOTE_ACK;

                                if (eventSetLabel != null)
                                    eventSetLabel(Factory.GlobalString.GetI18NString("STR_REMOTE_ACK"));
                            }
                            else
                            {
                                ucConfig = CreateRemoteInteractionInstance(ucConfig);
                            }
                            break;

                        case ModuleType.AIM:
                            if (Factory.ConfigurationOption == CONFIG_OPTIONS.SENSOR_CATATLOGUE_BASIC)
                            {
                                ucConfig = new BasicConfiguration();
                                eCurScreen = SCREENS.BASIC_CONFIGURATION;

                                if (eventSetLabel != null)
                                    eventSetLabel(Factory.GlobalString.GetI18NString("STR_SELECT_CATALOGUE_BASIC"));
                            }
                            break;

                        case ModuleType.AIM_DUAL:
                            if (Factory.ConfigurationOption == CONFIG_OPTIONS.SENSOR_CATATLOGUE_BASIC)
                            {
                                ucConfig = new BasicConfiguration();
                                eCurScreen = SCREENS.BASIC_CONFIGURATION;

                                if (eventSetLabel != null)
                                    eventSetLabel(Factory.GlobalString.GetI18NString("STR_SELECT_CATALOGUE_BASIC"));
                            }
                            break;
                    }
                    break;

                default:
                    // Unlike GetNextScreen, the default case leaves eCurScreen unchanged and only
                    // clears the caption.
                    if (eventSetLabel != null)
                        eventSetLabel(string.Empty);
                    break;
            }
            return ucConfig;
        }

        private UserControl CreateRemoteInteractionInstance(UserControl udtActiveCtrl)
        {
            // The incoming control is ignored; a new selection screen always replaces it.
            udtActiveCtrl = new RemoteInteraction();
            eCurScreen = SCREENS.INTERACTION_SELECTION;

            if (eventSetLabel != null)
                eventSetLabel(Factory.GlobalString.GetI18NString("STR_REMOTE_INTERACTION"));
            return udtActiveCtrl;
        }

        private void GetScreenBeforeThresholdBasedonModuleType(ref UserControl udtActiveCtrl)
        {
            // SUPERVISOR and OPERATOR return to sensor settings; every other role returns to
            // channel parameters, whose change handler is re-attached.
            if (UserRoles.SUPERVISOR == Factory.ActiveUser.eAccess 
                || UserRoles.OPERATOR == Factory.ActiveUser.eAccess)
            {
                udtActiveCtrl = new SensorandDisplaySettings(objCurModuleType);

                if (eventSetLabel != null)
                    eventSetLabel(Factory.GlobalString.GetI18NString("STR_SENSOR_AND_DISPLAY"));

                eCurScreen = SCREENS.SENSOR_PARAMS;
            }
            else
            {
                ChannelParams udtChannelParams = new ChannelParams();
                udtChannelParams.assignParent(this);
                udtChannelParams.eventChannelUpdated +=
                    new deleUpdateModuleName(udtChannelParams_eventChannelUpdated);
                

                udtActiveCtrl = udtChannelParams;

                eCurScreen = SCREENS.CHANNEL_PARAMS;

                if (eventSetLabel != null)
                    eventSetLabel(Factory.GlobalString.GetI18NString("STR_CHANNEL_PARAMS"));
            }
        }
        /// <summary>
        /// Function call to populate user management screen
        /// </summary>
        /// <param name="strFunction">User management function</param>
        /// <returns>User control</returns>
        internal UserControl GetUserMgmtScreen(string strFunction)
        {
            // Maps a user-management node name to its screen; an unrecognised name returns null.
            UserControl udtActiveControl = null;

            switch (strFunction)
            {
                /* Each case corresponds to the node clicked in User Management*/
                case "Add User":
                    udtActiveControl = new CreateUser();
                    break;

                case "Remove User":
                    // Built from Factory.SelectedUser, which must already be set; the access level
                    // is turned into display text first.
                    udtActiveControl = new RemoveUser(new string[] { Factory.SelectedUser.strName, 
                        UICustomizationandStyling.GetAccessLevel(Factory.SelectedUser.eAccess) });
                    break;

                case "User Management Options":
                    udtActiveControl = new UserMgmtMain();
                    break;

                case "Modify User Password":
                    udtActiveControl = new ChangePassword();
                    break;
            }

            return udtActiveControl;
        }

        internal void ReloadForm()
        {
            // Re-reads the window title with the current language. The screen's handlers are
            // detached without removing it, then LoadInitScreen replaces it.
            this.Text = Factory.GlobalString.GetI18NString("STR_APP_HEADER");
            this.unInitializeScreen(false);
            LoadInitScreen();
        }

        internal void GetDiagnosticsInformation(List<byte> lstDiagnosticsAPDU)
        {
            if (eventDiagnostics != null)
                eventDiagnostics(lstDiagnosticsAPDU);
        }

        /// <summary>
        /// Uninitializes screen
        /// </summary>
        /// <param name="objScreen">Screen</param>
        internal void RemoveReferences(IScreens objScreen)
        {
            // The extra handler to detach is chosen by eCurScreen, and the as-casts skip it when
            // the control is of another type. A new delegate removes the earlier subscription
            // because delegates compare equal by target and method.
            switch (eCurScreen)
            {
                case SCREENS.CHANNEL_ID:
                    ChannelID udtChannelID = objScreen as ChannelID;
                    if (udtChannelID != null)
                        udtChannelID.eventChannelUpdated -= new deleUpdateModuleName(udtChannelParams_eventChannelUpdated);
                    break;

                case SCREENS.CHANNEL_PARAMS:
                    ChannelParams udtChannelParams = objScreen as ChannelParams;
                    if (udtChannelParams != null)
                        udtChannelParams.eventChannelUpdated -= new deleUpdateModuleName(udtChannelParams_eventChannelUpdated);
                    break;

                case SCREENS.MODULE_ID:
                    ModuleConfig udtModuleID = objScreen as ModuleConfig;
                    if (udtModuleID != null)
                        udtModuleID.eventUpdatedModuleName -= new UpdateTree(udtModueConfig_eventUpdatedModuleName);
                    break;

                case SCREENS.MODULE_PARAMS:
                    ModuleParameters udtModuleParam = objScreen as ModuleParameters;
                    if (udtModuleParam != null)
                        udtModuleParam.eventUpdatedModuleName -= new UpdateTree(udtModueConfig_eventUpdatedModuleName);
                    break;

                case SCREENS.SENSOR_PARAMS:
                    SensorandDisplaySettings udtSensor = objScreen as SensorandDisplaySettings;
                    if (udtSensor != null)
                        udtSensor.eventUpdateGasName -= new deleUpdateModuleName(udtSensor_eventUpdateGasName);
                    break;

                case SCREENS.PSU_PARAMS:
                    PowerSupplyUnitParams udtPsuParams = objScreen as PowerSupplyUnitParams;
                    if (udtPsuParams != null)
                        udtPsuParams.eventPsuUpdated -= new deleUpdateModuleName(udtPsuParams_eventChannelUpdated);
                    break;
            }
            // Balances the subscriptions made in InitScreen so the removed screen no longer drives
            // navigation.
            objScreen.LoadNextScreenEvent -= new NextScreenEventHandler(objScreen_eventLoadNextScreen);
            objScreen.LoadPrevScreenEvent -= new PreviousScreenEventHandler(objScreen_eventLoadPrevScreen);

            IWizard objWizard = objScreen as IWizard;
            if (objWizard != null)
                objWizard.unInitialize();
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Clears the AppSettings structure
        /// </summary>
        internal void ClearAppSettings()
        {
            try
            {
                // Resets shared Factory state to logged-out defaults and empties the module, user
                // and channel lists when they exist. Any exception is logged and swallowed, so
                // steps after a failing one are skipped.
                Factory.CurrentCommand = LinkCommandType.ILI_Close;
                Factory.ObjectType = 4;
                Factory.ReadObjectIdenitfier = 0;
                Factory.WriteObjectIdentifier = 0;
                Factory.ApplicationType = APP_TYPE.ANSC;

                if (Factory.ChannelsRetreived != null)
                    Factory.ChannelsRetreived.Clear();

                Factory.ConfigurationEditType = EDIT_TYPE.NONE;
                Factory.ConfigurationOption = CONFIG_OPTIONS.BLANK_CHANNEL;
                Factory.CurrentModuleType = ModuleType.NO_MODULE;
             
                Factory.CurrentPassword = string.Empty;
                // Two-decimal defaults here, whereas initApplication starts with whole-number
                // steps and zero decimals.
                Factory.DecimalIncrement = .01M;
                Factory.DecimalPlaces = 2;
                Factory.DeviceName = string.Empty;
                Factory.IsSensorSettingsWarningMessageDisplayed = false;

                if (Factory.ModuleList != null)
                    Factory.ModuleList.Clear();

                Factory.ScanInitiated = false;

                if (Factory.UserList != null)
                    Factory.UserList.Clear();

                Factory.InitializeProcess = true;

                // Cleared last, so a failure earlier in the block leaves the old status message
                // visible.
                toolstripstatusMsg.Text = string.Empty;
            }
            catch (Exception objException)
            {
                LogUtility.LogError(objException);
                LogUtility.LogError(objException.InnerException);
            }
        }

        /// <summary>
        /// Initializes the application settings and the application logic
        /// </summary>
        private void initApplication()
        {
            // Start-up defaults for gas ranges, units and decimals are set before any screen
            // loads.
            eCurApp = APP_TYPE.ANSC;

            Factory.DecimalIncrement = 1;
            Factory.DecimalPlaces = 0;
            Factory.GasRangeMaximum = 100;
            Factory.GasRangeMininimum = 0;
            Factory.TwaProhiited = false;
            Factory.Units = "%FSD";
            Factory.InitializeProcess = true;

            // Fresh input and output channel dictionaries, keyed by byte channel number.
            Factory.Channels = new Factory.EnabledChannelDetails();
            Factory.Channels.InputChannels = new Dictionary<byte, Channel>();
            Factory.Channels.OutputChannels = new Dictionary<byte, Channel>();

            // The application logic gets this form and is subscribed once for the form's lifetime;
            // every handler below marshals to the UI thread itself.
            ANSCAppLogic = new ApplicationLogic(this);
            ANSCAppLogic.eventConnected += new ApplicationLogic.deleConnected(objLogicMgr_eventConnected);
            ANSCAppLogic.eventDisConnected += new ApplicationLogic.deleConnected(ANSCAppLogic_eventDisConnected);
            ANSCAppLogic.eventCommandStatus += new delePacketStatus(ANSCAppLogic_eventCommandStatus);
            ANSCAppLogic.eventTerminateApp += new deleCloseApp(ANSCAppLogic_eventTerminateApp);
            ANSCAppLogic.eventTimerWarning += new ApplicationLogic.deleTimerWarning(objLogicMgr_eventTimerWarning);
            ANSCAppLogic.eventClosePortWarning += new ApplicationLogic.deleClosePortWarning(ANSCAppLogic_eventClosePortWarning);
            ANSCAppLogic.eventErrorOccured += new deleErrors(ANSCAppLogic_eventErrorOccured);
            // The relative path is resolved against the working directory after backslashes become
            // the platform separator. A missing file makes Image.FromFile throw out of the
            // constructor.
            BackgroundImage = Image.FromFile(@".\Icons\LINK_ICO_P201_1024x768.png".Replace('\\', System.IO.Path.DirectorySeparatorChar));
            UICustomizationandStyling.setImage(pboxLogo, @".\Icons\LINK_ICO_P200_34x74.png");
            // The Application Settings screen is loaded before the splitter distance is set.
            LoadInitScreen();
            splitMainScreen.SplitterDistance = 672;
        }

        private void ANSCAppLogic_eventClosePortWarning(string strMessage)
        {
            try
            {
                // Re-posts itself when off the UI thread; the warning is suppressed while an auto
                // logout is being handled.
                if (this.InvokeRequired)
                {
                    ApplicationLogic.deleClosePortWarning udtInit = new ApplicationLogic.deleClosePortWarning(ANSCAppLogic_eventClosePortWarning);
                    this.BeginInvoke(udtInit, strMessage);
                }
                else if (false == blnAutoLogoutOccured)
                {
                    UICustomizationandStyling.FlashTimerMessage(this, strMessage,
                       Factory.GlobalString.GetI18NString("MSG_CAPTION"),
                       MessageBoxButtons.OK, MessageBoxIcon.Warning, this);
                }
            }
            catch (Exception objException)
            {
                LogUtility.LogError(objException);
                LogUtility.LogError(objException.InnerException);
            }
        }

        private void ANSCAppLogic_eventErrorOccured(int intErrorCode, string strMessage)
        {
            // On the UI thread it stops processing and resets the current command. A subscriber to
            // eventUpdateError takes over entirely. Otherwise the error is shown, settings are
            // cleared, the active wizard ends its command and the flow returns to Application
            // Settings.
            if (this.InvokeRequired)
            {
                deleErrors udtInit = new deleErrors(ANSCAppLogic_eventErrorOccured);
                this.BeginInvoke(udtInit, intErrorCode, strMessage);
            }
            else
            {
                StopProcessing();
                Factory.CurrentCommand = 0;

                if (eventUpdateError != null)
                {
                    eventUpdateError(intErrorCode, strMessage);
                }
                else
                {
                    UICustomizationandStyling.FlashMessage(this, strMessage,
                   Factory.GlobalString.GetI18NString("ERR_CAPTION"),
                   MessageBoxButtons.OK, MessageBoxIcon.Error, this);

                    // Settings are cleared before the wizard ends its command, and reading
                    // Controls[0] requires a screen in the panel.
                    ClearAppSettings();

                    /* Close Current UserControl*/
                    IWizard objWizard = panelContainer.Controls[0] as IWizard;
                    if (objWizard != null)
                        objWizard.EndCommand();

                    /* After executing the logout command flow back to the initial screen - Tools Screen*/
                    LoadPreviousScreen("Tools");
                }
            }
        }

        /// <summary>
        /// To close the application
        /// </summary>
        /// <param name="blnEnable"></param>
        private void ANSCAppLogic_eventTerminateApp(Boolean blnEnable)
        {
            // Closing the form raises FormClosing, which runs OnFormClosingEvent; the argument
            // does not affect the result.
            if (this.InvokeRequired)
            {
                deleCloseApp udtInit = new deleCloseApp(ANSCAppLogic_eventTerminateApp);
                this.BeginInvoke(udtInit, blnEnable);
            }
            else
            {
                StopProcessing();
                this.Close();
            }
        }
        /// <summary>
        /// Updates command status
        /// </summary>
        /// <param name="strMessage">Message</param>
        /// <param name="blnStatus">Status</param>
        /// <param name="blnWait">Wait</param>
        private void ANSCAppLogic_eventCommandStatus(string strMessage, Boolean blnStatus, Boolean blnWait)
        {
            try
            {
                // Off the UI thread it re-posts itself. A success updates the wait text and may
                // ask the screen to populate. A failure stops processing and either returns home,
                // returns to settings, or passes the failure to the screen.
                if (this.InvokeRequired)
                {
                    delePacketStatus udtPacket = new delePacketStatus(ANSCAppLogic_eventCommandStatus);
                    this.BeginInvoke(udtPacket, strMessage, blnStatus, blnWait);
                }
                else
                {
                    if (true == blnStatus)
                    {
                        // Open, close and alive commands always clear the indicator; other
                        // commands show the reported wait state and message.
                        if (LinkCommandType.ILI_Open == Factory.CurrentCommand 
                            || LinkCommandType.ILI_Close == Factory.CurrentCommand 
                            || LinkCommandType.ILI_Alive == Factory.CurrentCommand)
                        {
                            ShowWaitStatus(false, string.Empty);
                        }
                        else
                        {
                            ShowWaitStatus(blnWait,strMessage);
                        }

                        // The screen is asked to populate when the command is not waiting, or
                        // while waiting only for ILI_Modify.
                        if (false == blnWait)
                        {
                            if (eventPopulateScreen != null)
                                eventPopulateScreen(blnStatus);
                        }
                        else
                        {
                            if (LinkCommandType.ILI_Modify == Factory.CurrentCommand)
                            {
                                if (eventPopulateScreen != null)
                                    eventPopulateScreen(blnStatus);
                            }
                        }
                    }
                    else
                    {
                        StopProcessing();

                        toolstripstatusMsg.Text = string.Empty;
                        /* Close current screen instance and Flow to Initial screen when
                         * Command is NOT NO_COMMAND or Connect command
                         * */

                        if (LinkCommandType.ILI_Open != Factory.CurrentCommand
                            && LinkCommandType.ILI_Close != Factory.CurrentCommand
                            && true == Factory.SessionExists)
                        {
                            // Reached for any command other than open or close while a session
                            // exists: the error is shown, the object IDs and edit type are reset
                            // and the Tools screen reloads.
                            UICustomizationandStyling.FlashMessage(this, strMessage,
                            Factory.GlobalString.GetI18NString("ERR_CAPTION"),
                            MessageBoxButtons.OK, MessageBoxIcon.Error, this);


                            /* AutoLogout has Occured - Clear Status Data*/
                            Factory.ObjectType = 0;
                            Factory.WriteObjectIdentifier = 0;
                            Factory.ReadObjectIdenitfier = 0;
                            Factory.CurrentCommand = 0;
                            Factory.ConfigurationEditType = EDIT_TYPE.NONE;
                            Factory.IsSensorSettingsWarningMessageDisplayed = false;
                            LoadHome();
                        }
                        else if (0 == Factory.CurrentCommand)
                        {
                            // Reached only when the first test failed and no command is current;
                            // without a session and outside Application Settings, the flow returns
                            // to settings.
                            UICustomizationandStyling.FlashMessage(this, strMessage,
                                Factory.GlobalString.GetI18NString("ERR_CAPTION"),
                                MessageBoxButtons.OK, MessageBoxIcon.Error, this);

                            if (false == Factory.SessionExists && SCREENS.APP_SETTINGS != eCurScreen)
                                LoadPreviousScreen("Tools");
                        }
                        else if (SCREENS.APP_SETTINGS != eCurScreen)
                        {
                            // Another command failed without a session outside Application
                            // Settings: show the error and reload the Tools screen.
                            UICustomizationandStyling.FlashMessage(this, strMessage,
                               Factory.GlobalString.GetI18NString("ERR_CAPTION"),
                               MessageBoxButtons.OK, MessageBoxIcon.Error, this);

                            LoadHome();
                        }
                        else
                        {
                            // A failure on the Application Settings screen is passed to that
                            // screen through eventPopulateScreen.
                            if (eventPopulateScreen != null)
                                eventPopulateScreen(blnStatus);
                        }
                    }
                }
            }
            catch (Exception objException)
            {
                // Exceptions thrown while handling a status are both shown to the user and logged.
                UICustomizationandStyling.FlashMessage(this, objException.Message,
                   Factory.GlobalString.GetI18NString("ERR_CAPTION"),
                   MessageBoxButtons.OK, MessageBoxIcon.Error, this);
                LogUtility.LogError(objException);
                LogUtility.LogError(objException.InnerException);
            }
        }

        private void ShowWaitStatus(Boolean blnWait, string strMessage)
        {
            // Marshals to the UI thread, then sets the status text in both branches. Processing
            // display and focus happen only when waiting with a non-zero current command.
            if (this.InvokeRequired)
            {
                deleShowUpdate udtDel = new deleShowUpdate(ShowWaitStatus);
                this.BeginInvoke(udtDel, blnWait, strMessage);
            }
            else
            {
                if (blnWait)
                {
                    toolstripstatusMsg.Text = strMessage;
                    if (Factory.CurrentCommand != 0)
                    {
                        ShowProcessing();
                        this.Focus();
                    }
                }
                else
                {
                    toolstripstatusMsg.Text = strMessage;
                }
            }
        }

        /// <summary>
        /// Its signature matches ShowWaitStatus, so fireEvent and the self-marshal in
        /// ShowWaitStatus can use it.
        /// </summary>
        private delegate void deleShowUpdate(Boolean blnWait, string strMessage);

        private void StopProcessing()
        {
            // Passes the panel's first control to Factory.StopProcessing, so the panel must hold a
            // screen.
            UserControl ucActive = panelContainer.Controls[0] as UserControl;

            Factory.StopProcessing(ucActive);

        }

        /// <summary>
        /// Window creation parameters
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                // Adds extended window styles each time the window handle is created.
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;   // Turn on WS_EX_COMPOSITED
                cp.ExStyle |= 0x80000;
                return cp;
            }
        }

        void ShowProcessing()
        {

        }

        /// <summary>
        /// Handles Timer Warning Message
        /// </summary>
        /// <param name="strMessage">Message</param>
        void objLogicMgr_eventTimerWarning(string strMessage)
        {
            try
            {
                // Re-posts itself off the UI thread. The warning appears only with a session and
                // no pending auto logout.
                if (this.InvokeRequired)
                {
                    ApplicationLogic.deleTimerWarning udtsTimeWarning =
                        new ApplicationLogic.deleTimerWarning(objLogicMgr_eventTimerWarning);
                    this.BeginInvoke(udtsTimeWarning, strMessage);
                }
                else
                {
                    if (false == blnAutoLogoutOccured && true == Factory.SessionExists)
                    {

                        /* Flash Message whether to logout or cancel Shutdown */
                        bool blnFlag =
                            UICustomizationandStyling.FlashTimerMessage(this, strMessage,
                                                               Factory.GlobalString.GetI18NString("MSG_INACTIVITY_WARNING_CAPTION"),
                                                               MessageBoxButtons.OK, MessageBoxIcon.Warning, this);

                        /* Clicked Cancel Shutdown*/
                        if (!blnFlag && !blnAutoLogoutOccured)
                        {
                            // The flag is re-checked after the modal warning, because marshalled
                            // handlers can run while it is open. Cancelling sends ILI_Command
                            // through fireEvent, which also shows the processing text.
                            Factory.CurrentCommand = LinkCommandType.ILI_Command;
                            Factory.ApplicationType = APP_TYPE.ANSC;
                            ShowProcessing();
                            fireEvent(LinkCommandType.ILI_Command);
                        }
                    }
                }
            }
            catch (Exception objEx)
            {
                LogUtility.LogError(objEx);
                LogUtility.LogError(objEx.InnerException);
            }
        }

        void ANSCAppLogic_eventDisConnected(string strMessage, string strImageLoc, string strImgInterface, Boolean blnStatus)
        {
            // Marshals to the UI thread, raises eventDisconnection, then loads both status images
            // after converting path separators.
            if (this.InvokeRequired)
            {
                deleConnStatus udtConnectStatus = new deleConnStatus(ANSCAppLogic_eventDisConnected);
                this.BeginInvoke(udtConnectStatus, strMessage, strImageLoc, strImgInterface, blnStatus);
            }
            else
            {
                /* Update Connection Status */
                if (eventDisconnection != null)
                    eventDisconnection(strMessage, strImageLoc, strImgInterface, blnStatus);

                lblConnection.Image = Image.FromFile(strImageLoc.Replace('\\', System.IO.Path.DirectorySeparatorChar));
                lblConnectType.Image = Image.FromFile(strImgInterface.Replace('\\', System.IO.Path.DirectorySeparatorChar));
            }
        }
        /// <summary>
        /// Update screen based on connection status
        /// </summary>
        /// <param name="strMessage">Message</param>
        /// <param name="strImageLoc">Location of image</param>
        void objLogicMgr_eventConnected(string strMessage, string strImageLoc, string strImgInterface, Boolean blnStatus)
        {
            // Off the UI thread it re-posts itself. Without a listener, autoLogout runs and the
            // flag is set afterwards, so the next connection event is swallowed once. Example:
            // event one logs out and sets the flag, event two only clears it, event three updates
            // the status normally.
            if (this.InvokeRequired)
            {
                ApplicationLogic.deleConnected udtConnected = new ApplicationLogic.deleConnected(objLogicMgr_eventConnected);
                this.BeginInvoke(udtConnected, strMessage, strImageLoc, strImgInterface, blnStatus);
            }
            else
            {
                StopProcessing();
                /* Set Global Status of operation*/
                m_blnStatus = blnStatus;

                if (false == blnAutoLogoutOccured)
                {
                    lblConnection.Image = Image.FromFile(strImageLoc.Replace('\\', System.IO.Path.DirectorySeparatorChar));
                    lblConnectType.Image = Image.FromFile(strImgInterface.Replace('\\', System.IO.Path.DirectorySeparatorChar));
                    lblStatus.Text = String.Empty;
                    toolstripstatusMsg.Text = String.Empty;

                    /* Update Connection Status If the message is not empty then Flash Message */
                    if (eventConnection != null)
                        eventConnection(strMessage, strImageLoc, strImgInterface, blnStatus);
                    else
                    {
                        autoLogout(strMessage, strImageLoc, blnStatus);

                        /* AutoLogout has Occured - Clear Status Data*/
                        blnAutoLogoutOccured = true;
                    }
                }
                else
                    blnAutoLogoutOccured = false;
            }
        }

        /// <summary>
        /// Load License Screen
        /// </summary>
        private void LoadLicenseScreen()
        {
            // A cached Tools screen is detached with UnInitializeTools and kept in the cache; any
            // other screen is fully torn down before the panel is cleared.
            if (panelContainer.Controls.Count > 0)
            {
                ToolsScreen Tool = panelContainer.Controls[0] as ToolsScreen;
                if (null != Tool)
                    UnInitializeTools();
                else
                    unInitializeScreen(true);
            }
            panelContainer.Controls.Clear();
            LinkConfiguration.Privirix.LicenseManagement.LicenseManagement udtLMain = new LinkConfiguration.Privirix.LicenseManagement.LicenseManagement();
            udtLMain.assignParent(this);
            // The shared error handler gets this form as parent before the license screen is
            // shown.
            LinkConfiguration.Privirix.LicenseManagement.LicenseErrorHandling.Instance.assignParent(this);
            InitScreen(udtLMain, "STR_LICENSE_OPTIONS");
            // Controls are initialized only after InitScreen has added, styled and wired the
            // screen.
            udtLMain.initializeControls();
        }

        /// <summary>
        /// Loads initial screen Application Settings
        /// </summary>
        private void LoadInitScreen()
        {
            // Used at start-up, by ReloadForm and after "Connect". Built without connection
            // details, unlike the Login and Logout path in LoadPreviousScreen.
            ApplicationSettingsMgr udtAppSettings = new ApplicationSettingsMgr();
            udtAppSettings.assignParent(this);

            /* To check for license status */
            udtAppSettings.UpdateLicenseGraceMessage();

            InitScreen(udtAppSettings, Factory.GlobalString.GetI18NString("Application Settings"));

            /* Save screen as initial (Current)screen*/
            eCurScreen = SCREENS.APP_SETTINGS;
        }

        private void setToolMessage(string strMsg)
        {
            toolstripstatusMsg.Text = strMsg;
        }

        /// <summary>
        /// Initialize Screen
        /// </summary>
        /// <param name="udtCurScreen">UserControl</param>
        /// <param name="strActiveScreen">Active User Control</param>
        private void InitScreen(UserControl udtCurScreen, string strActiveScreen)
        {
            // Keeps one screen in the panel. Order: add, dock, show, initialize the wizard, attach
            // Next and Previous handlers, then style. Every attach here must be matched by a
            // detach before the screen is replaced.
            panelContainer.Controls.Clear();
            panelContainer.Controls.Add(udtCurScreen);
            udtCurScreen.Dock = DockStyle.Fill;
            udtCurScreen.Show();

            IWizard objWizard = udtCurScreen as IWizard;
            if (null != objWizard)
                objWizard.initialize();

            IScreens objScreens = udtCurScreen as IScreens;
            if (null != objScreens)
            {
                objScreens.LoadNextScreenEvent += new NextScreenEventHandler(objScreen_eventLoadNextScreen);
                objScreens.LoadPrevScreenEvent += new PreviousScreenEventHandler(objScreen_eventLoadPrevScreen);
            }

            UICustomizationandStyling.setStyle(udtCurScreen, strActiveScreen);
        }

        /// <summary>
        /// Removes this handler from the control that raised Disposed, acting only on the UI
        /// thread.
        /// </summary>
        private void udtCurScreen_Disposed(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {
            }
            else
            {
                UserControl UsrControl = sender as UserControl;
                if (null != UsrControl)
                    UsrControl.Disposed -= new EventHandler(this.udtCurScreen_Disposed);

                UsrControl = null;
            }
        }

        /// <summary>
        /// Loads previous screen 
        /// </summary>
        /// <param name="strCurScreen">Current Screen</param>
        private void objScreen_eventLoadPrevScreen(string strCurScreen)
        {
            // Marshals to the UI thread and marks success. A "Tools" request skips the full
            // teardown because LoadPreviousScreen detaches the cached Tools screen itself.
            if (this.InvokeRequired)
            {
                PreviousScreenEventHandler udtScreen = new PreviousScreenEventHandler(objScreen_eventLoadPrevScreen);
                this.BeginInvoke(udtScreen, strCurScreen);
            }
            else
            {
                /* Set global status to flag success*/
                m_blnStatus = true;
                /* Check if Current Screen is Tools Step*/
                
                if ("Tools" != strCurScreen)
                {
                    /* Current Screen is not Tools UI*/

                    /* To uninitialize user control*/
                    unInitializeScreen(true);
                }

                /* Notify Previous Screen*/
                LoadPreviousScreen(strCurScreen);
            }
        }

        /// <summary>
        /// Loads next screen
        /// </summary>
        /// <param name="strActiveScreen">Current Screen</param>
        private void objScreen_eventLoadNextScreen(string strActiveScreen)
        {
            // After the full teardown the panel is empty, so the second teardown inside
            // loadNextScreen finds no control and does nothing.
            if (this.InvokeRequired)
            {
                NextScreenEventHandler udtScreen = new NextScreenEventHandler(objScreen_eventLoadNextScreen);
                this.BeginInvoke(udtScreen, strActiveScreen);
            }
            else
            {
                /* To uninitialize user control*/
                unInitializeScreen(true);

                /* Notify Next Screen*/
                loadNextScreen(strActiveScreen);
            }
        }

        /// <summary>
        /// Loads previous screen
        /// </summary>
        /// <param name="strActiveScreen">Previous Screen</param>
        private void LoadPreviousScreen(string strActiveScreen)
        {
            // Maps the screen being left to its destination; unlisted names do nothing.
            switch (strActiveScreen)
            {
                /* Associated Screen from UI - Login*/
                case "Connect":
                    // Detached before leaving the cache, since UnInitializeTools reads the cached
                    // instance.
                    UnInitializeTools();
                    if (dictFrequentScreens.Keys.Contains(SCREENS.TOOLS))
                        dictFrequentScreens.Remove(SCREENS.TOOLS);

                    panelContainer.Controls.Clear();
                    ClearAppSettings();
                    LoadInitScreen();
                    break;

                case "Login":
                case "Logout":
                case "Tools":
                    /* Logout operation performed*/
                    UnInitializeTools();
                    if (dictFrequentScreens.Keys.Contains(SCREENS.TOOLS))
                        dictFrequentScreens.Remove(SCREENS.TOOLS);

                    ClearAppSettings();

                    // Rebuilt with the interface and connection string saved by
                    // ConnectToController.
                    ApplicationSettingsMgr udtAppSettings = new ApplicationSettingsMgr(eCommInterface, m_strConnString);
                    eCurScreen = SCREENS.APP_SETTINGS;
                    udtAppSettings.assignParent(this);

                    /* To check for license status */
                    udtAppSettings.UpdateLicenseGraceMessage();
                    // The logo panel is restored before the settings screen is placed into the
                    // panel.
                    ShowPanelContainer();
                    InitScreen(udtAppSettings, Factory.GlobalString.GetI18NString("Application Settings"));
                    break;

                /* Associated Screen from UI - Tools*/
                case "System Setup":
                case "Edit Output Channel":
                case "CCB Configuration":
                case "Edit Cause and Effect":
                case "Edit Input Channel":
                    // The parent name only takes effect if the Tools screen is not cached.
                    LoadTools(Factory.GlobalString.GetI18NString("System Configuration"));
                    break;

                case "COB Configuration":
                    LoadTools();
                    break;

                case "System Configuration":
                    LoadTools();
                    break;

                case "User Management":
                case "Panel Settings":
                    LoadTools(Factory.GlobalString.GetI18NString("User Management"));
                    break;
            }
        }

        #region Tools Screen Functions
        /// <summary>
        /// Reloads Tools and Information panels
        /// </summary>
        /// <param name="strScreenParent">Screen Parent to be enabled</param>
        private void LoadTools(string strScreenParent)
        {
            // The cached Tools instance is reused when present, so strScreenParent only affects a
            // newly created screen.
            ToolsScreen Tool = null;

            /* Get Instance of UserControl */
            if (dictFrequentScreens.Keys.Contains(SCREENS.TOOLS))
                Tool = dictFrequentScreens[SCREENS.TOOLS] as ToolsScreen;
            else
            {
                Tool = new ToolsScreen(strScreenParent);
                dictFrequentScreens.Add(SCREENS.TOOLS, Tool);
                Tool.assignParent(this);
            }

            InitScreen(Tool, Factory.GlobalString.GetI18NString("Tools"));
            ShowPanelContainer();
        }

        private void ShowPanelContainer()
        {
            // Shows the logo panel again and restores the splitter that LoadFunction collapsed.
            splitMainScreen.Panel2Collapsed = false;
            splitMainScreen.SplitterDistance = 672;
            splitMainScreen.BringToFront();
        }

        /// <summary>
        /// Loads Functions 
        /// </summary>
        /// <param name="strFunction">Function to be Executed</param>
        internal void LoadFunction(string strFunction)
        {
            // Collapses the logo panel and clears the Factory parameter lists and request queue so
            // no stale request goes out with the next command. Each case then detaches the current
            // screen before showing its own.
            splitMainScreen.Panel2Collapsed = true;
            Factory.ParamIdResponseValueList.Clear();
            Factory.ParamIdValueList.Clear();
            /*to maintain consistency in sending the commands */
            Factory.queueRequest.Clear();
            
            switch (strFunction)
            {
                case "Diagnosis":
                    // The cached Tools screen is detached, not destroyed, before the panel is
                    // cleared for the new screen.
                    UnInitializeTools();
                    panelContainer.Controls.Clear();
                    LinkDiagnosticsData udtDiagnosis = new LinkDiagnosticsData();
                    udtDiagnosis.assignParent(this);
                    InitScreen(udtDiagnosis, "Diagnosis");
                    break;

                case "Panel Settings":
                    UnInitializeTools();
                    panelContainer.Controls.Clear();
                    PanelConfiguration udtPanELConfiguration = new PanelConfiguration();
                    udtPanELConfiguration.assignParent(this);
                    InitScreen(udtPanELConfiguration, "Global Settings");
                    break;

                case "Back":
                    LoadTools();
                    break;

                case "Logout":
                    /* Logout operation */
                    LoadPreviousScreen("Logout");
                    break;

                case "System Setup":
                    UnInitializeTools();
                    panelContainer.Controls.Clear();
                    SystemSetupScreen udtSysSetup = new SystemSetupScreen();
                    udtSysSetup.assignParent(this);
                    InitScreen(udtSysSetup, Factory.GlobalString.GetI18NString("System Setup"));
                    break;

                case "CCB Management":
                    UnInitializeTools();
                    panelContainer.Controls.Clear();
                    /* To clear the packet collated for the previous screen */
                    Factory.ParamIdValueList.Clear();
                    Factory.ParamIdResponseValueList.Clear();
                    
                    CcbConfiguration udtCcbConfiguration = new CcbConfiguration();
                    udtCcbConfiguration.assignParent(this);
                    InitScreen(udtCcbConfiguration, "CCB Management");
                    break;

                case "Edit Input Channel Configuration":                    
                    // Only tears the current screen down; no new screen is shown.
                    unInitializeScreen(true);
                    break;

                case "Add User":

                    // Assumes a non-Tools screen is current, since it uses the full teardown
                    // rather than UnInitializeTools.
                    unInitializeScreen(true);

                    UserMgmt udtScreen = new UserMgmt("Add User");
                    udtScreen.assignParent(this);
                    InitScreen(udtScreen, "Add User");

                    /* Notify Tree update module name */
                    if (eventSetLabel != null)
                        eventSetLabel(Factory.GlobalString.GetI18NString("STR_ADD_USER"));

                    break;

                case "Remove User":

                    unInitializeScreen(true);

                    UserMgmt udtScreenRemove = new UserMgmt("Remove User");
                    udtScreenRemove.assignParent(this);
                    InitScreen(udtScreenRemove, "Remove User");

                    /* Notify Tree update module name */
                    if (eventSetLabel != null)
                        eventSetLabel(Factory.GlobalString.GetI18NString("STR_REMOVE_USER"));

                    break;

                case "Modify User Password":

                    unInitializeScreen(true);

                    UserMgmt udtScreenModify = new UserMgmt("Modify User Password");
                    udtScreenModify.assignParent(this);
                    InitScreen(udtScreenModify, "Modify User Password");

                    /* Notify Tree update module name */
                    if (eventSetLabel != null)
                        eventSetLabel(Factory.GlobalString.GetI18NString("STR_CHANGE_PSWD"));

                    break;

                case "User Management":
                    /* On Clicking User Management in the Main Menu Screen, Main menu need to be shown for User Management Option*/
                    if (panelContainer.Controls[0] as ToolsScreen != null)
                        UnInitializeTools();
                    else
                        unInitializeScreen(true);
                    panelContainer.Controls.Clear();
                    UserMgmt udtMenuScreen = new UserMgmt("User Management Options");
                    udtMenuScreen.assignParent(this);
                    InitScreen(udtMenuScreen, "User Management Options");

                    /* Notify Tree update module name */
                    if (eventSetLabel != null)
                        eventSetLabel(string.Empty);

                    break;
                case "STR_LICENSE":
                    LoadLicenseScreen();
                    break;

                // These names change nothing, and the logo panel stays collapsed from the top of
                // the method.
                case "COB Settings":
                case "Information":
                case "Generate Report":
                case "Edit Output Channel Configuration":
                    break;

                default:
                    // Unrecognised functions just bring the logo panel back.
                    ShowPanelContainer();
                    break;
            }
        }

        /// <summary>
        /// Uninitializes the Tools screen 
        /// </summary>
        private void UnInitializeTools()
        {
            // The count check assumes SCREENS.TOOLS is the only key ever stored; the screen is
            // uninitialized and its navigation handlers removed.
            if (dictFrequentScreens.Count != 0)
            {
                IWizard objWizard = dictFrequentScreens[SCREENS.TOOLS] as IWizard;
                if (objWizard != null)
                    objWizard.unInitialize();

                IScreens objScreens = dictFrequentScreens[SCREENS.TOOLS] as IScreens;
                if (objScreens != null)
                {
                    objScreens.LoadNextScreenEvent -= new NextScreenEventHandler(objScreen_eventLoadNextScreen);
                    objScreens.LoadPrevScreenEvent -= new PreviousScreenEventHandler(objScreen_eventLoadPrevScreen);
                }
            }
        }
        #endregion

        internal void loadNextScreen(string strActiveScreen)
        {
            // Only "Application Settings" and "Login" lead anywhere, both to the Tools screen;
            // other names are ignored.
            switch (strActiveScreen)
            {
                case "Application Settings":
                    unInitializeScreen(true);
                    LoadTools();
                    break;

                case "Login":
                    unInitializeScreen(true);
                    LoadTools();
                    break;
            }
        }
        #endregion

        private void LINKPresentationMgr_FormClosing(object sender, FormClosingEventArgs e)
        {
            OnFormClosingEvent(e);
        }

        public void OnFormClosingEvent(FormClosingEventArgs e)
        {
            try
            {
                // While a session exists and termination was not requested, the close is
                // cancelled, if arguments were given, and the user is told. Without a session the
                // close proceeds after eventTerminateSession.
                if (false == Factory.TerminateSession)
                {
                    if (true == Factory.SessionExists)
                    {
                        /* Session still exists, the application cannot be closed */
                        UICustomizationandStyling.FlashMessage(this, Factory.GlobalString.GetI18NString("MSG_APPLICATION_CLOSE"),
                                Factory.GlobalString.GetI18NString("MSG_CAPTION"),
                                MessageBoxButtons.OK, MessageBoxIcon.Information, this);

                        if (null != e)
                            e.Cancel = true;
                    }
                    else if (null != eventTerminateSession)
                    {
                        /* Show progress while closing the program */
                        ShowProcessing();

                        /* Terminate the program */
                        eventTerminateSession();
                    }
                }
                else
                {
                    // A requested termination only stops processing and lets the close continue.
                    StopProcessing();
                }
            }
            catch (Exception objEx)
            {
                LogUtility.LogError(objEx);
            }
        }

        internal Boolean FetchSystemID()
        {
            try
            {
                // Any exception from the application logic is logged and reported as false.
                return ANSCAppLogic.FetchSystemID();
            }
            catch (Exception objException)
            {
                LogUtility.LogError(objException);
                LogUtility.LogError(objException.InnerException);
            }

            return false;
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container when disposing managed resources, then lets the base
            // Form finish.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: panelContainer sits in Panel1, the logo in Panel2, and the status strip
        /// holds the four labels. FormClosing is wired to the closing handler here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LINKPresentationMgr));
            this.lblStatus = new ToolStripStatusLabel();
            this.lblConnection = new ToolStripStatusLabel();
            this.lblConnectType = new ToolStripStatusLabel();
            this.toolstripstatusMsg = new ToolStripStatusLabel();
            this.statusStripAction = new StatusStrip();
            this.splitMainScreen = new SplitContainer();
            this.panelContainer = new Panel();
            this.pboxLogo = new PictureBox();
            this.statusStripAction.SuspendLayout();
            this.splitMainScreen.Panel1.SuspendLayout();
            this.splitMainScreen.Panel2.SuspendLayout();
            this.splitMainScreen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pboxLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // lblStatus
            // 
            this.lblStatus.Name = "lblStatus";
            resources.ApplyResources(this.lblStatus, "lblStatus");
            // 
            // lblConnection
            // 
            this.lblConnection.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.lblConnection.Name = "lblConnection";
            resources.ApplyResources(this.lblConnection, "lblConnection");
            // 
            // lblConnectType
            // 
            this.lblConnectType.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.lblConnectType.Name = "lblConnectType";
            resources.ApplyResources(this.lblConnectType, "lblConnectType");
            // 
            // toolstripstatusMsg
            // 
            this.toolstripstatusMsg.Name = "toolstripstatusMsg";
            resources.ApplyResources(this.toolstripstatusMsg, "toolstripstatusMsg");
            // 
            // statusStripAction
            // 
            this.statusStripAction.BackColor = Color.Silver;
            this.statusStripAction.Items.AddRange(new ToolStripItem[] {
            this.lblStatus,
            this.lblConnection,
            this.lblConnectType,
            this.toolstripstatusMsg});
            resources.ApplyResources(this.statusStripAction, "statusStripAction");
            this.statusStripAction.Name = "statusStripAction";
            this.statusStripAction.RenderMode = ToolStripRenderMode.Professional;
            this.statusStripAction.SizingGrip = false;
            // 
            // splitMainScreen
            // 
            this.splitMainScreen.BackColor = Color.Transparent;
            resources.ApplyResources(this.splitMainScreen, "splitMainScreen");
            this.splitMainScreen.Name = "splitMainScreen";
            // 
            // splitMainScreen.Panel1
            // 
            this.splitMainScreen.Panel1.Controls.Add(this.panelContainer);
            // 
            // splitMainScreen.Panel2
            // 
            this.splitMainScreen.Panel2.BackColor = Color.White;
            this.splitMainScreen.Panel2.Controls.Add(this.pboxLogo);
            // 
            // panelContainer
            // 
            this.panelContainer.BackColor = Color.Transparent;
            resources.ApplyResources(this.panelContainer, "panelContainer");
            this.panelContainer.Name = "panelContainer";
            // 
            // pboxLogo
            // 
            resources.ApplyResources(this.pboxLogo, "pboxLogo");
            this.pboxLogo.Name = "pboxLogo";
            this.pboxLogo.TabStop = false;
            // 
            // LINKPresentationMgr
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.splitMainScreen);
            this.Controls.Add(this.statusStripAction);
            this.DoubleBuffered = true;
            this.FormBorderStyle = FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "LINKPresentationMgr";
            this.FormClosing += new FormClosingEventHandler(this.LINKPresentationMgr_FormClosing);
            this.statusStripAction.ResumeLayout(false);
            this.statusStripAction.PerformLayout();
            this.splitMainScreen.Panel1.ResumeLayout(false);
            this.splitMainScreen.Panel2.ResumeLayout(false);
            this.splitMainScreen.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pboxLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
