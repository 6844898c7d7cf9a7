using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>One test for each job of the game, played through the example's scene.</summary>
public class JobTests : SceneTest
{
    /// <summary>
    /// Freelancers two and three cost 50 and 300, so 350 buys exactly both.
    /// </summary>
    [Fact]
    public void StartingTheGameRunsTheIncomeTicksAndTheCommentFeed()
    {
        Assert.Equal(0, Game.like[0] + Game.dislike[0]);
        Game.money = 350;
        Program.Play("Freelancers.buyFreelancer2");
        Program.Play("Freelancers.buyFreelancer3");
        // Waits add up. At 4.7 s only the 150-view income has paid, and it has paid once.
        Program.Play("wait 4.7");
        Assert.Equal(150, Game.views[0]);
        Program.Play("wait 10.1");
        // By 14.8 s the 150-view income has paid five times and the 300-view income three times:
        // 750 + 900 = 1650.
        Assert.Equal(150 * 5 + 300 * 3, Game.views[0]);
        Assert.InRange(Game.like[0] + Game.dislike[0], 1, 200);
        Assert.NotEqual("", CommentsLib.com);
    }

    [Fact]
    public void TappingAVideoPaysViewsLikesSubscribersMoneyAGrantAndQuestProgress()
    {
        // One tap adds clickatonce views, so each tap here adds 100 views to its video.
        Game.clickatonce = 100;
        Game.chanceForMoney = 99;
        // With a threshold of 100, video 1's 100 views make exactly one subscriber.
        Game.randSumForSub[0] = 100;
        Game.randSumForSub[7] = 750;
        // 999 taps are already counted, so this tap is the thousandth and pays one grant.
        GamesBanners.clicksForGrant = 999;
        Quest.QuestOn = 1;
        Quest.typeQuest = "views_money";
        Program.Play("Video1.ClickViews");
        Assert.Equal(new[] { "ClickBttn" }, sounds);
        Assert.Equal("100 views", Label("Video1.ViewsText"));
        Assert.Equal("13 РУБ", Label("Video1.MoneyText"));
        Assert.Equal("1 subscribers", Label("Video1.SubscribersText"));
        Assert.Equal("1", Label("Video1.GrantsText"));
        Assert.True(Game.like[0] + Game.dislike[0] >= 1);
        Assert.Equal(100, Quest.indicatorQuest);
        // The floating "+views" clone lives for about a second and is then destroyed.
        Assert.NotNull(GameObject.Find("Video1.prefabs[0](Clone)"));
        Program.Play("wait 1");
        Assert.Null(GameObject.Find("Video1.prefabs[0](Clone)"));

        // Views each tap adds, as multiples of clickatonce: videos 7 to 10 multiply it, and the
        // rest add it once.
        int[] timesTheTap = { 1, 1, 1, 1, 1, 1, 10, 15, 3, 4, 1, 1, 1, 1 };
        for (int video = 2; video <= 14; video++)
            Program.Play("Video" + video + ".ClickViews");
        Assert.Equal(timesTheTap.Select(x => x * 100), Game.views);
        Assert.Equal("+1500 VIEWS", Label("Video8.PlusViewText"));
        // Video 8's 1500 views are exactly twice its subscriber threshold: 2 subscribers, not 1 + 2.
        Assert.Equal(1 + 2, Game.subscribers);
        // allclicks counts taps, not views, so the multipliers do not change it.
        Assert.Equal(14, Game.allclicks);
    }

