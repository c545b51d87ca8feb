using UnityEngine;

/// <summary>
/// Wall materials, indexed by wallpaper number: the default wall, patterned and plain interior
/// papers, and exterior siding.
/// </summary>
public class MaterialsArray : MonoBehaviour
{
    public static MaterialsArray instance;

    public Material WallsDefault;
    public Material[] WallsInterior;
    public Material[] WallsInteriorPlain;
    public Material[] WallsExterior;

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
