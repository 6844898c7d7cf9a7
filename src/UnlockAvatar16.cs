/*
 * Unlocks channel avatar 16 after ten completed rewarded ads and lets the player select it.
 * Pressing starts an ad, the result callback counts a static counter down, and Update shows the
 * counter and hides the lock overlays at zero.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class UnlockAvatar16 : MonoBehaviour
{

	public Sprite ChannelImg16;
	public Image ChannelImg;
	/// <summary>
	/// Static, so all instances share this count of 10 and it persists for the rest of the session.
	/// </summary>
	public static int ad16 = 10;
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
		needAd.text = "" + ad16;

		// Re-evaluated each frame, so the unlocked state is restored whenever these objects are
		// recreated.
		if (ad16 == 0) { BlockAvatar.SetActive(false); CostAvatar.SetActive(false); }

		if (Avatars.idAvatar == 16) { ChannelImg.sprite = ChannelImg16; }

	}

	public void ava16()
	{
		if (Game.SoundsString == "on") { GameObject.Find("ClickAudio").GetComponent<AudioSource>().Play(); }
		ChannelImg.sprite = ChannelImg16;
		// This avatar sets the shared bonus to 3 and records id 16 for the sprite check in Update.
		Avatars.bonusFromAvatar = 3;
		Avatars.idAvatar = 16;

	}


	public void AvaSixteen()
	{
		// Ads are offered only while the count is between 1 and 10; at 0 presses do nothing.
		if (ad16 <= 10 && ad16 >= 1)
		{
			if (Game.SoundsString == "on") { GameObject.Find("ClickAudio").GetComponent<AudioSource>().Play(); }

			// An ad that is not ready leaves the press with no effect.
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
				// Trace: after nine finished ads the count is 1; the tenth makes it 0, counts the
				// unlock and plays the unlock sound.
				ad16--;
				if (ad16 == 0)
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
