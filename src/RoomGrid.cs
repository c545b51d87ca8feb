/*
 * Builds one storey of the saloon as a grid of tile objects and then shapes it into a room. Start
 * allocates TileGrid and instantiates a tile prefab into every cell under GridArea, flagging a
 * border ring as exterior. GenerateWalls must run while those tiles exist: it places perimeter
 * walls from their positions, once per storey, then destroys the exterior ring. GenerateFloor
 * gives each non-exterior tile lacking one a floor, and CreateInteriorWall windows any wall whose
 * floored position appears in defaultWindowPositions.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class RoomGrid : MonoBehaviour
{
    /// <summary>
    /// With a size of 1 each tile's position equals its grid indexes.
    /// </summary>
    private float tileSize = 1F;

    public int RowAmount;
    public int ColumnAmount;

    public GameObject GridArea;

    public Tile[,] TileGrid;

    public GameObject[,] TileObjects;

    public bool secondStory = false;

    private void Start()
    {
        // First dimension comes from RowAmount, second from ColumnAmount; the loops and border
        // checks below follow this shape.
        TileGrid = new Tile[RowAmount, ColumnAmount];

        //generate map
        CreateNewMap();
    }

    public void CreateNewMap()
    {
        GenerateMapGridArray();
    }

    public void ClearTiles()
    {
        // Nulls every reference without destroying the tile objects.
        Array.Clear(TileGrid, 0, TileGrid.Length);
    }

    private void GenerateMapGridArray()
    {
        // The first index runs to RowAmount and the second to ColumnAmount, matching the array's
        // shape despite the loop variable names.
        for (int column = 0; column < RowAmount; column++)
        {
            for (int row = 0; row < ColumnAmount; row++)
            {
                GenerateTile(column, row);
            }
        }
    }

    private void GenerateTile(int _columnY, int _rowX)
    {
        // The first index becomes x and the second y, so cell [3,5] sits at (3,5,0).
        Vector3 position = new Vector3(_columnY * tileSize, _rowX * tileSize, 0);

        TileGrid[_columnY, _rowX] = Instantiate(BuildingsArray.instance.Tiles[(int)BuildingTile.TILE_NORMAL], position, Quaternion.identity).GetComponent<Tile>();
        // Passing false keeps the computed values as the local position under GridArea.
        TileGrid[_columnY, _rowX].transform.SetParent(GridArea.transform, false);

        // name each tile
        Tile tile = TileGrid[_columnY, _rowX];
        tile.name = "Tile: " + _columnY + ", " + _rowX;
        tile.grid = this;

        // Note the swap: cell [3,5] gets xPos 5 and yPos 3, while its transform sits at x 3, y 5.
        // The wall checks use xPos against GetLength(1) and yPos against GetLength(0), consistent
        // with the array.
        tile.xPos = _rowX;
        tile.yPos = _columnY;

        if (secondStory)
        {
            tile.isSecondStoryTile = true;
            tile.transform.gameObject.layer = LayerMask.NameToLayer("TileSecondFloor");
            // The upper storey starts hidden, so its tiles take no clicks until SaloonMap.ToggleGrid shows it.
            tile.GetComponent<Collider>().enabled = false;
        }

        // Creat Exterior Blocks
        if (_columnY == 0)
        {
            tile.exteriorTile = true;
        }

        if (_columnY == TileGrid.GetLength(0) - 1)
        {
            tile.exteriorTile = true;
        }

        // Two edge layers are exterior on this side, so in a 6 by 8 grid second indexes 0, 1 and 7
        // and first indexes 0 and 5 are exterior.
        if (_rowX == 0 || _rowX == 1)
        {
            tile.exteriorTile = true;
        }

        if (_rowX == TileGrid.GetLength(1) - 1)
        {
            tile.exteriorTile = true;
        }
    }

    public void GenerateWalls()
    {
        // An empty wall container means this storey has no walls yet, so repeated calls build no
        // duplicates.
        if (!secondStory && SaloonMap.instance.WallsGeneratedLower.transform.childCount == 0)
        {
            GenerateWallsInGrid(false);
        }
        if (secondStory && SaloonMap.instance.WallsGeneratedUpper.transform.childCount == 0)
        {
            GenerateWallsInGrid(true);
        }

        // Runs on every call and after wall placement, because walls take their positions from
        // tiles in the exterior ring.
        DestroyExterior();
    }

    public void GenerateFloor()
    {
        foreach (Tile Tile in TileGrid)
        {
            if (Tile.FloorAttached == null && !Tile.exteriorTile)
            {
                CreateItem.instance.GenerateInitalFloor(Tile);
            }
        }
    }

    private void GenerateWallsInGrid(bool _secondStory)
    {
        foreach (Tile Tile in TileGrid)
        {
            // A tile matching two of these conditions, such as yPos at the last index with xPos 2,
            // gets two walls.
            if (Tile.yPos == 1 && Tile.xPos > 1 && Tile.xPos < TileGrid.GetLength(1) - 1)
            {
                CreateInteriorWall(Tile, false, _secondStory, 0, 0);
            }

            if (Tile.yPos == TileGrid.GetLength(0) - 1 && Tile.xPos > 1 && Tile.xPos < TileGrid.GetLength(1) - 1)
            {
                CreateInteriorWall(Tile, false, _secondStory, 1, 1);
            }

            if (Tile.xPos == 2 && Tile.yPos > 1 && Tile.yPos < TileGrid.GetLength(0))
            {
                CreateInteriorWall(Tile, true, _secondStory, 2, 1);
            }

            if (Tile.xPos == TileGrid.GetLength(1) - 1 && Tile.yPos > 1 && Tile.yPos < TileGrid.GetLength(0))
            {
                CreateInteriorWall(Tile, true, _secondStory, 3, 0);
            }
        }
    }

    private void CreateInteriorWall(Tile _Tile, bool _pointLeftRight, bool _secondStory, int _direction, int _exteriorWallIndex)
    {
        bool left;
        bool windowed = false;
        Vector3 pos;

        // Flooring gives whole-number coordinates so List.Contains, which compares exactly, can
        // match the window table.
        pos.x = Mathf.Floor(_Tile.transform.position.x);
        pos.y = Mathf.Floor(_Tile.transform.position.y);
        pos.z = Mathf.Floor(_Tile.transform.position.z);

        if (_pointLeftRight)
        {
            left = true;
        }
        else
        {
            left = false;
        }

        if (defaultWindowPositions.Contains(pos))
        {
            windowed = true;
        }

        CreateItem.instance.GeneratePermanentWall(pos, left, _secondStory, _direction, _exteriorWallIndex, windowed);
    }

    private void DestroyExterior()
    {
        List<Tile> exteriorTiles = new List<Tile>();

        // Null check skips cells left empty, for example after ClearTiles. Tiles are collected
        // first and destroyed afterwards.
        foreach (Tile Tile in TileGrid)
        {
            if (Tile != null && Tile.exteriorTile)
            {
                exteriorTiles.Add(Tile);
            }
        }

        for (int i = exteriorTiles.Count - 1; i >= 0; i--)
        {
            Destroy(exteriorTiles[i].gameObject);
        }
    }

    /// <summary>
    /// Matched against floored world positions of wall tiles, so an entry only takes effect when a
    /// tile lands on exactly those coordinates.
    /// </summary>
    public List<Vector3> defaultWindowPositions = new List<Vector3>
    {
        new Vector3(113, -1962, 8),
        new Vector3(116, -1962, 8),
        new Vector3(122, -1962, 8),
        new Vector3(125, -1962, 8),

        new Vector3(113, -1959, 8),
        new Vector3(116, -1959, 8),
        new Vector3(119, -1959, 8),
        new Vector3(122, -1959, 8),
        new Vector3(125, -1959, 8)
    };
}
