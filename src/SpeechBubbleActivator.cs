/*
 * Spawns one speech bubble for a character and keeps it over that character on screen.
 * ActivateSpeechBubble loads the bubble prefab, parents it under the speech bubble container and
 * has it pick a blurb. Update then projects CharacterNode through the town camera each frame.
 */
using System;
using UnityEngine;

public class SpeechBubbleActivator : MonoBehaviour
{
    public SpeechBubble Bubble;

    public GameObject CharacterNode;

    private void Update()
    {
        if (this.Bubble != null)
        {
            // CharacterNode must be set whenever Bubble is, since it is read without a null check.
            Vector3 position = this.CharacterNode.transform.position;
            position = CameraToggles.instance.TownCamera.WorldToScreenPoint(position);
            this.Bubble.transform.position = position;
        }
    }

    public void ActivateSpeechBubble(BlurbType _input, NonPlayerCharacter _npc, NonPlayerCharacter _npcSpeakingTo)
    {
        // An existing bubble blocks a new one, and so does a distance of 100 units or more from
        // the town camera.
        if (this.Bubble != null || Vector3.Distance(_npc.transform.position, CameraToggles.instance.TownCamera.transform.position) >= 100f)
        {
            return;
        }
        // Only characters on the floor currently shown get a bubble.
        if (_npc.CharacterMove.CheckOnSecondStory() && !SaloonMap.instance.secondStory)
        {
            return;
        }
        if (!_npc.CharacterMove.CheckOnSecondStory() && SaloonMap.instance.secondStory)
        {
            return;
        }
        GameObject gameObject = UnityEngine.Object.Instantiate(Resources.Load("UI-SpeechBubble")) as GameObject;
        gameObject.transform.SetParent(ScreenControllerGame.instance.SpeechBubbles.transform, false);
        this.Bubble = gameObject.GetComponent<SpeechBubble>();
        gameObject.GetComponent<SpeechBubble>().GetSpeechBlurb(_input, _npc, _npcSpeakingTo);
    }
}
