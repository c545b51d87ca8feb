/*
 * Plays a citizen's conversation clips in sequence at random moments while they are in a saloon,
 * using the male or female list according to the attached citizen's sex. Update ties the volume to
 * the saved sound setting. Roughly once a second it runs a slow check that rolls a 1-in-8 chance
 * to start the next clip, and it fades the audio when the citizen leaves.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using static DeadfallSaloon;

public class CitizenConversation : MonoBehaviour
{
    public AudioSource Audio;
    public List<AudioClip> MaleConversation = new List<AudioClip>();
    public List<AudioClip> FemaleConversation = new List<AudioClip>();

    private int playChance = -1;
    private bool playing = false;
    private int index = 0;
    private int nextUpdate = 4;
    public NonPlayerCharacter AttachedCitizen;

    /// <summary>
    /// AttachedCitizen must be set before this runs. The start index falls between 0 and Count-2
    /// because the int Random.Range excludes its maximum, and it is 0 for a one-clip list.
    /// </summary>
    public void Awake()
    {
        if (AttachedCitizen.sex == 0)
        {
            index = UnityEngine.Random.Range(0, (MaleConversation.Count - 1));
        }
        else
        {
            index = UnityEngine.Random.Range(0, (FemaleConversation.Count - 1));
        }
    }

    // Update is called once per frame
    public void Update()
    {
        if (Audio.isPlaying)
        {
            Audio.volume = PlayerPrefs.GetFloat("gameSoundVolume") / 8;
        }

        // nextUpdate starts at 4, so the first check waits until four seconds of game time have
        // passed.
        if (Time.time >= nextUpdate)
        {
            // Change the next update (current second+1)  
            nextUpdate = Mathf.FloorToInt(Time.time) + 1;
            UpdateSlow();
        }
    }

    private void UpdateSlow()
    {
        RollPlayChance();

        // The playing flag stops a new clip from starting while the coroutine waits out the
        // current one.
        if (playing == false && playChance == 0 && !AttachedCitizen.isLeavingSaloon && AttachedCitizen.inSaloon && !AttachedCitizen.isHired
            && !AttachedCitizen.isPlayerCharacter && this.gameObject.activeSelf)
        {
            StartCoroutine(PlaySound());
        }

        //Fade audio when leaving
        if (AttachedCitizen.isLeavingSaloon)
        {
            AudioFade.StartFade(Audio, 2.0f, 0.0f);
        }
    }

    public void RollPlayChance()
    {
        if (playing == false)
        {
            playChance = UnityEngine.Random.Range(0, 8);
        }
    }

    public IEnumerator PlaySound()
    {
        playing = true;

        if (AttachedCitizen.sex == 0)
        {
            Audio.clip = MaleConversation[index];
        }
        else
        {
            Audio.clip = FemaleConversation[index];
        }

        Audio.Play();
        yield return new WaitForSeconds(Audio.clip.length);
        index += 1;

        if (AttachedCitizen.sex == 0)
        {
            // Clamping makes the last clip repeat once the list runs out.
            index = Mathf.Clamp(index, 0, (MaleConversation.Count - 1));
        }
        else
        {
            index = Mathf.Clamp(index, 0, (FemaleConversation.Count - 1));
        }
        playChance = -1;
        playing = false;
    }

}
