/*
 * Runs one level of a level-based puzzle scene, from loading the saved level index to saving the
 * next one and reloading. Start reads PlayerPrefs key currentlvl into numcurrentlvl, activates
 * that entry of lvls, stores it in currentlvl and shows its number sprite; the hint and completion
 * code depend on currentlvl being set this way first. Each frame Update turns a true trueanswer
 * into one managercurrentlvl check, which compares numcurrenttruepos with
 * numposrequired[numcurrentlvl] and on success swaps in the finished picture, spawns stars and
 * turns on truelogo. While truelogo is active, Update holds the scene in its end state, and Next
 * writes currentlvl and Level to PlayerPrefs before loading Game or Menu. Awake and rewardbutton
 * wrap ads the same way: buttons are disabled, time is paused and the isPlaySound preference is
 * saved in isPlay, then all of it is restored in the after-show callback.
 */
using System;
using System.Collections.Generic;
using LitJson;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class managergaming : MonoBehaviour
{
    /// <summary>
    /// Level-number sprites indexed by level; Start and voidchangemunlvl copy entry numcurrentlvl
    /// into numoflvl, so there must be an entry for every level that can be loaded, 0 to 165.
    /// </summary>
    public List<Sprite> lvlnum = new List<Sprite>();

    /// <summary>
    /// Level objects indexed by level number. Start activates one. The completion and hint code
    /// expect its child 0 to carry a SpriteRenderer and its child 1 to hold children that each
    /// carry one.
    /// </summary>
    public List<GameObject> lvls = new List<GameObject>();

    /// <summary>
    /// Per-level targets. A level completes when numcurrenttruepos is at least its entry, so an
    /// entry of 0 completes on the first check.
    /// </summary>
    public List<int> numposrequired = new List<int>();

    /// <summary>
    /// Finished-picture sprites indexed by level, placed on child 0 of the level object when that
    /// level completes.
    /// </summary>
    public List<Sprite> completephotos = new List<Sprite>();

    /// <summary>
    /// UI image that shows the level-number sprite.
    /// </summary>
    public Image numoflvl;

    /// <summary>
    /// Index of the level being played, read from PlayerPrefs key currentlvl in Start; it selects
    /// the entry in every per-level list.
    /// </summary>
    public int numcurrentlvl;

    /// <summary>
    /// Prefab that is instantiated once each time a completion block runs.
    /// </summary>
    public GameObject particlestars;

    /// <summary>
    /// Set true to request one completion check. Update clears it before calling managercurrentlvl,
    /// so each request gives one check on the next Update.
    /// </summary>
    public bool trueanswer;

    /// <summary>
    /// The active level object; Start sets it to lvls[numcurrentlvl], and the hint and completion
    /// code reach into its children.
    /// </summary>
    public GameObject currentlvl;

    /// <summary>
    /// Counter compared with numposrequired[numcurrentlvl]; Start resets it to 0 on each scene
    /// load.
    /// </summary>
    public int numcurrenttruepos;

    /// <summary>
    /// Completion marker. Whether it is active in the hierarchy is what Update uses to switch
    /// between play and end state; Next turns it off again.
    /// </summary>
    public GameObject truelogo;

    /// <summary>
    /// Its trueanswerbutton method is called at each completion and again in Next's cleanup block.
    /// </summary>
    public parametrescript parametre;

    /// <summary>
    /// One-shot gate for Next's cleanup block; Start sets it true and Next sets it false the first
    /// time it passes.
    /// </summary>
    public bool cannext;

    /// <summary>
    /// Hint button. Start and the reward callback hide its child 0; the reward callback and Update
    /// also deactivate the button itself.
    /// </summary>
    public GameObject hintBtn;

    public Sprite[] sp;

    /// <summary>
    /// Activated by showEnd after completion, and forced off by Update on every frame while
    /// truelogo is off.
    /// </summary>
    public GameObject EndPanel;

    /// <summary>
    /// Forced on every frame during play and forced off every frame after completion.
    /// </summary>
    public GameObject MenuPanel;

    /// <summary>
    /// Start activates exactly one of this and HomeBtn: HomeBtn when the saved level is 165 or
    /// higher, this one otherwise.
    /// </summary>
    public GameObject NextBtn;

    public GameObject HomeBtn;

    private int hintcount;

    /// <summary>
    /// Holds the isPlaySound preference while an ad runs: beforeShowAd stores it and afterShowAd
    /// writes it back. Awake's interstitial and rewardbutton share this one field.
    /// </summary>
    private int isPlay;

    /// <summary>
    /// Runs before Start. When isShowNextAd is set, it rolls for an interstitial and clears the
    /// flag, either at once in the no-ad branch or later in afterShowAd.
    /// </summary>
    private void Awake()
    {
        if (GameDateManager.instance.isShowNextAd)
        {
            // UnityEngine.Random.Range with int arguments excludes the upper bound, so the roll is
            // one of the 101 values 0 to 100. The test <= 51 passes for 52 of them, so an
            // interstitial is attempted about 51.5% of the times the flag is set.
            if (UnityEngine.Random.Range(0, 101) <= 51)
            {
                // Every Button found in the scene is disabled before the ad is requested, so none
                // responds while the ad is pending; afterShowAd turns them back on.
                foreach (Button button in FindObjectsOfType<Button>())
                {
                    button.enabled = false;
                }
                // Handed to the adapter as the before-show callback: time scale 0 stops
                // scaled-time updates, and the current isPlaySound value is saved in isPlay before
                // the key is set to 1.
                Action beforeShowAd = delegate
                {
                    Time.timeScale = 0f;
                    isPlay = PlayerPrefs.GetInt("isPlaySound");
                    PlayerPrefs.SetInt("isPlaySound", 1);
                };
                // After-show callback: restores time scale 1 and the saved preference, re-enables
                // every Button found at that moment, and clears isShowNextAd so the next load does
                // not roll again until Next sets it.
                Action afterShowAd = delegate
                {
                    Time.timeScale = 1f;
                    PlayerPrefs.SetInt("isPlaySound", isPlay);
                    foreach (Button button in FindObjectsOfType<Button>())
                    {
                        button.enabled = true;
                    }
                    GameDateManager.instance.isShowNextAd = false;
                };
                // An interstitial gives no reward, so the reward-complete and reward-dismissed
                // slots get empty delegates.
                Action rewardComplete = delegate
                {
                };
                Action rewardDismissed = delegate
                {
                };
                // The listener setters are chained, each returning the listener.
                AndroidAdapter.instance.showInterstitial(new AdapterListener().setBeforeShowAd(beforeShowAd).setAfterShowAd(afterShowAd).setRewardComplete(rewardComplete)
                    .setewardDismissed(rewardDismissed));
            }
            else
            {
                // No ad this time: buttons are enabled and the flag is cleared right away, so the
                // next Awake skips the roll until Next sets the flag again.
                foreach (Button button in FindObjectsOfType<Button>())
                {
                    button.enabled = true;
                }
                GameDateManager.instance.isShowNextAd = false;
            }
        }
        // Runs on every path, including when the flag was not set. Time.timeScale is global and
        // persists across scene loads, so this starts the scene at normal speed even if an earlier
        // scene left time paused.
        Time.timeScale = 1f;
    }

    /// <summary>
    /// Builds the level from the saved index. Awake has already run, so the ad roll for this load
    /// is decided before any level object is shown.
    /// </summary>
    private void Start()
    {
        // Drawing is enabled for the new level; Update sets it false once the level completes.
        GameDateManager.instance.CanDraw = true;
        // 165 is the last index handled by managercurrentlvl, so on that level the Home button
        // replaces Next; Next also treats 165 or higher as the end and goes to the menu.
        if (PlayerPrefs.GetInt("currentlvl") >= 165)
        {
            HomeBtn.SetActive(true);
        }
        else
        {
            NextBtn.SetActive(true);
        }
        // The hint button's first child starts hidden; the reward callback hides it again.
        hintBtn.transform.GetChild(0).gameObject.SetActive(false);
        // Resets per-level state: cannext re-arms Next's cleanup, truelogo off keeps Update in the
        // play branch, and the counter and request flag start clear.
        cannext = true;
        truelogo.SetActive(false);
        numcurrenttruepos = 0;
        trueanswer = false;
        // Defaults to 0 when the key was never written. Example: a saved 12 selects lvls[12] and
        // lvlnum[12] here, and numposrequired[12] at each later check.
        numcurrentlvl = PlayerPrefs.GetInt("currentlvl", 0);
        // Both branches activate the saved level and show its number sprite. The zero branch sets
        // the sprite directly instead of calling voidchangemunlvl, with the same result.
        if (numcurrentlvl != 0)
        {
            // The saved index must be below lvls.Count, because the List indexer throws on any
            // other value.
            lvls[numcurrentlvl].SetActive(true);
            currentlvl = lvls[numcurrentlvl];
            voidchangemunlvl();
        }
        else
        {
            lvls[numcurrentlvl].SetActive(true);
            currentlvl = lvls[numcurrentlvl];
            numoflvl.sprite = lvlnum[numcurrentlvl];
        }
    }

    /// <summary>
    /// Each frame first serves a pending completion check, then sets the panels from truelogo's
    /// state, so a completion found in this frame also changes the panels in this same frame.
    /// </summary>
    private void Update()
    {
        if (trueanswer)
        {
            // Cleared before the call, so one request is served once; a request raised again
            // during the call waits for the next frame.
            trueanswer = false;
            managercurrentlvl();
        }
        if (truelogo.activeInHierarchy)
        {
            // This branch runs on every frame while truelogo is active, not only once: the menu,
            // hint outlines and hint button are forced off each time, and drawing stays disabled.
            MenuPanel.SetActive(false);
            hidehints();
            hintBtn.SetActive(false);
            // A new delayed showEnd is queued on each of those frames; each one only activates
            // EndPanel, so the panel appears when the first one fires, about 1.5 seconds after
            // completion.
            Invoke("showEnd", 1.5f);
            GameDateManager.instance.CanDraw = false;
        }
        else
        {
            // During play both panels are forced every frame, so EndPanel activated from anywhere
            // else is turned off again on the next frame until truelogo is active.
            EndPanel.SetActive(false);
            MenuPanel.SetActive(true);
        }

    }

    /// <summary>
    /// Target of the Invoke in Update, found by its name string; renaming the method without
    /// updating that string keeps the end panel from appearing.
    /// </summary>
    private void showEnd()
    {
        EndPanel.SetActive(true);
    }

    /// <summary>
    /// Shows the number sprite for numcurrentlvl. Start calls it for nonzero levels, and Next calls
    /// it with the index unchanged.
    /// </summary>
    public void voidchangemunlvl()
    {
        numoflvl.sprite = lvlnum[numcurrentlvl];
    }

    /// <summary>
    /// Every branch below does the same thing for its own level. Levels 0 to 165 are covered. Any
    /// other value of numcurrentlvl does nothing, so no completion can happen for it.
    /// </summary>
    public void managercurrentlvl()
    {
        if (numcurrentlvl == 0)
        {
            // The target is read from numposrequired at the current index. Example: with
            // numposrequired[0] = 3, counts 0 to 2 do nothing, and a count of 3 or more completes
            // the level.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                // Child 0 of the level object must carry a SpriteRenderer; its sprite is replaced
                // by completephotos[0], so that list needs an entry for each level.
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                // Stars spawn at the world position of the first child under child 1, with no
                // rotation, and without a parent, so they are separate from the level object.
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                // Turning truelogo on is what Update reacts to in this frame and later ones: menu
                // and hints off, drawing off, end panel queued.
                truelogo.SetActive(true);
                // FindObjectOfType returns the first active manageraudio it finds, or null if
                // there is none, in which case this line throws after truelogo is already on.
                FindObjectOfType<manageraudio>().play("2");
                // Called last, after the visual changes; Next calls it again when the player moves
                // on.
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 1)
        {
            // Same test for level 1, the index Next saves after the last level, so the next Game
            // load after wrapping starts here rather than at level 0 unless the key is changed.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 2)
        {
            // Example for level 2: with a target of 5, a counter of 4 leaves the level open, and 5
            // or 7 completes it.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 3)
        {
            // Level 3 needs numposrequired and completephotos to hold at least 4 entries each, or
            // the indexer throws here or at the sprite line.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 4)
        {
            // If numposrequired[4] is 0, the first check completes level 4 even with the counter
            // still at the 0 set by Start.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 5)
        {
            // Below the target nothing changes; level 5 waits for the next trueanswer request to
            // be checked again.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 6)
        {
            // Nothing here tests truelogo, so a second check for level 6 with the count still high
            // runs the block again: more stars, the sound again, another trueanswerbutton call.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 7)
        {
            // Stars for level 7 appear at the world position of child 0 under child 1, so moving
            // that child moves the effect.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 8)
        {
            // After level 8 completes and Next runs, currentlvl is saved as 9 and Level ends at 10
            // or higher.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 9)
        {
            // Completing level 9 and calling Next sets isShowNextAd, so loading level 10 rolls for
            // an interstitial with 52 chances in 101.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 10)
        {
            // Once level 10 completes, the first Update that sees truelogo sets CanDraw false,
            // undoing the true set in Start.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 11)
        {
            // A negative entry acts like 0 for level 11: the counter starts at 0, and 0 >= -1
            // already holds.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 12)
        {
            // The finished sprite goes onto child 0 of lvls[12], the object Start stored in
            // currentlvl; if that child has no SpriteRenderer, GetComponent gives null and the
            // sprite line throws.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 13)
        {
            // For level 13 the counter must have been raised since Start zeroed it, unless
            // numposrequired[13] is 0 or below.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 14)
        {
            // Completion at level 14 does not touch the outlines; Update turns them off on each
            // later frame.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 15)
        {
            // MenuPanel stays forced off after level 15 completes, until Next turns truelogo off.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 16)
        {
            // For level 16 the sound key 2 goes to the first manageraudio found; with none active
            // the call throws, after truelogo is already on.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 17)
        {
            // trueanswerbutton for level 17 runs last, so if an earlier line throws it is not
            // reached.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 18)
        {
            // Level 18 reads numposrequired[18] through numcurrentlvl; the literal in the else-if
            // only picks the branch.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 19)
        {
            // Example for level 19: with target 2, a request at count 1 does nothing, and a later
            // request at count 2 completes it.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 20)
        {
            // A saved level of 20 shows NextBtn in Start, since only 165 and up show HomeBtn.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 21)
        {
            // After level 21 and Next, currentlvl is 22 and Level is at least 23.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 22)
        {
            // The end panel for level 22 follows the logo after the delay queued in Update; the
            // logo itself shows at once.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 23)
        {
            // The star effect for level 23 uses the position given to Instantiate, not the
            // prefab's own position.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 24)
        {
            // Level 24 requires completephotos to have at least 25 entries for its finished
            // sprite.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 25)
        {
            // Level 25 with target 10 and counter 12 completes; the extra counts are ignored and
            // nothing is subtracted.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 26)
        {
            // A hint reward bought on level 26 turns the outlines on; after completion Update
            // turns them off again.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 27)
        {
            // Because the check runs inside Update, completion of level 27 and the panel switch
            // happen in the same frame.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 28)
        {
            // numcurrenttruepos is not reset when level 28 completes; it keeps its value until the
            // next scene's Start.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 29)
        {
            // For level 29, Next's cleanup deactivates lvls[29] itself, since numcurrentlvl still
            // holds 29 when Next runs.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 30)
        {
            // This block runs for level 30 whether it was reached through Next or through a saved
            // index at launch; only the PlayerPrefs value decides.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 31)
        {
            // Completion of level 31 plays key 2; Next plays key 3 when leaving.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 32)
        {
            // If numposrequired has only 32 entries, level 32 throws here, because the List
            // indexer rejects index 32.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 33)
        {
            // Completing level 33 sets CanDraw on the shared GameDateManager instance, so every
            // reader of that flag sees false.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 34)
        {
            // For level 34 with a target of 3, requests at counts 1, 2 and 3 give no change, no
            // change, then completion.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 35)
        {
            // Example of the Level update after level 35: Level 30 becomes 37, and Level 40 stays
            // 40.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 36)
        {
            // The hint button disappears after level 36 completes because Update deactivates it on
            // every frame from then on.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 37)
        {
            // Stars for level 37 need child 1 of lvls[37] to have at least one child; GetChild(0)
            // throws otherwise.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 38)
        {
            // The finished picture stays on lvls[38] for the rest of this scene load; nothing here
            // swaps it back.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 39)
        {
            // Completion of level 39 turns truelogo on, but Update reads activeInHierarchy, so the
            // logo's parents must also be active for the end state to start.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 40)
        {
            // Example for level 40: with numposrequired[40] = 6 and counter 5, a request changes
            // nothing; raise the counter to 6 and request again to complete.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 41)
        {
            // After level 41 and Next, the next scene's Awake rolls Random.Range(0, 101) and tries
            // the ad for rolls 0 through 51.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 42)
        {
            // trueanswerbutton is called for level 42 here and again in Next's cleanup, so two
            // calls per finished level.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 43)
        {
            // While level 43 is open, Update keeps EndPanel off and MenuPanel on every frame.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 44)
        {
            // Completion of level 44 writes nothing to PlayerPrefs; progress is saved only when
            // Next runs.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 45)
        {
            // Level 45 at counter 0 with target 1 stays open; one raise to 1 and one request
            // finish it.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 46)
        {
            // A new star instance is created at each completion of level 46, and
            // Quaternion.identity replaces the prefab's rotation with none.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 47)
        {
            // Level 47 gets its number from lvlnum[47] in Start; completion does not touch
            // numoflvl.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 48)
        {
            // If completephotos[48] is null, the sprite on child 0 is cleared rather than swapped,
            // and the block goes on.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 49)
        {
            // After level 49 and Next, PlayerPrefs currentlvl is 50, which Start reads to show
            // lvls[50].
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 50)
        {
            // The hint reward for level 50 turns on the outlines under child 1, the same children
            // whose first one places these stars.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 51)
        {
            // For level 51, a trueanswer set again during this call stays true and causes another
            // check on the next Update.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 52)
        {
            // For level 52, all five completion steps act on scene objects; none writes
            // PlayerPrefs.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 53)
        {
            // For level 53, FindObjectOfType searches the scene on every call, so the lookup
            // repeats at each completion.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 54)
        {
            // Levels such as 54 are reached only by stepping through Next or by a saved index of
            // 54; no branch here skips ahead.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 55)
        {
            // Example for level 55: target 4, counter 9; 9 >= 4, so the first request completes
            // it.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 56)
        {
            // If currentlvl were not lvls[56], the sprite and stars would land on another object;
            // Start keeps the two in step.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 57)
        {
            // After level 57 and Next, Level ends at 59 or above.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 58)
        {
            // The five steps for level 58 do not depend on one another, but an exception on any
            // line stops the lines after it.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 59)
        {
            // Example for level 59: counter 3 and target 3; 3 >= 3 completes, so reaching the
            // target exactly is enough.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 60)
        {
            // Level 60 also needs lvlnum[60], which Start uses; the completion block itself reads
            // only numposrequired and completephotos.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 61)
        {
            // Stars for level 61 are placed in world space, so moving or scaling the level object
            // changes where its outline child sits and where the stars appear.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 62)
        {
            // Once level 62 is complete, CanDraw is set false on every frame in which Update sees
            // truelogo on.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 63)
        {
            // For level 63, a request with the counter below target costs one list read and one
            // comparison.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 64)
        {
            // Loading level 64 after Next from 63 goes through Awake's ad roll first; then Start
            // sets up lvls[64].
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 65)
        {
            // For level 65, parametre is used without a null check; the field must be assigned or
            // this line throws after the logo is already on.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 66)
        {
            // Example for level 66 with target 12: counters 11, 12 and 13 give open, complete,
            // complete.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 67)
        {
            // The finished sprite for level 67 goes to the renderer on child 0 only; other
            // children of lvls[67] keep their sprites.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 68)
        {
            // After level 68 and Next, the saved currentlvl is 69 and the next load shows
            // lvlnum[69].
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 69)
        {
            // Level 69 completes on the first request whose counter has reached the target;
            // earlier requests leave no trace.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 70)
        {
            // If child 1 of lvls[70] has no children, this branch throws at the star position,
            // after the sprite has been swapped.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 71)
        {
            // Example of the Level update after level 71: currentlvl 72 against Level 72 gives
            // Level 73.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 72)
        {
            // Completion of level 72 shows truelogo at once and MenuPanel goes off on the same
            // frame; EndPanel follows after the delay.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 73)
        {
            // Level 73 is checked only when trueanswer is set, so raising the counter alone does
            // not complete it.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 74)
        {
            // For level 74, a count from a previous level cannot carry over, because Start zeroes
            // the counter on each load.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 75)
        {
            // After level 75, Next sets isShowNextAd; a roll of 52 or more in the next Awake skips
            // the ad and enables the buttons at once.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 76)
        {
            // Level 76 uses index 76 in numposrequired and completephotos alike, so the two lists
            // must stay aligned by level.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 77)
        {
            // Stars for level 77 are spawned before truelogo turns on, all within one call, so
            // they appear in the same frame.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 78)
        {
            // Level 78 at target 7: requests at counts 1 to 6 do nothing, and the one at 7
            // completes.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 79)
        {
            // After level 79 completes, Update's else branch no longer runs, so MenuPanel is not
            // shown again until truelogo goes off.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 80)
        {
            // Level 80's number sprite was set by voidchangemunlvl in Start, because 80 is not 0.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 81)
        {
            // After level 81 and Next, PlayerPrefs holds 82 while the Game scene is still loading.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 82)
        {
            // Completion of level 82 looks up the SpriteRenderer with GetComponent on each call;
            // no renderer reference is kept.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 83)
        {
            // Example for level 83: target 9 and counter 8; raise to 9 and set trueanswer, and the
            // next Update completes it.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 84)
        {
            // Stars for level 84 use the outline child's position at this moment, not a stored
            // one.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 85)
        {
            // The Level update after level 85: Level 86 becomes 87, since the saved 86 is not
            // below it.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 86)
        {
            // Level 86 completion leaves numcurrentlvl at 86 until the next scene's Start reads
            // the saved index.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 87)
        {
            // Each repeat check of level 87 at or above target adds one more star instance.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 88)
        {
            // Level 88 runs the same steps as its neighbours, so changing the shared steps means
            // editing every branch the same way.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 89)
        {
            // Example for level 89: target 2 and counter 2 but trueanswer never set; the level
            // stays open.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 90)
        {
            // For level 90, if trueanswerbutton throws, the sprite, stars, logo and sound have
            // already happened.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 91)
        {
            // Level 91 completion turns truelogo on; Next's cleanup turns it off, which sends
            // Update back to hiding EndPanel.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 92)
        {
            // Example for level 92: Level is 93 before Next; the saved currentlvl 93 >= 93, so
            // Level becomes 94.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 93)
        {
            // The world position for level 93's stars comes from transform.position, so the parent
            // transforms of the outline child are included.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 94)
        {
            // Level 94 needs completephotos[94]; a shorter list throws at the sprite line, before
            // any stars appear.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 95)
        {
            // Level 95 has no rule of its own besides its numposrequired entry.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 96)
        {
            // Example for level 96 with target 5: a counter that goes 4 then 6 still completes,
            // since 6 >= 5.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 97)
        {
            // Level 97's completion sound uses key 2, the same as every level.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 98)
        {
            // After level 98 and Next, Start for level 99 resets the counter to 0 and truelogo to
            // off before any check.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 99)
        {
            // By level 99 the per-level lists need at least 100 entries, and 166 for the whole
            // range.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 100)
        {
            // Reaching level 100's branch takes 101 comparisons of numcurrentlvl down the chain.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 101)
        {
            // After level 101 and Next, Level is at least 103.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 102)
        {
            // Level 102 reads its target again at each check, so a change to numposrequired[102]
            // during play takes effect at the next request.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 103)
        {
            // Stars for level 103 come from the same particlestars prefab as every level.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 104)
        {
            // Once level 104 is complete, drawing stays off until the next scene's Start sets
            // CanDraw true.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 105)
        {
            // Example for level 105 with a hint reward bought earlier: the outlines are on, then
            // completion, then Update hides them.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 106)
        {
            // For level 106, truelogo turning on is the only signal Update uses; the stars and
            // sound do not affect the panels.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 107)
        {
            // After level 107 and Next, 108 is saved and Start then activates lvls[108].
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 108)
        {
            // Example for level 108: counter 2 and target 4; two raises and one request complete
            // it.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 109)
        {
            // Level 109 completion calls trueanswerbutton once here, and the first call of Next
            // adds a second call.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 110)
        {
            // Reaching level 110's branch takes 111 comparisons; every check for a high level
            // walks the whole chain above it.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 111)
        {
            // A failed check for level 111 leaves truelogo off, so Update keeps the menu visible
            // and EndPanel hidden.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 112)
        {
            // Example of the Level update after level 112: Level 200 stays 200, since 113 is below
            // it.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 113)
        {
            // Level 113's finished sprite replaces only the sprite on child 0; the renderer's
            // other settings stay as they were.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 114)
        {
            // After level 114, loading 115 passes through Awake, where the ad roll decides whether
            // buttons stay disabled until afterShowAd.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 115)
        {
            // Level 115 completes once; later frames keep the end state for as long as truelogo
            // stays on.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 116)
        {
            // For level 116 the counter is only compared; this method never changes it.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 117)
        {
            // Example for level 117 with target 1: the first request at counter 1 swaps the sprite
            // and spawns one star instance.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 118)
        {
            // Level 118's stars are not parented to the level object, so deactivating lvls[118] in
            // Next leaves them in place.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 119)
        {
            // After level 119 and Next, the saved currentlvl 120 makes Start show NextBtn, since
            // it is below 165.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 120)
        {
            // A check for level 120 below target gives no feedback from this method.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 121)
        {
            // Example for level 121: Level 121 before Next becomes 123, because the saved 122 is
            // not below it.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 122)
        {
            // For level 122, the hint button deactivated by Update stays off after Next's cleanup,
            // which does not re-show it.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 123)
        {
            // The index is the only link between level 123 and its picture, so completephotos[123]
            // must be the sprite meant for it.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 124)
        {
            // For level 124, two child lookups by index and one search by type run at each
            // completion.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 125)
        {
            // Example for level 125: target 6, and the counter reaches 6 in the same frame that
            // the request is set; the next Update completes it.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 126)
        {
            // After level 126 and Next, Level is at least 128.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 127)
        {
            // The test uses numcurrentlvl rather than the literal 127, so a copied branch needs
            // only a new else-if literal.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 128)
        {
            // Stars for level 128 need a prefab in particlestars; Instantiate throws when given
            // null.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 129)
        {
            // For level 129 the comparison runs before any read of completephotos, so a short
            // completephotos list fails only on success.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 130)
        {
            // Reaching level 130's branch takes 131 comparisons.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 131)
        {
            // Example for level 131 with counter 10, target 10 and trueanswer set: the sprite
            // swap, stars, logo, sound and parametre call all happen in that frame.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 132)
        {
            // After level 132 completes, Next's cleanup deactivates lvls[132] before the scene
            // reloads.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 133)
        {
            // Level 133's finished sprite must suit the renderer on child 0, since nothing here
            // rescales it.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 134)
        {
            // For level 134 the branch is chosen by numcurrentlvl, not by which level object is
            // active.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 135)
        {
            // Example of the Level update after level 135: the saved currentlvl is 136, and Level
            // 100 becomes 137.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 136)
        {
            // Level 136's end state deactivates the hint button even if the reward callback had
            // already done so.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 137)
        {
            // After level 137 and Next, the interstitial roll runs in the next scene's Awake,
            // before Start shows level 138.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 138)
        {
            // A counter that stays below level 138's target leaves the level waiting with
            // MenuPanel on.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 139)
        {
            // For level 139, only the world position of child 1's first child matters for the
            // stars, wherever it sits in the hierarchy.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 140)
        {
            // Reaching level 140's branch takes 141 comparisons.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 141)
        {
            // After level 141 and Next, numoflvl shows lvlnum[142] in the next scene.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 142)
        {
            // Level 142 completion leaves the counter as it is, so a later request in this scene
            // still finds it at or above target.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 143)
        {
            // Example for level 143 with target 5: two requests at count 5 give one completion and
            // then one repeat run of the block.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 144)
        {
            // For level 144, a null completephotos entry still completes the level, with child 0
            // showing no sprite.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 145)
        {
            // After level 145 and Next, Level becomes at least 147.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 146)
        {
            // For level 146, truelogo being on makes Update queue showEnd every frame until Next
            // turns it off or the scene changes.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 147)
        {
            // Example: level 147 with Level 150 saved; Next saves 148 and leaves Level at 150.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 148)
        {
            // For level 148, the sound call and the parametre call each need their object present;
            // a missing one stops the block at that line.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 149)
        {
            // Level 149, like every level below 165, reloads the Game scene when Next runs.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 150)
        {
            // Reaching level 150's branch takes 151 comparisons.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 151)
        {
            // After level 151 and Next, Start for 152 still shows NextBtn.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 152)
        {
            // Example for level 152: counter 0 and target 0 complete on the first request after
            // Start.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 153)
        {
            // Level 153's stars and logo appear together; the end panel trails by the Invoke
            // delay.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 154)
        {
            // For level 154, lvls must hold 155 entries so that Start can activate it.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 155)
        {
            // After level 155 and Next, Level is at least 157.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 156)
        {
            // Level 156 spawns stars at child 1's first child even when that child's
            // SpriteRenderer was never enabled.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 157)
        {
            // Example for level 157: target 3 and counter 2; the request changes nothing, and
            // trueanswer is already cleared for the next one.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 158)
        {
            // Level 158 behaves like every level from 0 to 164; only 165 differs, in Start and
            // Next.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 159)
        {
            // After level 159 and Next, the next scene's Awake may pause time for an ad before
            // level 160 can be played.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 160)
        {
            // Reaching level 160's branch takes 161 comparisons.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 161)
        {
            // Level 161 completion turns on truelogo; Update then sets CanDraw false, so every
            // reader of that flag sees false for this level.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 162)
        {
            // Example of the Level update after level 162: Level 160 becomes 164.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 163)
        {
            // After level 163 and Next, the saved index 164 still shows NextBtn.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 164)
        {
            // Level 164 is the last before the end: Next from here saves 165, and Start then shows
            // HomeBtn instead of NextBtn.
            if (numcurrenttruepos >= numposrequired[numcurrentlvl])
            {
                currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
                Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
                truelogo.SetActive(true);
                FindObjectOfType<manageraudio>().play("2");
                parametre.trueanswerbutton();
            }
        }
        else if (numcurrentlvl == 165 && numcurrenttruepos >= numposrequired[numcurrentlvl])
        {
            // For the last level the test is folded into the else-if; Start shows HomeBtn at 165,
            // and Next after completion saves 1 and loads Menu.
            currentlvl.transform.GetChild(0).gameObject.GetComponent<SpriteRenderer>().sprite = completephotos[numcurrentlvl];
            Instantiate(particlestars, currentlvl.transform.GetChild(1).gameObject.transform.GetChild(0).gameObject.transform.position, Quaternion.identity);
            truelogo.SetActive(true);
            FindObjectOfType<manageraudio>().play("2");
            parametre.trueanswerbutton();
        }
    }

    /// <summary>
    /// Requests a rewarded ad that, on reward, reveals the current level's hint outlines. Buttons
    /// are disabled first; the adapter's callbacks pause and resume time, save and restore
    /// isPlaySound, and re-enable the buttons.
    /// </summary>
    public void rewardbutton()
    {
        foreach (Button button in FindObjectsOfType<Button>())
        {
            button.enabled = false;
        }
        // Same pause-and-save step as the interstitial's before-show callback in Awake.
        Action beforeShowAd = delegate
        {
            Time.timeScale = 0f;
            isPlay = PlayerPrefs.GetInt("isPlaySound");
            PlayerPrefs.SetInt("isPlaySound", 1);
        };
        // Unlike the version in Awake, this leaves isShowNextAd unchanged.
        Action afterShowAd = delegate
        {
            Time.timeScale = 1f;
            PlayerPrefs.SetInt("isPlaySound", isPlay);
            foreach (Button button in FindObjectsOfType<Button>())
            {
                button.enabled = true;
            }
        };
        // On reward, time scale is set to 1 here as well, the hint button and its first child are
        // deactivated, and every outline under child 1 is turned on.
        Action rewardComplete = delegate
        {
            Time.timeScale = 1f;
            hintBtn.transform.GetChild(0).gameObject.SetActive(false);
            hintBtn.SetActive(false);
            showhints();
        };
        // If the ad is dismissed without a reward, the adapter's AdFiled is called; the hints stay
        // hidden and the hint button is left as it was.
        Action rewardDismissed = delegate
        {
            AndroidAdapter.instance.AdFiled();
        };
        // The listener setters chain as in Awake; the adapter receives all four callbacks and
        // decides when each runs.
        AndroidAdapter.instance.showReward(new AdapterListener().setBeforeShowAd(beforeShowAd).setAfterShowAd(afterShowAd).setRewardComplete(rewardComplete)
            .setewardDismissed(rewardDismissed));
    }

    /// <summary>
    /// Turns on the SpriteRenderer of every child under the level's child 1. A child without a
    /// SpriteRenderer makes GetComponent give null, and setting enabled on it throws.
    /// </summary>
    private void showhints()
    {
        // The count is taken once. Example: with 4 children, i runs from 0 to 3; with none, the
        // loop body never runs.
        int childCount = currentlvl.transform.GetChild(1).gameObject.transform.childCount;
        for (int i = 0; i < childCount; i++)
        {
            currentlvl.transform.GetChild(1).gameObject.transform.GetChild(i).gameObject.GetComponent<SpriteRenderer>().enabled = true;
        }
    }

    /// <summary>
    /// This is the opposite of showhints: every outline renderer under child 1 is turned off.
    /// Update calls it on each frame once the level is complete.
    /// </summary>
    private void hidehints()
    {
        // Update calls this on every frame after completion, so with 6 outlines that is 6 renderer
        // writes per frame.
        int childCount = currentlvl.transform.GetChild(1).gameObject.transform.childCount;
        for (int i = 0; i < childCount; i++)
        {
            currentlvl.transform.GetChild(1).gameObject.transform.GetChild(i).gameObject.GetComponent<SpriteRenderer>().enabled = false;
        }
    }

    /// <summary>
    /// Public entry point that only forwards to the private Next.
    /// </summary>
    public void nextbutton()
    {
        Next();
    }

    /// <summary>
    /// Saves the next level index and loads a scene. SceneManager.LoadScene finishes only in the
    /// next frame, so the Level update and the cleanup below still run in this call after the load
    /// has been requested.
    /// </summary>
    private void Next()
    {
        // Start copied this key into numcurrentlvl; at 165 or higher the run wraps: the saved
        // index becomes 1, not 0, and the Menu scene loads.
        if (PlayerPrefs.GetInt("currentlvl") >= 165)
        {
            PlayerPrefs.SetInt("currentlvl", 1);
            // The early return after this skips the isShowNextAd flag, the Level update and the
            // cleanup block below.
            GameDateManager.instance.isShowHomeAd = true;
            SceneManager.LoadScene("Menu");
            return;
        }
        // With this set, the next scene's Awake rolls for an interstitial.
        GameDateManager.instance.isShowNextAd = true;
        // Both branches do the same thing, so the Level value does not change the outcome here.
        // Example: currentlvl 7 becomes 8 and Game is loaded.
        if (PlayerPrefs.GetInt("Level") <= 166)
        {
            PlayerPrefs.SetInt("currentlvl", PlayerPrefs.GetInt("currentlvl") + 1);
            SceneManager.LoadScene("Game");
        }
        else
        {
            PlayerPrefs.SetInt("currentlvl", PlayerPrefs.GetInt("currentlvl") + 1);
            SceneManager.LoadScene("Game");
        }
        // Keeps Level at least one above the index just saved. Example: a saved 8 with Level 8
        // gives Level 9; with Level 12 nothing changes.
        if (PlayerPrefs.GetInt("currentlvl") >= PlayerPrefs.GetInt("Level"))
        {
            PlayerPrefs.SetInt("Level", PlayerPrefs.GetInt("currentlvl") + 1);
            print(PlayerPrefs.GetInt("Level") + "  Next");
        }
        // The cleanup runs once per scene load. numcurrentlvl is not changed in Next, so these
        // steps act on the level just finished: its object is deactivated, its number sprite is
        // set again, currentlvl is assigned the same object, and turning truelogo off returns
        // Update to the play branch until the new scene replaces this one.
        if (cannext)
        {
            cannext = false;
            lvls[numcurrentlvl].SetActive(false);
            voidchangemunlvl();
            currentlvl = lvls[numcurrentlvl];
            // A second trueanswerbutton call for this level, after the one made at completion.
            parametre.trueanswerbutton();
            truelogo.SetActive(false);
            // Plays clip key 3, where completion uses key 2.
            FindObjectOfType<manageraudio>().play("3");
        }
    }
}
