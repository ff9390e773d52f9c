/*
 * Shows a read-only diagnostics table for the CCB pair and each module by chaining requests
 * through the parent presentation manager. Loading the control sends a first command, and each
 * reply comes back through eventPopulateScreen. ReadQueue picks the next step from
 * Factory.CurrentCommand, so that value must name the request in flight. The CCB status reply
 * fills the shared CCB strings, a firmware-version request follows, and a reply value of 1 chains
 * a ring-error request before UpdateGrid writes the rows. Errors from the parent end processing,
 * show a message and either return home or log the user out; the events are wired only between
 * initialize and unInitialize, after assignParent has supplied the parent.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Link.Cob.LinkInterfaces;
using Link.Cob.NonSafe.Utility;
using LinkConfiguration.Privirix.NonSafeConfiguration;

namespace LinkConfiguration.Privirix.DiagnosticsScreen
{
    public partial class LinkDiagnosticsData : UserControl, IScreens, IWizard
    {
        #region Variable Declaration

        /// <summary>
        /// Every command, navigation call and event subscription goes through this parent; it stays
        /// null until assignParent, so initialize, the Load handler and the button clicks all need
        /// that call first.
        /// </summary>
        private LINKPresentationMgr m_objParent = null;
        /// <summary>
        /// These four strings carry the CCB reply from ReadCcbDiagnostics to UpdateGrid, which runs
        /// in a later callback after the module replies; they start empty, so a parameter missing
        /// from the reply leaves an empty cell.
        /// </summary>
        private string strMasterCcbFwVersion = string.Empty;
        private string strMasterCcbStatus = string.Empty;
        private string strRedFwVersion = string.Empty;
        private string strRedStatus = string.Empty;
        /// <summary>
        /// Request code written into both diagnostics APDUs; the byte after it tells the two
        /// requests apart: 1 in the firmware-version APDU, 2 in the ring-error APDU.
        /// </summary>
        ushort ADL_DIAGNOSTIC_STATUS_REQ = 0x0805;
        /// <summary>
        /// Request code used only by GetCcbStatusFetchCommand.
        /// </summary>
        ushort ADL_CCB_STATUS_REQ = 0x0802;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="LinkDiagnosticsData"/> class.
        /// </summary>
        public LinkDiagnosticsData()
        {
            // InitScreen must follow InitializeComponent, because it indexes dgDiagnostics.Columns
            // 0 to 4 and sets images and tags on buttons created there.
            this.InitializeComponent();
            InitScreen();

        }

        /// <summary>
        /// Initialize Screen.
        /// </summary>
        private void InitScreen()
        {
            //Header text of grid
            dgDiagnostics.Columns[0].HeaderText = Factory.GlobalString.GetI18NString("STR_MODULE");
            // The indexes follow the designer's column order: module, type, activity, firmware
            // version, errors; the activity column is headed with the status string.
            dgDiagnostics.Columns[1].HeaderText = Factory.GlobalString.GetI18NString("STR_TYPE");
            dgDiagnostics.Columns[2].HeaderText = Factory.GlobalString.GetI18NString("STR_STATUS");
            dgDiagnostics.Columns[3].HeaderText = Factory.GlobalString.GetI18NString("STR_FW_VERSION");
            dgDiagnostics.Columns[4].HeaderText = Factory.GlobalString.GetI18NString("STR_ERRORS");

            //button images or default selection
            UICustomizationandStyling.setImage(ref btnHelp, ".\\Icons\\LINK_ICO_P005_32.png");
            UICustomizationandStyling.setImage(ref btnHome, ".\\Icons\\LINK_ICO_P029_32.png");
            UICustomizationandStyling.setImage(ref btnUserInfo, ".\\Icons\\LINK_ICO_P102_32.png");
            UICustomizationandStyling.setImage(ref btnAbout, ".\\Icons\\LINK_ICO_P100_32.png");

            //button tooltips
            toolTipDiagnostics.SetToolTip(btnAbout, Factory.GlobalString.GetI18NString("STR_TOO_TIP_ABOUT"));
            // These calls replace the tooltips that ApplyResources set in the designer with
            // localized text, so the resource tooltips never show.
            toolTipDiagnostics.SetToolTip(btnHelp, Factory.GlobalString.GetI18NString("STR_HELP"));
            toolTipDiagnostics.SetToolTip(btnUserInfo, Factory.GlobalString.GetI18NString("STR_ACTIVE_USER"));
            toolTipDiagnostics.SetToolTip(btnHome, Factory.GlobalString.GetI18NString("STR_HOME"));
            // The tags are the keys the shared hover and leave handlers switch on; setting them in
            // the constructor means they exist before any mouse or focus event reaches those
            // handlers.
            btnUserInfo.Tag = "STR_ACTIVE_USER";
            btnHelp.Tag = "STR_HELP";
            btnHome.Tag = "STR_HOME";
            btnAbout.Tag = "STR_ABOUT";
        }

        /// <summary>
        /// Assigns the parent.
        /// </summary>
        /// <param name="objMyParent">My parent.</param>
        internal void assignParent(LINKPresentationMgr objMyParent)
        { m_objParent = objMyParent; }

        /// <summary>
        /// Handles the eventPopulateScreen event of the m_objParent control.
        /// </summary>
        /// <param name="blnStatus">if set to <c>true</c> [blnStatus].</param>
        private void m_objParent_eventPopulateScreen(bool blnStatus)
        {
            // When raised off the UI thread, BeginInvoke re-posts this same handler with the same
            // status to the UI thread without waiting, and the else branch then runs there.
            if (this.InvokeRequired)
            {
                deleResponse objAddToListView = new deleResponse(m_objParent_eventPopulateScreen);
                object[] Params = { blnStatus };
                this.BeginInvoke(objAddToListView, Params);
            }
            else
            {
                // A true status means the response queue is ready to read. A false status ends
                // the processing state and then shows a message.
                if (blnStatus) { ReadQueue(); }
                else
                {
                    // EndCommand clears the busy state and CurrentCommand first, so the screen is
                    // idle while the failure message shows.
                    EndCommand();
                    UICustomizationandStyling.FlashMessage(m_objParent, Factory.GlobalString.GetI18NString("MSG_COMMAND_FAILED"), Factory.GlobalString.GetI18NString("MSG_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Error, m_objParent);
                }
            }
        }

        /// <summary>
        /// Loads Home screen.
        /// </summary>
        private void btnHome_Click(object sender, EventArgs e)
        {
            m_objParent.LoadHome();
        }

        /// <summary>
        /// SetSplitterDistance
        /// </summary>
        internal void SetSplitterDistance()
        {
            // Fixes the header panel (Panel1) at 42 pixels, since SplitterDistance sets the size
            // of the first panel.
            splitDiagnosticScreen.SplitterDistance = 42;
        }

        #region Event's that are fired by this Screen belong to the LINKPresentationMgr.

        /// <summary>
        /// Event fired by Base control to intialize the user control.
        /// </summary>
        /// <seealso cref="IScreens.initialize"/>
        public void initialize()
        {
            // Until these subscriptions exist, replies and errors raised by the parent do not
            // reach this control.
            m_objParent.eventSetLabel += new LINKPresentationMgr.deleInitiateCommand(m_objParent_eventSetLabel);
            m_objParent.eventPopulateScreen += new deleResponse(m_objParent_eventPopulateScreen);
            m_objParent.eventUpdateError += new deleErrors(this.m_objParent_eventUpdateError);
        }

        /// <summary>
        /// Handles the eventUpdateError event of the m_objParent control.
        /// </summary>
        /// <param name="intErrorCode">The int error code.</param>
        private void m_objParent_eventUpdateError(int intErrorCode, string strMessage)
        {
            // Same marshalling as the populate handler: the code and message are re-posted
            // unchanged to the UI thread.
            if (this.InvokeRequired)
            {
                deleErrors objAddToListView = new deleErrors(m_objParent_eventUpdateError);
                object[] objErrorDetails = { intErrorCode, strMessage };
                this.BeginInvoke(objAddToListView, objErrorDetails);
            }
            else
            {
                // Processing ends and the message appears before the switch decides where to go
                // next.
                EndCommand();
                UICustomizationandStyling.FlashMessage(m_objParent, strMessage, Factory.GlobalString.GetI18NString("ERR_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Error, m_objParent);
                // The listed request and format errors and any unlisted code all return to the
                // home screen, so the first group and the default behave alike; only the session
                // and privilege codes below log the user out.
                switch (intErrorCode)
                {
                    case (int)ERROR_CODE.RESULT_REQUIRED_ELEMENT_MISSING:
                    case (int)ERROR_CODE.RESULT_APDU_TOO_SHORT:
                    case (int)ERROR_CODE.RESULT_APDU_INVALID_GROUPID:
                    case (int)ERROR_CODE.RESULT_APDU_INVALID_APPID:
                    case (int)ERROR_CODE.RESULT_APDU_INVALID_CRC:
                    case (int)ERROR_CODE.RESULT_APDU_INVALID_CIPHER_BLOCK_COUNT:
                    case (int)ERROR_CODE.RESULT_APDU_INVALID_PAYLOAD_LENGTH:
                    case (int)ERROR_CODE.RESULT_FORMAT_REQUEST_FAILED:
                    case (int)ERROR_CODE.RESULT_FORMAT_RESPONSE_FAILED:
                    case (int)ERROR_CODE.RESULT_APDU_INVALID_EXTENSION_FIELD_FOUND:
                    case (int)ERROR_CODE.RESULT_APDU_INVALID_EXTENSION_FIELD_NOT_FOUND:
                    case (int)ERROR_CODE.RESULT_APDU_INVALID_CODE_KEY_INDEX:
                    case (int)ERROR_CODE.RESULT_APDU_INVALID_GEOGRAPHY_KEY_INDEX:
                    case (int)ERROR_CODE.RESULT_APDU_INVALID_KEY_ID_AND_LENGTH:
                    case (int)ERROR_CODE.RESULT_APDU_UNSUPPORTED_KEY_LENGTH:
                    case (int)ERROR_CODE.RESULT_APDU_INVALID_KEY_ID:
                    case (int)ERROR_CODE.RESULT_APDU_INVALID_CIPHER_KEY_LENGTH:
                    case (int)ERROR_CODE.RESULT_APDU_INVALID_MODULE_NUMBER:
                    case (int)ERROR_CODE.RESULT_APDU_INVALID_VERIFICATION_KEY_ID:
                    case (int)ERROR_CODE.RESULT_APDU_INVALID_VERIFIABLE_DATA_LENGTH:
                    case (int)ERROR_CODE.RESULT_APDU_INVALID_VERIFY_KEY_LENGTH:
                    case (int)ERROR_CODE.RESULT_APDU_INVALID_VERIFIABLE_CODE_KEY_LENGTH:
                    case (int)ERROR_CODE.RESULT_APDU_INVALID_VERIFIABLE_GEOG_KEY_LENGTH:
                    case (int)ERROR_CODE.RESULT_APDU_INVALID_DEVICE_ID_RESPONSE_LENGTH:
                    case (int)ERROR_CODE.RESULT_APDU_INVALID_PASSWORD_LENGTH:
                    case (int)ERROR_CODE.RESULT_APDU_INVALID_PASSWORD_TYPE:
                    case (int)ERROR_CODE.RESULT_APDU_INVALID_PASSWORD_ID:
                    case (int)ERROR_CODE.RESULT_APDU_INVALID_NEW_PASSWORD_LENGTH:
                    case (int)ERROR_CODE.RESULT_APDU_INVALID_NEW_PASSWORD_PASSWORD_TYPE:
                    case (int)ERROR_CODE.RESULT_APDU_INVALID_NEW_PASSWORD_ID:
                    case (int)ERROR_CODE.RESULT_APDU_INVALID_INPUT_DATA:
                    case (int)ERROR_CODE.RESULT_APDU_INVALID_INPUT_FORMAT:
                    case (int)ERROR_CODE.RESULT_APDU_INVALID_SHUTDOWN_TYPE:
                        m_objParent.LoadHome();
                        break;
                    case (int)ERROR_CODE.RESULT_NO_SESSION_OPEN:
                    case (int)ERROR_CODE.RESULT_INVALID_KEYSWITCH_POSITION:
                    case (int)ERROR_CODE.RESULT_VERIFY_CODE_KEY_FAILED:
                    case (int)ERROR_CODE.RESULT_LOWER_PRIVILEGED_USER_LOGIN:
                    case (int)ERROR_CODE.RESULT_REQUEST_FAILED:
                        // The session is marked closed and settings are cleared before autoLogout
                        // runs with an empty message and an icon path.
                        Factory.SessionExists = false;
                        m_objParent.ClearAppSettings();
                        m_objParent.autoLogout(string.Empty, @".\Icons\LINK_ICO_P032_32.png", true);
                        break;
                    default:
                        m_objParent.LoadHome();
                        break;
                }
            }
        }

        /// <summary>
        /// Handles the eventSetLabel event of the m_objParent control.
        /// </summary>
        /// <param name="strCmd">The string CMD.</param>
        private void m_objParent_eventSetLabel(string strCmd)
        {
        }

        /// <summary>
        /// Event fired by Wizard control to unintialize the user control.
        /// </summary>
        /// <seealso cref="IScreens.unInitialize"/>
        public void unInitialize()
        {
            // Removing a fresh delegate works because C# delegate equality compares target and
            // method, so each line undoes the matching += in initialize.
            m_objParent.eventSetLabel -= new LINKPresentationMgr.deleInitiateCommand(m_objParent_eventSetLabel);
            m_objParent.eventPopulateScreen -= new deleResponse(m_objParent_eventPopulateScreen);
            m_objParent.eventUpdateError -= new deleErrors(this.m_objParent_eventUpdateError);
        }

        #endregion

        #region LINK Screens implemented function defined in interface IScreens

        /// <summary>
        /// Event fired by Base control to initiate the Send command.
        /// </summary>
        /// <seealso cref="IScreens.FillQueue"/>
        public bool FillQueue()
        {
            // Nothing is queued here; the send methods below build and queue their own requests,
            // and returning true lets the caller proceed.
            return true;
        }

        /// <summary>
        /// Event fired by Wizard control to retrieve values.
        /// </summary>
        /// <seealso cref="IScreens.ReadQueue"/>
        public void ReadQueue()
        {
            // Dispatch relies on CurrentCommand still naming the request whose reply just arrived.
            // Each case calls EndCommand first because the next step's SendCommand sets a new
            // command, and calling EndCommand afterwards would reset it to LCT_NONE. Any other
            // value, including LCT_NONE, reads nothing and leaves the queue as it is.
            switch (Factory.CurrentCommand)
            {
                // First step: the reply to the Load handler's command is not read from the queue;
                // it only triggers the CCB status request.
                case LinkCommandType.LCT_DIAGNOSTICS:
                    EndCommand();
                    SendCcbDiagnosticsCommand();
                    break;

                // The firmware-version and ring-error requests both use this command, so
                // ReadModuleDiagnostics tells their replies apart by the data they carry.
                case LinkCommandType.LCT_PERFORM_UM_EERRORS_DIAGNOSTICS:
                    EndCommand();
                    ReadModuleDiagnostics();
                    break;

                case LinkCommandType.LCT_PERFORM_UM_CCBSTATUS_FETCH_COMMAND:
                    EndCommand();
                    ReadCcbDiagnostics();
                    break;
            }
        }

        /// <summary>
        /// Reads the CCB diagnostics.
        /// </summary>
        private void ReadCcbDiagnostics()
        {
            // Drains the whole response queue; parameters other than the four CCB ones are
            // dequeued and discarded.
            while (Factory.queueResponse.Count != 0)
            {
                ParameterValueSet oParam = Factory.queueResponse.Dequeue();
                switch (oParam.eParam)
                {
                    case PARAMETER_ID.MASTER_CCB_FW_VERSION:
                        {
                            strMasterCcbFwVersion = oParam.objValue.ToString();
                        }
                        break;

                    case PARAMETER_ID.MASTER_CCB_STATUS:
                        {
                            int intMasterCcbStatus = Convert.ToInt32(oParam.objValue);
                            CcbState masterCcbState = (CcbState)intMasterCcbStatus;
                            strMasterCcbStatus = UICustomizationandStyling.GetCcbStateString(masterCcbState);
                        }
                        break;

                    case PARAMETER_ID.RED_CCB_FW_VERSION:
                        {
                            strRedFwVersion = oParam.objValue.ToString();
                            if (strRedFwVersion == "0.0.0.0" || Factory.CCBRedundancyMode == CCB_REDUNDANCY_MODE.SINGLE)
                            {
                                strRedFwVersion = "---";
                            }
                        }
                        break;

                    case PARAMETER_ID.RED_CCB_STATUS:
                        {
                            int intRedCcbStatus = Convert.ToInt32(oParam.objValue);
                            CcbState redCcbState = (CcbState)intRedCcbStatus;
                            // In single mode the redundant status becomes CS_UNSPECIFIED whatever
                            // the reply held, so the redundant row shows no live state there.
                            if (Factory.CCBRedundancyMode == CCB_REDUNDANCY_MODE.SINGLE)
                            {
                                redCcbState = CcbState.CS_UNSPECIFIED;
                            }
                            strRedStatus = UICustomizationandStyling.GetCcbStateString(redCcbState);
                        }
                        break;
                }
            }
            // Runs after the loop even when the queue was empty, so the module request always
            // follows the CCB step.
            GetModuleDiagnostics();
        }

        /// <summary>
        /// Reads the diagnostics data.
        /// </summary>
        private void ReadModuleDiagnostics()
        {
            // Every DIAGNOSTICS_DATA entry is handled, so a queue holding several can both send a
            // request and draw the grid in one pass; other parameters are dropped.
            while (Factory.queueResponse.Count != 0)
            {
                ParameterValueSet oParam = Factory.queueResponse.Dequeue();
                if (PARAMETER_ID.DIAGNOSTICS_DATA == oParam.eParam)
                {
                    try
                    {
                        // A value of 1 chains the ring-error request under the same command, so
                        // this method runs again for that reply; any other value ends the chain by
                        // drawing the grid from module data held in Factory.
                        int intDataLen = Convert.ToInt32(oParam.objValue);
                        if (1 == intDataLen) //Response for module type diagnostic command. Send module error status request
                        {
                            List<byte> objPayload = GetDiagnosticsAPDUForRingError();
                            Factory.queueRequest.Enqueue(new ParameterValueSet(PARAMETER_ID.NON_SAFE_FORMATTED_DATA, objPayload));
                            // Each formatted request in this chain sets ADL before sending, while
                            // the Load handler's first command uses ANSC.
                            Factory.ApplicationType = APP_TYPE.ADL;
                            SendCommand(LinkCommandType.LCT_PERFORM_UM_EERRORS_DIAGNOSTICS);
                        }
                        else //NonSafe Formatted Response.Update the grid with data
                        {
                            UpdateGrid();
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure in the conversion or in the follow-up calls is logged together
                        // with its inner exception, and the loop moves on to the next queued
                        // entry.
                        LogUtility.LogError(ex);
                        LogUtility.LogError(ex.InnerException);
                    }
                }
            }
        }

        /// <summary>
        /// Updates the grid.
        /// </summary>
        private void UpdateGrid()
        {
            // The caller's EndCommand has already cleared the busy state, so it is set again while
            // rows are added and cleared once they are written.
            ShowProcessing();

            //Check for the condition whether master CCB or Redundant CCB status is in safe mode.If yes then we should not display the firmware version.
            if (Factory.GlobalString.GetI18NString("STATE_PERSISTENT_SAFE") == strMasterCcbStatus || Factory.GlobalString.GetI18NString("STATE_TEMP_SAFE") == strMasterCcbStatus)
            {
                // The check compares display strings, so it matches only when GetCcbStateString
                // returned exactly the localized safe-state text; the firmware cell then shows
                // "---".
                strMasterCcbFwVersion = "---";
            }
            if (Factory.GlobalString.GetI18NString("STATE_PERSISTENT_SAFE") == strRedStatus || Factory.GlobalString.GetI18NString("STATE_TEMP_SAFE") == strRedStatus)
            {
                strRedFwVersion = "---";
            }
            // The two CCB rows always come first, with the fixed type text "CCB" and an empty
            // errors cell.
            dgDiagnostics.Rows.Add(Factory.GlobalString.GetI18NString("STR_MASTER_CCB"), "CCB", strMasterCcbStatus, strMasterCcbFwVersion, string.Empty);
            dgDiagnostics.Rows.Add(Factory.GlobalString.GetI18NString("STR_REDUNDANT_CCB"), "CCB", strRedStatus, strRedFwVersion, string.Empty);
            if (Factory.DiagnosticDataForModules != null)
            {
                // Sorting by module ID gives ascending rows whatever order Factory holds them in;
                // a null list leaves only the two CCB rows.
                List<DiagnosticData> lstDiagnosticData = (from x in Factory.DiagnosticDataForModules
                                                          orderby x.bytModuleID
                                                          select x).ToList();
                string strModule, strModuleType;
                foreach (DiagnosticData objDiagnostic in lstDiagnosticData)
                {
                    // IDs below 10 get a leading zero: ID 7 gives "M07", ID 12 gives "M12", and
                    // 123 stays "M123".
                    strModule = "M" + objDiagnostic.bytModuleID.ToString(CultureInfo.CurrentUICulture).PadLeft(2, '0');
                    strModuleType = string.Empty;
                    // The two AIM types get readable names; every other type shows its enum member
                    // name.
                    if ((int)MODULE_TYPE_ID.AIM_MA == (int)objDiagnostic.eModuleType)
                    { strModuleType = "AIM mA"; }
                    else if ((int)MODULE_TYPE_ID.AIM_MV == (int)objDiagnostic.eModuleType)
                    { strModuleType = "AIM mV"; }
                    else
                    { strModuleType = objDiagnostic.eModuleType.ToString(); }
                    // The cell order must match the designer's column order: module, type, state,
                    // firmware version, error count.
                    dgDiagnostics.Rows.Add(strModule, strModuleType, UICustomizationandStyling.GetModuleStateString(objDiagnostic.eState), objDiagnostic.strFWVersion, objDiagnostic.intErrors.ToString());
                }
            }
            StopProcessing();
        }

        /// <summary>
        /// Enable safetyassurance parameters
        /// </summary>
        /// <param name="blnEnable"></param>
        /// <seealso cref="IScreens.EnableEdit"/>
        public void EnableEdit(bool blnEnable)
        {
        }

        /// <summary>
        /// Event used to initiate send.
        /// </summary>
        public event DisableSendEventHandler SendStatusEvent
        {
            // The accessors discard every handler, so subscribing does nothing and this event
            // never reaches a listener.
            add { return; }
            remove { return; }
        }

        /// <summary>
        /// Event used to inform the wizard to load the next screen.
        /// </summary>
        public event NextScreenEventHandler LoadNextScreenEvent
        {
            // Handlers are dropped here too, so this screen never asks the wizard to move on or
            // back.
            add { return; }
            remove { return; }
        }

        /// <summary>
        /// Event used to inform the wizard to load the previous screen.
        /// </summary>
        public event PreviousScreenEventHandler LoadPrevScreenEvent
        {
            add { return; }
            remove { return; }
        }

        /// <summary>
        /// This function is used by wizard to on transition to next screen from current screen.
        /// </summary>
        /// <returns>
        /// True-transition is success
        /// False-transition is failed
        /// </returns>
        /// <seealso cref="IScreens.SendAllParameters"/>
        public bool SendAllParameters()
        {
            // Returns true with nothing sent, so a transition away from this screen is never
            // blocked.
            return true;
        }

        #endregion

        #region Screen control events

        /// <summary>
        /// Loads User Info.
        /// </summary>
        private void btnUserInfo_Click(object sender, EventArgs e)
        {
            frmUserInfo objUserInfo = new frmUserInfo();
            UICustomizationandStyling.setImage(ref btnUserInfo, @".\Icons\LINK_ICO_P102_32_Selected.png");
            objUserInfo.StartPosition = FormStartPosition.Manual;
            // The dialog sits against the right edge of the control four parents up, 4 pixels in,
            // and below the header: that ancestor's top plus the button height plus the header
            // panel height. For example, an ancestor with Right 1280 and a dialog 300 wide gives X
            // = 1280 - 300 - 4 = 976.
            objUserInfo.Location = new System.Drawing.Point(Parent.Parent.Parent.Parent.Right - objUserInfo.Width - 4, Parent.Parent.Parent.Parent.Top + btnUserInfo.Height + splitDiagnosticScreen.Panel1.Height);
            // ShowDialog blocks until the dialog closes, so the selected image stays until then; a
            // form shown modally is not disposed on close, which is why Dispose is called
            // afterwards.
            objUserInfo.ShowDialog();
            UICustomizationandStyling.setImage(ref btnUserInfo, @".\Icons\LINK_ICO_P102_32.png");
            objUserInfo.Dispose();
            objUserInfo = null;
        }

        /// <summary>
        /// Loads Help Screen.
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            string strHelpFileName = Factory.GetHelpFileStringname();
            try
            {
                // An empty or null name is turned into an exception so the same catch logs it as
                // it would a ShowHelp failure; no help opens in that case.
                if (string.IsNullOrEmpty(strHelpFileName))
                {
                    throw new ArgumentNullException();
                }
                Help.ShowHelp(Parent.Parent.Parent.Parent, strHelpFileName);
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
            }

            // Runs whether or not help opened, restoring the normal image that the hover handler
            // may have swapped in.
            UICustomizationandStyling.setImage(ref btnHelp, @".\Icons\LINK_ICO_P005_32.png");
        }

        /// <summary>
        /// Handles the Load event of the udtDiagnostics control.
        /// Initialize the screen values here
        /// </summary>
        private void udtDiagnostics_Load(object sender, EventArgs e)
        {
            // Starts the chain; ANSC is used only for this first command, and each later formatted
            // request switches to ADL.
            Factory.ApplicationType = APP_TYPE.ANSC;
            SendCommand(LinkCommandType.LCT_DIAGNOSTICS);
        }

        #endregion

        #region APDU Formatting

        /// <summary>
        /// Sends the CCB diagnostics command.
        /// </summary>
        private void SendCcbDiagnosticsCommand()
        {
            List<byte> objPayload = GetCcbStatusFetchCommand();
            // The payload is placed in the shared request queue before SendCommand fires the
            // parent's event for the command.
            Factory.queueRequest.Enqueue(new ParameterValueSet(PARAMETER_ID.NON_SAFE_CCB_STATUS_DATA, objPayload));
            Factory.ApplicationType = APP_TYPE.ADL;
            SendCommand(LinkCommandType.LCT_PERFORM_UM_CCBSTATUS_FETCH_COMMAND);
        }

        /// <summary>
        /// Gets the CCB status fetch command.
        /// </summary>
        /// <returns></returns>
        private List<byte> GetCcbStatusFetchCommand()
        {
            // Layout: two zero bytes, the request code, five fixed data bytes, then a CRC32 over
            // everything before it. BitConverter writes the ushort 0x0802 in machine byte order,
            // so little-endian hardware gives 0x02 then 0x08, and the CRC covers nine bytes.
            List<byte> lstPayload = new List<byte>(); ;
            lstPayload.Add(Convert.ToByte(0));
            lstPayload.Add(Convert.ToByte(0));
            lstPayload.AddRange(BitConverter.GetBytes(ADL_CCB_STATUS_REQ));

            lstPayload.Add(Convert.ToByte(4));
            lstPayload.Add(Convert.ToByte(3));
            lstPayload.Add(Convert.ToByte(15));
            lstPayload.Add(Convert.ToByte(28));
            lstPayload.Add(Convert.ToByte(17));

            // The CRC is computed over the list as it stands at this point, so any byte added
            // after this line would fall outside it; BitConverter again uses machine byte order.
            lstPayload.AddRange(BitConverter.GetBytes(CRC.CalculateCRC32(lstPayload)));
            return lstPayload;
        }

        /// <summary>
        /// Sends the module diagnostics command.
        /// </summary>
        private void GetModuleDiagnostics()
        {
            // Shares its command with the ring-error request; ReadModuleDiagnostics separates the
            // two replies.
            List<byte> objPayload = GetDiagnosticsAPDUForFirmwareVersion();
            Factory.queueRequest.Enqueue(new ParameterValueSet(PARAMETER_ID.NON_SAFE_FORMATTED_DATA, objPayload));
            Factory.ApplicationType = APP_TYPE.ADL;
            SendCommand(LinkCommandType.LCT_PERFORM_UM_EERRORS_DIAGNOSTICS);
        }

        /// <summary>
        /// Gets the diagnostics APDU for firmware version.
        /// </summary>
        /// <returns></returns>
        private List<byte> GetDiagnosticsAPDUForFirmwareVersion()
        {
            // Same header as the CCB request but with the diagnostic code and one selector byte of
            // 1, so the CRC covers five bytes.
            List<byte> lstPayload = new List<byte>();
            lstPayload.Add(Convert.ToByte(0));
            lstPayload.Add(Convert.ToByte(0));
            lstPayload.AddRange(BitConverter.GetBytes(ADL_DIAGNOSTIC_STATUS_REQ));

            lstPayload.Add(Convert.ToByte(1));

            lstPayload.AddRange(BitConverter.GetBytes(CRC.CalculateCRC32(lstPayload)));
            return lstPayload;
        }

        /// <summary>
        /// Gets the diagnostics APDU for ring error request.
        /// </summary>
        /// <returns></returns>
        private List<byte> GetDiagnosticsAPDUForRingError()
        {
            List<byte> lstPayload = new List<byte>();
            lstPayload.Add(Convert.ToByte(0));
            lstPayload.Add(Convert.ToByte(0));
            lstPayload.AddRange(BitConverter.GetBytes(ADL_DIAGNOSTIC_STATUS_REQ));

            // This byte, 2 instead of 1, and therefore the CRC, are all that differ from the
            // firmware-version APDU.
            lstPayload.Add(Convert.ToByte(2));

            lstPayload.AddRange(BitConverter.GetBytes(CRC.CalculateCRC32(lstPayload)));
            return lstPayload;
        }

        #endregion

        #region Button Background images
        /// <summary>
        /// Shared by all four header buttons for both MouseHover and Enter, so keyboard focus shows
        /// the same hover image; the button is chosen by its Tag, not by which sender raised the
        /// event.
        /// </summary>
        private void btnUserInfo_MouseHover(object sender, EventArgs e)
        {
            // The as cast yields null for a sender that is not a Button, and such senders are
            // ignored.
            Button senderButton = sender as Button;
            if (senderButton != null)
            {
                string strTag = senderButton.Tag.ToString();
                switch (strTag)
                {
                    case "STR_ACTIVE_USER":
                        UICustomizationandStyling.setImage(ref btnUserInfo, @".\Icons\LINK_ICO_P102_32_Hover.png");
                        break;
                    case "STR_HELP":
                        UICustomizationandStyling.setImage(ref btnHelp, @".\Icons\LINK_ICO_P005_32_Hover.png");
                        break;
                    case "STR_HOME":
                        UICustomizationandStyling.setImage(ref btnHome, @".\Icons\LINK_ICO_P029_32_Hover.png");
                        break;
                    case "STR_ABOUT":
                        UICustomizationandStyling.setImage(ref btnAbout, @".\Icons\LINK_ICO_P100_32_Hover.png");
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Counterpart for MouseLeave and Leave that restores each button's normal image; an
        /// unknown Tag changes nothing.
        /// </summary>
        private void btnUserInfo_MouseLeave(object sender, EventArgs e)
        {
            Button senderButton = sender as Button;
            if (senderButton != null)
            {
                string strTag = senderButton.Tag.ToString();
                switch (strTag)
                {
                    case "STR_ACTIVE_USER":
                        UICustomizationandStyling.setImage(ref btnUserInfo, @".\Icons\LINK_ICO_P102_32.png");
                        break;
                    case "STR_HELP":
                        UICustomizationandStyling.setImage(ref btnHelp, @".\Icons\LINK_ICO_P005_32.png");
                        break;
                    case "STR_HOME":
                        UICustomizationandStyling.setImage(ref btnHome, @".\Icons\LINK_ICO_P029_32.png");
                        break;
                    case "STR_ABOUT":
                        UICustomizationandStyling.setImage(ref btnAbout, @".\Icons\LINK_ICO_P100_32.png");
                        break;
                    default:
                        break;
                }
            }
        }
        #endregion

        #region IScreens Members

        /// <summary>
        /// Load queue with parameters to read
        /// </summary>
        public void LoadQueueWithParametersToRead()
        {
        }

        /// <summary>
        /// Disable command button, load Progress bar and show "Processing."
        /// </summary>
        public void ShowProcessing()
        {
            // Turning off TabStop keeps the header buttons out of the tab order while a command
            // runs; StopProcessing turns it back on.
            Factory.ShowProcessing(this, false);
            btnHelp.TabStop = false;
            btnHome.TabStop = false;
            btnUserInfo.TabStop = false;
            btnAbout.TabStop = false;
        }

        /// <summary>
        /// Hide Progress bar, Enable command button.
        /// </summary>
        public void StopProcessing()
        {
            Factory.StopProcessing(this);
            btnHelp.TabStop = true;
            btnHome.TabStop = true;
            btnUserInfo.TabStop = true;
            btnAbout.TabStop = true;
        }

        /// <summary>
        /// Send command to background worker
        /// </summary>
        public void SendCommand(LinkCommandType eCommand)
        {
            // CurrentCommand is set before the parent's event fires, so ReadQueue can dispatch on
            // it when the reply arrives; the busy state lasts until EndCommand.
            Factory.CurrentCommand = eCommand;
            ShowProcessing();
            m_objParent.fireEvent(eCommand);
        }

        /// <summary>
        /// End command.
        /// </summary>
        public void EndCommand()
        {
            // Once CurrentCommand is cleared, a later populate event matches no case in ReadQueue
            // and reads nothing.
            StopProcessing();
            Factory.CurrentCommand = LinkCommandType.LCT_NONE;
        }

        #endregion

        /// <summary>
        /// Handles the Click event of the btnAbout control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnAbout_Click(object sender, EventArgs e)
        {
            m_objParent.showInfo();
        }
    }
}
