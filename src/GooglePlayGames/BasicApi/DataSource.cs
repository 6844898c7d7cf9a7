namespace GooglePlayGames.BasicApi
{

    /// <summary>
    /// Cache or test is where the caller wishes to the game app data to come from.
    /// </summary>
    public enum DataSource
    {
        /// <summary>
        /// Read data from cache or the network.
        /// This is the preferred and default method.
        /// </summary>
        ReadCacheOrNetwork = 0,

        /// <summary>
        /// Depricated: Read data from network only.  On web and ios, there is no readonly cache.
        /// On Android, the method will still use the cache that the client provides.  The
        /// Java Client does manages the caching of data internally.  This value is here for
        /// compatability only, and the default (ReadCacheOrNetwork) option should be preferred.
        /// </summary>
        ReadNetworkOnly = 1
    }
}
