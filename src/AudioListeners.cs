/*
 * Each frame, disables every other AudioListener that FindObjectsOfType returns, leaving the one
 * on this object untouched.
 */
using UnityEngine;

public class AudioListeners : MonoBehaviour
{
    private void Update()
    {
        foreach (AudioListener audioListeners in FindObjectsOfType(type: typeof(AudioListener)) as AudioListener[])
        {
            if (audioListeners != GetComponent<AudioListener>())
            {
                audioListeners.enabled = false;
            }
        }
    }
}
