/*
 * Drives one video screen whose counters sit in slot 4 of the shared Game arrays. Update redraws
 * money, grants, views, likes, dislikes, subscribers and crit chance each frame from those
 * statics. ClickViews carries a click through several steps in turn: grant counting, like and
 * dislike conversion from a hidden tally, then adding views with the avatar bonus. After that come
 * a temporary flyer, quest progress, a random money crit, coin payout from buffered views and
 * subscriber conversion against a random target. The click updates and Update reads shared
 * statics, so their values are common to anything else using Game, Quest, GamesBanners,
 * Freelancers and Avatars.
 */
using UnityEngine;
using UnityEngine.UI;

public class Video5 : MonoBehaviour
{
	/// <summary>
	/// Views per coin in the payout step. It has to be positive, since the payout divides by it and
	/// a zero would pass its check.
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
    /// These are static fields, so every instance writes the same strings each frame. "n0" formats
    /// grouped digits without decimals.
    /// </summary>
    public static string FormView = string.Empty;
    public static string FormSub = string.Empty;
    public static string FormLike = string.Empty;
    public static string FormDislike = string.Empty;
    public static string FormMoney = string.Empty;

    void Update()
    {
        FormMoney  = Game.money.ToString ("n0");
        MoneyText.text = FormMoney + " РУБ";

        GrantsText.text = Game.grants+ string.Empty ;


        FormView = Game.views[4].ToString("n0");
        ViewsText.text = FormView + " views";
        // This shows one click's gain, which is clickatonce multiplied by bonusFromAvatar,
        // matching what ClickViews adds.
        PlusViewText.text = "+" + Game.clickatonce * Avatars.bonusFromAvatar + " VIEWS";

        FormLike  = Game.like[4].ToString ("n0");

        FormDislike  = Game.dislike[4].ToString ("n0");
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
            // With sounds "on", the click needs a scene object named ClickBttn with an
            // AudioSource. It is found by name every time.
            GameObject.Find("ClickBttn").GetComponent<AudioSource>().Play();
        }

        GamesBanners.clicksForGrant++;

        // The shared click counter pays one grant at 1000 and resets. A click that reaches it is
        // the one that pays.
        if (GamesBanners.clicksForGrant >= 1000)
        {
            Game.grants++;
            GamesBanners.clicksForGrant = 0;
        }

        Game.allclicks++;

        count++;

        // Integer Random.Range excludes its maximum, so the threshold lies from 40 to 59 and
        // changes every click.
        rand1 = Random.Range(40, 60);

