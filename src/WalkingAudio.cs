/*
 * Plays footstep clips while the parent CharacterMovement's agent moves at the game's walk speed,
 * with one coroutine run per clip, and pauses them while game speed is zero.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class WalkingAudio : MonoBehaviour
{
    public AudioSource Audio;
    bool playing;
    public List<AudioClip> Sounds = new List<AudioClip>();
    int index;
    Coroutine walkingRoutine;


    public void Update()
    {
        // Any other agent speed, such as standing still, stops the clip and the coroutine, so the
        // next walk starts a fresh clip.
        if (GetComponentInParent<CharacterMovement>().Agent.speed != DeadfallSaloon.GameTimer.moveSpeed)
        {

            Audio.Stop();
            if (walkingRoutine != null)
            {
                StopCoroutine(walkingRoutine);
            }
            playing = false;
            return;
        }

        if (playing)
        {
            Audio.volume = PlayerPrefs.GetFloat("gameSoundVolume");
        }

        if (!playing && GetComponentInParent<CharacterMovement>().Agent.speed == DeadfallSaloon.GameTimer.moveSpeed && Sounds.Count != 0)
        {
            walkingRoutine = StartCoroutine(PlayWalkingSound());


        }

        if (DeadfallSaloon.GameTimer.gameSpeed == 0)
        {

            Audio.Pause();

            return;
        }

        if (!Audio.isPlaying)
        {

            Audio.UnPause();
        }
    }

    public IEnumerator PlayWalkingSound()
    {

        playing = true;

        Audio.clip = Sounds[index];

        Audio.Play();
        yield return new WaitForSeconds(Audio.clip.length);


        index++;
        // Once the last clip is reached the index stays on it, so that clip repeats.
        index = Mathf.Clamp(index, 0, Sounds.Count - 1);
        playing = false;
    }

}
