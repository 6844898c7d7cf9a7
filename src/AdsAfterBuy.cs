/*
 * Plays a rewarded Unity Ads video when one is ready and only logs how the viewing ended, so no
 * reward is granted from here.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public class AdsAfterBuy : MonoBehaviour
{
    private void Update()
    {
    }

    public static void UnlockVideo()
    {

        // When no ad is loaded, the call does nothing and no callback fires.
        if (Advertisement.IsReady())
        {
            ShowOptions options = new ShowOptions();
            options.resultCallback = HandleShowResult;
            Advertisement.Show("rewardedVideo", options);

        }
    }

    public static void HandleShowResult(ShowResult result)
    {
        // The outcome is written to the console only.
        switch (result)
        {
            case ShowResult.Finished:
                Debug.Log("The ad was successfully shown.");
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
