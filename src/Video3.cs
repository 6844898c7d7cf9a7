/*
 * Runs one video screen whose counters live in slot 2 of the shared Game arrays. Update redraws
 * every label from static state each frame, and ClickViews does all the work for one click. A
 * click advances the grant counter and may turn the hidden tally into likes and dislikes. It then
 * adds views, spawns a short-lived flyer, feeds view quests, rolls a money crit, pays coins per
 * randNum views and may award subscribers. The state lives in statics on Game, Quest,
 * GamesBanners, Freelancers and Avatars, so anything reading them sees the same totals.
 */
using UnityEngine;
using UnityEngine.UI;

public class Video3 : MonoBehaviour
{
    /// <summary>
    /// Views per coin in the payout step. It must stay above zero, because the payout divides by
    /// it.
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
    /// These are static, so all instances share these strings and the last Update to run wins. "n0"
    /// gives digits with group separators and no decimals.
    /// </summary>
    public static string FormView = string.Empty;
    public static string FormSub = string.Empty;
    public static string FormLike = string.Empty;
    public static string FormDislike = string.Empty;
    public static string FormMoney = string.Empty;

    void Update()
	{
			FormMoney  = Game.money.ToString ("n0");
			MoneyText.text = FormMoney +  " РУБ";

		GrantsText.text = Game.grants+ string.Empty ;


        FormView = Game.views[2].ToString("n0");
        ViewsText.text = FormView + " views";
		PlusViewText.text = "+" + Game.clickatonce * Avatars.bonusFromAvatar + " VIEWS";

		FormLike  = Game.like[2].ToString ("n0");

		FormDislike  = Game.dislike[2].ToString ("n0");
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
			// When sounds are "on", the scene needs an active object named ClickBttn with an
			// AudioSource. Find searches for it on every click.
			GameObject.Find ("ClickBttn").GetComponent<AudioSource> ().Play ();
		}

		// This static counter is shared; each time it reaches 1000, one grant is added and the
		// count restarts.
		GamesBanners.clicksForGrant++;

		if (GamesBanners.clicksForGrant >= 1000)
			{
				Game.grants ++;
				GamesBanners.clicksForGrant = 0;
			}

			Game.allclicks ++;

			count++;

			// Unity's integer Random.Range excludes the upper bound, so the threshold is 50 to 79
			// and is redrawn on every click.
			rand1 = Random.Range (50, 80);

