/*
 * Each frame copies the saved game sound volume onto this item's audio source.
 */
using UnityEngine;

public class SaloonItemSound : MonoBehaviour
{
    public AudioSource Audio;

    private void Update()
    {
        Audio.volume = PlayerPrefs.GetFloat("gameSoundVolume");
    }
}
