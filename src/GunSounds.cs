/*
 * Keeps one shared instance and plays a random clip from its list at the volume saved in player
 * settings.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Plays one of its gunshot clips at random.
/// </summary>
public class GunSounds : MonoBehaviour
{
    public static GunSounds instance;

    public AudioSource Audio;

    public List<AudioClip> Sounds = new List<AudioClip>();

    void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }
        else if (instance != this)
        {
            Destroy(gameObject);
        }
    }

    public void PlayGunSounds()
    {
        // Random.Range with integers excludes its maximum, so the index runs from 0 to Count-1.
        // PlayerPrefs.GetFloat returns 0 when the key is missing.
        Audio.PlayOneShot(Sounds[Random.Range(0, Sounds.Count)], PlayerPrefs.GetFloat("gameSoundVolume"));
    }
}
