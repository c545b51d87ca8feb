/// <summary>
/// Index into BuildingsArray.Tiles for the tile prefab a room grid is laid with.
/// </summary>
public enum BuildingTile
{
    TILE_NORMAL
}
