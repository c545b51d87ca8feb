/*
 * Gives the attached character a small chance each frame to speak a bark, but only while the game
 * runs and the interior is shown. The bark type is chosen from the NPC's state. Customer barks are
 * tried first. Staff barks are tried only when at least one citizen or traveller is in the saloon.
 * Several conditions can each trigger a blurb in the same call.
 */
using UnityEngine;
using System.Linq;

public class RandomBarks : MonoBehaviour
{
    public CharacterMovement Movement;

    void Update()
    {
        if (DeadfallSaloon.GameTimer.gameSpeed != 0 && SaloonMap.instance.showExterior == false)
        {
            RandomCustomerBarks();
        }
    }

    public void RandomCustomerBarks()
    {
        // The integer range is 0 to 4999, so a bark is attempted on about one frame in 5000.
        if (Random.Range(0, 5000) != 0)
            return;

        if (DeadfallSaloon.GameTimer.gameSpeed == 0)
            return;

        // Comparing the position with Target restricts this bark to a character standing at its
        // destination.
        if (Movement.NPC.isGambling == true && Movement.transform.position == Movement.Target)
        {
            Movement.SpeechBlurb(BlurbType.CustomerGambling, null);
        }
        if (Movement.NPC.isDrinking == true && Movement.CheckPersonCloseToChat() != true)
        {
            Movement.SpeechBlurb(BlurbType.CustomerLone, null);
        }
        if (Movement.NPC.isSexing == true && Movement.transform.position == Movement.Target)
        {
            Movement.SpeechBlurb(BlurbType.CustomerSexing, null);
        }
        // An empty saloon suppresses only the staff barks below; the customer barks above have
        // already run.
        if (Lists.Citizens.Count(element => element.inSaloon) == 0)
        {
            if (Lists.Travellers.Count(element => element.inSaloon) == 0)
            {
                return;
            }
        }
        // Occupation 0 splits into server or bartender by isServingTable. Occupation codes not
        // listed here, such as 2 and 5, never bark.
        if (Movement.NPC.staffOccupation == 0 && Movement.NPC.isHired == true && Movement.transform.position == Movement.Target)
        {
            if(Movement.NPC.isServingTable == true)
            {
                Movement.SpeechBlurb(BlurbType.StaffServer, null);
            }
            else
            {
                Movement.SpeechBlurb(BlurbType.StaffBartender, null);
            }
        }
        if (Movement.NPC.staffOccupation == 1 && Movement.NPC.isHired == true && Movement.transform.position == Movement.Target)
        {
            Movement.SpeechBlurb(BlurbType.StaffCook, null);
        }
        if (Movement.NPC.staffOccupation == 3 && Movement.NPC.isHired == true && Movement.transform.position == Movement.Target)
        {
            Movement.SpeechBlurb(BlurbType.StaffProstitute, null);
        }
        if (Movement.NPC.staffOccupation == 4 && Movement.NPC.isHired == true && Movement.transform.position == Movement.Target)
        {
            Movement.SpeechBlurb(BlurbType.StaffCroupier, null);
        }
        if (Movement.NPC.staffOccupation == 6 && Movement.NPC.isHired == true && Movement.transform.position == Movement.Target)
        {
            Movement.SpeechBlurb(BlurbType.StaffBouncer, null);
        }
    }
}
