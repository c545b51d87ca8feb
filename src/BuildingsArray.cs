using UnityEngine;

/// <summary>
/// Prefabs of the town: grid tiles (indexed by BuildingTile) and the house and business models
/// (indexed by Building.modelNumber).
/// </summary>
public class BuildingsArray : MonoBehaviour
{
    public static BuildingsArray instance;

    public GameObject[] Tiles;
    public GameObject[] Houses;
    public GameObject[] Businesses;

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
