namespace GooglePlayGames.BasicApi
{
    /// <summary>
    /// Leaderboard start.  Indicates whether the leaderboard should start with
    /// The top scores or should start with the player in the middle.
    /// </summary>
    public enum LeaderboardStart
    {
        /// <summary>
        /// Represents the top scorers.
        /// </summary>
        TopScores = 1,

        /// <summary>
        /// Represents the player in the center of the view.
        /// </summary>
        PlayerCentered = 2
    }
}
