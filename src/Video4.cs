/*
 * Handles one video screen whose numbers live in slot 3 of the shared Game arrays. Update copies
 * static totals into the UI labels every frame. ClickViews applies one click: it counts toward
 * grants and feeds a hidden tally that turns into likes and dislikes once past a random threshold.
 * It also adds views with the avatar bonus, spawns a one-second flyer and advances view quests.
 * Finally it rolls a money crit, pays coins from buffered views and converts the subscriber tally
 * when it reaches its random target. The static counters are shared with any other code that reads
 * Game, Quest, GamesBanners, Freelancers and Avatars.
 */
using UnityEngine;
using UnityEngine.UI;

public class Video4 : MonoBehaviour
{
    /// <summary>
    /// Views needed per coin. With zero the payout check always passes and the division throws, so
    /// keep it positive.
    /// </summary>
    public int randNum = 30;


    public int count;

    public int rand;
    public int rand1;

    public int randLikeOrDis;
    public int rand2;
    public int rand3;
    public int rand4;
    public int rand5;
    public int rand6;


    public Text ViewsText;
    public Text LikeText;
    public Text DislikeText;

    public Text SubscribersText;
    public Text MoneyText;

    public Text GrantsText;
    public Text PlusViewText;
    public Text ChanceForMoneyText;

    public GameObject[] prefabs = new GameObject[3];
    public GameObject canvas;

    /// <summary>
    /// These are static and shared by all instances, and each Update overwrites them with "n0"
    /// text: grouped digits, no decimals.
    /// </summary>
    public static string FormView = string.Empty;
    public static string FormSub = string.Empty;
    public static string FormLike = string.Empty;
    public static string FormDislike = string.Empty;
    public static string FormMoney = string.Empty;

    void Update()
    {
       FormMoney  = Game.money.ToString ("n0");
         MoneyText.text = FormMoney  + " РУБ";

        GrantsText.text = Game.grants+ string.Empty ;


        FormView = Game.views[3].ToString("n0");
        ViewsText.text = FormView + " views";
        // This shows the gain per click: clickatonce times bonusFromAvatar, the same product the
        // click adds below.
        PlusViewText.text = "+" + Game.clickatonce * Avatars.bonusFromAvatar + " VIEWS";

        FormLike  = Game.like[3].ToString ("n0");

        FormDislike  = Game.dislike[3].ToString ("n0");
        LikeText.text = string.Empty + FormLike ;
        DislikeText.text = string.Empty + FormDislike ;

        FormSub = Game.subscribers.ToString("n0");
        SubscribersText.text = FormSub + " subscribers";

        ChanceForMoneyText.text = Game.chanceForMoney + "% крит.";
    }

