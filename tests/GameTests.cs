using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using Object = UnityEngine.Object;

/// <summary>
/// Each test builds the Game scene with example/'s builder and drives frames and input as the
/// example does.
/// </summary>
public class GameTests
{
    /// <summary>
    /// Each test gets its own instance, so the constructor points the console at a fresh writer per
    /// test.
    /// </summary>
    readonly Output output = new Output();

    public GameTests()
    {
        Console.SetOut(output);
    }

    string[] lines
    {
        // Output ends with a newline, so the last entry is empty.
        get { return output.ToString().Split(Environment.NewLine); }
    }

    static void launch(int level)
    {
        // Host.Reset clears objects, PlayerPrefs and time. GameDateManager.instance is replaced by
        // hand because a static instance would otherwise carry flags over from earlier tests.
        Host.Reset();
        GameDateManager.instance = new GameDateManager();
        // Saved before Launch, because BuildGame reads currentlvl when it builds.
        PlayerPrefs.SetInt("currentlvl", level);
        Program.Launch();
    }

    static string draw(Vector3[] points)
    {
        // Invariant formatting writes dot decimals, which Play parses.
        return "draw " + string.Join(" ", points.Select(p => FormattableString.Invariant($"{p.x},{p.y}")));
    }

    /// <summary>
    /// A stroke through every target of the current level, then time for the end panel.
    /// </summary>
    static void complete()
    {
        Program.Play(draw(Program.Targets(Program.manager.numcurrentlvl)));
        // 2 s is 120 frames.
        Program.Play("wait 2");
    }

    /// <summary>
    /// Seeds the engine's random numbers so that the next interstitial roll is a wanted one.
    /// </summary>
    static void fixRoll(Func<int, bool> wanted)
    {
        // Tries seeds 0, 1, 2 and so on until the first Range(0, 101) value is wanted, then
        // reseeds with that seed so the next such call returns the same value. It loops forever if
        // no value from 0 to 100 is wanted.
        int seed = 0;
        while (true)
        {
            UnityEngine.Random.InitState(seed);
            if (wanted(UnityEngine.Random.Range(0, 101)))
            {
                UnityEngine.Random.InitState(seed);
                return;
            }
            seed++;
        }
    }

    static int outlinesShown()
    {
        // Child 1 of a level is its outlines, as BuildGame makes them.
        var outlines = Program.manager.currentlvl.transform.GetChild(1);
        return Enumerable.Range(0, outlines.childCount).Count(i => outlines.GetChild(i).GetComponent<SpriteRenderer>().enabled);
    }

    /// <summary>
    /// Launching at level 7, then at 165, checks which level object, level sprite and next or home
    /// button each saved level opens with.
    /// </summary>
    [Fact]
    public void SavedLevelOpensWithNextBelowTheLastAndHomeAtIt()
    {
        launch(7);
        Assert.True(Program.manager.lvls[7].activeSelf);
        Assert.False(Program.manager.lvls[0].activeSelf);
        Assert.Equal("7", Program.manager.numoflvl.sprite.name);
        Assert.True(Program.manager.NextBtn.activeSelf);
        Assert.False(Program.manager.HomeBtn.activeSelf);

        launch(165);
        Assert.True(Program.manager.lvls[165].activeSelf);
        Assert.True(Program.manager.HomeBtn.activeSelf);
        Assert.False(Program.manager.NextBtn.activeSelf);
    }

    [Fact]
    public void PressPlaysDragAddsPointsReleaseClears()
    {
        // The press frame plays sound "1" and starts the line at one point; each later frame while
        // held adds one, and the release frame clears it.
        launch(0);
        Input.mousePosition = new Vector3(5f, 5f, 0f);
        Input.down = true;
        Host.Frame(1f / 60f);
        Assert.Contains("play 1", lines);
        Assert.Equal(1, Program.line.positionCount);
        Input.mousePosition = new Vector3(6f, 5f, 0f);
        Host.Frame(1f / 60f);
        Assert.Equal(2, Program.line.positionCount);
        Input.up = true;
        Host.Frame(1f / 60f);
        Assert.Equal(0, Program.line.positionCount);
    }