			// Adds raw clickatonce without the avatar bonus. Once the tally reaches the fresh
			// threshold, the block below converts it and zeroes it.
			randLikeOrDis += Game.clickatonce;
			if (randLikeOrDis >= rand1)
			{
				int likeOrDis = Random.Range (1, 5);

				if (likeOrDis == 1)
				{
					if (randLikeOrDis >= rand1)
					{
						
						rand5 = randLikeOrDis- rand1;
						if (rand5 < rand1)
						{
							Game.dislike [2]++;
						} 
						else
						{
							// Worked case: tally 400, threshold 50. 350/50 = 7, then minus one
							// gives 6, plus one dislike. The loop adds 5 likes and one more
							// dislike, then 1 like: 6 likes, 2 dislikes.
							rand5 = rand5 / rand1;
							rand5--;
							Game.dislike [2]++;
							while (rand5 > 5) 
							{
								Game.like [2]+= 5;
								rand5 -= 5;
								rand6++;
							}
							Game.like [2]= Game.like [2] + rand5;
							Game.dislike [2]= Game.dislike [2] + rand6;
							randLikeOrDis = 0;
							rand3 = 0;
							rand4 = 0;
							rand5 = 0;
							rand6 = 0;
						}
					}
					else
					{
						Game.dislike [2] +=1;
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
						rand5 = randLikeOrDis- rand1;
						if (rand5 < rand1)
						{
							Game.like [2]++;
						} 
						else
						{
							// Worked case: tally 400, threshold 50. 350/50 = 7, so the loop adds 5
							// likes and counts one block, then 2 likes and 1 dislike follow.
							rand5 = rand5 / rand1;
							if (rand5 < 5)
							{
								Game.like [2] +=rand5;

								randLikeOrDis = 0;
								rand3 = 0;
								rand4 = 0;
								rand5 = 0;
								rand6 = 0;
							}
							else if (rand5 == 5)
							{
								rand5 = rand5 - 1;
								Game.like [2]+=rand5;
								Game.dislike [2] = Game.dislike [2] + 1;
								randLikeOrDis = 0;
								rand3 = 0;
								rand4 = 0;
								rand5 = 0;
								rand6 = 0;
							}
							else
							{
								while (rand5 > 5) 
								{
									Game.like [2]+= 5;
									rand5 -= 5;
									rand6++;
								}
								Game.like [2] += rand5;
								Game.dislike [2]= Game.dislike [2] + rand6;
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
						Game.like [2]++;
						randLikeOrDis = 0;
						rand3 = 0;
						rand4 = 0;
						rand5 = 0;
						rand6 = 0;
					}
				}
					// All branches fall through to here, so the tally and scratch fields restart
					// at zero after any conversion.
					randLikeOrDis = 0;
					rand3 = 0;
					rand4 = 0;
					rand5 = 0;
					rand6 = 0;
			}



			// These counters rise before the payout and subscriber checks, so this click's views
			// count toward them.
			Game.totalViews[2] += Game.clickatonce * Avatars.bonusFromAvatar;
			Game.countViews[2] += Game.clickatonce * Avatars.bonusFromAvatar;
			Game.totalSub[2] += Game.clickatonce * Avatars.bonusFromAvatar;

			GameObject flyer = Instantiate(prefabs[0],prefabs[0].transform.position,Quaternion.identity);
			flyer.transform.SetParent(canvas.transform);
			Destroy (flyer, 1f);

			if (Quest.QuestOn == 1) 
			{
				if (Quest.typeQuest == "views_money" || Quest.typeQuest == "views_subs" || Quest.typeQuest == "views_grant") 
				{
					Quest.indicatorQuest += Game.clickatonce * Avatars.bonusFromAvatar;
				}
			}
			
			Game.views[2] += Game.clickatonce * Avatars.bonusFromAvatar;
			Game.AllViews += Game.clickatonce  * Avatars.bonusFromAvatar;
			Game.thousandSViews[2] += Game.clickatonce * Avatars.bonusFromAvatar;
		
			count= 0;

			// This yields 1 to 99, so a chanceForMoney of N wins on N of 99 values.
			rand = Random.Range (1, 100);

			if (rand <= Game.chanceForMoney)
			{
				Game.AllMoney += Game.sumMoneyChance;
				Game.money += Game.sumMoneyChance;
			}

			if (Game.countViews [2] >= randNum) 
			{
				// One coin per randNum views; the remainder stays in the counter. Example: 65
				// views at 30 gives 2 and 5 are kept.
				Game.AllMoney += Game.countViews[2] / randNum; 
				Game.money += Game.countViews[2] / randNum;
				Game.countViews [2] %= randNum;
			}
			
			if (Game.totalSub[2] >= Game.randSumForSub[2])
			{
			int secondNumber = 2;

			if (Quest.typeQuest == "subs_money" || Quest.typeQuest == "subs_grant") {
				Quest.indicatorQuest ++;
			}

			// Finds i with i*target <= totalSub < (i+1)*target. When totalSub is an exact
			// multiple, only the higher i matches. The loop always runs a million steps
			// per threshold hit.
			for (int i = 1; i <= 1000000; i++)
			{
				if (Game.totalSub [2] >= (Game.randSumForSub [2] * i) && Game.totalSub [2] < (Game.randSumForSub [2] * secondNumber))
				{
					Game.subscribers +=  i;
						Freelancers.subsForBonus += i;

				}
					secondNumber++;
				}
				// The next target is 50 to 99. Zeroing the tally drops any excess, so 130 at
				// target 60 pays 2 and loses 10.
				Game.randSumForSub[2] = Random.Range(50, 100);
				Game.totalSub[2] = 0;
			}
		
	} 
		
}
