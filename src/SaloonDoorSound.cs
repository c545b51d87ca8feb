/*
 * Each frame sets the door audio source's volume to the saved game sound volume divided by 24.
 */
using System.Collections.Generic;
using UnityEngine;

public class SaloonDoorSound : MonoBehaviour
{
    public List<AudioClip> Sounds = new List<AudioClip>();
    public AudioSource Audio;

    private void Update()
    {
        Audio.volume = PlayerPrefs.GetFloat("gameSoundVolume")/24;
    }
}
