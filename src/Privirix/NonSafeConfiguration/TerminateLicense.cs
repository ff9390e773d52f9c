/*
 * A fixed dialog that terminates a license. The user gives a certificate file ending in .cert and
 * a path for the termination file; that path starts as the License folder beside the executable
 * plus the machine name and .term. After trimming both paths and a Yes/No confirmation,
 * btnTerminate_Click passes them to LicenseManager.Instance.TerminateLicense, then either reports
 * success or hands the result code to LicenseErrorHandling. The ChannelParameters class returns
 * fixed integer lists, one per module type, each as a new List<int>.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Windows.Forms;
using LinkConfiguration.Privirix.LicenseManagement;
using System.IO;

namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    public class TerminateLicense : System.Windows.Forms.Form
    {
        #region Variables And Properties

        /// <summary>
        /// Owner for every message box shown from this form; null until assignParent is called.
        /// </summary>
        private LINKPresentationMgr m_objParent = null;
        /// <summary>
        /// To Designer Components
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Button btnTerminate;
        private Button btnCancel;
        private TextBox txtTerminationFilePath;
        private TextBox txtCertificatePath;
        private Button btnTerminateBrowse;
        private Button btnCertificateBrowse;
        private GroupBox grpTerminateFilePath;
        private GroupBox grpLicenseFilePath;
        private ToolTip toolTipfrmTerminateLicense;
        /// <summary>
        /// Set by initScreen to the License folder beside the executable and used only to build the
        /// default termination path.
        /// </summary>
        private string defaultDirectory = string.Empty;

        #endregion

        #region Constructor, init, dispose
        public TerminateLicense()
        {
            // initScreen writes to txtTerminationFilePath, so the controls must exist first.
            InitializeComponent();
            initScreen();
        }
        /// <summary>
        /// Initialize the screen
        /// </summary>
        private void initScreen()
        {
            // For an executable at C:\App\Tool.exe on machine PC1 this gives C:\App\License and
            // then C:\App\License\PC1.term; nothing here checks that the folder exists.
            defaultDirectory = Path.GetDirectoryName(Application.ExecutablePath) + "\\License";
            txtTerminationFilePath.Text = defaultDirectory + "\\" + System.Environment.MachineName + ".term";
        }

        /// <summary>
        /// To pass parent object instance to child
        /// </summary>
        /// <param name="objMyParent"></param>
        public void assignParent(LINKPresentationMgr objMyParent)
        {
            m_objParent = objMyParent;
        }

        /// <summary>
        /// Closing after setting DialogResult lets ShowDialog return No to its caller.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            //Sets the Dialog Result to No
            this.DialogResult = DialogResult.No;
            this.Close();
        }

        /// <summary>
        /// Termination Browse Button
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">event</param>
        private void btnTerminateBrowse_Click(object sender, System.EventArgs e)
        {
            // File dialogs can change the process current directory while browsing; it is saved
            // here and restored at the end, so later relative paths are not affected.
            string CurrPath = System.Environment.CurrentDirectory;
            FileDialog ofGetFile = null;

            try
            {
                ofGetFile = new SaveFileDialog();
                // The save dialog offers only .term files, and the chosen path does not need to
                // exist yet.
                ofGetFile.Filter = "term files (*.term)|*.term";
                if (ofGetFile.ShowDialog() == DialogResult.OK)
                {
                    txtTerminationFilePath.Text = ofGetFile.FileName;
                }
            }
            catch (Exception objEx)
            {
                // A dialog failure is logged and the text box keeps its old value.
                LogUtility.LogError(objEx);
                LogUtility.LogError(objEx.InnerException);
            }
            finally
            {
                ofGetFile.Dispose();
                ofGetFile = null;
            }
            System.Environment.CurrentDirectory = CurrPath;
        }
        private void btnCertificateBrowse_Click(object sender, System.EventArgs e)
        {
            string CurrPath = System.Environment.CurrentDirectory;
            FileDialog ofGetFile = null;

            try
            {
                ofGetFile = new OpenFileDialog();
                // Unlike the termination path, All files is offered here, so a file with another
                // extension can be chosen; btnTerminate_Click rejects it later.
                ofGetFile.Filter = "cert files (*.cert)|*.cert|All files (*.*)|*.*";
                if (ofGetFile.ShowDialog() == DialogResult.OK)
                {
                    txtCertificatePath.Text = ofGetFile.FileName;
                }
            }
            catch (Exception objEx)
            {
                LogUtility.LogError(objEx);
                LogUtility.LogError(objEx.InnerException);
            }
            finally
            {
                ofGetFile.Dispose();
                ofGetFile = null;
            }
            System.Environment.CurrentDirectory = CurrPath;
        }
        #endregion

        #region Events Handler
        /// <summary>
        ///  To terminate the already existing end nodes license
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">event</param>
        private void btnTerminate_Click(object sender, System.EventArgs e)
        {
            // Trailing carriage returns, line feeds and spaces are stripped and written back into
            // the text boxes; leading whitespace is kept.
            char[] strAdded = { '\r', '\n', ' ' };
            txtTerminationFilePath.Text = txtTerminationFilePath.Text.TrimEnd(strAdded);
            txtCertificatePath.Text = txtCertificatePath.Text.TrimEnd(strAdded);

            // Both paths must be non-empty after trimming; otherwise the STR_VALID_FILE_PATH
            // message is shown and the form stays open.
            if ((!string.IsNullOrEmpty(txtTerminationFilePath.Text)) && (!string.IsNullOrEmpty(txtCertificatePath.Text)))
            {
                String strCertPath = txtCertificatePath.Text;
                FileInfo fileinfo = new FileInfo(strCertPath);
                // The extension check ignores case, so a path ending in .CERT passes; a path
                // without an extension gives an empty Extension and is rejected.
                if (fileinfo.Extension.ToLower().Equals(".cert"))
                {
                    DialogResult resultValue = UICustomizationandStyling.FlashMessage(m_objParent,
                        Factory.GlobalString.GetI18NString("STR_TERMINATE_LICENSE_YES_NO"),
                        Factory.GlobalString.GetI18NString("MSG_CAPTION"),
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Information, m_objParent);
                    // Answering No leaves the form open with the entered paths.
                    if (resultValue == DialogResult.Yes)
                    {
                        // The trimmed text box values are passed on, and the returned code is
                        // compared with CERT_AUTHORISATIONSTATUS.CERT_OK.
                        int iResult = LinkConfiguration.Privirix.LicenseManagement.LicenseManager.Instance.TerminateLicense(txtCertificatePath.Text, txtTerminationFilePath.Text);
                        if (iResult == (int)CERT_AUTHORISATIONSTATUS.CERT_OK)
                        {
                            UICustomizationandStyling.FlashMessage(m_objParent,
                                Factory.GlobalString.GetI18NString("STR_LICENSE_TERMINATED_SUCCESS") + System.Environment.NewLine + txtTerminationFilePath.Text,
                                Factory.GlobalString.GetI18NString("MSG_CAPTION"),
                                MessageBoxButtons.OK, MessageBoxIcon.Information, m_objParent);
                        }
                        else
                        {
                            //Display message which relate to return code
                            LicenseErrorHandling.Instance.TerminationError(iResult);
                        }
                        // The form closes after any termination attempt, whether it succeeded or
                        // not.
                        this.Close();
                        return;
                    }
                }
                else
                {
                    UICustomizationandStyling.FlashMessage(m_objParent,
                         Factory.GlobalString.GetI18NString("STR_VALID_FILE_PATH"),
                         Factory.GlobalString.GetI18NString("MSG_CAPTION"),
                         MessageBoxButtons.OK,
                         MessageBoxIcon.Information, m_objParent);
                }
            }
            else
            {
                UICustomizationandStyling.FlashMessage(m_objParent,
                    Factory.GlobalString.GetI18NString("STR_VALID_FILE_PATH"),
                    Factory.GlobalString.GetI18NString("MSG_CAPTION"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information, m_objParent);
            }
        }
        #endregion

        #region Windows Forms Designer generated code
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The tooltip is built with the components container so it is disposed with the form; both
        /// group boxes and the form suspend layout until all resources are applied.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(TerminateLicense));
            this.btnTerminate = new global::System.Windows.Forms.Button();
            this.btnCancel = new global::System.Windows.Forms.Button();
            this.txtTerminationFilePath = new global::System.Windows.Forms.TextBox();
            this.txtCertificatePath = new global::System.Windows.Forms.TextBox();
            this.btnTerminateBrowse = new global::System.Windows.Forms.Button();
            this.btnCertificateBrowse = new global::System.Windows.Forms.Button();
            this.grpTerminateFilePath = new global::System.Windows.Forms.GroupBox();
            this.grpLicenseFilePath = new global::System.Windows.Forms.GroupBox();
            this.toolTipfrmTerminateLicense = new global::System.Windows.Forms.ToolTip(this.components);
            this.grpTerminateFilePath.SuspendLayout();
            this.grpLicenseFilePath.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnTerminate
            // 
            resources.ApplyResources(this.btnTerminate, "btnTerminate");
            this.btnTerminate.Name = "btnTerminate";
            this.btnTerminate.UseVisualStyleBackColor = true;
            this.btnTerminate.Click += new System.EventHandler(this.btnTerminate_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // txtTerminationFilePath
            // 
            resources.ApplyResources(this.txtTerminationFilePath, "txtTerminationFilePath");
            this.txtTerminationFilePath.Name = "txtTerminationFilePath";
            // 
            // txtCertificatePath
            // 
            resources.ApplyResources(this.txtCertificatePath, "txtCertificatePath");
            this.txtCertificatePath.Name = "txtCertificatePath";
            // 
            // btnTerminateBrowse
            // 
            resources.ApplyResources(this.btnTerminateBrowse, "btnTerminateBrowse");
            this.btnTerminateBrowse.Name = "btnTerminateBrowse";
            this.toolTipfrmTerminateLicense.SetToolTip(this.btnTerminateBrowse, resources.GetString("btnTerminateBrowse.ToolTip"));
            this.btnTerminateBrowse.UseVisualStyleBackColor = true;
            this.btnTerminateBrowse.Click += new System.EventHandler(this.btnTerminateBrowse_Click);
            // 
            // btnCertificateBrowse
            // 
            resources.ApplyResources(this.btnCertificateBrowse, "btnCertificateBrowse");
            this.btnCertificateBrowse.Name = "btnCertificateBrowse";
            this.toolTipfrmTerminateLicense.SetToolTip(this.btnCertificateBrowse, resources.GetString("btnCertificateBrowse.ToolTip"));
            this.btnCertificateBrowse.UseVisualStyleBackColor = true;
            this.btnCertificateBrowse.Click += new System.EventHandler(this.btnCertificateBrowse_Click);
            // 
            // grpTerminateFilePath
            // 
            resources.ApplyResources(this.grpTerminateFilePath, "grpTerminateFilePath");
            this.grpTerminateFilePath.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.grpTerminateFilePath.Controls.Add(this.btnTerminateBrowse);
            this.grpTerminateFilePath.Controls.Add(this.txtTerminationFilePath);
            this.grpTerminateFilePath.Name = "grpTerminateFilePath";
            this.grpTerminateFilePath.TabStop = false;
            // 
            // grpLicenseFilePath
            // 
            resources.ApplyResources(this.grpLicenseFilePath, "grpLicenseFilePath");
            this.grpLicenseFilePath.Controls.Add(this.btnCertificateBrowse);
            this.grpLicenseFilePath.Controls.Add(this.txtCertificatePath);
            this.grpLicenseFilePath.Name = "grpLicenseFilePath";
            this.grpLicenseFilePath.TabStop = false;
            // 
            // TerminateLicense
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.Controls.Add(this.grpLicenseFilePath);
            this.Controls.Add(this.grpTerminateFilePath);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnTerminate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TerminateLicense";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.grpTerminateFilePath.ResumeLayout(false);
            this.grpTerminateFilePath.PerformLayout();
            this.grpLicenseFilePath.ResumeLayout(false);
            this.grpLicenseFilePath.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

    }

    /// <summary>
    /// Static integer lists per module type; each array keeps its values in the order written.
    /// </summary>
    public class ChannelParameters
    {
        /// <summary>
        /// Each call builds a new list, so callers may change the result without affecting later
        /// calls.
        /// </summary>
        public static List<int> fillAIMmVParameters()
        {
            List<int> lstInteger = new List<int>();
            // The values are not sorted; for example 85 sits between 20 and 14.
            lstInteger.AddRange(new int[] { 5, 6, 11, 12, 10, 13, 16, 19, 20, 85, 14, 15, 17, 18, 21, 22, 23, 24, 25, 26, 27, 28, 29, 30, 31, 32, 33, 34, 35, 36, 37, 38, 47, 49, 50, 51, 52, 53, 54, 55, 56, 57, 58, 59, 60, 61, 62, 63, 64, 65, 66, 67, 68 });
            return lstInteger;
        }

        public static List<int> fillAIMmAParameters()
        {
            List<int> lstInteger = new List<int>();
            lstInteger.AddRange(new int[] { 5, 6, 11, 12, 10, 13, 16, 19, 20, 14, 15, 17, 18, 21, 22, 23, 24, 25, 26, 27, 28, 29, 30, 31, 32, 33, 34, 35, 36, 37, 38, 39, 40, 41, 42, 43, 44, 45, 46, 47, 49, 50, 51, 52, 53, 54, 55, 56, 57, 58, 59, 60, 61, 62, 63, 64, 65, 66, 67, 68, 86, 87, 88, 89, 90, 91, 92, 93, 94, 95, 96, 97, 98, 99, 100, 101, 102, 103, 104, 105, 106, 107, 108, 109, 110, 111, 112, 113, 114, 115, 116, 117, 118 });
            return lstInteger;
        }

        public static List<int> fillPSUParameters()
        {
            List<int> lstInteger = new List<int>();
            lstInteger.AddRange(new int[] { 5, 4, 11, 12, 10 });
            return lstInteger;
        }

        /// <summary>
        /// Out-of-order values such as 25, 24, 22 are kept as written.
        /// </summary>
        public static List<int> fillROMParameters()
        {
            List<int> lstInteger = new List<int>();
            lstInteger.AddRange(new int[] { 5, 6, 10, 11, 12, 13, 14, 25, 24, 22, 15, 16, 17, 18, 19, 20, 23, 21 });
            return lstInteger;
        }

        /// <summary>
        /// Twelve values in ascending order.
        /// </summary>
        public static List<int> fillDIMParameters()
        {
            List<int> lstInteger = new List<int>();
            lstInteger.AddRange(new int[] { 5, 6, 10, 11, 12, 13, 14, 15, 16, 17, 18, 19 });
            return lstInteger;
        }
    }
}
