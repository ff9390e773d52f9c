namespace LinkConfiguration
{
    /// <summary>
    /// Contract of a screen that LINKPresentationMgr loads into its main panel. initialize is
    /// called after the screen is shown and attaches it to the presentation manager's events,
    /// unInitialize detaches it again before it is removed, and EndCommand tells it that the
    /// command in progress was ended by an error, just before the Tools screen is loaded again.
    /// </summary>
    public interface IWizard
    {
        void initialize();

        void unInitialize();

        void EndCommand();
    }
}
