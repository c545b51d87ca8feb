/*
 * Maps an item family and number to the prefab that builds it. The prefab arrays are assigned in
 * the Inspector and grouped under headers by build category. GetPrefab reaches them through the
 * singleton instance: the family picks a switch case, ascending thresholds on the number pick the
 * array, and the number minus that array's first number is the index. Families 800 and 810 both
 * read from Walls. No field changes after Awake, so GetPrefab can be called at any time once the
 * singleton is set.
 */
using UnityEngine;

/// <summary>
/// The prefabs of every buildable saloon item, one array per category, indexed by the item number
/// minus the first number of its band (the same bands as SaloonBuildBox). An empty slot means the
/// item is not offered.
/// </summary>
public class BuildItemArray : MonoBehaviour
{
    /// <summary>
    /// Set by the first instance to wake; any later copy destroys its own GameObject, so callers
    /// reach the first one.
    /// </summary>
    public static BuildItemArray instance;

    /// <summary>
    /// Headers only group the arrays in the Inspector. The code relies on the order of entries
    /// inside each array, not on this grouping.
    /// </summary>
    [Header("Entertainment")]
    public SaloonItem[] Pianos, Entertainment, Stages;
    [Header("Decor")]
    public SaloonItem[] Hangers, Mirrors, Pictures, Heads, Rugs, DecorExterior;
    [Header("Lighting")]
    public SaloonItem[] Candles, WallSconces, Fireplaces, Chandeliers, Lamps;
    [Header("Furniture")]
    public SaloonItem[] Spittoons, Tables, Chairs, Beds, FurnitureOther;
    [Header("Utility")]
    public SaloonItem[] Bars, BackBars, Stoves, Storage, UtilityOther, UtilityExterior;
    [Header("Structure")]
    public SaloonItem[] Walls, Floors, Doors, Windows, Stairs, Balconies;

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

    /// <summary>
    /// The prefab for an item family and number, or null when no band holds it.
    /// </summary>
    public SaloonItem GetPrefab(int _family, int _number)
    {
        // Each case tests its thresholds in ascending order, so a test that fails sets the next
        // band's lower bound. In family 400, number 415 fails < 410, passes < 420 and returns
        // WallSconces[5].
        switch (_family)
        {
            case 100:
                if (_number < 110)
                {
                    return Pianos[_number - 100];
                }
                if (_number < 120)
                {
                    return Entertainment[_number - 110];
                }
                // Anything from 120 up in family 100 lands in Stages. A number past an array's
                // end, or below the family's base, throws IndexOutOfRangeException; only an empty
                // slot or an unmatched band yields null.
                return Stages[_number - 120];
            case 200:
                return DecorExterior[_number - 200];
            case 300:
                if (_number < 310)
                {
                    return Hangers[_number - 300];
                }
                if (_number < 320)
                {
                    return Mirrors[_number - 310];
                }
                if (_number < 330)
                {
                    return Pictures[_number - 320];
                }
                // Numbers 330 to 359 of family 300 fall in no band and return null. Rugs start at
                // 360 and heads at 380.
                if (_number >= 360 && _number < 380)
                {
                    return Rugs[_number - 360];
                }
                if (_number >= 380)
                {
                    return Heads[_number - 380];
                }
                return null;
            case 400:
                if (_number < 410)
                {
                    return Candles[_number - 400];
                }
                if (_number < 420)
                {
                    return WallSconces[_number - 410];
                }
                if (_number < 430)
                {
                    return Fireplaces[_number - 420];
                }
                // Chandeliers cover twenty numbers, 430 to 449, so 437 returns Chandeliers[7].
                // Lamps start at 450.
                if (_number < 450)
                {
                    return Chandeliers[_number - 430];
                }
                return Lamps[_number - 450];
            case 500:
                if (_number < 510)
                {
                    return Spittoons[_number - 500];
                }
                if (_number < 530)
                {
                    return Tables[_number - 510];
                }
                if (_number < 550)
                {
                    return Chairs[_number - 530];
                }
                if (_number < 560)
                {
                    return Beds[_number - 550];
                }
                return FurnitureOther[_number - 560];
            case 600:
                if (_number < 620)
                {
                    return Bars[_number - 600];
                }
                if (_number < 640)
                {
                    return BackBars[_number - 620];
                }
                if (_number < 650)
                {
                    return Stoves[_number - 640];
                }
                if (_number < 680)
                {
                    return Storage[_number - 650];
                }
                if (_number < 690)
                {
                    return UtilityOther[_number - 680];
                }
                return UtilityExterior[_number - 690];
            // Family 810 shares the walls with 800, one slot further on.
            case 800:
                return Walls[_number - 800];
            case 810:
                // 810 minus 809 is 1, so item 810 returns Walls[1] while item 800 of family 800
                // returns Walls[0]. From there the families overlap: 811 and 802 both return
                // Walls[2].
                return Walls[_number - 809];
            case 900:
                return Floors[_number - 900];
            case 1000:
                return Doors[_number - 1000];
            case 1100:
                return Windows[_number - 1100];
            case 1400:
                return Stairs[_number - 1400];
            case 1500:
                return Balconies[_number - 1500];
        }
        // Families with no case, such as 700, return null.
        return null;
    }
}
