/*
 * Provides one persistent audio player for named clips that follows a sound-off preference. Awake
 * gives each sound entry its own AudioSource set from its fields. Update switches those sources
 * and the first child's source on or off every frame, and play starts a clip by name.
 */
using UnityEngine;
using UnityEngine.Audio;
using System;
using System.Collections.Generic;

public class manageraudio : MonoBehaviour
{

    public sound[] sounds;
    public static manageraudio instance;
	public List<AudioSource> audiolist = new List<AudioSource>();
	public void Awake()
    {
        // The first instance persists across scene loads; a later one destroys its own object.
        if (instance == null)
        {
            instance = this;
            DontDestroyOnLoad(gameObject);
        }
        else if (instance != this)
        {
            Destroy(gameObject);
        }

        foreach (sound s in sounds)
        {
            s.source = gameObject.AddComponent<AudioSource>();
			audiolist.Add(s.source);
            s.source.clip = s.clip;
            s.source.volume = s.volume;
            s.source.pitch = s.pitch;
            s.source.mute = s.mute;
            s.source.loop=s.loop;
        }
    }

    public void Update()
    {

		// A value of 1 means sound off; any other value, including 0 for a missing key, turns it
		// on.
		if (PlayerPrefs.GetInt("isPlaySound") == 1)
		{
			transform.GetChild(0).GetComponent<AudioSource>().enabled = false;
			foreach (sound s in sounds)
			{
				s.mute = true;
			}
			for(var i=0;i<audiolist.Count;i++)
			{
				audiolist[i].enabled = false;
			}
			return;
		}
		else
		{
			transform.GetChild(0).GetComponent<AudioSource>().enabled = true;
			foreach (sound s in sounds)
			{
				s.mute = false;
			}
			for (var i = 0; i < audiolist.Count; i++)
			{
				audiolist[i].enabled = true;
			}
		}
		

	}
    public void play(string name)
    {
        sound s = Array.Find(sounds, sound => sound.name == name);
        if (s == null)
            return;
        s.source.Play();
    }
   
}
