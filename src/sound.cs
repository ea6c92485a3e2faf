/*
 * Serializable per-clip settings edited in the Inspector, with the AudioSource field hidden there.
 */
using UnityEngine;

[System.Serializable]
public class sound 
{
    public string name;
    public AudioClip clip;
    [Range(0,1)]
    public float volume;
    [Range(0.1f,3)]
    public float pitch;

    public bool mute;
    public bool loop;

    [HideInInspector]
    public AudioSource source;
}
