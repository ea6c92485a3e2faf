// Stand-in for the Unity engine: the components the game uses. There is no screen and no real
// audio; a playing sound writes a line.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Sprite : Object
    {
    }

    public class AudioClip : Object
    {
    }

    public class Camera : Behaviour
    {
        public static Camera main
        {
            get { return FindObjectOfType<Camera>(); }
        }

        /// <summary>
        /// There is no screen, so a screen point is taken as the world point.
        /// </summary>
        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            return position;
        }
    }

    public class LineRenderer : Component
    {
        public int positionCount;
        public Vector3[] positions = new Vector3[0];

        public void SetPositions(Vector3[] points)
        {
            positions = (Vector3[])points.Clone();
        }
    }

    public class SpriteRenderer : Component
    {
        public Sprite sprite;
        public bool enabled = true;
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume;
        public float pitch;
        public bool mute;
        public bool loop;
        public bool isPlaying;

        /// <summary>
        /// A disabled source plays nothing.
        /// </summary>
        public void Play()
        {
            if (enabled)
            {
                isPlaying = true;
                Console.WriteLine("play " + clip.name);
            }
        }
    }

    /// <summary>
    /// Keeps its parameters; a trigger is kept as a bool set to true.
    /// </summary>
    public class Animator : Behaviour
    {
        Dictionary<string, bool> values = new Dictionary<string, bool>();

        public void SetTrigger(string name)
        {
            values[name] = true;
        }

        public void SetBool(string name, bool value)
        {
            values[name] = value;
        }

        public bool GetBool(string name)
        {
            return values.TryGetValue(name, out var value) && value;
        }
    }
}

namespace UnityEngine.UI
{
    public class Image : Behaviour
    {
        public Sprite sprite;
    }

    public class Button : Behaviour
    {
    }
}

namespace UnityEngine.Audio
{
}
