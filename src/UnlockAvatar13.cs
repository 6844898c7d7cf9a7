/*
 * Unlocks channel avatar 13 after ten completed rewarded ads and lets the player select it.
 * Pressing starts an ad, the callback lowers a static counter, and Update shows that counter and
 * hides the lock overlays when it reaches zero.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class UnlockAvatar13 : MonoBehaviour
{

	public Sprite ChannelImg13;
	public Image ChannelImg;
	/// <summary>
	/// Starts at 10, twice the count of avatars 9 through 12, and is shared by all instances
	/// because it is static.
	/// </summary>
	public static int ad13 = 10;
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
		needAd.text = "" + ad13;

		// Evaluated each frame, so the overlays stay hidden after an unlock even when the scene is
		// reloaded.
		if (ad13 == 0) { BlockAvatar.SetActive(false); CostAvatar.SetActive(false); }

		if (Avatars.idAvatar == 13) { ChannelImg.sprite = ChannelImg13; }

	}

	public void ava13()
	{
		if (Game.SoundsString == "on") { GameObject.Find("ClickAudio").GetComponent<AudioSource>().Play(); }
		ChannelImg.sprite = ChannelImg13;
		// This avatar gives a bonus of 3 instead of the 2 set by avatars 9 through 12, and id 13
		// lets Update restore its sprite.
		Avatars.bonusFromAvatar = 3;
		Avatars.idAvatar = 13;

	}


	public void AvaThirteen()
	{
		// The upper bound matches the starting value of 10; at 0 the press is ignored.
		if (ad13 <= 10 && ad13 >= 1)
		{
			if (Game.SoundsString == "on") { GameObject.Find("ClickAudio").GetComponent<AudioSource>().Play(); }

			// No ready ad means no view and no change to the counter.
			if (Advertisement.IsReady())
			{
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
				// Trace: ten finished ads take 10 down to 0, and only then is the unlock counted
				// and the unlock sound played.
				ad13--;
				if (ad13 == 0)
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
