/// <summary>
/// Taps on all videos counted toward the next grant, paid every 1000 taps.
/// </summary>
public static class GamesBanners
{
    public static int clicksForGrant;
}
