/*
 * Handles clicks on the eleventh video, whose stats sit at index 10 of Game's shared arrays.
 * Update redraws money, grants, this video's views, likes and dislikes, the subscriber total and
 * the crit chance every frame. ClickViews advances the shared grant counter, pays out a
 * like/dislike accumulator against a threshold redrawn each click, and credits bonus-scaled views
 * and quest progress. It then rolls a money crit and converts counted views into money and
 * subscribers. Both money payouts here carry an extra 20 percent.
 */
using UnityEngine;
using UnityEngine.UI;

public class Video11 : MonoBehaviour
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
        MoneyText.text = Game.money.ToString("n0") + " РУБ";
        GrantsText.text = Game.grants + "";

        FormView = Game.views[10].ToString("n0");
        ViewsText.text = FormView + " views";

        // The label shows the bonus-scaled amount each click adds to this video's views.
        PlusViewText.text = "+" + (Game.clickatonce * Avatars.bonusFromAvatar) + " VIEWS";

        FormLike = Game.like[10].ToString("n0");
        FormDislike = Game.dislike[10].ToString("n0");
        LikeText.text = "" + FormLike;
        DislikeText.text = "" + FormDislike;

        FormSub = Game.subscribers.ToString("n0");
        SubscribersText.text = FormSub + " subscribers";


        ChanceForMoneyText.text = Game.chanceForMoney + "% крит.";
    }