    [Fact]
    public void StrokeThroughEveryTargetCompletesTheLevel()
    {
        launch(4);
        Program.Play("click hint");
        // Leaving out the first target must not complete the level, even with the outlines shown
        // by the hint.
        Program.Play(draw(Program.Targets(4).Skip(1).ToArray()));
        Assert.False(Program.manager.truelogo.activeSelf);
        Assert.DoesNotContain("play 2", lines);

        Program.Play(draw(Program.Targets(4)));
        Assert.Equal("4", Program.manager.lvls[4].transform.GetChild(0).GetComponent<SpriteRenderer>().sprite.name);
        Assert.Contains(Object.FindObjectsOfType<Transform>(), t => t.gameObject.name == "stars(Clone)");
        Assert.True(Program.manager.truelogo.activeSelf);
        Assert.Contains("play 2", lines);
        Assert.False(GameDateManager.instance.CanDraw);
        Assert.Equal(0, outlinesShown());
        Assert.False(Program.manager.hintBtn.activeSelf);
        Assert.False(Program.manager.MenuPanel.activeSelf);
        // 1.4 s is 84 frames and 0.2 s is 12 more, so the end panel must appear between 1.4 s and
        // 1.6 s of scaled time after the stroke.
        Program.Play("wait 1.4");
        Assert.False(Program.manager.EndPanel.activeSelf);
        Program.Play("wait 0.2");
        Assert.True(Program.manager.EndPanel.activeSelf);
    }

    [Fact]
    public void NextReloadsAtTheNextLevelAndGoesHomeAfterTheLast()
    {
        launch(7);
        // With Level at 8, the next click is expected to store 9, one above the level being left.
        PlayerPrefs.SetInt("Level", 8);
        complete();
        Program.Play("click next");
        Assert.Equal(8, PlayerPrefs.GetInt("currentlvl"));
        Assert.Equal(9, PlayerPrefs.GetInt("Level"));
        Assert.Contains("play 3", lines);
        Assert.Equal("Game", Host.scene);
        Assert.Equal(8, Program.manager.numcurrentlvl);
        Assert.True(Program.manager.lvls[8].activeSelf);

        launch(165);
        complete();
        // Called directly because the next button is inactive on the last level, as the first test
        // asserts; the frame after it runs the Menu load.
        Program.manager.nextbutton();
        Host.Frame(1f / 60f);
        Assert.Equal("Menu", Host.scene);
        Assert.Equal(1, PlayerPrefs.GetInt("currentlvl"));
        Assert.True(GameDateManager.instance.isShowHomeAd);
    }

    [Fact]
    public void InterstitialAfterNextPausesAndSilencesOnlyWhileItShows()
    {
        launch(2);
        complete();
        // A roll of 51 or less must bring the interstitial; lastAd then records the pause, silence
        // and disabled buttons that held while it showed.
        fixRoll(roll => roll <= 51);
        Program.Play("click next");
        Assert.Equal("ad INTERSTITIAL timeScale 0 isPlaySound 1 buttons enabled 0", output.lastAd);
        Assert.Equal(1f, Time.timeScale);
        Assert.Equal(0, PlayerPrefs.GetInt("isPlaySound"));
        Assert.All(Object.FindObjectsOfType<Button>(), b => Assert.True(b.enabled));
        Assert.False(GameDateManager.instance.isShowNextAd);

        // Cleared so that a missing ad line after the second next click leaves it null.
        output.lastAd = null;
        // Turning sound off first checks that the ad's own silencing gives back the player's
        // choice, not sound on.
        Program.Play("click sound");
        complete();
        fixRoll(roll => roll > 51);
        Program.Play("click next");
        Assert.Null(output.lastAd);
        Assert.False(GameDateManager.instance.isShowNextAd);
        Assert.Equal(1, PlayerPrefs.GetInt("isPlaySound"));
        Assert.Same(Program.parametre.soundoff, Program.parametre.soundimage.sprite);
    }

