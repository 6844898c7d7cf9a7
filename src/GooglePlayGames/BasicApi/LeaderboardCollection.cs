namespace GooglePlayGames.BasicApi
{
    /// <summary>
    /// Leaderboard collection represents the default collection to retrieve the scores from.
    /// </summary>
    public enum LeaderboardCollection
    {

        /// <summary>
        /// Public collection.
        /// </summary>
        Public = 1,

        /// <summary>
        /// Social collection.  Friends in the social collection must be signed
        /// in.
        /// </summary>
        Social = 2

    }
}
