/*
 * Tracks eight channel avatars that are bought with grants and then chosen as the channel picture.
 * Purchase state lives in the static counters num1–num8 and the chosen avatar in the static
 * idAvatar, so every instance shares them and they persist beyond any one component. Update polls
 * those statics each frame to hide the lock and price overlays of bought avatars and to reapply
 * the chosen sprite. Button handlers AvaOne–AvaEight spend grants to unlock, ava1–ava8 select, and
 * clickOnAvatarsPanel opens the chooser.
 */
using UnityEngine;
using UnityEngine.UI;

public class Avatars : MonoBehaviour
{

    /// <summary>
    /// This is the image whose sprite Update and the ava methods swap to the chosen avatar.
    /// </summary>
    public Image ChannelImg;
    public Sprite ChannelImg1;
    public Sprite ChannelImg2;
    public Sprite ChannelImg3;
    public Sprite ChannelImg4;
    public Sprite ChannelImg5;
    public Sprite ChannelImg6;
    public Sprite ChannelImg7;
    public Sprite ChannelImg8;

    public GameObject AvatarsPanel;
    public GameObject ChangeAvatars;

    /// <summary>
    /// Holds the number 1–8 of the last chosen avatar; it is 0 until a selection, and any value
    /// outside 1–8 leaves ChannelImg unchanged in Update.
    /// </summary>
    public static int idAvatar;

    /// <summary>
    /// Every ava method writes 1 here, so selecting an avatar never changes this value.
    /// </summary>
    public static int bonusFromAvatar = 1;

    public GameObject[] Avatar = new GameObject[8];
    /// <summary>
    /// Index i here and in CostAvatar belongs to avatar i+1; Update and the buy methods read
    /// entries 0–7, so all eight must be assigned or those lines throw.
    /// </summary>
    public GameObject[] BlockAvatar = new GameObject[8];
    public GameObject[] CostAvatar = new GameObject[8];

    /// <summary>
    /// This is the purchase counter for avatar 1, raised by AvaOne; num2–num8 do the same for
    /// avatars 2–8, and Update treats a value of exactly 1 as bought.
    /// </summary>
    public static int num1;
    public static int num2;
    public static int num3;
    public static int num4;
    public static int num5;
    public static int num6;
    public static int num7;
    public static int num8;


    void Start()
    {
     

    }

    // Update is called once per frame
    void Update()
    {


        // Because this is polled every frame, an avatar bought earlier or through another instance
        // shows as unlocked without a separate refresh call.
        if (num1 == 1)
        {
            BlockAvatar[0].SetActive(false);
            CostAvatar[0].SetActive(false);
        }

        if (num2 == 1)
        {
            BlockAvatar[1].SetActive(false);
            CostAvatar[1].SetActive(false);
        }

        if (num3 == 1)
        {
            BlockAvatar[2].SetActive(false);
            CostAvatar[2].SetActive(false);
        }

        if (num4 == 1)
        {
            BlockAvatar[3].SetActive(false);
            CostAvatar[3].SetActive(false);
        }

        if (num5 == 1)
        {
            BlockAvatar[4].SetActive(false);
            CostAvatar[4].SetActive(false);
        }

        if (num6 == 1)
        {
            BlockAvatar[5].SetActive(false);
            CostAvatar[5].SetActive(false);
        }

        if (num7 == 1)
        {
            BlockAvatar[6].SetActive(false);
            CostAvatar[6].SetActive(false);
        }

        if (num8 == 1)
        {
            BlockAvatar[7].SetActive(false);
            CostAvatar[7].SetActive(false);
        }



        // Reapplies the chosen sprite each frame; for example, idAvatar 3 sets ChannelImg3, while
        // 0 keeps whatever sprite the image already has.
        if (idAvatar == 1)
            ChannelImg.sprite = ChannelImg1;
        if (idAvatar == 2)
            ChannelImg.sprite = ChannelImg2;
        if (idAvatar == 3)
            ChannelImg.sprite = ChannelImg3;
        if (idAvatar == 4)
            ChannelImg.sprite = ChannelImg4;
        if (idAvatar == 5)
            ChannelImg.sprite = ChannelImg5;
        if (idAvatar == 6)
            ChannelImg.sprite = ChannelImg6;
        if (idAvatar == 7)
            ChannelImg.sprite = ChannelImg7;
        if (idAvatar == 8)
            ChannelImg.sprite = ChannelImg8;

    }


    /// <summary>
    /// Selects avatar 1: it plays the click sound, shows the sprite at once rather than waiting for
    /// Update, and records the choice; no purchase check is made here.
    /// </summary>
    public void ava1()
    {
        // The sound plays only when the shared setting is exactly "on", and GameObject.Find needs
        // an active object named ClickAudio that carries an AudioSource.
        if (Game.SoundsString == "on")
            GameObject.Find("ClickAudio").GetComponent<AudioSource>().Play();
        ChannelImg.sprite = ChannelImg1;
        bonusFromAvatar = 1;
        idAvatar = 1;
    }


    /// <summary>
    /// Works the same as ava1 for avatar 2; ava3–ava8 follow this pattern for avatars 3–8.
    /// </summary>
    public void ava2()
    {
        if (Game.SoundsString == "on")
            GameObject.Find("ClickAudio").GetComponent<AudioSource>().Play();
        ChannelImg.sprite = ChannelImg2;
        bonusFromAvatar = 1;
        idAvatar = 2;
    }

    public void ava3()
    {
        if (Game.SoundsString == "on")
            GameObject.Find("ClickAudio").GetComponent<AudioSource>().Play();
        ChannelImg.sprite = ChannelImg3;
        bonusFromAvatar = 1;
        idAvatar = 3;
    }

