/*
 * Declares the platform hooks the Play Games client relies on: it builds a platform configuration
 * and a token client, fetches player stats and places popups.
 */
using System;
using GooglePlayGames.BasicApi;
using GooglePlayGames.BasicApi.Multiplayer;
using GooglePlayGames.Native.PInvoke;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames
{
    internal interface IClientImpl
    {
        GooglePlayGames.Native.PInvoke.PlatformConfiguration
            CreatePlatformConfiguration(PlayGamesClientConfiguration clientConfig);

        TokenClient CreateTokenClient(bool reset);

        /// <summary>
        /// The stats arrive through the callback with a status code, not as a return value.
        /// </summary>
        void GetPlayerStats(System.IntPtr apiClientPtr,
            Action<CommonStatusCodes, GooglePlayGames.BasicApi.PlayerStats> callback);

        void SetGravityForPopups(System.IntPtr apiClient, Gravity gravity);
    }
}
