/*
 * Shows the player's subscriber total on a label and lights one milestone badge, for 100 thousand,
 * 1 million or 10 million subscribers. Start sets the label and badges once. Update reformats the
 * total and runs the badge checks again every frame, so a badge changes as soon as a threshold is
 * crossed. The click handler plays a sound and opens an information panel.
 */
using UnityEngine;
using UnityEngine.UI;

public class Verifications : MonoBehaviour
{
    public GameObject VerificationInfoPan;

    public Text HowSubscribers;
    public static string FormSubs = "";

    public GameObject For100k;
    public GameObject For1kk;
    public GameObject For10kk;

    public void Start()
    {
        HowSubscribers.text = "ВАШИ ПОДПИСЧИКИ: " + FormSubs;

        // These checks run in rising order, so a higher milestone hides the lower badge that was
        // turned on just before it.
        if (Game.subscribers >= 100000)
        {
            For100k.SetActive(true);
            For1kk.SetActive(false);
            For10kk.SetActive(false);
        }
        if (Game.subscribers >= 1000000)
        {
            For100k.SetActive(false);
            For10kk.SetActive(false);
            For1kk.SetActive(true);
        }
        if (Game.subscribers >= 10000000)
        {
            For100k.SetActive(false);
            For1kk.SetActive(false);
            For10kk.SetActive(true);
        }
    }

    // Update is called once per frame
    public void Update () {

        // The n0 format adds group separators and drops decimals, so 1234567 reads 1,234,567 in an
        // English culture. FormSubs is static, and Start also reads it when building its label.
        FormSubs = Game.subscribers.ToString("n0");
        HowSubscribers.text = "ВАШИ ПОДПИСЧИКИ: " + FormSubs;

        // Unlike Start, this check only turns its badge on. The higher checks that follow switch
        // it off again once the next tier is reached.
        if (Game.subscribers >= 100000)
        {
            For100k.SetActive(true);
        }
        if (Game.subscribers >= 1000000)
        {
            For100k.SetActive(false);
            For1kk.SetActive(true);
        }
        if (Game.subscribers >= 10000000)
        {
            For100k.SetActive(false);
            For1kk.SetActive(false);
            For10kk.SetActive(true);
        }
    }

    public void clickOnVerificationPanel()
    {
        if (Game.SoundsString == "on")
            GameObject.Find("ClickAudio").GetComponent<AudioSource>().Play();

        // The panel is only opened here, and this class never hides it.
        VerificationInfoPan.SetActive(true);
    }

}
