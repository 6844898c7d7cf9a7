using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Click handler and HUD for video 1; all per-video counters use index 0.
/// </summary>
public class Video1 : MonoBehaviour
{
    public int count;
    public int rand;
    public int randNum = 30;
    public int randLikeOrDis;
    public int rand1;
    public int rand3;
    public int rand4;
    public int rand5;
    public int rand6;

    public Text ViewsText;
    public Text GrantsText;
    public Text LikeText;
    public Text DislikeText;
    public Text SubscribersText;
    public Text MoneyText;
    public Text PlusViewText;
    public Text ChanceForMoneyText;

    public static string FormView = "";
    public static string FormSub="";
    public static string FormLike="";
    public static string FormDislike="";
    public static string FormMoney = "";

    public GameObject[] prefabs = new GameObject[3];
    public GameObject canvas;

    void Update()
    {
        FormMoney = Game.money.ToString("n0");
        MoneyText.text = FormMoney + " РУБ";
        GrantsText.text = Game.grants + "";

        FormView = Game.views[0].ToString("n0");
        ViewsText.text = FormView + " views";

        // Each click adds clickatonce times the avatar bonus, for example 3 * 2 = +6 views.
        PlusViewText.text = "+" + (Game.clickatonce * Avatars.bonusFromAvatar) + " VIEWS";
   
        FormLike = Game.like[0].ToString("n0");
        FormDislike = Game.dislike[0].ToString("n0");
        LikeText.text = "" + FormLike;
        DislikeText.text = "" + FormDislike;

        FormSub = Game.subscribers.ToString("n0");
        SubscribersText.text = FormSub + " subscribers";

        ChanceForMoneyText.text = Game.chanceForMoney + "% крит.";
     
    }
#region функции при нажатии кнопки в 1 видео

