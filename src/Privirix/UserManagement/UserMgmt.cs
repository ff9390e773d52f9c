/*
 * Hosts one user-management sub-screen inside splitFunc.Panel1, under a header strip of home,
 * help, user-info and about buttons, with Send and Cancel buttons beside it. The constructor only
 * records the function name; assignParent must run next, because it stores the parent that
 * LoadScreen, initialize, SendCommand and every navigation call dereference. Clicking Send asks
 * the hosted screen to fill the request queue, maps the function name to a command in GetCommand,
 * and sends it through the parent. The parent answers through eventPopulateScreen, which makes the
 * hosted screen read the response, or through eventUpdateError, which shows a message and
 * navigates by error code. Command and queue state is shared through the static Factory members
 * CurrentCommand, ApplicationType, queueRequest, queueResponse and UserList.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Link.Cob.LinkInterfaces;

namespace LinkConfiguration.Privirix.UserManagement
{
    public partial class UserMgmt : UserControl, IWizard, IScreens
    {
        #region Data Members

            /// <summary>
            /// Null until assignParent runs; every command send, event subscription and screen
            /// change goes through this reference.
            /// </summary>
            NonSafeConfiguration.LINKPresentationMgr m_objParent = null;
            /// <summary>
            /// Compared by exact, case-sensitive match against the literals "Add User", "Remove
            /// User", "Modify User Password" and "User Management Options"; any other name makes
            /// GetCommand return RequestCommand.
            /// </summary>
            string m_strCurrentFunction = string.Empty;

            /// <summary>
            /// GetNewUser drops a parsed user whose role, cast to int, equals this value.
            /// </summary>
            private const int INVALID_USER_ROLE = 255;

        #endregion Data Members

        #region Constructor

            /// <summary>
            /// The function name is stored but no sub-screen is created here; assignParent loads it
            /// once a parent is known.
            /// </summary>
            public UserMgmt(string strFunction)
            {
                // Must run before InitScreen, which sets images and tooltips on the buttons this
                // call creates.
                InitializeComponent();

                InitScreen();

                m_strCurrentFunction = strFunction;
            }


            private void InitScreen()
            {
                // Normal-state icons; the hover and leave handlers later swap these same paths
                // with their hover variants.
                UICustomizationandStyling.setImage(ref btnHome, ".\\Icons\\LINK_ICO_P029_32.png");
                UICustomizationandStyling.setImage(ref btnHelp, ".\\Icons\\LINK_ICO_P005_32.png");
                UICustomizationandStyling.setImage(ref btnUserInfo, ".\\Icons\\LINK_ICO_P102_32.png");
                UICustomizationandStyling.setImage(ref btnAbout, ".\\Icons\\LINK_ICO_P100_32.png");


                // Replaces the tooltip text set from resources with localized strings looked up by
                // key.
                toolTipUserMgmt.SetToolTip(this.btnAbout, Factory.GlobalString.GetI18NString("STR_TOO_TIP_ABOUT"));
                toolTipUserMgmt.SetToolTip(this.btnHelp, Factory.GlobalString.GetI18NString("STR_HELP"));
                toolTipUserMgmt.SetToolTip(this.btnUserInfo, Factory.GlobalString.GetI18NString("STR_ACTIVE_USER"));
                toolTipUserMgmt.SetToolTip(this.btnHome, Factory.GlobalString.GetI18NString("STR_HOME"));


                // These Tag keys select the case in btnUserInfo_MouseHover and
                // btnUserInfo_MouseLeave, which call Tag.ToString(), so every button wired to
                // those handlers needs a Tag.
                this.btnAbout.Tag = "STR_ABOUT";
                this.btnHelp.Tag = "STR_HELP";
                this.btnHome.Tag = "STR_HOME";
                this.btnUserInfo.Tag = "STR_ACTIVE_USER";
            }

        #endregion Constructor

        #region Methods

            /// <summary>
            /// Shared handler for Send and Cancel; the action is chosen by comparing the button
            /// text with the localized STR_OK and STR_CANCEL strings, so text that matches neither
            /// does nothing.
            /// </summary>
            private void btnControl_Click(object sender, EventArgs e)
            {
                Button objControl = sender as Button;

                if (objControl != null)
                {
                    // Placeholder value; it is replaced by GetCommand before anything is sent.
                    LinkCommandType eCommand = LinkCommandType.RequestCommand;
                    if (Factory.GlobalString.GetI18NString("STR_OK") == objControl.Text)
                    {

                        // Relies on the hosted sub-screen being the only control in Panel1, which
                        // LoadScreen ensures by clearing before adding.
                        IScreens objScreen = splitFunc.Panel1.Controls[0] as IScreens;

                        // When the hosted screen's FillQueue returns false, the handler returns
                        // before touching CurrentCommand or ApplicationType and nothing is sent.
                        bool blnReturn = objScreen.FillQueue();

                        if (blnReturn)
                        {
                            eCommand = GetCommand();
                        }
                        else
                        {
                            return;
                        }
                        // CurrentCommand is written here and again inside SendCommand with the
                        // same value.
                        Factory.CurrentCommand = eCommand;
                        Factory.ApplicationType = APP_TYPE.ANSC;
                        SendCommand(eCommand);

                    }
                    else if (Factory.GlobalString.GetI18NString("STR_CANCEL") == objControl.Text)
                    {

                        // Navigate back to the User Management screen
                        m_objParent.LoadFunction("User Management");
                    }
                }
            }

            /// <summary>
            /// Start Command according to Function
            /// </summary>
            /// <returns></returns>
            private LinkCommandType GetCommand()
            {
                // Three independent checks rather than else-if; since the literals differ, at most
                // one matches. For example "Remove User" yields RemoveUser, while "User Management
                // Options" yields RequestCommand.
                LinkCommandType eCommand = LinkCommandType.RequestCommand;
                if ("Add User".Equals(m_strCurrentFunction))
                {
                    eCommand = LinkCommandType.AddUser;
                }
                if ("Remove User".Equals(m_strCurrentFunction))
                {
                    eCommand = LinkCommandType.RemoveUser;
                }
                if ("Modify User Password".Equals(m_strCurrentFunction))
                {
                    eCommand = LinkCommandType.ModifyPassword;
                }

                return eCommand;
            }

            /// <summary>
            /// Enable or Disable Buttons as per send status.
            /// </summary>
            private void enableSendValues()
            {
                // Shows the group, enables it and Send, and disables Cancel.
                grpButtons.Show();
                UICustomizationandStyling.setControlState(this.grpButtons, true);
                UICustomizationandStyling.setControlState(this.btnUsrMgmtSend, true);
                UICustomizationandStyling.setControlState(this.btnUsrMgmtCancel, false);
            }

            /// <summary>
            /// Event for Send Status of Screens
            /// </summary>
            /// <param name="blnDisable"></param>
            private void objScreen_eventSendStatus(bool blnDisable)
            {
                // Fire this event from UI thread
                if (InvokeRequired)
                {
                    // BeginInvoke queues the same handler on the UI thread and returns at once; on
                    // that second call InvokeRequired is false and the body runs.
                    DisableSendEventHandler theDelegate = new DisableSendEventHandler(objScreen_eventSendStatus);
                    object[] paramterArray = new object[] { blnDisable };
                    BeginInvoke(theDelegate, paramterArray);
                    return;
                }

                // True re-enables Send only when it is currently disabled, so repeated true events
                // do no extra work; false disables the whole button group.
                if (blnDisable)
                {
                    if (!this.btnUsrMgmtSend.Enabled)
                    {
                        enableSendValues();
                    }
                }
                else
                {
                    UICustomizationandStyling.setControlState(grpButtons, false);
                }
            }

            /// <summary>
            /// Assign the parent.
            /// </summary>
            /// <param name="objMyParent"></param>
            internal void assignParent(NonSafeConfiguration.LINKPresentationMgr objMyParent)
            {
                // The parent is stored before LoadScreen because LoadScreen asks that parent for
                // the sub-screen.
                m_objParent = objMyParent;
                LoadScreen();

            }

            /// <summary>
            /// Get Screens
            /// </summary>
           private void LoadScreen()
            {
                // The parent supplies the control for the current function; the result may not
                // implement IScreens, and then no status or previous-screen handlers are attached.
                UserControl objFunction = m_objParent.GetUserMgmtScreen(m_strCurrentFunction);
                IScreens objScreen = objFunction as IScreens;

                if (objScreen != null)
                {
                    // These subscriptions are removed again in udtScreen_eventLoadUserFunction or
                    // unInitialize.
                    objScreen.SendStatusEvent += new DisableSendEventHandler(objScreen_eventSendStatus);
                    objScreen.LoadPrevScreenEvent += new PreviousScreenEventHandler(objScreen_eventLoadPrevScreen);
                }

                // The options screen hides Panel2, which holds grpButtons, and raises its own
                // function-selection event instead of using Send and Cancel.
                if ("User Management Options" == m_strCurrentFunction)
                {
                    splitFunc.Panel2Collapsed = true;
                    UserManagement.UserMgmtMain objScreen2 = objFunction as UserManagement.UserMgmtMain;

                    if (objScreen2 != null)
                    {
                        objScreen2.eventLoadUserFunction += new deleLoadNextFunction(udtScreen_eventLoadUserFunction);
                    }
                }

                // Clearing first keeps the new screen at Controls[0], the index that
                // btnControl_Click, m_objParent_eventPopulateScreen and
                // udtScreen_eventLoadUserFunction read.
                splitFunc.Panel1.Controls.Clear();
                splitFunc.Panel1.Controls.Add(objFunction);

                // Dock and Show are applied only when the parent returned a control.
                if (objFunction != null)
                {
                    objFunction.Dock = DockStyle.Fill;
                    objFunction.Show();
                }
            }

            /// <summary>
            /// Load next function in user mgmt Options
            /// </summary>
            /// <param name="strFunction"></param>
            private void udtScreen_eventLoadUserFunction(string strFunction)
            {
                // Same UI-thread marshaling as objScreen_eventSendStatus: queue this handler with
                // BeginInvoke and return.
                if (this.InvokeRequired)
                {
                    deleLoadNextFunction theDelegate = new deleLoadNextFunction(udtScreen_eventLoadUserFunction);
                    object[] paramterArray = new object[] { strFunction };
                    BeginInvoke(theDelegate, paramterArray);

                    return;
                }

                // Expects the options screen to be at Controls[0]; its three handlers are detached
                // so the discarded screen no longer calls back into this control after the switch.
                UserManagement.UserMgmtMain objScreen =  splitFunc.Panel1.Controls[0] as UserManagement.UserMgmtMain;

                // Removing with a new delegate instance works because delegates compare equal when
                // target and method match.
                objScreen.eventLoadUserFunction -= new deleLoadNextFunction(udtScreen_eventLoadUserFunction);
                objScreen.SendStatusEvent -= new DisableSendEventHandler(objScreen_eventSendStatus);
                objScreen.LoadPrevScreenEvent -= new PreviousScreenEventHandler(objScreen_eventLoadPrevScreen);
                // Hands the chosen function name to the parent, which loads the next screen.
                m_objParent.LoadFunction(strFunction);
            }


            /// <summary>
            /// Event to load previous screen.
            /// </summary>
            private void objScreen_eventLoadPrevScreen(string strCurScreen)
            {
                // Only the Remove User function drops Factory.SelectedUser from Factory.UserList
                // before going back; every other function returns with the list unchanged.
                if ("Remove User" == m_strCurrentFunction)
                {
                    Factory.UserList.Remove(Factory.SelectedUser);
                }
                LoadPreviousScreen();
            }

            /// <summary>
            /// Event to load previous screen.
            /// </summary>
            private void LoadPreviousScreen()
            {
                // Load User Management Screen
                m_objParent.LoadFunction("User Management");
            }

            /// <summary>
            /// Set Label to current function
            /// </summary>
            /// <param name="strFunction"></param>
            private void m_objParent_eventSetLabel(string strFunction)
            {
                // Fire this event from UI thread
                if (InvokeRequired)
                {
                    // Uses the parent's deleInitiateCommand type only because its single string
                    // parameter matches this handler's signature.
                    NonSafeConfiguration.LINKPresentationMgr.deleInitiateCommand theDelegate = new NonSafeConfiguration.LINKPresentationMgr.deleInitiateCommand(m_objParent_eventSetLabel);
                    object[] paramterArray = new object[] { strFunction };
                    BeginInvoke(theDelegate, paramterArray);

                    return;
                }

                // Example: "Add User" gives the localized STR_USR_MGMT text followed by "/Add
                // User"; null or empty gives the prefix alone.
                if (!string.IsNullOrEmpty(strFunction))
                {
                    lblCaption.Text = Factory.GlobalString.GetI18NString("STR_USR_MGMT") + "/" + strFunction;
                }
                else
                {
                    lblCaption.Text = Factory.GlobalString.GetI18NString("STR_USR_MGMT");
                }
            }

            /// <summary>
            /// Navigate to the home screen
            /// </summary>
            private void btnHome_Click(object sender, EventArgs e)
            {
                // Load Menu Screen
                m_objParent.LoadHome();
            }


            /// <summary>
            /// Load Event
            /// </summary>
            private void UserMgmt_Load(object sender, EventArgs e)
            {
                // The splitter is set before the user list request is sent, and Send receives
                // focus last.
                this.splitFunction.SplitterDistance = 42;
                FetchUserList();
                this.btnUsrMgmtSend.Focus();
            }

            /// <summary>
            /// Fetch User List while screen is loaded
            /// </summary>
            private void FetchUserList()
            {
                // CurrentCommand becomes GetUsers for every function, but only the options screen
                // actually sends the request; other functions keep GetUsers until the next
                // SendCommand or EndCommand.
                Factory.CurrentCommand = LinkCommandType.GetUsers;
                if ("User Management Options" == m_strCurrentFunction)
                {
                    Factory.CurrentCommand = LinkCommandType.GetUsers;
                    Factory.ApplicationType = APP_TYPE.ANSC;
                    // Goes through SendCommand, so the processing display starts and the parent
                    // raises the command.
                    SendCommand(LinkCommandType.GetUsers);
                }
            }

            //Start: ENH_2828_Localized_gtk_PC_2.89_onwards 

            /// <summary>
            /// Some localized layouts change the splitter distance,
            /// so reset it to 42 for a valid UI
            /// </summary>
            internal void SetSplitterDistance()
            {
                // Uses the same value as UserMgmt_Load; internal so hosting code can call it again
                // after a localized layout change.
                this.splitFunction.SplitterDistance = 42;
            }
            // End: ENH_2828_Localized_gtk_PC_2.89_onwards 

            /// <summary>
            /// Display Help
            /// </summary>
            private void btnHelp_Click(object sender, EventArgs e)
            {
                // The help path comes from Factory; an empty or null value throws inside the try
                // and is logged, so no help window opens.
                string strHelpFile = Factory.GetHelpFileStringname();

                try
                {
                    if (string.IsNullOrEmpty(strHelpFile))
                    {
                        throw new ArgumentNullException();
                    }
                    // The help owner is the fourth ancestor; if the parent chain is shorter, the
                    // resulting exception is caught and logged by the same catch.
                    Help.ShowHelp(this.Parent.Parent.Parent.Parent, strHelpFile);
                }
                catch(Exception exp)
                {
                    LogUtility.LogError(exp);
                    // The inner exception is logged as well, and it may be null.
                    LogUtility.LogError(exp.InnerException);
                }
                // Restores the normal help icon whether help opened or failed, since the hover
                // image may still be showing.
                UICustomizationandStyling.setImage(ref btnHelp, ".\\Icons\\LINK_ICO_P005_32.png");
            }

            #region IWizard Members

            /// <summary>
            /// Initialize Screen Events
            /// </summary>
            public void initialize()
            {
                // Register events to tabs.
                m_objParent.eventSetLabel += new NonSafeConfiguration.LINKPresentationMgr.deleInitiateCommand(m_objParent_eventSetLabel);
                // Requires assignParent to have run; unInitialize removes these same three
                // handlers.
                m_objParent.eventPopulateScreen += new deleResponse(m_objParent_eventPopulateScreen);
                m_objParent.eventUpdateError += new deleErrors(m_objParent_eventUpdateError);
            }

            /// <summary>
            /// Error code coming from Safety Controller Response Event
            /// </summary>
            /// <param name="intErrorCode"></param>
            /// <param name="strMessage"></param>
            private void m_objParent_eventUpdateError(int intErrorCode, string strMessage)
            {
                // Fire this event from UI thread
                if (InvokeRequired)
                {
                    // Marshals to the UI thread with both arguments packed in order to match the
                    // deleErrors signature.
                    deleErrors theDelegate = new deleErrors(m_objParent_eventUpdateError);
                    object[] paramterArray = new object[] { intErrorCode, strMessage };
                    BeginInvoke(theDelegate, paramterArray);

                    return;
                }
                // Resets CurrentCommand and stops the processing display before the error message
                // is shown.
                EndCommand();

                // This code shows a localized text instead of strMessage; it is also listed in the
                // switch below, so it still navigates back to User Management.
                if (intErrorCode == 35)
                {
                    UICustomizationandStyling.FlashMessage(m_objParent, Factory.GlobalString.GetI18NString("ERR_PASSWORDINCORRECT"),
                        Factory.GlobalString.GetI18NString("ERR_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Error, m_objParent);
                }
                else
                {
                    UICustomizationandStyling.FlashMessage(m_objParent, strMessage, Factory.GlobalString.GetI18NString("ERR_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Error, m_objParent);
                }


                // After the message, the error code alone picks the next screen: back to User
                // Management, a forced logout, or home.
                switch (intErrorCode)
                {
                    // return to user management for command and authorization errors.
                    case 3:
                    case 9:
                    case 10:
                    case 15:
                    case 32:
                    case 33:
                    case 34:
                    case 35:
                    case 62:
                    case 63:
                    case 64:
                    case 82:
                    case 255:
                        {
                            // Load Function
                            m_objParent.LoadFunction("User Management");
                            break;
                        }
                    case 14:
                    case 59:
                    case 60:
                    case 65:
                    case 85:
                        {
                            // invalid credentials or expired session - log out.
                            Factory.SessionExists = false;
                            // Session state and the parent's settings are cleared before
                            // autoLogout is called with an empty text and a logout icon.
                            m_objParent.ClearAppSettings();
                            m_objParent.autoLogout(string.Empty,
                                ".\\Icons\\LINK_ICO_P032_32.png", true);
                            break;
                        }
                    // Any code not listed, including codes the device adds later, sends the user
                    // to the home screen.
                    default:
                        {
                            m_objParent.LoadHome();
                            break;
                        }
                }
            }

            /// <summary>
            /// Populate Screen Event
            /// </summary>
            /// <param name="blnStatus"></param>
            private void m_objParent_eventPopulateScreen(bool blnStatus)
            {
                // Fire this event from UI thread
                if (InvokeRequired)
                {
                    // Same BeginInvoke marshaling as the other parent event handlers.
                    deleResponse theDelegate = new deleResponse(m_objParent_eventPopulateScreen);
                    object[] paramterArray = new object[] { blnStatus };
                    BeginInvoke(theDelegate, paramterArray);

                    return;
                }
                // Processing stops before the hosted screen reads its data.
                EndCommand();

                // Only a hosted control that implements IScreens reads Factory.queueResponse; any
                // other control leaves the response unread.
                IScreens objScreen = splitFunc.Panel1.Controls[0] as IScreens;

                if (objScreen != null)
                {
                    objScreen.ReadQueue();
                }

                // queueRequest is cleared in every case; the blnStatus argument does not affect
                // anything here.
                Factory.queueRequest.Clear();

            }

            

            /// <summary>
            /// Load User List
            /// </summary>
            private void LoadUserList()
            {
                // Takes the Factory list itself, inserts any newly parsed user at index 0, and
                // assigns the same list back.
                List<Users> lstUserList = Factory.UserList;

                // GetNewUser drains queueResponse, so the response is consumed here whether or not
                // a user is built.
                Users objNewUser = GetNewUser();
                if (objNewUser != null)
                {
                    lstUserList.Insert(0, objNewUser);
                }
                Factory.UserList = lstUserList;

                // Builds a new options screen over the updated list and wires the same status and
                // previous-screen handlers that LoadScreen attaches.
                UserManagement.UserMgmtMain objMain = new UserManagement.UserMgmtMain(lstUserList, m_strCurrentFunction);
                IScreens objScreens = objMain;
                if (objScreens != null)
                {
                    objScreens.SendStatusEvent += new DisableSendEventHandler(objScreen_eventSendStatus);
                    objScreens.LoadPrevScreenEvent += new PreviousScreenEventHandler(objScreen_eventLoadPrevScreen);
                }

                // As in LoadScreen, the button panel is hidden and the old screen is removed so
                // the new one sits at Controls[0].
                splitFunc.Panel2Collapsed = true;
                splitFunc.Panel1.Controls.Clear();
                splitFunc.Panel1.Controls.Add(objMain);
                objMain.Dock = DockStyle.Fill;
                objMain.Show();
            }


            /// <summary>
            /// Get New User
            /// </summary>
            /// <returns></returns>
            private static Users GetNewUser()
            {
                // Drains the whole response queue; a later USERNAME or ACCESS entry overwrites an
                // earlier one and other parameters are dropped. Example: USERNAME "op" and ACCESS
                // "2" give a user with role 2; no USERNAME, or ACCESS "255", gives null.
                Users objUser = null;
                string strName = string.Empty;
                UserRoles eAccess = default(UserRoles);

                while (Factory.queueResponse.Count != 0)
                {
                    ParameterValueSet objParambers = Factory.queueResponse.Dequeue();
                    switch (objParambers.eParam)
                    {
                        case PARAMETER_ID.USERNAME:
                            strName = objParambers.objValue.ToString();
                            break;
                        case PARAMETER_ID.ACCESS:
                            // Parsed with invariant culture; a non-numeric value throws out of
                            // this method after part of the queue has already been dequeued.
                            eAccess = (UserRoles)Convert.ToInt32(objParambers.objValue.ToString(),
                                CultureInfo.InvariantCulture.NumberFormat);
                            break;
                    }
                }
                // Without an ACCESS entry eAccess keeps the enum's zero value, which passes this
                // check, so the user is built with that role.
                if (!string.IsNullOrEmpty(strName) && INVALID_USER_ROLE != (int)eAccess)
                {
                    objUser = new Users() { eAccess = eAccess, strName = strName };
                }

                return objUser;
            }

            /// <summary>
            /// Un Initialize Events
            /// </summary>
            public void unInitialize()
            {
                // Mirrors initialize, then detaches from each hosted control that implements
                // IScreens.
                m_objParent.eventSetLabel -= new NonSafeConfiguration.LINKPresentationMgr.deleInitiateCommand(m_objParent_eventSetLabel);
                m_objParent.eventPopulateScreen -= new deleResponse(m_objParent_eventPopulateScreen);
                m_objParent.eventUpdateError -= new deleErrors(m_objParent_eventUpdateError);

                // Loops over every control in Panel1, although LoadScreen and LoadUserList keep at
                // most one there.
                foreach (Control objControl in splitFunc.Panel1.Controls)
                {
                    IScreens objScreen = objControl as IScreens;

                    if (objScreen != null)
                    {
                        objScreen.SendStatusEvent -= new DisableSendEventHandler(objScreen_eventSendStatus);
                        objScreen.LoadNextScreenEvent -= new NextScreenEventHandler(objScreen_eventLoadPrevScreen);
                        objScreen.LoadPrevScreenEvent -= new PreviousScreenEventHandler(objScreen_eventLoadPrevScreen);
                    }
                }

            }

            #endregion IWizard Members

        #endregion Methods

        #region IScreens Members
            /// <summary>
            /// FillQueue in IScreens Interface, This function validates all the parameters calls
            /// ErrorCheck for every parameters and adds values to queueRequest
            /// </summary>
            /// <returns></returns>
            public bool FillQueue()
            {
                // This container adds no parameters of its own, so Send is never blocked by it;
                // validation belongs to the hosted screen.
                return true;
            }

            /// <summary>
            /// ReadQueue in a IScreens Interface, This function loads tha data into the
            /// required screen from queueResponse
            /// </summary>
            public void ReadQueue()
            {
            }

            /// <summary>
            /// SendStatusEvent Disable Send Event Handler in IScreens Interface,
            /// Declares an event which has SendStatusEvent with boolean datatype
            /// </summary>
            public event DisableSendEventHandler SendStatusEvent
            {
                // Empty accessors discard subscriptions, so this control never raises its own
                // IScreens events.
                add { }
                remove {}
            }

            /// <summary>
            /// LoadNextScreenEvent in NextScreenEventHandler IScreens Interface,
            /// This includes the queueRequest loaded to send to the server along with the
            /// label of next screen
            /// </summary>
            public event NextScreenEventHandler LoadNextScreenEvent
            {
                add { }
                remove { }
            }

            /// <summary>
            /// LoadPrevScreenEvent in PreviousScreenEventHandler IScreens Interface,
            /// This includes the queueRequest loaded to send to the server along with the
            /// label of previous screen
            /// </summary>
            public event PreviousScreenEventHandler LoadPrevScreenEvent
            {
                add { }
                remove { }
            }

            /// <summary>
            /// EnableEdit in IScreens Interface, Enable or Disable edit parameters
            /// </summary>
            /// <param name="blnEnable"></param>
            public void EnableEdit(bool blnEnable)
            {
                
            }

            /// <summary>
            /// SendAllParameters in IScreens Interface, Send all parameters to device.
            /// </summary>
            /// <returns></returns>
            public bool SendAllParameters()
            {
                // Reports success without sending anything; the hosted sub-screen does the real
                // parameter work.
                return true;
            }
        #endregion
        
        /// <summary>
        /// Open User Confoirguration Info
        /// </summary>
        private void btnUserInfo_Click(object sender, EventArgs e)
        {
            // Declared outside the try so the finally block can dispose the dialog even when
            // showing it fails.
            NonSafeConfiguration.frmUserInfo objUser = null;
            try
            {


                objUser = new NonSafeConfiguration.frmUserInfo();
                // The selected icon stays on while the modal dialog is open and is reset after
                // ShowDialog returns.
                UICustomizationandStyling.setImage(ref this.btnUserInfo, ".\\Icons\\LINK_ICO_P102_32_Selected.png");
                // Manual placement aligns the dialog's right edge 4 pixels inside the fourth
                // ancestor's right edge; for example, Right 1000 and width 300 give X 696, with Y
                // just below the header.
                objUser.StartPosition = FormStartPosition.Manual;
                // ENH_2183_Form_Align
                objUser.Location = new Point(this.Parent.Parent.Parent.Parent.Right - (objUser.Width + 4),
                    this.Parent.Parent.Parent.Parent.Top + this.btnUserInfo.Height + this.splitFunction.Panel1.Height);
                objUser.ShowDialog();

                UICustomizationandStyling.setImage(ref this.btnUserInfo, ".\\Icons\\LINK_ICO_P102_32.png");
            }
            catch (Exception exp)
            {
                LogUtility.LogError(exp);
                LogUtility.LogError(exp.InnerException);
            }
            finally
            {
                // Disposes the dialog on both success and failure paths.
                if (objUser != null)
                {
                    objUser.Dispose();
                    objUser = null;
                }
            }
        }

        /// <summary>
        /// Button MouseHover Pressed
        /// </summary>
        private void btnUserInfo_MouseHover(object sender, EventArgs e)
        {
            // Shared by the four header buttons for mouse hover and keyboard focus; the Tag picks
            // which button gets its hover icon.
            Button btnClicked = sender as Button;
            if (null != btnClicked)
            {

                // Tags are assigned in InitScreen; a Tag outside the four cases changes nothing.
                string strBtnTag = btnClicked.Tag.ToString();
                switch (strBtnTag)
                {
                    case "STR_ACTIVE_USER":
                        {
                            //ENH_2120_ActiveUser_Icon
                            UICustomizationandStyling.setImage(ref this.btnUserInfo, ".\\Icons\\LINK_ICO_P102_32_Hover.png");

                            break;
                        }
                    case "STR_HELP":
                        {
                            UICustomizationandStyling.setImage(ref this.btnHelp, ".\\Icons\\LINK_ICO_P005_32_Hover.png");
                            break;
                        }
                    case "STR_HOME":
                        {
                            UICustomizationandStyling.setImage(ref this.btnHome, ".\\Icons\\LINK_ICO_P029_32_Hover.png");
                            break;
                        }
                    case "STR_ABOUT":
                        {
                            UICustomizationandStyling.setImage(ref this.btnAbout, ".\\Icons\\LINK_ICO_P100_32_Hover.png");
                            break;
                        }
                }

            }
        }

        /// <summary>
        /// Button Mouse Leave
        /// </summary>
        private void btnUserInfo_MouseLeave(object sender, EventArgs e)
        {
            // Counterpart of the hover handler, run on mouse leave and focus loss, restoring the
            // normal icon chosen by Tag.
            Button btnClicked = sender as Button;
            if (null != btnClicked)
            {

                string strBtnTag = btnClicked.Tag.ToString();
                switch (strBtnTag)
                {
                    case "STR_ACTIVE_USER":
                        {
                            //ENH_2120_ActiveUser_Icon
                            UICustomizationandStyling.setImage(ref this.btnUserInfo, ".\\Icons\\LINK_ICO_P102_32.png");

                            break;
                        }
                    case "STR_HELP":
                        {
                            UICustomizationandStyling.setImage(ref this.btnHelp, ".\\Icons\\LINK_ICO_P005_32.png");
                            break;
                        }
                    case "STR_HOME":
                        {
                            UICustomizationandStyling.setImage(ref this.btnHome, ".\\Icons\\LINK_ICO_P029_32.png");
                            break;
                        }
                    case "STR_ABOUT":
                        {
                            UICustomizationandStyling.setImage(ref this.btnAbout, ".\\Icons\\LINK_ICO_P100_32.png");
                            break;
                        }
                }

            }
        }

        /// <summary>
        /// Part of the interface; this container reads no parameters itself.
        /// </summary>
        public void LoadQueueWithParametersToRead()
        {

        }

        /// <summary>
        /// After Factory shows the processing display, all six buttons are removed from the tab
        /// order so keyboard focus cannot reach them while a command runs.
        /// </summary>
        public void ShowProcessing()
        {
            Factory.ShowProcessing(this, false);


            this.btnUsrMgmtSend.TabStop = false;
            this.btnUsrMgmtCancel.TabStop = false;
            this.btnHelp.TabStop = false;
            this.btnHome.TabStop = false;
            this.btnUserInfo.TabStop = false;
            this.btnAbout.TabStop = false;
        }

        /// <summary>
        /// Reverses ShowProcessing: stops the display and puts all six buttons back in the tab
        /// order.
        /// </summary>
        public void StopProcessing()
        {
            Factory.StopProcessing(this);

            this.btnUsrMgmtSend.TabStop = true;
            this.btnUsrMgmtCancel.TabStop = true;
            this.btnHelp.TabStop = true;
            this.btnHome.TabStop = true;
            this.btnUserInfo.TabStop = true;
            this.btnAbout.TabStop = true;
        }

        /// <summary>
        /// Show processing and send the command to the device
        /// </summary>
        public void SendCommand(LinkCommandType eCommand)
        {
            // Sets the command, shows processing, then lets the parent raise it; the answer
            // arrives via eventPopulateScreen or eventUpdateError, and both call EndCommand.
            Factory.CurrentCommand = eCommand;
            ShowProcessing();
            m_objParent.fireEvent(eCommand);
        }

        /// <summary>
        /// End Command and stop processing
        /// </summary>
        public void EndCommand()
        {
            // RequestCommand marks that no command is pending.
            Factory.CurrentCommand = LinkCommandType.RequestCommand;
            StopProcessing();
            
        }

        /// <summary>
        /// The about information is shown by the parent, not by this control.
        /// </summary>
        private void btnAbout_Click(object sender, EventArgs e)
        {
            m_objParent.showInfo();
        }

    }
}
