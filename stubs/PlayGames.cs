// Stand-ins for the Play Games plug-in and Google Play services types, and for the Unity namespace
// UnityEngine.SocialPlatforms, that src/GooglePlayGames and src/Com name only in signatures and
// usings. Nothing in the game calls them, so they are types with no members.
namespace UnityEngine.SocialPlatforms
{
    public interface ISocialPlatform
    {
    }
}

namespace GooglePlayGames
{
    public interface TokenClient
    {
    }
}

namespace GooglePlayGames.OurUtils
{
    public static class Misc
    {
    }
}

namespace GooglePlayGames.Native.PInvoke
{
    public class PlatformConfiguration
    {
    }
}

namespace GooglePlayGames.BasicApi
{
    public struct PlayGamesClientConfiguration
    {
    }

    public enum CommonStatusCodes
    {
    }

    public enum ResponseStatus
    {
    }

    public class PlayerStats
    {
    }
}

namespace GooglePlayGames.BasicApi.Multiplayer
{
    public class Invitation
    {
    }
}

namespace GooglePlayGames.BasicApi.Events
{
    public interface IEvent
    {
    }
}

namespace Com.Google.Android.Gms.Common.Api
{
    public class Status
    {
    }

    public interface PendingResult<R>
    {
    }

    public class GoogleApiClient
    {
    }
}

namespace Com.Google.Android.Gms.Games.Stats
{
    public class Stats_LoadPlayerStatsResultObject
    {
    }

    public interface PlayerStats
    {
    }
}
