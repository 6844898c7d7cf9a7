/*
 * Runs the tenth video's click button, whose stats sit at index 9 of Game's shared arrays. Each
 * click credits four times the base click value, scaled by the avatar bonus, as views, and
 * sometimes turns the build-up into likes, dislikes, money and subscribers. Update redraws money,
 * grants, this video's views, likes and dislikes, the subscriber total and the crit chance every
 * frame from static fields. ClickViews advances the shared grant counter, pays out the
 * like/dislike accumulator, adds views and quest progress, rolls a money crit, pays money per
 * randNum views and pays subscribers when a random threshold is crossed.
 */
using UnityEngine;
using UnityEngine.UI;

public class Video10 : MonoBehaviour
{
    public int count;
    public int rand;
    public int rand1;
    public int randLikeOrDis;
    public int rand2;
    public int rand3;
    public int rand4;
    public int rand5;
    public int rand6;
    public int randNum = 30;

    public Text ViewsText;
    public Text LikeText;
    public Text DislikeText;
    public Text SubscribersText;
    public Text MoneyText;
    public Text GrantsText;
    public Text PlusViewText;
    public Text ChanceForMoneyText;

    public static string FormView = "";
    public static string FormSub = "";
    public static string FormLike = "";
    public static string FormDislike = "";
    public static string FormMoney = "";

    public GameObject[] prefabs = new GameObject[3];
    public GameObject canvas;


    void Update()
    {
        FormMoney = Game.money.ToString("n0");
        MoneyText.text = FormMoney + " РУБ";
        GrantsText.text = Game.grants + "";

        FormView = Game.views[9].ToString("n0");
        ViewsText.text = FormView + " views";

        // clickatonce4x is only recomputed inside ClickViews, so before the first click this label
        // shows whatever value Game already held.
        PlusViewText.text = "+" + (Game.clickatonce4x * Avatars.bonusFromAvatar) + " VIEWS";

        FormLike = Game.like[9].ToString("n0");
        FormDislike = Game.dislike[9].ToString("n0");
        LikeText.text = "" + FormLike;
        DislikeText.text = "" + FormDislike;

        FormSub = Game.subscribers.ToString("n0");
        SubscribersText.text = FormSub + " subscribers";


        ChanceForMoneyText.text = Game.chanceForMoney + "% крит.";

    }


#region функции при нажатии кнопки в 10 видео

