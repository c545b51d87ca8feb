using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The bottles on the bar counter, shown as drinks are poured.
/// </summary>
public class ServerBottles : MonoBehaviour
{
    public List<Bottle> Bottles = new List<Bottle>();

    /// <summary>
    /// Shows one hidden bottle of the saloon's bottle type, if there is one.
    /// </summary>
    public void FadeInBottle()
    {
        foreach (Bottle bottle in Bottles)
        {
            if (bottle.bottleType == DeadfallSaloon.PlayerSaloon.bottleType && bottle.FaderAttached != null && !bottle.FaderAttached.visible)
            {
                bottle.FaderAttached.fadeIn = true;
                bottle.FaderAttached.StartFade();
                return;
            }
        }
    }
}
