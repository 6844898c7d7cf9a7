// Stand-in for the Unity Ads SDK (UnityEngine.Advertisements). The ad service is not rebuilt: every
// platform is supported, Initialize readies it, and each shown ad is watched to the end.
using System;

namespace UnityEngine.Advertisements
{
    public enum ShowResult
    {
        Failed,
        Skipped,
        Finished
    }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback;
    }

    public static class Advertisement
    {
        static bool initialized;

        public static bool isSupported => true;

        public static void Initialize(string gameId, bool testMode = false)
        {
            initialized = true;
        }

        public static bool IsReady()
        {
            return initialized;
        }

        /// <summary>Plays the ad; the player watches it to the end.</summary>
        public static void Show(string placementId, ShowOptions options)
        {
            options.resultCallback?.Invoke(ShowResult.Finished);
        }
    }
}
