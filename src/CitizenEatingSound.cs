using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Plays a random bite now and then while a citizen who ordered food is drinking and eating.
/// </summary>
public class CitizenEatingSound : MonoBehaviour
{
    public AudioSource Audio;

    public List<AudioClip> Sounds = new List<AudioClip>();

    private bool playing;

    private void Update()
    {
        if (!playing && Sounds.Count != 0 && DeadfallSaloon.GameTimer.gameSpeed != 0 && GetComponentInParent<NonPlayerCharacter>().isDrinking && GetComponentInParent<NonPlayerCharacter>().orderedFood)
        {
            StartCoroutine(PlaySound());
        }
    }

    private IEnumerator PlaySound()
    {
        playing = true;

        // Diners at one table wait 5 to 14 seconds each, so they do not eat in unison.
        yield return new WaitForSeconds(Random.Range(5, 15));

        if (GetComponentInParent<NonPlayerCharacter>().isDrinking && GetComponentInParent<NonPlayerCharacter>().orderedFood)
        {
            Audio.PlayOneShot(Sounds[Random.Range(0, Sounds.Count)], PlayerPrefs.GetFloat("gameSoundVolume"));
        }

        playing = false;
    }
}
