using System.Collections;
using UnityEngine;

/// <summary>
/// Short pieces of music for moments such as a dangerous event. A cue played with a fade lowers
/// the game music while it lasts.
/// </summary>
public class GameMusicCues : MonoBehaviour
{
    public static GameMusicCues instance;

    public AudioSource Audio;

    public AudioClip[] EventDanger;
    public AudioClip[] Violins;

    private Coroutine cue;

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

    /// <summary>
    /// Plays a random clip of the cue while the game music fades out, and fades the music back in
    /// once the clip ends.
    /// </summary>
    public void PlayMusicCue(MusicCues _cue)
    {
        AudioClip[] clips = null;
        switch (_cue)
        {
            case MusicCues.EventDanger:
                clips = EventDanger;
                break;
        }

        if (cue != null)
        {
            StopCoroutine(cue);
        }
        cue = StartCoroutine(PlayOverMusic(clips, Random.Range(0, clips.Length)));
    }

    /// <summary>
    /// Plays clip _index of _clips over the game music, which is left as it is.
    /// </summary>
    public void PlayMusicCueNoFade(AudioClip[] _clips, int _index)
    {
        Audio.clip = _clips[_index];
        Audio.volume = PlayerPrefs.GetFloat("gameMusicVolume");
        Audio.Play();
    }

    private IEnumerator PlayOverMusic(AudioClip[] _clips, int _index)
    {
        GameMusic.instance.FadeOutMusic(1f);
        PlayMusicCueNoFade(_clips, _index);
        yield return new WaitForSeconds(Audio.clip.length);
        GameMusic.instance.FadeInMusic(2f);
        cue = null;
    }
}
