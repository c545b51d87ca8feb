using System.Linq;
using UnityEngine;

/// <summary>
/// The saloon's scene objects: the groups that walls, floors, decor and the other items are
/// parented to, the room grids of both storeys, the staff, customers and pets, and the view flags
/// (exterior or interior, ground or upper storey).
/// </summary>
public class SaloonMap : MonoBehaviour
{
    public static SaloonMap instance;

    [Header("View")]
    public bool showExterior = true;
    public bool secondStory;
    /// <summary>
    /// Walls cut down to their bottoms, so the rooms behind them can be seen.
    /// </summary>
    public bool wallsHidden;
    /// <summary>
    /// Set once the owner is in place (or there is no avatar) after a scene load.
    /// </summary>
    public bool showOpenBlurb;
    public float lowerFloorAmount;

    [Header("Rooms")]
    public RoomGrid RoomTiles;
    public RoomGrid RoomTilesSecond;

    [Header("Structure")]
    public GameObject Walls;
    public GameObject WallsSecond;
    public GameObject WallsGeneratedLower;
    public GameObject WallsGeneratedUpper;
    public GameObject CornerPosts;
    public GameObject Floor;
    public GameObject Doors;
    public GameObject Windows;
    public GameObject Stairs;
    public GameObject Balconies;
    public GameObject Decor;

    [Header("Building")]
    public GameObject PreviewFloors;
    public GameObject PreviewWalls;
    public GameObject ItemBeingPlaced;

    [Header("Items")]
    public SaloonItem SwingingDoor;
    public SaloonItem CounterBuilt;

    [Header("People")]
    public GameObject SaloonStaff;
    public GameObject SaloonCustomers;
    public GameObject SaloonDog;
    public GameObject SaloonCat;
    public GameObject SaloonPig;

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
    /// View toggle button: switches between the outside of the saloon and its inside.
    /// </summary>
    public void ToggleExterior()
    {
        UISounds.instance.PlaySmallButton();
        showExterior = !showExterior;
        HideWalls();
        CheckRaycasts();
        TutorialGuided.instance.AdvanceNext(9);
        ScreenControllerGame.instance.ActivateTutorialSlide(18);
    }

    /// <summary>
    /// Floor toggle button: switches the shown storey.
    /// </summary>
    public void ToggleSecondStory()
    {
        UISounds.instance.PlaySmallButton();
        secondStory = !secondStory;
        HideWalls();
        CheckRaycasts();
        ToggleGrid();
        ScreenControllerGame.instance.ActivateTutorialSlide(19);
    }

    /// <summary>
    /// Hide-walls button: cuts the walls down, or stands them up again.
    /// </summary>
    public void ToggleHideWalls()
    {
        UISounds.instance.PlaySmallButton();
        wallsHidden = !wallsHidden;
        HideWalls();
        CheckRaycasts();
    }

    /// <summary>
    /// Shows the walls whole, or cut down while they are hidden; upper-storey walls and items are
    /// only drawn while the upper storey or the outside is shown.
    /// </summary>
    public void HideWalls()
    {
        foreach (Wall wall in GetWalls())
        {
            wall.ToggleWall(!wallsHidden, wall.GetComponentInParent<SaloonItem>().isSecondStory);
        }

        bool showUpper = showExterior || secondStory;
        foreach (SaloonItem item in Lists.SaloonItemsBuilt)
        {
            if (item.isSecondStory && item.GetComponentInChildren<Wall>() == null)
            {
                foreach (Renderer rend in item.GetComponentsInChildren<Renderer>())
                {
                    rend.enabled = showUpper;
                }
            }
        }
    }

    /// <summary>
    /// Upper-storey walls take no raycasts while the inside of the ground floor is shown, so the
    /// build tools and clicks reach what is below them.
    /// </summary>
    public void CheckRaycasts()
    {
        foreach (Wall wall in GetWalls())
        {
            wall.TurnOnRays();
            if (!showExterior && !secondStory && wall.GetComponentInParent<SaloonItem>().isSecondStory)
            {
                wall.TurnOffRays();
            }
        }
    }

    /// <summary>
    /// Shows the tiles of the shown storey while a build mode is on (CreateItem.showGrid), and
    /// hides every tile otherwise. Only the sprites are hidden; the tiles keep working, but the
    /// upper storey's tiles take raycasts, on the tile layer the build tools cast at, only while
    /// that storey is shown.
    /// </summary>
    public void ToggleGrid()
    {
        bool show = CreateItem.instance.showGrid;

        foreach (Tile tile in RoomTiles.TileGrid)
        {
            if (tile != null)
            {
                tile.Renderer.enabled = show && !secondStory;
                tile.UpdateTile();
            }
        }
        foreach (Tile tile in RoomTilesSecond.TileGrid)
        {
            if (tile != null)
            {
                tile.Renderer.enabled = show && secondStory;
                tile.GetComponent<Collider>().enabled = secondStory;
                tile.gameObject.layer = secondStory ? 6 : LayerMask.NameToLayer("TileSecondFloor");
                tile.UpdateTile();
            }
        }
    }

    /// <summary>
    /// The bar counter (items 600 to 602) that customers queue at, or null while none is built.
    /// </summary>
    public void ScanAndAddCounters()
    {
        CounterBuilt = Lists.SaloonItemsBuilt.FirstOrDefault(item => item.itemNumber >= 600 && item.itemNumber <= 602);
    }

    /// <summary>
    /// Loaded characters start under the town groups; hired staff and customers inside the saloon
    /// are moved under the saloon's groups.
    /// </summary>
    public void RepopulateCustomerParentOnLoad()
    {
        foreach (NonPlayerCharacter npc in Lists.Citizens.Concat(Lists.Travellers))
        {
            if (npc.isHired)
            {
                npc.transform.SetParent(SaloonStaff.transform, true);
            }
            else if (npc.inSaloon)
            {
                npc.transform.SetParent(SaloonCustomers.transform, true);
            }
        }
    }

    private Wall[] GetWalls()
    {
        return Walls.GetComponentsInChildren<Wall>(true)
            .Concat(WallsSecond.GetComponentsInChildren<Wall>(true))
            .Concat(WallsGeneratedLower.GetComponentsInChildren<Wall>(true))
            .Concat(WallsGeneratedUpper.GetComponentsInChildren<Wall>(true))
            .ToArray();
    }
}
