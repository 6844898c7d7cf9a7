/*
 * Unlocks channel avatar 12 after five completed rewarded ads and lets the player select it. A
 * press requests an ad, the result callback lowers a static counter, and Update mirrors that
 * counter and drops the lock overlays once it hits zero.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class UnlockAvatar12 : MonoBehaviour
{

	public Sprite ChannelImg12;
	public Image ChannelImg;
	/// <summary>
	/// Static, so the count is shared across instances and kept across scene reloads during the
	/// session.
	/// </summary>
	public static int ad12 = 5;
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
		needAd.text = "" + ad12;

		// Re-checked each frame, so the unlocked state shows again after the scene or panel is
		// recreated.
		if (ad12 == 0) { BlockAvatar.SetActive(false); CostAvatar.SetActive(false); }

		if (Avatars.idAvatar == 12) { ChannelImg.sprite = ChannelImg12; }

	}

	public void ava12()
	{
		if (Game.SoundsString == "on") { GameObject.Find("ClickAudio").GetComponent<AudioSource>().Play(); }
		ChannelImg.sprite = ChannelImg12;
		// Picking this avatar sets the shared bonus to 2 and stores id 12, which Update compares
		// to put the sprite back.
		Avatars.bonusFromAvatar = 2;
		Avatars.idAvatar = 12;

	}


	public void AvaTwelve()
	{
		// Only counts from 1 through 5 start an ad, so presses after the unlock do nothing.
		if (ad12 <= 5 && ad12 >= 1)
		{
			if (Game.SoundsString == "on") { GameObject.Find("ClickAudio").GetComponent<AudioSource>().Play(); }

			// If the ad is not ready, the press is silently dropped with no change to the counter.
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
				// Skipped and failed results fall through without decrementing, so only full views
				// move 5 toward 0.
				ad12--;
				if (ad12 == 0)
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
