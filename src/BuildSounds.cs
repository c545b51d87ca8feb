/*
 * Plays build-mode effects through one AudioSource held by the singleton. Each public method
 * passes its own clip to Play.
 */
using UnityEngine;

/// <summary>
/// Sounds of the build mode: previewing, placing, rotating and refusing an item.
/// </summary>
public class BuildSounds : MonoBehaviour
{
    public static BuildSounds instance;

    public AudioSource Audio;

    public AudioClip WallPreviewClip;
    public AudioClip PlaceItemClip;
    public AudioClip RotateClip;
    public AudioClip NoPlaceClip;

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

    public void PlayWallPreview()
    {
        Play(WallPreviewClip);
    }

    public void PlayPlaceItem()
    {
        Play(PlaceItemClip);
    }

    public void PlayRotate()
    {
        Play(RotateClip);
    }

    public void PlayNoPlace()
    {
        Play(NoPlaceClip);
    }

    private void Play(AudioClip _clip)
    {
        // PlayOneShot lets clips overlap. The volume is read from the gameSoundVolume preference
        // on every call, and Unity returns 0 for a missing key, so the clip is then silent.
        Audio.PlayOneShot(_clip, PlayerPrefs.GetFloat("gameSoundVolume"));
    }
}
