namespace LinkConfiguration
{
    /// <summary>
    /// Contract of every screen shown in a wizard panel. The hosting screen subscribes to the
    /// three events, asks the screen to read its values from the response queue (ReadQueue), to
    /// queue the parameters it needs read (LoadQueueWithParametersToRead), to queue its edited
    /// values (FillQueue) or all of its values (SendAllParameters), and switches it between read
    /// and edit mode (EnableEdit).
    /// </summary>
    public interface IScreens
    {
        /// <summary>
        /// Raised by the screen to ask its host to load the next screen.
        /// </summary>
        event NextScreenEventHandler LoadNextScreenEvent;

        /// <summary>
        /// Raised by the screen to ask its host to go back to the previous screen.
        /// </summary>
        event PreviousScreenEventHandler LoadPrevScreenEvent;

        /// <summary>
        /// Raised by the screen to enable or disable the host's Send button.
        /// </summary>
        event DisableSendEventHandler SendStatusEvent;

        /// <summary>
        /// Switches the screen's fields between edit mode (true) and read mode (false).
        /// </summary>
        void EnableEdit(bool blnEnable);

        /// <summary>
        /// Queues the values the user changed; false when the screen holds invalid input.
        /// </summary>
        bool FillQueue();

        /// <summary>
        /// Queues the parameter ids whose values the screen shows, before they are read.
        /// </summary>
        void LoadQueueWithParametersToRead();

        /// <summary>
        /// Shows the values found in the response queue.
        /// </summary>
        void ReadQueue();

        /// <summary>
        /// Queues every value of the screen to be sent; false when the screen is incomplete.
        /// </summary>
        bool SendAllParameters();
    }
}
