using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The town's scene objects: the groups that townspeople, travellers and waiting staff are parented
/// to, the nodes where travellers arrive and customers enter the saloon, and the building lots.
/// </summary>
public class TownMap : MonoBehaviour
{
    public static TownMap instance;

    [Header("Groups")]
    public GameObject CitizensGroup;
    public GameObject TravellersGroup;
    public GameObject StaffOverflowGroup;

    [Header("Nodes")]
    public List<GameObject> TravellersNode;
    public List<GameObject> SaloonEntryNode;

    [Header("Lots")]
    public BuildingNode[] BusinessNodes;
    public BuildingNode[] HouseNodes;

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
