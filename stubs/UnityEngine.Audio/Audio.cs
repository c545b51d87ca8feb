// Stand-in for UnityEngine's audio (Unity is not available here): no sound is made, but playback time and state run as in Unity.
using System.Collections.Generic;

namespace UnityEngine
{
    public class AudioClip : Object
    {
        public float length;
    }

    public class AudioListener : Behaviour
    {
        public static bool pause;
    }

    /// <summary>Playback position advances with real (unscaled) time times pitch; a clip that is not looped stops at its end.</summary>
    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1f, pitch = 1f;
        public bool loop;
        bool playing, paused;
        float position, lastTick, oneShotEnd;

        void Tick()
        {
            float now = Time.realtimeSinceStartup;
            if (playing && !AudioListener.pause)
            {
                position += (now - lastTick) * Mathf.Abs(pitch);
                float len = clip != null ? clip.length : 0f;
                if (position >= len) { if (loop && len > 0f) position %= len; else { playing = false; position = 0f; } }
            }
            lastTick = now;
        }

        public bool isPlaying { get { Tick(); return playing || Time.realtimeSinceStartup < oneShotEnd; } }

        public void Play() { Tick(); position = 0f; playing = clip != null; paused = false; }
        public void Stop() { Tick(); playing = paused = false; position = 0f; oneShotEnd = 0f; }
        public void Pause() { Tick(); if (playing) { playing = false; paused = true; } }
        public void UnPause() { Tick(); if (paused) { playing = true; paused = false; } }

        /// <summary>Plays a clip over the current one; it counts as playing until it ends.</summary>
        public void PlayOneShot(AudioClip clip, float volumeScale = 1f)
        {
            if (clip != null) oneShotEnd = Mathf.Max(oneShotEnd, Time.realtimeSinceStartup + clip.length / Mathf.Max(Mathf.Abs(pitch), 0.01f));
        }
    }
}

namespace UnityEngine.Audio
{
    internal class NamespaceMarker { }
}