    public void ClickViews() //таг при нажатии кнопки для просмотров
    {
        if (Game.SoundsString == "on")
            GameObject.Find("ClickBttn").GetComponent<AudioSource>().Play();

        // The grant counter lives in GamesBanners, and the other video click handlers shown raise
        // it too. Every 1000 clicks across them give one grant and restart the count.
        GamesBanners.clicksForGrant += 1;
        if (GamesBanners.clicksForGrant >= 1000)
        {
            Game.grants += 1;
            GamesBanners.clicksForGrant = 0;
        }

        Game.allclicks += 1; // общее число и при нажатии автоклика
        count += 1;

        // The product is stored back into Game, where Update reads it for the label. With
        // clickatonce 3 it becomes 12.
        Game.clickatonce4x = Game.clickatonce*4;

        #region LikeDislike
        // Unity's integer Random.Range excludes its upper bound, so this threshold is redrawn
        // every click from 22 to 30, lower than the ranges in the other video classes shown.
        rand1 = Random.Range(22, 31);
        // The accumulator grows by clickatonce4x without the avatar bonus and keeps its value
        // between clicks until a payout zeroes it.
        randLikeOrDis = randLikeOrDis + Game.clickatonce4x;
        if (randLikeOrDis >= rand1)
        {
            // Values run 1 to 4, and only a 1 takes the dislike branch, so about one payout in
            // four leads with a dislike.
            int likeOrDis = Random.Range(1, 5);
            if (likeOrDis == 1) // dislike больше или равно rand1
            {
                if (randLikeOrDis >= rand1)
                {
                    rand5 = randLikeOrDis - rand1;
                    if (rand5 < rand1) //если разница between randLikeOrDis и rand1 меньше чем rand1
                    {
                        Game.dislike[9] += 1;
                    }
                    else if (rand5 >= rand1)
                    {
                        // Example: an accumulator of 200 against a threshold of 25 leaves 175.
                        // 175/25 = 7, minus 1 is 6. One dislike is added, the loop adds 5 likes
                        // and counts an extra dislike, and the last 1 goes to likes: 6 likes and 2
                        // dislikes in all.
                        rand5 = rand5 / rand1;
                        rand5 -= 1;
                        Game.dislike[9] += 1;
                        while (rand5 > 5)
                        {
                            Game.like[9] += 5;
                            rand5 -= 5;
                            rand6 += 1;
                        }

                        Game.like[9] = Game.like[9] + rand5;
                        Game.dislike[9] = Game.dislike[9] + rand6;

                        randLikeOrDis = 0;
                        rand3 = 0;
                        rand4 = 0;
                        rand5 = 0;
                        rand6 = 0;
                    }

                }
                else if (randLikeOrDis < rand1)  //если randLikeOrDis меньше чем rand1
                {
                    Game.dislike[9] += 1;

                    randLikeOrDis = 0;
                    rand3 = 0;
                    rand4 = 0;
                    rand5 = 0;
                    rand6 = 0;
                }

            }
            else //like больше или равно rand1
            {
                if (randLikeOrDis >= rand1)
                {
                    rand5 = randLikeOrDis - rand1;
                    if (rand5 < rand1) //если разница between randLikeOrDis и rand1 меньше чем rand1
                    {
                        Game.like[9] += 1;
                    }
                    else if (rand5 >= rand1)
                    {
                        // Example: 200 against 25 leaves 175, so rand5 becomes 7 and takes the
                        // greater-than-5 branch. The loop gives 5 likes and 1 dislike, then 2 more
                        // likes follow.
                        rand5 = rand5 / rand1;
                        if (rand5 < 5)
                        {
                            Game.like[9] += rand5;

                            randLikeOrDis = 0;
                            rand3 = 0;
                            rand4 = 0;
                            rand5 = 0;
                            rand6 = 0;
                        }
                        else if (rand5 == 5)
                        {
                            // Exactly 5 pays 4 likes and 1 dislike instead of 5 likes.
                            rand5 -= 1;
                            Game.like[9] += rand5;
                            Game.dislike[9] += 1;

                            randLikeOrDis = 0;
                            rand3 = 0;
                            rand4 = 0;
                            rand5 = 0;
                            rand6 = 0;
                        }
                        else if (rand5 > 5)
                        {
                            // Each full group of 5 adds 5 likes and 1 dislike; the remainder of 1..5
                            // is added as likes after the loop.
                            while (rand5 > 5)
                            {
                                Game.like[9] += 5;
                                rand5 -= 5;
                                rand6 += 1;
                            }
                            Game.like[9] += rand5;
                            Game.dislike[9] += rand6;

                            randLikeOrDis = 0;
                            rand3 = 0;
                            rand4 = 0;
                            rand5 = 0;
                            rand6 = 0;
                        }

                    }

                }
                else if (randLikeOrDis < rand1) //если randLikeOrDis меньше чем rand1
                {
                    Game.like[9] += 1;

                    randLikeOrDis = 0;
                    rand3 = 0;
                    rand4 = 0;
                    rand5 = 0;
                    rand6 = 0;
                }
            }
            // Whichever branch ran, the accumulator and scratch fields restart at zero here. This
            // includes the single-like and single-dislike cases above, which do not clear them
            // themselves.
            randLikeOrDis = 0;
            rand3 = 0;
            rand4 = 0;
            rand5 = 0;
            rand6 = 0;
        }
        #endregion

        // These counters drive the money and subscriber payouts below. Each receives the
        // bonus-scaled click value, unlike the like/dislike accumulator.
        Game.totalViews[9] += Game.clickatonce4x * Avatars.bonusFromAvatar;
        Game.countViews[9] += Game.clickatonce4x * Avatars.bonusFromAvatar;
        Game.totalSub[9] += Game.clickatonce4x * Avatars.bonusFromAvatar;

        // A floating label is cloned from prefabs[0] at the prefab's own position, attached to the
        // canvas and destroyed one second later.
        GameObject flyer = Instantiate(prefabs[0], prefabs[0].transform.position, Quaternion.identity);
        flyer.transform.SetParent(canvas.transform);
        Destroy(flyer, 1f);

        // View quests gain every bonus-scaled view, but only while a quest is switched on.
        if(Quest.QuestOn == 1)
        {
            if (Quest.typeQuest == "views_money" || Quest.typeQuest == "views_subs" || Quest.typeQuest == "views_grant")
            {
                Quest.indicatorQuest += Game.clickatonce4x * Avatars.bonusFromAvatar;
            }
        }

        Game.views[9] += Game.clickatonce4x * Avatars.bonusFromAvatar;  // каждый клик прибавляет определённое число view общему числу для улучшений
        Game.AllViews += Game.clickatonce4x * Avatars.bonusFromAvatar;

        Game.thousandSViews[9] += Game.clickatonce4x * Avatars.bonusFromAvatar;

        // после определённого числа кликов и определённое число view, увеличивается число денег
        count = 0; // обнуление счётчика кликов
        // Random.Range(1, 100) yields 1 to 99, so a chanceForMoney of 10 hits on 10 of the 99
        // values and 0 never hits.
        rand = Random.Range(1, 100);
        if(rand <= Game.chanceForMoney)
        {
            Game.AllMoney += Game.sumMoneyChance;
            Game.money += Game.sumMoneyChance;
        }

        //после определённого число view, увеличивается число денег
        if (Game.countViews[9] >= randNum)
        {
            // Example: 100 counted views with randNum 30 pay 3, and the modulo keeps 10 for the
            // next payout.
            Game.AllMoney += (Game.countViews[9] / randNum);
            Game.money += (Game.countViews[9] / randNum);
            Game.countViews[9] %= randNum;
        }

      

        // проверка для увеличения число подписчиков
        if (Game.totalSub[9] >= Game.randSumForSub[9])
        {
            // secondNumber stays one ahead of i, forming the upper edge of the band being tested.
            int secondNumber = 2;
            // A subscriber quest gains one point per threshold crossing, however many subscribers
            // the crossing pays. This check does not look at QuestOn.
            if (Quest.typeQuest == "subs_money" || Quest.typeQuest == "subs_grant")
            {
                Quest.indicatorQuest += 1;
            }
            // The loop picks i with randSumForSub*i <= totalSub < randSumForSub*(i+1). Example:
            // 200 against 60 gives 3. An exact multiple matches one value of i.
            for (int i = 1; i <= 1000000; i++) //сделал для получения от 1 до 999 подписчиков
            {
                if (Game.totalSub[9] >= (Game.randSumForSub[9] * i) && Game.totalSub[9] < (Game.randSumForSub[9] * secondNumber)) //secondNumber - число на 1 больше чем i, для проверки что 1ое число больше или равно первый раз для получения от 1  и меньше 2го
                {
                    Game.subscribers += i;
                    Freelancers.subsForBonus += i;
                }
                // The loop keeps running through all of its million iterations once entered, even
                // after the matching band has paid.
                secondNumber += 1;
            }
            // The next threshold is drawn from 50 to 79. Zeroing totalSub drops any views above
            // the band that just paid.
            Game.randSumForSub[9] = Random.Range(50, 80);
            Game.totalSub[9] = 0;
        }
    }
#endregion
}