#region функции при нажатии кнопки в 11 видео

    public void ClickViews() //таг при нажатии кнопки для просмотров
    {
        if (Game.SoundsString == "on")
            GameObject.Find("ClickBttn").GetComponent<AudioSource>().Play();

        // Shared with the other video click handlers shown: every 1000 clicks across them give one
        // grant and restart the count.
        GamesBanners.clicksForGrant += 1;
        if (GamesBanners.clicksForGrant >= 1000)
        {
            Game.grants += 1;
            GamesBanners.clicksForGrant = 0;
        }

        Game.allclicks += 1; // общее число и при нажатии автоклика
        count += 1;

        #region LikeDislike
        // Unity's integer Random.Range excludes its maximum, so the threshold falls between 50 and
        // 89 and is redrawn on every click.
        rand1 = Random.Range(50, 90);
        // Unlike the tenth video, the accumulator includes the avatar bonus. With clickatonce 10
        // and bonus 2 it grows by 20 a click, so two clicks (40) never pay and five (100) always
        // do.
        randLikeOrDis = randLikeOrDis + (Game.clickatonce * Avatars.bonusFromAvatar);
        if (randLikeOrDis >= rand1)
        {
            // Values run 1 to 4, and only a 1 leads with a dislike, so about one payout in four.
            int likeOrDis = Random.Range(1, 5);
            if (likeOrDis == 1) // dislike больше или равно rand1
            {
                if (randLikeOrDis >= rand1)
                {
                    rand5 = randLikeOrDis - rand1;
                    if (rand5 < rand1) //если разница between randLikeOrDis и rand1 меньше чем rand1
                    {
                        Game.dislike[10] += 1;
                    }
                    else if (rand5 >= rand1)
                    {
                        // Example: 300 against 60 leaves 240. 240/60 = 4, minus 1 is 3, so 1
                        // dislike and 3 likes are added with no loop pass.
                        rand5 = rand5 / rand1;
                        rand5 -= 1;
                        Game.dislike[10] += 1;
                        while (rand5 > 5)
                        {
                            Game.like[10] += 5;
                            rand5 -= 5;
                            rand6 += 1;
                        }

                        Game.like[10] = Game.like[10] + rand5;
                        Game.dislike[10] = Game.dislike[10] + rand6;

                        randLikeOrDis = 0;
                        rand3 = 0;
                        rand4 = 0;
                        rand5 = 0;
                        rand6 = 0;
                    }

                }
                else if (randLikeOrDis < rand1)  //если randLikeOrDis меньше чем rand1
                {
                    Game.dislike[10] += 1;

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
                        Game.like[10] += 1;
                    }
                    else if (rand5 >= rand1)
                    {
                        // Example: 160 against 50 leaves 110. 110/50 = 2, so the under-5 branch
                        // adds 2 likes.
                        rand5 = rand5 / rand1;
                        if (rand5 < 5)
                        {
                            Game.like[10] += rand5;

                            randLikeOrDis = 0;
                            rand3 = 0;
                            rand4 = 0;
                            rand5 = 0;
                            rand6 = 0;
                        }
                        else if (rand5 == 5)
                        {
                            // Exactly 5 pays 4 likes and 1 dislike.
                            rand5 -= 1;
                            Game.like[10] += rand5;
                            Game.dislike[10] += 1;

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
                                Game.like[10] += 5;
                                rand5 -= 5;
                                rand6 += 1;
                            }
                            Game.like[10] += rand5;
                            Game.dislike[10] += rand6;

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
                    Game.like[10] += 1;

                    randLikeOrDis = 0;
                    rand3 = 0;
                    rand4 = 0;
                    rand5 = 0;
                    rand6 = 0;
                }
            }
            // All branches end here, so the accumulator and scratch fields always restart at zero
            // after a payout.
            randLikeOrDis = 0;
            rand3 = 0;
            rand4 = 0;
            rand5 = 0;
            rand6 = 0;
        }
        #endregion

        // Each counter gets the bonus-scaled click value and feeds a later payout: countViews for
        // money, totalSub for subscribers.
        Game.totalViews[10] += Game.clickatonce * Avatars.bonusFromAvatar;
        Game.countViews[10] += Game.clickatonce * Avatars.bonusFromAvatar;
        Game.totalSub[10] += Game.clickatonce * Avatars.bonusFromAvatar;

        // A floating label is cloned from prefabs[0], attached to the canvas and destroyed after
        // one second.
        GameObject flyer = Instantiate(prefabs[0], prefabs[0].transform.position, Quaternion.identity);
        flyer.transform.SetParent(canvas.transform);
        Destroy(flyer, 1f);

        // View quests gain every bonus-scaled view, but only while a quest is active.
        if (Quest.QuestOn == 1)
        {
            if (Quest.typeQuest == "views_money" || Quest.typeQuest == "views_subs" || Quest.typeQuest == "views_grant")
            {
                Quest.indicatorQuest += Game.clickatonce * Avatars.bonusFromAvatar;
            }
        }

        Game.views[10] += Game.clickatonce * Avatars.bonusFromAvatar;  // каждый клик прибавляет определённое число view общему числу для улучшений
        Game.AllViews += Game.clickatonce * Avatars.bonusFromAvatar;

        Game.thousandSViews[10] += Game.clickatonce * Avatars.bonusFromAvatar;

        // после определённого числа кликов и определённое число view, увеличивается число денег
        count = 0; // обнуление счётчика кликов
        // Random.Range(1, 100) yields 1 to 99, so a chanceForMoney of 10 hits on 10 of the 99
        // values.
        rand = Random.Range(1, 100);
        if (rand <= Game.chanceForMoney) 
        {
            // The crit pays 20 percent more: a sumMoneyChance of 50 adds 50 + 1000/100 = 60.
            Game.AllMoney += Game.sumMoneyChance + ((Game.sumMoneyChance * 20)/ 100);
            Game.money += Game.sumMoneyChance + ((Game.sumMoneyChance * 20) / 100);
        }

        //после определённого число view, увеличивается число денег
        if (Game.countViews[10] >= randNum)
        {
            // Example: 65 views with randNum 30 pay 65/30 = 2, plus (1300/100)/30 = 13/30 = 0. The
            // bonus part first adds 1 at 150 views, which pay 5 + 1 = 6.
            Game.AllMoney += (Game.countViews[10] / randNum) + ((Game.countViews[10] * 20) / 100) / randNum;
            Game.money += (Game.countViews[10] / randNum) + ((Game.countViews[10] * 20) / 100) / randNum;
            // The counter is zeroed rather than reduced by what was paid, so the 5 left over in
            // the 65-view example does not carry into the next payout.
            Game.countViews[10] = 0;
        }

        // проверка для увеличения число подписчиков
        if (Game.totalSub[10] >= Game.randSumForSub[10])
        {
            // secondNumber stays one ahead of i and forms the top of each band tested below.
            int secondNumber = 2;
            // A subscriber quest gains one point per crossing, whatever the number of subscribers
            // paid, and QuestOn is not checked here.
            if (Quest.typeQuest == "subs_money" || Quest.typeQuest == "subs_grant")
            {
                Quest.indicatorQuest += 1;
            }
            // Same band search: 130 against 50 adds 2 subscribers, and an exact multiple such as
            // 100 adds 2.
            for (int i = 1; i <= 1000000; i++) //сделал для получения от 1 до 999 подписчиков
            {
                // Both products grow with i, so at most one i can match. A totalSub below
                // randSumForSub matches none, but the outer check already rules that out.
                if (Game.totalSub[10] >= (Game.randSumForSub[10] * i) && Game.totalSub[10] < (Game.randSumForSub[10] * secondNumber)) //secondNumber - число на 1 больше чем i, для проверки что 1ое число больше или равно первый раз для получения от 1  и меньше 2го
                {
                    Game.subscribers += i;
                    Freelancers.subsForBonus += i;
                }
                secondNumber += 1;
            }
            // The next threshold is drawn from 50 to 99. Zeroing totalSub drops views beyond the
            // band that just paid.
            Game.randSumForSub[10] = Random.Range(50, 100);
            Game.totalSub[10] = 0;
        }
    }
    #endregion
 
}