    [Fact]
    public void RewardedHintShowsOutlinesOnlyWhenWatched()
    {
        launch(5);
        // The skip word makes the rewarded ad count as closed early, so no outlines may light.
        Program.Play("click hint skip");
        Assert.Contains("The ad was not watched to the end, so it gave no reward.", lines);
        Assert.Equal(0, outlinesShown());
        Assert.True(Program.manager.hintBtn.activeSelf);

        Program.Play("click hint");
        Assert.Equal(Program.Targets(5).Length, outlinesShown());
        Assert.False(Program.manager.hintBtn.activeSelf);
    }

    [Fact]
    public void SoundSwitchSilencesEverySourceAndBack()
    {
        launch(0);
        Program.Play("click sound");
        Assert.Equal(1, PlayerPrefs.GetInt("isPlaySound"));
        Assert.Same(Program.parametre.soundoff, Program.parametre.soundimage.sprite);
        Assert.All(Object.FindObjectsOfType<AudioSource>(), s => Assert.False(s.enabled));
        Program.Play("draw 5,5");
        Assert.DoesNotContain("play 1", lines);

        Program.Play("click sound");
        Assert.Equal(0, PlayerPrefs.GetInt("isPlaySound"));
        Assert.Same(Program.parametre.soundon, Program.parametre.soundimage.sprite);
        Program.Play("draw 5,5");
        Assert.Contains("play 1", lines);
    }

    [Fact]
    public void PanelsOpenOnFirstPressThenToggle()
    {
        launch(0);
        foreach (var (button, panel) in new[] { ("settings", Program.parametre.parametreanim), ("help", Program.parametre.helpanim) })
        {
            Program.Play("click " + button);
            Assert.True(panel.GetBool("first"));
            Assert.False(panel.GetBool("close"));
            Program.Play("click " + button);
            Assert.True(panel.GetBool("close"));
            Program.Play("click " + button);
            Assert.False(panel.GetBool("close"));
        }
        Program.Play("click close");
        Assert.True(Program.parametre.parametreanim.GetBool("close"));
    }

    [Fact]
    public void HomeLoadsTheMenu()
    {
        launch(165);
        complete();
        Program.Play("click home");
        Assert.True(GameDateManager.instance.isShowHomeAd);
        Assert.Equal("Menu", Host.scene);
    }

    [Fact]
    public void OneAudioManagerLastsAcrossLoads()
    {
        launch(0);
        var first = manageraudio.instance;
        // A second load of the Game scene builds a new manageraudio object, yet exactly one must
        // be found afterwards.
        Program.Launch();
        Assert.Same(first, Object.FindObjectsOfType<manageraudio>().Single());
        first.play("2");
        Assert.Contains("play 2", lines);
        int written = lines.Length;
        // An unknown sound name must write nothing, so the line count stays unchanged.
        first.play("none");
        Assert.Equal(written, lines.Length);
    }

    [Fact]
    public void ResetLetsNextRunItsBlockAgain()
    {
        launch(3);
        complete();
        Program.manager.nextbutton();
        // The second call must not play sound "3" again until resetnext runs.
        Program.manager.nextbutton();
        Assert.Single(lines, "play 3");
        Object.FindObjectOfType<resetnext>().nextbuttonreset();
        Program.manager.nextbutton();
        Assert.Equal(2, lines.Count(l => l == "play 3"));
    }
}

/// <summary>
/// Keeps what the game writes, and the state of play at the moment the last ad showed.
/// </summary>
class Output : StringWriter
{
    /// <summary>
    /// Snapshot of the last ad line together with timeScale, isPlaySound and the count of enabled
    /// buttons at that moment, which the interstitial test compares.
    /// </summary>
    public string lastAd;

    public override void WriteLine(string value)
    {
        if (value.StartsWith("ad "))
        {
            // Taken inside WriteLine, this shows the state during the ad call, before anything
            // after the ad runs.
            lastAd = value + $" timeScale {Time.timeScale} isPlaySound {PlayerPrefs.GetInt("isPlaySound")} buttons enabled {Object.FindObjectsOfType<Button>().Count(b => b.enabled)}";
        }
        base.WriteLine(value);
    }
}
