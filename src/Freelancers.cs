/*
 * Runs a shop of six freelancer slots. Each buy method checks Game.money, charges the slot's
 * current price, raises its level, applies its effect to shared static state in Game or to this
 * class's view rates, then raises the price by a stepped rule. Update redraws the money, prices,
 * levels and bonus labels every frame from these static fields. Two endless coroutines, ticking
 * every 3 and 5 seconds, spend the view rates profitView and profitView5c on each unlocked video,
 * turning them into views, likes, dislikes, subscribers, quest progress and single coins. Buying
 * only raises the rates; the coroutines pay them out.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

public class Freelancers : MonoBehaviour {
  /// <summary>
  /// Current price per slot, indexed by slot number minus one. Each buy method raises its own entry
  /// after charging, and Update shows entries 0 to 5.
  /// </summary>
  public static int[] costFreelancer = {
    5,
    50,
    300,
    500,
    1000,
    100,
    0,
    0,
    0,
    0
  };

  public static int[] profitFreelancer = {
    1,
    0,
    0,
    0,
    0,
    0,
    0,
    0,
    0,
    0
  };

  /// <summary>
  /// Purchase count per slot. buyFreelancer5 stops at 10; the other slots have no cap.
  /// </summary>
  public static int[] lvlFreelancer = new int[10];

  public Text MoneyText;

  public Text plusSumMoneyChanceText;

  public Text Multi6Freelanser;

  public Text BonusFreer2Text;

  public Text BonusFreer3Text;

  public Text[] CostText = new Text[6];

  public Text[] ProfitText = new Text[6];

  public Text[] LvlText = new Text[6];

  /// <summary>
  /// Views added to every unlocked video on each 3-second tick of PlusProfitVew. Only
  /// buyFreelancer2 raises it.
  /// </summary>
  public static int profitView = 0;

  /// <summary>
  /// Amount the next buyFreelancer2 adds on top of 150, so successive purchases add 150, 200, 250
  /// and so on.
  /// </summary>
  public static int plusForProfitView = 0;

  /// <summary>
  /// Amount the next buyFreelancer3 adds on top of 300, so successive purchases add 300, 350, 400
  /// and so on.
  /// </summary>
  public static int plusForProfitView5c = 0;

  /// <summary>
  /// Shown as the gain from the next buyFreelancer2. Starting at 150 and rising by 50 per purchase,
  /// it matches 150 + plusForProfitView while that starts at zero.
  /// </summary>
  public static int BonusFreer2 = 150;

  public static int BonusFreer3 = 300;

  public static int profitView10x = 0;

  /// <summary>
  /// Views added to every unlocked video on each 5-second tick of PlusProfitVew5c. Only
  /// buyFreelancer3 raises it.
  /// </summary>
  public static int profitView5c = 0;

  public static int subsForBonus = 0;

  public static int bonusForSubs = 0;

  public Slider SliderFreelancer1;

  /// <summary>
  /// Rebuilds every label each frame from the static fields, so a purchase shows up on the next
  /// frame without any extra refresh call.
  /// </summary>
  private void Update() {
    MoneyText.text = Game.money.ToString("N0") + " РУБ";
    for (int i = 0; i < CostText.Length; i++) {
      CostText[0].text = costFreelancer[0].ToString("N0") + " РУБ";
      CostText[1].text = costFreelancer[1].ToString("N0") + " РУБ";
      CostText[2].text = costFreelancer[2].ToString("N0") + " РУБ";
      CostText[3].text = costFreelancer[3].ToString("N0") + " РУБ";
      CostText[4].text = costFreelancer[4].ToString("N0") + " РУБ";
      CostText[5].text = costFreelancer[5].ToString("N0") + " РУБ";
    }
    for (int i = 0; i < LvlText.Length; i++) {
      // Reads lvlFreelancer by label index, so LvlText must hold no more than the ten entries that
      // array has.
      LvlText[i].text = lvlFreelancer[i] + string.Empty;
    }
    plusSumMoneyChanceText.text = "+" + Game.plusSumMoneyChance.ToString("N0") + "к крит.";
    Multi6Freelanser.text = "+30 мин заработка в OFF";
    BonusFreer2Text.text = "+" + BonusFreer2.ToString("N0") + " просмотров/3c";
    BonusFreer3Text.text = "+" + BonusFreer3.ToString("N0") + " просмотров/5с";
  }

  public void Start() {}

  public void buyFreelancer1() {
    if (Game.money >= costFreelancer[0]) {
      if (Game.SoundsString == "on") {
        GameObject.Find("ClickAudio").GetComponent<AudioSource>().Play();
      }
      lvlFreelancer[0]++;
      Game.allFrilancers++;
      // Together with the next line, each purchase raises clickatonce by one plus the current
      // Game.multi. With multi at 2, a purchase adds 3.
      Game.clickatonce++;
      Game.clickatonce = Game.clickatonce + Game.multi;
      Game.money = Game.money - costFreelancer[0];
      // The checks cascade on the already raised price, so one purchase can cross several steps.
      // From 5 the price goes to 10. From 95 it goes +5 to 100, then +20 to 120, then +25 to 145.
      if (costFreelancer[0] >= 5) {
        costFreelancer[0] = costFreelancer[0] + 5;
      }
      if (costFreelancer[0] > 50) {
        costFreelancer[0] = costFreelancer[0] + 20;
      }
      if (costFreelancer[0] > 100) {
        costFreelancer[0] = costFreelancer[0] + 25;
      }
      if (costFreelancer[0] > 200) {
        costFreelancer[0] = costFreelancer[0] + 50;
      }
      if (costFreelancer[0] > 500) {
        costFreelancer[0] = costFreelancer[0] + 150;
      }
      if (costFreelancer[0] > 1000) {
        costFreelancer[0] = costFreelancer[0] + 250;
      }
      if (costFreelancer[0] > 5000) {
        costFreelancer[0] = costFreelancer[0] + 500;
      }
      if (costFreelancer[0] > 10000) {
        costFreelancer[0] = costFreelancer[0] + 1500;
      }
      if (costFreelancer[0] > 50000) {
        costFreelancer[0] = costFreelancer[0] + 2500;
      }
      if (costFreelancer[0] > 100000) {
        costFreelancer[0] = costFreelancer[0] + 7500;
      }
      if (costFreelancer[0] > 500000) {
        costFreelancer[0] = costFreelancer[0] + 15000;
      }
      if (costFreelancer[0] > 1000000) {
        costFreelancer[0] = costFreelancer[0] + 25000;
      }
    }
  }

  public void buyFreelancer2() {
    if (Game.money >= costFreelancer[1]) {
      if (Game.SoundsString == "on") {
        GameObject.Find("ClickAudio").GetComponent<AudioSource>().Play();
      }
      lvlFreelancer[1]++;
      Game.allFrilancers++;
      // Adds 150 plus the growing extra and then widens the extra. After n purchases profitView is
      // 150n + 25n(n-1), so three purchases give 600.
      profitView = profitView + (150 + plusForProfitView);
      plusForProfitView += 50;
      BonusFreer2 += 50;
      profitView10x += 100;
      Game.money -= costFreelancer[1];
      // From 50, the +50 gives 100, which is not over 100, so the next price is 100. From 100, it
      // goes to 150, then past 100 for another +50 to 200.
      if (costFreelancer[1] >= 50) {
        costFreelancer[1] = costFreelancer[1] + 50;
      }
      if (costFreelancer[1] > 100) {
        costFreelancer[1] = costFreelancer[1] + 50;
      }
      if (costFreelancer[1] > 500) {
        costFreelancer[1] = costFreelancer[1] + 150;
      }
      if (costFreelancer[1] > 2500) {
        costFreelancer[1] = costFreelancer[1] + 250;
      }
      if (costFreelancer[1] > 5000) {
        costFreelancer[1] = costFreelancer[1] + 500;
      }
      if (costFreelancer[1] > 10000) {
        costFreelancer[1] = costFreelancer[1] + 1000;
      }

      if (costFreelancer[1] > 100000) {
        costFreelancer[1] = costFreelancer[1] + 3000;
      }
      if (costFreelancer[1] > 1000000) {
        costFreelancer[1] = costFreelancer[1] + 17000;
      }
    }
  }

  public void buyFreelancer3() {
    if (Game.money >= costFreelancer[2]) {
      if (Game.SoundsString == "on") {
        GameObject.Find("ClickAudio").GetComponent<AudioSource>().Play();
      }

      lvlFreelancer[2]++;
      Game.allFrilancers++;
      // Same growth as profitView but starting at 300. After n purchases profitView5c is 300n +
      // 25n(n-1).
      profitView5c = profitView5c + (300 + plusForProfitView5c);
      plusForProfitView5c += 50;
      BonusFreer3 += 50;
      Game.money -= costFreelancer[2];
      // From 300 the next price is 400. From 1000 it goes to 1100, then past 1000 for 1200.
      if (costFreelancer[2] >= 300) {
        costFreelancer[2] = costFreelancer[2] + 100;
      }
      if (costFreelancer[2] > 1000) {
        costFreelancer[2] = costFreelancer[2] + 100;
      }
      if (costFreelancer[2] > 5000) {
        costFreelancer[2] = costFreelancer[2] + 300;
      }
      if (costFreelancer[2] > 10000) {
        costFreelancer[2] = costFreelancer[2] + 500;
      }
      if (costFreelancer[2] > 25000) {
        costFreelancer[2] = costFreelancer[2] + 1500;
      }

      if (costFreelancer[2] > 100000) {
        costFreelancer[2] = costFreelancer[2] + 7500;
      }
      if (costFreelancer[2] > 250000) {
        costFreelancer[2] = costFreelancer[2] + 15000;
      }
      if (costFreelancer[2] > 500000) {
        costFreelancer[2] = costFreelancer[2] + 25000;
      }
      if (costFreelancer[2] > 1000000) {
        costFreelancer[2] = costFreelancer[2] + 50000;
      }
    }
  }

  public void buyFreelancer4() {
    if (Game.money >= costFreelancer[3]) {
      if (Game.SoundsString == "on") {
        GameObject.Find("ClickAudio").GetComponent<AudioSource>().Play();
      }

      lvlFreelancer[3]++;
      Game.allFrilancers++;
      // Each level raises the per-tick coin chance in both coroutines by one percentage point.
      Game.chanceForMoney = Game.chanceForMoney + 1;
      Game.money -= costFreelancer[3];
      // From 500 the next price is 1000. From 5000 it goes to 5500, then past 5000 for 6000.
      if (costFreelancer[3] >= 500) {
        costFreelancer[3] = costFreelancer[3] + 500;
      }
      if (costFreelancer[3] > 5000) {
        costFreelancer[3] = costFreelancer[3] + 500;
      }
      if (costFreelancer[3] > 10000) {
        costFreelancer[3] = costFreelancer[3] + 4000;
      }
      if (costFreelancer[3] > 100000) {
        costFreelancer[3] = costFreelancer[3] + 15000;
      }
    }
  }

  public void buyFreelancer5() {
    if (Game.money >= costFreelancer[4]) {
      if (Game.SoundsString == "on") {
        GameObject.Find("ClickAudio").GetComponent<AudioSource>().Play();
      }
      // The level is checked before it is raised, so at most ten purchases go through. At level 10
      // no money is taken.
      if (lvlFreelancer[4] <= 9) {
        lvlFreelancer[4]++;
        Game.allFrilancers++;
        // Each level doubles the bonus, so ten levels multiply the starting value by 1024.
        // plusSumMoneyChance mirrors it for the label.
        Game.sumMoneyChance *= 2;
        Game.plusSumMoneyChance = Game.sumMoneyChance;
        Game.money = Game.money - costFreelancer[4];
        // Keyed on the new level rather than the price. Starting at 1000, the prices run 2000,
        // 5000, 10000, 20000, 50000, 100000, 150000, 200000, 300000. Level 10 adds nothing.
        if (lvlFreelancer[4] == 1) {
          costFreelancer[4] = costFreelancer[4] + 1000;
        }
        if (lvlFreelancer[4] == 2) {
          costFreelancer[4] = costFreelancer[4] + 3000;
        }
        if (lvlFreelancer[4] == 3) {
          costFreelancer[4] = costFreelancer[4] + 5000;
        }
        if (lvlFreelancer[4] == 4) {
          costFreelancer[4] = costFreelancer[4] + 10000;
        }
        if (lvlFreelancer[4] == 5) {
          costFreelancer[4] = costFreelancer[4] + 30000;
        }
        if (lvlFreelancer[4] == 6) {
          costFreelancer[4] = costFreelancer[4] + 50000;
        }
        if (lvlFreelancer[4] == 7) {
          costFreelancer[4] = costFreelancer[4] + 50000;
        }
        if (lvlFreelancer[4] == 8) {
          costFreelancer[4] = costFreelancer[4] + 50000;
        }
        if (lvlFreelancer[4] == 9) {
          costFreelancer[4] = costFreelancer[4] + 100000;
        }
      }
    }
  }

  public void buyFreelancer6() {
    if (Game.money >= costFreelancer[5]) {
      if (Game.SoundsString == "on") {
        GameObject.Find("ClickAudio").GetComponent<AudioSource>().Play();
      }

      lvlFreelancer[5]++;
      Game.allFrilancers++;
      // Each level adds 30 minutes to the offline bonus held in Game. The label above shows this
      // fixed step.
      Game.offMinutesBonus += 30;
      Game.money -= costFreelancer[5];
      // Starting at 100, the prices run 500, 3000, 8000, 15000, 30000, 50000, 100000, 170000,
      // 300000, 500000 through level 10. After that the price stays the same.
      if (lvlFreelancer[5] == 1) {
        costFreelancer[5] = costFreelancer[5] + 400;
      }
      if (lvlFreelancer[5] == 2) {
        costFreelancer[5] = costFreelancer[5] + 2500;
      }
      if (lvlFreelancer[5] == 3) {
        costFreelancer[5] = costFreelancer[5] + 5000;
      }
      if (lvlFreelancer[5] == 4) {
        costFreelancer[5] = costFreelancer[5] + 7000;
      }
      if (lvlFreelancer[5] == 5) {
        costFreelancer[5] = costFreelancer[5] + 15000;
      }
      if (lvlFreelancer[5] == 6) {
        costFreelancer[5] = costFreelancer[5] + 20000;
      }
      if (lvlFreelancer[5] == 7) {
        costFreelancer[5] = costFreelancer[5] + 50000;
      }
      if (lvlFreelancer[5] == 8) {
        costFreelancer[5] = costFreelancer[5] + 70000;
      }
      if (lvlFreelancer[5] == 9) {
        costFreelancer[5] = costFreelancer[5] + 130000;
      }
      if (lvlFreelancer[5] == 10) {
        costFreelancer[5] = costFreelancer[5] + 200000;
      }
    }
  }

  /// <summary>
  /// Endless loop: every 3 seconds it adds profitView to each unlocked video's counters and turns
  /// crossed thresholds into rewards. It never returns, so it runs until whatever started it stops
  /// it.
  /// </summary>
  public static IEnumerator PlusProfitVew() {
    while (true) {
      // Walks 14 video slots, so every Game per-video array used here needs at least 14 entries.
      // Only slots marked 1 in unlockingVideo take part.
      for (int i = 0; i < 14; i++) {
        if (Game.unlockingVideo[i] == 1) {
          Game.totalViews[i] = Game.totalViews[i] + profitView;
          Game.totalSub[i] = Game.totalSub[i] + profitView;
          Game.countViews[i] = Game.countViews[i] + profitView;
          if (Quest.QuestOn == 1) {
            if (Quest.typeQuest == "views_money" || Quest.typeQuest == "views_subs" ||
                Quest.typeQuest == "views_grant") {
              Quest.indicatorQuest += profitView;
            }
          }
          Game.views[i] = Game.views[i] + profitView;
          Game.AllViews = Game.AllViews + profitView;
          Game.thousandSViews[i] = Game.thousandSViews[i] + profitView;
          // Once accumulated views pass the video's random threshold, likes and dislikes are
          // granted and both the counter and the threshold are reset.
          if (Game.totalViews[i] >= Game.countRand[i]) {
            Game.like_or_dis[i] = UnityEngine.Random.Range(1, 5);
            int q = 2;
            // With q = y + 2, a step matches when countRand*y <= totalViews <= countRand*(y+2).
            // For countRand 50 and totalViews 120, y = 1 and y = 2 match, giving likes 0 + 1 and
            // dislikes 0 + 0.
            for (int y = 0; y <= 1000000; y++) {
              if (Game.totalViews[i] >= Game.countRand[i] * y && Game.totalViews[i] <= Game.countRand[i] * q) {
                // Range(1, 5) yields 1 to 4. Here both branches add the same y/2 likes and y/8
                // dislikes.
                if (Game.like_or_dis[i] < 4) {
                  Game.like[i] = Game.like[i] + (y / 2);
                  Game.dislike[i] = Game.dislike[i] + (y / 8);
                } else {
                  Game.dislike[i] = Game.dislike[i] + (y / 8);
                  Game.like[i] = Game.like[i] + (y / 2);
                }
              }
              q++;
            }
            // The new view threshold is 25 to 74, since the integer upper bound of Random.Range is
            // excluded.
            Game.countRand[i] = Random.Range(25, 75);
            Game.totalViews[i] = 0;
            Game.like_or_dis[i] = 0;
          }
          // Integer division means a rate under 50 yields no subscribers. At the first-purchase
          // rate of 150, each crossing adds 3 subscribers, also counted toward quests and
          // subsForBonus.
          if (Game.totalSub[i] >= Game.randSumForSub[i]) {
            if (Quest.QuestOn == 1) {
              if (Quest.typeQuest == "subs_money" || Quest.typeQuest == "subs_grant") {
                Quest.indicatorQuest += profitView / 50;
              }
            }
            Game.subscribers += profitView / 50;
            subsForBonus += profitView / 50;
            // The next subscriber threshold is 40 to 99.
            Game.randSumForSub[i] = Random.Range(40, 100);
            Game.totalSub[i] = 0;
          }
          // Every 200 accumulated views on a video pay one coin.
          if (Game.thousandSViews[i] >= 200) {
            Game.AllMoney++;
            Game.money++;
            Game.thousandSViews[i] = 0;
          }
          int rand = Random.Range(50, 100);
          // chanceInt is 0 to 99. The inclusive comparison gives a probability of (chanceForMoney
          // + 1)/100 per video per tick, so 1% at zero.
          int chanceInt = Random.Range(0, 100);
          if (chanceInt <= Game.chanceForMoney) {
            Game.AllMoney++;
            Game.money++;
          }

          // A separate counter pays one coin once it reaches a threshold that is re-rolled every
          // tick, between 50 and 99.
          if (Game.countViews[i] >= rand) {
            Game.AllMoney++;
            Game.money++;
            Game.countViews[i] = 0;
          }
        }
      }
      // Controls the tick period. The whole pass over all videos runs in one frame before this
      // wait.
      yield return new WaitForSeconds(3);
    }
  }

  /// <summary>
  /// Same pipeline as PlusProfitVew but driven by profitView5c every 5 seconds, with a different
  /// like split and subscriber threshold range.
  /// </summary>
  public static IEnumerator PlusProfitVew5c() {
    while (true) {
      for (int i = 0; i < 14; i++) {
        if (Game.unlockingVideo[i] == 1) {
          Game.totalViews[i] = Game.totalViews[i] + profitView5c;
          Game.totalSub[i] = Game.totalSub[i] + profitView5c;
          if (Quest.QuestOn == 1) {
            if (Quest.typeQuest == "views_money" || Quest.typeQuest == "views_subs" ||
                Quest.typeQuest == "views_grant") {
              Quest.indicatorQuest += profitView5c;
            }
          }
          Game.views[i] = Game.views[i] + profitView5c;
          Game.AllViews = Game.AllViews + profitView5c;
          Game.countViews[i] = Game.countViews[i] + profitView5c;
          Game.thousandSViews[i] = Game.thousandSViews[i] + profitView5c;
          if (Game.totalViews[i] >= Game.countRand[i]) {
            Game.like_or_dis[i] = UnityEngine.Random.Range(1, 5);
            int q = 2;
            for (int y = 0; y <= 1000000; y++) {
              if (Game.totalViews[i] >= Game.countRand[i] * y && Game.totalViews[i] <= Game.countRand[i] * q) {
                // Unlike the 3-second version, the two branches differ. Rolls 1 to 3 add y/3 likes
                // and y/7 dislikes; a roll of 4 adds y/2 likes and y/8 dislikes.
                if (Game.like_or_dis[i] < 4) {
                  Game.like[i] = Game.like[i] + (y / 3);
                  Game.dislike[i] = Game.dislike[i] + (y / 7);
                } else {
                  Game.dislike[i] = Game.dislike[i] + (y / 8);
                  Game.like[i] = Game.like[i] + (y / 2);
                }
              }
              q++;
            }

            Game.countRand[i] = Random.Range(25, 75);
            Game.totalViews[i] = 0;
            Game.like_or_dis[i] = 0;
          }
          if (Game.totalSub[i] >= Game.randSumForSub[i]) {
            if (Quest.QuestOn == 1) {
              if (Quest.typeQuest == "subs_money" || Quest.typeQuest == "subs_grant") {
                Quest.indicatorQuest += profitView5c / 50;
              }
            }
            Game.subscribers += profitView5c / 50;
            subsForBonus += profitView5c / 50;
            // The next subscriber threshold here is 50 to 119, wider than the 40 to 99 range of
            // the 3-second version.
            Game.randSumForSub[i] = Random.Range(50, 120);
            Game.totalSub[i] = 0;
          }
          if (Game.thousandSViews[i] >= 200) {
            Game.AllMoney++;
            Game.money++;
            Game.thousandSViews[i] = 0;
          }
          int rand = Random.Range(50, 100);
          int chanceInt = Random.Range(0, 100);
          if (chanceInt <= Game.chanceForMoney) {
            Game.AllMoney++;
            Game.money++;
          }
          if (Game.countViews[i] >= rand) {
            Game.AllMoney++;
            Game.money++;
            Game.countViews[i] = 0;
          }
        }
      }
      // A five-second period, against three seconds in PlusProfitVew.
      yield return new WaitForSeconds(5);
    }
  }
}
