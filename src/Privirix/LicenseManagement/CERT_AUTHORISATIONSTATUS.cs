namespace LinkConfiguration.Privirix.LicenseManagement
{
    /// <summary>
    /// Result codes of the licence component's certificate calls. Only CERT_OK means success;
    /// LicenseErrorHandling explains the failure codes (0, negative values, 98, 99).
    /// </summary>
    public enum CERT_AUTHORISATIONSTATUS
    {
        CERT_OK = 1
    }
}
