/*
 * When an NPC that is marked as leaving stays inside this trigger, clears every saloon activity
 * flag on it and frees any sitting node it held. It then hands travellers to GenerateAssets for a
 * travel horse, and moves the NPC under the town map's travellers or citizens group.
 */
using UnityEngine;

public class SaloonExitCheckpoint : MonoBehaviour
{
    private void OnTriggerStay(Collider other)
    {
        if (other.CompareTag("NPC"))
        {
            NonPlayerCharacter nonPlayerCharacter = other.GetComponent<NonPlayerCharacter>();

            if (nonPlayerCharacter.isLeavingSaloon == true)
            {
                nonPlayerCharacter.inSaloon = false;
                nonPlayerCharacter.isSexing = false;
                nonPlayerCharacter.isGambling = false;
                nonPlayerCharacter.isDrinking = false;
                nonPlayerCharacter.isSitting = false;
                nonPlayerCharacter.isBouncing = false;
                nonPlayerCharacter.isBartending = false;
                nonPlayerCharacter.isCooking = false;
                nonPlayerCharacter.isProstituting = false;
                nonPlayerCharacter.isGamblingSitting = false;
                nonPlayerCharacter.isGamblingStanding = false;
                nonPlayerCharacter.isPlayingPiano = false;

                // Marks the node unoccupied so another character can use it, then drops the
                // reference so later passes skip this step.
                if (nonPlayerCharacter.CharacterMove.SittingNodeAssigned != null)
                {
                    nonPlayerCharacter.CharacterMove.SittingNodeAssigned.isOccupied = false;
                    nonPlayerCharacter.CharacterMove.SittingNodeAssigned = null;
                }

                // Only non-travellers have the leaving flag cleared. Travellers keep it set, so
                // this block runs again on each physics step they stay in the trigger.
                if (nonPlayerCharacter.isTraveller == false)
                {
                    nonPlayerCharacter.isLeavingSaloon = false;
                }

                if (nonPlayerCharacter.isTraveller == true)
                {
                    GenerateAssets.instance.GenerateTravelHorse(nonPlayerCharacter, nonPlayerCharacter.GetComponent<CharacterMovement>().Model);
                }

                if (nonPlayerCharacter.isTraveller)
                {
                    // Passing true keeps the NPC's world position when it is reparented.
                    nonPlayerCharacter.transform.SetParent(TownMap.instance.TravellersGroup.transform, true);
                }

                if (!nonPlayerCharacter.isTraveller)
                {
                    nonPlayerCharacter.transform.SetParent(TownMap.instance.CitizensGroup.transform, true);
                }
            }
        }
    }
}
