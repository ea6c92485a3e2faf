// Stand-in for the Unity engine: the game loop, input, time, saved settings, scene loading and the
// log. Host is the engine's side of the loop, which the host program drives frame by frame.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Host
    {
        /// <summary>
        /// Builds the scene of that name when it loads; a scene with no builder loads empty.
        /// </summary>
        public static Dictionary<string, Action> builders = new Dictionary<string, Action>();

        /// <summary>
        /// The name of the scene loaded last.
        /// </summary>
        public static string scene;

        internal static string loading;
        internal static List<GameObject> objects = new List<GameObject>();
        internal static List<GameObject> destroying = new List<GameObject>();
        internal static List<(MonoBehaviour target, string method, float time)> invokes = new List<(MonoBehaviour, string, float)>();

        /// <summary>
        /// Awake, Start and Update on the behaviours of active objects, then time moves on and due
        /// Invokes run; at the end the mouse's press and release clear, destroyed objects go and a
        /// pending scene load happens.
        /// </summary>
        public static void Frame(float deltaTime)
        {
            var behaviours = objects.SelectMany(o => o.components).OfType<MonoBehaviour>().ToList();
            foreach (var behaviour in behaviours.Where(b => !b.awoken && b.gameObject.activeInHierarchy))
            {
                behaviour.awoken = true;
                call(behaviour, "Awake");
            }
            foreach (var behaviour in behaviours.Where(b => b.awoken && !b.started && b.enabled && b.gameObject.activeInHierarchy))
            {
                behaviour.started = true;
                call(behaviour, "Start");
            }
            foreach (var behaviour in behaviours.Where(b => b.started && b.enabled && b.gameObject.activeInHierarchy))
            {
                call(behaviour, "Update");
            }

            Time.time += deltaTime * Time.timeScale;
            foreach (var due in invokes.Where(i => i.time <= Time.time).ToList())
            {
                invokes.Remove(due);
                if (!due.target.destroyed)
                {
                    call(due.target, due.method);
                }
            }

            Input.down = false;
            Input.up = false;
            foreach (var gameObject in destroying)
            {
                drop(gameObject);
            }
            destroying.Clear();
            if (loading != null)
            {
                scene = loading;
                loading = null;
                foreach (var gameObject in objects.Where(o => !kept(o)).ToList())
                {
                    drop(gameObject);
                }
                if (builders.TryGetValue(scene, out var build))
                {
                    build();
                }
            }
        }

        /// <summary>
        /// For tests: no objects, empty PlayerPrefs, time at 0 and timeScale 1.
        /// </summary>
        public static void Reset()
        {
            foreach (var gameObject in objects.ToList())
            {
                drop(gameObject);
            }
            destroying.Clear();
            invokes.Clear();
            loading = null;
            scene = null;
            PlayerPrefs.DeleteAll();
            Time.time = 0f;
            Time.timeScale = 1f;
            Input.down = false;
            Input.up = false;
        }

        static void call(MonoBehaviour behaviour, string method)
        {
            behaviour.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(behaviour, null);
        }

        static bool kept(GameObject gameObject)
        {
            return gameObject.kept || gameObject.transform.parent != null && kept(gameObject.transform.parent.gameObject);
        }

        static void drop(GameObject gameObject)
        {
            gameObject.destroyed = true;
            gameObject.components.ForEach(c => c.destroyed = true);
            objects.Remove(gameObject);
            gameObject.transform.children.ForEach(c => drop(c.gameObject));
        }
    }

    /// <summary>
    /// The host's side sets the mouse; a press or release holds for one frame.
    /// </summary>
    public static class Input
    {
        public static Vector3 mousePosition;
        public static bool down;
        public static bool up;

        public static bool GetMouseButtonDown(int button)
        {
            return button == 0 && down;
        }

        public static bool GetMouseButtonUp(int button)
        {
            return button == 0 && up;
        }
    }

    public static class Time
    {
        public static float timeScale = 1f;

        /// <summary>
        /// Scaled time since the start, in seconds.
        /// </summary>
        public static float time;
    }

    /// <summary>
    /// Kept in memory.
    /// </summary>
    public static class PlayerPrefs
    {
        static Dictionary<string, int> values = new Dictionary<string, int>();

        public static int GetInt(string key)
        {
            return GetInt(key, 0);
        }

        public static int GetInt(string key, int defaultValue)
        {
            return values.TryGetValue(key, out var value) ? value : defaultValue;
        }

        public static void SetInt(string key, int value)
        {
            values[key] = value;
        }

        public static bool HasKey(string key)
        {
            return values.ContainsKey(key);
        }

        public static void DeleteAll()
        {
            values.Clear();
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public class RangeAttribute : Attribute
    {
        public RangeAttribute(float min, float max)
        {
        }
    }

    public class HideInInspector : Attribute
    {
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>
        /// The load happens at the end of the current frame, not inside the call.
        /// </summary>
        public static void LoadScene(string sceneName)
        {
            Host.loading = sceneName;
        }
    }
}
