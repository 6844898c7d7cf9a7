/*
 * Handles taps on a third video's view button and draws its counters, using slot 8 of the shared
 * Game arrays. A tap is worth three times Game.clickatonce. The avatar bonus scales it for views,
 * coins, subscribers and quests, while the bare value builds toward like/dislike awards. Update
 * mirrors the static counters into the text fields every frame. Lasting state is static in Game,
 * Quest, GamesBanners and Freelancers, and the other video components share it.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class Video9 : MonoBehaviour
{
    /// <summary>
    /// Raised and reset inside ClickViews, so it is 0 between taps.
    /// </summary>
    public int count = 0;
    /// <summary>
    /// Static text copies written by Update each frame and shared across Video9 instances.
    /// </summary>
    public static string FormView = string.Empty;
    public static string FormSub = string.Empty;
    public static string FormLike = string.Empty;
    public static string FormDislike = string.Empty;
    public static string FormMoney = string.Empty;
    /// <summary>
    /// Last money roll, 1 to 99.
    /// </summary>
    public int rand = 0;
    /// <summary>
    /// Per-tap threshold of 25 to 34.
    /// </summary>
    public int rand1 = 0;
    /// <summary>
    /// Sum of unscaled tap gains since the last award; it is cleared once it reaches rand1.
    /// </summary>
    public int randLikeOrDis = 0;
    public int rand2 = 0;
    public int rand3 = 0;
    public int rand4 = 0;
    /// <summary>
    /// Scratch value: the excess over rand1, then that excess divided by rand1.
    /// </summary>
    public int rand5 = 0;
    /// <summary>
    /// Number of five-like batches, each worth one dislike.
    /// </summary>
    public int rand6 = 0;
    /// <summary>
    /// Views per coin; a public field, so the value set in the Inspector replaces 30.
    /// </summary>
    public int randNum = 30;
    public Text ViewsText;
    public Text LikeText;
    public Text DislikeText;
    public Text SubscribersText;
    public Text MoneyText;
	public Text GrantsText;
    public Text PlusViewText;
    public Text ChanceForMoneyText;
    public GameObject canvas;
    /// <summary>
    /// Only prefabs[0] is spawned, as the floating gain label.
    /// </summary>
    public GameObject[] prefabs = new GameObject[3];
    /// <summary>
    /// Uses n0 for grouped digits. PlusViewText reads Game.clickatonce3x as last set by ClickViews.
    /// </summary>
    private void Update()
    {
        FormMoney = Game.money.ToString("n0");
        MoneyText.text = FormMoney + " РУБ";
		GrantsText.text = Game.grants + string.Empty;
        FormView = Game.views[8].ToString("n0");
		ViewsText.text = FormView + " views";
        PlusViewText.text = "+" + Game.clickatonce3x*Avatars.bonusFromAvatar + " VIEWS";
        FormLike = Game.like[8].ToString("n0");
        FormDislike = Game.dislike[8].ToString("n0");
        LikeText.text = string.Empty + FormLike;
        DislikeText.text = string.Empty + FormDislike;
        FormSub = Game.subscribers.ToString("n0");
		SubscribersText.text = FormSub + " subscribers";
        ChanceForMoneyText.text = Game.chanceForMoney + "% крит.";
      }
    public void ClickViews() 
    {
       // Finds ClickBttn by name on each tap; sound only while the setting is exactly on.
       if (Game.SoundsString == "on")
         GameObject.Find("ClickBttn").GetComponent<AudioSource>().Play();
		   
		   // Shared static counter, so grants come from 1000 taps summed across the videos.
		   GamesBanners.clicksForGrant++;
        if(GamesBanners.clicksForGrant >= 1000)
        {
            Game.grants++;
            GamesBanners.clicksForGrant = 0;
        }

		   Game.allclicks += 1;
        count++;
        // Unscaled tap gain, used by the like/dislike logic below.
        Game.clickatonce3x = Game.clickatonce*3;

        // The upper bound is exclusive, so the threshold is 25 to 34.
        rand1 = UnityEngine.Random.Range(25,35);
        randLikeOrDis += Game.clickatonce3x;
        
        // Example: with Game.clickatonce at 1 the sum grows by 3 per tap. It can fire from the
        // ninth tap at 27, and the twelfth tap's 36 always fires, giving a single vote.
        if (randLikeOrDis >= rand1)
       {
           // likeOrDis runs from 1 to 4, so about one trigger in four takes the dislike-first
           // branch.
           int likeOrDis = UnityEngine.Random.Range(1, 5);
           if (likeOrDis == 1)
           {

               if (randLikeOrDis >= rand1)
               {
                   // The excess past the threshold decides the number of extra votes.
                   rand5 = randLikeOrDis - rand1;


                   if (rand5 < rand1)
                   {
                       Game.dislike[8]++;
                     


                   }

                   
                   else
                   {
                       // Example: sum 270 with threshold 30 gives excess 240 and quotient 8, minus
                       // one is 7. The result is 1 dislike, 5 + 2 likes and 1 batch dislike, so 7
                       // likes and 2 dislikes.
                       rand5 = rand5 / rand1;
                       rand5--;
                       Game.dislike[8]++;

                       // Stops at 5 or less; the last batch of up to five likes earns no dislike.
                       while (rand5 > 5)
                       {

                           Game.like[8] += 5;
                           rand5 -= 5;
                          
                           rand6++;
                       }

                       Game.like[8] = Game.like[8] + rand5;
                       Game.dislike[8] = Game.dislike[8] + rand6;
                        randLikeOrDis = 0;
                       rand3 = 0;
                       rand4 = 0;
                       rand5 = 0;
                       rand6 = 0;


                   }
               }
               else
               {

                   Game.dislike[8] += 1;
                   randLikeOrDis = 0;
                   rand3 = 0;
                   rand4 = 0;
                   rand5 = 0;
                   rand6 = 0;

               }


           }
           else if (randLikeOrDis >= rand1)
           {

               rand5 = randLikeOrDis - rand1;
            

               // Excess under one threshold is a single like.
               if (rand5 < rand1)
               {
                   Game.like[8]++;
               }
               else
               {

                   // Example: excess 240 at threshold 30 gives 8. One batch of 5 with a dislike,
                   // then 3 more, for 8 likes and 1 dislike.
                   rand5 = rand5 / rand1;

                  
                   if (rand5 < 5)
                   {
                       Game.like[8] += rand5;
                       randLikeOrDis = 0;
                       rand3 = 0;
                       rand4 = 0;
                       rand5 = 0;
                       rand6 = 0;
                   }
                   else if (rand5 == 5)
                   {
                       // Exactly 5, for example excess 150 at threshold 30, becomes 4 likes and 1
                       // dislike.
                       rand5--;
                       Game.like[8] += rand5;
                       Game.dislike[8] += 1;
                       randLikeOrDis = 0;
                       rand3 = 0;
                       rand4 = 0;
                       rand5 = 0;
                       rand6 = 0;
                   }
                   else
                   {
                       while(rand5 > 5)
                       {

                           Game.like[8] += 5;
                           rand5 -= 5;

                           rand6++;
                       }
                       Game.like[8] += rand5;

                       Game.dislike[8] += rand6;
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

               Game.like[8]++;
               randLikeOrDis = 0;
               rand3 = 0;
               rand4 = 0;
               rand5 = 0;
               rand6 = 0;

           }

           // The accumulator is cleared after every award, discarding any leftover excess.
           randLikeOrDis = 0;
           rand3 = 0;
           rand4 = 0;
           rand5 = 0;
           rand6 = 0;

       }

        

        // The avatar-scaled gain goes to these buckets, the views and the quests.
        Game.totalViews[8] += Game.clickatonce3x*Avatars.bonusFromAvatar;
        Game.countViews[8] += Game.clickatonce3x * Avatars.bonusFromAvatar;
        Game.totalSub[8] += Game.clickatonce3x*Avatars.bonusFromAvatar;
      
       // Spawned at the prefab's position, moved under the canvas keeping its world position, and
       // destroyed after one second.
       GameObject flyer = Instantiate(prefabs[0], prefabs[0].transform.position, Quaternion.identity, null);
        flyer.transform.SetParent(canvas.transform);
        Destroy(flyer, 1f);
      
              
       

        // View-type quests advance by the scaled gain.
        if(Quest.QuestOn == 1)
        {
          if(Quest.typeQuest == "views_money" || Quest.typeQuest == "views_subs" || Quest.typeQuest == "views_grant")
          {
             Quest.indicatorQuest+= Game.clickatonce3x*Avatars.bonusFromAvatar;
          }
        }
    
    

        Game.views[8] += Game.clickatonce3x*Avatars.bonusFromAvatar;
        Game.AllViews += Game.clickatonce3x * Avatars.bonusFromAvatar;
        Game.thousandSViews[8] += Game.clickatonce3x * Avatars.bonusFromAvatar;
        count = 0;
        // Range 1 to 99. A chanceForMoney of 20 pays on about 20 taps in 99, and 0 or below never
        // pays.
        rand = UnityEngine.Random.Range(1, 100);
        if (rand <= Game.chanceForMoney)
        {
            Game.AllMoney += Game.sumMoneyChance;
            Game.money += Game.sumMoneyChance;
        }

        // Pays one coin per randNum views, and the remainder stays for the next. For example,
        // 40 views at 30 pays 1 and keeps 10.
        if (Game.countViews[8] >= randNum)
            {
           
                Game.AllMoney += Game.countViews[8] / randNum;
                
             
                Game.money += Game.countViews[8] / randNum;
                Game.countViews[8] %= randNum;

            }

            // The subscriber quest step below does not check Quest.QuestOn.
            if (Game.totalSub[8] >= Game.randSumForSub[8])
            {

                int secondNumber = 2;
                if(Quest.typeQuest == "subs_money" || Quest.typeQuest == "subs_grant")
                {
                    Quest.indicatorQuest++;
                }
                // Adds the bucket divided by the limit, found as the i with the bucket in
                // [limit*i, limit*(i+1)), after all million passes run. Example: bucket 95 with
                // limit 79 adds 1.
                for (int i = 1; i <= 1000000; i++)
                {
                    if (Game.totalSub[8] >= Game.randSumForSub[8] * i && Game.totalSub[8] < Game.randSumForSub[8] * secondNumber)
                    {
                        Game.subscribers +=i;
                        Freelancers.subsForBonus += i;
                    }

                    secondNumber++;
                }

                // A new limit of 50 to 79 is rolled; the bucket restarts at 0, dropping the
                // remainder.
                Game.randSumForSub[8] = UnityEngine.Random.Range(50, 80);
                Game.totalSub[8] = 0;

            
        }


    }
}
