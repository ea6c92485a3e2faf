// Does Unity's part for the Game scene: builds the scene from plain objects and blank placeholder
// sprites and clips, runs frames of 1/60 s, and passes on the player's moves read from standard input.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Program
{
    /// <summary>
    /// Length of one frame in seconds; every Host.Frame call here advances scaled time by this
    /// much.
    /// </summary>
    const float frame = 1f / 60f;
    /// <summary>
    /// Printed after any line that Play does not understand, just ahead of the status line.
    /// </summary>
    const string usage = "usage: draw x,y x,y ... | wait S | click next|home|hint|settings|close|sound|help|reset | click hint skip";

    public static managergaming manager;
    public static parametrescript parametre;
    public static LineRenderer line;

    /// <summary>
    /// The buttons of the loaded Game scene by name, each with the handler it calls.
    /// </summary>
    static Dictionary<string, (Button button, Action press)> buttons;

    /// <summary>
    /// Reads moves until standard input ends and prints the status after every line, even one that
    /// was not understood.
    /// </summary>
    public static void Main()
    {
        Launch();
        string move;
        while ((move = Console.ReadLine()) != null)
        {
            if (!Play(move.Trim()))
            {
                Console.WriteLine(usage);
            }
            Console.WriteLine(Status());
        }
    }

    /// <summary>
    /// Registers the Game scene's builder, loads the scene and runs its first frame.
    /// </summary>
    public static void Launch()
    {
        // The builder must be registered first, because LoadScene only records the name and
        // Host.Frame looks the builder up when the load runs at the end of the frame.
        Host.builders["Game"] = BuildGame;
        SceneManager.LoadScene("Game");
        // The first frame runs the load and builds the scene; the second gives its new behaviours
        // their Awake, Start and first Update.
        Host.Frame(frame);
        Host.Frame(frame);
    }

    /// <summary>
    /// The target points of a level, made up from its index: three to five points on a zigzag.
    /// </summary>
    public static Vector3[] Targets(int level)
    {
        // 3 + level % 3 gives 3, 4 or 5 points, with x running -2, -0.5, 1, 2.5, 4 and y = ((level
        // + k) % 4) * 0.5 - 1. Level 4 gives four points: (-2,-1), (-0.5,-0.5), (1,0) and
        // (2.5,0.5).
        return Enumerable.Range(0, 3 + level % 3).Select(k => new Vector3(k * 1.5f - 2f, (level + k) % 4 * 0.5f - 1f, 0f)).ToArray();
    }

    /// <summary>
    /// Called by Host.Frame each time the Game scene loads, after the objects of the previous scene
    /// are dropped.
    /// </summary>
    public static void BuildGame()
    {
        new GameObject("Camera").AddComponent<Camera>();

        var audio = new GameObject("manageraudio").AddComponent<manageraudio>();
        // The three sounds are named "1", "2" and "3", which shows up as lines such as "play 2"
        // when one plays.
        child(audio.gameObject, "music").AddComponent<AudioSource>().clip = new AudioClip { name = "music" };
        audio.sounds = new[] { "1", "2", "3" }.Select(n => new sound { name = n, clip = new AudioClip { name = n }, volume = 1f, pitch = 1f }).ToArray();

        parametre = new GameObject("parametre").AddComponent<parametrescript>();
        parametre.parametreanim = new GameObject("settings panel").AddComponent<Animator>();
        parametre.helpanim = new GameObject("help panel").AddComponent<Animator>();
        parametre.soundimage = new GameObject("sound image").AddComponent<Image>();
        parametre.musicimage = new GameObject("music image").AddComponent<Image>();
        parametre.soundon = sprite("sound on");
        parametre.soundoff = sprite("sound off");
        parametre.musicon = sprite("music on");
        parametre.musicoff = sprite("music off");

        var draw = new GameObject("line").AddComponent<linedraw>();
        line = draw.gameObject.AddComponent<LineRenderer>();

        manager = new GameObject("managergaming").AddComponent<managergaming>();
        draw.manager = manager;
        // Levels 0 to 165 are built, all inactive. The picture must be made before the outlines so
        // that it is child 0 and the outlines child 1, which Status relies on.
        for (int i = 0; i < 166; i++)
        {
            var level = new GameObject("level " + i);
            level.SetActive(false);
            child(level, "picture").AddComponent<SpriteRenderer>().sprite = sprite("picture " + i);
            var outlines = child(level, "outlines");
            foreach (var point in Targets(i))
            {
                var target = child(outlines, "target");
                target.transform.position = point;
                // Hidden targets are the unlit outlines; Status counts the enabled ones.
                target.AddComponent<SpriteRenderer>().enabled = false;
            }
            manager.lvls.Add(level);
            // The required count equals the number of target children made just above.
            manager.numposrequired.Add(Targets(i).Length);
            manager.lvlnum.Add(sprite(i.ToString()));
            manager.completephotos.Add(sprite(i.ToString()));
        }
        manager.numoflvl = new GameObject("level number").AddComponent<Image>();
        manager.particlestars = new GameObject("stars");
        manager.particlestars.SetActive(false);
        manager.truelogo = new GameObject("truelogo");
        manager.MenuPanel = new GameObject("MenuPanel");
        manager.EndPanel = new GameObject("EndPanel");
        manager.parametre = parametre;
        var hint = button("hint", null);
        child(hint.gameObject, "hint badge");
        manager.hintBtn = hint.gameObject;
        // As children of EndPanel, next and home take clicks only while EndPanel is active too,
        // because Play checks activeInHierarchy.
        var next = button("next", manager.EndPanel);
        var home = button("home", manager.EndPanel);
        manager.NextBtn = next.gameObject;
        manager.HomeBtn = home.gameObject;
        next.gameObject.SetActive(false);
        home.gameObject.SetActive(false);

        var reset = new GameObject("resetnext").AddComponent<resetnext>();
        reset.manager = manager;
        // Maps each word after click to its button and the handler a press calls; the reset button
        // sits on the resetnext object.
        buttons = new Dictionary<string, (Button, Action)>
        {
            ["next"] = (next, manager.nextbutton),
            ["home"] = (home, parametre.Home),
            ["hint"] = (hint, manager.rewardbutton),
            ["settings"] = (button("settings", null), parametre.parametrebutton),
            ["close"] = (button("close", null), parametre.Close),
            ["sound"] = (button("sound", null), parametre.soundbutton),
            ["help"] = (button("help", null), parametre.trueanswerbutton),
            ["reset"] = (reset.gameObject.AddComponent<Button>(), reset.nextbuttonreset),
        };

        // The saved level, 0 when none is stored, and its target points are printed so the player
        // knows where to draw.
        int shown = PlayerPrefs.GetInt("currentlvl", 0);
        Console.WriteLine("level " + shown + " targets " + string.Join(" ", Targets(shown).Select(p => number(p.x) + "," + number(p.y))));
    }

    /// <summary>
    /// Runs one line of the player's moves; false when the line is not understood.
    /// </summary>
    public static bool Play(string move)
    {
        // Runs of spaces are ignored; words are compared exactly and case-sensitively.
        var words = move.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length > 1 && words[0] == "draw")
        {
            var points = new List<Vector3>();
            foreach (var word in words.Skip(1))
            {
                var xy = word.Split(',');
                // Each point needs x,y with a dot decimal; one bad point rejects the whole line
                // before any input is given.
                if (xy.Length != 2 || !float.TryParse(xy[0], NumberStyles.Float, CultureInfo.InvariantCulture, out var x) || !float.TryParse(xy[1], NumberStyles.Float, CultureInfo.InvariantCulture, out var y))
                {
                    return false;
                }
                points.Add(new Vector3(x, y, 0f));
            }
            // The press lasts only the first frame, because Host.Frame clears it; each point gets
            // its own frame, and the release takes an extra frame at the last point.
            Input.down = true;
            foreach (var point in points)
            {
                Input.mousePosition = point;
                Host.Frame(frame);
            }
            Input.up = true;
            Host.Frame(frame);
            return true;
        }
        if (words.Length == 2 && words[0] == "wait" && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out var seconds))
        {
            // Frames are rounded, so wait 2 runs 120 frames and wait 1.4 runs 84, while zero or a
            // negative time runs none.
            for (int i = 0; i < Math.Round(seconds / frame); i++)
            {
                Host.Frame(frame);
            }
            return true;
        }
        bool skip = words.Length == 3 && words[1] == "hint" && words[2] == "skip";
        // Only hint takes the third word skip; before a scene is built, buttons is null and every
        // click is rejected.
        if (words.Length >= 2 && words[0] == "click" && (words.Length == 2 || skip) && buttons != null && buttons.TryGetValue(words[1], out var target))
        {
            // As Unity's event system does, a disabled or inactive button takes no click.
            if (manager != null && target.button.enabled && target.button.gameObject.activeInHierarchy)
            {
                // False here clears any earlier skip, so only a click with skip makes the next ad
                // count as closed early.
                AdPlugin.closeNextAdEarly = skip;
                target.press();
            }
            // The second frame lets a scene loaded by the click start.
            Host.Frame(frame);
            // Both frames run even when the click was ignored.
            Host.Frame(frame);
            return true;
        }
        return false;
    }

    public static string Status()
    {
        var status = "scene " + Host.scene + " | currentlvl " + PlayerPrefs.GetInt("currentlvl") + " Level " + PlayerPrefs.GetInt("Level");
        if (manager != null)
        {
            // Child 1 is the outlines object made in BuildGame.
            var outlines = manager.currentlvl.transform.GetChild(1);
            int lit = Enumerable.Range(0, outlines.childCount).Count(i => outlines.GetChild(i).GetComponent<SpriteRenderer>().enabled);
            status += " | targets " + manager.numcurrenttruepos + "/" + manager.numposrequired[manager.numcurrentlvl] + " | line " + line.positionCount
                + " | truelogo " + shown(manager.truelogo) + " EndPanel " + shown(manager.EndPanel) + " MenuPanel " + shown(manager.MenuPanel)
                + " hint " + shown(manager.hintBtn) + " | outlines " + lit + " | settings " + open(parametre.parametreanim) + " help " + open(parametre.helpanim);
        }
        // A stored isPlaySound of 1 means sound is off.
        return status + " | sound " + (PlayerPrefs.GetInt("isPlaySound") == 1 ? "off" : "on") + " | timeScale " + number(Time.timeScale);
    }

    static GameObject child(GameObject parent, string name)
    {
        var gameObject = new GameObject(name);
        gameObject.transform.SetParent(parent.transform);
        return gameObject;
    }

    static Button button(string name, GameObject parent)
    {
        var gameObject = parent == null ? new GameObject(name) : child(parent, name);
        return gameObject.AddComponent<Button>();
    }

    static Sprite sprite(string name)
    {
        return new Sprite { name = name };
    }

    static string shown(GameObject gameObject)
    {
        return gameObject.activeInHierarchy ? "shown" : "hidden";
    }

    static string open(Animator panel)
    {
        // A panel counts as open once "first" is set and "close" is not.
        return panel.GetBool("first") && !panel.GetBool("close") ? "open" : "closed";
    }

    static string number(float value)
    {
        // Invariant culture writes a dot decimal, the form draw accepts.
        return value.ToString(CultureInfo.InvariantCulture);
    }
}