    /// <summary>
    /// Columns are video, money, grants and subscribers. Videos 2 to 6 cost money behind a
    /// subscriber threshold, 7 and 8 cost grants, and 11 to 14 need only subscribers.
    /// </summary>
    [Theory]
    [InlineData(2, 200, 0, 0)]
    [InlineData(3, 10000, 0, 1000)]
    [InlineData(4, 50000, 0, 20000)]
    [InlineData(5, 100000, 0, 50000)]
    [InlineData(6, 200000, 0, 100000)]
    [InlineData(7, 0, 100, 0)]
    [InlineData(8, 0, 200, 0)]
    [InlineData(11, 0, 0, 100000)]
    [InlineData(12, 0, 0, 1000000)]
    [InlineData(13, 0, 0, 1000000)]
    [InlineData(14, 0, 0, 10000000)]
    public void BuyingAVideoPaysItsPriceUnlocksItAndPlaysAnAd(int video, int money, int grants, int subscribers)
    {
        Game.money = money;
        Game.grants = grants;
        Game.subscribers = subscribers;
        // The ad reports to the console. It is captured here and restored in finally so a failing
        // test cannot leave the console redirected.
        StringWriter log = new StringWriter();
        TextWriter console = Console.Out;
        Console.SetOut(log);
        try
        {
            Program.Play("SelectVideo.UnlockVideo" + video);
        }
        finally
        {
            Console.SetOut(console);
        }
        Assert.Equal(1, Game.unlockingVideo[video - 1]);
        Assert.Equal(1, Game.numberUnlockVideo);
        // Money and grants drop to zero because the price is spent exactly. Subscribers are a
        // threshold and are never spent.
        Assert.Equal((0, 0, subscribers), (Game.money, Game.grants, Game.subscribers));
        Assert.False(Shown("SelectVideo.UnlockVideoBttn" + video));
        Assert.Equal(new[] { "ClickUnlockVideo" }, sounds);
        Assert.Contains("The ad was successfully shown.", log.ToString());
    }

    [Fact]
    public void VideosNineAndTenUnlockAfterTheirAdsAndOneMorePress()
    {
        // The first press shows an ad and already lowers the counters from 20 and 30 to 19 and 29.
        Program.Play("SelectVideo.UnlockVideo9");
        Program.Play("SelectVideo.UnlockVideo10");
        Assert.Equal("19", Label("SelectVideo.clickOnVideo9toUnl"));
        Assert.Equal("ОТКРЫТЬ ЗА 29 РЕКЛАМЫ", Label("SelectVideo.video10how"));
        for (int ad = 0; ad < 19; ad++)
            Program.Play("UnlockVideo9ForAd.UnlockVideo9");
        for (int ad = 0; ad < 29; ad++)
            Program.Play("UnlockVideo10ForAd.UnlockVideo10");
        Assert.Equal("0", Label("UnlockVideo9ForAd.clickOnVideo9toUnl"));
        Assert.Equal("0", Label("UnlockVideo10ForAd.clickOnVideo10toUnl"));
        // With both counters at zero the videos are still locked; only a further press opens them.
        Assert.Equal(0, Game.unlockingVideo[8] + Game.unlockingVideo[9]);
        Program.Play("UnlockVideo9ForAd.UnlockVideo9");
        Program.Play("SelectVideo.UnlockVideo10");
        Assert.Equal((1, 1, 2), (Game.unlockingVideo[8], Game.unlockingVideo[9], Game.numberUnlockVideo));
        Assert.False(Shown("UnlockVideo9ForAd.UnlockVideoBttn9"));
        Assert.False(Shown("SelectVideo.UnlockVideoBttn10"));
    }

    [Fact]
    public void HiringEachFreelancerRaisesItsIncomeAndLevel()
    {
        Game.money = 5000;
        for (int freelancer = 1; freelancer <= 6; freelancer++)
            Program.Play("Freelancers.buyFreelancer" + freelancer);
        // Prices 5, 50, 300, 500, 1000 and 100 add up to 1955, leaving 3045.
        Assert.Equal(5000 - 5 - 50 - 300 - 500 - 1000 - 100, Game.money);
        Assert.Equal(2, Game.clickatonce);
        Assert.Equal((150, 300), (Freelancers.profitView, Freelancers.profitView5c));
        Assert.Equal((1, 20, 30), (Game.chanceForMoney, Game.sumMoneyChance, Game.offMinutesBonus));
        Assert.Equal(6, Game.allFrilancers);
        Assert.Equal("1", Label("Freelancers.LvlText[5]"));
        // Freelancer one's price went from 5 to 10 with this hire.
        Assert.Equal("10 РУБ", Label("Freelancers.CostText[0]"));
        Assert.Equal("+20к крит.", Label("Freelancers.plusSumMoneyChanceText"));
        Assert.Equal("+200 просмотров/3c", Label("Freelancers.BonusFreer2Text"));
        Assert.Equal(6, sounds.Count(s => s == "ClickAudio"));
    }

