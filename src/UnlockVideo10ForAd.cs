/*
 * Unlocks the tenth video slot with rewarded ads, counting down a static counter held on
 * SelectVideo. Each press shows an ad while the counter is above zero, and each finished ad lowers
 * the counter by one. Once it reaches zero, a further press performs the unlock.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class UnlockVideo10ForAd : MonoBehaviour
{

	public Text clickOnVideo10toUnl;
	public GameObject UnlockVideoBttn10;
	
	
	public void Start()
    {
        if (Advertisement.isSupported)
        {
            Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID");
        }
    }

	public void Update()
	{
		// Shows the remaining count every frame, so the label follows each decrement made by the
		// ad callback.
		clickOnVideo10toUnl.text = "" + SelectVideo.clickOnVideo10toUnlock;

	}

		public void UnlockVideo10()
	{
		if (SelectVideo.clickOnVideo10toUnlock == 0)
		{
			if (Game.SoundsString == "on") { GameObject.Find("ClickUnlockVideo").GetComponent<AudioSource>().Play(); }
			
			// Index 9 is the tenth entry of Game.unlockingVideo, and setting it to 1 marks that
			// slot as unlocked.
			Game.unlockingVideo[9] = 1;
			Game.numberUnlockVideo += 1;
			UnlockVideoBttn10.SetActive(false);

		}
		else if (SelectVideo.clickOnVideo10toUnlock >= 1)
		{
			if (Game.SoundsString == "on") { GameObject.Find("ClickAudio").GetComponent<AudioSource>().Play(); }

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
				// Unlike the avatar scripts, this callback only decrements and does not unlock at
				// zero; skipped or failed views leave the counter as it is.
				SelectVideo.clickOnVideo10toUnlock--;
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
