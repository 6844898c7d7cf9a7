/*
 * Runs one video's screen on slot 11 of the shared Game arrays. Update copies money, grants, crit
 * chance, subscribers and this slot's views, likes and dislikes into the labels on every frame.
 * ClickViews, the click handler, adds clickatonce times bonusFromAvatar views to the slot's
 * counters. It can then turn those views into likes, dislikes, money and subscribers. All this
 * state is static on other classes, so the labels show a change on the next frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class Video12:MonoBehaviour {

	public int count;
	public int randNum = 30;
	public int rand;
	public int rand1;
	public int randLikeOrDis;
	public int rand2;
	public int rand3;
	public int rand4;
	public int rand5;
	public int rand6;
	public static string FormView = string.Empty;
	public static string FormSub = string.Empty;
	public static string FormLike = string.Empty;
	public static string FormDislike = string.Empty;
	public static string FormMoney = string.Empty;
	public Text ViewsText;
	public Text LikeText;
	public Text DislikeText;
	public Text SubscribersText;
	public Text MoneyText;
	public Text GrantsText;
	public Text PlusViewText;
	public Text ChanceForMoneyText;
	public GameObject canvas;
	public GameObject[] prefabs = new GameObject[3];


	void Update(){
		FormMoney = Game.money.ToString("n0");
		MoneyText.text = FormMoney + " РУБ";
		GrantsText.text = Game.grants +string.Empty;
		FormView = Game.views [11].ToString ("n0");
		ViewsText.text = FormView + " views";
		PlusViewText.text = "+" + Game.clickatonce * Avatars.bonusFromAvatar + " VIEWS";
		FormLike = Game.like [11].ToString ("n0");
		FormDislike = Game.dislike [11].ToString ("n0");
		LikeText.text = string.Empty + FormLike;
		DislikeText.text = string.Empty + FormDislike;
		FormSub = Game.subscribers.ToString ("n0");
		SubscribersText.text = FormSub + " subscribers";
		ChanceForMoneyText.text = Game.chanceForMoney + "% крит.";
	}

	public void ClickViews(){
		if (Game.SoundsString == "on") {
			GameObject.Find ("ClickBttn").GetComponent<AudioSource> ().Play ();
		}
		// This counter is static on GamesBanners and is shared by every video screen here, so 1000
		// clicks across all of them give one grant.
		GamesBanners.clicksForGrant++;
		if (GamesBanners.clicksForGrant >= 1000) {
			Game.grants++;
			GamesBanners.clicksForGrant = 0;
		}
		Game.allclicks++;
		count ++;
		rand1 = Random.Range (50, 90);
		randLikeOrDis = randLikeOrDis + (Game.clickatonce * Avatars.bonusFromAvatar);
		// The threshold rand1 is 50 to 89, because integer Random.Range excludes its maximum. Once
		// the accumulated views reach it, likeOrDis (1 to 4) sends one roll in four to the dislike
		// branch.
		if (randLikeOrDis >= rand1) {
			int likeOrDis = Random.Range (1, 5);
			if (likeOrDis == 1) {
				if (randLikeOrDis >= rand1) {
					// A surplus below one threshold gives one dislike. Otherwise the surplus in
					// whole thresholds, minus one, becomes likes in chunks of five, with one more
					// dislike per chunk taken while more than five remain. With 800 views and a
					// threshold of 50: 750 / 50 − 1 = 14, so 5 + 5 + 4 likes and 1 + 2 dislikes.
					rand5 = randLikeOrDis - rand1;
					if (rand5 < rand1) {
						Game.dislike [11]++;
					} else {
						rand5 = rand5 / rand1;
						rand5 -= 1;
						Game.dislike [11]++;
						while (rand5 > 5) {
							Game.like [11] += 5;
							rand5 -= 5;
							rand6++;
						}
						Game.like [11] = Game.like [11] + rand5;
						Game.dislike [11] = Game.dislike [11] + rand6;
						randLikeOrDis = 0;
						rand3 = 0;
						rand4 = 0;
						rand5 = 0;
						rand6 = 0;
					}
				} else {
					Game.dislike [11] += 1;
					randLikeOrDis = 0;
					rand3 = 0;
					rand4 = 0;
					rand5 = 0;
					rand6 = 0;
				}
			} else {
				if (randLikeOrDis >= rand1) {
					// In the like branch, a surplus below one threshold gives one like, and 1 to 4
					// whole thresholds give that many likes. Exactly 5 gives 4 likes and 1
					// dislike. Above 5, likes come in chunks of five with a dislike for each
					// chunk, so 12 gives 12 likes and 2 dislikes.
					rand5 = randLikeOrDis - rand1;
					if (rand5 < rand1) {
						Game.like [11]++;
					} else {
						rand5 = rand5 / rand1;
						if (rand5 < 5) {
							Game.like [11] += rand5;
							randLikeOrDis = 0;
							rand3 = 0;
							rand4 = 0;
							rand5 = 0;
							rand6 = 0;
						} else if (rand5 == 5) {
							rand5 -= 1;
							Game.like [11] += rand5;
							Game.dislike [11] += 1;
							randLikeOrDis = 0;
							rand3 = 0;
							rand4 = 0;
							rand5 = 0;
							rand6 = 0;
						} else {
							while (rand5 > 5) {
								Game.like [11] += 5;
								rand5 -= 5;
								rand6++;
							}
							Game.like [11] += rand5;
							Game.dislike [11] += rand6;
							randLikeOrDis = 0;
							rand3 = 0;
							rand4 = 0;
							rand5 = 0;
							rand6 = 0;
						}
					}
				} else {
					Game.like [11] += 1;
					randLikeOrDis = 0;
					rand3 = 0;
					rand4 = 0;
					rand5 = 0;
					rand6 = 0;
				}
			}
				randLikeOrDis = 0;
				rand3 = 0;
				rand4 = 0;
				rand5 = 0;
				rand6 = 0;
		}
		Game.totalViews [11] = Game.totalViews [11]+ (Game.clickatonce * Avatars.bonusFromAvatar);
		Game.countViews [11] = Game.countViews [11] +(Game.clickatonce * Avatars.bonusFromAvatar);
		Game.totalSub [11] = Game.totalSub [11] + (Game.clickatonce * Avatars.bonusFromAvatar);
		GameObject flyer = Instantiate (prefabs [0], prefabs [0].transform.position, Quaternion.identity);
		flyer.transform.SetParent (canvas.transform);
		Destroy (flyer, 1f);
		if (Quest.QuestOn == 1) {
			if (Quest.typeQuest == "views_money" || Quest.typeQuest == "views_subs" ||Quest.typeQuest == "views_grant" ) {
				Quest.indicatorQuest = Quest.indicatorQuest + (Game.clickatonce * Avatars.bonusFromAvatar);
			}
		}
		Game.views [11] = Game.views [11] + (Game.clickatonce * Avatars.bonusFromAvatar);
		Game.AllViews = Game.AllViews + (Game.clickatonce * Avatars.bonusFromAvatar);
		Game.thousandSViews [11] = Game.thousandSViews [11] + (Game.clickatonce * Avatars.bonusFromAvatar);
		count = 0; 
		// rand is 1 to 99, so chanceForMoney acts as a percentage. A crit pays sumMoneyChance plus
		// half of it (10 pays 15) into both AllMoney and money.
		rand = Random.Range (1, 100);
		if (rand <= Game.chanceForMoney) {
			Game.AllMoney = Game.AllMoney + Game.sumMoneyChance + ((Game.sumMoneyChance * 50) / 100);
			Game.money = Game.money + Game.sumMoneyChance + ((Game.sumMoneyChance * 50) / 100);
		}
		// Pays countViews / randNum plus half of countViews over randNum, then clears the counter.
		// For example, 60 views with randNum 30 pay 2 + 1 = 3. randNum is a divisor here, so it
		// must stay above zero.
		if (Game.countViews [11] >= randNum) {
			Game.AllMoney += Game.countViews [11] / randNum + (((Game.countViews [11] * 50) / 100) / randNum);
			Game.money += Game.countViews [11] / randNum + (((Game.countViews [11] * 50) / 100) / randNum);
			Game.countViews [11] = 0;
		}
		if (Game.totalSub [11] >= Game.randSumForSub [11]) {
			int secondNumber = 2;
			if (Quest.typeQuest == "subs_money" ||Quest.typeQuest == "subs_grant" ) {
				Quest.indicatorQuest++;
			}
			// The loop always makes a million passes. Pass i checks whether totalSub lies within
			// [i, i+1) times the target. A target of 60 with a totalSub of 130 matches only at
			// i = 2, which adds 2 subscribers.
			for (int i = 1; i <= 1000000; i++) {
				if (Game.totalSub [11] >= (Game.randSumForSub [11] * i) && Game.totalSub [11] < (Game.randSumForSub [11] * secondNumber)) {
					Game.subscribers += i;
					Freelancers.subsForBonus+=i;
				}
				secondNumber++;
			}
			// The next target is drawn from 50 to 99, and progress toward it restarts from zero.
			Game.randSumForSub [11] = Random.Range (50, 100);
			Game.totalSub [11] = 0;
		}
	}
}
