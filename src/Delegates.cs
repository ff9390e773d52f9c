namespace LinkConfiguration
{
    /// <summary>
    /// Tells a screen that the response to its command has been processed; blnStatus is the
    /// outcome.
    /// </summary>
    public delegate void deleResponse(bool blnStatus);

    /// <summary>
    /// Reports an error code and the message to show for it.
    /// </summary>
    public delegate void deleErrors(int intErrorCode, string strMessage);
}
