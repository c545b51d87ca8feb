using System.Linq;
using UnityEngine;

/// <summary>
/// A home in town. Townspeople with the same houseNumber are one household.
/// </summary>
public class House : MonoBehaviour
{
    public int houseNumber;

    /// <summary>
    /// "Surname Family" after the first resident found, or plain "House" while nobody lives here.
    /// </summary>
    public string GetName()
    {
        NonPlayerCharacter resident = Lists.Citizens.FirstOrDefault(npc => npc.houseNumber == houseNumber);

        if (resident == null)
        {
            return GameText.house;
        }

        return resident.citizenSurname + " " + GameText.family;
    }
}