    public void ava4()
    {
        if (Game.SoundsString == "on")
            GameObject.Find("ClickAudio").GetComponent<AudioSource>().Play();
        ChannelImg.sprite = ChannelImg4;
        bonusFromAvatar = 1;
        idAvatar = 4;
    }

    public void ava5()
    {
        if (Game.SoundsString == "on")
            GameObject.Find("ClickAudio").GetComponent<AudioSource>().Play();
        ChannelImg.sprite = ChannelImg5;
        bonusFromAvatar = 1;
        idAvatar = 5;
    }

    public void ava6()
    {
        if (Game.SoundsString == "on")
            GameObject.Find("ClickAudio").GetComponent<AudioSource>().Play();
        ChannelImg.sprite = ChannelImg6;
        bonusFromAvatar = 1;
        idAvatar = 6;
    }

    public void ava7()
    {
        if (Game.SoundsString == "on")
            GameObject.Find("ClickAudio").GetComponent<AudioSource>().Play();
        ChannelImg.sprite = ChannelImg7;
        bonusFromAvatar = 1;
        idAvatar = 7;
    }

    public void ava8()
    {
        if (Game.SoundsString == "on")
            GameObject.Find("ClickAudio").GetComponent<AudioSource>().Play();
        ChannelImg.sprite = ChannelImg8;
        bonusFromAvatar = 1;
        idAvatar = 8;
     
    }


    /// <summary>
    /// Opens the avatar chooser by activating ChangeAvatars; nothing here closes it.
    /// </summary>
    public void clickOnAvatarsPanel()
    {
        if (Game.SoundsString == "on")
            GameObject.Find("ClickAudio").GetComponent<AudioSource>().Play();
        ChangeAvatars.SetActive(true);
    }








    /// <summary>
    /// Buys avatar 1 for 20 grants: with 25 grants the balance drops to 5, num1 goes from 0 to 1
    /// and the overlays hide; with 19 grants nothing happens, with no sound or message.
    /// </summary>
    public void AvaOne()
    {

        if (Game.grants >= 20)
        {
            // The overlays are hidden here at once, and Update keeps them hidden afterwards
            // through num1.
            BlockAvatar[0].SetActive(false);
            CostAvatar[0].SetActive(false);
            Game.grants -= 20;
            num1 += 1;
            // This shared count of unlocks across all eight avatars rises once per successful
            // purchase.
            Game.numberUnlockAvatars += 1;
            if (Game.SoundsString == "on")
            GameObject.Find("ClickUnlockVideo").GetComponent<AudioSource>().Play();


        }

    }


    /// <summary>
    /// Runs the same purchase for avatar 2 using num2 and index 1; AvaThree–AvaEight repeat it for
    /// indexes 2–7.
    /// </summary>
    public void AvaTwo()
    {

        if (Game.grants >= 20)
        {
            BlockAvatar[1].SetActive(false);
            CostAvatar[1].SetActive(false);
            Game.grants -= 20;
            num2 += 1;
            Game.numberUnlockAvatars += 1;
            if (Game.SoundsString == "on")
            GameObject.Find("ClickUnlockVideo").GetComponent<AudioSource>().Play();


        }

    }


    public void AvaThree()
    {

        if (Game.grants >= 20)
        {
            BlockAvatar[2].SetActive(false);
            CostAvatar[2].SetActive(false);
            Game.grants -= 20;
            num3 += 1;
            Game.numberUnlockAvatars += 1;
            if (Game.SoundsString == "on")
            GameObject.Find("ClickUnlockVideo").GetComponent<AudioSource>().Play();


        }

    }


    public void AvaFour()
    {

        if (Game.grants >= 20)
        {
            BlockAvatar[3].SetActive(false);
            CostAvatar[3].SetActive(false);
            Game.grants -= 20;
            num4 += 1;
            Game.numberUnlockAvatars += 1;
            if (Game.SoundsString == "on")
            GameObject.Find("ClickUnlockVideo").GetComponent<AudioSource>().Play();


        }

    }


    public void AvaFive()
    {

        if (Game.grants >= 20)
        {
            BlockAvatar[4].SetActive(false);
            CostAvatar[4].SetActive(false);
            Game.grants -= 20;
            num5 += 1;
            Game.numberUnlockAvatars += 1;
            if (Game.SoundsString == "on")
            GameObject.Find("ClickUnlockVideo").GetComponent<AudioSource>().Play();


        }

    }


    public void AvaSix()
    {

        if (Game.grants >= 20)
        {
            BlockAvatar[5].SetActive(false);
            CostAvatar[5].SetActive(false);
            Game.grants -= 20;
            num6 += 1;
            Game.numberUnlockAvatars += 1;
            if (Game.SoundsString == "on")
            GameObject.Find("ClickUnlockVideo").GetComponent<AudioSource>().Play();


        }

    }


    public void AvaSeven()
    {

        if (Game.grants >= 20)
        {
            BlockAvatar[6].SetActive(false);
            CostAvatar[6].SetActive(false);
            Game.grants -= 20;
            num7 += 1;
            Game.numberUnlockAvatars += 1;
            if (Game.SoundsString == "on")
            GameObject.Find("ClickUnlockVideo").GetComponent<AudioSource>().Play();


        }

    }


    /// <summary>
    /// This is the last purchase handler, using index 7 and num8; its success sound comes from the
    /// object named ClickUnlockVideo rather than ClickAudio.
    /// </summary>
    public void AvaEight()
    {

        if (Game.grants >= 20)
        {
            BlockAvatar[7].SetActive(false);
            CostAvatar[7].SetActive(false);
            Game.grants -= 20;
            num8 += 1;
            Game.numberUnlockAvatars += 1;
            if (Game.SoundsString == "on")
            GameObject.Find("ClickUnlockVideo").GetComponent<AudioSource>().Play();


        }

    }

}
