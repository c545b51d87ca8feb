using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Plays a random sip now and then while the citizen is drinking.
/// </summary>
public class CitizenDrinkingSound : MonoBehaviour
{
    public AudioSource Audio;

    public List<AudioClip> Sounds = new List<AudioClip>();

    private bool playing;

    private void Update()
    {
        if (!playing && Sounds.Count != 0 && DeadfallSaloon.GameTimer.gameSpeed != 0 && GetComponentInParent<NonPlayerCharacter>().isDrinking)
        {
            StartCoroutine(PlaySound());
        }
    }

    private IEnumerator PlaySound()
    {
        playing = true;

        // Drinkers at one table wait 5 to 14 seconds each, so they do not sip in unison.
        yield return new WaitForSeconds(Random.Range(5, 15));

        if (GetComponentInParent<NonPlayerCharacter>().isDrinking)
        {
            Audio.PlayOneShot(Sounds[Random.Range(0, Sounds.Count)], PlayerPrefs.GetFloat("gameSoundVolume"));
        }

        playing = false;
    }
}
