namespace GooglePlayGames.BasicApi
{

    /// <summary>
    /// Video quality level represents the format for the video.
    /// </summary>
    public enum VideoQualityLevel
    {
        /// <summary>
        /// The level is unknown, normally video capture needs to be opened.
        /// </summary>
        Unknown = -1,

        /// <summary>
        /// 480p
        /// </summary>
        SD = 0,

        /// <summary>
        /// 720p
        /// </summary>
        HD = 1,

        /// <summary>
        /// 1080p
        /// </summary>
        XHD = 2,

        /// <summary>
        /// 1440p
        /// </summary>
        FullHD = 3
    }
}
