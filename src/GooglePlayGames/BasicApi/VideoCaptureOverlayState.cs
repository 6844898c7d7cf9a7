namespace GooglePlayGames.BasicApi
{

    /// <summary>
    /// Video capture overlay state.
    /// </summary>
    public enum VideoCaptureOverlayState
    {
        /// <summary>
        /// The capture overlay state is unknown.
        /// </summary>
        Unknown = -1,

        /// <summary>
        /// The capture overlay is shown.
        /// </summary>
        Shown = 1,

        /// <summary>
        /// Video capture has been started.
        /// </summary>
        Started = 2,

        /// <summary>
        /// Video capture has stopped.
        /// </summary>
        Stopped = 3,

        /// <summary>
        /// The capture ovrelay has been dismissed.
        /// </summary>
        Dismissed = 4
    }
}
