/*
 * Opens a door Animator while NPC-tagged colliders are inside its trigger: enter and exit events
 * update a counter and flag, which Update copies into the Animator's Open bool every frame. Entry
 * plays Sounds[0] and the final exit plays Sounds[1], each only if audio is idle.
 */
using UnityEngine;

public class OpenDoor : MonoBehaviour
{
    private bool _isInsideTrigger;
    private int _npcCount;
    public Animator DoorAnimator;
    public SaloonDoorSound Sound;
    public bool isOpen;

    private void Start()
    {
        DoorAnimator.speed *= 3;
    }

    void Update()
    {
        if (_isInsideTrigger)
        {
            DoorAnimator.SetBool("Open", true);
        }
        else DoorAnimator.SetBool("Open", false);
    }

    private void CheckTriggerByDistance()
    {
    }

    private void OnTriggerEnter(Collider other)
    {
        if (other.CompareTag("NPC"))
        {
            if(Sound != null && !Sound.Audio.isPlaying)
            {
                Sound.Audio.clip = Sound.Sounds[0];
                Sound.Audio.Play();
            }

            _npcCount++;
            _isInsideTrigger = true;
            isOpen = true;
        }

    }

    private void OnTriggerExit(Collider other)
    {
        // Two NPCs entering then one leaving leaves the count at 1, so the door stays open.
        if (other.CompareTag("NPC") && isOpen && --_npcCount <= 0)
        {
            _npcCount = 0;
            if (Sound != null && !Sound.Audio.isPlaying)
            {
                Sound.Audio.clip = Sound.Sounds[1];
                Sound.Audio.Play();
            }
            _isInsideTrigger = false;
            isOpen = false;
        }

    }
}
