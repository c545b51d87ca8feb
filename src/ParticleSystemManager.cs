/*
 * Each frame, pauses this object's ParticleSystem while game speed is zero and plays it otherwise.
 */
using UnityEngine;
using static DeadfallSaloon;

public class ParticleSystemManager : MonoBehaviour
{
    void Update()
    {
        if (GameTimer.gameSpeed == 0)
        {
            this.GetComponent<ParticleSystem>().Pause();
        }
        else
        {
            this.GetComponent<ParticleSystem>().Play();
        }
    }
}
