/*
 * Unlocks channel avatar 11 after five completed rewarded ads and lets the player select it. The
 * button handler starts an ad, the callback decrements the shared static counter, and Update
 * displays the counter and removes the lock overlays at zero.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class UnlockAvatar11 : MonoBehaviour {

    public Sprite ChannelImg11;
	public Image ChannelImg;
	/// <summary>
	/// A static counter, so all instances see the same remaining-ad count and it persists across
	/// scene loads within one run.
	/// </summary>
	public static int ad11 = 5;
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
	public void Update() {
		needAd.text = "" + ad11;

		// Runs every frame, so the overlays are hidden again whenever the panel is rebuilt after
		// the unlock.
		if (ad11 == 0) { BlockAvatar.SetActive(false); CostAvatar.SetActive(false); }
		
		if (Avatars.idAvatar == 11) { ChannelImg.sprite = ChannelImg11; }

	}

	public void ava11()
	{
		if (Game.SoundsString == "on") { GameObject.Find("ClickAudio").GetComponent<AudioSource>().Play(); }
		ChannelImg.sprite = ChannelImg11;
		// Selection sets the shared bonus to 2 and records id 11, which Update uses to restore the
		// sprite.
		Avatars.bonusFromAvatar = 2;
		Avatars.idAvatar = 11;

	}


	public void AvaEleven()
	{
		// Presses are ignored once the counter is outside 1 through 5, for example after the
		// unlock at 0.
		if (ad11 <= 5 && ad11 >= 1)
		{
			if (Game.SoundsString == "on") { GameObject.Find("ClickAudio").GetComponent<AudioSource>().Play(); }

			// Without a ready ad, nothing is shown and the count is unchanged.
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
				// Only finished ads count, so five of them take 5 down to 0; skipped or failed ads
				// leave the count as it was.
				ad11--;
				if (ad11 == 0)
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
