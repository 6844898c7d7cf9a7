/*
 * Unlocks channel avatar 10 after five completed rewarded ads and lets the player select it. A
 * press starts an ad, the ad callback counts down the static counter, and Update shows that
 * counter and hides the lock once it reaches zero.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class UnlockAvatar10 : MonoBehaviour
{

	public Sprite ChannelImg10;
	public Image ChannelImg;
	/// <summary>
	/// Static, so every instance shares the remaining-ad count and it keeps its value when the
	/// scene is loaded again in the same run.
	/// </summary>
	public static int ad10 = 5;
	public GameObject BlockAvatar;
	public GameObject CostAvatar;
	public Text needAd;

	// Start is called before the first frame update
	public void Start()
	{
		if (Advertisement.isSupported)
		{
			Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID");
		}
	}

	// Update is called once per frame
	public void Update()
	{
		needAd.text = "" + ad10;

		// Checked every frame, so the lock and price overlays stay hidden after the scene is
		// rebuilt, not only right after the unlocking ad.
		if (ad10 == 0) { BlockAvatar.SetActive(false); CostAvatar.SetActive(false); }

		if (Avatars.idAvatar == 10) { ChannelImg.sprite = ChannelImg10; }

	}

	public void ava10()
	{
		if (Game.SoundsString == "on") { GameObject.Find("ClickAudio").GetComponent<AudioSource>().Play(); }
		ChannelImg.sprite = ChannelImg10;
		// Selecting sets the shared avatar bonus to 2 and stores this id, which each avatar
		// script's Update checks to re-apply its sprite.
		Avatars.bonusFromAvatar = 2;
		Avatars.idAvatar = 10;

	}


	public void AvaTen()
	{
		// Each press from the starting value down to 1 only shows the ad. The counter drops, and the
		// avatar unlocks at 0, in HandleShowResult.
		if (ad10 <= 5 && ad10 >= 1)
		{
			if (Game.SoundsString == "on") { GameObject.Find("ClickAudio").GetComponent<AudioSource>().Play(); }

			if (Advertisement.IsReady())
			{
				// If no ad is ready, the press does nothing and the counter keeps its value.
				var options = new ShowOptions { resultCallback = HandleShowResult };
				Advertisement.Show("rewardedVideo", options);
			}
		}

	}


	public void HandleShowResult(ShowResult result)
	{
		switch (result)
		{
			case ShowResult.Finished:
				Debug.Log("The ad was successfully shown.");
				// Trace: 5 becomes 4 after the first finished ad, and the fifth finished ad brings
				// it to 0, which unlocks the avatar below.
				ad10--;
				if (ad10 == 0)
				{
					BlockAvatar.SetActive(false);
					CostAvatar.SetActive(false);
					Game.numberUnlockAvatars += 1;

					if (Game.SoundsString == "on") { GameObject.Find("ClickUnlockVideo").GetComponent<AudioSource>().Play(); }
				}
				break;

			case ShowResult.Skipped:
				Debug.Log("The ad was skipped before reaching the end.");
				break;

			case ShowResult.Failed:
				Debug.LogError("The ad failed to be shown.");
				break;
		}
	}
}
