/*
 * Wraps one COM license component instance behind a lazily created shared object and turns its
 * replies into checks the application can use. Initialize forwards its settings to the component
 * and then caches the current expiry date in licensedetails.txt in the working directory.
 * GetLicenseToken asks the component for a '|'-separated reply and cuts it into LicenseToken
 * objects of seven fields each. The grace-period, 30-day and remaining-days checks and the cache
 * step all read that token list. isLicenseActive treats a NOT_INITIALIZED reply as inactive.
 */
using System;
using System.Collections.Generic;
using LICENSECOMPONENTLib2;
using System.Windows.Forms;
using System.IO;
using System.Globalization;

namespace LinkConfiguration.Privirix.LicenseManagement
{
    class LicenseManager
    {
        /// <summary>
        /// Every wrapper method below forwards to this one component object, so all callers share
        /// its state.
        /// </summary>
        private LicenseManagerClass licenseMgrInstance = new LicenseManagerClass();
        /// <summary>
        /// Created on the first read of Instance and returned on every later read; there is no lock
        /// around the creation.
        /// </summary>
        static LicenseManager instance;

        public static LicenseManager Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new LicenseManager();
                }
                return instance;
            }
        }

        /// <summary>
        /// All parameters pass to the component unchanged. The cache step logs and swallows its own
        /// exceptions, so the component's status is returned even when the expiry file cannot be
        /// written.
        /// </summary>
        public int Initialize(string companyName, string productName, string versionNo, string wndMessage, int pollMinutes, int instanceCount, int wndHandle)
        {
            int status = licenseMgrInstance.Initialize(companyName, productName, versionNo, wndMessage, pollMinutes, instanceCount, wndHandle);
            CacheLicenseExpireDate();
            return status;
        }

        /// <summary>
        /// Returns the component's integer result for the given output path unchanged;
        /// CreateHostIDFile builds that path.
        /// </summary>
        public int GenerateHostID(string filePath)
        {
            return licenseMgrInstance.GetHostId(filePath);

        }

        public int InstallCertificate(string installPath, string deployPath)
        {
            // Forwards both paths unchanged and returns the component's status code as is.
            return licenseMgrInstance.InstallExpirybyDateCertificate(installPath, deployPath);
        }

        public string VerifyLicense(int options)
        {
            // The options value is passed straight through. GetLicenseToken calls this with 4 and
            // isLicenseActive calls the component directly with 3.
            return licenseMgrInstance.GetLicenseTokenStringEx(options);
        }

        public int TerminateLicense(string certificatePath, string terminatePath)
        {
            return licenseMgrInstance.TerminateCertificate(certificatePath, terminatePath);
        }

        public void SetDateLapse(int hours)
        {
            // The hours value reaches the component without any range check.
            licenseMgrInstance.SetDateCheckLapse(hours);
        }

        public bool isLicenseActive()
        {
            bool isActiveLicense = true;
            string str = licenseMgrInstance.GetLicenseTokenStringEx(3);
            // Only these four replies count as inactive, and any other reply leaves the result
            // true.
            if (str == "NO_ACTIVE_LICENSES" || str == "DATE_TAMPERED" || str == "CANTLOAD_ACTIVELICENSE" || str == "NOT_INITIALIZED")
            {
                isActiveLicense = false;
            }

            return isActiveLicense;
        }

        /// <summary>
        /// Returns int.MinValue when there are no tokens, when a permanent or byuses token decides,
        /// or when no token matches. Otherwise it returns the result of comparing today's date with
        /// the expiry date. Times of day are dropped, so with expiry two days ahead the result is
        /// negative, on the expiry day it is zero, and after it the result is positive.
        /// </summary>
        public int CheckAppRunningInGracePeriod()
        {
            int value = int.MinValue;

            List<LicenseToken> licenseTokens = GetLicenseToken();
            //Check if there is any Permanent License, if yes -- Return because no need to check anything else.
            if (licenseTokens.Count > 0)
            {
                if (licenseTokens.Count == 1)
                {
                    LicenseToken token = licenseTokens[0];

                    // With a single token the LicenseMethod is not checked, and any category other
                    // than these two has its date compared.
                    if (token.LicenseCategory.ToLower().Equals("permanent") || token.LicenseCategory.ToLower().Equals("byuses"))
                    {
                        return value;
                    }
                    else
                    {
                        DateTime expiryDate = DateTime.Parse(token.ExpiryDate, CultureInfo.InvariantCulture);
                        DateTime systemCurrentDate = DateTime.Now;

                        value = DateTime.Compare(systemCurrentDate.Date, expiryDate.Date);
                    }
                }
                else if (licenseTokens.Count > 1)
                {
                    // Tokens are checked in reply order and the first deciding token wins. A
                    // permanent or byuses token seen first returns int.MinValue. A new or
                    // supercede token seen first sets the result and stops the loop, so a
                    // permanent token later in the list is never reached. Tokens with any other
                    // method, such as upgrade, are skipped.
                    foreach (LicenseToken token in licenseTokens)
                    {
                        if (token.LicenseCategory.ToLower().Equals("permanent") || token.LicenseCategory.ToLower().Equals("byuses"))
                        {
                            return value;
                        }
                        else if (token.LicenseMethod.ToLower().Equals("new".ToLower()) || token.LicenseMethod.ToLower().Equals("supercede".ToLower()))
                        {
                            DateTime expiryDate = DateTime.Parse(token.ExpiryDate, CultureInfo.InvariantCulture);
                            DateTime systemCurrentDate = DateTime.Now;

                            value = DateTime.Compare(systemCurrentDate.Date, expiryDate.Date);

                            break;
                        }
                    }
                }
            }
            return value;
        }

        public void DeleteLicenseDataCachedFile()
        {
            try
            {
                // The relative path resolves against the current working directory, not the
                // executable folder. File.Delete does not throw when the file is absent.
                File.Delete(".\\licensedetails.txt");
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
            }
        }

        public void CacheLicenseExpireDate()
        {
            try
            {

                DateTime expiryDate = DateTime.MinValue;


                // The file is rewritten only when GetExpiryDate succeeds, which needs exactly one
                // token. With zero or several tokens the old file content is left in place.
                if (GetExpiryDate(ref expiryDate))
                {
                    WriteToConfigFile(expiryDate);
                }

            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
            }
        }

        private void WriteToConfigFile(DateTime objDateTime)
        {

            StreamWriter writer = null;

            try
            {
                FileInfo fileInfo = new FileInfo(".\\licensedetails.txt");
                // CreateText creates the file or overwrites any earlier content.
                writer = fileInfo.CreateText();
                // MMM is a culture-specific month abbreviation and '/' is replaced by the
                // culture's date separator. Under an English culture the fifth of March gives
                // 05/Mar/ followed by the four-digit year.
                writer.WriteLine(objDateTime.ToString("dd/MMM/yyyy"));
                writer.Close();
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
            }
            finally
            {
                if (writer != null)
                {
                    writer.Close();
                    writer.Dispose();
                }
            }
        }

        /// <summary>
        /// Succeeds only when there is exactly one token and its date parses. With no tokens the
        /// ref value is reset to DateTime.MinValue. With several tokens, or when parsing throws,
        /// the caller's value is left as passed and false is returned.
        /// </summary>
        private bool GetExpiryDate(ref DateTime objExpiryDate)
        {
            bool isSuccessful = false;

            try
            {
                List<LicenseToken> licenseTokens = GetLicenseToken();
                if (licenseTokens.Count > 0)
                {
                    if (licenseTokens.Count == 1)
                    {
                        LicenseToken token = licenseTokens[0];
                        objExpiryDate = DateTime.Parse(token.ExpiryDate, CultureInfo.InvariantCulture);
                        isSuccessful = true;
                    }
                }
                else
                {
                    objExpiryDate = DateTime.MinValue;
                }
            }
            catch (Exception ex)
            {
                LogUtility.LogError(ex);
                LogUtility.LogError(ex.InnerException);
            }

            return isSuccessful;
        }

        /// <summary>
        /// True when the expiry lies from now up to 30 days ahead, both ends included. The
        /// difference is taken against DateTime.Now with its time of day. A date-only expiry parses
        /// as midnight, so at noon on the expiry day the difference is -0.5 and the result is
        /// false. Permanent and byuses tokens, and the choice of token when there are several, work
        /// as in CheckAppRunningInGracePeriod.
        /// </summary>
        public bool IsLicenseExpireIn30Days()
        {
            bool inGraceperiodFlag = false;

            List<LicenseToken> licenseTokens = GetLicenseToken();
            //Check if there is any Permanent License, if yes -- Return because no need to check anything else.
            if (licenseTokens.Count > 0)
            {
                if (licenseTokens.Count == 1)
                {
                    LicenseToken token = licenseTokens[0];

                    if (token.LicenseCategory.ToLower().Equals("permanent") || token.LicenseCategory.ToLower().Equals("byuses"))
                    {
                        return inGraceperiodFlag;
                    }
                    else
                    {
                        DateTime expiryDate = DateTime.Parse(token.ExpiryDate, CultureInfo.InvariantCulture);
                        if ((expiryDate - DateTime.Now).TotalDays >= 0)
                        {
                            if ((expiryDate - DateTime.Now).TotalDays <= 30)
                            {
                                inGraceperiodFlag = true;
                            }
                        }
                    }
                }
                else if (licenseTokens.Count > 1)
                {
                    foreach (LicenseToken token in licenseTokens)
                    {
                        if (token.LicenseCategory.ToLower().Equals("permanent") || token.LicenseCategory.ToLower().Equals("byuses"))
                        {
                            return inGraceperiodFlag;
                        }
                        else if (token.LicenseMethod.ToLower().Equals("new".ToLower()) || token.LicenseMethod.ToLower().Equals("supercede".ToLower()))
                        {
                            DateTime expiryDate = DateTime.Parse(token.ExpiryDate, CultureInfo.InvariantCulture);
                            if ((expiryDate - DateTime.Now).TotalDays >= 0)
                            {
                                if ((expiryDate - DateTime.Now).TotalDays <= 30)
                                {
                                    inGraceperiodFlag = true;
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            return inGraceperiodFlag;
        }

        /// <summary>
        /// Returns -1 when there are no tokens, when no token matches, or when the expiry is more
        /// than 30 days away. Unlike the other checks it has no permanent or byuses test, and it
        /// has no lower bound, so a past expiry gives a negative count.
        /// </summary>
        public int GetRemainingLicenseDays()
        {
            int licenseDaysLeft = -1;

            List<LicenseToken> licenseTokens = GetLicenseToken();
            if (licenseTokens.Count > 0)
            {
                if (licenseTokens.Count == 1)
                {
                    LicenseToken token = licenseTokens[0];

                    DateTime expiryDate = DateTime.Parse(token.ExpiryDate, CultureInfo.InvariantCulture);
                    if ((expiryDate - DateTime.Now).TotalDays <= 30)
                    {
                        // The threshold uses the current time, but the count uses today's
                        // midnight. For an expiry at midnight 30 days after today, at 9 in the
                        // morning TotalDays is 29.625, which passes the threshold, and Days gives
                        // 30.
                        licenseDaysLeft = expiryDate.Subtract(DateTime.Now.Date).Days;
                    }
                }
                else if (licenseTokens.Count > 1)
                {
                    foreach (LicenseToken token in licenseTokens)
                    {
                        // The first new or supercede token within 30 days decides. Any other
                        // token, or one that is further out, is skipped.
                        if (token.LicenseMethod.ToLower().Equals("new".ToLower()) || token.LicenseMethod.ToLower().Equals("supercede".ToLower()))
                        {
                            DateTime expiryDate = DateTime.Parse(token.ExpiryDate, CultureInfo.InvariantCulture);
                            if ((expiryDate - DateTime.Now).TotalDays <= 30)
                            {
                                licenseDaysLeft = expiryDate.Subtract(DateTime.Now.Date).Days;
                                break;
                            }
                        }
                    }
                }
            }

            return licenseDaysLeft;
        }

        public List<LicenseToken> GetLicenseToken()
        {
            List<LicenseToken> tokens = new List<LicenseToken>();

            // A reply without any '|' splits into one field, which is not a multiple of seven, so
            // the list comes back empty. The list is also empty for any field count that is not a
            // multiple of seven.
            string[] licenseTokens = this.ParseLicenseString(VerifyLicense(4));
            if ((licenseTokens.Length % 7) == 0)
            {
                // Fields come in fixed groups of seven: voucher, deployment path, category, expiry
                // date, features, grace validity days and method. A reply of 14 fields gives two
                // tokens, and the second starts at index 7.
                int noOfLicenses = licenseTokens.Length / 7;

                if (noOfLicenses == 1)
                {
                    // This single-license branch never sets isUpgradeLicense; only the
                    // multi-license loop below assigns it.
                    LicenseToken token = new LicenseToken();
                    token.VoucherID = licenseTokens[0];
                    token.DeploymentPath = licenseTokens[1];
                    token.LicenseCategory = licenseTokens[2];
                    token.ExpiryDate = licenseTokens[3];
                    token.Features = licenseTokens[4];
                    token.GraceValidityDays = licenseTokens[5];
                    token.LicenseMethod = licenseTokens[6];

                    tokens.Add(token);
                }
                else
                {
                    int currentIndex = 0;
                    for (int noOfralid = 0; noOfralid < noOfLicenses; noOfralid++)
                    {
                        LicenseToken token = new LicenseToken();
                        token.VoucherID = licenseTokens[currentIndex];
                        token.DeploymentPath = licenseTokens[currentIndex + 1];
                        token.LicenseCategory = licenseTokens[currentIndex + 2];
                        token.ExpiryDate = licenseTokens[currentIndex + 3];
                        token.Features = licenseTokens[currentIndex + 4];
                        token.GraceValidityDays = licenseTokens[currentIndex + 5];
                        token.LicenseMethod = licenseTokens[currentIndex + 6];

                        if (token.LicenseMethod.ToLower().Equals("upgrade".ToLower()))
                        {
                            token.isUpgradeLicense = true;
                        }
                        else
                        {
                            token.isUpgradeLicense = false;
                        }
                        tokens.Add(token);

                        currentIndex += 7;
                    }
                }
            }
            return tokens;
        }

        private string[] ParseLicenseString(String sToken)
        {
            // Split keeps empty fields, so two adjacent separators still count as a field and the
            // groups of seven stay aligned.
            string[] tokenCol = sToken.Split(new char[] { '|' });
            return tokenCol;

        }

        public int CreateHostIDFile()
        {
            string hostIDFileName;

            // The folder sits under the executable's directory, not the working directory used for
            // licensedetails.txt.
            string localhostIDFolder = Path.GetDirectoryName(Application.ExecutablePath) + @"\License\HostIDFile";
            hostIDFileName = localhostIDFolder + @"\" + Environment.MachineName + ".hid";

            // File.Exists is false for a directory path, so CreateDirectory runs on every call. It
            // does nothing when the folder already exists.
            if (!File.Exists(localhostIDFolder))
            {
                Directory.CreateDirectory(localhostIDFolder);
            }
            return this.GenerateHostID(hostIDFileName);
        }

    }
}
