/*
 * Plays piano clips while a hired staff member whose occupation matches the attached staff node
 * stands within 2 units of that node. Update checks this every frame, stops audio when
 * PlayerSaloon.noPiano is set, pauses or resumes with game speed and applies the saved volume,
 * then calls UpdateSlow about once a second. UpdateSlow starts PlayPianoSound only after
 * RollPlayChance has rolled 0, one roll in ten, and stops audio once StaffNodes[0] is unoccupied.
 */
using System.Collections;
using System.Collections.Generic;
using static DeadfallSaloon;
using UnityEngine;

public class PianoSounds : MonoBehaviour
{
    public AudioSource Audio;
    bool playing = false;
    /// <summary>
    /// Minus one means no roll is pending. The coroutine sets it back to -1 when its clip ends, so
    /// each clip needs a fresh roll.
    /// </summary>
    int playChance = -1;
    int index;
    int nextUpdate = 2;
    public List<AudioClip> Sounds = new List<AudioClip>();
    public StaffNode AttachedStaffNode;
    public NonPlayerCharacter NPCAttached;

    public void Start()
    {
        index = Random.Range(0, Sounds.Count - 1);
    }

    public void Update()
    {
        CheckIfStaffCanPlay();

        if (PlayerSaloon.noPiano && Audio.isPlaying)
        {
            Audio.Stop();
            StopCoroutine(PlayPianoSound());

            if (NPCAttached != null)
            {
                NPCAttached.isPlayingPiano = false;
            }
        }

        if (GameTimer.gameSpeed == 0)
        {
            Audio.Pause();
        }
        else
        {
            Audio.UnPause();
        }

        // Sound Options
        Audio.volume = PlayerPrefs.GetFloat("gameSoundVolume");

        if (Time.time >= nextUpdate)
        {
            // Floors the current time and adds one: at 3.4 seconds the next slow update runs at 4.
            nextUpdate = Mathf.FloorToInt(Time.time) + 1;
            UpdateSlow();
        }
    }

    private void UpdateSlow()
    {
        if (!playing && playChance == 0 && this.GetComponentInParent<SaloonItem>().StaffNodes[0].isOccupied && CheckIfStaffCanPlay())
        {
            StartCoroutine(PlayPianoSound());
        }

        if (!this.GetComponentInParent<SaloonItem>().StaffNodes[0].isOccupied)
        {
            Audio.Stop();
            StopCoroutine(PlayPianoSound());
        }
    }

    public void RollPlayChance()
    {
        if (playing == false)
        {
            playChance = Random.Range(0, 10);
        }
    }

    public IEnumerator PlayPianoSound()
    {
        playing = true;

        Audio.clip = Sounds[index];
        Audio.Play();
        NPCAttached.isPlayingPiano = true;
        yield return new WaitForSeconds(Audio.clip.length);

        index++;

        if (index >= Sounds.Count - 1)
        {
            index = 0;
        }

        playChance = -1;
        NPCAttached.isPlayingPiano = false;
        playing = false;
    }

    public bool CheckIfStaffCanPlay()
    {
        bool canPlay = false;

        foreach (NonPlayerCharacter npc in Lists.Citizens)
        {
            if (npc.isHired && npc.staffOccupation == AttachedStaffNode.staffType)
            {
                // Set for every hired citizen of the matching occupation, even one out of range.
                // The last match in Lists.Citizens wins, and distance only affects the return
                // value.
                NPCAttached = npc;
                if (Vector3.Distance(npc.transform.position, AttachedStaffNode.transform.position) <= 2f)
                {
                    canPlay = true;
                }
            }
        }

        return canPlay;
    }
}
