/*
 * Unlocks channel avatar 15 after ten completed rewarded ads and lets the player select it. The
 * press handler asks for an ad, the callback lowers a static counter, and Update displays the
 * counter and removes the lock overlays when it reaches zero.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class UnlockAvatar15 : MonoBehaviour
{

    public Sprite ChannelImg15;
	public Image ChannelImg;
	/// <summary>
	/// Static, so one remaining-ad count is shared by all instances and kept across scene loads
	/// within the run.
	/// </summary>
	public static int ad15 = 10;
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
		needAd.text = "" + ad15;

		// Runs every frame, so the overlays are hidden again after a reload once the counter is 0.
		if (ad15 == 0) { BlockAvatar.SetActive(false); CostAvatar.SetActive(false); }

		if (Avatars.idAvatar == 15) { ChannelImg.sprite = ChannelImg15; }

	}

	public void ava15()
	{
		if (Game.SoundsString == "on") { GameObject.Find("ClickAudio").GetComponent<AudioSource>().Play(); }
		ChannelImg.sprite = ChannelImg15;
		// Selection sets a bonus of 3 and id 15; Update compares the id to re-apply this sprite.
		Avatars.bonusFromAvatar = 3;
		Avatars.idAvatar = 15;

	}


	public void AvaFifteen()
	{
		// Out-of-range counts, such as 0 after the unlock, skip the ad entirely.
		if (ad15 <= 10 && ad15 >= 1)
		{
			if (Game.SoundsString == "on") { GameObject.Find("ClickAudio").GetComponent<AudioSource>().Play(); }

			// If no ad is ready, nothing is shown and the count keeps its value.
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
				// Skipped or failed views do not count; ten finished views take 10 to 0 and
				// trigger the unlock block.
				ad15--;
				if (ad15 == 0)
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
