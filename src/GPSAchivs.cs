/// <summary>
/// Collects achievement and leaderboard identifiers as string constants so callers can refer to
/// them by field name. Each value is const, so it is compiled into every place that reads it, and
/// changing a value means rebuilding those users. Several field names carry extra words that their
/// values lack. For example, achievement_500_clicks_what holds the 500-clicks id and
/// achievement_16_avatars_yeah holds the 16-avatars id, so match by value rather than by name. The
/// class holds no state and no methods.
/// </summary>
public static class GPSAchivs
{
    public const string achievement_one_billion_views = "ACHIEVEMENT_ID_ONE_BILLION_VIEWS";

    public const string achievement_500_clicks_what = "ACHIEVEMENT_ID_500_CLICKS";

    public const string achievement_two_avatars = "ACHIEVEMENT_ID_TWO_AVATARS";

    public const string achievement_advanced_unlock_10_videos = "ACHIEVEMENT_ID_UNLOCK_10_VIDEOS";

    public const string achievement_50m_subs_omg = "ACHIEVEMENT_ID_50M_SUBS";

    public const string achievement_100m_views_01b = "ACHIEVEMENT_ID_100M_VIEWS";

    public const string achievement_wow_5k_clicks = "ACHIEVEMENT_ID_5K_CLICKS";

    public const string achievement_thats_100k_money = "ACHIEVEMENT_ID_100K_MONEY";

    public const string achievement_you_are_a_god = "ACHIEVEMENT_ID_YOU_ARE_A_GOD";

    public const string achievement_10k_views = "ACHIEVEMENT_ID_10K_VIEWS";

    public const string achievement_and_10m_subs = "ACHIEVEMENT_ID_10M_SUBS";

    public const string achievement_4_avatars = "ACHIEVEMENT_ID_4_AVATARS";

    public const string achievement_10k_money = "ACHIEVEMENT_ID_10K_MONEY";

    public const string leaderboard_top_tappers = "LEADERBOARD_ID_TOP_TAPPERS";

    public const string leaderboard_top_channels_subs = "LEADERBOARD_ID_TOP_CHANNELS_SUBS";

    public const string achievement_1k_money = "ACHIEVEMENT_ID_1K_MONEY";

    public const string achievement_1_million_views = "ACHIEVEMENT_ID_1_MILLION_VIEWS";

    public const string achievement_20m_money = "ACHIEVEMENT_ID_20M_MONEY";

    public const string achievement_eight_avatars = "ACHIEVEMENT_ID_EIGHT_AVATARS";

    public const string achievement_100k_subs = "ACHIEVEMENT_ID_100K_SUBS";

    public const string achievement_1_times = "ACHIEVEMENT_ID_1_TIMES";

    public const string achievement_10m_views = "ACHIEVEMENT_ID_10M_VIEWS";

    public const string achievement_1000_clicks = "ACHIEVEMENT_ID_1000_CLICKS";

    public const string achievement_1000_subs = "ACHIEVEMENT_ID_1000_SUBS";

    public const string leaderboard_top_views = "LEADERBOARD_ID_TOP_VIEWS";

    public const string achievement_100k_views = "ACHIEVEMENT_ID_100K_VIEWS";

    public const string achievement_1m_subs = "ACHIEVEMENT_ID_1M_SUBS";

    public const string achievement_the_first_million = "ACHIEVEMENT_ID_THE_FIRST_MILLION";

    public const string achievement_16_avatars_yeah = "ACHIEVEMENT_ID_16_AVATARS";

}
