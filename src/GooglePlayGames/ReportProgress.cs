/*
 * Delegate type that reports an achievement's progress by id and calls back with a bool.
 */
using System;
using GooglePlayGames.OurUtils;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames
{
    #region IAchievement

    internal delegate void ReportProgress(string id, double progress, Action<bool> callback);
    #endregion
}
