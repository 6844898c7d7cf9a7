/*
 * Lets the player unlock the ninth video in one of two ways. If a counter shared through
 * SelectVideo has already reached zero, the unlock is recorded directly. Otherwise each tap shows
 * a rewarded ad, and a finished ad lowers that counter by one. Start initializes advertising when
 * the platform supports it, Update mirrors the counter into a label every frame, and
 * HandleShowResult receives the ad outcome.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public class UnlockVideo9ForAd : MonoBehaviour
{

    public Text clickOnVideo9toUnl;

    public GameObject UnlockVideoBttn9;

    public void Start()
    {
        if (Advertisement.isSupported)
        {
            Advertisement.Initialize("YOUR_GAME_ID");
        }
    }

    public void Update()
    {
        // Refreshed every frame, so the label follows the counter as soon as HandleShowResult
        // lowers it.
        clickOnVideo9toUnl.text = "" + SelectVideo.clickOnVideo9toUnlock;
    }


    public void UnlockVideo9()
    {
        if (SelectVideo.clickOnVideo9toUnlock == 0)
        {
            if (Game.SoundsString == "on")
                GameObject.Find("ClickUnlockVideo").GetComponent<AudioSource>().Play();

            // Index 8 is the ninth slot. The unlock total rises and the button is hidden, so this
            // path cannot run twice from the same button.
            Game.unlockingVideo[8] = 1;
            Game.numberUnlockVideo += 1;
            UnlockVideoBttn9.SetActive(false);
        }
        else if (SelectVideo.clickOnVideo9toUnlock >= 1)
        {
            if (Game.SoundsString == "on")
                GameObject.Find("ClickAudio").GetComponent<AudioSource>().Play();
            // If no ad is ready, the tap only plays the click sound and the counter stays as it
            // is.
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
                // Only a finished ad counts toward unlocking. Skipped and failed ads leave the
                // counter unchanged.
                SelectVideo.clickOnVideo9toUnlock -= 1;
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
