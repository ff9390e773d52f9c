/*
 * Implements the connection settings screen: the user picks Ethernet or USB, connects to a
 * controller by IP address, logs in, and then accepts or rejects the connected device before the
 * next screen loads. A Connect click first runs license initialization on a background worker if
 * it has not run yet, and then calls Connect, which asks the parent presentation manager to open
 * the link. The parent reports back through subscribed events. On a successful connection the
 * login window opens. Submitting credentials enqueues them into Factory.queueRequest and sends
 * CreateSession. The populate event then drains Factory.queueResponse into the verify window,
 * where Accept raises LoadNextScreenEvent. Shared state includes the in-flight command flag
 * m_eCommFunc, the connection flag kept in pboxConnStatus.Tag, and Factory.CurrentCommand, which
 * EndCommand resets. assignParent must run before initialize and before any handler fires, since
 * nearly every path dereferences the parent.
 */
#region Namespace Inclusions
using System;
using System.Text;
using System.Windows.Forms;
using LinkConfiguration.Privirix.NonSafeConfiguration;
using System.Threading;
using System.Resources;
using System.Globalization;
using System.IO;
using System.Net.Sockets;
using LinkConfiguration.Privirix.LicenseManagement;
using System.ComponentModel;
using System.Configuration;
using Link.Cob.LinkInterfaces;
using System.Diagnostics;
using System.Drawing;
using LicenseManager = LinkConfiguration.Privirix.LicenseManagement.LicenseManager;
#endregion

namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    public class ApplicationSettingsMgr : UserControl,IWizard,IScreens
    {
        #region Designer Variables
        /// <summary>
        /// Designer container that owns the tooltip component; Dispose releases it together with
        /// the control.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Panel panelLoginCaption;
        private Label lblCaption;
        private Button btnNwSettingsOK;
        private GroupBox grpUSB;
        private Label lblDevice;
        private TextBox txtDevicename;
        private Button btnDetect;
        private GroupBox grpTCP;
        private Label lblIP;
        private Button btnConnect;
        private RadioButton radUSB;
        private RadioButton radEthernet;
        private PictureBox pboxConType;
        private PictureBox pboxConnStatus;
        private Label lblConnType;
        private Label lblConectionStatus;
        private ToolTip tooltipAppSettings;
        private Label lblScreenID;
        private Button btnAbout;
        private Button btnSelectLanguage;
        private Button btnLogin;
        private GroupBox grpLoginWindow;
        private GroupBox grpLogin;
        private TextBox txtPassword;
        private TextBox txtUsername;
        private Label lblPassword;
        private Label lblUsername;
        private Button btnLoginConfirm;
        private GroupBox grpVerifyDevice;
        private Button btnReject;
        private Button btnAccept;
        private GroupBox grpVerify;
        private Label lblCCBVersionTimestamp;
        private Label lblConfigDate;
        private Label lblConfigUser;
        private Label lblUser;
        private Label lblCounter;
        private Label lblConfigCounter;
        private Label lblConnectedDeviceID;
        private Label lblDeviceID;
        private Button btnCancel;
        private Label lblMsg;
        private IPTextBox iptxtAddress;
        private Label lblError;
        private Button btnHelp;
        private Label lblLanguageLoading;
        private Label lblLicenseMessage;
        private Label lblValidatingLicense;
        #endregion

        #region Member Variables
        /// <summary>
        /// Presentation manager supplied by assignParent. Almost every handler and event
        /// subscription calls through it, so it must be set before the control loads or any button
        /// is clicked.
        /// </summary>
        LINKPresentationMgr m_objParent = null;
        /// <summary>
        /// Guards against overlapping link operations. Connect only starts a connect or disconnect
        /// while this is NO_COMMAND. The connection, disconnection and error handlers set it back
        /// to NO_COMMAND. iptxtAddress_Enter re-enables Connect only in that state.
        /// </summary>
        COMM_FUNCTION m_eCommFunc = COMM_FUNCTION.NO_COMMAND;
        /// <summary>
        /// Selected transport. The constructor, the radio handlers and the OK click set it, and the
        /// connection and disconnection handlers branch on it to decide which controls to
        /// re-enable.
        /// </summary>
        public COMM_INTERFACE eInterface = COMM_INTERFACE.ETHERNET;
        /// <summary>
        /// Holds the IP address text for Ethernet or the device name for USB, depending on
        /// eInterface; the constructor and the OK click fill it.
        /// </summary>
        public string strConnString;
        /// <summary>
        /// Set by the parameterized constructor when a session already exists; the Load handler
        /// sends one CloseSession for it and then clears it so reloads do not repeat it.
        /// </summary>
        public bool m_blnCloseSession = false;
        /// <summary>
        /// Result of the parent's FetchSystemID call made at login. When false, the verify window
        /// shows the not-available text and disables Accept.
        /// </summary>
        private bool blnSystemIDAvailable;
        /// <summary>
        /// Written by DoWork on the worker thread and read by RunWorkerCompleted on the UI thread.
        /// 1 means success, -2 takes the date-tampering branch, and any other value goes to
        /// LicenseErrorHandling.InitializeError.
        /// </summary>
        private int licenseResult;
        /// <summary>
        /// Set when the verify window shows the kill-user prompt because no session exists. The
        /// next time the window opens in session mode, it shows the remote-session-killed notice
        /// once and clears the flag.
        /// </summary>
        private bool isRemoteSessionExist;
        public event NextScreenEventHandler LoadNextScreenEvent;
        /// <summary>
        /// Set when the IP box raises eventConnect (Enter pressed). The next IPValidEvent consumes
        /// and clears it, either starting a connect or showing the invalid-address message.
        /// </summary>
        private bool blnIsEnterClicked = false;
        /// <summary>
        /// Runs license initialization off the UI thread so the screen stays responsive. The
        /// parameterless constructor attaches its DoWork and completion handlers.
        /// </summary>
        private BackgroundWorker bgWorker = new BackgroundWorker();
        #endregion

        #region Designer Methods
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here when disposing is true; base.Dispose
            // takes care of the child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: ApplyResources pulls text, size and position from the culture's
        /// resources, so a language switch followed by a form reload relabels everything. Several
        /// handlers are shared. btnLogin and btnNwSettingsOK both use btnNwSettingsOK_Click. Login
        /// confirm, Accept and Reject all use SendScreenCommand, which dispatches on button text.
        /// All four header buttons use the hover and leave handlers, which dispatch on Tag. Both
        /// radios use radUSB_Click, while only radUSB carries CheckedChanged, which fires for both
        /// directions because the radios share a container.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ApplicationSettingsMgr));
            this.panelLoginCaption = new Panel();
            this.btnHelp = new Button();
            this.btnAbout = new Button();
            this.btnSelectLanguage = new Button();
            this.btnLogin = new Button();
            this.lblScreenID = new Label();
            this.lblCaption = new Label();
            this.btnNwSettingsOK = new Button();
            this.grpUSB = new GroupBox();
            this.lblDevice = new Label();
            this.txtDevicename = new TextBox();
            this.btnDetect = new Button();
            this.grpTCP = new GroupBox();
            this.lblValidatingLicense = new Label();
            this.lblIP = new Label();
            this.btnConnect = new Button();
            this.radUSB = new RadioButton();
            this.radEthernet = new RadioButton();
            this.lblConnType = new Label();
            this.lblConectionStatus = new Label();
            this.tooltipAppSettings = new ToolTip(this.components);
            this.grpLoginWindow = new GroupBox();
            this.lblError = new Label();
            this.btnCancel = new Button();
            this.grpLogin = new GroupBox();
            this.txtPassword = new TextBox();
            this.txtUsername = new TextBox();
            this.lblPassword = new Label();
            this.lblUsername = new Label();
            this.btnLoginConfirm = new Button();
            this.grpVerifyDevice = new GroupBox();
            this.lblMsg = new Label();
            this.btnReject = new Button();
            this.btnAccept = new Button();
            this.grpVerify = new GroupBox();
            this.lblCCBVersionTimestamp = new Label();
            this.lblConfigDate = new Label();
            this.lblConfigUser = new Label();
            this.lblUser = new Label();
            this.lblCounter = new Label();
            this.lblConfigCounter = new Label();
            this.lblConnectedDeviceID = new Label();
            this.lblDeviceID = new Label();
            this.pboxConType = new PictureBox();
            this.pboxConnStatus = new PictureBox();
            this.lblLanguageLoading = new Label();
            this.lblLicenseMessage = new Label();
            this.iptxtAddress = new IPTextBox();
            this.panelLoginCaption.SuspendLayout();
            this.grpUSB.SuspendLayout();
            this.grpTCP.SuspendLayout();
            this.grpLoginWindow.SuspendLayout();
            this.grpLogin.SuspendLayout();
            this.grpVerifyDevice.SuspendLayout();
            this.grpVerify.SuspendLayout();
            ((ISupportInitialize)(this.pboxConType)).BeginInit();
            ((ISupportInitialize)(this.pboxConnStatus)).BeginInit();
            this.SuspendLayout();
            // 
            // panelLoginCaption
            // 
            this.panelLoginCaption.BackColor = Color.FromArgb(48, 60, 76);
            this.panelLoginCaption.Controls.Add(this.btnHelp);
            this.panelLoginCaption.Controls.Add(this.btnAbout);
            this.panelLoginCaption.Controls.Add(this.btnSelectLanguage);
            this.panelLoginCaption.Controls.Add(this.btnLogin);
            this.panelLoginCaption.Controls.Add(this.lblScreenID);
            this.panelLoginCaption.Controls.Add(this.lblCaption);
            resources.ApplyResources(this.panelLoginCaption, "panelLoginCaption");
            this.panelLoginCaption.ForeColor = Color.FromArgb(212, 208, 200);
            this.panelLoginCaption.Name = "panelLoginCaption";
            // 
            // btnHelp
            // 
            resources.ApplyResources(this.btnHelp, "btnHelp");
            this.btnHelp.FlatAppearance.BorderColor = Color.FromArgb(48, 60, 76);
            this.btnHelp.FlatAppearance.BorderSize = 0;
            this.btnHelp.FlatAppearance.CheckedBackColor = Color.FromArgb(48, 60, 76);
            this.btnHelp.FlatAppearance.MouseDownBackColor = Color.FromArgb(48, 60, 76);
            this.btnHelp.FlatAppearance.MouseOverBackColor = Color.FromArgb(48, 60, 76);
            this.btnHelp.Name = "btnHelp";
            this.tooltipAppSettings.SetToolTip(this.btnHelp, resources.GetString("btnHelp.ToolTip"));
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.MouseLeave += new EventHandler(this.btnLogin_MouseLeave);
            this.btnHelp.Click += new EventHandler(this.btnHelp_Click);
            this.btnHelp.Leave += new EventHandler(this.btnLogin_MouseLeave);
            this.btnHelp.Enter += new EventHandler(this.btnSelectLanguage_MouseHover);
            this.btnHelp.MouseHover += new EventHandler(this.btnSelectLanguage_MouseHover);
            // 
            // btnAbout
            // 
            resources.ApplyResources(this.btnAbout, "btnAbout");
            this.btnAbout.FlatAppearance.BorderColor = Color.FromArgb(48, 60, 76);
            this.btnAbout.FlatAppearance.BorderSize = 0;
            this.btnAbout.FlatAppearance.CheckedBackColor = Color.FromArgb(48, 60, 76);
            this.btnAbout.FlatAppearance.MouseDownBackColor = Color.FromArgb(48, 60, 76);
            this.btnAbout.FlatAppearance.MouseOverBackColor = Color.FromArgb(48, 60, 76);
            this.btnAbout.Name = "btnAbout";
            this.tooltipAppSettings.SetToolTip(this.btnAbout, resources.GetString("btnAbout.ToolTip"));
            this.btnAbout.UseVisualStyleBackColor = true;
            this.btnAbout.MouseLeave += new EventHandler(this.btnLogin_MouseLeave);
            this.btnAbout.Click += new EventHandler(this.btnAbout_Click);
            this.btnAbout.Leave += new EventHandler(this.btnLogin_MouseLeave);
            this.btnAbout.Enter += new EventHandler(this.btnSelectLanguage_MouseHover);
            this.btnAbout.MouseHover += new EventHandler(this.btnSelectLanguage_MouseHover);
            // 
            // btnSelectLanguage
            // 
            resources.ApplyResources(this.btnSelectLanguage, "btnSelectLanguage");
            this.btnSelectLanguage.FlatAppearance.BorderColor = Color.FromArgb(48, 60, 76);
            this.btnSelectLanguage.FlatAppearance.BorderSize = 0;
            this.btnSelectLanguage.FlatAppearance.CheckedBackColor = Color.FromArgb(48, 60, 76);
            this.btnSelectLanguage.FlatAppearance.MouseDownBackColor = Color.FromArgb(48, 60, 76);
            this.btnSelectLanguage.FlatAppearance.MouseOverBackColor = Color.FromArgb(48, 60, 76);
            this.btnSelectLanguage.Name = "btnSelectLanguage";
            this.tooltipAppSettings.SetToolTip(this.btnSelectLanguage, resources.GetString("btnSelectLanguage.ToolTip"));
            this.btnSelectLanguage.UseVisualStyleBackColor = true;
            this.btnSelectLanguage.MouseLeave += new EventHandler(this.btnLogin_MouseLeave);
            this.btnSelectLanguage.Click += new EventHandler(this.btnSelectLanguage_Click);
            this.btnSelectLanguage.Leave += new EventHandler(this.btnLogin_MouseLeave);
            this.btnSelectLanguage.Enter += new EventHandler(this.btnSelectLanguage_MouseHover);
            this.btnSelectLanguage.MouseHover += new EventHandler(this.btnSelectLanguage_MouseHover);
            // 
            // btnLogin
            // 
            resources.ApplyResources(this.btnLogin, "btnLogin");
            this.btnLogin.FlatAppearance.BorderColor = Color.FromArgb(48, 60, 76);
            this.btnLogin.FlatAppearance.BorderSize = 0;
            this.btnLogin.FlatAppearance.MouseDownBackColor = Color.FromArgb(48, 60, 76);
            this.btnLogin.FlatAppearance.MouseOverBackColor = Color.FromArgb(48, 60, 76);
            this.btnLogin.Name = "btnLogin";
            this.btnLogin.Tag = "Logout";
            this.tooltipAppSettings.SetToolTip(this.btnLogin, resources.GetString("btnLogin.ToolTip"));
            this.btnLogin.UseVisualStyleBackColor = true;
            this.btnLogin.MouseLeave += new EventHandler(this.btnLogin_MouseLeave);
            this.btnLogin.Click += new EventHandler(this.btnNwSettingsOK_Click);
            this.btnLogin.Leave += new EventHandler(this.btnLogin_MouseLeave);
            this.btnLogin.Enter += new EventHandler(this.btnSelectLanguage_MouseHover);
            this.btnLogin.MouseHover += new EventHandler(this.btnSelectLanguage_MouseHover);
            // 
            // lblScreenID
            // 
            resources.ApplyResources(this.lblScreenID, "lblScreenID");
            this.lblScreenID.ForeColor = Color.FromArgb(212, 208, 200);
            this.lblScreenID.Name = "lblScreenID";
            // 
            // lblCaption
            // 
            resources.ApplyResources(this.lblCaption, "lblCaption");
            this.lblCaption.Name = "lblCaption";
            // 
            // btnNwSettingsOK
            // 
            resources.ApplyResources(this.btnNwSettingsOK, "btnNwSettingsOK");
            this.btnNwSettingsOK.Name = "btnNwSettingsOK";
            this.btnNwSettingsOK.UseVisualStyleBackColor = true;
            this.btnNwSettingsOK.Click += new EventHandler(this.btnNwSettingsOK_Click);
            // 
            // grpUSB
            // 
            resources.ApplyResources(this.grpUSB, "grpUSB");
            this.grpUSB.BackColor = Color.Transparent;
            this.grpUSB.Controls.Add(this.lblDevice);
            this.grpUSB.Controls.Add(this.txtDevicename);
            this.grpUSB.Controls.Add(this.btnDetect);
            this.grpUSB.Name = "grpUSB";
            this.grpUSB.TabStop = false;
            // 
            // lblDevice
            // 
            resources.ApplyResources(this.lblDevice, "lblDevice");
            this.lblDevice.Name = "lblDevice";
            // 
            // txtDevicename
            // 
            resources.ApplyResources(this.txtDevicename, "txtDevicename");
            this.txtDevicename.Name = "txtDevicename";
            // 
            // btnDetect
            // 
            resources.ApplyResources(this.btnDetect, "btnDetect");
            this.btnDetect.Name = "btnDetect";
            this.btnDetect.UseVisualStyleBackColor = true;
            this.btnDetect.Click += new EventHandler(this.btnDetect_Click);
            // 
            // grpTCP
            // 
            resources.ApplyResources(this.grpTCP, "grpTCP");
            this.grpTCP.BackColor = Color.Transparent;
            this.grpTCP.Controls.Add(this.lblValidatingLicense);
            this.grpTCP.Controls.Add(this.iptxtAddress);
            this.grpTCP.Controls.Add(this.lblIP);
            this.grpTCP.Controls.Add(this.btnConnect);
            this.grpTCP.Name = "grpTCP";
            this.grpTCP.TabStop = false;
            // 
            // lblValidatingLicense
            // 
            resources.ApplyResources(this.lblValidatingLicense, "lblValidatingLicense");
            this.lblValidatingLicense.ForeColor = Color.FromArgb(251, 252, 252);
            this.lblValidatingLicense.Name = "lblValidatingLicense";
            // 
            // lblIP
            // 
            resources.ApplyResources(this.lblIP, "lblIP");
            this.lblIP.ForeColor = Color.FromArgb(251, 252, 252);
            this.lblIP.Name = "lblIP";
            // 
            // btnConnect
            // 
            resources.ApplyResources(this.btnConnect, "btnConnect");
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.UseVisualStyleBackColor = true;
            this.btnConnect.Click += new EventHandler(this.btnConnect_Click);
            // 
            // radUSB
            // 
            resources.ApplyResources(this.radUSB, "radUSB");
            this.radUSB.BackColor = Color.Transparent;
            this.radUSB.Name = "radUSB";
            this.radUSB.TabStop = true;
            this.radUSB.UseVisualStyleBackColor = true;
            this.radUSB.Click += new EventHandler(this.radUSB_Click);
            this.radUSB.CheckedChanged += new EventHandler(this.radUSB_CheckedChanged);
            // 
            // radEthernet
            // 
            resources.ApplyResources(this.radEthernet, "radEthernet");
            this.radEthernet.BackColor = Color.Transparent;
            this.radEthernet.Name = "radEthernet";
            this.radEthernet.TabStop = true;
            this.radEthernet.UseVisualStyleBackColor = true;
            this.radEthernet.Click += new EventHandler(this.radUSB_Click);
            // 
            // lblConnType
            // 
            resources.ApplyResources(this.lblConnType, "lblConnType");
            this.lblConnType.BackColor = Color.Transparent;
            this.lblConnType.ForeColor = Color.FromArgb(251, 252, 252);
            this.lblConnType.Name = "lblConnType";
            // 
            // lblConectionStatus
            // 
            resources.ApplyResources(this.lblConectionStatus, "lblConectionStatus");
            this.lblConectionStatus.BackColor = Color.Transparent;
            this.lblConectionStatus.ForeColor = Color.FromArgb(251, 252, 252);
            this.lblConectionStatus.Name = "lblConectionStatus";
            // 
            // grpLoginWindow
            // 
            resources.ApplyResources(this.grpLoginWindow, "grpLoginWindow");
            this.grpLoginWindow.Controls.Add(this.lblError);
            this.grpLoginWindow.Controls.Add(this.btnCancel);
            this.grpLoginWindow.Controls.Add(this.grpLogin);
            this.grpLoginWindow.Controls.Add(this.btnLoginConfirm);
            this.grpLoginWindow.ForeColor = Color.FromArgb(251, 252, 252);
            this.grpLoginWindow.Name = "grpLoginWindow";
            this.grpLoginWindow.TabStop = false;
            // 
            // lblError
            // 
            resources.ApplyResources(this.lblError, "lblError");
            this.lblError.BackColor = Color.Transparent;
            this.lblError.ForeColor = Color.FromArgb(251, 252, 252);
            this.lblError.Name = "lblError";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.BackColor = Color.Transparent;
            this.btnCancel.ForeColor = Color.Black;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // grpLogin
            // 
            this.grpLogin.BackColor = Color.Transparent;
            this.grpLogin.Controls.Add(this.txtPassword);
            this.grpLogin.Controls.Add(this.txtUsername);
            this.grpLogin.Controls.Add(this.lblPassword);
            this.grpLogin.Controls.Add(this.lblUsername);
            resources.ApplyResources(this.grpLogin, "grpLogin");
            this.grpLogin.Name = "grpLogin";
            this.grpLogin.TabStop = false;
            // 
            // txtPassword
            // 
            resources.ApplyResources(this.txtPassword, "txtPassword");
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.UseSystemPasswordChar = true;
            this.txtPassword.KeyPress += new KeyPressEventHandler(this.txtUsername_KeyPress);
            // 
            // txtUsername
            // 
            resources.ApplyResources(this.txtUsername, "txtUsername");
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.KeyPress += new KeyPressEventHandler(this.txtUsername_KeyPress);
            // 
            // lblPassword
            // 
            resources.ApplyResources(this.lblPassword, "lblPassword");
            this.lblPassword.BackColor = Color.Transparent;
            this.lblPassword.ForeColor = Color.FromArgb(251, 252, 252);
            this.lblPassword.Name = "lblPassword";
            // 
            // lblUsername
            // 
            resources.ApplyResources(this.lblUsername, "lblUsername");
            this.lblUsername.BackColor = Color.Transparent;
            this.lblUsername.ForeColor = Color.FromArgb(251, 252, 252);
            this.lblUsername.Name = "lblUsername";
            // 
            // btnLoginConfirm
            // 
            resources.ApplyResources(this.btnLoginConfirm, "btnLoginConfirm");
            this.btnLoginConfirm.BackColor = Color.Transparent;
            this.btnLoginConfirm.ForeColor = Color.Black;
            this.btnLoginConfirm.Name = "btnLoginConfirm";
            this.btnLoginConfirm.UseVisualStyleBackColor = false;
            this.btnLoginConfirm.Click += new EventHandler(this.SendScreenCommand);
            // 
            // grpVerifyDevice
            // 
            resources.ApplyResources(this.grpVerifyDevice, "grpVerifyDevice");
            this.grpVerifyDevice.Controls.Add(this.lblMsg);
            this.grpVerifyDevice.Controls.Add(this.btnReject);
            this.grpVerifyDevice.Controls.Add(this.btnAccept);
            this.grpVerifyDevice.Controls.Add(this.grpVerify);
            this.grpVerifyDevice.ForeColor = Color.FromArgb(251, 252, 252);
            this.grpVerifyDevice.Name = "grpVerifyDevice";
            this.grpVerifyDevice.TabStop = false;
            // 
            // lblMsg
            // 
            resources.ApplyResources(this.lblMsg, "lblMsg");
            this.lblMsg.BackColor = Color.Transparent;
            this.lblMsg.ForeColor = Color.FromArgb(251, 252, 252);
            this.lblMsg.Name = "lblMsg";
            // 
            // btnReject
            // 
            resources.ApplyResources(this.btnReject, "btnReject");
            this.btnReject.ForeColor = Color.Black;
            this.btnReject.Name = "btnReject";
            this.btnReject.UseVisualStyleBackColor = true;
            this.btnReject.Click += new EventHandler(this.SendScreenCommand);
            // 
            // btnAccept
            // 
            resources.ApplyResources(this.btnAccept, "btnAccept");
            this.btnAccept.ForeColor = Color.Black;
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.UseVisualStyleBackColor = true;
            this.btnAccept.Click += new EventHandler(this.SendScreenCommand);
            // 
            // grpVerify
            // 
            resources.ApplyResources(this.grpVerify, "grpVerify");
            this.grpVerify.BackColor = Color.Transparent;
            this.grpVerify.Controls.Add(this.lblCCBVersionTimestamp);
            this.grpVerify.Controls.Add(this.lblConfigDate);
            this.grpVerify.Controls.Add(this.lblConfigUser);
            this.grpVerify.Controls.Add(this.lblUser);
            this.grpVerify.Controls.Add(this.lblCounter);
            this.grpVerify.Controls.Add(this.lblConfigCounter);
            this.grpVerify.Controls.Add(this.lblConnectedDeviceID);
            this.grpVerify.Controls.Add(this.lblDeviceID);
            this.grpVerify.Name = "grpVerify";
            this.grpVerify.TabStop = false;
            // 
            // lblCCBVersionTimestamp
            // 
            resources.ApplyResources(this.lblCCBVersionTimestamp, "lblCCBVersionTimestamp");
            this.lblCCBVersionTimestamp.ForeColor = Color.FromArgb(251, 252, 252);
            this.lblCCBVersionTimestamp.Name = "lblCCBVersionTimestamp";
            // 
            // lblConfigDate
            // 
            resources.ApplyResources(this.lblConfigDate, "lblConfigDate");
            this.lblConfigDate.ForeColor = Color.FromArgb(251, 252, 252);
            this.lblConfigDate.Name = "lblConfigDate";
            // 
            // lblConfigUser
            // 
            resources.ApplyResources(this.lblConfigUser, "lblConfigUser");
            this.lblConfigUser.ForeColor = Color.FromArgb(251, 252, 252);
            this.lblConfigUser.Name = "lblConfigUser";
            // 
            // lblUser
            // 
            resources.ApplyResources(this.lblUser, "lblUser");
            this.lblUser.ForeColor = Color.FromArgb(251, 252, 252);
            this.lblUser.Name = "lblUser";
            // 
            // lblCounter
            // 
            resources.ApplyResources(this.lblCounter, "lblCounter");
            this.lblCounter.ForeColor = Color.FromArgb(251, 252, 252);
            this.lblCounter.Name = "lblCounter";
            // 
            // lblConfigCounter
            // 
            resources.ApplyResources(this.lblConfigCounter, "lblConfigCounter");
            this.lblConfigCounter.ForeColor = Color.FromArgb(251, 252, 252);
            this.lblConfigCounter.Name = "lblConfigCounter";
            // 
            // lblConnectedDeviceID
            // 
            resources.ApplyResources(this.lblConnectedDeviceID, "lblConnectedDeviceID");
            this.lblConnectedDeviceID.ForeColor = Color.FromArgb(251, 252, 252);
            this.lblConnectedDeviceID.Name = "lblConnectedDeviceID";
            // 
            // lblDeviceID
            // 
            resources.ApplyResources(this.lblDeviceID, "lblDeviceID");
            this.lblDeviceID.ForeColor = Color.FromArgb(251, 252, 252);
            this.lblDeviceID.Name = "lblDeviceID";
            // 
            // pboxConType
            // 
            resources.ApplyResources(this.pboxConType, "pboxConType");
            this.pboxConType.BackColor = Color.Transparent;
            this.pboxConType.Name = "pboxConType";
            this.pboxConType.TabStop = false;
            // 
            // pboxConnStatus
            // 
            resources.ApplyResources(this.pboxConnStatus, "pboxConnStatus");
            this.pboxConnStatus.BackColor = Color.Transparent;
            this.pboxConnStatus.Name = "pboxConnStatus";
            this.pboxConnStatus.TabStop = false;
            // 
            // lblLanguageLoading
            // 
            resources.ApplyResources(this.lblLanguageLoading, "lblLanguageLoading");
            this.lblLanguageLoading.ForeColor = SystemColors.HighlightText;
            this.lblLanguageLoading.Name = "lblLanguageLoading";
            // 
            // lblLicenseMessage
            // 
            resources.ApplyResources(this.lblLicenseMessage, "lblLicenseMessage");
            this.lblLicenseMessage.BackColor = Color.Transparent;
            this.lblLicenseMessage.ForeColor = Color.Red;
            this.lblLicenseMessage.Name = "lblLicenseMessage";
            // 
            // iptxtAddress
            // 
            this.iptxtAddress.BackColor = Color.White;
            this.iptxtAddress.BorderStyle = BorderStyle.FixedSingle;
            resources.ApplyResources(this.iptxtAddress, "iptxtAddress");
            this.iptxtAddress.Name = "iptxtAddress";
            this.iptxtAddress.Value = "...";
            this.iptxtAddress.IPValidEvent += new IPValidEventArgsHandler(this.iptxtAddress_IPValidEvent);
            this.iptxtAddress.eventConnect += new EventHandler(this.iptxtAddress_eventConnect);
            this.iptxtAddress.Enter += new EventHandler(this.iptxtAddress_Enter);
            // 
            // ApplicationSettingsMgr
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.lblLanguageLoading);
            this.Controls.Add(this.lblLicenseMessage);
            this.Controls.Add(this.grpLoginWindow);
            this.Controls.Add(this.grpVerifyDevice);
            this.Controls.Add(this.pboxConType);
            this.Controls.Add(this.pboxConnStatus);
            this.Controls.Add(this.lblConnType);
            this.Controls.Add(this.lblConectionStatus);
            this.Controls.Add(this.radEthernet);
            this.Controls.Add(this.radUSB);
            this.Controls.Add(this.btnNwSettingsOK);
            this.Controls.Add(this.grpUSB);
            this.Controls.Add(this.panelLoginCaption);
            this.Controls.Add(this.grpTCP);
            this.DoubleBuffered = true;
            this.Name = "ApplicationSettingsMgr";
            this.Load += new EventHandler(this.ApplicationSettingsMgr_Load);
            this.panelLoginCaption.ResumeLayout(false);
            this.panelLoginCaption.PerformLayout();
            this.grpUSB.ResumeLayout(false);
            this.grpUSB.PerformLayout();
            this.grpTCP.ResumeLayout(false);
            this.grpTCP.PerformLayout();
            this.grpLoginWindow.ResumeLayout(false);
            this.grpLogin.ResumeLayout(false);
            this.grpLogin.PerformLayout();
            this.grpVerifyDevice.ResumeLayout(false);
            this.grpVerify.ResumeLayout(false);
            this.grpVerify.PerformLayout();
            ((ISupportInitialize)(this.pboxConType)).EndInit();
            ((ISupportInitialize)(this.pboxConnStatus)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Builds the controls first, because initAppScreen and the styling calls below all touch
        /// designer fields. The screen then starts in the disconnected Ethernet state with login
        /// disabled.
        /// </summary>
        public ApplicationSettingsMgr()
        {
            InitializeComponent();
            initAppScreen();

            //Initially disable login button when screen is loaded
            UICustomizationandStyling.setControlState(btnNwSettingsOK, false);
            // Progress reporting is switched on, and the worker's handlers are attached only here,
            // once per control instance.
            bgWorker.WorkerReportsProgress = true;
            bgWorker.DoWork += new DoWorkEventHandler(bgWorker_DoWork);
            bgWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgWorker_RunWorkerCompleted);
        }

        /// <summary>
        /// public constructor with parameters
        /// </summary>
        public ApplicationSettingsMgr(COMM_INTERFACE eExistingInterface,string strConn)
        {
            // Rebuilds the screen for an interface and connection string that are already in use,
            // for example after a language reload. The screen first resets to defaults and then
            // overlays the current connection state.
            InitializeComponent();

            // initAppScreen forces Ethernet and the disconnected look, so the values passed in
            // must be applied after it, as the following lines do.
            initAppScreen();
            eInterface = eExistingInterface;
            strConnString = strConn;
            string icons = string.Empty;
           
            // Connected: shows the connected status icon and disables language selection, because
            // btnSelectLanguage_Click refuses to change language while Connect reads Disconnect.
            // Disconnected: labels the button Connect and locks the address box.
            if (Factory.ConnectionExists)
            {
                icons = ".\\Icons\\LINK_ICO_P032_32.png";
                UICustomizationandStyling.setControlState(btnSelectLanguage, false);
            }
            else
            {
                icons = ".\\Icons\\LINK_ICO_P033_32.png";
                btnConnect.Text = Factory.GlobalString.GetI18NString("STR_CONNECT");
                UICustomizationandStyling.setControlState(iptxtAddress, false);
            }

            UICustomizationandStyling.setImage(pboxConnStatus, icons);

            UICustomizationandStyling.setControlVisibility(lblConnType, true);

            // Login, the login window and OK all mirror Factory.ConnectionExists. The Tag stores
            // the same flag as a bool, which radUSB_Click reads as the connection state.
            UICustomizationandStyling.setControlState(btnLogin, Factory.ConnectionExists);

            UICustomizationandStyling.setControlVisibility(grpLoginWindow, Factory.ConnectionExists);
            UICustomizationandStyling.setControlState(btnNwSettingsOK, Factory.ConnectionExists);
            pboxConnStatus.Tag = Factory.ConnectionExists;

            // Only Ethernet and USB_CDC restore their field and radio; any other interface value
            // leaves the Ethernet defaults from initAppScreen.
            switch (eInterface)
            {
                case COMM_INTERFACE.ETHERNET:
                    {
                        UICustomizationandStyling.setImage(pboxConType, ".\\Icons\\LINK_ICO_P036_32.png");
                        iptxtAddress.Value = strConnString;
                        radEthernet.Checked = true;
                        // The button caption doubles as the connection state: Connect compares the
                        // caption with the STR_CONNECT string to choose between connecting and
                        // disconnecting.
                        if(Factory.ConnectionExists)
							btnConnect.Text = Factory.GlobalString.GetI18NString("STR_DISCONNECT");
                        UICustomizationandStyling.setControlState(iptxtAddress,!Factory.ConnectionExists);
                    } break;
                case COMM_INTERFACE.USB_CDC:
                    {
                        UICustomizationandStyling.setImage(pboxConType, ".\\Icons\\LINK_ICO_P037_32.png");
                        txtDevicename.Text = strConnString;
                        radUSB.Checked = true;
                    } break;
            }
           
            // Connect is enabled whenever the passed string differs from string.Empty, and a null
            // string also passes this test.
            if (string.Empty != strConnString)
            {
                UICustomizationandStyling.setControlState(btnConnect, true);             
            }
            // An existing session is closed once by the Load handler rather than here, so the
            // command is sent after the control is shown.
            if (Factory.SessionExists)
            {
                m_blnCloseSession = true;
            }

        }
        #endregion

        #region User Methods
        /// <summary>
        /// updates the license message label
        /// </summary>
        /// <returns>Nothing</returns>
        public void UpdateLicenseGraceMessage()
        {
            // Recomputes the header license banner with no pop-ups. It does nothing unless the
            // license is initialized and active, which leaves the label as it was. Expiry within
            // 30 days takes precedence over the grace-period check. When expiry is near, 0
            // remaining days shows the expiry-day text, and 12 days shows the going-to-expire text
            // followed by " 12 " and the days word. Otherwise the grace check runs: 0 shows the
            // expiry-day text, a positive value shows the grace text without a count, and a
            // negative value hides the banner.
            if (m_objParent.isLicenseInitialized)
            {
                if (LicenseManager.Instance.isLicenseActive())
                {
                    bool bExpiry = LicenseManager.Instance.IsLicenseExpireIn30Days();
                    if (bExpiry)
                    { // check whether license is going to expire
                        int iTime = LicenseManager.Instance.GetRemainingLicenseDays();
                        if (iTime == 0)
                        {
                            lblLicenseMessage.Text = Factory.GlobalString.GetI18NString("STR_APP_RUNNING_IN_EXPIRY_DAY");
                            UICustomizationandStyling.setControlVisibility(lblLicenseMessage, true);
                        }
                        else
                        {
                            lblLicenseMessage.Text = Factory.GlobalString.GetI18NString("STR_LICENSE_GOING_TO_EXPIRE") + " " + iTime.ToString() + " " + Factory.GlobalString.GetI18NString("STR_DAYS");
                            UICustomizationandStyling.setControlVisibility(lblLicenseMessage, true);
                        }
                    }
                    else
                    { // if no expiry then check if it is running in a grace period
                        int iTime = LicenseManager.Instance.CheckAppRunningInGracePeriod();
                        if (iTime == 0)
                        {
                            lblLicenseMessage.Text = Factory.GlobalString.GetI18NString("STR_APP_RUNNING_IN_EXPIRY_DAY");
                            UICustomizationandStyling.setControlVisibility(lblLicenseMessage, true);
                        }
                        else if (iTime > 0)
                        {
                            lblLicenseMessage.Text = Factory.GlobalString.GetI18NString("STR_APP_RUNNING_IN_GRACE_DAYS");
                            UICustomizationandStyling.setControlVisibility(lblLicenseMessage, true);
                        }
                        else
                        { // license is not going to expire in 30 days and not running in grace period
                            UICustomizationandStyling.setControlVisibility(lblLicenseMessage, false);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// load icons
        /// </summary>
        private void loadIcons()
        {
            // Puts the status area into the connected look and sets the Tag flag to true. It then
            // restores the field and radio for the current interface, in the same way as the
            // constructor's switch.
            UICustomizationandStyling.setImage(pboxConnStatus, ".\\Icons\\LINK_ICO_P032_32.png");
            UICustomizationandStyling.setControlVisibility(lblConnType, true);
            UICustomizationandStyling.setControlState(btnLogin, true);
            pboxConnStatus.Tag = true;

            switch (eInterface)
            {
                case COMM_INTERFACE.ETHERNET:
                    {
                        UICustomizationandStyling.setImage(pboxConType, ".\\Icons\\LINK_ICO_P036_32.png");
                        iptxtAddress.Value = strConnString;
                        radEthernet.Checked = true;
                    } break;
                case COMM_INTERFACE.USB_CDC:
                    {
                        UICustomizationandStyling.setImage(pboxConType, ".\\Icons\\LINK_ICO_P037_32.png");
                        txtDevicename.Text = strConnString;
                        radUSB.Checked = true;
                    } break;
            }
        }

        /// <summary>
        /// initialize the application settings screen
        /// </summary>
        public void initAppScreen()
        {
            // Resets the screen to its initial state: Ethernet selected, USB group disabled,
            // disconnected icon, no interface icon, login disabled, localized captions and
            // tooltips. Both constructors call it right after InitializeComponent.
            radEthernet.Checked = true;
            eInterface = COMM_INTERFACE.ETHERNET;
            UICustomizationandStyling.setControlState(grpUSB, false);
            UICustomizationandStyling.setImage(pboxConnStatus, ".\\Icons\\LINK_ICO_P033_32.png");
            UICustomizationandStyling.setImage(ref btnAbout, ".\\Icons\\LINK_ICO_P100_32.png"); 
            UICustomizationandStyling.setImage(ref btnLogin, ".\\Icons\\LINK_ICO_P034_32.png");
            UICustomizationandStyling.setImage(ref btnSelectLanguage, ".\\Icons\\LINK_ICO_P103_32.png");
            UICustomizationandStyling.setImage(ref btnHelp, ".\\Icons\\LINK_ICO_P005_32.png");
            pboxConType.Image = LINKPCConfigConstants.IMG_NULL;
            
            UICustomizationandStyling.setControlState(btnLogin, false);
          
            lblConectionStatus.Text = Factory.GlobalString.GetI18NString("STR_CONN_STATUS");
            lblConnType.Text = Factory.GlobalString.GetI18NString("STR_CONN_TYPE");
            lblCaption.Text = Factory.GlobalString.GetI18NString("STR_APP_SETTINGS");
            UICustomizationandStyling.setControlVisibility(lblConnType, false);
            // A false Tag means not connected; radUSB_Click converts this value to decide whether
            // switching transport needs a disconnect prompt.
            pboxConnStatus.Tag = false;

            tooltipAppSettings.SetToolTip(btnAbout, Factory.GlobalString.GetI18NString("STR_TOO_TIP_ABOUT"));
            tooltipAppSettings.SetToolTip(btnLogin, Factory.GlobalString.GetI18NString("STR_TOOL_TIP_LOGIN"));
            tooltipAppSettings.SetToolTip(btnSelectLanguage, Factory.GlobalString.GetI18NString("STR_SELECT_LANG"));
            tooltipAppSettings.SetToolTip(btnHelp, Factory.GlobalString.GetI18NString("STR_HELP"));
            

            // These Tag keys replace the designer's placeholder tag on btnLogin. The hover and
            // leave handlers switch on them to pick each button's icon, so changing a key means
            // updating both switches.
            btnLogin.Tag = "STR_LOGIN";
            btnAbout.Tag = "STR_ABOUT";
            btnSelectLanguage.Tag = "STR_LANGUAGE";
            btnHelp.Tag = "STR_HELP";
            
        }

        /// <summary>
        /// assigns the parent to the current control
        /// </summary>
        /// <param name="objMyParent">Object of LINKPresentationMgr</param>
        /// <returns>Nothing</returns>
        public void assignParent(LINKPresentationMgr objMyParent)
        {
            m_objParent = objMyParent;
        }

        /// <summary>
        /// triggers when ok button is clicked in application settings
        /// </summary>
        /// <param name="sender"> sender object of OK button</param>
        /// <param name="e">Event Args</param>
        /// <returns>Nothing</returns>
        void btnNwSettingsOK_Click(object sender, EventArgs e)
        {
            // Shows the selected login icon only when the sender is a PictureBox.
            PictureBox clickedObj = sender as PictureBox;
            if(clickedObj!=null)
            {
                UICustomizationandStyling.setImage(ref btnLogin, ".\\Icons\\LINK_ICO_P034_32_Selected.png");
            }

            // Takes the transport from the radio state at click time, not from eInterface, and
            // copies the matching field into strConnString before the login window opens.
            if (radEthernet.Checked)
            {
                eInterface = COMM_INTERFACE.ETHERNET;
                strConnString = iptxtAddress.Value;
            }
            else
            {
                eInterface = COMM_INTERFACE.USB_CDC;
                strConnString = txtDevicename.Text;
            }
            ShowLoginWindow();
        }

        /// <summary>
        /// Clears the previous error and credentials before showing the login group. Focus goes to
        /// the username box so that typing and Enter reach txtUsername_KeyPress.
        /// </summary>
        private void ShowLoginWindow()
        {
            lblError.Hide();
            txtUsername.Text = string.Empty;
            txtPassword.Text = string.Empty;
            UICustomizationandStyling.setControlVisibility(grpLoginWindow, true);
            txtUsername.Focus();
        }

        /// <summary>
        /// triggers the checked changed of the USB radio buttons
        /// </summary>
        /// <param name="sender">Sender radiobutton</param>
        /// <param name="e">Event Args</param>
        /// <returns>Nothing</returns>
        private void radUSB_CheckedChanged(object sender, EventArgs e)
        {
            // The radios share a container, so checking either one raises this handler through
            // radUSB's state change. The handler enables only the group for the chosen transport
            // and keeps eInterface in step with it.
            if (radUSB.Checked)
            {
                UICustomizationandStyling.setControlState(grpUSB, true);
                UICustomizationandStyling.setControlState(grpTCP,false);
                eInterface = COMM_INTERFACE.USB_CDC;
            }
            else
            {
                UICustomizationandStyling.setControlState(grpTCP, true); 
                UICustomizationandStyling.setControlState(grpUSB, false);
                eInterface = COMM_INTERFACE.ETHERNET;
            }
        }

        /// <summary>
        /// triggers the clicked event of the detect button
        /// </summary> 
        /// <param name="sender">Sender of the button</param>
        /// <param name="e">Event Args</param>
        /// <returns>Nothing</returns>
        private void btnDetect_Click(object sender, EventArgs e)
        {

            // Detection is not wired to any device search here; the click only shows a fixed
            // informational message.
            UICustomizationandStyling.FlashMessage(m_objParent, "Functionality is not available currently", Factory.GlobalString.GetI18NString("MSG_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Information, m_objParent);
        }

        /// <summary>
        /// triggers the closed event of the USB devices form
        /// </summary>
        /// <param name="sender"> sender USB device form</param>
        /// <param name="e">Form closed event args</param>
        /// <returns>Nothing</returns>
        void objUSBList_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The handler may be raised off the UI thread, so it re-posts itself with BeginInvoke
            // before touching any controls.
            if (this.InvokeRequired)
            {
                FormClosedEventHandler d = new FormClosedEventHandler(objUSBList_FormClosed);
                this.BeginInvoke(d);
            }
            else
            {
                // The device chosen in the list form goes into the name box, and the status
                // switches to the connected USB look. OK is enabled below even when the sender is
                // not that form.
                frmUSBDevices frm = sender as frmUSBDevices;
                if (frm != null)
                {
                    txtDevicename.Text = (frm.DeviceSelected);
                    UICustomizationandStyling.setImage(pboxConnStatus, ".\\Icons\\LINK_ICO_P032_32.png");
                    UICustomizationandStyling.setImage(pboxConType, ".\\Icons\\LINK_ICO_P037_32.png");
                    UICustomizationandStyling.setControlVisibility(lblConnType, true);
                    pboxConnStatus.Tag = true;
                }
                UICustomizationandStyling.setControlState(btnNwSettingsOK, true);
            }
        }
        /// <summary>
        /// Handle the Connect/ Disconnect button Click event
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="e">Event Args object</param>
        private void btnConnect_Click(object sender, EventArgs e)
        {
            // Clicks are ignored while license initialization is running, so a second click cannot
            // start the worker twice.
            if (!bgWorker.IsBusy)
            {
                Factory.CurrentCommand = LinkCommandType.Login;
                // The string "..." is the IP box's empty value set by the designer.
                // Factory.blnIsIPEnteredValid is kept current by iptxtAddress_IPValidEvent, so
                // both an empty address and a malformed one lead to the error message.
                if ("..." != iptxtAddress.Value && Factory.blnIsIPEnteredValid)
                {
                    // The first connect per parent runs license initialization in the background
                    // and shows the validating label; the completion handler calls Connect
                    // afterwards. Once the license is initialized, later clicks connect directly.
                    if (!m_objParent.isLicenseInitialized)
                    {
                        UICustomizationandStyling.setControlVisibility(lblValidatingLicense, true);
                        bgWorker.RunWorkerAsync();
                    }
                    else
                    {
                        Connect();
                    }

                }
                else
                {
                    UICustomizationandStyling.FlashMessage(m_objParent, Factory.GlobalString.GetI18NString("ERR_IP_ADDRESS"), Factory.GlobalString.GetI18NString("MSG_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Error, m_objParent);
                }
            }
        }
        /// <summary>
        /// connect the application to the target device using the given iP address
        /// </summary>
        /// <returns>Nothing</returns>
        private void Connect()
        {
            // Returns early into license handling when the license is not active. Otherwise it
            // shows the processing overlay and starts a connect or disconnect, choosing between
            // them by the Connect button's caption.
            if (LicenseManager.Instance.isLicenseActive())
            {
                Factory.CurrentCommand = LinkCommandType.Login;
                ShowProcessing();
                // A link operation starts only when none is pending and an address is present. The
                // connection or disconnection event later clears m_eCommFunc and the overlay
                // through EndCommand.
                if (COMM_FUNCTION.NO_COMMAND == m_eCommFunc && "..." != iptxtAddress.Value)
                {
                    // The caption still reads Connect, so this is a connect request. The button
                    // stays disabled until the connection event re-enables it and relabels it
                    // Disconnect.
                    if (Factory.GlobalString.GetI18NString("STR_CONNECT") == btnConnect.Text)
                    {
                        m_eCommFunc = COMM_FUNCTION.CONNECT;
                        m_objParent.ConnectToController(iptxtAddress.Value, COMM_INTERFACE.ETHERNET);
                        UICustomizationandStyling.setControlState(btnConnect, false);
                    }
                    else
                    {
                        // For a disconnect, the caption reverts to Connect at once, before the
                        // disconnection event arrives.
                        m_eCommFunc = COMM_FUNCTION.DISCONNECT;
                        btnConnect.Text = Factory.GlobalString.GetI18NString("STR_CONNECT");
                        m_objParent.disconnectFromController();
                    }
                }
            }
            else
            {//the hostIDResult decides whether we app has write permissions to create the hostid file

                // A hostIDResult of 1 means the host ID file was created. The user gets a success
                // message, and Explorer opens the License\HostIDFile path under the executable's
                // folder. Any other result goes to LicenseErrorHandling for its own message.
                if (m_objParent.hostIDResult == 1)
                {
                    UICustomizationandStyling.FlashMessage(m_objParent, Factory.GlobalString.GetI18NString("STR_CREATED_HID_SUCCESS"), Factory.GlobalString.GetI18NString("MSG_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Information, m_objParent);
                    string fileName = Path.GetDirectoryName(Application.ExecutablePath) + "\\License\\HostIDFile";
                    Process.Start("explorer.exe", fileName);
                }
                else
                {
                    LicenseErrorHandling.Instance.assignParent(m_objParent);
                    LicenseErrorHandling.Instance.CheckLicnseHostID(m_objParent.hostIDResult);
                }

                // Both license-failure paths end by switching the parent to the license screen.
                m_objParent.LoadFunction("STR_LICENSE");
            }
        }

        /// <summary>
        /// triggers the click of the radio buttons
        /// </summary>
        /// <param name="sender">Sender of the radio buttons</param>
        /// <param name="e">Event args</param>
        /// <returns>Nothing</returns>
        private void radUSB_Click(object sender, EventArgs e)
        {
            // Convert.ToBoolean on the Tag gives the connection flag, and a null Tag converts to
            // false. Switching transport while disconnected needs no prompt.
            bool blnPictureBoxStatus = System.Convert.ToBoolean(pboxConnStatus.Tag);
            RadioButton objRadio = sender as RadioButton;
            if (objRadio != null)
            {               
                if (blnPictureBoxStatus)
                {
                    // Connected: the user must confirm the disconnect before switching transport.
                    // On Yes, the field of the transport being left is cleared; clicking the USB
                    // radio clears the IP, and clicking the other radio clears the device name.
                    DialogResult dialogResult = UICustomizationandStyling.FlashMessage(m_objParent, Factory.GlobalString.GetI18NString("MSG_DISCONNECT"),
                     Factory.GlobalString.GetI18NString("MSG_CAPTION"), MessageBoxButtons.YesNo, MessageBoxIcon.Question, m_objParent);
                   
                    if (DialogResult.Yes == dialogResult)
                    {
                        btnConnect.Text = Factory.GlobalString.GetI18NString("STR_CONNECT");
                        m_objParent.disconnectFromController();
                        UICustomizationandStyling.setControlState(iptxtAddress, true);
                        // This decision depends on the radio's displayed text being exactly "USB",
                        // so a localized caption for that radio would change which field is
                        // cleared.
                        if ("USB" == objRadio.Text)
                        {
                            iptxtAddress.Value = "...";
                        }
                        else
                        {
                            txtDevicename.Text = string.Empty;
                        }
                    }
                    else
                    {
                        // On No, the previous selection is restored. From Ethernet, clicking USB
                        // makes radUSB true, so radEthernet becomes true and unchecks USB. From
                        // USB, clicking Ethernet makes radUSB false, so radEthernet becomes false,
                        // and the next branch sets radUSB back to true.
                        radEthernet.Checked = radUSB.Checked;
                        if ("USB" != objRadio.Text)
                        {
                            radUSB.Checked = !radUSB.Checked;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// triggers the clicked event of the about button
        /// </summary>
        /// <param name="sender">sender of the about button</param>
        /// <param name="e">Event Args</param>
        /// <returns>Nothing</returns>
        void btnAbout_Click(object sender, EventArgs e)
        {
            m_objParent.showInfo();
        }
        /// <summary>
        /// initialize all the events of applicatiion setting for the incoming and outgoing events
        /// </summary>
        /// <returns>Nothing</returns>
        public void initialize() 
        {
            // Subscribes to the parent's connection, disconnection, populate and error events. It
            // must follow assignParent and be paired with unInitialize, or the parent keeps this
            // control alive and calls it after it is replaced.
            m_objParent.eventConnection += new LINKPresentationMgr.deleConnStatus(m_objParent_eventConnection);
            m_objParent.eventDisconnection += new LINKPresentationMgr.deleConnStatus(m_objParent_eventDisconnection);
            m_objParent.eventPopulateScreen += new deleResponse(m_objParent_eventPopulateScreen);
            m_objParent.eventUpdateError += new deleErrors(m_objParent_eventUpdateError);
        }

        /// <summary>
        /// Handle the update event of application setting sceen error message
        /// </summary>
        /// <param name="intErrorCode">Int error code</param>
        /// <param name="strMessage">String message</param>
        /// <returns>Nothing</returns>
        void m_objParent_eventUpdateError(int intErrorCode, string strMessage)
        {
            // The error may arrive on a worker thread; BeginInvoke queues the handling on the UI
            // thread and returns without waiting.
            if (this.InvokeRequired)
            {
                deleErrors d = new deleErrors(m_objParent_eventUpdateError);
                object[] objects = { intErrorCode, strMessage };
                this.BeginInvoke(d, objects);                
            }
            else
            {
                // After the message, the screen returns to a fresh login: no pending command, the
                // connection flag cleared, the login window shown with empty fields, and the
                // verify group hidden. EndCommand then removes the processing overlay.
                UICustomizationandStyling.FlashMessage(m_objParent, strMessage,
                Factory.GlobalString.GetI18NString("MSG_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Error, m_objParent);
                m_eCommFunc = COMM_FUNCTION.NO_COMMAND;
                pboxConnStatus.Tag = false;
                UICustomizationandStyling.setControlState(btnLogin, true);
                UICustomizationandStyling.setControlVisibility(grpLoginWindow, true);
                txtPassword.Text = string.Empty;
                txtUsername.Text = string.Empty;               
                UICustomizationandStyling.setControlVisibility(grpVerifyDevice, false);
                txtUsername.Focus();
                EndCommand();
            }
        }

        /// <summary>
        /// Invokes when the Response for the populate screen event raises
        /// </summary>
        /// <param name="blnStatus">from LINKPresentationMgr</param>
        void m_objParent_eventPopulateScreen(bool blnStatus)
        {
            // A true status means the response queue is ready and ReadQueue fills the verify
            // window. A false status shows a fixed "Command Failed" message.
            if (this.InvokeRequired)
            {
                deleResponse d = new deleResponse(m_objParent_eventPopulateScreen);
                object[] objects = { blnStatus};
                this.BeginInvoke(d, objects);
            }
            else
            {
                if (blnStatus)
                        ReadQueue();
                else
                    UICustomizationandStyling.FlashMessage(m_objParent, "Command Failed", Factory.GlobalString.GetI18NString("MSG_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Error, m_objParent);

            }
        }
        /// <summary>
        /// Invokes when the controller gets disconnected
        /// </summary>
        /// <param name="strMessage">strMessage</param>
        /// <param name="strImageConn">connection status image</param>
        /// <param name="strImgInterface">connection interface image</param>
        /// <param name="blnStatus">Connection status as boolean value</param>
        /// <returns>Nothing</returns>

        void m_objParent_eventDisconnection(string strMessage, string strImageConn, string strImgInterface, bool blnStatus)
        {
            // Marshalled with BeginInvoke like the error handler, so the raising thread does not
            // wait for the UI update.
            if (this.InvokeRequired)
            {
                LINKPresentationMgr.deleConnStatus d = new LINKPresentationMgr.deleConnStatus(m_objParent_eventDisconnection);
                object[] objects = { strMessage, strImageConn,strImgInterface,blnStatus };
                this.BeginInvoke(d, objects);
            }
            else
            {
                // The command is ended first so the overlay disappears even if a later styling
                // call fails. Both the login and verify groups are hidden, whatever blnStatus is.
                EndCommand();
                m_eCommFunc = COMM_FUNCTION.NO_COMMAND;
                pboxConnStatus.Tag = blnStatus;
                UICustomizationandStyling.setImage(pboxConnStatus, strImageConn);
                UICustomizationandStyling.setControlVisibility(lblConnType, blnStatus);
                UICustomizationandStyling.setControlVisibility(pboxConType, blnStatus);
                UICustomizationandStyling.setControlState(btnNwSettingsOK, blnStatus);
                UICustomizationandStyling.setImage(pboxConType, strImgInterface);

                UICustomizationandStyling.setControlState(btnLogin, blnStatus);
                UICustomizationandStyling.setControlVisibility(grpLoginWindow, false);
                UICustomizationandStyling.setControlVisibility(grpVerifyDevice, false);
                // For Ethernet, the caption always returns to Connect and language selection is
                // re-enabled. For USB, only the detect button follows the status.
                switch (eInterface)
                {
                    case COMM_INTERFACE.ETHERNET:
                        {
                            
                            btnConnect.Text = Factory.GlobalString.GetI18NString("STR_CONNECT");
                            UICustomizationandStyling.setControlState(iptxtAddress, !blnStatus);
                            UICustomizationandStyling.setControlState(btnConnect, true);
                            UICustomizationandStyling.setControlState(btnSelectLanguage, true);
                        }  break;
                    case COMM_INTERFACE.USB_CDC:
                        {
                            UICustomizationandStyling.setControlState(btnDetect, !blnStatus);
                        } break;
                }
            }
        }

        /// <summary>
        /// Used to inform that application is connected to the controller
        /// </summary>
        /// <param name="strMsg">System message</param>
        /// <param name="strImgPath">connection status image</param>
        /// <param name="strImgInterface">connection interface image</param>
        /// <param name="blnStatus">Connection status as boolean value</param>
        /// <returns>Nothing</returns>
        void m_objParent_eventConnection(string strMsg, string strImgPath, string strImgInterface, bool blnStatus)
        {
            // Unlike the other event handlers, this one uses the synchronous Invoke, so the
            // raising thread blocks until the UI has applied the new connection state.
            if (this.InvokeRequired)
            {
                LINKPresentationMgr.deleConnStatus d = new LINKPresentationMgr.deleConnStatus(m_objParent_eventConnection);
                object[] objects = { strMsg, strImgPath, strImgInterface, blnStatus };
                this.Invoke(d, objects);
            }
            else
            {
                EndCommand();
                m_eCommFunc = COMM_FUNCTION.NO_COMMAND;

                pboxConnStatus.Tag = blnStatus;
                UICustomizationandStyling.setImage(pboxConnStatus, strImgPath);
                UICustomizationandStyling.setControlVisibility(lblConnType, blnStatus);
                UICustomizationandStyling.setControlVisibility(pboxConType, blnStatus);
                UICustomizationandStyling.setControlState(btnNwSettingsOK, blnStatus);
                UICustomizationandStyling.setImage(pboxConType, strImgInterface);

                UICustomizationandStyling.setControlState(btnLogin, blnStatus);

                switch (eInterface)
                {
                    case COMM_INTERFACE.ETHERNET:
                        {                            
                            UICustomizationandStyling.setControlState(iptxtAddress, !blnStatus);
                            // On success, the caption flips to Disconnect, language selection is
                            // locked, and the login window opens. On failure, the caption returns
                            // to Connect so the user can retry.
                            if (blnStatus)
                            {
                                btnConnect.Text = Factory.GlobalString.GetI18NString("STR_DISCONNECT"); 
                                UICustomizationandStyling.setControlState(btnConnect, true);
                                UICustomizationandStyling.setControlState(btnSelectLanguage, false);
                                ShowLoginWindow();
                            }
                            else
                            {
                                btnConnect.Text = Factory.GlobalString.GetI18NString("STR_CONNECT");
                                UICustomizationandStyling.setControlState(btnConnect, true);
                                UICustomizationandStyling.setControlState(btnSelectLanguage, true);
                            }
                            UICustomizationandStyling.setControlState(iptxtAddress, !blnStatus);
                        } break;
                    case COMM_INTERFACE.USB_CDC:
                        {
                            UICustomizationandStyling.setControlState(btnDetect, !blnStatus);
                            UICustomizationandStyling.setControlState(txtDevicename, !blnStatus);
                        } break;
                }
                // A failed connection also shows the parent's message, closes any open login or
                // verify group, and disables the login button.
                if (!blnStatus)
                {
                    UICustomizationandStyling.FlashMessage(m_objParent, strMsg,
                    Factory.GlobalString.GetI18NString("MSG_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Error, m_objParent);
                    if (grpLoginWindow.Visible == true)
                        UICustomizationandStyling.setControlVisibility(grpLoginWindow, false);
                    if (grpVerifyDevice.Visible == true)
                        UICustomizationandStyling.setControlVisibility(grpVerifyDevice, false);

                    UICustomizationandStyling.setControlState(btnLogin, false);
                    UICustomizationandStyling.setControlState(btnSelectLanguage, true);
                }
            }
        }
        /// <summary>
        /// de-initialize all the events of application setting menu
        /// </summary>
        /// <returns>Nothing</returns>
        public void unInitialize() 
        {

            // Removal works with new delegates because delegate equality compares the target and
            // the method, so each line detaches the handler added in initialize.
            m_objParent.eventConnection -= new LINKPresentationMgr.deleConnStatus(m_objParent_eventConnection);
            m_objParent.eventDisconnection -= new LINKPresentationMgr.deleConnStatus(m_objParent_eventDisconnection);
            m_objParent.eventPopulateScreen -= new deleResponse(m_objParent_eventPopulateScreen);
            m_objParent.eventUpdateError -= new deleErrors(m_objParent_eventUpdateError);
        }

        /// <summary>
        /// fills the request queue
        /// </summary>
        /// <returns>Bool</returns>
        public bool FillQueue()
        {
            // Part of the screen contract; this screen has nothing to queue ahead of time and
            // always reports success.
            return true;
        }

        /// <summary>
        /// reads the queue based on the parameterID and load the correct response values
        /// </summary>
        /// <returns>Nothing</returns>
        public void ReadQueue()
        {
            // Drains every pending response. Defaults are used for values the device did not send:
            // the current time and a counter of 0. If an ID appears twice, the later value wins.
            String strDeviceID = string.Empty;
            String strDeviceUsername = String.Empty;
            DateTime dateTimeCcbTime = DateTime.Now;
            ushort ushCcbCounter = 0;
            string strUsername = string.Empty;

            while (Factory.queueResponse.Count != 0)
            {
                ParameterValueSet objParam = Factory.queueResponse.Dequeue();
                PARAMETER_ID eParam = objParam.eParam;
                switch (eParam)
                {
                    case PARAMETER_ID.ACCESS:
                        if (objParam.objValue != null)
                        {
                            Factory.ActiveUser.eAccess =(UserRoles) objParam.objValue;
                        }
                        break;

                    case PARAMETER_ID.CONFIG_COUNTER:
                        if (objParam.objValue != null)
                        {
                            // Convert.ToUInt16 throws OverflowException for values outside
                            // 0..65535. The value 65535 itself is treated later as "no counter".
                            ushCcbCounter = Convert.ToUInt16(objParam.objValue);
                        }
                        break;

                    case PARAMETER_ID.CONFIG_TIME:
                        if (objParam.objValue != null)
                        {
                            dateTimeCcbTime = Convert.ToDateTime(objParam.objValue);
                        }
                        break;

                    case PARAMETER_ID.USERNAME:
                        if (objParam.objValue != null)
                        {
                            strDeviceUsername = objParam.objValue.ToString();
                            strDeviceUsername = strDeviceUsername.Trim();
                        }
                        break;

                    case PARAMETER_ID.EXISTING_USER:
                        if (objParam.objValue != null)
                        {
                            
                            strUsername = objParam.objValue.ToString();
                        }
                        break; 

                    case PARAMETER_ID.MODULE_UDID:
                        // Trailing spaces and hyphens are stripped, so "AB-12- " becomes "AB-12";
                        // this case has no null check, unlike the others.
                        strDeviceID = objParam.objValue.ToString();
                        strDeviceID = strDeviceID.TrimEnd(new char[] { ' ', '-' });
                        break;

                    case PARAMETER_ID.READ_PARAMS_IDS:                        
                        break;

                    case PARAMETER_ID.CONFIG_STATE:
                        break;
                }
            }

            // The response to the CloseSession sent on load is drained without showing the verify
            // window. After a disconnect the window is also skipped.
            if (LinkCommandType.CloseSession != Factory.CurrentCommand && Factory.ConnectionExists)
                ShowVerifyDeviceWindow(strDeviceUsername, strUsername, ushCcbCounter, dateTimeCcbTime);

            // The queue is always ended here, whether or not the window was shown, so the overlay
            // clears.
            EndCommand();
            
        }
        /// <summary>
        /// load the verify devie window
        /// </summary>
        /// <param name="strUser">user of the loaded configuration</param>
        /// <param name="strExistingUser">user of the existing session</param>
        /// <param name="ushCounter">loaded config counter</param>
        /// <param name="dateCCBTime">loaded config time</param>
        /// <returns>Nothing</returns>
        private void ShowVerifyDeviceWindow(string strUser,string strExistingUser, ushort ushCounter, DateTime dateCCBTime)
        {
            // The previous values are cleared first, so a reused window never shows data from an
            // earlier device.
            lblCCBVersionTimestamp.Text = string.Empty;
            lblConfigUser.Text = string.Empty;
            lblConnectedDeviceID.Text = string.Empty;
            lblCounter.Text = string.Empty;
            UICustomizationandStyling.setControlVisibility(grpLoginWindow, false);
            UICustomizationandStyling.setControlVisibility(grpVerifyDevice, true);
            UICustomizationandStyling.setControlState(btnLogin, false);

            // 65535 is shown as 0, so 65535 displays "0" and 7 displays "7".
            if (ushort.MaxValue == ushCounter)
            {
                lblCounter.Text = (0).ToString();
            }
            else
            {
                lblCounter.Text = ushCounter.ToString();
            }
            // Leading and trailing NUL characters are removed before display; other whitespace is
            // kept.
            lblConfigUser.Text = strUser.Trim(new char[] { '\0' });

            // The timestamp is formatted with the current UI culture, so it follows the language
            // chosen on this screen.
            lblCCBVersionTimestamp.Text = dateCCBTime.ToString(System.Threading.Thread.CurrentThread.CurrentUICulture);

            // With no local session, another user holds the device. The window becomes a kill-user
            // prompt: it shows that user, labels the buttons OK and Cancel, and flags
            // isRemoteSessionExist. SendScreenCommand maps OK to KillRemoteSession and Cancel back
            // to the login window.
            if (!Factory.SessionExists)
            {
                lblConfigUser.Text = strExistingUser.Trim(new char[] { '\0' });
                lblUser.Text = Factory.GlobalString.GetI18NString("STR_CURRENT_USER");
                UICustomizationandStyling.setControlVisibility(lblUser, true);
                UICustomizationandStyling.setControlVisibility(lblConfigUser, true);
                UICustomizationandStyling.setControlVisibility(lblConfigDate, true);

                UICustomizationandStyling.setControlVisibility(lblCCBVersionTimestamp, true);
                lblConnectedDeviceID.Text = Factory.SystemID;

                lblMsg.Text = lblConfigUser.Text + " " + Factory.GlobalString.GetI18NString("MSG_KILL_USER");
                isRemoteSessionExist = true;
                btnAccept.Text = Factory.GlobalString.GetI18NString("STR_OK");
                btnReject.Text = Factory.GlobalString.GetI18NString("STR_CANCEL");
                btnAccept.Focus();
            }
            else
            {
                lblUser.Text = Factory.GlobalString.GetI18NString("STR_PREVIOUS_USER");
                // A counter of 0 or 65535 means there is no previous configuration to show, so the
                // previous-user, user, date and timestamp labels are hidden.
                if ((0 == ushCounter) || (ushort.MaxValue == ushCounter))
                {
                    lblCounter.Text = (0).ToString();
                    UICustomizationandStyling.setControlVisibility(lblUser, false);
                    UICustomizationandStyling.setControlVisibility(lblConfigUser, false);
                    UICustomizationandStyling.setControlVisibility(lblConfigDate, false);
                    UICustomizationandStyling.setControlVisibility(lblCCBVersionTimestamp, false);
                }
                lblMsg.Text = Factory.GlobalString.GetI18NString("STR_VERIFY_DEVICE");
                
                btnAccept.Text = Factory.GlobalString.GetI18NString("STR_ACCEPT");
                btnReject.Text = Factory.GlobalString.GetI18NString("STR_REJECT");
                // The remote-user notice is shown once, on the first verify window after the kill
                // prompt, and the flag is then cleared.
                if (isRemoteSessionExist)
                {
                    isRemoteSessionExist = false;
                    UICustomizationandStyling.FlashMessage(m_objParent, Factory.GlobalString.GetI18NString("MSG_REMOTESESSIONKILLED"), Factory.GlobalString.GetI18NString("MSG_CAPTION"),
                        MessageBoxButtons.OK, MessageBoxIcon.Information, m_objParent);
                }
                
                // When no system ID was fetched at login, Accept is disabled and focus goes to
                // Reject, so the only way on is to close the session.
                if (!blnSystemIDAvailable)
                {
                    lblMsg.Text = Factory.GlobalString.GetI18NString("STR_SYSTEMID_NOTAVAILABLE");
                    lblConnectedDeviceID.Text = Factory.GlobalString.GetI18NString("STR_NOT_AVAILABLE");
                    blnSystemIDAvailable = false;
                    UICustomizationandStyling.setControlState(btnAccept, false);
                    btnReject.Focus();
                }
                else
                {
                    lblConnectedDeviceID.Text = Factory.SystemID;
                    lblMsg.Text = Factory.GlobalString.GetI18NString("STR_VERIFY_DEVICE");
                    UICustomizationandStyling.setControlState(btnAccept, true);
                    btnAccept.Focus();
                }
                

            }
        }
        
        /// <summary>
        /// The accessors keep no handlers, so subscriptions are dropped and this event can never
        /// reach a listener.
        /// </summary>
        public event DisableSendEventHandler SendStatusEvent
        {
            add
            {
            }
            remove
            {
            }
        }

        /// <summary>
        /// Like SendStatusEvent, subscriptions are dropped here.
        /// </summary>
        public event PreviousScreenEventHandler LoadPrevScreenEvent
        {
            add
            {
            }
            remove
            {
            }
        }

        /// <summary>
        /// Part of the screen contract; this screen has no editable state to toggle.
        /// </summary>
        public void EnableEdit(bool blnEnable)
        {
           
        }

        public bool SendAllParameters()
        {
            // Queues the typed credentials as two entries, username first, for the next command to
            // send. It returns false only if an enqueue throws, after logging both the exception
            // and its inner exception.
            bool blnSend = true;
            try
            {
                Factory.queueRequest.Enqueue(new ParameterValueSet()
                {
                    blnFlag = true,
                    eParam =PARAMETER_ID.USERNAME,
                    objValue = txtUsername.Text
                });
                Factory.queueRequest.Enqueue(new ParameterValueSet()
                {
                    blnFlag = true,
                    eParam = PARAMETER_ID.PASSWORD,
                    objValue = txtPassword.Text
                });
            }
            catch (Exception ex)
            {
                blnSend = false;
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
            }
            return blnSend;
        }

        private void btnSelectLanguage_Click(object sender, EventArgs e)
        {

            // The pressed icon stays until the popup deactivates, at which point objfrm_Deactivate
            // restores the normal icon.
            UICustomizationandStyling.setImage(ref btnSelectLanguage, ".\\Icons\\LINK_ICO_P103_32_Selected.png");

            // Language changes are refused while connected, judged by the Connect button reading
            // Disconnect, because the parent reloads the whole form after a change.
            if (Factory.GlobalString.GetI18NString("STR_DISCONNECT") == btnConnect.Text)
            {
                UICustomizationandStyling.FlashMessage(m_objParent, Factory.GlobalString.GetI18NString("MSG_DISCONNECT_TO_CHANGE_LANG"),
                    Factory.GlobalString.GetI18NString("MSG_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, m_objParent);
            }
            else
            {
                frmCustom objfrm = null;
                try
                {
                    objfrm = new frmCustom();
                    objfrm.Deactivate += new EventHandler(objfrm_Deactivate);
                    objfrm.StartPosition = FormStartPosition.Manual;

                    // The popup is placed against the right edge of the fourth ancestor control, 4
                    // pixels in, just below the caption panel and button height.
                    objfrm.Location = new Point(Parent.Parent.Parent.Parent.Right - objfrm.Width - 4, Parent.Parent.Parent.Parent.Top + btnSelectLanguage.Height + panelLoginCaption.Height);

                    // The popup runs modally, so the rest of this handler waits until it closes.
                    DialogResult svResult = objfrm.ShowDialog();

                    //the app stops processing here           
                    if (DialogResult.OK == svResult)
                    {
                        // The loading label is painted with Refresh before the culture switch,
                        // which otherwise holds the UI thread until the reload.
                        lblLanguageLoading.Visible = true;
                        this.Refresh();
                        Factory.strAppPath = Application.StartupPath;
                        // The popup supplies a culture name for both the UI and formatting
                        // cultures. An unknown name throws CultureNotFoundException, which is an
                        // ArgumentException, so it is caught and logged.
                        Thread.CurrentThread.CurrentUICulture = new CultureInfo(objfrm.strCustom);
                        Application.CurrentCulture = new CultureInfo(objfrm.strCustom);
                        // Resource strings are reloaded for the new culture, and the parent then
                        // rebuilds the form so every ApplyResources call picks up the new
                        // language.
                        Factory.GlobalString.ChangeUICulture();
                        if (m_objParent != null)
                        {
                            m_objParent.ReloadForm();
                        }
                    }

                }
                catch (ArgumentException ex)
                {
                    LogUtility.LogError(ex);
                    LogUtility.LogError(ex.InnerException);
                }
                catch (Exception ex)
                {
                    LogUtility.LogError(ex);
                    LogUtility.LogError(ex.InnerException);
                }
                finally
                {
                    // The popup is disposed in every path.
                    objfrm.Dispose();
                    objfrm = null;
                }
            }
        }

        public void LoadQueueWithParametersToRead()
        {

        }
        /// <summary>
        ///Shows the processing screen.
        /// </summary>
        /// <returns></returns>
        public void ShowProcessing()
        {
            Factory.ShowProcessing(this, false);
        }
        /// <summary>
        /// Stops the processing screen.
        /// </summary>
        /// <returns></returns>
        public void StopProcessing()
        {
            Factory.StopProcessing(this);
        }
        /// <summary>
        /// Records the command in Factory.CurrentCommand before the overlay appears and the parent
        /// sends it. The response handlers read that value, for example ReadQueue skips the verify
        /// window for CloseSession. Exceptions are logged, not rethrown.
        /// </summary>
        public void SendCommand(LinkCommandType eCommand)
        {
            try
            {
                Factory.CurrentCommand = eCommand;
                ShowProcessing();
                m_objParent.fireEvent(eCommand);
                
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
            }
        }

        /// <summary>
        /// Clears Factory.CurrentCommand and removes the overlay. Every response path calls it,
        /// including connection, disconnection, error and ReadQueue.
        /// </summary>
        public void EndCommand()
        {
            Factory.CurrentCommand = LinkCommandType.None;
            StopProcessing();
        }

        void objfrm_Deactivate(object sender, EventArgs e)
        {
            // The popup's deactivation may be raised from another thread, so the handler re-posts
            // itself to the UI thread before changing the icon.
            if (this.InvokeRequired)
            {
                EventHandler d = new EventHandler(objfrm_Deactivate);
                object[] objects = { sender, e};
                this.BeginInvoke(d, objects);
            }
            else
            {
                frmCustom objfrm = sender as frmCustom;
                if (objfrm != null)
                {
                    UICustomizationandStyling.setImage(ref btnSelectLanguage, ".\\Icons\\LINK_ICO_P103_32.png");
                }
            }
        }

        void ApplicationSettingsMgr_Load(object sender, EventArgs e)
        {
            iptxtAddress.Focus();
            // A session found at construction is closed once when the control first loads; the
            // flag is cleared so later Load events do not resend the command.
            if (m_blnCloseSession)
            {
                SendCommand(LinkCommandType.CloseSession);
                m_blnCloseSession = false;
            }
        }

        private void iptxtAddress_Enter(object sender, EventArgs e)
        {
            // Entering the address box re-enables Connect only when no link operation is pending,
            // so a running connect cannot be started again.
            if (COMM_FUNCTION.NO_COMMAND == m_eCommFunc)
            {
              UICustomizationandStyling.setControlState(btnConnect, true);             
            }           
        }

        private void btnSelectLanguage_MouseHover(object sender, EventArgs e)
        {
            // Keyboard focus (Enter) and mouse hover share this handler, so both show the hover
            // icon, chosen by the Tag key set in initAppScreen.
            Button objButton = sender as Button;
            if(objButton!=null)
            switch (objButton.Tag.ToString())
            {
                case "STR_LANGUAGE": UICustomizationandStyling.setImage(ref btnSelectLanguage, ".\\Icons\\LINK_ICO_P103_32_Hover.png"); break;
                case "STR_LOGIN": UICustomizationandStyling.setImage(ref btnLogin, ".\\Icons\\LINK_ICO_P034_32_Hover.png"); break;
                case "STR_ABOUT": UICustomizationandStyling.setImage(ref btnAbout, ".\\Icons\\LINK_ICO_P100_32_Hover.png"); break;
                case "STR_HELP": UICustomizationandStyling.setImage(ref btnHelp, ".\\Icons\\LINK_ICO_P005_32_Hover.png"); break;             
                default: break;
            }
        }

        private void btnLogin_MouseLeave(object sender, EventArgs e)
        {
            // Shared by MouseLeave and focus Leave; it restores the normal icon for the button
            // named by its Tag.
            Button objButton = sender as Button;
            if (objButton != null)
                switch (objButton.Tag.ToString())
                {
                    case "STR_LANGUAGE": UICustomizationandStyling.setImage(ref btnSelectLanguage, ".\\Icons\\LINK_ICO_P103_32.png"); break;
                    case "STR_LOGIN": UICustomizationandStyling.setImage(ref btnLogin, ".\\Icons\\LINK_ICO_P034_32.png"); break;
                    case "STR_ABOUT": UICustomizationandStyling.setImage(ref btnAbout, ".\\Icons\\LINK_ICO_P100_32.png"); break;
                    case "STR_HELP": UICustomizationandStyling.setImage(ref btnHelp, ".\\Icons\\LINK_ICO_P005_32.png"); break;
                    default: break;
                }
        }
        #endregion
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Only hides the login group; the connection stays open.
            UICustomizationandStyling.setControlVisibility(grpLoginWindow, false);
        }
        private void SendScreenCommand(object sender, EventArgs e)
        {
            // Dispatches on the clicked button's caption compared with the localized strings. The
            // verify window relabels Accept and Reject as OK and Cancel, so the same two buttons
            // reach different branches depending on how it was opened.
            bool bCmdSend = true;
            Button clickObj = sender as Button;
            if (clickObj != null)
            {
                if (Factory.GlobalString.GetI18NString("STR_LOGIN") == clickObj.Text)
                {
                    // If either field is empty, the error label is shown and nothing is sent.
                    if (string.Empty == txtPassword.Text || string.Empty == txtUsername.Text)
                    {
                        bCmdSend = false;
                        lblError.Text = Factory.GlobalString.GetI18NString("ERR_LOGIN");
                        lblError.Show();
                    }
                    else
                    {
                        // The system ID is reset to the not-available text before FetchSystemID
                        // runs, so a failed fetch still leaves readable text. The fetch result
                        // later decides whether Accept is enabled.
                        Factory.SystemID = string.Empty;
                        Factory.SystemID = Factory.GlobalString.GetI18NString("STR_NOT_AVAILABLE");
                        blnSystemIDAvailable = m_objParent.FetchSystemID();
                        lblError.Hide();
                        Factory.ActiveUser.strName = txtUsername.Text;
                        Factory.CurrentPassword = txtPassword.Text;
                        bCmdSend = SendAllParameters();
                    }
                    if (bCmdSend)
                    {
                        // Resets the remote-session flag for the new attempt and sends
                        // CreateSession; the populate event then drives ReadQueue and the verify
                        // window.
                        Factory.ApplicationType = APP_TYPE.ANSC;
                        isRemoteSessionExist = false;
                        SendCommand(LinkCommandType.CreateSession);
                    }
                }
                else if (Factory.GlobalString.GetI18NString("STR_ACCEPT") == clickObj.Text)
                {
                    if (LoadNextScreenEvent != null)
                    {
                        // The caller identifies this screen by the fixed string "Application
                        // Settings".
                        LoadNextScreenEvent("Application Settings");
                    }
                }
                else if (Factory.GlobalString.GetI18NString("STR_REJECT") == clickObj.Text)
                {
                    // Rejecting closes the session on the device and marks the local session as
                    // gone.
                    UICustomizationandStyling.setControlVisibility(grpVerifyDevice, false);
                    UICustomizationandStyling.setControlVisibility(grpLoginWindow, false);
                    SendCommand(LinkCommandType.CloseSession);
                    Factory.SessionExists = false;
                }
                else if (Factory.GlobalString.GetI18NString("STR_CANCEL") == clickObj.Text)
                {
                    // Cancel on the kill-user prompt returns to an empty login window without
                    // contacting the device.
                    ShowLoginWindow();
                    UICustomizationandStyling.setControlVisibility(grpVerifyDevice, false);
                    Factory.SessionExists = false;
                    isRemoteSessionExist = false;
                }
               else if (Factory.GlobalString.GetI18NString("STR_OK") == clickObj.Text)
               {
                   // OK on the kill-user prompt queues the credentials again, because the earlier
                   // CreateSession consumed them, and asks the device to end the other user's
                   // session.
                   SendAllParameters();
                   SendCommand(LinkCommandType.KillRemoteSession);
               }
                else
                {    
                // Any other caption only closes the verify group.
                UICustomizationandStyling.setControlVisibility(grpVerifyDevice, false);
                   
                }
            }

        }
        private void iptxtAddress_IPValidEvent(IPValidEventArgs e)
        {
            // Connect stays enabled for an invalid address so the click can show the error. For a
            // valid address it is enabled unless the processing overlay is up.
            if (!e.Valid)
            {
                UICustomizationandStyling.setControlState(btnConnect, true);
            }
            else if (!Factory.panelProcessing.Visible)
            {
                UICustomizationandStyling.setControlState(btnConnect,e.Valid);
            }

            // This flag, kept in Factory, is what btnConnect_Click checks in addition to the "..."
            // empty value.
            if (e.Valid)
            {
                Factory.blnIsIPEnteredValid = true;
            }
            else
            {
                Factory.blnIsIPEnteredValid = false;
            }

            // Pressing Enter in the address box is resolved on the next validation: a valid
            // address connects as if Connect were clicked, and an invalid one shows the address
            // error. Either way the flag is cleared.
            if (e.Valid && blnIsEnterClicked)
            {
                blnIsEnterClicked = false;
                btnConnect_Click(btnConnect, e);
            }
            else if (blnIsEnterClicked) 
            {
                blnIsEnterClicked = false;
                UICustomizationandStyling.FlashMessage(m_objParent, Factory.GlobalString.GetI18NString("ERR_IP_ADDRESS"), Factory.GlobalString.GetI18NString("MSG_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Error, m_objParent);
            }
        }
     

        private void txtUsername_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Shared by the username and password boxes. The common key filter runs first. Then
            // carriage return (character 13, equal to Keys.Return) submits through the
            // login-confirm path.
            UICustomizationandStyling.TextField_KeyPress(sender, e);
            Keys keyCode = (Keys)e.KeyChar;
            if(Keys.Return == keyCode)            
                SendScreenCommand(btnLoginConfirm, new EventArgs());            
        }

        

        private void iptxtAddress_eventConnect(object sender, EventArgs e)
        {
            if (this.InvokeRequired)
            {              
                EventHandler d = new EventHandler(iptxtAddress_eventConnect);
                object[] objects = { sender, e };
                this.BeginInvoke(d, objects);
            }
            else
            {
                // The flag is consumed by the next IPValidEvent, which decides between connecting
                // and showing an error; focus moves to the Connect button.
                blnIsEnterClicked = true ;
                btnConnect.Focus();              
            }
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            String strHelpPath = Factory.GetHelpFileStringname();
            try
            {
                // An empty help path is turned into an exception so that it is logged like any
                // other failure to open help.
                if (string.IsNullOrEmpty(strHelpPath))
                {
                    throw new ArgumentNullException();
                }
                Help.ShowHelp(this.Parent.Parent.Parent.Parent, strHelpPath);
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
            }
            // The normal icon is restored whether or not help opened.
            UICustomizationandStyling.setImage(ref btnHelp, ".\\Icons\\LINK_ICO_P005_32.png");
        }

        private void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread and touches no controls. The result is left in
            // licenseResult for the completion handler, and the grace constants give 60 grace
            // days, 1 grace count and 1 usage count.
            if (!m_objParent.isLicenseInitialized)
            {
                //initialize license.
                const Int32 grace_day = 60, grace_count = 1, v_iUsaCount = 1;
                licenseResult = LicenseManager.Instance.Initialize("Honeywell", "Touchpoint Pro PC Configuration Software", "V5.0.0.0", "PCTOOL", grace_day, grace_count, v_iUsaCount);
            }
        }

        private void bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The completion handler runs on the UI thread. It acts only when the worker finished
            // without an exception and the license is still uninitialized. After a worker
            // exception the flag stays false, so the next Connect click retries.
            UICustomizationandStyling.setControlVisibility(lblValidatingLicense, false);
            if ((e.Error == null) && (!m_objParent.isLicenseInitialized))
            {
                // Success: the license is marked initialized, the host ID file is created, and the
                // banner is set as in UpdateLicenseGraceMessage. Each case also shows a pop-up,
                // followed by the host-ID success pop-up when hostIDResult is 1. Connect then
                // runs, and it checks again whether the license is active.
                if (licenseResult == 1)
                {
                    //license is initialized
                    m_objParent.isLicenseInitialized = true;                    
                    m_objParent.hostIDResult = LicenseManager.Instance.CreateHostIDFile();                  
                    if (LicenseManager.Instance.isLicenseActive())
                    {
                        bool bExpiry = LicenseManager.Instance.IsLicenseExpireIn30Days();
                        if (bExpiry)
                        { // check whether license is going to expire
                            int iTime = LicenseManager.Instance.GetRemainingLicenseDays();
                            if (iTime == 0)
                            {
                                lblLicenseMessage.Text = Factory.GlobalString.GetI18NString("STR_APP_RUNNING_IN_EXPIRY_DAY");
                                UICustomizationandStyling.setControlVisibility(lblLicenseMessage, true);
                                UICustomizationandStyling.FlashMessage(m_objParent, Factory.GlobalString.GetI18NString("STR_APP_RUNNING_IN_EXPIRY_DAY"), Factory.GlobalString.GetI18NString("MSG_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Information, m_objParent);
                                if (m_objParent.hostIDResult == 1)
                                { // check whether the hostid file is created
                                    UICustomizationandStyling.FlashMessage(m_objParent, Factory.GlobalString.GetI18NString("STR_CREATED_HID_SUCCESS"), Factory.GlobalString.GetI18NString("MSG_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Information, m_objParent);
                                }
                            }
                            else
                            {
                                lblLicenseMessage.Text = Factory.GlobalString.GetI18NString("STR_LICENSE_GOING_TO_EXPIRE") + " " + iTime.ToString() + " " + Factory.GlobalString.GetI18NString("STR_DAYS");
                                UICustomizationandStyling.setControlVisibility(lblLicenseMessage, true);
                                UICustomizationandStyling.FlashMessage(m_objParent, Factory.GlobalString.GetI18NString("STR_LICENSE_GOING_TO_EXPIRE") + " " + iTime.ToString() + " " + Factory.GlobalString.GetI18NString("STR_DAYS"), Factory.GlobalString.GetI18NString("MSG_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Information, m_objParent);
                                if (m_objParent.hostIDResult == 1)
                                {  // check whether the hostid file is created
                                    UICustomizationandStyling.FlashMessage(m_objParent, Factory.GlobalString.GetI18NString("STR_CREATED_HID_SUCCESS"), Factory.GlobalString.GetI18NString("MSG_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Information, m_objParent);
                                }
                            }
                        }
                        else
                        { // if no expiry then check if it is running in a grace period
                            int iTime = LicenseManager.Instance.CheckAppRunningInGracePeriod();
                            if (iTime == 0)
                            {
                                lblLicenseMessage.Text = Factory.GlobalString.GetI18NString("STR_APP_RUNNING_IN_EXPIRY_DAY");
                                UICustomizationandStyling.setControlVisibility(lblLicenseMessage, true);
                                UICustomizationandStyling.FlashMessage(m_objParent, Factory.GlobalString.GetI18NString("STR_APP_RUNNING_IN_EXPIRY_DAY"), Factory.GlobalString.GetI18NString("MSG_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Information, m_objParent);
                                if (m_objParent.hostIDResult == 1)
                                {  // check whether the hostid file is created
                                    UICustomizationandStyling.FlashMessage(m_objParent, Factory.GlobalString.GetI18NString("STR_CREATED_HID_SUCCESS"), Factory.GlobalString.GetI18NString("MSG_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Information, m_objParent);
                                }
                            }
                            else if (iTime > 0)
                            {
                                lblLicenseMessage.Text = Factory.GlobalString.GetI18NString("STR_APP_RUNNING_IN_GRACE_DAYS");
                                UICustomizationandStyling.setControlVisibility(lblLicenseMessage, true);
                                UICustomizationandStyling.FlashMessage(m_objParent, Factory.GlobalString.GetI18NString("STR_APP_RUNNING_IN_GRACE_DAYS"), Factory.GlobalString.GetI18NString("MSG_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Information, m_objParent);
                                if (m_objParent.hostIDResult == 1)
                                {  // check whether the hostid file is created
                                    UICustomizationandStyling.FlashMessage(m_objParent, Factory.GlobalString.GetI18NString("STR_CREATED_HID_SUCCESS"), Factory.GlobalString.GetI18NString("MSG_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Information, m_objParent);
                                }
                            }
                            else
                            { // license is not going to expire in 30 days and not running in grace period
                                UICustomizationandStyling.setControlVisibility(lblLicenseMessage, false);
                            }
                        }
                    }

                    Connect();
                }
                else if (licenseResult == -2)
                {// this means that the date is tampered
                    // A result of -2 offers termination. Only Yes opens the terminate dialog, and
                    // the parent window is flashed before and after it. No leaves the license
                    // uninitialized.
                    DialogResult result = UICustomizationandStyling.FlashMessage(m_objParent, Factory.GlobalString.GetI18NString("STR_ERR_DATE_TAMPERED") + Environment.NewLine + Factory.GlobalString.GetI18NString("STR_ERR_DATE_TAMPER_TERMINATE"), Factory.GlobalString.GetI18NString("MSG_CAPTION"), MessageBoxButtons.YesNo, MessageBoxIcon.Error, m_objParent);
                    if (result == DialogResult.Yes)
                    {
                        //Terminate the license
                        TerminateLicense objTermLic = new TerminateLicense();
                        objTermLic.assignParent(m_objParent);
                        LicenseErrorHandling.Instance.assignParent(m_objParent);
                        FlashWindow.Flash(m_objParent);
                        objTermLic.ShowDialog(this);
                        FlashWindow.Flash(m_objParent);
                    }
                }
                else
                {
                    // Every other result is passed to LicenseErrorHandling, which shows the
                    // matching error; no connect is attempted.
                    LicenseErrorHandling.Instance.InitializeError(licenseResult);
                }
            }
        }
    }
}
