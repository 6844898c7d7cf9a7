/*
 * Handles one video screen whose counters are slot 5 of the shared Game arrays. Update copies
 * static totals into the labels each frame. ClickViews applies one click: it counts grants and
 * converts a hidden tally into likes and dislikes past a random threshold. It then adds
 * bonus-scaled views, shows a brief flyer and advances quests. Last, it rolls a money crit, pays
 * coins per randNum views and awards subscribers when their tally meets a random target.
 */
using UnityEngine;
using UnityEngine.UI;

public class Video6 : MonoBehaviour
{
	/// <summary>
	/// Views per coin. It must stay above zero, because the payout divides by it.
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
    /// These are static and shared by all instances, and they are rewritten every frame as grouped
    /// integers.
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


        FormView = Game.views[5].ToString("n0");
			ViewsText.text = FormView + " views";
			PlusViewText.text = "+" + Game.clickatonce * Avatars.bonusFromAvatar + " VIEWS";

        FormLike  = Game.like[5].ToString ("n0");

        FormDislike  = Game.dislike[5].ToString ("n0");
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
			// A scene object named ClickBttn with an AudioSource is required whenever sounds are
			// "on".
			GameObject.Find ("ClickBttn").GetComponent<AudioSource> ().Play ();
		}

		GamesBanners.clicksForGrant++;

		if (GamesBanners.clicksForGrant >= 1000)
		{
			Game.grants ++;
			GamesBanners.clicksForGrant = 0;
		}

		Game.allclicks ++;

		count++;

			// The maximum is exclusive, so the threshold runs from 30 to 51. With a bonus-scaled
			// tally, conversions come often.
			rand1 = Random.Range (30, 52);
			randLikeOrDis += Game.clickatonce * Avatars.bonusFromAvatar;
			if (randLikeOrDis >= rand1)
			{
				int likeOrDis = Random.Range (1, 5);
				if (likeOrDis == 1)
				{
					if (randLikeOrDis >= rand1)
					{

						// The overshoot decides the split. Below one threshold it is a single
						// dislike. Otherwise: tally 250, threshold 30 gives 220/30 = 7, minus one
						// gives 6, so 6 likes and 2 dislikes.
						rand5 = randLikeOrDis- rand1;
						if (rand5 < rand1)
						{
							Game.dislike [5]++;
						} 
						else
						{
							rand5 = rand5 / rand1;
							rand5--;
							Game.dislike [5]++;
							while (rand5 > 5) 
							{
								Game.like [5]+= 5;
								rand5 -= 5;
								rand6++;
							}
							Game.like [5]= Game.like [5] + rand5;
							Game.dislike [5]= Game.dislike [5] + rand6;
							randLikeOrDis = 0;
							rand3 = 0;
							rand4 = 0;
							rand5 = 0;
							rand6 = 0;
						}
					}
					else
					{
						Game.dislike [5] +=1;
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
							Game.like [5]++;
						} 
						else
						{
							// Worked case: tally 250, threshold 30. 220/30 = 7, so the loop adds 5
							// likes and counts one block, then 2 more likes and 1 dislike follow.
							rand5 = rand5 / rand1;
							if (rand5 < 5)
							{
								Game.like [5] +=rand5;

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
								Game.like [5]+=rand5;
								Game.dislike [5]= Game.dislike [5] + 1;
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
									Game.like [5]+= 5;
									rand5 -= 5;
									rand6++;
								}
								Game.like [5] += rand5;
								Game.dislike [5]= Game.dislike [5] + rand6;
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
						Game.like [5]++;
						randLikeOrDis = 0;
						rand3 = 0;
						rand4 = 0;
						rand5 = 0;
						rand6 = 0;
					}
				}
					// All branches end at this reset, so the tally and scratch fields are zero
					// after any conversion.
					randLikeOrDis = 0;
					rand3 = 0;
					rand4 = 0;
					rand5 = 0;
					rand6 = 0;
			}
			Game.totalViews[5] += Game.clickatonce * Avatars.bonusFromAvatar;
			Game.countViews[5] += Game.clickatonce * Avatars.bonusFromAvatar;
			Game.totalSub[5] += Game.clickatonce * Avatars.bonusFromAvatar;

			// The flyer sits at the prefab's world position under the canvas and is destroyed
			// after one second.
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
			
			Game.views[5] += Game.clickatonce * Avatars.bonusFromAvatar;
			Game.AllViews += Game.clickatonce  * Avatars.bonusFromAvatar;
			Game.thousandSViews[5] += Game.clickatonce * Avatars.bonusFromAvatar;
		
			count= 0;

			// This yields 1 to 99, so chanceForMoney N wins on N of 99 values.
			rand = Random.Range (1, 100);

			if (rand <= Game.chanceForMoney)
			{
				Game.AllMoney += Game.sumMoneyChance;
				Game.money += Game.sumMoneyChance;
			}

			if (Game.countViews [5] >= randNum) 
			{
				// Example: 70 views, randNum 30: pays 2, the 10 extra views are kept.
				Game.AllMoney += Game.countViews[5] / randNum; 
				Game.money += Game.countViews[5] / randNum;
				Game.countViews [5] %= randNum;
			}
			
			if (Game.totalSub[5] >= Game.randSumForSub[5])
			{
			int secondNumber = 2;

			if (Quest.typeQuest == "subs_money" || Quest.typeQuest == "subs_grant") {
				Quest.indicatorQuest ++;
			}

			// Band i*target..(i+1)*target pays i; an exact multiple pays the higher band. Runs all
			// million steps.
			for (int i = 1; i <= 1000000; i++)
			{
				if (Game.totalSub [5] >= (Game.randSumForSub [5] * i) && Game.totalSub [5] < (Game.randSumForSub [5] * secondNumber))
				{
					Game.subscribers +=  i;
						Freelancers.subsForBonus += i;
				}
					secondNumber++;
				}
				// The next target is 50 to 99, and clearing the tally drops any views past the
				// last band edge.
				Game.randSumForSub[5] = Random.Range(50, 100);
				Game.totalSub[5] = 0;
			}
		
	} 

}
