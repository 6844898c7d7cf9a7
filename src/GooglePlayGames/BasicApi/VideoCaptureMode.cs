namespace GooglePlayGames.BasicApi
{
    /// <summary>
    /// Video capture mode.  Unknown normally means that the
    /// video capture needs to be opened.
    /// </summary>
    public enum VideoCaptureMode
    {
        /// <summary>
        /// The video capture mode is unknown.
        /// </summary>
        Unknown = -1,

        /// <summary>
        /// The video capture mode is to file.
        /// </summary>
        File = 0,

        /// <summary>
        /// The video capture mode is streaming to Google so that others can
        /// watch the game play.
        /// </summary>
        Stream = 1
    }
}
