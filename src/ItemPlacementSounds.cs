using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Plays one of its clips at random when a structure piece is set down.
/// </summary>
public class ItemPlacementSounds : MonoBehaviour
{
    public static ItemPlacementSounds instance;

    public AudioSource Audio;

    public List<AudioClip> StructureSetSounds = new List<AudioClip>();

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

    public void PlayStructureSet()
    {
        Audio.PlayOneShot(StructureSetSounds[Random.Range(0, StructureSetSounds.Count)], PlayerPrefs.GetFloat("gameSoundVolume"));
    }
}
