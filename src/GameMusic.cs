using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The scene's music. Outside a fade it follows the music volume setting; a fade-out keeps it
/// silent until the next fade-in.
/// </summary>
public class GameMusic : MonoBehaviour
{
    public static GameMusic instance;

    public AudioSource Audio;

    public List<AudioClip> AmbientMusic = new List<AudioClip>();

    /// <summary>
    /// 1 after a fade-in and 0 after a fade-out, times the music volume setting.
    /// </summary>
    private float level = 1;
    private Coroutine fade;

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

    void Update()
    {
        if (fade == null)
        {
            Audio.volume = PlayerPrefs.GetFloat("gameMusicVolume") * level;
        }
    }

    /// <summary>
    /// Starts a random ambient track, looped and silent, for FadeInMusic to bring up.
    /// </summary>
    public void PlayAmbientMusic()
    {
        level = 0;
        Audio.volume = 0;
        Audio.clip = AmbientMusic[Random.Range(0, AmbientMusic.Count)];
        Audio.loop = true;
        Audio.Play();
    }

    public void FadeOutMusic(float _time)
    {
        Fade(_time, 0);
    }

    public void FadeInMusic(float _time)
    {
        Fade(_time, 1);
    }

    private void Fade(float _time, float _level)
    {
        if (fade != null)
        {
            StopCoroutine(fade);
        }
        level = _level;
        fade = StartCoroutine(FadeRoutine(_time));
    }

    private IEnumerator FadeRoutine(float _time)
    {
        yield return AudioFade.StartFade(Audio, _time, PlayerPrefs.GetFloat("gameMusicVolume") * level);
        fade = null;
    }
}
