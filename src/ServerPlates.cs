using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The plates on the bar counter: the cook sets one out for an order, a server takes them away.
/// </summary>
public class ServerPlates : MonoBehaviour
{
    public List<Plate> Plates = new List<Plate>();

    /// <summary>
    /// Shows one hidden plate of the saloon's plate type, if there is one.
    /// </summary>
    public void FadeInPlate()
    {
        foreach (Plate plate in Plates)
        {
            if (plate.plateType == DeadfallSaloon.PlayerSaloon.plateType && plate.FaderChildAttached != null && !plate.FaderChildAttached.visible)
            {
                plate.FaderChildAttached.fadeIn = true;
                plate.FaderChildAttached.StartFade();
                return;
            }
        }
    }

    public void FadeOutPlates()
    {
        foreach (Plate plate in Plates)
        {
            if (plate.FaderChildAttached != null && plate.FaderChildAttached.visible)
            {
                plate.FaderChildAttached.fadeOut = true;
                plate.FaderChildAttached.StartFade();
            }
        }
    }

    /// <summary>
    /// True while any plate shows, of any type.
    /// </summary>
    public bool CheckAnyPlatesActive()
    {
        foreach (Plate plate in Plates)
        {
            if (plate.FaderChildAttached != null && plate.FaderChildAttached.visible)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// True while a plate of the saloon's plate type, set out for an order, shows.
    /// </summary>
    public bool CheckOrderedPlateActive()
    {
        foreach (Plate plate in Plates)
        {
            if (plate.plateType == DeadfallSaloon.PlayerSaloon.plateType && plate.FaderChildAttached != null && plate.FaderChildAttached.visible)
            {
                return true;
            }
        }
        return false;
    }
}
