/*
 * Plays random animal sounds in cycles. UpdateSlow runs about once a second from Update and starts
 * PlayRandomSound when no cycle is running. Each cycle waits a delay, plays a clip unlike the
 * last, waits out the clip and another delay, then clears the playing flag.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AnimalSounds : MonoBehaviour
{
    public AudioSource Audio;

    public List<AudioClip> Sounds = new List<AudioClip>();

    private int nextUpdate = 3;
    private int lastTrack;
    private int randomTrack;
    private bool playing;

    [Header("Delay Between Clips")]
    private float delay;

    public void Update()
    {
        if (playing == true)
        {
            // Volume is a quarter of the saved gameSoundVolume, so 0.8 gives 0.2, and a missing
            // key reads as 0.
            Audio.volume = PlayerPrefs.GetFloat("gameSoundVolume") / 4;
        }

        if (Time.time >= nextUpdate)
        {
            // The next slow update falls on the next whole second, so time 3.4 gives 4.
            nextUpdate = Mathf.FloorToInt(Time.time) + 1;
            UpdateSlow();
        }
    }

    public IEnumerator PlayRandomSound()
    {
        playing = true;

        // Only a parked AnimalBehaviour parent rerolls the delay; an unparked one keeps the
        // previous delay, which starts at 0.
        if (GetComponentInParent<AnimalBehaviour>() != null)
        {
            if (GetComponentInParent<AnimalBehaviour>().parked == true)
            {
                delay = Random.Range(minInclusive: 10, maxExclusive: 120);
            }
        }
        else
        {
            delay = Random.Range(minInclusive: 20, maxExclusive: 40);
        }

        yield return new WaitForSeconds(seconds: delay);

        if (Sounds.Count >= 2)
        {
            var i = 0;

            // randomTrack always equals lastTrack on entry, so the loop always rerolls; after ten
            // tries it takes the next index, so lastTrack 2 with 3 clips gives 0.
            while (randomTrack == lastTrack)
            {
                i++;
                randomTrack = Random.Range(minInclusive: 0, maxExclusive: Sounds.Count);
                if (i >= 10)
                {
                    randomTrack = (lastTrack + 1) % Sounds.Count;
                }
            }
        }
        else
        {
            randomTrack = 0;
        }

        lastTrack = randomTrack;

        Audio.clip = Sounds[index: randomTrack];

        Audio.Play();

        yield return new WaitForSeconds(seconds: Audio.clip.length);

        if (GetComponentInParent<AnimalBehaviour>() != null)
        {
            if (GetComponentInParent<AnimalBehaviour>().parked == true)
            {
                delay = Random.Range(minInclusive: 10, maxExclusive: 120);
            }
        }
        else
        {
            delay = Random.Range(minInclusive: 20, maxExclusive: 40);
        }

        yield return new WaitForSeconds(seconds: delay);

        playing = false;
    }

    private void UpdateSlow()
    {
        if (playing == false)
        {
            StartCoroutine(routine: PlayRandomSound());
        }
        else if (GetComponentInParent<Horse>() != null)
        {
            if (GetComponentInParent<Horse>().muteSound == true)
            {
                Audio.Stop();
                StopCoroutine(routine: PlayRandomSound());
            }
        }
    }
}
