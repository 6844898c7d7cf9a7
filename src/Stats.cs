/*
 * Each frame rewrites the statistics labels from static counters on Game and GameAd, so the texts
 * always follow those values without any event wiring.
 */
using UnityEngine;
using UnityEngine.UI;

public class Stats : MonoBehaviour
{
	public Text AllViewsText, AllMoneyText, SubscribersText, UnlockVideoText, ClicksText, NumFinishText, AllFrilancersText, EndGameAdText;

	void Update()
	{
		// The "N0" format shows no decimals and adds the current culture's group separators, so
		// 1234567 reads 1,234,567 under an English culture.
		AllViewsText.text = "КОЛИЧЕСТВО ПРОСМОТРОВ: " + Game.AllViews.ToString("N0");
		AllMoneyText.text = "ЗАРАБОТАНО ДЕНЕГ: " + Game.AllMoney.ToString("N0");
		SubscribersText.text = "ПОДПИСЧИКОВ: " + Game.subscribers.ToString("N0");
		UnlockVideoText.text = "РАЗБЛОКИРОВАНО ВИДЕО: " + Game.numberUnlockVideo.ToString("N0");
		ClicksText.text = "КЛИКОВ: " + Game.allclicks.ToString("N0");
		NumFinishText.text = "ПРОЙДЕНО КВЕСТОВ: " + Game.numFinishQuest.ToString("N0");
		AllFrilancersText.text = "НАНЯТО ФРИЛАНСЕРОВ: " + Game.allFrilancers.ToString("N0");

		EndGameAdText.text = "ВЫЛОЖЕНО РЕКЛАМНЫХ РОЛИКОВ: " + GameAd.endGameAd.ToString("N0");
	}
}
