/*
 * Declares a stats service whose loadPlayerStats takes an API client and a flag and returns a
 * pending result, and a result type that adds player stats to a status.
 */
namespace Com.Google.Android.Gms.Games.Stats {
    public interface Stats
    {
        Com.Google.Android.Gms.Common.Api.PendingResult<Stats_LoadPlayerStatsResultObject> loadPlayerStats(Com.Google.Android.Gms.Common.Api.GoogleApiClient arg_GoogleApiClient_1, bool arg_bool_2);
    }

    /// <summary>
    /// Result of the loadPlayerStats method.
    /// </summary>
    public  interface Stats_LoadPlayerStatsResult: Com.Google.Android.Gms.Common.Api.Result
    {
        PlayerStats getPlayerStats();
    }
}
