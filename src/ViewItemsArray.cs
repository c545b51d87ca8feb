using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The preview models in front of the object camera, one list per build category, in item-number
/// order within the category. SaloonBuildBox shows one at a time to snapshot it.
/// </summary>
public class ViewItemsArray : MonoBehaviour
{
    public static ViewItemsArray instance;

    [Header("Entertainment")]
    public List<SaloonItem> Pianos, Entertainment, Stages;
    [Header("Decor")]
    public List<SaloonItem> Hangers, Mirrors, Pictures, Heads, Rugs, DecorExterior;
    [Header("Lighting")]
    public List<SaloonItem> Candles, WallSconces, Fireplaces, Chandeliers, Lamps;
    [Header("Furniture")]
    public List<SaloonItem> Spittoons, Tables, Chairs, Beds, FurnitureOther;
    [Header("Utility")]
    public List<SaloonItem> Bars, BackBars, Stoves, Storage, UtilityOther, UtilityExterior;
    [Header("Structure")]
    public List<SaloonItem> Walls, Floors, Doors, Windows, Stairs, Balconies;
    [Header("Wallpaper")]
    public List<SaloonItem> WallPaperPattern, WallPaperPlain, ExteriorSiding;

    void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }
        else if (instance != this)
        {
            Destroy(gameObject);
        }
    }
}