    public void ClickViews() //таг при нажатии кнопки для просмотров
    {
        if (Game.SoundsString == "on")
            GameObject.Find("ClickBttn").GetComponent<AudioSource>().Play();

        // One grant is paid for every 1000 clicks, counted across all videos through the shared
        // GamesBanners counter.
        GamesBanners.clicksForGrant += 1;
        if (GamesBanners.clicksForGrant >= 1000)
        {
            Game.grants += 1;
            GamesBanners.clicksForGrant = 0;
        }

        Game.allclicks += 1;
        count += 1;

#region LikeDislike
        // Random.Range with ints leaves out the upper bound, so the threshold is 50..99.
        rand1 = Random.Range(50, 100);
        // Views build up over several clicks until they pass the threshold; each payout resets
        // them to 0.
        randLikeOrDis = randLikeOrDis + (Game.clickatonce * Avatars.bonusFromAvatar);
        if (randLikeOrDis >= rand1)
        {
            // likeOrDis is 1..4, so about one payout in four goes down the dislike branch.
            int likeOrDis = Random.Range(1, 5);
            if (likeOrDis == 1) // dislike больше или равно rand1
            {
                if (randLikeOrDis >= rand1)
                {
                    rand5 = randLikeOrDis - rand1;
                    if (rand5 < rand1) //если разница between randLikeOrDis и rand1 меньше чем rand1
                    {
                        Game.dislike[0] += 1;
                    }
                    else if (rand5 >= rand1)
                    {
                        // Example: 250 accumulated against a threshold of 50 gives rand5 = 200 /
                        // 50 = 4, then 3 after the decrement, so 1 dislike and 3 likes.
                        rand5 = rand5 / rand1;
                        rand5 -= 1;
                        Game.dislike[0] += 1;
                        while (rand5 > 5)
                        {
                            Game.like[0] += 5;
                            rand5 -= 5;
                            rand6 += 1;
                        }

                        Game.like[0] = Game.like[0] + rand5;
                        Game.dislike[0] = Game.dislike[0] + rand6;

                        randLikeOrDis = 0;
                        rand3 = 0;
                        rand4 = 0;
                        rand5 = 0;
                        rand6 = 0;
                    }

                }
                else if (randLikeOrDis < rand1)  //если randLikeOrDis меньше чем rand1
                {
                    Game.dislike[0] += 1;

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
                        Game.like[0] += 1;
                    }
                    else if (rand5 >= rand1)
                    {
                        // Example: 300 against 50 gives 250 / 50 = 5, which takes the == 5 branch:
                        // 4 likes and 1 dislike.
                        rand5 = rand5 / rand1;
                        if (rand5 < 5)
                        {
                            Game.like[0] += rand5;

                            randLikeOrDis = 0;
                            rand3 = 0;
                            rand4 = 0;
                            rand5 = 0;
                            rand6 = 0;
                        }
                        else if (rand5 == 5)
                        {
                            rand5 -= 1;
                            Game.like[0] += rand5;
                            Game.dislike[0] += 1;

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
                                Game.like[0] += 5;
                                rand5 -= 5;
                                rand6 += 1;
                            }
                            Game.like[0] += rand5;
                            Game.dislike[0] += rand6;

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
                    Game.like[0] += 1;

                    randLikeOrDis = 0;
                    rand3 = 0;
                    rand4 = 0;
                    rand5 = 0;
                    rand6 = 0;
                }
            }
            // Every path that reaches a payout ends with the accumulator at zero, including the
            // branches that skip their own reset.
            randLikeOrDis = 0;
            rand3 = 0;
            rand4 = 0;
            rand5 = 0;
            rand6 = 0;
        }
#endregion

        Game.totalViews[0] += Game.clickatonce * Avatars.bonusFromAvatar;
        Game.countViews[0] += Game.clickatonce * Avatars.bonusFromAvatar;
        Game.totalSub[0] += Game.clickatonce * Avatars.bonusFromAvatar;

        GameObject flyer = Instantiate(prefabs[0], prefabs[0].transform.position, Quaternion.identity);
        flyer.transform.SetParent(canvas.transform);
        Destroy(flyer, 1f);

        if (Quest.QuestOn == 1)
        {
            if (Quest.typeQuest == "views_money" || Quest.typeQuest == "views_subs" || Quest.typeQuest == "views_grant")
            {
                Quest.indicatorQuest += Game.clickatonce * Avatars.bonusFromAvatar;
            }
        }

        Game.views[0] += Game.clickatonce * Avatars.bonusFromAvatar;  // каждый клик прибавляет определённое число view общему числу для улучшений
        Game.AllViews += Game.clickatonce * Avatars.bonusFromAvatar;

        Game.thousandSViews[0] += Game.clickatonce * Avatars.bonusFromAvatar;

        // после определённого числа кликов и определённое число view, увеличивается число денег
        count = 0; // обнуление счётчика кликов
        // Range(1, 100) gives 1..99, so a chanceForMoney of 5 pays on about 5 rolls out of 99.
        rand = Random.Range(1, 100);
        if (rand <= Game.chanceForMoney)
        {
            Game.AllMoney += Game.sumMoneyChance;
            Game.money += Game.sumMoneyChance;
        }

        //после определённого число view, увеличивается число денег
        if (Game.countViews[0] >= randNum)
        {
            // Integer division: 65 views with randNum 30 pays 2 and the 5 left over stay for the
            // next payout.
            Game.AllMoney += (Game.countViews[0] / randNum);
            Game.money += (Game.countViews[0] / randNum);
            Game.countViews[0] %= randNum;
        }

        // проверка для увеличения число подписчиков
        if (Game.totalSub[0] >= Game.randSumForSub[0])
        {
            int secondNumber = 2;
            if(Quest.typeQuest == "subs_money" || Quest.typeQuest == "subs_grant")
            {
                Quest.indicatorQuest += 1;
            }
            // Only the i with randSumForSub*i <= totalSub < randSumForSub*(i+1) passes.
            // Example: 130 against 50 gives i = 2, and an exact multiple such as 100 gives i = 2
            // alone.
            for (int i = 1; i <= 1000000; i++) //сделал для получения от 1 до 999 подписчиков
            {
                if (Game.totalSub[0] >= (Game.randSumForSub[0] * i) && Game.totalSub[0] < (Game.randSumForSub[0] * secondNumber)) //secondNumber - число на 1 больше чем i, для проверки что 1ое число больше или равно первый раз для получения от 1  и меньше 2го
                {
                    Game.subscribers += i;
                    Freelancers.subsForBonus += i;
                }
                secondNumber += 1;
            }
            // The next subscriber threshold is 50..99.
            Game.randSumForSub[0] = Random.Range(50, 100);
            Game.totalSub[0] = 0;
        }
    }
#endregion
   
}
