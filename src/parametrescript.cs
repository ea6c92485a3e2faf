/*
 * Drives a settings panel and a help panel, each through its own Animator, and toggles a saved
 * sound flag that is shown by swapping one Image's sprite. Both panels follow the same cycle: the
 * first press fires a "first" trigger, and later presses flip a "close" bool. A per-panel field
 * records the current state so that the next press inverts it. Start resets those fields and
 * matches the sprite to PlayerPrefs, and ReshMusic repeats that match. Home sets a flag on
 * GameDateManager.instance and then loads the Menu scene.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class parametrescript : MonoBehaviour
{

    public Animator parametreanim;
    public Animator helpanim;


    public bool isthisfirst;
    public bool isthisfirsthelp;
    public bool isclosed;
    public bool isclosedhelp;


    public Image soundimage;
    public Image musicimage;

    public Sprite soundon;
    public Sprite soundoff;

    public Sprite musicon;
    public Sprite musicoff;

    // Use this for initialization
    void Start()
    {
        isthisfirst = true;
        isthisfirsthelp = true;
        isclosed = false;
        isclosedhelp = false;

        if (PlayerPrefs.HasKey("isPlaySound") == false)
        {
            PlayerPrefs.GetInt("isPlaySound", 0);
        }

        // A stored 1 selects the off sprite, while 0 or a missing key (GetInt then returns 0)
        // selects the on sprite.
        if (PlayerPrefs.GetInt("isPlaySound") == 1)
        {
            soundimage.sprite = soundoff;

        }
        else
        {
            soundimage.sprite = soundon;

        }



    }

    // Update is called once per frame
    void Update()
    {

    }

    public void ReshMusic()
    {
        if (PlayerPrefs.GetInt("isPlaySound") == 1)
        {
            soundimage.sprite = soundoff;
        }
        else
        {
            soundimage.sprite = soundon;
        }
    }

    public void Home()
    {
        // Sets the flag on the shared instance before LoadScene replaces the current scene.
        GameDateManager.instance.isShowHomeAd = true;

        SceneManager.LoadScene("Menu");
    }


    public void Close()
    {
        // Keeps isclosed in step with the animator so that the next parametrebutton press reopens
        // the panel.
        parametreanim.SetBool("close", true);
        isclosed = true;
    }

    public void parametrebutton()
    {

        if (isthisfirst == true)
        {
            isthisfirst = false;

            parametreanim.SetTrigger("first");

        }
        else
        {
            if (isclosed == false)
            {
                parametreanim.SetBool("close", true);
                isclosed = true;

            }
            else
            {
                parametreanim.SetBool("close", false);
                isclosed = false;
            }

        }


    }
    public void trueanswerbutton()
    {
        if (isthisfirsthelp == true)
        {
            isthisfirsthelp = false;

            helpanim.SetTrigger("first");

        }
        else
        {
            if (isclosedhelp == false)
            {
                helpanim.SetBool("close", true);
                isclosedhelp = true;

            }
            else
            {
                helpanim.SetBool("close", false);
                isclosedhelp = false;
            }

        }
    }

    public void musicbutton()
    {

    }

    public void soundbutton()
    {
        // Toggles between 0 and 1, and any other stored value is handled like 1 and reset to 0.
        if (PlayerPrefs.GetInt("isPlaySound") == 0)
        {

            PlayerPrefs.SetInt("isPlaySound", 1);
            soundimage.sprite = soundoff;
        }
        else
        {
            PlayerPrefs.SetInt("isPlaySound", 0);
            soundimage.sprite = soundon;

        }

    }




}
