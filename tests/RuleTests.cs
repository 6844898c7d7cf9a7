/*
 * Checks the game's purchase, unlock, ad, bonus and timer rules by driving scene scripts through
 * Program.Play commands, either "Object.method" or "wait seconds", then reading the scripts'
 * static fields and object visibility through SceneTest's Shown, Label and Get. Each test starts
 * from the reset state that SceneTest's constructor restores, so assertions compare against that
 * baseline.
 */
using System.Linq;
using UnityEngine.Advertisements;
using Xunit;

/// <summary>The rules the jobs rest on: prices, thresholds, ad results, bonuses and timers.</summary>
public class RuleTests : SceneTest
{
    [Fact]
    public void APurchaseThePlayerCannotAffordChangesNothing()
    {
        for (int freelancer = 1; freelancer <= 6; freelancer++)
        {
            // Prices are indexed from zero, so freelancer n's price sits at n - 1; the balance is
            // set one coin below it.
            Game.money = Freelancers.costFreelancer[freelancer - 1] - 1;
            Program.Play("Freelancers.buyFreelancer" + freelancer);
            Assert.Equal(Freelancers.costFreelancer[freelancer - 1] - 1, Game.money);
        }
        // Levels, hire count and shown profit all staying zero confirms that no slot's purchase
        // went through.
        Assert.Equal(0, Freelancers.lvlFreelancer.Sum() + Game.allFrilancers + Freelancers.profitView);
        Game.money = 199;
        Program.Play("SelectVideo.UnlockVideo2");
        Game.grants = 99;
        Program.Play("SelectVideo.UnlockVideo7");
        Game.grants = 199;
        Program.Play("SelectVideo.UnlockVideo8");
        // An expected total of one means none of the three unlock attempts was counted.
        Assert.Equal(1, Game.unlockingVideo.Sum() + Game.numberUnlockVideo);
        Game.grants = 19;
        // With 19 grants, each of the eight avatar purchases is expected to be refused.
        foreach (string avatar in new[] { "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight" })
            Program.Play("Avatars.Ava" + avatar);
        Assert.Equal((199, 19, 0), (Game.money, Game.grants, Game.numberUnlockAvatars));
        Assert.True(Shown("SelectVideo.UnlockVideoBttn2") && Shown("Avatars.BlockAvatar[7]"));
        // The list is filled by SceneTest's AudioSource hook, so an empty list means no refused
        // purchase played a sound.
        Assert.Empty(sounds);
    }

    /// <summary>
    /// Each row pairs a video number with its subscriber threshold; the balance of 1000000 leaves
    /// the subscriber count as the only thing blocking the unlock.
    /// </summary>
    [Theory]
    [InlineData(3, 1000)]
    [InlineData(4, 20000)]
    [InlineData(5, 50000)]
    [InlineData(6, 100000)]
    [InlineData(11, 100000)]
    [InlineData(12, 1000000)]
    [InlineData(13, 1000000)]
    [InlineData(14, 10000000)]
    public void AVideoStaysLockedOneSubscriberShortOfItsThreshold(int video, int subscribers)
    {
        Game.money = 1000000;
        Game.subscribers = subscribers - 1;
        Program.Play("SelectVideo.UnlockVideo" + video);
        // The lock flag stays 0 and the money is untouched, e.g. video 4 with 19999 subscribers.
        Assert.Equal((0, 1000000), (Game.unlockingVideo[video - 1], Game.money));
        Assert.True(Shown("SelectVideo.UnlockVideoBttn" + video));
    }

    [Fact]
    public void WhatIsAlreadyOpenHidesItsLockOnTheNextFrame()
    {
        // Setting the flags directly skips the purchase, so only the per-frame check can hide the
        // locks.
        for (int video = 2; video <= 14; video++)
            Game.unlockingVideo[video - 1] = 1;
        Avatars.num4 = 1;
        UnlockAvatar14.ad14 = 0;
        // A 0.1 second wait lets a frame run so the scripts' update logic sees the new flags.
        Program.Play("wait 0.1");
        for (int video = 2; video <= 14; video++)
            Assert.False(Shown("SelectVideo.UnlockVideoBttn" + video));
        Assert.False(Shown("Avatars.BlockAvatar[3]") || Shown("Avatars.CostAvatar[3]") || Shown("UnlockAvatar14.BlockAvatar"));
        // Avatar slot 4 and avatar 13 were not opened, so their locks must stay as a control.
        Assert.True(Shown("Avatars.BlockAvatar[4]") && Shown("UnlockAvatar13.BlockAvatar"));
    }

