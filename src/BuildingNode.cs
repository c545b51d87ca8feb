using UnityEngine;

/// <summary>
/// A lot in town that a business or house stands on. Walkers head for EntryNode; buildingNumber is
/// the business number of what stands there.
/// </summary>
public class BuildingNode : MonoBehaviour
{
    public GameObject EntryNode;
    public int buildingNumber;
    public bool containsBuilding;
}
