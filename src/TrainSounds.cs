/*
 * Plays looping train wheels and a periodic horn while the game timer's speed is nonzero. Both
 * sources take the saved game volume while playing, even when paused.
 */
using System.Collections.Generic;
using UnityEngine;

public class TrainSounds : MonoBehaviour
{
    public AudioSource WheelsAudio;

    public AudioSource HornAudio;

    public List<AudioClip> Sounds = new List<AudioClip>();

    [Header("Delay Horn")]
    private float delay = 8f;

    private int nextUpdate = 3;

    public void Update()
    {
        if (this.WheelsAudio.isPlaying)
        {
            this.WheelsAudio.volume = PlayerPrefs.GetFloat("gameSoundVolume");
        }
        if (this.HornAudio.isPlaying)
        {
            this.HornAudio.volume = PlayerPrefs.GetFloat("gameSoundVolume");
        }
        if (DeadfallSaloon.GameTimer.gameSpeed == 0)
        {
            return;
        }
        // nextUpdate starts at 3, and at Time.time 5.4 it becomes 6, so UpdateSlow runs about once
        // a second.
        if (Time.time >= (float)this.nextUpdate)
        {
            this.nextUpdate = Mathf.FloorToInt(Time.time) + 1;
            this.UpdateSlow();
        }
    }

    private void UpdateSlow()
    {
        this.delay -= 1f;
        if (!this.WheelsAudio.isPlaying)
        {
            this.WheelsAudio.Play();
        }
        // delay starts at 8, so the horn first sounds on the eighth tick, then 30 ticks after each
        // horn.
        if (!this.HornAudio.isPlaying && this.delay <= 0f)
        {
            this.delay = 30f;
            this.HornAudio.Play();
        }
    }
}
