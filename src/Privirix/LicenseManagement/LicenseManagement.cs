/*
 * Hosts the license-management screen: a header bar with home, help, user-info and about buttons,
 * and a left pane whose two buttons switch the right pane between an install panel and a terminate
 * panel, shown beside a panel of license details. The host calls assignParent and then
 * initializeControls, which works out the certificate and termination folders, sets enablement
 * from the license state and user role, suggests a termination file and fills in the details.
 * Installing and terminating both go through LicenseManager.Instance; on success they re-run
 * EnableControls and InitializeLicenseDetails so the panels match the new state. Commands reach
 * the parent through SendCommand, and the parent's populate-screen event, subscribed in
 * initialize, ends them; a Close command there hands control back to the previous screen.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using LinkConfiguration.Privirix.NonSafeConfiguration;     // for interface IScreens
using Link.Cob.LinkInterfaces;                          // for class factory
using LinkConfiguration.Privirix.LicenseManagement;


namespace LinkConfiguration.Privirix.LicenseManagement
{
    /// <summary>
    /// Implements IWizard and IScreens, but reads and writes no controller parameters, so most
    /// IScreens members do nothing and only LoadPrevScreenEvent keeps its subscribers.
    /// </summary>
    public class LicenseManagement : System.Windows.Forms.UserControl, IWizard, IScreens
    {
        #region "Fields"
        /// <summary>
        /// Container passed to the tooltip's constructor; Dispose releases it together with the
        /// components it holds.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.SplitContainer splitUserOptionsContainer;
        private System.Windows.Forms.Button btnShowTerminateLicenseForm;
        private System.Windows.Forms.Button btnShowInstallLicenseForm;
        private System.Windows.Forms.Label lblTerminateLicense;
        private System.Windows.Forms.Label lblInstallLicense;
        /// <summary>
        /// Panel1 is collapsed in InitializeComponent, so only Panel2 shows, with the install,
        /// terminate, details and main group boxes stacked in it; the Visible flags of the install
        /// and terminate groups decide which of the two is seen.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitLicenseManageContainer;
        private System.Windows.Forms.Label lblCaption;
        private System.Windows.Forms.Button btnHome;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.Button btnUserInfo;
        private System.Windows.Forms.Label lblScreenID;
        private System.Windows.Forms.Button btnAbout;
        private System.Windows.Forms.Panel pnlHeader;
        private System.Windows.Forms.GroupBox grpLicenseDetails;
        private System.Windows.Forms.Label lblSystemDateTimeValue;
        private System.Windows.Forms.Label lblLicenseInactiveOnValue;
        private System.Windows.Forms.Label lblGracePeriodStartsValue;
        private System.Windows.Forms.Label lblGraceLicensingDaysValue;
        private System.Windows.Forms.Label lblExpiryOnValue;
        private System.Windows.Forms.Label lblLicenseInactiveOn;
        private System.Windows.Forms.Label lblGracePeriodStarts;
        private System.Windows.Forms.Label lblGraceLicensingDays;
        private System.Windows.Forms.Label lblExpiryOn;
        private System.Windows.Forms.Label lblLicenseStateValue;
        /// <summary>
        /// Visible when the screen opens; its Visible flag and grpTerminateLicense's are toggled as
        /// a pair by the two switch buttons.
        /// </summary>
        private System.Windows.Forms.GroupBox grpInstallLicense;
        private System.Windows.Forms.Button btnInstallLicense;
        private System.Windows.Forms.Button btnBrowseCertificate;
        private System.Windows.Forms.Label lblCertificatePath;
        private System.Windows.Forms.TextBox txtCertificatePath;
        private System.Windows.Forms.GroupBox grpTerminateLicense;
        private System.Windows.Forms.Button btnTerminateLicense;
        private System.Windows.Forms.Button btnBrowseTerminateFilePath;
        private System.Windows.Forms.Label lblTerminationFilePath;
        private System.Windows.Forms.TextBox txtTerminationFilePath;
        private System.Windows.Forms.ToolTip toolTipLicenseMgmt;
        private System.Windows.Forms.Label lblVoucherIDValue;
        private System.Windows.Forms.Label lblVoucherID;
        private System.Windows.Forms.Label lblLicenseState;
        private System.Windows.Forms.Label lblSystemDateTime;
        private System.Windows.Forms.Label lblLicenseCopyright;
        private System.Windows.Forms.GroupBox grpMainContainer;
        private System.Windows.Forms.Label lblNoofRemainingDaysValue;
        private System.Windows.Forms.Label lblNoofRemainingDays;
        private System.Windows.Forms.Panel pnlBorder;
        /// <summary>
        /// Presentation manager set by assignParent; navigation, the owner of every message box and
        /// command dispatch all go through it.
        /// </summary>
        private LINKPresentationMgr m_objParent;
        /// <summary>
        /// Folder named License beside the running executable; the suggested termination file goes
        /// under its TerminationFiles subfolder.
        /// </summary>
        private string defaultDirectory;
        /// <summary>
        /// Root folder under Program Files, ending in a backslash, whose TPPR subfolder receives
        /// installed certificates; set in initializeControls.
        /// </summary>
        private string softKey2Path;
        /// <summary>
        /// Backing delegate for LoadPrevScreenEvent, called with "Connect" when a Close command
        /// completes.
        /// </summary>
        private PreviousScreenEventHandler prevScreenHandler;
        #endregion

        #region "Component Designer generated code"
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed</param>
        protected override void Dispose(bool disposing)
        {
            // Guards against Dispose running before InitializeComponent has assigned the
            // container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree: a header panel, plus an outer split whose left pane holds the
        /// two switch buttons and whose right pane holds a second split with the four group boxes.
        /// Text, layout and images mostly come from the resource file through ApplyResources.
        /// Layout is suspended during the build so it runs once at the end. Both switch buttons
        /// share btn_MouseHover and btn_MouseLeave, and the header buttons share the btnUserInfo_
        /// handlers; all of these pick the image by Tag, and Enter and Leave are wired like hover,
        /// so keyboard focus changes images as well.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LicenseManagement));
            this.splitUserOptionsContainer = new System.Windows.Forms.SplitContainer();
            this.btnShowTerminateLicenseForm = new System.Windows.Forms.Button();
            this.btnShowInstallLicenseForm = new System.Windows.Forms.Button();
            this.lblTerminateLicense = new System.Windows.Forms.Label();
            this.lblInstallLicense = new System.Windows.Forms.Label();
            this.splitLicenseManageContainer = new System.Windows.Forms.SplitContainer();
            this.grpTerminateLicense = new System.Windows.Forms.GroupBox();
            this.btnTerminateLicense = new System.Windows.Forms.Button();
            this.btnBrowseTerminateFilePath = new System.Windows.Forms.Button();
            this.lblTerminationFilePath = new System.Windows.Forms.Label();
            this.txtTerminationFilePath = new System.Windows.Forms.TextBox();
            this.grpLicenseDetails = new System.Windows.Forms.GroupBox();
            this.lblNoofRemainingDaysValue = new System.Windows.Forms.Label();
            this.lblNoofRemainingDays = new System.Windows.Forms.Label();
            this.lblLicenseCopyright = new System.Windows.Forms.Label();
            this.lblLicenseState = new System.Windows.Forms.Label();
            this.lblVoucherIDValue = new System.Windows.Forms.Label();
            this.lblVoucherID = new System.Windows.Forms.Label();
            this.lblLicenseStateValue = new System.Windows.Forms.Label();
            this.lblSystemDateTimeValue = new System.Windows.Forms.Label();
            this.lblLicenseInactiveOnValue = new System.Windows.Forms.Label();
            this.lblGracePeriodStartsValue = new System.Windows.Forms.Label();
            this.lblGraceLicensingDaysValue = new System.Windows.Forms.Label();
            this.lblExpiryOnValue = new System.Windows.Forms.Label();
            this.lblSystemDateTime = new System.Windows.Forms.Label();
            this.lblLicenseInactiveOn = new System.Windows.Forms.Label();
            this.lblGracePeriodStarts = new System.Windows.Forms.Label();
            this.lblGraceLicensingDays = new System.Windows.Forms.Label();
            this.lblExpiryOn = new System.Windows.Forms.Label();
            this.grpInstallLicense = new System.Windows.Forms.GroupBox();
            this.btnInstallLicense = new System.Windows.Forms.Button();
            this.btnBrowseCertificate = new System.Windows.Forms.Button();
            this.lblCertificatePath = new System.Windows.Forms.Label();
            this.txtCertificatePath = new System.Windows.Forms.TextBox();
            this.grpMainContainer = new System.Windows.Forms.GroupBox();
            this.lblCaption = new System.Windows.Forms.Label();
            this.btnHome = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnUserInfo = new System.Windows.Forms.Button();
            this.lblScreenID = new System.Windows.Forms.Label();
            this.btnAbout = new System.Windows.Forms.Button();
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.pnlBorder = new System.Windows.Forms.Panel();
            this.toolTipLicenseMgmt = new System.Windows.Forms.ToolTip(this.components);
            this.splitUserOptionsContainer.Panel1.SuspendLayout();
            this.splitUserOptionsContainer.Panel2.SuspendLayout();
            this.splitUserOptionsContainer.SuspendLayout();
            this.splitLicenseManageContainer.Panel2.SuspendLayout();
            this.splitLicenseManageContainer.SuspendLayout();
            this.grpTerminateLicense.SuspendLayout();
            this.grpLicenseDetails.SuspendLayout();
            this.grpInstallLicense.SuspendLayout();
            this.pnlHeader.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitUserOptionsContainer
            // 
            this.splitUserOptionsContainer.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.splitUserOptionsContainer, "splitUserOptionsContainer");
            this.splitUserOptionsContainer.Name = "splitUserOptionsContainer";
            this.splitUserOptionsContainer.Panel1.BackColor = System.Drawing.Color.FromArgb(48, 60, 76);
            this.splitUserOptionsContainer.Panel1.Controls.Add(this.btnShowTerminateLicenseForm);
            this.splitUserOptionsContainer.Panel1.Controls.Add(this.btnShowInstallLicenseForm);
            this.splitUserOptionsContainer.Panel1.Controls.Add(this.lblTerminateLicense);
            this.splitUserOptionsContainer.Panel1.Controls.Add(this.lblInstallLicense);
            this.splitUserOptionsContainer.Panel2.BackColor = System.Drawing.Color.Transparent;
            this.splitUserOptionsContainer.Panel2.Controls.Add(this.splitLicenseManageContainer);
            // 
            // btnShowTerminateLicenseForm
            // 
            this.btnShowTerminateLicenseForm.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(48, 60, 76);
            this.btnShowTerminateLicenseForm.FlatAppearance.BorderSize = 0;
            this.btnShowTerminateLicenseForm.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(48, 60, 76);
            this.btnShowTerminateLicenseForm.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(48, 60, 76);
            this.btnShowTerminateLicenseForm.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(48, 60, 76);
            resources.ApplyResources(this.btnShowTerminateLicenseForm, "btnShowTerminateLicenseForm");
            this.btnShowTerminateLicenseForm.Name = "btnShowTerminateLicenseForm";
            this.btnShowTerminateLicenseForm.UseVisualStyleBackColor = true;
            this.btnShowTerminateLicenseForm.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnShowTerminateLicenseForm.Click += new System.EventHandler(this.btnShowTerminateLicenseForm_Click);
            this.btnShowTerminateLicenseForm.Leave += new System.EventHandler(this.btn_MouseLeave);
            this.btnShowTerminateLicenseForm.Enter += new System.EventHandler(this.btn_MouseHover);
            this.btnShowTerminateLicenseForm.MouseHover += new System.EventHandler(this.btn_MouseHover);
            // 
            // btnShowInstallLicenseForm
            // 
            this.btnShowInstallLicenseForm.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(48, 60, 76);
            this.btnShowInstallLicenseForm.FlatAppearance.BorderSize = 0;
            this.btnShowInstallLicenseForm.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(48, 60, 76);
            this.btnShowInstallLicenseForm.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(48, 60, 76);
            this.btnShowInstallLicenseForm.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(48, 60, 76);
            resources.ApplyResources(this.btnShowInstallLicenseForm, "btnShowInstallLicenseForm");
            this.btnShowInstallLicenseForm.Name = "btnShowInstallLicenseForm";
            this.btnShowInstallLicenseForm.UseVisualStyleBackColor = true;
            this.btnShowInstallLicenseForm.MouseLeave += new System.EventHandler(this.btn_MouseLeave);
            this.btnShowInstallLicenseForm.Click += new System.EventHandler(this.btnShowInstallLicenseForm_Click);
            this.btnShowInstallLicenseForm.Leave += new System.EventHandler(this.btn_MouseLeave);
            this.btnShowInstallLicenseForm.Enter += new System.EventHandler(this.btn_MouseHover);
            this.btnShowInstallLicenseForm.MouseHover += new System.EventHandler(this.btn_MouseHover);
            // 
            // lblTerminateLicense
            // 
            resources.ApplyResources(this.lblTerminateLicense, "lblTerminateLicense");
            this.lblTerminateLicense.ForeColor = System.Drawing.Color.FromArgb(212, 208, 200);
            this.lblTerminateLicense.Name = "lblTerminateLicense";
            // 
            // lblInstallLicense
            // 
            resources.ApplyResources(this.lblInstallLicense, "lblInstallLicense");
            this.lblInstallLicense.ForeColor = System.Drawing.Color.FromArgb(212, 208, 200);
            this.lblInstallLicense.Name = "lblInstallLicense";
            // 
            // splitLicenseManageContainer
            // 
            resources.ApplyResources(this.splitLicenseManageContainer, "splitLicenseManageContainer");
            this.splitLicenseManageContainer.Name = "splitLicenseManageContainer";
            this.splitLicenseManageContainer.Panel1Collapsed = true;
            this.splitLicenseManageContainer.Panel2.BackColor = System.Drawing.Color.Transparent;
            this.splitLicenseManageContainer.Panel2.Controls.Add(this.grpTerminateLicense);
            this.splitLicenseManageContainer.Panel2.Controls.Add(this.grpLicenseDetails);
            this.splitLicenseManageContainer.Panel2.Controls.Add(this.grpInstallLicense);
            this.splitLicenseManageContainer.Panel2.Controls.Add(this.grpMainContainer);
            // 
            // grpTerminateLicense
            // 
            this.grpTerminateLicense.Controls.Add(this.btnTerminateLicense);
            this.grpTerminateLicense.Controls.Add(this.btnBrowseTerminateFilePath);
            this.grpTerminateLicense.Controls.Add(this.lblTerminationFilePath);
            this.grpTerminateLicense.Controls.Add(this.txtTerminationFilePath);
            resources.ApplyResources(this.grpTerminateLicense, "grpTerminateLicense");
            this.grpTerminateLicense.ForeColor = System.Drawing.Color.FromArgb(251, 252, 252);
            this.grpTerminateLicense.Name = "grpTerminateLicense";
            this.grpTerminateLicense.TabStop = false;
            // 
            // btnTerminateLicense
            // 
            resources.ApplyResources(this.btnTerminateLicense, "btnTerminateLicense");
            this.btnTerminateLicense.ForeColor = System.Drawing.Color.Black;
            this.btnTerminateLicense.Name = "btnTerminateLicense";
            this.btnTerminateLicense.UseVisualStyleBackColor = true;
            this.btnTerminateLicense.Click += new System.EventHandler(this.btnTerminateLicense_Click);
            // 
            // btnBrowseTerminateFilePath
            // 
            resources.ApplyResources(this.btnBrowseTerminateFilePath, "btnBrowseTerminateFilePath");
            this.btnBrowseTerminateFilePath.ForeColor = System.Drawing.Color.Black;
            this.btnBrowseTerminateFilePath.Name = "btnBrowseTerminateFilePath";
            this.btnBrowseTerminateFilePath.UseVisualStyleBackColor = true;
            this.btnBrowseTerminateFilePath.Click += new System.EventHandler(this.btnBrowseTerminateFilePath_Click);
            // 
            // lblTerminationFilePath
            // 
            resources.ApplyResources(this.lblTerminationFilePath, "lblTerminationFilePath");
            this.lblTerminationFilePath.Name = "lblTerminationFilePath";
            // 
            // txtTerminationFilePath
            // 
            resources.ApplyResources(this.txtTerminationFilePath, "txtTerminationFilePath");
            this.txtTerminationFilePath.MaximumSize = new System.Drawing.Size(450, 40);
            this.txtTerminationFilePath.MinimumSize = new System.Drawing.Size(408, 40);
            this.txtTerminationFilePath.Name = "txtTerminationFilePath";
            this.txtTerminationFilePath.TextChanged += new System.EventHandler(this.txtTerminationFilePath_TextChanged);
            // 
            // grpLicenseDetails
            // 
            this.grpLicenseDetails.Controls.Add(this.lblNoofRemainingDaysValue);
            this.grpLicenseDetails.Controls.Add(this.lblNoofRemainingDays);
            this.grpLicenseDetails.Controls.Add(this.lblLicenseCopyright);
            this.grpLicenseDetails.Controls.Add(this.lblLicenseState);
            this.grpLicenseDetails.Controls.Add(this.lblVoucherIDValue);
            this.grpLicenseDetails.Controls.Add(this.lblVoucherID);
            this.grpLicenseDetails.Controls.Add(this.lblLicenseStateValue);
            this.grpLicenseDetails.Controls.Add(this.lblSystemDateTimeValue);
            this.grpLicenseDetails.Controls.Add(this.lblLicenseInactiveOnValue);
            this.grpLicenseDetails.Controls.Add(this.lblGracePeriodStartsValue);
            this.grpLicenseDetails.Controls.Add(this.lblGraceLicensingDaysValue);
            this.grpLicenseDetails.Controls.Add(this.lblExpiryOnValue);
            this.grpLicenseDetails.Controls.Add(this.lblSystemDateTime);
            this.grpLicenseDetails.Controls.Add(this.lblLicenseInactiveOn);
            this.grpLicenseDetails.Controls.Add(this.lblGracePeriodStarts);
            this.grpLicenseDetails.Controls.Add(this.lblGraceLicensingDays);
            this.grpLicenseDetails.Controls.Add(this.lblExpiryOn);
            resources.ApplyResources(this.grpLicenseDetails, "grpLicenseDetails");
            this.grpLicenseDetails.ForeColor = System.Drawing.Color.FromArgb(251, 252, 252);
            this.grpLicenseDetails.Name = "grpLicenseDetails";
            this.grpLicenseDetails.TabStop = false;
            // 
            // lblNoofRemainingDaysValue
            // 
            resources.ApplyResources(this.lblNoofRemainingDaysValue, "lblNoofRemainingDaysValue");
            this.lblNoofRemainingDaysValue.Name = "lblNoofRemainingDaysValue";
            // 
            // lblNoofRemainingDays
            // 
            resources.ApplyResources(this.lblNoofRemainingDays, "lblNoofRemainingDays");
            this.lblNoofRemainingDays.Name = "lblNoofRemainingDays";
            // 
            // lblLicenseCopyright
            // 
            resources.ApplyResources(this.lblLicenseCopyright, "lblLicenseCopyright");
            this.lblLicenseCopyright.Name = "lblLicenseCopyright";
            // 
            // lblLicenseState
            // 
            resources.ApplyResources(this.lblLicenseState, "lblLicenseState");
            this.lblLicenseState.Name = "lblLicenseState";
            // 
            // lblVoucherIDValue
            // 
            resources.ApplyResources(this.lblVoucherIDValue, "lblVoucherIDValue");
            this.lblVoucherIDValue.Name = "lblVoucherIDValue";
            // 
            // lblVoucherID
            // 
            resources.ApplyResources(this.lblVoucherID, "lblVoucherID");
            this.lblVoucherID.Name = "lblVoucherID";
            // 
            // lblLicenseStateValue
            // 
            resources.ApplyResources(this.lblLicenseStateValue, "lblLicenseStateValue");
            this.lblLicenseStateValue.Name = "lblLicenseStateValue";
            // 
            // lblSystemDateTimeValue
            // 
            resources.ApplyResources(this.lblSystemDateTimeValue, "lblSystemDateTimeValue");
            this.lblSystemDateTimeValue.Name = "lblSystemDateTimeValue";
            // 
            // lblLicenseInactiveOnValue
            // 
            resources.ApplyResources(this.lblLicenseInactiveOnValue, "lblLicenseInactiveOnValue");
            this.lblLicenseInactiveOnValue.Name = "lblLicenseInactiveOnValue";
            // 
            // lblGracePeriodStartsValue
            // 
            resources.ApplyResources(this.lblGracePeriodStartsValue, "lblGracePeriodStartsValue");
            this.lblGracePeriodStartsValue.Name = "lblGracePeriodStartsValue";
            // 
            // lblGraceLicensingDaysValue
            // 
            resources.ApplyResources(this.lblGraceLicensingDaysValue, "lblGraceLicensingDaysValue");
            this.lblGraceLicensingDaysValue.Name = "lblGraceLicensingDaysValue";
            // 
            // lblExpiryOnValue
            // 
            resources.ApplyResources(this.lblExpiryOnValue, "lblExpiryOnValue");
            this.lblExpiryOnValue.Name = "lblExpiryOnValue";
            // 
            // lblSystemDateTime
            // 
            resources.ApplyResources(this.lblSystemDateTime, "lblSystemDateTime");
            this.lblSystemDateTime.Name = "lblSystemDateTime";
            // 
            // lblLicenseInactiveOn
            // 
            resources.ApplyResources(this.lblLicenseInactiveOn, "lblLicenseInactiveOn");
            this.lblLicenseInactiveOn.Name = "lblLicenseInactiveOn";
            // 
            // lblGracePeriodStarts
            // 
            resources.ApplyResources(this.lblGracePeriodStarts, "lblGracePeriodStarts");
            this.lblGracePeriodStarts.Name = "lblGracePeriodStarts";
            // 
            // lblGraceLicensingDays
            // 
            resources.ApplyResources(this.lblGraceLicensingDays, "lblGraceLicensingDays");
            this.lblGraceLicensingDays.Name = "lblGraceLicensingDays";
            // 
            // lblExpiryOn
            // 
            resources.ApplyResources(this.lblExpiryOn, "lblExpiryOn");
            this.lblExpiryOn.Name = "lblExpiryOn";
            // 
            // grpInstallLicense
            // 
            this.grpInstallLicense.Controls.Add(this.btnInstallLicense);
            this.grpInstallLicense.Controls.Add(this.btnBrowseCertificate);
            this.grpInstallLicense.Controls.Add(this.lblCertificatePath);
            this.grpInstallLicense.Controls.Add(this.txtCertificatePath);
            resources.ApplyResources(this.grpInstallLicense, "grpInstallLicense");
            this.grpInstallLicense.ForeColor = System.Drawing.Color.FromArgb(251, 252, 252);
            this.grpInstallLicense.Name = "grpInstallLicense";
            this.grpInstallLicense.TabStop = false;
            // 
            // btnInstallLicense
            // 
            resources.ApplyResources(this.btnInstallLicense, "btnInstallLicense");
            this.btnInstallLicense.ForeColor = System.Drawing.Color.Black;
            this.btnInstallLicense.Name = "btnInstallLicense";
            this.btnInstallLicense.UseVisualStyleBackColor = true;
            this.btnInstallLicense.Click += new System.EventHandler(this.btnInstallLicense_Click);
            // 
            // btnBrowseCertificate
            // 
            resources.ApplyResources(this.btnBrowseCertificate, "btnBrowseCertificate");
            this.btnBrowseCertificate.ForeColor = System.Drawing.Color.Black;
            this.btnBrowseCertificate.Name = "btnBrowseCertificate";
            this.btnBrowseCertificate.UseVisualStyleBackColor = true;
            this.btnBrowseCertificate.Click += new System.EventHandler(this.btnBrowseCertificate_Click);
            // 
            // lblCertificatePath
            // 
            resources.ApplyResources(this.lblCertificatePath, "lblCertificatePath");
            this.lblCertificatePath.Name = "lblCertificatePath";
            // 
            // txtCertificatePath
            // 
            resources.ApplyResources(this.txtCertificatePath, "txtCertificatePath");
            this.txtCertificatePath.MaximumSize = new System.Drawing.Size(450, 40);
            this.txtCertificatePath.MinimumSize = new System.Drawing.Size(408, 40);
            this.txtCertificatePath.Name = "txtCertificatePath";
            this.txtCertificatePath.TextChanged += new System.EventHandler(this.txtCertificatePath_TextChanged);
            // 
            // grpMainContainer
            // 
            resources.ApplyResources(this.grpMainContainer, "grpMainContainer");
            this.grpMainContainer.Name = "grpMainContainer";
            this.grpMainContainer.TabStop = false;
            // 
            // lblCaption
            // 
            resources.ApplyResources(this.lblCaption, "lblCaption");
            this.lblCaption.ForeColor = System.Drawing.Color.FromArgb(212, 208, 200);
            this.lblCaption.Name = "lblCaption";
            // 
            // btnHome
            // 
            resources.ApplyResources(this.btnHome, "btnHome");
            this.btnHome.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(48, 60, 76);
            this.btnHome.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(48, 60, 76);
            this.btnHome.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(48, 60, 76);
            this.btnHome.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(48, 60, 76);
            this.btnHome.Name = "btnHome";
            this.btnHome.UseVisualStyleBackColor = true;
            this.btnHome.MouseLeave += new System.EventHandler(this.btnUserInfo_MouseLeave);
            this.btnHome.Click += new System.EventHandler(this.btnHome_Click);
            this.btnHome.Leave += new System.EventHandler(this.btnUserInfo_MouseLeave);
            this.btnHome.Enter += new System.EventHandler(this.btnUserInfo_MouseHover);
            this.btnHome.MouseHover += new System.EventHandler(this.btnUserInfo_MouseHover);
            // 
            // btnHelp
            // 
            resources.ApplyResources(this.btnHelp, "btnHelp");
            this.btnHelp.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(48, 60, 76);
            this.btnHelp.FlatAppearance.BorderSize = 0;
            this.btnHelp.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(48, 60, 76);
            this.btnHelp.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(48, 60, 76);
            this.btnHelp.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(48, 60, 76);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.MouseLeave += new System.EventHandler(this.btnUserInfo_MouseLeave);
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            this.btnHelp.Leave += new System.EventHandler(this.btnUserInfo_MouseLeave);
            this.btnHelp.Enter += new System.EventHandler(this.btnUserInfo_MouseHover);
            this.btnHelp.MouseHover += new System.EventHandler(this.btnUserInfo_MouseHover);
            // 
            // btnUserInfo
            // 
            resources.ApplyResources(this.btnUserInfo, "btnUserInfo");
            this.btnUserInfo.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(48, 60, 76);
            this.btnUserInfo.FlatAppearance.BorderSize = 0;
            this.btnUserInfo.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(48, 60, 76);
            this.btnUserInfo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(48, 60, 76);
            this.btnUserInfo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(48, 60, 76);
            this.btnUserInfo.Name = "btnUserInfo";
            this.btnUserInfo.UseVisualStyleBackColor = true;
            this.btnUserInfo.MouseLeave += new System.EventHandler(this.btnUserInfo_MouseLeave);
            this.btnUserInfo.Click += new System.EventHandler(this.btnUserInfo_Click);
            this.btnUserInfo.Leave += new System.EventHandler(this.btnUserInfo_MouseLeave);
            this.btnUserInfo.Enter += new System.EventHandler(this.btnUserInfo_MouseHover);
            this.btnUserInfo.MouseHover += new System.EventHandler(this.btnUserInfo_MouseHover);
            // 
            // lblScreenID
            // 
            resources.ApplyResources(this.lblScreenID, "lblScreenID");
            this.lblScreenID.ForeColor = System.Drawing.Color.FromArgb(212, 208, 200);
            this.lblScreenID.Name = "lblScreenID";
            // 
            // btnAbout
            // 
            resources.ApplyResources(this.btnAbout, "btnAbout");
            this.btnAbout.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(48, 60, 76);
            this.btnAbout.FlatAppearance.BorderSize = 0;
            this.btnAbout.FlatAppearance.CheckedBackColor = System.Drawing.Color.FromArgb(48, 60, 76);
            this.btnAbout.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(48, 60, 76);
            this.btnAbout.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(48, 60, 76);
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.UseVisualStyleBackColor = true;
            this.btnAbout.MouseLeave += new System.EventHandler(this.btnUserInfo_MouseLeave);
            this.btnAbout.Click += new System.EventHandler(this.btnAbout_Click);
            this.btnAbout.Leave += new System.EventHandler(this.btnUserInfo_MouseLeave);
            this.btnAbout.Enter += new System.EventHandler(this.btnUserInfo_MouseHover);
            this.btnAbout.MouseHover += new System.EventHandler(this.btnUserInfo_MouseHover);
            // 
            // pnlHeader
            // 
            this.pnlHeader.BackColor = System.Drawing.Color.FromArgb(48, 60, 76);
            this.pnlHeader.Controls.Add(this.pnlBorder);
            this.pnlHeader.Controls.Add(this.btnAbout);
            this.pnlHeader.Controls.Add(this.lblScreenID);
            this.pnlHeader.Controls.Add(this.btnUserInfo);
            this.pnlHeader.Controls.Add(this.btnHelp);
            this.pnlHeader.Controls.Add(this.btnHome);
            this.pnlHeader.Controls.Add(this.lblCaption);
            resources.ApplyResources(this.pnlHeader, "pnlHeader");
            this.pnlHeader.Name = "pnlHeader";
            // 
            // pnlBorder
            // 
            this.pnlBorder.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.pnlBorder, "pnlBorder");
            this.pnlBorder.Name = "pnlBorder";
            // 
            // LicenseManagement
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.splitUserOptionsContainer);
            this.Controls.Add(this.pnlHeader);
            this.Name = "LicenseManagement";
            this.splitUserOptionsContainer.Panel1.ResumeLayout(false);
            this.splitUserOptionsContainer.Panel2.ResumeLayout(false);
            this.splitUserOptionsContainer.ResumeLayout(false);
            this.splitLicenseManageContainer.Panel2.ResumeLayout(false);
            this.splitLicenseManageContainer.ResumeLayout(false);
            this.grpTerminateLicense.ResumeLayout(false);
            this.grpTerminateLicense.PerformLayout();
            this.grpLicenseDetails.ResumeLayout(false);
            this.grpLicenseDetails.PerformLayout();
            this.grpInstallLicense.ResumeLayout(false);
            this.grpInstallLicense.PerformLayout();
            this.pnlHeader.ResumeLayout(false);
            this.pnlHeader.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion

        #region "Constructor"
        /// <summary>
        /// Asks LicenseManager on every read instead of caching, so reads taken right after an
        /// install or a termination see the new state.
        /// </summary>
        public bool IsActiveLicense
        {   
            get
            {
                return LicenseManager.Instance.isLicenseActive();
            }
        }
        /// <summary>
        /// InitScreen needs the controls that InitializeComponent creates, so the two run in this
        /// order; setup that depends on the license waits for initializeControls.
        /// </summary>
        public LicenseManagement()
        {
            InitializeComponent();
            InitScreen();
        }
        #endregion
        
        #region "Methods"
        /// <summary>
        /// Gives the header buttons their normal icons and localized tooltips. The Tag strings set
        /// at the end are the keys that btnUserInfo_MouseHover and btnUserInfo_MouseLeave switch
        /// on, and those handlers call Tag.ToString(), so every header button needs its Tag before
        /// the mouse or focus reaches it.
        /// </summary>
        private void InitScreen()
        {
            UICustomizationandStyling.setImage(ref this.btnHome, @".\Icons\LINK_ICO_P029_32.png");
            UICustomizationandStyling.setImage(ref this.btnHelp, @".\Icons\LINK_ICO_P005_32.png");
            UICustomizationandStyling.setImage(ref this.btnUserInfo, @".\Icons\LINK_ICO_P102_32.png");
            UICustomizationandStyling.setImage(ref this.btnAbout, @".\Icons\LINK_ICO_P100_32.png");
        

            // The About tooltip uses its own tooltip key, while the button's Tag stays STR_ABOUT
            // for the image handlers.
            toolTipLicenseMgmt.SetToolTip(this.btnAbout, Factory.GlobalString.GetI18NString("STR_TOO_TIP_ABOUT"));
            toolTipLicenseMgmt.SetToolTip(this.btnHelp, Factory.GlobalString.GetI18NString("STR_HELP"));
            toolTipLicenseMgmt.SetToolTip(this.btnUserInfo, Factory.GlobalString.GetI18NString("STR_ACTIVE_USER"));
            toolTipLicenseMgmt.SetToolTip(this.btnHome, Factory.GlobalString.GetI18NString("STR_HOME"));

            this.btnAbout.Tag = "STR_ABOUT";
            this.btnHelp.Tag = "STR_HELP";
            this.btnHome.Tag = "STR_HOME";
            this.btnUserInfo.Tag = "STR_ACTIVE_USER";
        }

        /// <summary>
        /// Prepares the screen: shows the processing overlay, gives the switch buttons their images
        /// and tags, opens on the install panel, derives the two folders, then refreshes
        /// enablement, the suggested termination path and the license details before it hides the
        /// overlay. The DoEvents calls let the overlay and the images paint while the license
        /// queries run on the UI thread.
        /// </summary>
        internal void initializeControls()
        {
            ShowProcessing();
            UICustomizationandStyling.setImage(ref this.btnShowInstallLicenseForm, @".\Icons\LINK_ICO_P206_105_Normal.png");
            UICustomizationandStyling.setImage(ref this.btnShowTerminateLicenseForm, @".\Icons\LINK_ICO_P207_105_Normal.png");
            Application.DoEvents();
            // btn_MouseHover and btn_MouseLeave match on these tags to swap the switch buttons'
            // images.
            btnShowInstallLicenseForm.Tag = "Install License";
            btnShowTerminateLicenseForm.Tag = "Terminate License";
            // The screen opens on the install panel, and that panel's own switch button is
            // disabled so it can't be chosen again while it is shown.
            grpInstallLicense.Visible = true;
            btnShowInstallLicenseForm.Enabled = false;
            grpTerminateLicense.Visible=false;
            Application.DoEvents();
            // Both paths must be set before InitializeTerminationFilePath and any install, since
            // those build on them.
            // GetFolderPath gives a full path, or "" where there is no Program Files folder (Mono
            // on Linux); FileInfo rejects "", which left the processing overlay on this screen.
            string programfilepath = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
            // The trailing backslash lets the install code append "TPPR\\" directly.
            softKey2Path = programfilepath + "\\Honeywell\\Softkey2\\";
            // For an executable at C:\App\run.exe this gives C:\App\License.
            defaultDirectory = System.IO.Path.GetDirectoryName(System.Windows.Forms.Application.ExecutablePath) + "\\License";
            EnableControls();
            InitializeTerminationFilePath();
            InitializeLicenseDetails();
            StopProcessing(); 
        }

        /// <summary>
        /// Enables the user-info button and the terminate controls only while a license is active.
        /// With an active license the role then decides: Administrator and User get the switch pane
        /// and both panels enabled, Install and Service get all of them disabled, and any other
        /// role keeps the active-license defaults and leaves the switch pane and install group as
        /// they were. With no active license the switch pane and install group also keep their
        /// earlier state, so installing stays possible.
        /// </summary>
        private void EnableControls() 
        {
            Application.DoEvents();
            // Read once, so the whole method works from a single license query.
            bool isActive = IsActiveLicense;
            this.btnUserInfo.Enabled = isActive;
            this.grpTerminateLicense.Enabled = isActive;
            this.btnShowTerminateLicenseForm.Enabled = isActive;

            if (isActive)
            {
                // Factory.ActiveUser is consulted only when a license is active.
                switch (Factory.ActiveUser.eAccess)
                {
                    case UserRoles.Administrator:
                    case UserRoles.User:
                        this.splitUserOptionsContainer.Panel1.Enabled = true;
                        this.grpInstallLicense.Enabled = true;
                        this.grpTerminateLicense.Enabled = true;
                        this.btnShowTerminateLicenseForm.Enabled = true;
                        break;
                    case UserRoles.Install:
                    case UserRoles.Service:
                        this.splitUserOptionsContainer.Panel1.Enabled = false;
                        this.grpInstallLicense.Enabled = false;
                        this.grpTerminateLicense.Enabled = false;
                        this.btnShowTerminateLicenseForm.Enabled = false;
                        break;
                } 
            }
            Application.DoEvents();
        }


        /// <summary>
        /// Must run before initialize and before any click, since those use m_objParent.
        /// </summary>
        internal void assignParent(LINKPresentationMgr objMyParent)
        {
            this.m_objParent = objMyParent;
        }

        /// <summary>
        /// Process on home click event.
        /// </summary>
        /// <param name="sender">object of the sender</param>
        /// <param name="e">Event args</param>
        private void btnHome_Click(object sender, EventArgs e)
        {
            // With an active license this goes to the home screen, and the return keeps ReloadForm
            // from also running; without one, the parent reloads the form instead.
            if (IsActiveLicense)
            {
                this.m_objParent.LoadHome();
                return;
            }
            m_objParent.ReloadForm();
        }
        /// <summary>
        /// Show install license form
        /// </summary>
        /// <param name="sender">object of the sender</param>
        /// <param name="e">Event args</param>
        private void btnShowInstallLicenseForm_Click(object sender, EventArgs e)
        {
            // Switches to the install panel and enables it. The terminate switch button is
            // re-enabled only with an active license, which keeps EnableControls' rule that
            // terminating needs one. For Install and Service roles the whole switch pane is
            // already disabled, so this handler can't be reached by a click.
            this.grpInstallLicense.Visible = true;
            this.grpInstallLicense.Enabled = true;
            this.grpTerminateLicense.Visible = false;
            this.btnShowInstallLicenseForm.Enabled = false;
            if (IsActiveLicense)
            {
                this.btnShowTerminateLicenseForm.Enabled = true;
            }


        }

        /// <summary>
        /// Load terminate license view
        /// </summary>
        /// <param name="sender">object of the sender</param>
        /// <param name="e">Event args</param>
        private void btnShowTerminateLicenseForm_Click(object sender, EventArgs e)
        {
            // Switches to the terminate panel without touching grpTerminateLicense.Enabled, so
            // with no active license the panel shows but stays disabled, as EnableControls left
            // it.
            this.grpTerminateLicense.Visible = true;
            this.grpInstallLicense.Visible = false;
            this.btnShowInstallLicenseForm.Enabled = true;
            this.btnShowTerminateLicenseForm.Enabled = false;
        }

        /// <summary>
        /// Browser the Certificate file path
        /// </summary>
        /// <param name="sender">object of the sender</param>
        /// <param name="e">Event args</param>
        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "This performs as expected.")]
        private void btnBrowseCertificate_Click(object sender, EventArgs e)
        {
            // Lets the user pick a certificate in an open dialog filtered to .cert files, or to
            // any file, and copies the choice into the path box; through
            // txtCertificatePath_TextChanged this enables the install button. Cancelling leaves
            // the text unchanged. The working directory is saved first because a file dialog can
            // change Environment.CurrentDirectory, and this screen loads its icons by relative
            // .\Icons paths.
            String fileName = String.Empty;
            String currentCDDirectory = Environment.CurrentDirectory;
            FileDialog fileDialog = null;

            try
            {
                fileDialog = new OpenFileDialog();
                fileDialog.Filter = "cert files (*.cert)|*.cert|All files (*.*)|*.*";

                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    this.txtCertificatePath.Text = fileDialog.FileName;
                }
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
            }
            finally
            {
                // Runs whether the dialog was confirmed, cancelled or threw.
                fileDialog.Dispose();
                fileDialog = null;
            }
            // Restoring the working directory keeps the relative icon paths resolving against the
            // same folder as before.
            Environment.CurrentDirectory = currentCDDirectory;

        }

        /// <summary>
        /// Browser the Termination file path
        /// </summary>
        /// <param name="sender">object of the sender</param>
        /// <param name="e">Event args</param>
        [SuppressMessage("Microsoft.Reliability", "CA2000:Dispose objects before losing scope", Justification = "This performs as expected.")]
        private void btnBrowseTerminateFilePath_Click(object sender, EventArgs e)
        {
            // Uses a save dialog because the termination file is written, not read; the filter
            // limits the choice to .term files. The chosen path enables the terminate button
            // through txtTerminationFilePath_TextChanged, and the working directory is restored
            // for the same reason as in the certificate browse.
            String fileName = String.Empty;
            String currentCDDirectory = Environment.CurrentDirectory;
            FileDialog fileDialog = null;

            try
            {
                fileDialog = new SaveFileDialog();
                fileDialog.Filter = "term files (*.term)|*.term";
                if (fileDialog.ShowDialog() == DialogResult.OK)
                {
                    this.txtTerminationFilePath.Text = fileDialog.FileName;
                }
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
            }
            finally
            {
                fileDialog.Dispose();
                fileDialog = null;
            }
            Environment.CurrentDirectory = currentCDDirectory;

        }

        /// <summary>
        /// Process on terminate license click event.
        /// </summary>
        /// <param name="sender">object of the sender</param>
        /// <param name="e">Event args</param>
        private void btnTerminateLicense_Click(object sender, EventArgs e)
        {
            // Trims trailing CR, LF and spaces and writes the result back into the box, so
            // "D:\out\site.term \r\n" becomes "D:\out\site.term"; setting Text also fires
            // TextChanged. If the trimmed path is non-empty, the user must confirm before
            // TerminateLicense runs. A path that trims to nothing, such as one made only of
            // spaces, gets the valid-path message instead.
            char[] splits = { '\r', '\n', ' ' };
            this.txtTerminationFilePath.Text = this.txtTerminationFilePath.Text.TrimEnd(splits);
            if (!string.IsNullOrEmpty(this.txtTerminationFilePath.Text))
            {
                DialogResult result = UICustomizationandStyling.FlashMessage(m_objParent, Factory.GlobalString.GetI18NString("STR_TERMINATE_LICENSE_YES_NO"), Factory.GlobalString.GetI18NString("MSG_CAPTION"), MessageBoxButtons.YesNo, MessageBoxIcon.Information, this.m_objParent);
                if (result == DialogResult.Yes)
                {
                    TerminateLicense();
                }
            }
            else
            {
                UICustomizationandStyling.FlashMessage(m_objParent, Factory.GlobalString.GetI18NString("STR_VALID_FILE_PATH"), Factory.GlobalString.GetI18NString("MSG_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Information, this.m_objParent);
            }
        }

        /// <summary>
        /// To Get certificate file path.
        /// </summary>
        /// <returns>license token</returns>
        private LicenseToken GetCertificateFilePath()
        {
            // Picks the token whose license drives the display: the only token when there is one,
            // or, among several, the last whose LicenseMethod is new or supercede. With no tokens,
            // or no match, it returns a freshly constructed LicenseToken.
            LicenseToken certificateFilepath = new LicenseToken();
            List<LicenseToken> tokens = LicenseManager.Instance.GetLicenseToken();
            if (tokens.Count > 0)
            {
                if (tokens.Count == 1)
                {
                    certificateFilepath = tokens[0];
                }
                else if (tokens.Count > 1)
                {
                    foreach (LicenseToken licenseToken in tokens)
                    {
                        // Both sides are lower-cased, so values such as "New" or "SUPERCEDE" match
                        // as well.
                        if (licenseToken.LicenseMethod.ToLower().Equals("new".ToLower()) || licenseToken.LicenseMethod.ToLower().Equals("supercede".ToLower()))
                        {
                            certificateFilepath = licenseToken;
                        }
                    }
                }
            }
            return certificateFilepath;
        }

        /// <summary>
        /// To Terminate Installed License.
        /// </summary>
        private void TerminateLicense()
        {
            // Terminates the installed license or licenses and writes termination files. In both
            // branches the target keeps the chosen folder and file name with its extension forced
            // to .term; the folder is created if it is missing, and an existing target file is
            // overwritten only after a Yes. With one token, that token is terminated to the target
            // file. With several, upgrade tokens are terminated first, each to a file named by its
            // VoucherID in the same folder, and then every token whose method is new or supercede
            // is terminated to the target. A status of 1 means success; any other code goes to
            // LicenseErrorHandling.TerminationError.
            List<LicenseToken> tokens = LicenseManager.Instance.GetLicenseToken();
            if (tokens.Count > 0)
            {
                if (tokens.Count == 1)  //Single License
                {
                    LicenseToken token = new LicenseToken();
                    token = tokens[0];
                    FileInfo info = new FileInfo(this.txtTerminationFilePath.Text);
                    // For example, D:\out\site.txt becomes D:\out\site.term, and D:\out\site with
                    // no extension becomes D:\out\site.term too.
                    string terminationFilePathNew = info.DirectoryName + "\\" + System.IO.Path.GetFileNameWithoutExtension(this.txtTerminationFilePath.Text) + ".term";
                    FileInfo terminateinfo = new FileInfo(terminationFilePathNew);
                    // The folder is created before the overwrite prompt, so it exists even if the
                    // user then answers No.
                    if (!System.IO.Directory.Exists(terminateinfo.DirectoryName))
                    {
                        System.IO.Directory.CreateDirectory(terminateinfo.DirectoryName);
                    }

                    // Defaults to Yes so that a target file that doesn't exist yet goes ahead
                    // without a prompt.
                    DialogResult result = System.Windows.Forms.DialogResult.Yes;
                    if (terminateinfo.Exists)
                    {
                        result = UICustomizationandStyling.FlashMessage(m_objParent, Factory.GlobalString.GetI18NString("STR_FILE_ALREADY_EXIST"), Factory.GlobalString.GetI18NString("MSG_CAPTION"), MessageBoxButtons.YesNo, MessageBoxIcon.Information, this.m_objParent);
                    }
                    if (result == System.Windows.Forms.DialogResult.Yes)
                    {
                        // The token's DeploymentPath identifies the license to terminate, and the
                        // termination file is written to the normalized path.
                        int terminateStatus = LicenseManager.Instance.TerminateLicense(token.DeploymentPath, terminationFilePathNew);
                        if (terminateStatus == 1)
                        {
                            // After success the details and enablement are refreshed from what
                            // LicenseManager now reports, the cached license data is deleted, the
                            // success message names the file, app settings are cleared, and Close
                            // is sent; its completion in m_objParent_eventPopulateScreen returns
                            // to the previous screen.
                            InitializeLicenseDetails();
                            EnableControls();
                            LicenseManager.Instance.DeleteLicenseDataCachedFile();
                            UICustomizationandStyling.FlashMessage(m_objParent, Factory.GlobalString.GetI18NString("STR_LICENSE_TERMINATED_SUCCESS") + Environment.NewLine + terminationFilePathNew, Factory.GlobalString.GetI18NString("MSG_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Information, this.m_objParent);
                            this.m_objParent.ClearAppSettings();
                            this.SendCommand(LinkCommandType.Close);
                        }
                        else
                        {
                            LicenseErrorHandling.Instance.TerminationError(terminateStatus);
                        }
                    }
                }
                else if (tokens.Count > 1 && tokens.Count > 0) //Multi Licensing Scanerios
                {
                    FileInfo info = new FileInfo(this.txtTerminationFilePath.Text);
                    string terminateFilePath = info.DirectoryName + "\\" + System.IO.Path.GetFileNameWithoutExtension(this.txtTerminationFilePath.Text) + ".term";
                    FileInfo terminateLicenseFileInfo = new FileInfo(terminateFilePath);
                    if (!System.IO.Directory.Exists(terminateLicenseFileInfo.DirectoryName))
                    {
                        System.IO.Directory.CreateDirectory(terminateLicenseFileInfo.DirectoryName);
                    }
                    
                    DialogResult result = System.Windows.Forms.DialogResult.Yes;
                    if (terminateLicenseFileInfo.Exists)
                    {                        
                        result = UICustomizationandStyling.FlashMessage(m_objParent, Factory.GlobalString.GetI18NString("STR_FILE_ALREADY_EXIST"), Factory.GlobalString.GetI18NString("MSG_CAPTION"), MessageBoxButtons.YesNo, MessageBoxIcon.Information, this.m_objParent);
                    }
                    if (result == System.Windows.Forms.DialogResult.Yes)
                    {
                        // First Terminate upgrade license.
                        string folder = Path.GetDirectoryName(this.txtTerminationFilePath.Text);
                        // Upgrade termination files go beside the chosen target and are named by
                        // voucher ID: for a target D:\out\site.term and voucher V1 the file is
                        // D:\out\V1.term. No overwrite prompt is shown for these files.
                        for (int i = 0; i < tokens.Count; i++)
                        {
                            LicenseToken token = tokens[i];
                            if (token.isUpgradeLicense)
                            {
                                string upgradeFilePath = folder + "\\" + token.VoucherID + ".term";
                                int terminateStatus = LicenseManager.Instance.TerminateLicense(token.DeploymentPath, upgradeFilePath);
                                if (terminateStatus != 1)
                                {
                                    LicenseErrorHandling.Instance.TerminationError(terminateStatus);
                                }
                                else
                                {
                                    // Removing a terminated token and stepping i back keeps the
                                    // next token from being skipped: for [A upgrade, B new],
                                    // terminating A leaves [B] with i at 0 again. An upgrade token
                                    // that failed stays in the list and is handled by the base
                                    // loop only if its method is new or supercede.
                                    tokens.RemoveAt(i);
                                    --i;
                                }
                            }
                        }
                        // Subsequently Terminate base license.
                        for (int i = 0; i < tokens.Count; i++)
                        {
                            LicenseToken newtoken = tokens[i];
                            // Tokens with any other method are left alone; the new and supercede
                            // branches do the same work.
                            if (newtoken.LicenseMethod.ToLower().Equals("new".ToLower()))
                            {
                                int terminateStatus = LicenseManager.Instance.TerminateLicense(newtoken.DeploymentPath, terminateFilePath);
                                if (terminateStatus == 1)
                                {
                                    // Every successful base termination refreshes the screen,
                                    // shows the success message and sends Close, and the loop then
                                    // goes on over any tokens that remain.
                                    tokens.RemoveAt(i);
                                    --i;
                                    InitializeLicenseDetails();
                                    EnableControls();
                                    UICustomizationandStyling.FlashMessage(m_objParent, Factory.GlobalString.GetI18NString("STR_LICENSE_TERMINATED_SUCCESS") + Environment.NewLine + terminateFilePath, Factory.GlobalString.GetI18NString("MSG_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Information, this.m_objParent);
                                    this.m_objParent.ClearAppSettings();
                                    this.SendCommand(LinkCommandType.Close);
                                }
                                else
                                {
                                    LicenseErrorHandling.Instance.TerminationError(terminateStatus);
                                }         
                            }
                            else if (newtoken.LicenseMethod.ToLower().Equals("supercede".ToLower()))
                            {
                                int terminateStatus = LicenseManager.Instance.TerminateLicense(newtoken.DeploymentPath, terminateFilePath);
                                if (terminateStatus == 1)
                                {
                                    tokens.RemoveAt(i);
                                    --i;
                                    InitializeLicenseDetails();
                                    EnableControls();
                                    UICustomizationandStyling.FlashMessage(m_objParent, Factory.GlobalString.GetI18NString("STR_LICENSE_TERMINATED_SUCCESS") + Environment.NewLine + terminateFilePath, Factory.GlobalString.GetI18NString("MSG_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Information, this.m_objParent);
                                    this.m_objParent.ClearAppSettings();
                                    this.SendCommand(LinkCommandType.Close);
                                }
                                else
                                {
                                    LicenseErrorHandling.Instance.TerminationError(terminateStatus);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// To Initialize the Termination file path.
        /// </summary>
        private void InitializeTerminationFilePath()
        {
            // With an active license, puts a suggested termination file in the box:
            // defaultDirectory\TerminationFiles\<name>.term, where the name is taken from the
            // selected token's DeploymentPath by keeping the text that ends before the character
            // just ahead of ".cert", then only its last backslash-separated segment. With no
            // active license the box keeps its current text.
            Application.DoEvents();
            if (IsActiveLicense)
            {
                LicenseToken token = GetCertificateFilePath();
                string str = token.DeploymentPath;
                int index = str.IndexOf(".cert");
                if (index != 0)
                {
                    string licenseFile = str.Substring(0, index - 1);
                    if (licenseFile != string.Empty)
                    {
                        string[] file = licenseFile.Split('\\');
                        var fileName = string.Empty; 
                        if (file.Length > 0)
                        {                              
                            fileName= file[file.GetUpperBound(0)];
                        }
                        // Setting the text fires TextChanged, which enables the terminate button
                        // because the suggestion is never empty.
                        this.txtTerminationFilePath.Text = defaultDirectory + "\\TerminationFiles\\" + fileName + ".term";
                    }
                }
            }
            Application.DoEvents();
        }

        /// <summary>
        /// Process on Install license button click event.
        /// </summary>
        /// <param name="sender">object of the sender</param>
        /// <param name="e">Event args</param>
        private void btnInstallLicense_Click(object sender, EventArgs e)
        {
            // Trims the certificate path and requires an existing file with a .cert extension in
            // any case, then installs it through LicenseManager.InstallCertificate into
            // softKey2Path\TPPR, creating that folder first if needed. On result 1 it refreshes
            // enablement, details and the suggested termination path and shows success, and if
            // Factory.SessionExists is false the parent also reloads the form. Other results go to
            // LicenseErrorHandling.InstallationError. A missing or wrong path shows the valid-path
            // message, and any exception is only logged.
            string certificateDestination = string.Empty;
            try
            {
                char[] splits = { '\r', '\n', ' ' };
                this.txtCertificatePath.Text = this.txtCertificatePath.Text.TrimEnd(splits);
                if (!string.IsNullOrEmpty(this.txtCertificatePath.Text))
                {
                   string str = this.txtCertificatePath.Text;
                   FileInfo info = new FileInfo(str);
                   if (info.Extension.ToLower().Equals(".cert") && info.Exists)
                   {
                           // Same name derivation as InitializeTerminationFilePath, but searched
                           // in the lower-cased path so an upper-case .CERT is found too.
                           int index = str.ToLower().IndexOf(".cert");
                           if (index != 0)
                           {
                               string licenseFile = str.Substring(0, index - 1);
                               if (licenseFile != string.Empty)
                               {
                                   string[] file = licenseFile.Split('\\');
                                   var fileName = string.Empty; 
                                   if (file.Length > 0)
                                   {                              
                                       fileName= file[file.GetUpperBound(0)];
                                   }
                                   // certificateDestination stays empty if no name is derived, and
                                   // InstallCertificate then receives that empty destination.
                                   certificateDestination = softKey2Path + "TPPR\\" + fileName + ".cert";
                               }
                           }

                        if (!System.IO.Directory.Exists(softKey2Path+"TPPR"))
                        {
                            System.IO.Directory.CreateDirectory(softKey2Path + "TPPR");
                        }

                       int result = LicenseManager.Instance.InstallCertificate(this.txtCertificatePath.Text, certificateDestination);
                       if (result == 1)
                       {
                           // EnableControls runs first, so the terminate panel is already enabled
                           // when the details and the suggested termination path are filled in.
                           EnableControls();
                           InitializeLicenseDetails();
                           InitializeTerminationFilePath();
                           UICustomizationandStyling.FlashMessage(m_objParent, Factory.GlobalString.GetI18NString("STR_LICENSE_INSTALLED_SUCCESS"), Factory.GlobalString.GetI18NString("MSG_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Information, this.m_objParent);
                           if (!Factory.SessionExists)
                           {
                               this.m_objParent.ReloadForm();
                           }
                       }
                       else
                       {
                           LicenseErrorHandling.Instance.InstallationError(result);
                       }
                    }
                    else
                    {
                        UICustomizationandStyling.FlashMessage(m_objParent, Factory.GlobalString.GetI18NString("STR_VALID_FILE_PATH"), Factory.GlobalString.GetI18NString("MSG_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Information, this.m_objParent);
                    }
                }
                else
                {
                    UICustomizationandStyling.FlashMessage(m_objParent, Factory.GlobalString.GetI18NString("STR_VALID_FILE_PATH"), Factory.GlobalString.GetI18NString("MSG_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Information, this.m_objParent);
                }
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
            }
        }

        /// <summary>
        /// Update control values
        /// </summary>
        /// <param name="token">License token</param>
        private void UpdateControlValues(LicenseToken token)
        {
            // Fills the detail labels from one token according to its LicenseCategory, compared
            // case-insensitively. "permanent" shows the permanent-license label with
            // not-applicable elsewhere; "byuses" treats ExpiryDate and GraceValidityDays as counts
            // and relabels two captions as attempts; any other category treats ExpiryDate as a
            // date. The voucher ID, the system time and the active state are set for every
            // category.
            if (token.LicenseCategory.ToLower().Equals("permanent"))
            {
                lblExpiryOnValue.Text = Factory.GlobalString.GetI18NString("STR_PERMANENT_LICENSE");
                lblGraceLicensingDaysValue.Text = Factory.GlobalString.GetI18NString("STR_NOT_APPLICABLE");
                lblGracePeriodStartsValue.Text = Factory.GlobalString.GetI18NString("STR_NOT_APPLICABLE");
                lblLicenseInactiveOnValue.Text = Factory.GlobalString.GetI18NString("STR_NOT_APPLICABLE");
                lblNoofRemainingDaysValue.Text = Factory.GlobalString.GetI18NString("STR_NOT_APPLICABLE");
            }
            else if (token.LicenseCategory.ToLower().Equals("byuses"))
            {
                lblExpiryOnValue.Text = Factory.GlobalString.GetI18NString("STR_BY_USAGE");
                // Going through double lets a value such as "3.0" parse. Convert.ToInt32 then
                // rounds to the nearest integer, with halves going to the even number, so "2.5"
                // gives 2.
                int graceValidityDays = Convert.ToInt32(Convert.ToDouble(token.GraceValidityDays, System.Globalization.CultureInfo.InvariantCulture), System.Globalization.CultureInfo.InvariantCulture);
                lblGraceLicensingDaysValue.Text = graceValidityDays.ToString();
                lblGracePeriodStartsValue.Text = Factory.GlobalString.GetI18NString("STR_NOT_APPLICABLE");
                lblLicenseInactiveOnValue.Text = Factory.GlobalString.GetI18NString("STR_NOT_APPLICABLE");
                
                int noOfAttempts=Convert.ToInt32(Convert.ToDouble(token.ExpiryDate, System.Globalization.CultureInfo.InvariantCulture), System.Globalization.CultureInfo.InvariantCulture);
                lblNoofRemainingDaysValue.Text = noOfAttempts.ToString();
                lblNoofRemainingDays.Text = Factory.GlobalString.GetI18NString("STR_NO_OF_REMAINING_ATTEMPTS");
                lblGraceLicensingDays.Text =Factory.GlobalString.GetI18NString("STR_GRACE_ATTEMPTS");
            }
            else
            {
                // The invariant culture makes the stored text parse the same way on every machine,
                // while the label shows the date in the current culture's short format.
                DateTime expiryDate = DateTime.Parse(token.ExpiryDate,System.Globalization.CultureInfo.InvariantCulture);
                lblExpiryOnValue.Text = expiryDate.Date.ToShortDateString();

                // Unlike the byuses branch, this parse uses the current culture and needs an
                // integer string.
                double graceValidityDays = Convert.ToInt32(token.GraceValidityDays);
                if (graceValidityDays > 0)
                {
                    lblGraceLicensingDaysValue.Text = token.GraceValidityDays;
                    // The grace period starts the day after expiry.
                    DateTime graceDays = expiryDate.AddDays(1);
                    lblGracePeriodStartsValue.Text = graceDays.Date.ToShortDateString();
                }
                else
                {
                    lblGraceLicensingDaysValue.Text = Factory.GlobalString.GetI18NString("STR_NO_GRACE_DAYS");
                    lblGracePeriodStartsValue.Text = Factory.GlobalString.GetI18NString("STR_NO_GRACE_PERIOD");

                }
                // The license goes inactive on expiry plus the grace days plus one: with 10 grace
                // days and an expiry on day D it shows D+11, and with 0 grace days D+1.
                double expiryDays = (Convert.ToDouble(token.GraceValidityDays)+1);
                DateTime licensedInactivedOn = expiryDate.AddDays(expiryDays);
                lblLicenseInactiveOnValue.Text = licensedInactivedOn.Date.ToShortDateString();

               
                DateTime dateTime = System.DateTime.Now;
                // Counted from the start of today; TimeSpan.Days truncates, so an expiry tomorrow
                // gives 1, today 0 and yesterday -1.
                TimeSpan remTime = expiryDate.Subtract(dateTime.Date);
                long remDays = remTime.Days;

                lblNoofRemainingDaysValue.Text = remDays.ToString();
            }
            lblVoucherIDValue.Text = token.VoucherID;
            lblSystemDateTimeValue.Text = DateTime.Now.ToString();
            // The state comes from a fresh LicenseManager query, not from the token.
            string strLicenseState = LicenseManager.Instance.isLicenseActive() ? Factory.GlobalString.GetI18NString("STR_ACTIVE") : Factory.GlobalString.GetI18NString("STR_INACTIVE");
            lblLicenseStateValue.Text = strLicenseState;
        }

        /// <summary>
        /// To initialize the license details
        /// </summary>
        private void InitializeLicenseDetails()
        {
           // With an active license and one token, shows that token and has LicenseManager cache
           // its expiry date. With several tokens it shows the first whose method is new or
           // supercede and caches nothing. With an active license but no tokens the labels keep
           // their old text. With no active license every value label reads not available, the
           // state reads inactive and the cached license data is deleted.
           Application.DoEvents();
            if (IsActiveLicense)
            {
                List<LicenseToken> tokens = LicenseManager.Instance.GetLicenseToken();
                if (tokens.Count > 0)
                {
                    if (tokens.Count == 1)
                    {
                        UpdateControlValues(tokens[0]);
                        LicenseManager.Instance.CacheLicenseExpireDate();
                    }
                    else if (tokens.Count > 1) //Handling MultiLicense Info
                    {
                        foreach (LicenseToken token in tokens)
                        {
                            if (token.LicenseMethod.ToLower().Equals("new".ToLower()) || token.LicenseMethod.ToLower().Equals("supercede".ToLower()))
                            {
                                UpdateControlValues(token);
                                break;
                            }                                
                        }
                    }
                }
            }
            else
            {
                this.lblVoucherIDValue.Text = Factory.GlobalString.GetI18NString("STR_NOT_AVAILABLE");
                this.lblExpiryOnValue.Text = Factory.GlobalString.GetI18NString("STR_NOT_AVAILABLE");
                this.lblNoofRemainingDaysValue.Text = Factory.GlobalString.GetI18NString("STR_NOT_AVAILABLE");
                this.lblGraceLicensingDaysValue.Text = Factory.GlobalString.GetI18NString("STR_NOT_AVAILABLE");
                this.lblGracePeriodStartsValue.Text = Factory.GlobalString.GetI18NString("STR_NOT_AVAILABLE");
                this.lblLicenseInactiveOnValue.Text = Factory.GlobalString.GetI18NString("STR_NOT_AVAILABLE");
                this.lblLicenseStateValue.Text = Factory.GlobalString.GetI18NString("STR_INACTIVE");
                this.lblSystemDateTimeValue.Text = DateTime.Now.ToString();
                LicenseManager.Instance.DeleteLicenseDataCachedFile();
            }
            Application.DoEvents();
        }
        /// <summary>
        /// Change image when user Mouse enter the button
        /// </summary>
        /// <param name="sender">object of the sender</param>
        /// <param name="e">Event args</param>
        private void btn_MouseHover(object sender, EventArgs e)
        {
            // Handles MouseHover and Enter for both switch buttons. It chooses the image by the
            // Tag set in initializeControls, not by the sender reference, and a tag that matches
            // neither case changes nothing.
            Button btn = sender as Button;
            if (btn != null)
            {
                string strtag = btn.Tag.ToString();
                switch (strtag)
                {
                    case "Install License":
                        UICustomizationandStyling.setImage(ref this.btnShowInstallLicenseForm, @".\Icons\LINK_ICO_P206_105_Hover.png");
                        break;
                    case "Terminate License":
                        UICustomizationandStyling.setImage(ref this.btnShowTerminateLicenseForm, @".\Icons\LINK_ICO_P207_105_Hover.png");
                        break;
                }
            }
        }
        /// <summary>
        /// Change image when user Mouse leave the button
        /// </summary>
        /// <param name="sender">object of the sender</param>
        /// <param name="e">Event args</param>
        private void btn_MouseLeave(object sender, EventArgs e)
        {
            // Counterpart for MouseLeave and Leave that restores the switch buttons' normal
            // images.
            Button btn = sender as Button;
            if (btn != null)
            {
                string strtag = btn.Tag.ToString();
                switch (strtag)
                {
                    case "Install License":
                        UICustomizationandStyling.setImage(ref this.btnShowInstallLicenseForm, @".\Icons\LINK_ICO_P206_105_Normal.png");
                        break;
                    case "Terminate License":
                        UICustomizationandStyling.setImage(ref this.btnShowTerminateLicenseForm, @".\Icons\LINK_ICO_P207_105_Normal.png");
                        break;
                }
            }
        }
        /// <summary>
        /// Process the event on click of help button.
        /// </summary>
        /// <param name="sender">Reference to object sending the event</param>
        /// <param name="e">Event Args containing event details</param>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "This performs as expected.")]
        [SuppressMessage("Microsoft.Security", "CA2136:TransparencyAnnotationsShouldNotConflict", Justification = "This performs as expected.")]
        private void btnHelp_Click(object sender, EventArgs e)
        {
            // Opens the help file named by Factory.GetHelpFileStringname. A null or empty name is
            // thrown as ArgumentNullException so it lands in the same catch and is only logged.
            // The normal help icon is set again afterwards whether or not help opened.
            string helpFileName = Factory.GetHelpFileStringname();

            try
            {
                if (string.IsNullOrEmpty(helpFileName))
                {
                    throw new ArgumentNullException();
                }

                // Help.ShowHelp takes a parent control; here it is the control four levels up the
                // Parent chain from this screen.
                Help.ShowHelp(this.Parent.Parent.Parent.Parent, helpFileName);
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
            }
            UICustomizationandStyling.setImage(ref this.btnHelp, @".\Icons\LINK_ICO_P005_32.png");
        }
        /// <summary>
        /// Process the event on click of user info button.
        /// </summary>
        /// <param name="sender">Reference to object sending the event</param>
        /// <param name="e">Event Args containing event details</param>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes", Justification = "This performs as expected.")]
        [SuppressMessage("Microsoft.Security", "CA2136:TransparencyAnnotationsShouldNotConflict", Justification = "This performs as expected.")]
        private void btnUserInfo_Click(object sender, EventArgs e)
        {
            // Shows the user-info dialog modally, with its right edge 4 pixels inside the right
            // edge of the control four parents up and its top below the header: for a host Right
            // of 1024 and a dialog 300 wide, Left is 720. The selected icon shows while the dialog
            // is open, and the dialog is disposed in finally even if showing it fails.
            frmUserInfo userInfo = null;
            try
            {
                userInfo = new frmUserInfo();
                UICustomizationandStyling.setImage(ref this.btnUserInfo, @".\Icons\LINK_ICO_P102_32_Selected.png");
                userInfo.StartPosition = FormStartPosition.Manual;
                userInfo.Location = new Point(this.Parent.Parent.Parent.Parent.Right - userInfo.Width - 4, this.Parent.Parent.Parent.Parent.Top + this.btnUserInfo.Height + this.pnlHeader.Height);
                userInfo.ShowDialog();
                UICustomizationandStyling.setImage(ref this.btnUserInfo, @".\Icons\LINK_ICO_P102_32.png");
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
            }
            finally
            {
                if (userInfo != null)
                {
                    userInfo.Dispose();
                    userInfo = null;
                }
            }
        }
        /// <summary>
        /// Process the event on Mouse leave of the header buttons.
        /// </summary>
        /// <param name="sender">Reference to object sending the event</param>
        /// <param name="e">Event Args containing event details</param>
        private void btnUserInfo_MouseLeave(object sender, EventArgs e)
        {
            // Handles MouseLeave and Leave for all four header buttons and restores the normal
            // icon of the button whose Tag, set in InitScreen, matches a case.
            Button btn = sender as Button;
            if (btn != null)
            {
                string strtag = btn.Tag.ToString();
                switch (strtag)
                {
                    case "STR_ACTIVE_USER":
                        UICustomizationandStyling.setImage(ref this.btnUserInfo, @".\Icons\LINK_ICO_P102_32.png");
                        break;
                    case "STR_HELP":
                        UICustomizationandStyling.setImage(ref this.btnHelp, @".\Icons\LINK_ICO_P005_32.png");
                        break;
                    case "STR_HOME":
                        UICustomizationandStyling.setImage(ref this.btnHome, @".\Icons\LINK_ICO_P029_32.png");
                        break;
                    case "STR_ABOUT":
                        UICustomizationandStyling.setImage(ref this.btnAbout, @".\Icons\LINK_ICO_P100_32.png");
                        break;
                }

            }

        }
        /// <summary>
        /// Process the event on Mouses hover on the control.
        /// </summary>
        /// <param name="sender">Reference to object sending the event</param>
        /// <param name="e">Event Args containing event details</param>
        private void btnUserInfo_MouseHover(object sender, EventArgs e)
        {
            // Hover and focus counterpart that loads the _Hover icon for the matching header
            // button.
            Button btn = sender as Button;
            if (btn != null)
            {
                string strtag = btn.Tag.ToString();
                switch (strtag)
                {
                    case "STR_ACTIVE_USER":
                        UICustomizationandStyling.setImage(ref this.btnUserInfo, @".\Icons\LINK_ICO_P102_32_Hover.png");
                        break;
                    case "STR_HELP":
                        UICustomizationandStyling.setImage(ref this.btnHelp, @".\Icons\LINK_ICO_P005_32_Hover.png");
                        break;
                    case "STR_HOME":
                        UICustomizationandStyling.setImage(ref this.btnHome, @".\Icons\LINK_ICO_P029_32_Hover.png");
                        break;
                    case "STR_ABOUT":
                        UICustomizationandStyling.setImage(ref this.btnAbout, @".\Icons\LINK_ICO_P100_32_Hover.png");
                        break;
                }

            }
        }
        /// <summary>
        /// Process the event on Click of the about button.
        /// </summary>
        /// <param name="sender">Reference to object sending the event</param>
        /// <param name="e">Event Args containing event details</param>
        private void btnAbout_Click(object sender, EventArgs e)
        {
            // Delegates the about display to the parent.
            m_objParent.showInfo();
        }

        /// <summary>
        /// Initialize the user control.
        /// </summary>
        public void initialize()
        {
            // Subscribes to the parent's populate-screen event, which is where commands sent
            // through SendCommand get finished. Each call adds another subscription, so calls
            // should be paired with unInitialize.
            m_objParent.eventPopulateScreen += new deleResponse(m_objParent_eventPopulateScreen);
        }

        /// <summary>
        /// Un register all the event handlers
        /// </summary>
        public void unInitialize()
        {
            // A new delegate over the same instance method compares equal to the one that was
            // added, so this removes it.
            m_objParent.eventPopulateScreen -= new deleResponse(m_objParent_eventPopulateScreen);
        }

        /// <summary>
        /// Mandatory function which is called when any processing is started
        /// </summary>
        public void ShowProcessing()
        {
            // Shows the progress overlay and takes the header buttons out of the tab order while
            // it is up; StopProcessing undoes both.
            Factory.ShowProgressControl(this, true);
            btnHelp.TabStop = false;
            btnUserInfo.TabStop = false;
            btnAbout.TabStop = false;
        }

        /// <summary>
        /// Mandatory function which is called when any processing is done.
        /// </summary>
        public void StopProcessing()
        {
            Factory.StopProcessing(this);
            btnHelp.TabStop = true;
            btnUserInfo.TabStop = true;
            btnAbout.TabStop = true;
        }

        /// <summary>
        /// Mandatory function all events sheould fire using this function.
        /// </summary>
        /// <param name="eCommand"></param>
        public void SendCommand(Link.Cob.LinkInterfaces.LinkCommandType eCommand)
        {
            // Stores the command in Factory.CurrentCommand before firing it, because
            // m_objParent_eventPopulateScreen decides what to do from that value, not from the
            // event argument. The overlay stays up until EndCommand.
            Factory.CurrentCommand = eCommand;
            ShowProcessing();
            m_objParent.fireEvent(eCommand);
        }

        /// <summary>
        /// Mandatory function all events sheould fire using this function.
        /// </summary>
        public void EndCommand()
        {
            // Clears the current command to None and hides the overlay.
            Factory.CurrentCommand = Link.Cob.LinkInterfaces.LinkCommandType.None;
            StopProcessing();
        }

        /// <summary>
        /// Register this event with presenetation manager.
        /// </summary>
        /// <param name="blnStatus"></param>
        void m_objParent_eventPopulateScreen(bool blnStatus)
        {
            // The parent may raise this on another thread; BeginInvoke posts the call to the UI
            // thread and returns without waiting. Only Close is handled here, and any other
            // command leaves the overlay up.
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new deleResponse(m_objParent_eventPopulateScreen), new object[] { blnStatus });
                return;
            }
            switch (Factory.CurrentCommand)
            {
                case LinkCommandType.Close:
                    {
                        EndCommand();
                        if (prevScreenHandler != null)
                        {
                            prevScreenHandler("Connect");
                            // The disconnect happens only when a previous-screen handler is
                            // subscribed.
                            m_objParent.disconnectFromController();
                        }
                        break;
                    }
            }
        }


        #region IScreens Members

        /// <summary>
        /// Both accessors are empty, so subscriptions are dropped and the event can never reach a
        /// handler.
        /// </summary>
        public event DisableSendEventHandler SendStatusEvent { add { } remove { } }

        public void LoadQueueWithParametersToRead()
        {
            //No write for this screen
        }

        /// <summary>
        /// Reports success with nothing queued, because this screen has no parameters.
        /// </summary>
        public bool FillQueue()
        {
            return true;
        }

        public void ReadQueue()
        {
            //No READ functionality in thsi screen.
        }

        /// <summary>
        /// Subscriptions are dropped here too, so this screen has no next screen.
        /// </summary>
        public event NextScreenEventHandler LoadNextScreenEvent { add { } remove { } }

        /// <summary>
        /// The only IScreens event that keeps its subscribers; they are called with "Connect" when
        /// a Close command completes.
        /// </summary>
        public event PreviousScreenEventHandler LoadPrevScreenEvent
        {
            add
            {
                prevScreenHandler += value;
            }
            remove
            {
                prevScreenHandler -= value;
            }

        }

        public void EnableEdit(bool blnEnable)
        {

        }

        /// <summary>
        /// There is nothing to send, so this returns true every time.
        /// </summary>
        public bool SendAllParameters()
        {
            return true;
        }
        #endregion

        /// <summary>
        /// Enables the install button only while the path box has text; programmatic changes, such
        /// as the browse result or the trim before installing, fire this too.
        /// </summary>
        private void txtCertificatePath_TextChanged(object sender, EventArgs e)
        {
            if (this.txtCertificatePath.Text.Length > 0)
            {
                this.btnInstallLicense.Enabled = true;
            }
            else
            {
                this.btnInstallLicense.Enabled = false;
            }
        }

        /// <summary>
        /// Same rule for the terminate button, which also reacts to the suggested path set in
        /// InitializeTerminationFilePath.
        /// </summary>
        private void txtTerminationFilePath_TextChanged(object sender, EventArgs e)
        {
            if (this.txtTerminationFilePath.Text.Length > 0)
            {
                this.btnTerminateLicense.Enabled = true;
            }
            else
            {
                this.btnTerminateLicense.Enabled = false;
            }
        }
        #endregion
    }
}
