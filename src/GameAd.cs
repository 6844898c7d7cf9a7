/// <summary>
/// The ad videos the channel has put out, as the stats screen counts them.
/// </summary>
public static class GameAd
{
    public static int endGameAd;
}
