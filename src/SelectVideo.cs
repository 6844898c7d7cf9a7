/*
 * Runs a shop panel where thirteen videos, stored at indexes 1 to 13 of Game.unlockingVideo, are
 * unlocked by spending money or grants, by reaching a subscriber count, or by watching rewarded
 * ads. Each button handler checks its condition, deducts any cost, sets its flag to 1, increments
 * Game.numberUnlockVideo and hides its button. All handlers except those for videos 9 and 10 then
 * call AdsAfterBuy.UnlockVideo. Videos 9 and 10 instead count down static counters in
 * HandleShowResult, and idads tells that callback which counter a finished ad belongs to. Update
 * re-applies the flags every frame and refreshes the remaining ad counts.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class SelectVideo : MonoBehaviour {
	public GameObject UnlockVideoBttn2;
	public GameObject UnlockVideoBttn3;
	public GameObject UnlockVideoBttn4;
	public GameObject UnlockVideoBttn5;
	public GameObject UnlockVideoBttn6;
	public GameObject UnlockVideoBttn7;
	public GameObject UnlockVideoBttn8;
	public GameObject UnlockVideoBttn9;
	public GameObject UnlockVideoBttn10;
	public GameObject UnlockVideoBttn11;
	public GameObject UnlockVideoBttn12;
	public GameObject UnlockVideoBttn13;
	public GameObject UnlockVideoBttn14;

	public GameObject Page1Bttn;
	public GameObject Page2Bttn;
	public GameObject Page1Pan;
	public GameObject Page2Pan;

	public int costUnlockVideo = 1000;

	/// <summary>
	/// These are static, so every SelectVideo instance shares them and they keep their values while
	/// the app runs. Each one is the number of finished ads still needed, starting from 20 and 30.
	/// </summary>
	public static int clickOnVideo9toUnlock = 20;
	public static int clickOnVideo10toUnlock = 30;
	/// <summary>
	/// Set to 1 for video 9 or 2 for video 10 just before an ad is shown, because the callback only
	/// receives the result and not which button started it.
	/// </summary>
	public int idads;

	public Text clickOnVideo10toUnl;
	public Text clickOnVideo9toUnl;
	public Text video9how;
	public Text video10how;

	/// <summary>
	/// Calling checkUnlockVideo every frame keeps buttons hidden even when a flag was set outside
	/// this class. The labels are rebuilt each frame so they pick up counter changes made by
	/// HandleShowResult.
	/// </summary>
	void Update () {
		checkUnlockVideo();

		clickOnVideo9toUnl.text = ("" + SelectVideo.clickOnVideo9toUnlock);

		clickOnVideo10toUnl.text = ("" + SelectVideo.clickOnVideo10toUnlock);

		video9how.text = ("ОТКРЫТЬ ЗА " + SelectVideo.clickOnVideo9toUnlock + " РЕКЛАМЫ");
		video10how.text = ("ОТКРЫТЬ ЗА " + SelectVideo.clickOnVideo10toUnlock + " РЕКЛАМЫ");
	}

	/// <summary>
	/// Ads are initialized once, when the component starts, and only on platforms that report
	/// support.
	/// </summary>
	public void Start () {
		if (Advertisement.isSupported)
			{
				Advertisement.Initialize ("YOUR_GAME_ID");
			}
	}
	/// <summary>
	/// Button N maps to array index N-1, so video 2 uses index 1. It needs only 200 money and has
	/// no subscriber requirement.
	/// </summary>
	public void UnlockVideo2(){
		if(Game.money>=200) {
			if(Game.SoundsString == "on") {
			    GameObject.Find("ClickUnlockVideo").GetComponent<AudioSource>().Play();
			}
			Game.money -= 200;
			Game.unlockingVideo[1] = 1;
			Game.numberUnlockVideo++;
			UnlockVideoBttn2.SetActive(false);
			AdsAfterBuy.UnlockVideo();
		}
	}

	public void UnlockVideo3(){
		// Both conditions must hold, but only money is spent. For example, 12000 money with 900
		// subscribers does nothing, while 12000 money with 1000 subscribers leaves 2000 money.
		if(Game.money>=10000 && Game.subscribers >= 1000) {
			if(Game.SoundsString == "on") {
			    GameObject.Find("ClickUnlockVideo").GetComponent<AudioSource>().Play();
			}
			Game.money -=10000;
			Game.unlockingVideo[2]=1;
			Game.numberUnlockVideo++;
			UnlockVideoBttn3.SetActive(false);
			AdsAfterBuy.UnlockVideo();
		}
	}

	public void UnlockVideo4(){
		if(Game.money>=50000 && Game.subscribers >= 20000) {
			if(Game.SoundsString == "on") {
			    GameObject.Find("ClickUnlockVideo").GetComponent<AudioSource>().Play();
			}
			Game.money -=50000;
			Game.unlockingVideo[3]=1;
			Game.numberUnlockVideo++;
			UnlockVideoBttn4.SetActive(false);
			AdsAfterBuy.UnlockVideo();
		}
	}

	public void UnlockVideo5(){
		if(Game.money>=100000 && Game.subscribers >= 50000) {
			if(Game.SoundsString == "on") {
			    GameObject.Find("ClickUnlockVideo").GetComponent<AudioSource>().Play();
			}
			Game.money -=100000;
			Game.unlockingVideo[4]=1;
			Game.numberUnlockVideo++;
			UnlockVideoBttn5.SetActive(false);
			AdsAfterBuy.UnlockVideo();
		}
	}

	public void UnlockVideo6(){
		if(Game.money>=200000 && Game.subscribers >= 100000) {
			if(Game.SoundsString == "on") {
			    GameObject.Find("ClickUnlockVideo").GetComponent<AudioSource>().Play();
			}
			Game.money -=200000;
			Game.unlockingVideo[5]=1;
			Game.numberUnlockVideo++;
			UnlockVideoBttn6.SetActive(false);
			AdsAfterBuy.UnlockVideo();
		}
	}
	public void UnlockVideo7(){
		// Videos 7 and 8 are paid in grants rather than money, so balance checks use Game.grants.
		if(Game.grants >=100) {
			if(Game.SoundsString == "on") {
			    GameObject.Find("ClickUnlockVideo").GetComponent<AudioSource>().Play();
			}
			Game.grants -=100;
			Game.unlockingVideo[6]=1;
			Game.numberUnlockVideo++;
			UnlockVideoBttn7.SetActive(false);			
			AdsAfterBuy.UnlockVideo();
		}
	}
	public void UnlockVideo8(){
		if(Game.grants >=200) {
			if(Game.SoundsString == "on") {
			    GameObject.Find("ClickUnlockVideo").GetComponent<AudioSource>().Play();
			}
			Game.grants -=200;
			Game.unlockingVideo[7]=1;
			Game.numberUnlockVideo++;
			UnlockVideoBttn8.SetActive(false);
			AdsAfterBuy.UnlockVideo();
		}
	}
	public void UnlockVideo9(){
		// A counter of zero means every required ad has been watched, so the click unlocks the
		// video at no cost. A counter above zero starts another ad instead.
		if (clickOnVideo9toUnlock == 0){
			if(Game.SoundsString == "on") {
			    GameObject.Find("ClickUnlockVideo").GetComponent<AudioSource>().Play();
			}
			Game.unlockingVideo[8]=1;
			Game.numberUnlockVideo++;
			UnlockVideoBttn9.SetActive(false);
		} else if (clickOnVideo9toUnlock >= 1) {
			// If no ad is ready, the click does nothing and the counter stays the same.
			if (Advertisement.IsReady()) {
				idads = 1;
				ShowOptions options = new ShowOptions ();
		        options.resultCallback = HandleShowResult;
				Advertisement.Show ("rewardedVideo", options); 
			}
		}
	}
	public void UnlockVideo10(){
		if (clickOnVideo10toUnlock == 0){
			if(Game.SoundsString == "on") {
			    GameObject.Find("ClickUnlockVideo").GetComponent<AudioSource>().Play();
			}
			Game.unlockingVideo[9]=1;
			Game.numberUnlockVideo++;
			UnlockVideoBttn10.SetActive(false);
		} else if (clickOnVideo10toUnlock >= 1) {
			if (Advertisement.IsReady()) {
				idads = 2;
				ShowOptions options = new ShowOptions ();
		        options.resultCallback = HandleShowResult;
				Advertisement.Show ("rewardedVideo", options); 
			}
		}
	}
	public void UnlockVideo11(){
		// Videos 11 to 14 are subscriber milestones: nothing is deducted, and the subscriber count
		// stays as it is.
		if(Game.subscribers >=100000) {
			if(Game.SoundsString == "on") {
			    GameObject.Find("ClickUnlockVideo").GetComponent<AudioSource>().Play();
			}
			Game.unlockingVideo[10]=1;
			Game.numberUnlockVideo++;
			UnlockVideoBttn11.SetActive(false);
			AdsAfterBuy.UnlockVideo();
		}
	}
	public void UnlockVideo12(){
		if(Game.subscribers >=1000000) {
			if(Game.SoundsString == "on") {
			    GameObject.Find("ClickUnlockVideo").GetComponent<AudioSource>().Play();
			}
			Game.unlockingVideo[11]=1;
			Game.numberUnlockVideo++;
			UnlockVideoBttn12.SetActive(false);
			AdsAfterBuy.UnlockVideo();
		}
	}
	public void UnlockVideo13(){
		if(Game.subscribers >=1000000) {
			if(Game.SoundsString == "on") {
			    GameObject.Find("ClickUnlockVideo").GetComponent<AudioSource>().Play();
			}
			Game.unlockingVideo[12]=1;
			Game.numberUnlockVideo++;
			UnlockVideoBttn13.SetActive(false);
			AdsAfterBuy.UnlockVideo();
		}
	}
	public void UnlockVideo14(){
		if(Game.subscribers >=10000000) {
			if(Game.SoundsString == "on") {
			    GameObject.Find("ClickUnlockVideo").GetComponent<AudioSource>().Play();
			}
			Game.unlockingVideo[13]=1;
			Game.numberUnlockVideo++;
			UnlockVideoBttn14.SetActive(false);
			AdsAfterBuy.UnlockVideo();
		}
	}
	/// <summary>
	/// Only a finished ad lowers a counter, so a skipped or failed ad gives no progress. For
	/// example, with clickOnVideo9toUnlock at 20 and idads 1, one finished ad makes it 19, and the
	/// label shows 19 on the next Update.
	/// </summary>
	public void HandleShowResult (ShowResult result) {
		switch (result) {
			case ShowResult.Finished:
				Debug.Log ("The ad was successfully shown.");
				if (idads == 1){
					clickOnVideo9toUnlock--;
				}
				if (idads == 2){
					clickOnVideo10toUnlock--;
				}
				break;
			case ShowResult.Skipped:
				Debug.Log ("The ad was skipped before reaching the end.");
				break;
			case ShowResult.Failed:
				Debug.LogError ("The ad failed to be shown.");
				break;
		}
	}
	/// <summary>
	/// This method only hides buttons and never shows them again, so clearing a flag back to 0 does
	/// not bring a button back while this panel is active. Flag index i controls button i+1.
	/// </summary>
	public void checkUnlockVideo() {
		if (Game.unlockingVideo[1] == 1){
			UnlockVideoBttn2.SetActive(false);
		}
		if (Game.unlockingVideo[2] == 1){
			UnlockVideoBttn3.SetActive(false);
		}
		if (Game.unlockingVideo[3] == 1){
			UnlockVideoBttn4.SetActive(false);
		}
		if (Game.unlockingVideo[4] == 1){
			UnlockVideoBttn5.SetActive(false);
		}
		if (Game.unlockingVideo[5] == 1){
			UnlockVideoBttn6.SetActive(false);
		}
		if (Game.unlockingVideo[6] == 1){
			UnlockVideoBttn7.SetActive(false);
		}
		if (Game.unlockingVideo[7] == 1){
			UnlockVideoBttn8.SetActive(false);
		}
		if (Game.unlockingVideo[8] == 1){
			UnlockVideoBttn9.SetActive(false);
		}
		if (Game.unlockingVideo[9] == 1){
			UnlockVideoBttn10.SetActive(false);
		}

		if (Game.unlockingVideo[10] == 1){
			UnlockVideoBttn11.SetActive(false);
		}
		if (Game.unlockingVideo[11] == 1){
			UnlockVideoBttn12.SetActive(false);
		}
		if (Game.unlockingVideo[12] == 1){
			UnlockVideoBttn13.SetActive(false);
		}
		if (Game.unlockingVideo[13] == 1){
			UnlockVideoBttn14.SetActive(false);
		}
	}
}