        // The tally includes the avatar bonus. Once it meets the threshold, the block converts it
        // into likes and dislikes and then clears it.
        randLikeOrDis += Game.clickatonce * Avatars.bonusFromAvatar;
        if (randLikeOrDis >= rand1)
        {
            // 1..4, so likeOrDis == 1 is a 25% chance.
            int likeOrDis = Random.Range(1, 5);

            if (likeOrDis == 1)
            {
                if (randLikeOrDis >= rand1)
                {

                    // rand5 starts as the overshoot past the threshold. An overshoot below one
                    // threshold gives a single dislike: tally 70, threshold 40 leaves 30.
                    rand5 = randLikeOrDis - rand1;
                    if (rand5 < rand1)
                    {
                        Game.dislike[4]++;
                    }
                    else
                    {
                        // Worked case: tally 320, threshold 40. 280/40 = 7, then minus one gives
                        // 6, and one dislike is added. One loop pass adds 5 likes and a dislike,
                        // then 1 like: 6 likes, 2 dislikes.
                        rand5 = rand5 / rand1;
                        rand5--;
                        Game.dislike[4]++;
                        while (rand5 > 5)
                        {
                            Game.like[4] += 5;
                            rand5 -= 5;
                            rand6++;
                        }
                        Game.like[4] = Game.like[4] + rand5;
                        Game.dislike[4] = Game.dislike[4] + rand6;
                        randLikeOrDis = 0;
                        rand3 = 0;
                        rand4 = 0;
                        rand5 = 0;
                        rand6 = 0;
                    }
                }
                else
                {
                    Game.dislike[4] += 1;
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
                    // An overshoot smaller than the threshold gives exactly one like. Tally 60 at
                    // threshold 40 leaves 20, so one like.
                    if (rand5 < rand1)
                    {
                        Game.like[4]++;
                    }
                    else
                    {
                        // This is how many whole thresholds the overshoot holds. Tally 200,
                        // threshold 40 gives 160/40 = 4 likes through the next branch.
                        rand5 = rand5 / rand1;
                        if (rand5 < 5)
                        {
                            Game.like[4] += rand5;

                            randLikeOrDis = 0;
                            rand3 = 0;
                            rand4 = 0;
                            rand5 = 0;
                            rand6 = 0;
                        }
                        else if (rand5 == 5)
                        {
                            // At exactly five multiples, the result is four likes and one dislike.
                            rand5 = rand5 - 1;
                            Game.like[4] += rand5;
                            Game.dislike[4] = Game.dislike[4] + 1;
                            randLikeOrDis = 0;
                            rand3 = 0;
                            rand4 = 0;
                            rand5 = 0;
                            rand6 = 0;
                        }
                        else
                        {
                            // The remainder under six left in rand5 is added as likes after the
                            // loop.
                            while (rand5 > 5)
                            {
                                Game.like[4] += 5;
                                rand5 -= 5;
                                rand6++;
                            }
                            Game.like[4] += rand5;
                            Game.dislike[4] = Game.dislike[4] + rand6;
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
                    Game.like[4]++;
                    randLikeOrDis = 0;
                    rand3 = 0;
                    rand4 = 0;
                    rand5 = 0;
                    rand6 = 0;
                }
            }
            // All branches above fall through here, so the tally and scratch fields always restart
            // from zero after a conversion.
            randLikeOrDis = 0;
            rand3 = 0;
            rand4 = 0;
            rand5 = 0;
            rand6 = 0;
        }
        // These counters grow before the money and subscriber checks run, so this click already
        // counts toward both.
        Game.totalViews[4] += Game.clickatonce * Avatars.bonusFromAvatar;
        Game.countViews[4] += Game.clickatonce * Avatars.bonusFromAvatar;
        Game.totalSub[4] += Game.clickatonce * Avatars.bonusFromAvatar;

        // The flyer clone keeps the prefab's world position under the canvas and is removed after
        // one second.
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

        Game.views[4] += Game.clickatonce * Avatars.bonusFromAvatar;
        Game.AllViews += Game.clickatonce * Avatars.bonusFromAvatar;
        Game.thousandSViews[4] += Game.clickatonce * Avatars.bonusFromAvatar;

        count = 0;

        // This gives 1 to 99, so chanceForMoney N pays sumMoneyChance on N of those 99 outcomes.
        rand = Random.Range(1, 100);

        if (rand <= Game.chanceForMoney)
        {
            Game.AllMoney += Game.sumMoneyChance;
            Game.money += Game.sumMoneyChance;
        }

        if (Game.countViews[4] >= randNum)
        {
            // Pays whole coins per randNum views; the remainder stays in the counter.
            Game.AllMoney += Game.countViews[4] / randNum;
            Game.money += Game.countViews[4] / randNum;
            Game.countViews[4] %= randNum;
        }

        // The subscriber tally rises by the click gain each time. When it reaches the slot's
        // target, the loop turns it into whole subscribers.
        if (Game.totalSub[4] >= Game.randSumForSub[4])
        {
            int secondNumber = 2;

            if (Quest.typeQuest == "subs_money" || Quest.typeQuest == "subs_grant") {
                Quest.indicatorQuest ++;
            }

            // Pays i where totalSub falls between i and i+1 multiples of the target; exact
            // multiples hit the higher band. A fixed million iterations each time.
            for (int i = 1; i <= 1000000; i++)
            {
                if (Game.totalSub[4] >= (Game.randSumForSub[4] * i) && Game.totalSub[4] < (Game.randSumForSub[4] * secondNumber))
                {
                    Game.subscribers += i;
						Freelancers.subsForBonus += i;
                }
                secondNumber++;
            }
            // A fresh target from 50 to 99 is drawn, and the tally is cleared. Views past the band
            // edge are lost: 130 at target 60 gives 2 and drops 10.
            Game.randSumForSub[4] = UnityEngine.Random.Range(50, 100);
            Game.totalSub[4] = 0;
        }

    } 

}
