namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    /// <summary>
    /// Marks the screens that only show a module or channel for the user to confirm before it is
    /// removed. The system setup screen unloads such a screen on Discard instead of editing it.
    /// </summary>
    public interface IVerification
    {
        /// <summary>
        /// Signifies a verification screen.
        /// </summary>
        bool isVerification();
    }
}
