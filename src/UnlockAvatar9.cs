/*
 * Unlocks channel avatar 9 after five completed rewarded ads and lets the player select it. A
 * press starts an ad, the callback lowers a static counter, and Update shows that counter and
 * hides the lock overlays once it reaches zero.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class UnlockAvatar9 : MonoBehaviour
{

	public Sprite ChannelImg9;
	public Image ChannelImg;
	/// <summary>
	/// Static, so every instance shares this count of 5 and it is kept when the scene loads again
	/// during the run.
	/// </summary>
	public static int ad9 = 5;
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
		needAd.text = "" + ad9;

		// Checked every frame, so the lock and price overlays stay hidden after the unlock even
		// when rebuilt.
		if (ad9 == 0) { BlockAvatar.SetActive(false); CostAvatar.SetActive(false); }

		if (Avatars.idAvatar == 9) { ChannelImg.sprite = ChannelImg9; }

	}

	public void ava9()
	{
		if (Game.SoundsString == "on") { GameObject.Find("ClickAudio").GetComponent<AudioSource>().Play(); }
		ChannelImg.sprite = ChannelImg9;
		// Selection sets the shared bonus to 2 and stores id 9, which Update uses to restore the
		// sprite.
		Avatars.bonusFromAvatar = 2;
		Avatars.idAvatar = 9;

	}


	public void AvaNine()
	{
		// Only counts from 1 through 5 start an ad, so the button is inert once the avatar is
		// unlocked.
		if (ad9 <= 5 && ad9 >= 1)
		{
			if (Game.SoundsString == "on") { GameObject.Find("ClickAudio").GetComponent<AudioSource>().Play(); }

			// If no ad is ready, the press does nothing and the counter is unchanged.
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
				// Only finished views count; five of them take 5 to 0 and run the unlock block.
				ad9--;
				if (ad9 == 0)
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
