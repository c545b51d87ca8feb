/*
 * Plays a day clip or a night clip on one AudioSource according to the game clock's hour,
 * switching through silence. Update polls the hour every frame. When the hour enters the day or
 * night range and the matching flag is not yet set, TransitionOutSound fades the source to zero. A
 * coroutine then waits the same time, swaps the clip and fades back up. Sounds must hold the day
 * clip at index 0 and the night clip at index 1.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class DayNightAudio : MonoBehaviour
{
    public static DayNightAudio instance;


    public List<AudioClip> Sounds = new List<AudioClip>();

    public AudioSource Audio;


    private bool playingDay;
    private bool playingNight;


    /// <summary>
    /// Keeps the first instance alive across scene loads and destroys any later copy, so only one
    /// track plays.
    /// </summary>
    void Awake()
    {
        if (instance == null)
        {
            instance = this;
            DontDestroyOnLoad(this);
        }
        else if (instance != this)
        {
            Destroy(gameObject);
        }
    }


    void Update()
    {
        Audio.volume = PlayerPrefs.GetFloat("gameSoundVolume");

        // Hours 0 to 6 match neither branch, so the night clip keeps playing until hour 7.
        if (DeadfallSaloon.GameTimer.hour >= 7 && DeadfallSaloon.GameTimer.hour <= 18 && !playingDay) 
        {
            TransitionOutSound(2f, false);
        }
        if (DeadfallSaloon.GameTimer.hour >=19 && !playingNight) 
        {
            TransitionOutSound(2f, true);
        }
    }

    void PlayDay()
    {
        Audio.clip = Sounds[0];
        Audio.Play();
        playingDay = true;
        playingNight = false;
    }

    void PlayNight()
    {
        Audio.clip = Sounds[1];
        Audio.Play();
        playingDay = false;
        playingNight = true;
    }

    public void TransitionOutSound(float _fadeTime, bool _goToNight)
    {
        // The flags change as the transition starts, so Update starts it once.
        playingDay = !_goToNight;
        playingNight = _goToNight;
        FadeOutSound(_fadeTime);

        StartCoroutine(TransitionInSound(_fadeTime, _goToNight));
    }
    public IEnumerator TransitionInSound(float _fadeTime, bool _goToNight)
    {
        // Waiting the fade time lets the fade out finish before the clip is swapped.
        yield return new WaitForSeconds(_fadeTime);
        if (_goToNight) 
        {
            PlayNight();
        }
        else 
        {
            PlayDay();
        }
        FadeInSound(_fadeTime);
    }

    public void FadeOutSound(float _speed) 
    {
        StartCoroutine(AudioFade.StartFade(Audio, _speed, 0));
    }

    public void FadeInSound(float _speed)
    {
        // Fades up to the stored setting, which Update also writes to the volume every frame.
        StartCoroutine(AudioFade.StartFade(Audio, _speed, PlayerPrefs.GetFloat("gameSoundVolume")));
    }
}