    public void ClickViews()
    {
        if (Game.SoundsString == "on")
        {
            // This looks up an object named ClickBttn on each click while sounds are "on". It must
            // exist and carry an AudioSource.
            GameObject.Find("ClickBttn").GetComponent<AudioSource>().Play();
        }

        GamesBanners.clicksForGrant++;

        // Clicks are counted globally; every 1000 gives one grant and the counter returns to zero.
        if (GamesBanners.clicksForGrant >= 1000)
        {
            Game.grants++;
            GamesBanners.clicksForGrant = 0;
        }

        Game.allclicks++;

        count++;

        // The upper bound is excluded, so the threshold is drawn from 45 to 69 on each click.
        rand1 = Random.Range(45, 70);
        // The tally grows by the full click gain, bonus included. A large bonus can push one click
        // far past the threshold and yield many likes at once.
        randLikeOrDis += Game.clickatonce * Avatars.bonusFromAvatar;
        if (randLikeOrDis >= rand1)
        {
            // This yields 1 to 4, so the dislike branch is taken one time in four.
            int likeOrDis = Random.Range(1, 5);

            if (likeOrDis == 1)
            {
                if (randLikeOrDis >= rand1)
                {

                    // rand5 is how far the tally overshoots. Below one threshold's worth, a single
                    // dislike is given: tally 80 at threshold 50 leaves 30, so one dislike.
                    rand5 = randLikeOrDis - rand1;
                    if (rand5 < rand1)
                    {
                        Game.dislike[3]++;
                    }
                    else
                    {
                        // Worked case: tally 300, threshold 50. 250/50 = 5, then minus one gives
                        // 4, plus one dislike. The loop does not run, so 4 likes are added.
                        rand5 = rand5 / rand1;
                        rand5--;
                        Game.dislike[3]++;
                        while (rand5 > 5)
                        {
                            Game.like[3] += 5;
                            rand5 -= 5;
                            rand6++;
                        }
                        Game.like[3] = Game.like[3] + rand5;
                        Game.dislike[3] = Game.dislike[3] + rand6;
                        randLikeOrDis = 0;
                        rand3 = 0;
                        rand4 = 0;
                        rand5 = 0;
                        rand6 = 0;
                    }
                }
                else
                {
                    Game.dislike[3] += 1;
                    randLikeOrDis = 0;
                    rand3 = 0;
                    rand4 = 0;
                    rand5 = 0;
                    rand6 = 0;
                }
            }
            else
            {
                if (randLikeOrDis >= rand1)
                {
                    rand5 = randLikeOrDis - rand1;
                    // When the overshoot is less than the threshold, exactly one like is given.
                    // Tally 90, threshold 50 leaves 40, so one like.
                    if (rand5 < rand1)
                    {
                        Game.like[3]++;
                    }
                    else
                    {
                        // This is whole multiples of the threshold in the overshoot. Tally 250 at
                        // threshold 50 gives 200/50 = 4, so 4 likes.
                        rand5 = rand5 / rand1;
                        if (rand5 < 5)
                        {
                            Game.like[3] += rand5;

                            randLikeOrDis = 0;
                            rand3 = 0;
                            rand4 = 0;
                            rand5 = 0;
                            rand6 = 0;
                        }
                        else if (rand5 == 5)
                        {
                            // When exactly five multiples fit, four likes and one dislike are
                            // given.
                            rand5 = rand5 - 1;
                            Game.like[3] += rand5;
                            Game.dislike[3] = Game.dislike[3] + 1;
                            randLikeOrDis = 0;
                            rand3 = 0;
                            rand4 = 0;
                            rand5 = 0;
                            rand6 = 0;
                        }
                        else
                        {
                            // Blocks of five are added as likes here; the leftover after
                            // the loop is added too.
                            while (rand5 > 5)
                            {
                                Game.like[3] += 5;
                                rand5 -= 5;
                                rand6++;
                            }
                            Game.like[3] += rand5;
                            Game.dislike[3] = Game.dislike[3] + rand6;
                            randLikeOrDis = 0;
                            rand3 = 0;
                            rand4 = 0;
                            rand5 = 0;
                            rand6 = 0;
                        }
                    }
                }
                else
                {
                    Game.like[3]++;
                    randLikeOrDis = 0;
                    rand3 = 0;
                    rand4 = 0;
                    rand5 = 0;
                    rand6 = 0;
                }
            }
            // Every branch reaches this reset, so the tally and scratch fields start from zero
            // after each conversion.
            randLikeOrDis = 0;
            rand3 = 0;
            rand4 = 0;
            rand5 = 0;
            rand6 = 0;
        }

        // These counters are updated before the payout and subscriber checks, so this click's gain
        // is included.
        Game.totalViews[3] += Game.clickatonce * Avatars.bonusFromAvatar;
        Game.countViews[3] += Game.clickatonce * Avatars.bonusFromAvatar;
        Game.totalSub[3] += Game.clickatonce * Avatars.bonusFromAvatar;

       // The flyer is cloned at the prefab's own position and parented to the canvas while keeping
       // its world position. Destroy removes it after one second.
       GameObject flyer = Instantiate(prefabs[0],prefabs[0].transform.position,Quaternion.identity);
        flyer.transform.SetParent(canvas.transform);
        Destroy(flyer, 1f);

        if (Quest.QuestOn == 1)
        {
            if (Quest.typeQuest == "views_money" || Quest.typeQuest == "views_subs" || Quest.typeQuest == "views_grant")
            {
                Quest.indicatorQuest += Game.clickatonce * Avatars.bonusFromAvatar;
            }
        }

        Game.views[3] += Game.clickatonce * Avatars.bonusFromAvatar;
        Game.AllViews += Game.clickatonce * Avatars.bonusFromAvatar;
        Game.thousandSViews[3] += Game.clickatonce * Avatars.bonusFromAvatar;

        count = 0;

        // Values run from 1 to 99, so chanceForMoney N succeeds on N of 99 values and adds
        // sumMoneyChance.
        rand = Random.Range(1, 100);

        if (rand <= Game.chanceForMoney)
        {
            Game.AllMoney += Game.sumMoneyChance;
            Game.money += Game.sumMoneyChance;
        }

        if (Game.countViews[3] >= randNum)
        {
            // Integer division: 95 views with randNum 30 pays 3 and the 5 leftover are kept
            // for the next payout.
            Game.AllMoney += Game.countViews[3] / randNum;
            Game.money += Game.countViews[3] / randNum;
            Game.countViews[3] %= randNum;
        }

        // The subscriber tally grows by the click gain. Once it reaches the slot's target, it is
        // turned into whole subscribers below.
        if (Game.totalSub[3] >= Game.randSumForSub[3])
        {
            int secondNumber = 2;

            if (Quest.typeQuest == "subs_money" || Quest.typeQuest == "subs_grant") {
                Quest.indicatorQuest ++;
            }

            // Awards i for the band i*target..(i+1)*target holding totalSub; an exact multiple
            // falls in the higher band only. Always a million iterations.
            for (int i = 1; i <= 1000000; i++)
            {
                if (Game.totalSub[3] >= (Game.randSumForSub[3] * i) && Game.totalSub[3] < (Game.randSumForSub[3] * secondNumber))
                {
                    Game.subscribers += i;
						Freelancers.subsForBonus += i;
                }
                secondNumber++;
            }
            // A new target from 50 to 99 is drawn, and the tally is zeroed. Views past the last
            // band edge are discarded: 130 at target 60 awards 2 and drops 10.
            Game.randSumForSub[3] = UnityEngine.Random.Range(50, 100);
            Game.totalSub[3] = 0;
        }

    } 

}
