// Stands in for the vendor licence component LICENSECOMPONENTLib2 (a licence server): it always refuses.
using System.IO;

namespace LICENSECOMPONENTLib2
{
    /// <summary>
    /// A licence server with no licence installed and none it will accept: it loads and initialises,
    /// then reports no active licence and no tokens, and refuses to install or terminate a
    /// certificate or to make a host ID. The codes are those LicenseErrorHandling explains.
    /// </summary>
    public class LicenseManagerClass
    {
        private const int SUCCESS = 1;
        private const int ERR_NOT_INITIALIZED = -99;
        private const int ERR_INCORRECT_CERT_PATH = -1;
        private const int ERR_CERT_CONTENT_INVALID = -7;
        private const int ERR_TERMINATE_DEPLOYPATH_INVALID = -1;
        private const int ERR_HOSTID_FILE_WRONG = -1;

        private bool m_blnInitialized;
        private int m_intDateCheckLapseHours;

        /// <summary>Hours allowed between two checks of the system date.</summary>
        public void SetDateCheckLapse(int hours)
        {
            m_intDateCheckLapseHours = hours;
        }

        public int Initialize(string companyName, string productName, string versionNo, string wndMessage, int pollMinutes, int instanceCount, int wndHandle)
        {
            m_blnInitialized = true;
            return SUCCESS;
        }

        /// <summary>Option 3: state of the active licence; option 4: the licence tokens (none).</summary>
        public string GetLicenseTokenStringEx(int options)
        {
            if (!m_blnInitialized)
                return "NOT_INITIALIZED";
            return options == 3 ? "NO_ACTIVE_LICENSES" : string.Empty;
        }

        /// <summary>No certificate is valid for this server.</summary>
        public int InstallExpirybyDateCertificate(string installPath, string deployPath)
        {
            if (!m_blnInitialized)
                return ERR_NOT_INITIALIZED;
            if (string.IsNullOrEmpty(installPath) || !File.Exists(installPath))
                return ERR_INCORRECT_CERT_PATH;
            return ERR_CERT_CONTENT_INVALID;
        }

        /// <summary>No licence is deployed, so there is none to terminate.</summary>
        public int TerminateCertificate(string certificatePath, string terminatePath)
        {
            if (!m_blnInitialized)
                return ERR_NOT_INITIALIZED;
            return ERR_TERMINATE_DEPLOYPATH_INVALID;
        }

        /// <summary>The server makes no host ID file.</summary>
        public int GetHostId(string filePath)
        {
            return ERR_HOSTID_FILE_WRONG;
        }
    }
}
