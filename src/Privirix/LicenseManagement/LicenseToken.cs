namespace LinkConfiguration.Privirix.LicenseManagement
{
    /// <summary>
    /// One licence as the licence component lists it: seven '|'-separated fields, in this order,
    /// parsed by LicenseManager.GetLicenseToken.
    /// </summary>
    public class LicenseToken
    {
        public string VoucherID { get; set; }

        public string DeploymentPath { get; set; }

        public string LicenseCategory { get; set; }

        public string ExpiryDate { get; set; }

        public string Features { get; set; }

        public string GraceValidityDays { get; set; }

        public string LicenseMethod { get; set; }

        /// <summary>
        /// True for a licence whose method is "upgrade".
        /// </summary>
        public bool isUpgradeLicense { get; set; }
    }
}
