/// <summary>
/// The running quest: whether one is on, its type, and the progress the videos and ticks add to it.
/// </summary>
public static class Quest
{
    public static int QuestOn;
    public static string typeQuest = "";
    public static int indicatorQuest;
}
