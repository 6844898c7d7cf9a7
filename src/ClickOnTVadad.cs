/*
 * Initializes Unity Ads, then runs an endless timer that shows the TVad prompt for 30 seconds
 * after every 140 seconds hidden. Clicking the prompt plays a rewarded video if one is ready and
 * hides the prompt, and HandleShowResult adds 2 grants only when the video is watched to the end.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Advertisements;

public class ClickOnTVadad : MonoBehaviour
{

    public GameObject TVad;

    public void Start()
    {
        if (Advertisement.isSupported)
        {
            Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID", true);
        }
        StartCoroutine(TVadWatch());
    }

    public IEnumerator TVadWatch()
    {


        // Each cycle lasts 170 seconds: the prompt appears at 140, 310 and 480 seconds after Start
        // and disappears 30 seconds later each time.
        while (true)
        {
            yield return new WaitForSeconds(140f);
            TVad.SetActive(true);
            if (Game.SoundsString == "on")
                GameObject.Find("Notification").GetComponent<AudioSource>().Play();

            yield return new WaitForSeconds(30f);

            TVad.SetActive(false);
        }
    }

    public void HandleShowResult(ShowResult result)
    {
        switch (result)
        {
            case ShowResult.Finished:
                Debug.Log("The ad was successfully shown.");
                Game.grants += 2;
                break;
            case ShowResult.Skipped:
                Debug.Log("The ad was skipped before reaching the end.");
                break;
            case ShowResult.Failed:
                Debug.LogError("The ad failed to be shown.");
                break;
        }
    }

    public void clickOnTVad()
    {
        // With no ad ready, the click does nothing and the prompt stays until its timer hides it.
        if (Advertisement.IsReady())
        {
            ShowOptions options = new ShowOptions();
            options.resultCallback = HandleShowResult;
            Advertisement.Show("rewardedVideo", options);
            TVad.SetActive(false);
           
        }
    }


}