    [Fact]
    public void EveryOpenVideoEarnsOnEachThreeSecondTick()
    {
        // Video 2 costs 200 and freelancer two costs 50, which leaves 0.
        Game.money = 250;
        Program.Play("SelectVideo.UnlockVideo2");
        Program.Play("Freelancers.buyFreelancer2");
        // The first tick lands between 2.7 s and 2.8 s after the hire.
        Program.Play("wait 2.7");
        Assert.Equal(0, Game.AllViews);
        Program.Play("wait 0.1");
        Assert.Equal(new[] { 150, 150, 0 }, Game.views.Take(3));
        Assert.Equal(new[] { 2, 2, 0 }, Game.like.Take(3));
        Assert.Equal(6, Game.subscribers);
        Assert.InRange(Game.money, 2, 4);
        // The label lags the data by a frame, so one more step is needed before it shows 150.
        Program.Play("wait 0.1");
        Assert.Equal("150 views", Label("Video2.ViewsText"));
    }

    [Fact]
    public void AvatarsOneToEightCostTwentyGrantsAndSetTheChannelPicture()
    {
        Program.Play("Avatars.clickOnAvatarsPanel");
        Assert.True(Shown("Avatars.ChangeAvatars"));
        // Eight avatars at 20 grants each is 160.
        Game.grants = 8 * 20;
        foreach (string avatar in new[] { "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight" })
            Program.Play("Avatars.Ava" + avatar);
        Assert.Equal((0, 8), (Game.grants, Game.numberUnlockAvatars));
        for (int slot = 0; slot < 8; slot++)
            Assert.False(Shown("Avatars.BlockAvatar[" + slot + "]") || Shown("Avatars.CostAvatar[" + slot + "]"));
        Program.Play("Avatars.ava3");
        Assert.Equal("Avatars.ChannelImg3", Get<Avatars>().ChannelImg.sprite.name);
        Assert.Equal(1, Avatars.bonusFromAvatar);
    }

    /// <summary>
    /// Columns are the avatar number, its word, the ads it needs and the views per tap once chosen.
    /// Avatars 9 to 12 need 5 ads for 2 views; 13 to 16 need 10 for 3.
    /// </summary>
    [Theory]
    [InlineData(9, "Nine", 5, 2)]
    [InlineData(10, "Ten", 5, 2)]
    [InlineData(11, "Eleven", 5, 2)]
    [InlineData(12, "Twelve", 5, 2)]
    [InlineData(13, "Thirteen", 10, 3)]
    [InlineData(14, "Fourteen", 10, 3)]
    [InlineData(15, "Fifteen", 10, 3)]
    [InlineData(16, "Sixteen", 10, 3)]
    public void AvatarsNineToSixteenUnlockWithTheirLastAd(int avatar, string word, int ads, int bonus)
    {
        string unlock = "UnlockAvatar" + avatar;
        Program.Play(unlock + ".Ava" + word);
        Assert.Equal((ads - 1).ToString(), Label(unlock + ".needAd"));
        // Unlike videos 9 and 10, the avatar opens on its last ad with no extra press.
        for (int ad = 1; ad < ads; ad++)
            Program.Play(unlock + ".Ava" + word);
        Assert.Equal("0", Label(unlock + ".needAd"));
        Assert.False(Shown(unlock + ".BlockAvatar") || Shown(unlock + ".CostAvatar"));
        Assert.Equal(1, Game.numberUnlockAvatars);
        Program.Play(unlock + ".ava" + avatar);
        // Every UnlockAvatar object has its own ChannelImg, so it is found by its full name.
        Assert.Equal(unlock + ".ChannelImg" + avatar, Engine.Objects.First(o => o.name == unlock + ".ChannelImg").GetComponent<UnityEngine.UI.Image>().sprite.name);
        Assert.Equal(bonus, Avatars.bonusFromAvatar);
    }

    [Fact]
    public void ANewCommentComesEveryFifteenSeconds()
    {
        // Comments arrive every 15 s, so nothing has arrived before that.
        Program.Play("wait 14.9");
        Assert.Equal("", CommentsLib.com);
        Program.Play("wait 0.2");
        Assert.NotEqual("", CommentsLib.com);
        Assert.Equal(CommentsLib.com, Label("CommentsLib.Comments"));
    }