    [Theory]
    [InlineData(ShowResult.Skipped)]
    [InlineData(ShowResult.Failed)]
    public void AnAdNotWatchedToTheEndLowersNoCounterAndPaysNothing(ShowResult result)
    {
        SelectVideo select = Get<SelectVideo>();
        // idads selects which of SelectVideo's two ad rewards the result applies to; both are
        // tried.
        select.idads = 1;
        select.HandleShowResult(result);
        select.idads = 2;
        select.HandleShowResult(result);
        Get<UnlockVideo9ForAd>().HandleShowResult(result);
        Get<UnlockVideo10ForAd>().HandleShowResult(result);
        Get<ClickOnTVadad>().HandleShowResult(result);
        Get<UnlockAvatar9>().HandleShowResult(result);
        Get<UnlockAvatar10>().HandleShowResult(result);
        Get<UnlockAvatar11>().HandleShowResult(result);
        Get<UnlockAvatar12>().HandleShowResult(result);
        Get<UnlockAvatar13>().HandleShowResult(result);
        Get<UnlockAvatar14>().HandleShowResult(result);
        Get<UnlockAvatar15>().HandleShowResult(result);
        Get<UnlockAvatar16>().HandleShowResult(result);
        // Counters 20 and 30 are expected to keep their starting values, and no grant is paid.
        Assert.Equal((20, 30, 0), (SelectVideo.clickOnVideo9toUnlock, SelectVideo.clickOnVideo10toUnlock, Game.grants));
        Assert.Equal(new[] { 5, 5, 5, 5, 10, 10, 10, 10 }, new[]
        {
            UnlockAvatar9.ad9, UnlockAvatar10.ad10, UnlockAvatar11.ad11, UnlockAvatar12.ad12,
            UnlockAvatar13.ad13, UnlockAvatar14.ad14, UnlockAvatar15.ad15, UnlockAvatar16.ad16
        });
    }

    /// <summary>
    /// After the freelancer number, each row lists the expected price after each successive hire,
    /// so the row length is also the expected level.
    /// </summary>
    [Theory]
    [InlineData(1, 10, 15, 20, 25, 30, 35, 40, 45, 50, 75, 100, 150)]
    [InlineData(2, 100, 200, 300)]
    [InlineData(3, 400, 500, 600)]
    [InlineData(4, 1000, 1500, 2000)]
    [InlineData(5, 2000, 5000, 10000)]
    [InlineData(6, 500, 3000, 8000)]
    public void EachHireRaisesTheFreelancersPriceByItsStep(int freelancer, params int[] prices)
    {
        Game.money = 1000000;
        foreach (int price in prices)
        {
            Program.Play("Freelancers.buyFreelancer" + freelancer);
            Assert.Equal(price, Freelancers.costFreelancer[freelancer - 1]);
        }
        Assert.Equal(prices.Length, Freelancers.lvlFreelancer[freelancer - 1]);
    }

    [Fact]
    public void FreelancerFiveStopsAtLevelTen()
    {
        Game.money = 1000000;
        // The eleventh hire goes past level ten and must be refused.
        for (int hire = 0; hire < 11; hire++)
            Program.Play("Freelancers.buyFreelancer5");
        Assert.Equal((10, 10, 10 * 1024), (Freelancers.lvlFreelancer[4], Game.allFrilancers, Game.sumMoneyChance));
        // Ten hires are expected to cost 838000 in total, so the refused eleventh costs nothing.
        Assert.Equal(1000000 - 838000, Game.money);
    }

    [Fact]
    public void TheChosenAvatarSetsTheViewsATapAdds()
    {
        // The order matters: ava1 comes last to show that a bonus is replaced, not stacked.
        foreach ((string choice, int bonus) in new[] { ("UnlockAvatar9.ava9", 2), ("UnlockAvatar13.ava13", 3), ("Avatars.ava1", 1) })
        {
            // Views accumulate, so the bonus is measured as a difference.
            int before = Game.views[0];
            Program.Play(choice);
            Program.Play("Video1.ClickViews");
            Assert.Equal(bonus, Game.views[0] - before);
            Assert.Equal("+" + bonus + " VIEWS", Label("Video1.PlusViewText"));
        }
    }

    /// <summary>
    /// 99999 is one short of the first milestone, so no badge shows; at ten million only the
    /// highest badge shows.
    /// </summary>
    [Theory]
    [InlineData(99999, false, false, false)]
    [InlineData(1000000, false, true, false)]
    [InlineData(10000000, false, false, true)]
    public void OnlyTheBadgeOfTheHighestMilestoneShows(int subscribers, bool for100k, bool for1m, bool for10m)
    {
        Game.subscribers = subscribers;
        Program.Play("wait 0.1");
        Assert.Equal((for100k, for1m, for10m), (Shown("Verifications.For100k"), Shown("Verifications.For1kk"), Shown("Verifications.For10kk")));
    }

    [Fact]
    public void AGrantIsPaidForEveryThousandTapsAcrossAllVideos()
    {
        Video1 one = Get<Video1>();
        Video2 two = Get<Video2>();
        // Taps 1 to 999 alternate between two videos, so the shared count has to span both.
        for (int tap = 1; tap < 1000; tap++)
        {
            if (tap % 2 == 0)
                one.ClickViews();
            else
                two.ClickViews();
        }
        Assert.Equal(0, Game.grants);
        one.ClickViews();
        // The thousandth tap pays one grant and resets the tap counter to 0.
        Assert.Equal((1, 0), (Game.grants, GamesBanners.clicksForGrant));
    }

    [Fact]
    public void TheTvAdPromptShowsAt140SecondsAndHidesAt170()
    {
        // 139.9 seconds stops just before the prompt is due.
        Program.Play("wait 139.9");
        Assert.False(Shown("ClickOnTVadad.TVad"));
        Program.Play("wait 0.1");
        Assert.True(Shown("ClickOnTVadad.TVad"));
        // This brings the total to 169.9 seconds, still inside the window.
        Program.Play("wait 29.9");
        Assert.True(Shown("ClickOnTVadad.TVad"));
        Program.Play("wait 0.1");
        Assert.False(Shown("ClickOnTVadad.TVad"));
    }
}
