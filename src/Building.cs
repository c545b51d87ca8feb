using UnityEngine;

/// <summary>
/// Where a town building stands (block and slot) and which model it shows. Both houses and
/// businesses carry one.
/// </summary>
public class Building : MonoBehaviour
{
    public int blockNumber;
    public int slotNumber;
    public int modelNumber;

    /// <summary>
    /// Written as "block|slot|model"; LoadBuilding reads it back.
    /// </summary>
    public string SaveBuilding()
    {
        return blockNumber + "|" + slotNumber + "|" + modelNumber;
    }

    public void LoadBuilding(string _data)
    {
        string[] split = _data.Split('|');
        blockNumber = int.Parse(split[0]);
        slotNumber = int.Parse(split[1]);
        modelNumber = int.Parse(split[2]);
    }
}