    [Fact]
    public void TheStatsScreenShowsTheTotals()
    {
        // After freelancer one (5) and video 2 (200), 50 is left. Freelancer one makes the tap add
        // 2 views.
        Game.money = 255;
        Program.Play("Freelancers.buyFreelancer1");
        Program.Play("Video1.ClickViews");
        Program.Play("SelectVideo.UnlockVideo2");
        Game.subscribers = 1234;
        // The stats labels refresh on the next frame.
        Program.Play("wait 0.1");
        string[] labels = { "AllViewsText", "AllMoneyText", "SubscribersText", "UnlockVideoText", "ClicksText", "NumFinishText", "AllFrilancersText", "EndGameAdText" };
        Assert.Equal(new[]
        {
            "КОЛИЧЕСТВО ПРОСМОТРОВ: 2", "ЗАРАБОТАНО ДЕНЕГ: 0", "ПОДПИСЧИКОВ: 1,234", "РАЗБЛОКИРОВАНО ВИДЕО: 1",
            "КЛИКОВ: 1", "ПРОЙДЕНО КВЕСТОВ: 0", "НАНЯТО ФРИЛАНСЕРОВ: 1", "ВЫЛОЖЕНО РЕКЛАМНЫХ РОЛИКОВ: 0"
        }, labels.Select(label => Label("Stats." + label)));
    }

    [Fact]
    public void TheBadgeFor100kSubscribersShowsAndTheInfoPanelOpens()
    {
        // Exactly 100000 is enough for the 100k badge.
        Game.subscribers = 100000;
        Program.Play("Verifications.clickOnVerificationPanel");
        Assert.Equal("ВАШИ ПОДПИСЧИКИ: 100,000", Label("Verifications.HowSubscribers"));
        Assert.Equal((true, false, false), (Shown("Verifications.For100k"), Shown("Verifications.For1kk"), Shown("Verifications.For10kk")));
        Assert.True(Shown("Verifications.VerificationInfoPan"));
    }

    [Fact]
    public void TheTvAdPromptShowsAndAFinishedAdPaysTwoGrants()
    {
        Program.Play("wait 140");
        Assert.True(Shown("ClickOnTVadad.TVad"));
        Assert.Equal(new[] { "Notification" }, sounds);
        Program.Play("ClickOnTVadad.clickOnTVad");
        Assert.Equal(2, Game.grants);
        Assert.False(Shown("ClickOnTVadad.TVad"));
    }

    [Fact]
    public void AButtonShrinksWhilePressed()
    {
        Program.Play("ClickBttn.OnMouseDown");
        Assert.Equal(0.975f, Get<ClickBttn>().transform.localScale.x);
        Program.Play("ClickBttn.OnMouseUp");
        Assert.Equal(new Vector3(1f, 1f, 1f), Get<ClickBttn>().transform.localScale);
    }

    [Fact]
    public void DraggingMovesThePanelWithinItsBounds()
    {
        // The panel moves opposite to the pointer, one unit per pixel: 500 to 600 gives -100.
        Program.Play("mouse down 0 500");
        Program.Play("mouse drag 0 600");
        Assert.Equal(-100f, Get<SwipePanel>().transform.position.y);
        // An unclamped drag would reach -2000, but the panel stops at -1300.
        Program.Play("mouse drag 0 2500");
        Assert.Equal(-1300f, Get<SwipePanel>().transform.position.y);
        Program.Play("mouse up 0 2500");
        Program.Play("mouse down 0 0");
        // Dragging the other way stops at 0.5, the upper bound.
        Program.Play("mouse drag 0 -5000");
        Assert.Equal(0.5f, Get<SwipePanel>().transform.position.y);
    }

    [Fact]
    public void TheDontDestroyObjectOutlivesASceneLoad()
    {
        // The object that outlives the load is the last one carrying DontDestroy.
        GameObject kept = Engine.Objects.Last(o => o.GetComponent<DontDestroy>() != null);
        GameObject video = Get<Video1>().gameObject;
        Scene.Load();
        Assert.Contains(kept, Engine.Objects);
        Assert.DoesNotContain(video, Engine.Objects);
    }
}
