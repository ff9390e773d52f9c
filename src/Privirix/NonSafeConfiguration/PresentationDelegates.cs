using System.Collections.Generic;

namespace LinkConfiguration.Privirix.NonSafeConfiguration
{
    /// <summary>
    /// Reports the state of the command in progress: the message to show, whether it succeeded
    /// and whether the wait status stays on.
    /// </summary>
    public delegate void delePacketStatus(string strMessage, bool blnStatus, bool blnWait);

    /// <summary>
    /// Asks the main window to close the application.
    /// </summary>
    public delegate void deleCloseApp(bool blnEnable);

    /// <summary>
    /// Carries the new tag, ID or name values of a module, channel or PSU so that its tree node
    /// can be renamed.
    /// </summary>
    public delegate void deleUpdateModuleName(Dictionary<PARAMETER_ID, string> dictChannelInfo);

    /// <summary>
    /// Fills a list on the UI thread once its data has arrived.
    /// </summary>
    public delegate void delePopulateList();

    /// <summary>
    /// Carries the new name of a module node in the system tree.
    /// </summary>
    public delegate void UpdateTree(string strNodeName);
}
