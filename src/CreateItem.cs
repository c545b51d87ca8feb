/*
 * Runs the saloon's build tools from one singleton. Each frame Update casts a ray from the mouse,
 * GetInput acts on whichever mode flag the Toggle methods set, and the matching methods preview,
 * build, paint, move or erase walls, floors, wallpaper and furniture. Wall drags and
 * customer-access drags run as coroutines kept in buildCoroutine. They are steered by placingItem
 * and by the confirm flags that later clicks set. Costs are checked against the saloon's cash
 * before building, charged per item and refunded on erase. RayCast, Hit, OverTile, SelectedItem,
 * tiles, wallSurfaces and objsToDelete are shared and overwritten by many helpers, so the order of
 * calls matters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.Rendering.PostProcessing;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class CreateItem : MonoBehaviour
{
    /// <summary>
    /// Added to the y of snapped floor points while the first story is active. This lifts wall
    /// previews and new walls from floor level to wall height. The same amount is taken off again
    /// before a chained straight drag restarts.
    /// </summary>
    [HideInInspector] private float wallHeightAdjustment = 1.75f;
    /// <summary>
    /// Second story counterpart of wallHeightAdjustment, used whenever SaloonMap reports the second
    /// story as active.
    /// </summary>
    private float wallHeightAdjustmentSecond = 1.25f;
    /// <summary>
    /// Extra drop applied after lowerFloorAmount to each built floor and each floor preview, so a
    /// preview sits where the built floor will.
    /// </summary>
    private float floorHeightAdjustmentFirst = 0.09f;

    /// <summary>
    /// Pool of placeholder walls made once in Awake. InitiateWallPlacement moves and shows them by
    /// index and hides the rest, so a drag creates or destroys no previews.
    /// </summary>
    private List<Transform> wallPreviews = new List<Transform>();
    /// <summary>
    /// Objects marked for a shift erase by OutlineItemDelete. Releasing shift clears it. While it
    /// is non-empty, CheckToDestroyItem accepts only a click on a marked object, and DestroyItem
    /// destroys its contents after a confirmed mass erase.
    /// </summary>
    private List<GameObject> objsToDelete = new List<GameObject>();
    /// <summary>
    /// Surfaces gathered for wallpapering, either by RayCastAdjacentWallSurfaces or directly by
    /// SetWallPaper. Each of them clears it before refilling.
    /// </summary>
    private List<WallSurface> wallSurfaces = new List<WallSurface>();
    /// <summary>
    /// Walls whose two ends CheckBuiltWallsForCorners checks for corner posts. A confirmed drag
    /// clears it before building, and CheckPostsNeededOnLoad appends to it.
    /// </summary>
    private List<GameObject> builtWalls = new List<GameObject>();
    /// <summary>
    /// Shared tile list. The flood fill of GetAdjacentFloors fills it for floor previews, shift
    /// floor building and floor mass erase, and the customer access drag fills it with its
    /// rectangle. Releasing shift in floor mode empties it.
    /// </summary>
    private List<Tile> tiles = new List<Tile>();

    [HideInInspector] public bool showGrid; //Determines whether grid is shown or hidden.
    /// <summary>
    /// True while a drag or hold is in progress: the wall and access coroutines loop while it stays
    /// true, and the floor hold builds while it is set. Clearing it ends those loops on their next
    /// step. GetInput reads it to tell a confirming click from a starting one.
    /// </summary>
    [HideInInspector] public bool placingItem;
    /// <summary>
    /// Set once CheckToDestroyItem commits to a deletion and cleared by DestroyItem after the
    /// delayed destroy. Delete outlines pause in between.
    /// </summary>
    [HideInInspector] public bool deletingItem;

    [HideInInspector] public bool wallMode; //Determines if placing walls
    [HideInInspector] public bool roomMode; //Determines if placing rooms
    [HideInInspector] public bool floorMode; //Determines if placing floors
    [HideInInspector] public bool itemMode;
    [HideInInspector] public bool editMode;
    [HideInInspector] public bool deleteMode;
    [HideInInspector] public bool wallPaperMode;
    [HideInInspector] public bool accessibleMode; //Determines if marking customer accessible tiles

    /// <summary>
    /// Rebuilt at the start of every Update. CreateDefaultWindow replaces it with a ray of its own,
    /// which stays until the next Update.
    /// </summary>
    [HideInInspector] private Ray RayCast; //The ray that comes from mouse cursor
    /// <summary>
    /// Shared by every raycast helper here. Each Physics.Raycast overwrites it, so a value read
    /// after calling another helper may come from that helper's ray.
    /// </summary>
    [HideInInspector] private RaycastHit Hit; //Holds the item hit by the RayCast

    [Header("Mouse Pointer")] 
    public GameObject MousePointer; //Mouse Pointer

    public static CreateItem instance;

    [Header("Last Pole")]
    public Vector3 LastPosition;

    [Header("Last Floor")]
    public SaloonItem LastFloor;

    [Header("Raycast Over Tile")] 
    private Tile OverTile; //This will be the over-hovered tile

    /// <summary>
    /// Counter appended to each generated wall's name so names differ. It grows with every regular
    /// and permanent wall and is not reset here.
    /// </summary>
    [HideInInspector] private int wallNumber;
    /// <summary>
    /// Mirrors the left shift key. Update sets it after GetInput has run, so GetInput sees a new
    /// press or release one frame later.
    /// </summary>
    private bool shiftMod;
    /// <summary>
    /// Set by a click during a wall drag and read by InitiateWallPlacement on its next step. It is
    /// cleared when the build is refused or the coroutine is stopped.
    /// </summary>
    private bool confirmBuildWalls;
    public GameObject wallPlaceholderPrefab;
    public GameObject wallCornerPostPrefab;
    /// <summary>
    /// Holds whichever drag coroutine is running, wall or customer access. Both kinds share it, and
    /// entering any mode first clears the others.
    /// </summary>
    public Coroutine buildCoroutine;
    /// <summary>
    /// Set by DestroyProceed when a shift erase covers marked objects. DestroyItem then destroys
    /// everything in objsToDelete and clears it.
    /// </summary>
    private bool confirmMassDelete;

    /// <summary>
    /// Counts Update calls. Delete outlines and wallpaper previews run when it is a multiple of 15,
    /// which at 60 frames per second is four times a second.
    /// </summary>
    private int frameCount;

    [Header("Saloon Item")] 
    public SaloonItem SelectedItem;
    /// <summary>
    /// Shows the running total for mass builds and erases and the cannot-afford warning. Through
    /// costLabelActivator it also shows the floating cost and refusal labels.
    /// </summary>
    public MassBuildPrice massBuild;

    [Header("Wallpaper")] 
    public SaloonItem WallPaperSelected;

    /// <summary>
    /// Set by the second click of a customer access drag. InitiateCustomerAccessible applies the
    /// previewed rectangle when it sees it.
    /// </summary>
    private bool confirmAccessibility;

    /// <summary>
    /// Index into BuildItemArray.Floors, equal to the floor's item number minus 900.
    /// ToggleFloors(903) gives 3, and previews and built floors get item number floorSelected + 900
    /// back.
    /// </summary>
    public int floorSelected;
    /// <summary>
    /// Rotation of the last item turned with C or Z. CreateSaloonItem gives it to each new copy so
    /// repeated placements keep one heading, and ExitPlacementMode resets it to no rotation.
    /// </summary>
    public Quaternion LastRotation;

    public bool gridMode; //If true, then items will snap to grid

    /// <summary>
    /// Layer mask for the structure raycasts used by wallpapering, wall mounted placement and the
    /// second story floor check.
    /// </summary>
    public LayerMask raycastStructure;

    /**************************************************************************
	*
	*	Singleton Declaration
	*
	**************************************************************************/
    private void Awake()
    {
        //Singleton Implementation
        if (instance == null) //This line ensures there will only be 1 instance of CreateItem, which is handled with instance
        {
            instance = this;
        } 
        else if (instance != this)
        {
            Destroy(gameObject);
        }

        // Instantiate wall placeholder models
        for (var i = 0; i < 120; i++) {
            // Builds the pool of 120 hidden placeholders. Every slot index a drag uses, including
            // the perimeter count of a rectangle, has to stay below this count.
            // GenerateWallPreview reads the story active now, so pool walls carry the second story
            // flag only if the map starts on it.
            var wall = GenerateWallPreview();
            wall.gameObject.SetActive(false);
            wallPreviews.Add(wall.transform);
        }
        // Furniture snaps to whole grid units from the start; MoveSaloonItem skips snapping when
        // gridMode is false.
        gridMode = true;
    }
    
    /**************************************************************************
	*
	*	Set MousePointer to false at Start()
	*
	**************************************************************************/
    private void Start()
    {
        // The wall, room and floor toggles turn the pointer back on.
        MousePointer.gameObject.SetActive(false);
    }

    /**************************************************************************
	*
	*	Updates the RayCast pointer, listens to input, tracks the shift key,
	*	updates the tiles while the grid is shown and outlines the selected item
	**************************************************************************/
    private void Update()
    {
      //Shoots ray out from mouse inside of camera field of view
      RayCast = CameraToggles.instance.TownCamera.ScreenPointToRay(UnityEngine.Input.mousePosition);

      // GetInput runs before the shift flags below are updated, so a shift press or release
      // reaches the mode handlers one frame late.
      GetInput();

        if (UnityEngine.Input.GetKeyDown(KeyCode.LeftShift))
        {
            shiftMod = true;
        }

        if (UnityEngine.Input.GetKeyUp(KeyCode.LeftShift))
        {
            shiftMod = false; //False by default
            // Releasing shift drops every mass erase mark, so a later click erases a single item
            // again.
            objsToDelete.Clear();

            // Room mode previews a rectangle whether or not shift is held, so its cost stays
            // visible after shift is released.
            if (!roomMode)
            {
                massBuild.HideMassPrice();
            }

            if (floorMode)
            {
                // Emptying the flood list makes PreviewFloor go back to building a single tile
                // preview instead of keeping the old flood.
                tiles.Clear();
            }
        }

        if (showGrid) {
            // While any mode shows the grid, the tiles of both stories refresh every frame.
            UpdateTiles();
        }

        if (SelectedItem != null) //If not null, then an item is being placed or moved.
        {
            // Keeps the outline on the item being carried or picked, because ExitPlacementMode and
            // OutlineItemDelete turn outlines off.
            SelectedItem.ActivateOutline();
        }

        if (wallMode && !placingItem && buildCoroutine != null)
        {
            // A wall coroutine can clear placingItem on its own, as it does when its first ray
            // misses the floor, and leave buildCoroutine set. This clears the reference and hides
            // any visible previews.
            StopWallPreview();
        }

        frameCount++;
    }

    /**************************************************************************
	*
	*	GetInput listens to mouse and keyboard events based off build state
	**************************************************************************/
    public void GetInput()
    {
        // Wall mode. The pointer follows the snapped floor point. The first left click starts a
        // drag coroutine from that point, and a later one asks the running drag to build.
        if (wallMode)
        {
            MousePointer.transform.position = SnapPosition(GetWorldPointFloor(), true);
            // IsPointerOverGameObject keeps clicks on the interface from also building in the
            // world.
            if (UnityEngine.Input.GetMouseButtonDown(0) && !EventSystem.current.IsPointerOverGameObject())
            {
                //A click while placing confirms the walls, otherwise wall placement starts
                if (placingItem)
                {
                    confirmBuildWalls = true;
                }
                else
                {
                    buildCoroutine = StartCoroutine(InitiateWallPlacement(SnapPosition(GetWorldPointFloor(), true)));
                }
            }
            else if (UnityEngine.Input.GetMouseButtonDown(1) || UnityEngine.Input.GetKeyDown(KeyCode.Escape))
            {
                // With no drag running, right click or Escape leaves the mode. During a drag it
                // only cancels the drag and its previews.
                if (!placingItem)
                {
                    ExitPlacementMode();
                }

                if (buildCoroutine != null)
                {
                    StopWallPreview();
                }
            }
        }

        // Room mode takes the same input as wall mode. The difference lies in
        // InitiateWallPlacement, which lays out a rectangle whenever roomMode is set and the drag
        // spans both axes.
        if (roomMode == true)
        {
            MousePointer.transform.position = SnapPosition(GetWorldPointFloor(), true);
            if (UnityEngine.Input.GetMouseButtonDown(0) && !EventSystem.current.IsPointerOverGameObject())
            {
                //A click while placing confirms the walls, otherwise wall placement starts
                if (placingItem)
                {
                    confirmBuildWalls = true;
                }
                else
                {
                    buildCoroutine = StartCoroutine(InitiateWallPlacement(SnapPosition(GetWorldPointFloor(), true)));
                }
            }
            else if (UnityEngine.Input.GetMouseButtonDown(1) || UnityEngine.Input.GetKeyDown(KeyCode.Escape))
            {
                if (!placingItem)
                {
                    ExitPlacementMode();
                }

                if (buildCoroutine != null)
                {
                    StopWallPreview();
                }
            }
        }

        // Floor mode. Pressing builds at once, holding keeps building on each tile the pointer
        // crosses, and releasing ends the hold. The press is tested first, so UpdateFloor does not
        // run on the press frame.
        if (floorMode == true)
        {
            MousePointer.transform.position = SnapPosition(GetWorldPointFloor(), true);
            if (UnityEngine.Input.GetMouseButtonDown(0))
            {
                // The interface check guards only the press; a release ends the hold wherever the
                // pointer is.
                if (!EventSystem.current.IsPointerOverGameObject())
                {
                    StartFloor();
                }
            }
            else if (UnityEngine.Input.GetMouseButtonUp(0))
            {
                SetFloor();
            }
            else if (placingItem == true)
            {
                UpdateFloor();
            }

            if (UnityEngine.Input.GetMouseButtonDown(1) || UnityEngine.Input.GetKeyDown(KeyCode.Escape))
            {
                ExitPlacementMode();
            }

            // The hover preview is rebuilt only while no hold is in progress.
            if (!placingItem)
            {
                PreviewFloor();
            }
        }
        //Check if SaloonMap.instance.PreviewFloors child count is greater than 0. Stop Floor Preview
        else if (SaloonMap.instance.PreviewFloors.transform.childCount > 0)
        {
            StopFloorPreview();
        }

        if (itemMode == true)
        {
            // While anything other than a family 1100 item is carried, the level and hide-walls
            // buttons are disabled. Nothing in this class turns them back on.
            if (SelectedItem != null && SelectedItem.itemFamily != 1100)
            {
                ScreenControllerGame.instance.SaloonUI.LevelButton.interactable = false;
                ScreenControllerGame.instance.SaloonUI.HideWallsButton.interactable = false;
            }

            if (UnityEngine.Input.GetMouseButtonDown(1) || UnityEngine.Input.GetKeyDown(KeyCode.Escape))
            {
                ExitPlacementMode();
                // Returning here skips moving and rotating on the frame the mode is left.
                return;
            }

            // The carried item follows the pointer before any click is handled, so a placement
            // uses the position just shown.
            MoveSaloonItem();
            RotateSaloonItem();

            if (UnityEngine.Input.GetMouseButtonDown(0) && !EventSystem.current.IsPointerOverGameObject())
            {
                if (SelectedItem != null)
                {
                    // Wall mounted items go through the wall surface checks, all others through
                    // the floor checks.
                    if (SelectedItem.isWallMounted == true)
                    {
                        SetSaloonItemWall(false);
                    }
                    else
                    {
                        SetSaloonItemFloor();
                    }
                }
                else if (!EventSystem.current.IsPointerOverGameObject())
                {
                    // With nothing carried, a click in edit mode picks the item under the pointer.
                    SelectSaloonItemEdit();
                }
            }
        }

        if (deleteMode == true)
        {
            if (UnityEngine.Input.GetMouseButtonDown(1) || UnityEngine.Input.GetKeyDown(KeyCode.Escape))
            {
                ExitPlacementMode();
            }

            // Outlines refresh on every 15th frame. They also refresh at once when a shift mark
            // set exists and the outlined parent of the selected item is not in it.
            if (!deletingItem)
            {
                if ((frameCount % 15 == 0) || (((shiftMod && (SelectedItem != null) && (objsToDelete.Count > 0)) && SelectedItem.GetComponent<Outline>() != null) && !(objsToDelete.Contains(SelectedItem.GetComponentInParent<Outline>().gameObject))))
                {
                    OutlineItemDelete();
                }
            }

            if (UnityEngine.Input.GetMouseButtonDown(0) && !EventSystem.current.IsPointerOverGameObject())
            {
                SelectSaloonItemDelete();
            }
        }

        if (wallPaperMode == true)
        {
            if (UnityEngine.Input.GetMouseButtonDown(1) || UnityEngine.Input.GetKeyDown(KeyCode.Escape))
            {
                // Escape first puts the real wallpaper back on previewed surfaces. It then leaves
                // the mode and has every corner post re-check its surfaces.
                ResetWallPaper();
                ExitPlacementMode();
                massBuild.HideMassPrice();

                foreach (Transform item in SaloonMap.instance.CornerPosts.transform)
                {
                    item.GetComponent<WallCornerPost>().CheckSurfaces(true);
                }
            }

            // GetMouseButton fires every frame the button is held, so dragging paints each surface
            // passed. UpdateWallPaper skips surfaces that already carry the selected paper, so
            // holding over one surface charges it once.
            if (UnityEngine.Input.GetMouseButton(0) && !EventSystem.current.IsPointerOverGameObject())
            {
                SetWallPaper();
            }

            // The preview pass raycasts and resets every wall container, so it runs on every 15th
            // frame only.
            if (frameCount % 15 == 0)
            {
                PreviewWallPaper();
            }
        }

        if (accessibleMode == true)
        {
            // Customer access mode. The first click starts a rectangle drag from the hovered tile,
            // and a second click applies it.
            MousePointer.transform.position = SnapPosition(GetWorldPointFloor(), true);

            if (UnityEngine.Input.GetMouseButtonDown(0) && !EventSystem.current.IsPointerOverGameObject())
            {
                if (placingItem)
                {
                    confirmAccessibility = true;
                }
                else
                {
                    buildCoroutine = StartCoroutine(InitiateCustomerAccessible());
                }
            }
            else if (UnityEngine.Input.GetMouseButtonDown(1) || UnityEngine.Input.GetKeyDown(KeyCode.Escape))
            {
                // With no drag, right click or Escape leaves the mode. During a drag it clears
                // placingItem, which ends the coroutine loop and restores the overlays;
                // buildCoroutine keeps its reference until the next drag replaces it.
                if (placingItem == false)
                {
                    ExitPlacementMode();
                }

                if (buildCoroutine != null)
                {
                    placingItem = false;
                }
            }
        }
    }

    ////////////////////////////////////////////////////////////////////////////////
    /// Build
    ////////////////////////////////////////////////////////////////////////////////

    /**************************************************************************
	*
	*	Check if any type of build state is true
	*   Return: Boolean
	**************************************************************************/
    public bool CheckModesActive()
    {
        // Starts false and becomes true if any of the eight mode flags is set. placingItem and
        // deletingItem play no part.
        bool active = false;
        if (wallMode)
        {
            active = true;
        }

        if (roomMode)
        {
            active = true;
        }

        if (floorMode)
        {
            active = true;
        }

        if (itemMode)
        {
            active = true;
        }

        if (editMode)
        {
            active = true;
        }

        if (deleteMode)
        {
            active = true;
        }

        if (wallPaperMode)
        {
            active = true;
        }

        if (accessibleMode)
        {
            active = true;
        }

        return active;
    }

    /**************************************************************************
	*
	*	Started from GetInput, previews walls from the start position to the mouse position.
	*	With shift held or in room mode a rectangle of walls is previewed, otherwise a straight line.
	*	Previews that are obstructed or unaffordable are shown in their second child.
	*	When confirmed, the walls are built, corner posts are checked and the total cost is shown.
	**************************************************************************/
    private IEnumerator InitiateWallPlacement( Vector3 _startPos )
    {
        // Set first, so the next left click in GetInput is read as a confirm rather than as a new
        // drag.
        placingItem = true;

        // Also refreshes OverTile, which the loop below reads.
        Vector3 point = GetWorldPointFloor();

        // Acts as a single check. A miss ends the coroutine at once with placingItem cleared, and
        // Update then drops the stale buildCoroutine.
        while (point == Vector3.zero)
        {
            placingItem = false;
            yield break;
        }

        Vector3 _prePos = _startPos;
        int _count = 0;
        int _sign = 0;
        bool _xAxis = false;
        bool _obstructed = false;

        // All three points are lifted by the same story offset, so a later snapped point equals
        // _prePos when the pointer has not moved.
        if (!SaloonMap.instance.secondStory)
        {
            _startPos.y += wallHeightAdjustment;
            _prePos.y += wallHeightAdjustment;
            point.y += wallHeightAdjustment;
        } 
        else
        {
            _startPos.y += wallHeightAdjustmentSecond;
            _prePos.y += wallHeightAdjustmentSecond;
            point.y += wallHeightAdjustmentSecond;
        }

        //Display wall placeholder ghost model
        Vector3 dir = point - _startPos;
        // The first preview is one segment from the start toward the pointer along the larger
        // axis. With start (2, y, 5) and pointer (4.3, y, 5.2), dir.x wins, _sign is 1, point
        // becomes (3, y, 5) and the preview sits at (2.5, y, 5) facing the start.
        if (Mathf.Abs(dir.x) > Mathf.Abs(dir.z))
        {
            _sign = dir.x >= 0 ? 1 : -1;

            point = _startPos;
            point.x += _sign;
        }
        else
        {
            _sign = dir.z >= 0 ? 1 : -1;

            point = _startPos;
            point.z += _sign;
        }

        wallPreviews[0].gameObject.SetActive(true);
        // Midway between the segment's end and the start: the centre of a one-unit wall.
        wallPreviews[0].position = Vector3.Lerp(point, _prePos, 0.5f);
        wallPreviews[0].LookAt(_startPos);

        // Runs once per frame until placingItem is cleared, which a cancel, StopWallPreview or
        // RestartWallPreview does.
        while (placingItem)
        {
            point = GetWorldPointFloor();

            // Pointer positions over exterior tiles or off the tile layer are ignored, and the
            // previews stay as they were.
            if (point != Vector3.zero && OverTile.exteriorTile != true)
            {
                point = SnapPosition(point, true);

                if (!SaloonMap.instance.secondStory)
                {
                    point.y += wallHeightAdjustment;
                }
                else
                {
                    point.y += wallHeightAdjustmentSecond;
                }

                // In effect a rebuild happens when the snapped point moved. It also happens while
                // shift or room mode is on and _count still holds a straight line length equal to
                // |dir.x| or |dir.z|. That turns a line into a rectangle as soon as shift is
                // pressed, and it repeats every frame while shift is held over a straight line.
                if (!point.Equals(_prePos) || (shiftMod || roomMode) && ((_count == (int) Mathf.Abs(dir.x) || _count == (int) Mathf.Abs(dir.z)) || !shiftMod && !roomMode && _count == (int) Mathf.Abs(dir.x) * 2 + (int) Mathf.Abs(dir.z) * 2))
                {
                    
                    // Start and point are both snapped and lifted alike, so dir has whole x and z
                    // components and a zero y.
                    dir = point - _startPos;
                    _obstructed = false;
                    int itemsAlreadyBuilt = 0;

                    // The wall prefab is used only for its unit price. Every segment in the batch
                    // gets the same price.
                    SaloonItem item = BuildItemArray.instance.Walls[0];
                    item.itemNumber = 800;

                    // A rectangle needs shift or room mode and movement on both axes. Otherwise
                    // even room mode draws a straight line.
                    if ((shiftMod || roomMode) && dir.x != 0 && dir.z != 0)
                    {
                        int dirX = (int) Mathf.Abs(dir.x);
                        int dirZ = (int) Mathf.Abs(dir.z);

                        // The rectangle's perimeter in segments: dirX 2 and dirZ 3 give 10.
                        _count = dirX * 2 + dirZ * 2;
                        int signX = dir.x >= 0 ? 1 : -1;
                        int signZ = dir.z >= 0 ? 1 : -1;

                        Vector3 _posZero = _startPos;

                        // Sides alternate between the x and z axes, starting with x.
                        _xAxis = true;

                        // Sides 0 and 1 run away from the start, along x and then z. From side 2
                        // the signs flip, so sides 2 and 3 walk back to the start. _posZero
                        // carries each side's starting corner.
                        for (int j = 0; j < 4; j++)
                        {
                            int normal = j % 2 == 0 ? dirX : dirZ;
                            if (j == 2)
                            {
                                signX *= -1;
                                signZ *= -1;
                            }

                            for (int i = 0; i < normal; i++)
                            {
                                Vector3 spot = _posZero;
                                Vector3 _posOne = _posZero;

                                if (_xAxis)
                                {
                                    spot.x += i * signX;
                                    _posOne.x += (i + 1) * signX;
                                }
                                else
                                {
                                    spot.z += i * signZ;
                                    _posOne.z += (i + 1) * signZ;
                                }

                                Vector3 middle = Vector3.Lerp(_posOne, spot, 0.5f);

                                // Packs the sides into consecutive pool slots. With dirX 2 and
                                // dirZ 3, side 0 uses slots 0–1, side 1 adds 2 and uses 2–4, side
                                // 2 adds 5 and uses 5–6, and side 3 adds 7 and uses 7–9.
                                int j2 = i;
                                if (j == 1)
                                {
                                    j2 += dirX;
                                }
                                else if (j == 2)
                                {
                                    j2 += dirX + dirZ;
                                }
                                else if (j == 3)
                                {
                                    j2 += dirX * 2 + dirZ;
                                }

                                // The obstruction test is a downward ray onto layers 7 and 8 at
                                // the segment centre. One blocked segment marks the whole batch,
                                // and its preview switches to the second child.
                                if (CheckIfObstructed(middle))
                                {
                                    _obstructed = true;
                                    wallPreviews[j2].GetChild(0).gameObject.SetActive(false);
                                    wallPreviews[j2].GetChild(1).gameObject.SetActive(true);
                                }
                                else
                                {
                                    wallPreviews[j2].GetChild(0).gameObject.SetActive(true);
                                    wallPreviews[j2].GetChild(1).gameObject.SetActive(false);
                                }

                                BuildSounds.instance.PlayWallPreview();
                      
                                wallPreviews[j2].gameObject.SetActive(true);
                                wallPreviews[j2].position = middle;
                                // Looking at the segment's start point turns the wall to run along
                                // the segment.
                                wallPreviews[j2].LookAt(spot);

                                // After a side's last segment, that segment's end becomes the next
                                // side's starting corner.
                                if (i == normal - 1)
                                {
                                    _posZero = _posOne;
                                }
                                // A segment that lands on an existing wall, window or door is
                                // hidden and counted as built, so it is neither priced nor
                                // rebuilt.
                                if (CheckExistingWalls(wallPreviews[j2].position))
                                {
                                    itemsAlreadyBuilt++;
                                    wallPreviews[j2].gameObject.SetActive(false);
                                }
                            }

                            _xAxis = !_xAxis;
                        }
                    }
                    else 
                    {
                        // A straight line follows the larger axis and drops the smaller component;
                        // a tie goes to z because the test is strict. dir (3, 0, 1) gives three x
                        // segments, and dir (2, 0, 2) gives two z segments.
                        if (Mathf.Abs(dir.x) > Mathf.Abs(dir.z))
                        {
                            _xAxis = true;
                            _sign = dir.x >= 0 ? 1 : -1;

                            _count = (int) Mathf.Abs(dir.x);
                        }
                        else
                        {
                            _xAxis = false;
                            _sign = dir.z >= 0 ? 1 : -1;

                            _count = (int) Mathf.Abs(dir.z);
                        }

                        // Segment i spans start + i to start + i + 1 along the axis and reuses
                        // pool slot i.
                        for (int i = 0; i < _count; i++)
                        {
                            Vector3 spot = _startPos;
                            Vector3 pos = _startPos;

                            if (_xAxis)
                            {
                                spot.x += i * _sign;
                                pos.x += (i + 1) * _sign;
                            }
                            else
                            {
                                spot.z += i * _sign;
                                pos.z += (i + 1) * _sign;
                            }

                            Vector3 middle = Vector3.Lerp(pos, spot, 0.5f);

                            if (CheckIfObstructed(middle))
                            {
                                _obstructed = true;
                                wallPreviews[i].GetChild(0).gameObject.SetActive(false);
                                wallPreviews[i].GetChild(1).gameObject.SetActive(true);
                            }
                            else
                            {
                                wallPreviews[i].GetChild(0).gameObject.SetActive(true);
                                wallPreviews[i].GetChild(1).gameObject.SetActive(false);
                            }

                            BuildSounds.instance.PlayWallPreview();

                            wallPreviews[i].gameObject.SetActive(true);
                            wallPreviews[i].position = middle;
                            wallPreviews[i].LookAt(spot);

                            if (CheckExistingWalls(wallPreviews[i].position))
                            {
                                itemsAlreadyBuilt++;
                                wallPreviews[i].gameObject.SetActive(false);
                            }
                        }
                    }

                    //Hide the remaining placeholder models
                    for (int i = _count; i < wallPreviews.Count; i++)
                    {
                        if (wallPreviews[i].gameObject.activeSelf)
                        {
                            wallPreviews[i].gameObject.SetActive(false);
                        }
                    }

                    //Update player Mass Build estimated cost
                    if (_count - itemsAlreadyBuilt > 0)
                    {
                        // Pricing counts only the segments still to be built. If the batch costs
                        // more than the cash, it is marked obstructed so confirming is refused,
                        // and previews switch to their second child from the first visible one
                        // whose running total exceeds the cash. At 10 each with 35 cash, the 4th
                        // and 5th visible segments are flagged, since 40 > 35.
                        if (item.GetCost() * (_count - itemsAlreadyBuilt) > DeadfallSaloon.PlayerSaloon.saloonTotalCash)
                        {
                            int itemSpendContinuousCounter = 0;

                            _obstructed = true;
                            for (int i = 0; i < _count; i++)
                            {
                                if (wallPreviews[i].gameObject.activeSelf)
                                {
                                    itemSpendContinuousCounter++;

                                    if (itemSpendContinuousCounter * item.GetCost() > DeadfallSaloon.PlayerSaloon.saloonTotalCash)
                                    {
                                        wallPreviews[i].GetChild(0).gameObject.SetActive(false);
                                        wallPreviews[i].GetChild(1).gameObject.SetActive(true);
                                    }
                                }
                            }
                        }

                        // Total for the new segments, formatted with two decimals.
                        string cost = (item.GetCost() * (_count - itemsAlreadyBuilt)).ToString("F2");

                        massBuild.ShowMassPrice("Cost (<color=#79b0cf>$" + cost + "</color>)");
                    }
                    else
                    {
                        massBuild.HideMassPrice();
                    }

                    // Remembering the point makes later frames skip the rebuild until the pointer
                    // moves.
                    _prePos = point;
                }
            }

            //Place the walls in their current locations and stop build coroutine
            if (confirmBuildWalls)
            {
                // Checked every frame, so a confirm is handled even when the pointer has not
                // moved. Any obstructed or unaffordable segment refuses the whole batch, and the
                // flag is cleared so a fresh click is needed.
                if (_obstructed)
                {
                    confirmBuildWalls = false;
                    massBuild.ShowCannotAfford();
                }
                else
                {
                    Vector3 position = Vector3.zero;
                    int itemsBuilt = 0;
                    float cost = 0;
                    int i;

                    // The corner checks after this build look only at the walls built now.
                    builtWalls.Clear();

                    if ((shiftMod || roomMode) && dir.x != 0 && dir.z != 0)
                    {
                        for (i = 0; i < _count; i++)
                        {
                            bool cantBuildIt = false;
                            Vector3 newPos = wallPreviews[i].position;

                            // Re-tested at confirm time, so a wall that appeared since the preview
                            // is not built twice.
                            if (CheckExistingWalls(wallPreviews[i].position))
                            {
                                cantBuildIt = true;
                                wallPreviews[i].gameObject.SetActive(false);
                            }

                            if (!cantBuildIt)
                            {
                                // Sets the LookAt target half a unit along the wall's run. A
                                // segment centred on a whole x, such as (3, y, 4.5), runs along z,
                                // so the target is (3, y, 5). Otherwise the segment runs along x
                                // and the target moves in x.
                                if (newPos.x % 1 == 0)
                                {
                                    newPos.z += 0.5f;
                                }
                                else
                                {
                                    newPos.x += 0.5f;
                                }

                                wallPreviews[i].gameObject.SetActive(false);

                                // GenerateWall charges the cash for each wall. false suppresses
                                // per-wall labels, because one combined label follows.
                                SaloonItem wallActual = GenerateWall(wallPreviews[i].position, false);
                                wallActual.transform.LookAt(newPos);

                                builtWalls.Add(wallActual.gameObject);
                                position += wallActual.transform.position;
                                itemsBuilt++;

                                // Keeps the unit price of the last wall built. The combined label
                                // multiplies it by itemsBuilt, which gives the total because each
                                // wall comes from the same prefab.
                                cost = wallActual.GetCost();
                            }
                        }

                        // A finished rectangle ends the drag.
                        StopWallPreview();
                    }
                    else
                    {
                        // A straight line chains: a new drag starts where this one ended, so the
                        // next click continues the wall.
                        Vector3 startingPos = _startPos;

                        for (i = 0; i < _count; i++)
                        {
                            bool cantBuildIt = false;
                            Vector3 newPos = wallPreviews[i].position;

                            if (CheckExistingWalls(wallPreviews[i].position))
                            {
                                cantBuildIt = true;
                                wallPreviews[i].gameObject.SetActive(false);
                            }

                            if (!cantBuildIt)
                            {
                                if (newPos.x % 1 == 0)
                                {
                                    newPos.z += 0.5f;
                                }
                                else
                                {
                                    newPos.x += 0.5f;
                                }

                                wallPreviews[i].gameObject.SetActive(false);

                                SaloonItem wallActual = GenerateWall(wallPreviews[i].position, false);
                                wallActual.transform.LookAt(newPos);

                                builtWalls.Add(wallActual.gameObject);
                                position += wallActual.transform.position;
                                itemsBuilt++;

                                cost = wallActual.GetCost();
                            }
                        }

                        // The far end lies _count units from the start along the drag axis. A
                        // start x of 2 with 3 segments and sign -1 gives x = -1.
                        if (_xAxis)
                        {
                            startingPos.x += _count * _sign;
                        }
                        else
                        {
                            startingPos.z += _count * _sign;
                        }

                        // The story offset comes off again because InitiateWallPlacement adds it
                        // to its start point.
                        if (!SaloonMap.instance.secondStory)
                        {
                            startingPos.y -= wallHeightAdjustment;
                        }
                        else
                        {
                            startingPos.y -= wallHeightAdjustmentSecond;
                        }

                        // Stops this drag and starts a new one. The new coroutine sets placingItem
                        // back to true before its first yield.
                        RestartWallPreview(startingPos);
                    }

                    // New posts are added at the ends of the built walls now. The check of the
                    // posts already standing waits two frames.
                    StartCoroutine(DelayCheckExistingPosts());
                    CheckBuiltWallsForCorners();

                    massBuild.HideMassPrice();

                    // The label sits at the average position of the walls built. It is skipped
                    // when none were built, which also avoids dividing by zero.
                    if (itemsBuilt > 0)
                    {
                        massBuild.costLabelActivator.ActivateCostLabel(cost * itemsBuilt, true, position / itemsBuilt);
                    }
                }

                // Corner posts re-read their neighbouring surfaces after every confirm, refused
                // ones included.
                foreach (Transform item in SaloonMap.instance.CornerPosts.transform)
                {
                    item.GetComponent<WallCornerPost>().UpdateSurfaceReferences();
                }
            }

            yield return null;
        }
    }

    /**************************************************************************
	*
	*	Returns true if a wall, generated wall, window or door already stands at the given position
	**************************************************************************/
    private bool CheckExistingWalls(Vector3 _wallPos)
    {
        // Checks for a matching position in the six containers that hold walls, generated walls,
        // windows and doors. Windows and doors count because SetSaloonItemWall moves them onto the
        // position of the wall they replace. Unity's Vector3 == allows tiny float differences.
        for (int i = 0; i < SaloonMap.instance.Walls.transform.childCount; i++)
        {
            if ((SaloonMap.instance.Walls.gameObject.transform.GetChild(i)).transform.position == _wallPos)
            {
                return true;
            }
        }

        for (int i = 0; i < SaloonMap.instance.WallsSecond.transform.childCount; i++)
        {
            if ((SaloonMap.instance.WallsSecond.gameObject.transform.GetChild(i)).transform.position == _wallPos)
            {
                return true;
            }
        }

        for (int i = 0; i < SaloonMap.instance.WallsGeneratedLower.transform.childCount; i++)
        {
            if ((SaloonMap.instance.WallsGeneratedLower.gameObject.transform.GetChild(i)).transform.position == _wallPos)
            {
                return true;
            }
        }

        for (int i = 0; i < SaloonMap.instance.WallsGeneratedUpper.transform.childCount; i++)
        {
            if ((SaloonMap.instance.WallsGeneratedUpper.gameObject.transform.GetChild(i)).transform.position == _wallPos)
            {
                return true;
            }
        }

        for (int i = 0; i < SaloonMap.instance.Windows.transform.childCount; i++)
        {
            if ((SaloonMap.instance.Windows.gameObject.transform.GetChild(i)).transform.position == _wallPos)
            {
                return true;
            }
        }

        for (int i = 0; i < SaloonMap.instance.Doors.transform.childCount; i++)
        {
            if ((SaloonMap.instance.Doors.gameObject.transform.GetChild(i)).transform.position == _wallPos)
            {
                return true;
            }
        }

        return false;
    }

    /**************************************************************************
	*
	*	Stop the wall placement coroutine, hide all wall previews and the mass build price
	**************************************************************************/
    private void StopWallPreview()
    {
        // Resets both drag flags, stops the coroutine and drops its reference, then hides each
        // visible preview and the mass price.
        placingItem = false;
        confirmBuildWalls = false;
        StopCoroutine(buildCoroutine);
        buildCoroutine = null;

        for (int i = 0; i < wallPreviews.Count; i++)
        {
            if (wallPreviews[i].gameObject.activeSelf)
            {
                wallPreviews[i].gameObject.SetActive(false);
            }
        }

        massBuild.HideMassPrice();
    }

    /// <summary>
    /// Stops the running drag and starts a fresh one at the given floor-level point. The
    /// straight-line confirm uses it to chain walls.
    /// </summary>
    private void RestartWallPreview(Vector3 _startPos)
    {
        placingItem = false;
        confirmBuildWalls = false;
        StopCoroutine(buildCoroutine);
        buildCoroutine = null;

        buildCoroutine = StartCoroutine(InitiateWallPlacement(_startPos));
    }

    /**************************************************************************
	*
	*	Returns true if something on layer 7 or layer 8 lies at the given position
	**************************************************************************/
    private bool CheckIfObstructed( Vector3 _positionToCheck)
    {
        // A segment is blocked when a downward ray at its centre finds anything on layer 7 or 8.
        // The floor mode and story filters of CheckIfPlacedOnLayer apply.
        bool result = false;

        if (CheckIfPlacedOnLayer(7, _positionToCheck) || CheckIfPlacedOnLayer(8, _positionToCheck))
        {
            result = true;
        }

        return result;
    }

    /**************************************************************************
	*
	*	Create a wall preview from the placeholder prefab and parent it to the preview walls
	*	Return: Wall preview as SaloonItem
	**************************************************************************/
    private SaloonItem GenerateWallPreview()
    {
        // Placeholder created at the origin with the wall family and number 800.
        // InitiateWallPlacement gives it its position.
        SaloonItem endItem = Instantiate(wallPlaceholderPrefab, Vector3.zero, Quaternion.identity).GetComponent<SaloonItem>();

        endItem.itemFamily = 800;
        endItem.itemNumber = 800;

        // The story is read when the pool is built in Awake, so the flag reflects the story active
        // at that moment.
        if (SaloonMap.instance.secondStory)
        {
            endItem.isSecondStory = true;

            foreach (Transform item in endItem.transform)
            {
                if (item.GetComponent<SaloonItem>() != null)
                {
                    item.GetComponent<SaloonItem>().isSecondStory = true;
                }
            }
        }

        endItem.Outliner = endItem.GetComponent<Outline>();

        // Parenting under PreviewWalls keeps placeholders out of the containers that
        // CheckExistingWalls searches.
        endItem.transform.SetParent(SaloonMap.instance.PreviewWalls.transform, true);

        return endItem;
    }

    /**************************************************************************
	*
	*	Create a wall at the given position, charge the player for it and parent it
	*	to the walls of the current story
	*	Return: Wall as SaloonItem
	**************************************************************************/
    private SaloonItem GenerateWall( Vector3 _shift, bool _showCost )
    {
        // Created at _shift with no rotation. The caller turns it along its run.
        SaloonItem endItem = Instantiate(BuildItemArray.instance.Walls[0], _shift, Quaternion.identity);

        foreach (ParticleSystem particle in endItem.DustParticles)
        {
            particle.Play();
        }

        ItemPlacementSounds.instance.PlayStructureSet();

        wallNumber++;
        endItem.name += wallNumber.ToString();

        endItem.itemFamily = 800;
        endItem.itemNumber = 800;

        // Registering the wall lets erase code find and unregister it later.
        Lists.SaloonItemsBuilt.Add(endItem);

        //Money spent
        DeadfallSaloon.PlayerSaloon.DecreaseCashOther(endItem.GetCost());
        // The cash decrease above has no check of its own; the drag checks the whole batch before
        // building. paidPrice records the amount that erase code reads as paid.
        endItem.paidPrice = endItem.GetCost();

        if (_showCost)
        {
            endItem.GetComponent<CostLabelActivator>().ActivateCostLabel(endItem, true);
        }

        if (SaloonMap.instance.secondStory)
        {
            endItem.isSecondStory = true;

            foreach (Transform item in endItem.transform)
            {
                if (item.GetComponent<SaloonItem>() != null)
                {
                    item.GetComponent<SaloonItem>().isSecondStory = true;
                }
            }
        }

        endItem.Outliner = endItem.GetComponent<Outline>();

        // The wall joins the current story's container, where CheckExistingWalls and
        // ResetWallPaper find it.
        if (!SaloonMap.instance.secondStory)
        {
            endItem.transform.SetParent(SaloonMap.instance.Walls.transform, true);
        }
        else
        {
            endItem.transform.SetParent(SaloonMap.instance.WallsSecond.transform, true);
        }

        return endItem;
    }

    /// <summary>
    /// Builds a fixed wall for the generated shell. It is not charged, has no sound or dust, is
    /// marked permanent so erase refuses it, and is parented to the generated containers. _rotate
    /// turns it 90 degrees and shifts it -0.5 in x; otherwise it moves +0.5 in z. The story sets
    /// the lift, so _shift (4, 0, 7) on the lower story without rotation ends at (4, 1.75, 7.5).
    /// </summary>
    public void GeneratePermanentWall(Vector3 _shift, bool _rotate, bool _secondStory, int _direction, int _wallSurfaceIndex, bool _addWindow)
    {
        SaloonItem endItem = Instantiate(BuildItemArray.instance.Walls[0], _shift, Quaternion.identity);

        wallNumber++;
        endItem.name += wallNumber.ToString();

        endItem.itemFamily = 800;
        endItem.itemNumber = 800;
        endItem.permanent = true;

        endItem.wallDirection = _direction;

        Lists.SaloonItemsBuilt.Add(endItem);

        if (_secondStory)
        {
            endItem.isSecondStory = true;

            foreach (Transform item in endItem.transform)
            {
                if (item.GetComponent<SaloonItem>() != null)
                {
                    item.GetComponent<SaloonItem>().isSecondStory = true;
                }
            }
        }

        // The chosen surface cannot hang items. SetSaloonItemWall refuses anything that is not an
        // exterior item on such a surface.
        endItem.WallSurfaces[_wallSurfaceIndex].canHangItem = false;

        endItem.Outliner = endItem.GetComponent<Outline>();
        endItem.Outliner.enabled = false;

        if (_secondStory)
        {
            endItem.transform.SetParent(SaloonMap.instance.WallsGeneratedUpper.transform, true);
        }
        else
        {
            endItem.transform.SetParent(SaloonMap.instance.WallsGeneratedLower.transform, true);
        }

        if (_rotate)
        {
            endItem.transform.rotation = Quaternion.Euler(0, 90, 0);
        }

        float yPos = 0;

        if (_secondStory)
        {
            yPos = 2.25f;
        }
        else
        {
            yPos = 1.75f;
        }

        if (_rotate)
        {
            endItem.transform.position = new Vector3(endItem.transform.position.x - 0.5f, endItem.transform.position.y + yPos, endItem.transform.position.z);
        }
        else
        {
            endItem.transform.position = new Vector3(endItem.transform.position.x, endItem.transform.position.y + yPos, endItem.transform.position.z + 0.5f);
        }

        if (_addWindow)
        {
            // CreateDefaultWindow adds the window a frame later and replaces this wall with it.
            StartCoroutine(CreateDefaultWindow(endItem));
        }
    }

    /**************************************************************************
	*
	*	Coroutine to place a default window on a permanent wall, called from GeneratePermanentWall
	**************************************************************************/
    private IEnumerator CreateDefaultWindow(SaloonItem _wall)
    {
        // Waits one frame, so the raycast below runs after the wall has been created and
        // positioned.
        yield return null;

        SaloonItem window = Instantiate(BuildItemArray.instance.Windows[0], _wall.transform.position, _wall.transform.rotation);

        // SetSaloonItemWall works on SelectedItem, so the window becomes the selected item for the
        // call.
        SelectedItem = window;

        window.itemFamily = 1100;
        window.itemNumber = 1100;
        // replaceWithPermanent makes a later erase of this window put back a permanent wall.
        window.replaceWithPermanent = true;
        window.wallDirection = 2;

        // Replaces the mouse ray with one that starts one unit toward +z of the window and points
        // back at it, so SetSaloonItemWall hits the wall surface at that spot.
        RayCast = new Ray(window.transform.position + Vector3.forward, -Vector3.forward);
        // true skips creating another copy afterwards. The family 1100 branch unregisters and
        // destroys the wall under the window.
        SetSaloonItemWall(true);

        foreach (Outline item in window.GetComponentsInChildren<Outline>())
        {
            item.enabled = false;
        }

        // Cleared so the window is not left as the carried item.
        SelectedItem = null;
    }

    /**************************************************************************
	*
	*	Destroy all floor previews and hide the mass build price
	**************************************************************************/
    private void StopFloorPreview()
    {
        // Unity destroys these objects at the end of the frame, so the preview count reads
        // unchanged until then.
        foreach (Transform child in SaloonMap.instance.PreviewFloors.transform)
        {
            Destroy(child.gameObject);
        }

        massBuild.HideMassPrice();
    }

    /**************************************************************************
	*
	*	Collect all tiles connected to the hovered tile that are not separated by walls
	**************************************************************************/
    private void GetAdjacentFloors()
    {
        // Refreshes OverTile from the current ray. With no tile known yet, the old list is left as
        // it was.
        GetWorldPointFloor();

        if (OverTile == null)
        {
            return;
        }

        Tile _startingTile = OverTile;

        // Breadth-first flood fill where the list is both the result and the queue. tileIndex
        // walks the list while neighbours not cut off by walls are appended, and the loop ends
        // when the index catches up with the count. A 3 by 3 room with no inner walls yields its 9
        // tiles.
        tiles = new List<Tile>();
        tiles.Add(_startingTile);

        for (int tileIndex = 0; tileIndex != tiles.Count; tileIndex++)
        {
            Tile left = CheckFloorLeft(tiles[tileIndex]);
            Tile right = CheckFloorRight(tiles[tileIndex]);
            Tile up = CheckFloorUp(tiles[tileIndex]);
            Tile down = CheckFloorDown(tiles[tileIndex]);

            if (left != null)
            {
                // Contains keeps each tile once. It scans the whole list, so the cost grows with
                // the square of the room's size.
                if (!tiles.Contains(left))
                {
                    tiles.Add(left);
                }
            }

            if (right != null)
            {
                if (!tiles.Contains(right))
                {
                    tiles.Add(right);
                }
            }

            if (up != null)
            {
                if (!tiles.Contains(up))
                {
                    tiles.Add(up);
                }
            }

            if (down != null)
            {
                if (!tiles.Contains(down))
                {
                    tiles.Add(down);
                }
            }
        }
    }

    /**************************************************************************
	*
	*	Display a preview of the floor under the mouse cursor.
	*	With shift held, all connected tiles are previewed and the total cost is shown.
	**************************************************************************/
    private void PreviewFloor()
    {
        if (OverTile == null)
        {
            StopFloorPreview();
            return;
        }

        // While shift is held and the pointer stays inside the flood set, the existing previews
        // and price stay. The flood is rebuilt once the pointer leaves the set or shift is
        // released.
        if (tiles.Contains(OverTile) && shiftMod)
        {
            return;
        }

        if (shiftMod)
        {
            // Floods from the hovered tile, clears old previews, then previews each flooded tile.
            // GenerateFloorPreview itself skips tiles that already have a floor or whose exterior
            // setting does not match.
            GetAdjacentFloors();

            StopFloorPreview();

            float cost = 0;
            SaloonItem item = BuildItemArray.instance.Floors[floorSelected];
            item.itemNumber = floorSelected + 900;
            // One unit price, added once for each flooded tile that has no floor yet.
            float floorCost = item.GetCost();

            foreach (Tile tile in tiles)
            {
                GenerateFloorPreview(tile);

                if (tile.FloorAttached == null)
                {
                    cost += floorCost;
                }
            }

            if (cost > 0)
            {
                string costString = cost.ToString("F2");
                massBuild.ShowMassPrice("Cost (<color=#79b0cf>$" + costString + "</color>)");
            }
            else
            {
                massBuild.HideMassPrice();
            }
        }
        else if (SaloonMap.instance.PreviewFloors.transform.childCount == 1)
        {
            // Without shift a single preview is reused. It is rebuilt when the floor type or the
            // tile's exterior setting changed; otherwise it moves to the hovered tile with the
            // same offsets GenerateFloorPreview applies.
            if (SaloonMap.instance.PreviewFloors.transform.GetChild(0).GetComponent<SaloonItem>().itemNumber != floorSelected + 900 || OverTile.exteriorTile != BuildItemArray.instance.Floors[floorSelected].exteriorItem)
            {
                StopFloorPreview();
                GenerateFloorPreview(OverTile);
            }
            else
            {
                Transform floor = SaloonMap.instance.PreviewFloors.transform.GetChild(0).transform;
                floor.position = OverTile.transform.position;
                floor.Translate(Vector3.down * SaloonMap.instance.lowerFloorAmount, Space.World);
                floor.position = new Vector3(floor.position.x, floor.position.y - floorHeightAdjustmentFirst, floor.position.z);
            }
        }
        else
        {
            // Zero previews, or several left from a shift flood, are replaced by one on the
            // hovered tile.
            StopFloorPreview();
            GenerateFloorPreview(OverTile);
        }
    }

    /**************************************************************************
	*
	*	Create a floor preview on the given tile, unless it already has a floor
	*	or the floor's exterior setting does not match the tile
	**************************************************************************/
    private void GenerateFloorPreview(Tile _tile)
    {
        // A tile that has a floor, or whose exterior flag differs from the floor's, gets no
        // preview.
        if (_tile.FloorAttached != null || _tile.exteriorTile != BuildItemArray.instance.Floors[floorSelected].exteriorItem)
        {
            return;
        }

        SaloonItem endItem = Instantiate(BuildItemArray.instance.Floors[floorSelected], _tile.transform.position, Quaternion.identity);

        // Lowered by lowerFloorAmount and then by floorHeightAdjustmentFirst, the same steps
        // GenerateFloor uses.
        endItem.transform.Translate(Vector3.down * SaloonMap.instance.lowerFloorAmount, Space.World);

        endItem.itemFamily = 900;
        endItem.itemNumber = floorSelected + 900;
        endItem.transform.position = new Vector3(endItem.transform.position.x, endItem.transform.position.y - floorHeightAdjustmentFirst, endItem.transform.position.z);

        // Parented under PreviewFloors so StopFloorPreview can clear them all at once.
        endItem.transform.SetParent(SaloonMap.instance.PreviewFloors.transform, true);
    }

    /**************************************************************************
	*
	*	Build a floor on the given tile, unless it already has a floor
	*	or the floor's exterior setting does not match the tile. The player is charged for it.
	**************************************************************************/
    public void GenerateFloor(Tile _tile, bool _showCost)
    {
        // Same guard as the preview. Cash is then deducted without a check of its own; StartFloor
        // and UpdateFloor test it first.
        if (_tile.FloorAttached != null || _tile.exteriorTile != BuildItemArray.instance.Floors[floorSelected].exteriorItem)
        {
            return;
        }

        // A newly floored tile starts customer accessible, and so does its floor below.
        _tile.customerAccessible = true;

        SaloonItem endItem = Instantiate(BuildItemArray.instance.Floors[floorSelected], _tile.transform.position, Quaternion.identity);

        endItem.transform.Translate(Vector3.down * SaloonMap.instance.lowerFloorAmount, Space.World);

        ItemPlacementSounds.instance.PlayStructureSet();

        foreach (ParticleSystem particle in endItem.DustParticles)
        {
            particle.Play();
        }

        endItem.itemFamily = 900;
        endItem.itemNumber = floorSelected + 900;
        // Tile and floor refer to each other. Erase code uses the tile's FloorAttached to find and
        // detach the floor.
        endItem.tileRef = _tile;
        _tile.FloorAttached = endItem.GetComponent<Floor>();

        Lists.SaloonItemsBuilt.Add(endItem);

        DeadfallSaloon.PlayerSaloon.DecreaseCashOther(endItem.GetCost());
        endItem.paidPrice = endItem.GetCost();

        _tile.FloorAttached.customerAccessible = true;

        if (_showCost)
        {
            endItem.GetComponent<CostLabelActivator>().ActivateCostLabel(endItem, true);
        }

        if (SaloonMap.instance.secondStory)
        {
            endItem.isSecondStory = true;
        }

        endItem.transform.position = new Vector3(endItem.transform.position.x, endItem.transform.position.y - floorHeightAdjustmentFirst, endItem.transform.position.z);
        endItem.Outliner = endItem.GetComponent<Outline>();
        endItem.transform.SetParent(SaloonMap.instance.Floor.transform, true);

        // UpdateFloor compares the pointer with this floor to avoid building twice at one spot.
        LastFloor = endItem;
    }

    /**************************************************************************
	*
	*	Start building floors. With shift held all previewed tiles are built at once
	*	if the player can afford them, otherwise the hovered tile is built.
	**************************************************************************/
    void StartFloor()
    {
        // placingItem is set before the guards. A press that starts on a floored or mismatched
        // tile still begins a hold, and UpdateFloor builds on valid tiles crossed afterwards.
        placingItem = true;

        // OverTile is the tile GetWorldPointFloor found for the pointer position this frame.
        if (OverTile.FloorAttached != null)
        {
            return;
        }

        if (BuildItemArray.instance.Floors[floorSelected].exteriorItem != OverTile.exteriorTile)
        {
            return;
        }

        // With shift, the whole flood set left by PreviewFloor is built in one go and priced as a
        // batch.
        if (shiftMod)
        {
            Vector3 position = Vector3.zero;
            int itemsBuilt = 0;

            // Counts the flooded tiles without a floor, as the preview's cost does.
            foreach (Tile tile in tiles)
            {
                if (tile.FloorAttached == null)
                {
                    itemsBuilt++;
                }
            }

            // The batch is refused as a whole when it is too expensive. 12 new tiles at 5 need 60,
            // so 50 cash builds nothing.
            if (itemsBuilt * BuildItemArray.instance.Floors[floorSelected].GetCost() > DeadfallSaloon.PlayerSaloon.saloonTotalCash)
            {
                massBuild.ShowCannotAfford();
                return;
            }
            else
            {
                StopFloorPreview();

                foreach (Tile tile in tiles)
                {
                    // Only new floors add to the label's average position; GenerateFloor skips
                    // tiles that already have one.
                    if (tile.FloorAttached == null)
                    {
                        position += tile.transform.position;
                    }
                    GenerateFloor(tile, false);
                }

                massBuild.HideMassPrice();

                if (itemsBuilt > 0)
                {
                    massBuild.costLabelActivator.ActivateCostLabel(BuildItemArray.instance.Floors[floorSelected].GetCost() * itemsBuilt, true, position / itemsBuilt);
                }
            }
        }
        else
        {
            if (BuildItemArray.instance.Floors[floorSelected].GetCost() > DeadfallSaloon.PlayerSaloon.saloonTotalCash)
            {
                massBuild.ShowCannotAfford();
                return;
            }
            else
            {
                StopFloorPreview();
                GenerateFloor(OverTile, true);
            }
        }
    }

    /**************************************************************************
	*
	*	While the mouse is held, build a floor on each newly hovered tile the player can afford
	**************************************************************************/
    void UpdateFloor()
    {
        // Only the case of an exterior floor over an interior tile is refused here.
        // GenerateFloor's own guard refuses the reverse case.
        if (OverTile.FloorAttached != null)
        {
            return;
        }

        if (BuildItemArray.instance.Floors[floorSelected].exteriorItem && !OverTile.exteriorTile)
        {
            return;
        }

        Vector3 point = GetWorldPointFloor();
        point = SnapPosition(point, true);

        // Builds unless the snapped pointer equals the last floor's position. With no floor built
        // yet, it always builds.
        if (LastFloor != null && !point.Equals(LastFloor.transform.position) || LastFloor == null)
        {
            // Each tile in a hold is checked against the cash on its own. Running out shows the
            // warning and skips the tile, while the hold goes on.
            if (BuildItemArray.instance.Floors[floorSelected].GetCost() > DeadfallSaloon.PlayerSaloon.saloonTotalCash)
            {
                massBuild.ShowCannotAfford();
                return;
            }

            GenerateFloor(OverTile, true);
        }
    }

    /**************************************************************************
	*
	*	Stop the floor building process
	**************************************************************************/
    void SetFloor()
    {
        // Ending the hold stops UpdateFloor, and PreviewFloor takes over again from the next
        // frame.
        placingItem = false;
    }

    /**************************************************************************
	*
	*	Build the free, permanent ground floor on the given tile
	**************************************************************************/
    public void GenerateInitalFloor(Tile _tile)
    {
        // Free starting floor: the third floor prefab, with item number 902. It is permanent and
        // on the first story, has paidPrice 0, and its outline is disabled. No cash changes, and
        // there is no sound or dust.
        _tile.customerAccessible = true;

        SaloonItem endItem = Instantiate(BuildItemArray.instance.Floors[2], _tile.transform.position, Quaternion.identity);
        endItem.transform.Translate(Vector3.down * SaloonMap.instance.lowerFloorAmount, Space.World);

        endItem.itemFamily = 900;
        endItem.itemNumber = 902;
        endItem.tileRef = _tile;
        _tile.FloorAttached = endItem.GetComponent<Floor>();
        _tile.FloorAttached.SaloonItemAttached.permanent = true;

        Lists.SaloonItemsBuilt.Add(endItem);

        endItem.paidPrice = 0;

        endItem.isSecondStory = false;

        _tile.FloorAttached.customerAccessible = true;

        endItem.transform.position = new Vector3(endItem.transform.position.x, endItem.transform.position.y - floorHeightAdjustmentFirst, endItem.transform.position.z);
        endItem.Outliner = endItem.GetComponent<Outline>();
        endItem.Outliner.enabled = false;
        endItem.transform.SetParent(SaloonMap.instance.Floor.transform, true);
    }

    ////////////////////////////////////////////////////////////////////////////////
    /// Wallpaper
    ////////////////////////////////////////////////////////////////////////////////

    /**************************************************************************
	*
	*	Called by GetInput every 15 frames, previews the selected wallpaper on the hovered
	*	wall surface (or all adjacent surfaces with shift held) and shows the cost
	**************************************************************************/
    void PreviewWallPaper()
    {
        // Every hit resets all previews first, so only the surfaces under the pointer show the
        // selected paper.
        if (Physics.Raycast(RayCast, out Hit, 1000f, raycastStructure))
        {
            ResetWallPaper();

            WallSurface structure = Hit.collider.GetComponent<WallSurface>();

            int count = 0;

            // For a door, the side nearer the ray origin, the camera, takes the preview.
            if (Hit.collider.GetComponentInParent<Door>() != null)
            {
                SaloonItem item = Hit.collider.GetComponentInParent<Door>().GetComponent<SaloonItem>();

                if (Vector3.Distance(item.WallSurfaces[0].transform.position, RayCast.origin) < Vector3.Distance(item.WallSurfaces[1].transform.position, RayCast.origin))
                {
                    structure = item.WallSurfaces[0];
                }
                else
                {
                    structure = item.WallSurfaces[1];
                }

            }

            else if (Hit.collider.GetComponentInParent<Window>() != null)
            {
                // For a window, the nearer outer surface is chosen, and its paired inner surface
                // (2 for side 0, 3 for side 1) is previewed at the same time.
                SaloonItem item = Hit.collider.GetComponentInParent<Window>().GetComponent<SaloonItem>();

                if (Vector3.Distance(item.WallSurfaces[0].transform.position, RayCast.origin) < Vector3.Distance(item.WallSurfaces[1].transform.position, RayCast.origin))
                {
                    structure = item.WallSurfaces[0];

                    // Right after ResetWallPaper the preview value is 0, so the inner surface gets
                    // the preview unless the selected paper's number is 0.
                    if (item.WallSurfaces[0].wallPaperPreview != WallPaperSelected.itemNumber)
                    {
                        item.WallSurfaces[2].wallPaperPreview = WallPaperSelected.itemNumber;
                        UpdateWallPaperMaterials(item.WallSurfaces[2], WallPaperSelected.itemNumber);
                    }

                }
                else
                {
                    structure = item.WallSurfaces[1];

                    if (item.WallSurfaces[1].wallPaperPreview != WallPaperSelected.itemNumber)
                    {
                        item.WallSurfaces[3].wallPaperPreview = WallPaperSelected.itemNumber;
                        UpdateWallPaperMaterials(item.WallSurfaces[3], WallPaperSelected.itemNumber);
                    }

                }
            }

            if (structure != null)
            {
                if (shiftMod)
                {
                    // Shift previews every connected surface and counts those not already carrying
                    // the selected paper.
                    RayCastAdjacentWallSurfaces(structure);

                    foreach (WallSurface _item in wallSurfaces)
                    {
                        if (_item.wallPaperPreview != WallPaperSelected.itemNumber)
                        {
                            _item.wallPaperPreview = WallPaperSelected.itemNumber;
                            UpdateWallPaperMaterials(_item, WallPaperSelected.itemNumber);
                        }

                        if (_item.wallPaperAdded != WallPaperSelected.itemNumber)
                        {
                            count++;
                        }
                    }
                }
                else
                {
                    // Counted only if the paper differs, so previewing the paper a surface already
                    // has costs nothing.
                    if (structure.wallPaperPreview != WallPaperSelected.itemNumber)
                    {
                        structure.wallPaperPreview = WallPaperSelected.itemNumber;
                        UpdateWallPaperMaterials(structure, WallPaperSelected.itemNumber);
                    }

                    if (structure.wallPaperAdded != WallPaperSelected.itemNumber)
                    {
                        count++;
                    }
                }
            }

            // Corner posts re-check their surfaces with true after each preview, as they do in
            // ResetWallPaper. SetWallPaper passes false after painting.
            foreach (Transform item in SaloonMap.instance.CornerPosts.transform)
            {
                item.GetComponent<WallCornerPost>().CheckSurfaces(true);
            }

            // The price is the paper's cost times the number of surfaces that would change.
            if (count > 0)
            {
                string cost = (WallPaperSelected.GetCost() * count).ToString("F2");
                massBuild.ShowMassPrice("Cost (<color=#79b0cf>$" + cost + "</color>)");
            }
            else
            {
                massBuild.HideMassPrice();
            }
        }
    }

    /**************************************************************************
	*
	*	Removes all wallpaper previews from walls, generated walls, doors and windows
	*	and restores the wallpaper that was added to them
	**************************************************************************/
    void ResetWallPaper()
    {
        // A non-zero wallPaperPreview marks a surface that shows a preview. It is set back to 0,
        // and the material follows wallPaperAdded, where 0 gives the default wall. The same pass
        // repeats over all six containers.
        foreach (Transform item in SaloonMap.instance.Walls.transform)
        {
            WallSurface[] surfaces = item.GetComponentsInChildren<WallSurface>();

            for (int i = 0; i < surfaces.Length; i++)
            {
                if (surfaces[i].wallPaperPreview != 0)
                {
                    surfaces[i].wallPaperPreview = 0;
                    UpdateWallPaperMaterials(surfaces[i], surfaces[i].wallPaperAdded);
                }
            }

        }
        foreach (Transform item in SaloonMap.instance.WallsSecond.transform)
        {
            WallSurface[] surfaces = item.GetComponentsInChildren<WallSurface>();

            for (int i = 0; i < surfaces.Length; i++)
            {
                if (surfaces[i].wallPaperPreview != 0)
                {
                    surfaces[i].wallPaperPreview = 0;
                    UpdateWallPaperMaterials(surfaces[i], surfaces[i].wallPaperAdded);
                }
            }

        }
        foreach (Transform item in SaloonMap.instance.WallsGeneratedLower.transform)
        {
            WallSurface[] surfaces = item.GetComponentsInChildren<WallSurface>();

            for (int i = 0; i < surfaces.Length; i++)
            {
                if (surfaces[i].wallPaperPreview != 0)
                {
                    surfaces[i].wallPaperPreview = 0;
                    UpdateWallPaperMaterials(surfaces[i], surfaces[i].wallPaperAdded);
                }
            }

        }
        foreach (Transform item in SaloonMap.instance.WallsGeneratedUpper.transform)
        {
            WallSurface[] surfaces = item.GetComponentsInChildren<WallSurface>();

            for (int i = 0; i < surfaces.Length; i++)
            {
                if (surfaces[i].wallPaperPreview != 0)
                {
                    surfaces[i].wallPaperPreview = 0;
                    UpdateWallPaperMaterials(surfaces[i], surfaces[i].wallPaperAdded);
                }
            }
        }
        foreach (Transform item in SaloonMap.instance.Doors.transform)
        {
            WallSurface[] surfaces = item.GetComponentsInChildren<WallSurface>();

            for (int i = 0; i < surfaces.Length; i++)
            {
                if (surfaces[i].wallPaperPreview != 0)
                {
                    surfaces[i].wallPaperPreview = 0;
                    UpdateWallPaperMaterials(surfaces[i], surfaces[i].wallPaperAdded);
                }
            }
        }
        foreach (Transform item in SaloonMap.instance.Windows.transform)
        {
            WallSurface[] surfaces = item.GetComponentsInChildren<WallSurface>();

            for (int i = 0; i < surfaces.Length; i++)
            {
                if (surfaces[i].wallPaperPreview != 0)
                {
                    surfaces[i].wallPaperPreview = 0;
                    UpdateWallPaperMaterials(surfaces[i], surfaces[i].wallPaperAdded);
                }
            }
        }
        foreach (Transform item in SaloonMap.instance.CornerPosts.transform)
        {
            item.GetComponent<WallCornerPost>().CheckSurfaces(true);
        }
    }

    /**************************************************************************
	*
	*	Called from GetInput while the left mouse button is down, applies the selected
	*	wallpaper to the hovered wall surface, or with shift held to all adjacent surfaces
	**************************************************************************/
    void SetWallPaper()
    {
        // wallSurfaces is reused here to hold the door or window surfaces hit. After
        // RayCastAdjacentWallSurfaces it holds the whole connected run.
        WallSurface wallStructureHit = null;
        wallSurfaces.Clear();

        if (Physics.Raycast(RayCast, out Hit, 1000f, raycastStructure))
        {
            // Only a collider tagged Wall counts as a plain surface. Doors and windows add their
            // own surfaces below.
            if (Hit.collider.CompareTag("Wall"))
            {
                wallStructureHit = Hit.collider.gameObject.GetComponent<WallSurface>();
            }

            if (Hit.collider.GetComponentInParent<Door>() != null)
            {
                SaloonItem item = Hit.collider.GetComponentInParent<Door>().GetComponent<SaloonItem>();

                // Door: the side nearer the camera.
                if (Vector3.Distance(item.WallSurfaces[0].transform.position, RayCast.origin) < Vector3.Distance(item.WallSurfaces[1].transform.position, RayCast.origin))
                {
                    wallSurfaces.Add(item.WallSurfaces[0]);
                }
                else
                {
                    wallSurfaces.Add(item.WallSurfaces[1]);
                }
            }
            else if (Hit.collider.GetComponentInParent<Window>() != null)
            {
                SaloonItem item = Hit.collider.GetComponentInParent<Window>().GetComponent<SaloonItem>();

                // Window: the nearer outer side together with its inner partner, 0 with 2 or 1
                // with 3.
                if (Vector3.Distance(item.WallSurfaces[0].transform.position, RayCast.origin) < Vector3.Distance(item.WallSurfaces[1].transform.position, RayCast.origin))
                {
                    wallSurfaces.Add(item.WallSurfaces[0]);
                    wallSurfaces.Add(item.WallSurfaces[2]);
                }
                else
                {
                    wallSurfaces.Add(item.WallSurfaces[1]);
                    wallSurfaces.Add(item.WallSurfaces[3]);
                }
            }
        }

        // Nothing paintable was hit: no sound and no charge.
        if (wallStructureHit == null && wallSurfaces.Count == 0)
        {
            return;
        }

        BuildSounds.instance.PlayPlaceItem();

        if (shiftMod)
        {
            // If only a door or window was hit, the walk starts from its side facing the player.
            RayCastAdjacentWallSurfaces(wallStructureHit != null ? wallStructureHit : wallSurfaces[0]); // Collect the adjacent wall surfaces

            Vector3 position = Vector3.zero;
            int count = 0;

            // Counts the surfaces that would change, so the batch is priced before anything is
            // painted.
            foreach (WallSurface struc in wallSurfaces)
            {
                if (struc.wallPaperAdded != WallPaperSelected.itemNumber)
                {
                    count++;
                }
            }

            // Refused as a whole when the batch costs more than the cash.
            if (count * WallPaperSelected.GetCost() > DeadfallSaloon.PlayerSaloon.saloonTotalCash)
            {
                massBuild.ShowCannotAfford();
                return;
            }

            foreach (WallSurface struc in wallSurfaces)
            {
                if (struc.wallPaperAdded != WallPaperSelected.itemNumber)
                {
                    position += struc.transform.position;
                }
                // Each call charges one surface. UpdateWallPaper skips those that already carry
                // the paper.
                UpdateWallPaper(struc, false);
            }

            if (count > 0)
            {
                massBuild.costLabelActivator.ActivateCostLabel(WallPaperSelected.GetCost() * count, true, position / count);
            }
        }
        else
        {
            // Single target: only one unit price is tested here. A window side paints two
            // surfaces, and UpdateWallPaper tests the cash again for each.
            if (WallPaperSelected.GetCost() > DeadfallSaloon.PlayerSaloon.saloonTotalCash)
            {
                massBuild.ShowCannotAfford();
                return;
            }
            else
            {
                if (wallSurfaces.Count > 0)
                {
                    for (int i = 0; i < wallSurfaces.Count; i++)
                    {
                        // Only the first surface shows a cost label.
                        if (i == 0)
                        {
                            UpdateWallPaper(wallSurfaces[i], true);
                        }
                        else
                        {
                            UpdateWallPaper(wallSurfaces[i], false);
                        }
                    }
                }
                else
                {
                    UpdateWallPaper(wallStructureHit, true);
                }
            }
        }

        // Corner posts re-check with false after real painting.
        foreach (Transform item in SaloonMap.instance.CornerPosts.transform)
        {
            item.GetComponent<WallCornerPost>().CheckSurfaces(false);
        }
    }

    /**************************************************************************
	*
	*	Called from SetWallPaper, charges the player and applies the selected wallpaper to the surface
	*	unless it already has it or the player cannot afford it
	**************************************************************************/
    void UpdateWallPaper(WallSurface _structure, bool _showCost )
    {
        // Skipped when the surface already carries the selected paper, which lets a held mouse
        // button pass over it without charging again.
        if (_structure.GetComponent<WallSurface>() == null || _structure.wallPaperAdded == WallPaperSelected.itemNumber)
        {
            return;
        }
        else
        {
            if (WallPaperSelected.GetCost() > DeadfallSaloon.PlayerSaloon.saloonTotalCash)
            {
                massBuild.ShowCannotAfford();
                return;
            }

            DeadfallSaloon.PlayerSaloon.DecreaseCashOther(WallPaperSelected.GetCost());
            // paidPrice is written on the selected wallpaper item, not on the surface, so it holds
            // the last price paid.
            WallPaperSelected.paidPrice = WallPaperSelected.GetCost();

            if (_showCost)
            {
                // The label component sits on the surface or on one of its parents.
                CostLabelActivator cost = _structure.GetComponent<CostLabelActivator>();

                if (cost == null)
                {
                    cost = _structure.GetComponentInParent<CostLabelActivator>();
                }

                cost.ActivateCostLabel(WallPaperSelected, true);
            }
        }

        // wallPaperAdded is the value that ResetWallPaper and door and window placement copy back
        // later.
        _structure.wallPaperAdded = WallPaperSelected.itemNumber;
        UpdateWallPaperMaterials(_structure, WallPaperSelected.itemNumber);
    }

    /**************************************************************************
	*
	*	Assign the material matching the wallpaper item number to the wall surface
	**************************************************************************/
    private void UpdateWallPaperMaterials(WallSurface _structure, int _itemNumber)
    {
        // Maps item numbers to materials: 0 gives the default, 1200 to 1209 give WallsInterior[n -
        // 1200], 1210 to 1219 give WallsInteriorPlain[n - 1210], and 1300 gives WallsExterior[0].
        // For example, 1213 gives WallsInteriorPlain[3]. Other numbers keep the current material,
        // and the mask and tiling refresh in every case.
        int texToColor = 0;

        if (_itemNumber == 0) //Signifies plain wall color
        {
            // Instantiate gives the surface a material copy of its own.
            _structure.GetComponent<MeshRenderer>().material = Instantiate(MaterialsArray.instance.WallsDefault);
        }

        if (_itemNumber >= 1200 && _itemNumber < 1210)
        {
            texToColor = _itemNumber - 1200;

            _structure.GetComponent<MeshRenderer>().material = Instantiate(MaterialsArray.instance.WallsInterior[texToColor]);
        }

        if (_itemNumber >= 1210 && _itemNumber < 1220)
        {
            texToColor = _itemNumber - 1210;

            _structure.GetComponent<MeshRenderer>().material = Instantiate(MaterialsArray.instance.WallsInteriorPlain[texToColor]);
        }

        if (_itemNumber == 1300)
        {
            texToColor = _itemNumber - 1300;

            _structure.GetComponent<MeshRenderer>().material = Instantiate(MaterialsArray.instance.WallsExterior[texToColor]);
        }

        // Surfaces that carry a WindowStencilMask refresh it after the material change.
        if (_structure.GetComponent<WindowStencilMask>())
        {
            _structure.GetComponent<WindowStencilMask>().RefreshMaskMaterials();
        }

        _structure.UpdateMaterialTilingOffset();
    }

    ////////////////////////////////////////////////////////////////////////////////
    /// Build Windows
    ////////////////////////////////////////////////////////////////////////////////

    /**************************************************************************
	*
	*	Creates a new copy of the item to place and switches to furniture mode,
	*	applying the last rotation to the new item
	**************************************************************************/
    public void CreateSaloonItem(SaloonItem _Item)
    {
        // ResetToggles comes first, so furniture mode starts with no other mode set.
        ScreenControllerGame.instance.RoomBuildWindow.CloseFromBuild();
        ResetToggles();

        // SelectedItem must hold the new copy after this call, since its rotation is set below.
        GenerateAssets.instance.CreateSaloonItem( _Item );

        ScreenControllerGame.instance.BuildStatusMessage.gameObject.SetActive(true);
        ScreenControllerGame.instance.BuildStatusMessage.Populate("Furniture Mode", 0);
        // itemMode makes GetInput move, rotate and place the copy each frame.
        itemMode = true;
        showGrid = true;
        SaloonMap.instance.CheckRaycasts();
        SaloonMap.instance.ToggleGrid();
        // The copy inherits the last rotation, so repeated placements keep their heading.
        SelectedItem.transform.rotation = LastRotation;
        TutorialGuided.instance.AdvanceNext(11);
    }

    /**************************************************************************
	*
	*	Move the selected item with the mouse.
	*	The outline turns red while the item overlaps something.
	*	Stairs snap to the stair grid, wall mounted items follow the wall,
	*	other items snap to the grid unless their item number is excluded.
	*	Surface placed items are raised onto the surface below them.
	**************************************************************************/
    private void MoveSaloonItem()
    {
        if (SelectedItem == null)
        {
            return;
        }

        // Red while the item overlaps something, sits on a taken tile, or, for stairs, touches a
        // wall. Items marked ignoreOverlaps stay white.
        if (CheckOutlineRed() == true && !SelectedItem.ignoreOverlaps)
        {
            SelectedItem.Outliner.OutlineColor = Color.red;
        }
        else
        {
            SelectedItem.Outliner.OutlineColor = Color.white;
        }

        if (SelectedItem.PointerArrow != null)
        {
            SelectedItem.PointerArrow.enabled = true;
        }

        // Door and window panels are hidden while the item is carried; placement turns them back
        // on.
        if (SelectedItem.GetComponent<Door>() != null)
        {
            SelectedItem.GetComponent<Door>().TogglePanels(false);
        }

        if (SelectedItem.GetComponent<Window>() != null)
        {
            SelectedItem.GetComponent<Window>().TogglePanels(false);
        }

        if (SelectedItem.itemFamily == 1400) //Stairs
        {
            // Stairs are floored to whole units, pushed +1 in x, then pulled back 0.7. A pointer x
            // of 2.7 gives 2, then 3, then 2.3.
            SelectedItem.transform.position = SnapPositionStairs(GetWorldPointFloor());
            SelectedItem.transform.position = new Vector3(SelectedItem.transform.position.x - 0.7f, SelectedItem.transform.position.y, SelectedItem.transform.position.z);
        }
        else
        {
            SelectedItem.transform.position = GetWorldPointFloor();
        }

        // Wall mounted items replace the floor point with the wall point, and GetWorldPointWall
        // also turns them to the wall.
        if (SelectedItem.isWallMounted == true)
        {
            SelectedItem.transform.position = GetWorldPointWall();
        }
        if (SelectedItem.isWallMounted == false && gridMode)
        {
            // Item numbers in this list keep the raw floor point instead of snapping. The list is
            // rebuilt on every call.
            List<int> nonMoveable = new List<int>();
            nonMoveable.Add(360);
            nonMoveable.Add(361);
            nonMoveable.Add(362);
            nonMoveable.Add(363);
            nonMoveable.Add(400);
            nonMoveable.Add(401);
            nonMoveable.Add(402);
            nonMoveable.Add(403);
            nonMoveable.Add(450);
            nonMoveable.Add(451);
            nonMoveable.Add(500);
            nonMoveable.Add(501);
            nonMoveable.Add(502);
            nonMoveable.Add(530);
            nonMoveable.Add(531);
            nonMoveable.Add(532);
            nonMoveable.Add(533);
            nonMoveable.Add(534);
            nonMoveable.Add(535);
            nonMoveable.Add(654);
            nonMoveable.Add(655);
            if (nonMoveable.Contains(SelectedItem.itemNumber) == false)
            {
                // snapY false keeps the floor height while x and z round to whole units.
                SelectedItem.transform.position = SnapPosition(GetWorldPointFloor(), false); //Snap the position of the item to the grid
            }
        }

        // Surface placed items rise by the full height of the item under the pointer plus its
        // adjustItemOnSurface. Item numbers 654 and 655 are excluded.
        if (SelectedItem.isSurfacePlaced == true && SelectedItem.itemNumber != 654 && SelectedItem.itemNumber != 655)
        {
            // TransformDirection uses this component's own transform; with no rotation on it, the
            // direction is world up.
            SelectedItem.transform.position += transform.TransformDirection(Vector3.up * GetHeightOfObject());
        }
    }

    ////////////////////////////////////////////////////////////////////////////////
    /// Rotating Object
    ////////////////////////////////////////////////////////////////////////////////

    /**************************************************************************
	*
	*	If user presses the c key, play the build sound "rotate" and rotate the item 15 degrees
	*	If user presses the z key, play the build sound "rotate" and rotate the item -15 degrees
	*	
	**************************************************************************/
    private void RotateSaloonItem()
    {
        // C and Z turn the item 15 degrees about its own up axis, so 24 presses make a full turn.
        // Each press stores the result in LastRotation.
        if (Input.GetKeyDown(KeyCode.C) && SelectedItem != null)
        {
            BuildSounds.instance.PlayRotate();
            SelectedItem.transform.Rotate(0, 15f, 0, Space.Self);
            LastRotation = SelectedItem.transform.rotation;
        }

        if (Input.GetKeyDown(KeyCode.Z) && SelectedItem != null)
        {
            BuildSounds.instance.PlayRotate();
            SelectedItem.transform.Rotate(0, -15f, 0, Space.Self);
            LastRotation = SelectedItem.transform.rotation;
        }
    }

    /**************************************************************************
	*
	*	Places the selected floor item.
	*	Refused when the player cannot afford it outside edit mode, when a second bar counter
	*	would be built, or on the second story when there is no floor beneath it.
	*	After placing, a new copy is created, or in edit mode edit mode is restarted.
	**************************************************************************/
    void SetSaloonItemFloor()
    {
        // A click with no point under it (a miss, or an inside item over the street) places nothing.
        if (GetWorldPointFloor() == Vector3.zero)
        {
            return;
        }

        // An overlap only plays the refusal here. The placement test further down is what stops
        // it, unless ignoreOverlaps is set.
        if (SelectedItem.overlaps > 0 || SelectedItem.occupiedTile == true)
        {
            if (!SelectedItem.ignoreOverlaps)
            {
                BuildSounds.instance.PlayNoPlace();
                massBuild.costLabelActivator.ActivateCostLabel("Cannot Build Here", SelectedItem.transform.position);
            }
        }

        // Edit mode moves an item already paid for, so the cash test is skipped there.
        if (SelectedItem.GetCost() > DeadfallSaloon.PlayerSaloon.saloonTotalCash && !editMode)
        {
            BuildSounds.instance.PlayNoPlace();
            massBuild.costLabelActivator.ActivateCostLabel("Cannot Afford", SelectedItem.transform.position);
            return;
        }

        // Item numbers 600 to 602 share one limit. Outside edit mode, any other built item with
        // one of these numbers refuses placement.
        if (SelectedItem.itemNumber == 600 || SelectedItem.itemNumber == 601 || SelectedItem.itemNumber == 602)
        {
            bool barFound = false;

            foreach (SaloonItem item in Lists.SaloonItemsBuilt)
            {
                if (item.itemNumber == 600 || item.itemNumber == 601 || item.itemNumber == 602)
                {
                    if (item != SelectedItem)
                    {
                        if (!editMode)
                        {
                            barFound = true;
                        }
                    }
                }
            }

            if (barFound)
            {
                BuildSounds.instance.PlayNoPlace();
                massBuild.costLabelActivator.ActivateCostLabel("Only One <color=#79b0cf>Bar Counter</color> Can Be Built", SelectedItem.transform.position);
                return;
            }
        }

        Debug.Log(SelectedItem.GetName() + " " + SelectedItem.overlaps);

        if ((SelectedItem.overlaps <= 0 && SelectedItem.occupiedTile == false) || SelectedItem.ignoreOverlaps)
        {
            // On the second story, the spot under the pointer must be floor. The item first moves
            // to layer 2, Unity's built-in Ignore Raycast layer, before the check below.
            if (SaloonMap.instance.secondStory)
            {
                SelectedItem.gameObject.layer = 2;

                if (Physics.Raycast(RayCast, out Hit, 1000f, raycastStructure))
                {
                    bool goodPlacement = true;

                    Debug.Log(Hit.collider.name);

                    // Refused unless the hit is tagged Floor, Tile or OpenDoor, or the item is
                    // surface placed. Stairs (1400) over such a spot return without a message;
                    // over any other spot they are refused with one.
                    if (!Hit.collider.CompareTag("Floor") && !Hit.collider.CompareTag("Tile") && SelectedItem.isSurfacePlaced == false && !(Hit.collider.CompareTag("OpenDoor")))
                    {
                        if (SelectedItem.itemNumber == 1400)
                        {
                            return;
                        }

                        goodPlacement = false;
                        BuildSounds.instance.PlayNoPlace();
                        massBuild.costLabelActivator.ActivateCostLabel("No Floor Here", SelectedItem.transform.position);
                    }

                    if (SelectedItem.itemNumber == 1400)
                    {
                        goodPlacement = false;
                        BuildSounds.instance.PlayNoPlace();
                        massBuild.costLabelActivator.ActivateCostLabel("Cannot Build Stairs Here", SelectedItem.transform.position);
                    }

                    // Later rules override a refusal: a hit item with ignoreOverlaps, a surface
                    // placed item over a floor or another item, or a roof mounted item.
                    if (Hit.collider.gameObject.GetComponent<SaloonItem>() != null && Hit.collider.gameObject.GetComponent<SaloonItem>().ignoreOverlaps)
                    {
                        goodPlacement = true;
                    }

                    if (Hit.collider.CompareTag("Floor") || Hit.collider.CompareTag("SaloonItem"))
                    {
                        if (SelectedItem.isSurfacePlaced)
                        {
                            goodPlacement = true;
                        }
                    }

                    if (SelectedItem.roofMounted)
                    {
                        goodPlacement = true;
                    }
                    if (!goodPlacement)
                    {
                        return;
                    }
                }
            }
            //PLACE IT
            SelectedItem.PlaceItem();

            // Placed items go to layer 8, where CheckIfHittingLayer, GetHeightOfObject and the
            // obstruction checks look for them.
            SelectedItem.gameObject.layer = 8;

            if (SaloonMap.instance.secondStory)
            {
                SelectedItem.isSecondStory = true;
            }

            // Items that rode on this one while it was carried go back under Decor.
            foreach (SaloonItem _item in SelectedItem.ItemsOnSurface)
            {
                _item.transform.SetParent(SaloonMap.instance.Decor.transform, true);
            }

            TutorialGuided.instance.AdvanceNext(12);

            if (!editMode)
            {
                // A new copy of the same item follows, so several can be placed in a row.
                CreateSaloonItem(SelectedItem);
            }
            else
            {
                // The item is placed, so edit mode starts afresh with nothing carried.
                SelectedItem = null;
                ToggleEdit();
            }
        }
    }

    /**************************************************************************
	*
	*	Places the selected wall mounted item on the hovered wall surface.
	*	Doors and windows replace the wall they are placed on and take over its wallpaper.
	*	With _byPassDuringLoad no new copy is created afterwards.
	**************************************************************************/
    private void SetSaloonItemWall( bool _byPassDuringLoad )
    {
        // Only a WallSurface that knows its parent wall can take an item.
        WallSurface wallSurfaceHit = null;

        if (Physics.Raycast(RayCast, out Hit, 1000f, raycastStructure))
        {
            wallSurfaceHit = Hit.collider.gameObject.GetComponent<WallSurface>();
        }

        if (wallSurfaceHit == null || wallSurfaceHit.ParentWall == null)
        {
            return;
        }
        else
        {
            // A surface that cannot hang items refuses anything that is not an exterior item.
            if (!wallSurfaceHit.canHangItem && !SelectedItem.exteriorItem)
            {
                BuildSounds.instance.PlayNoPlace();
                massBuild.costLabelActivator.ActivateCostLabel("Cannot Place This On Exterior Wall", SelectedItem.transform.position);
                return;
            }

            // Doors are refused on permanent second story walls.
            if (wallSurfaceHit.ParentWall.permanent && wallSurfaceHit.ParentWall.isSecondStory && SelectedItem.itemFamily == 1000)
            {
                BuildSounds.instance.PlayNoPlace();
                massBuild.costLabelActivator.ActivateCostLabel("Cannot Place Door Here", SelectedItem.transform.position);
                return;
            }
        }

        // Placement goes ahead only when CheckIfHittingLayer reports false for layer 8. When it
        // reports true, the click does nothing.
        if (CheckIfHittingLayer(8) == false)
        {
            if (SelectedItem.GetCost() > DeadfallSaloon.PlayerSaloon.saloonTotalCash)
            {
                BuildSounds.instance.PlayNoPlace();
                massBuild.costLabelActivator.ActivateCostLabel("Cannot Afford", SelectedItem.transform.position);
                return;
            }

            if (SelectedItem.overlaps > 0)
            {
                // An overlap refuses families 200 and 300 and item numbers 112, 410 and 411. Other
                // wall items may overlap.
                if (SelectedItem.itemFamily == 200 || SelectedItem.itemFamily == 300 || SelectedItem.itemNumber == 112 || SelectedItem.itemNumber == 410 || SelectedItem.itemNumber == 411)
                {
                    BuildSounds.instance.PlayNoPlace();
                    massBuild.costLabelActivator.ActivateCostLabel("Overlapping Another Item", SelectedItem.transform.position);
                    return;
                }
            }

            // Windows (1100) go only on permanent walls, and doors (1000) only on walls that are
            // not permanent.
            if (SelectedItem.itemFamily == 1100 && !(wallSurfaceHit.GetComponent<WallSurface>().ParentWall.permanent))
            {
                BuildSounds.instance.PlayNoPlace();
                massBuild.costLabelActivator.ActivateCostLabel("Cannot Place Window Here", SelectedItem.transform.position);
                return;
            }

            if (SelectedItem.itemFamily == 1000 && wallSurfaceHit.GetComponent<WallSurface>().ParentWall.permanent)
            {
                BuildSounds.instance.PlayNoPlace();
                massBuild.costLabelActivator.ActivateCostLabel("Cannot Place Door Here", SelectedItem.transform.position);
                return;
            }

            SelectedItem.PlaceItem();

            // && binds tighter than ||, so left control centres the item on the surface for any
            // family, and left shift does so only below family 700. Otherwise GetWorldPointWall
            // decides, and it also centres for shift or for families above 700.
            if (Input.GetKey(KeyCode.LeftControl) || Input.GetKey(KeyCode.LeftShift) && SelectedItem.itemFamily < 700)
            {
                SelectedItem.transform.position = new Vector3(wallSurfaceHit.transform.position.x, wallSurfaceHit.transform.position.y, wallSurfaceHit.transform.position.z);
                SelectedItem.transform.rotation = wallSurfaceHit.transform.rotation;
            }
            else
            {
                SelectedItem.transform.position = GetWorldPointWall();
                SelectedItem.transform.rotation = wallSurfaceHit.transform.rotation;
            }

            if (wallSurfaceHit.ParentWall != null)
            {
                // The item takes its story from the surface it hangs on.
                SelectedItem.isSecondStory = wallSurfaceHit.GetSecondStory();
            }

            if (SelectedItem.itemFamily == 1000 || SelectedItem.itemFamily == 1100)
            {
                // Doors and windows take the wall's centre. Windows also take a yaw from its
                // wallDirection: 0 gives 0, 1 gives 180, 2 gives -90 and 3 gives 90.
                SelectedItem.transform.position = wallSurfaceHit.ParentWall.transform.position;

                if (SelectedItem.itemFamily == 1100)
                {
                    if (wallSurfaceHit.ParentWall.wallDirection == 0)
                    {
                        SelectedItem.transform.eulerAngles = new Vector3(SelectedItem.transform.eulerAngles.x, 0, SelectedItem.transform.eulerAngles.z);
                    }

                    if (wallSurfaceHit.ParentWall.wallDirection == 1)
                    {
                        SelectedItem.transform.eulerAngles = new Vector3(SelectedItem.transform.eulerAngles.x, 180, SelectedItem.transform.eulerAngles.z);
                    }

                    if (wallSurfaceHit.ParentWall.wallDirection == 2)
                    {
                        SelectedItem.transform.eulerAngles = new Vector3(SelectedItem.transform.eulerAngles.x, -90, SelectedItem.transform.eulerAngles.z);
                    }

                    if (wallSurfaceHit.ParentWall.wallDirection == 3)
                    {
                        SelectedItem.transform.eulerAngles = new Vector3(SelectedItem.transform.eulerAngles.x, 90, SelectedItem.transform.eulerAngles.z);
                    }

                    SelectedItem.wallDirection = wallSurfaceHit.ParentWall.wallDirection;
                }

                // Corner posts re-read their surfaces, since the wall under the item is about to
                // be removed.
                foreach (Transform item in SaloonMap.instance.CornerPosts.transform)
                {
                    item.GetComponent<WallCornerPost>().UpdateSurfaceReferences();
                }
            }

            if (SelectedItem.GetComponent<Door>() != null)
            {
                SelectedItem.GetComponent<Door>().TogglePanels(true);
            }

            if (SelectedItem.GetComponent<Window>() != null)
            {
                SelectedItem.GetComponent<Window>().TogglePanels(true);
            }

            //Wall Items get their parents paint colors
            if (SelectedItem.itemFamily == 1000 || SelectedItem.itemFamily == 1100)
            {
                SaloonItem parent = wallSurfaceHit.ParentWall.GetComponent<SaloonItem>();

                // other is the index of the wall's opposite surface.
                int other = parent.WallSurfaces[0] == wallSurfaceHit ? 1 : 0;

                WallSurface otherStructure = parent.WallSurfaces[other];

                // Whichever item surface is nearer the hit surface takes that surface's paper, and
                // the far side takes the opposite side's paper. Windows copy the same pair to
                // their inner surfaces 2 and 3.
                if (Vector3.Distance(SelectedItem.WallSurfaces[0].transform.position, wallSurfaceHit.transform.position) < Vector3.Distance(SelectedItem.WallSurfaces[1].transform.position, wallSurfaceHit.transform.position))
                {
                    SelectedItem.WallSurfaces[0].wallPaperAdded = wallSurfaceHit.wallPaperAdded;
                    UpdateWallPaperMaterials(SelectedItem.WallSurfaces[0], wallSurfaceHit.wallPaperAdded);

                    SelectedItem.WallSurfaces[1].wallPaperAdded = otherStructure.wallPaperAdded;
                    UpdateWallPaperMaterials(SelectedItem.WallSurfaces[1], otherStructure.wallPaperAdded);

                    if (SelectedItem.itemFamily == 1100)
                    {
                        SelectedItem.WallSurfaces[2].wallPaperAdded = wallSurfaceHit.wallPaperAdded;
                        UpdateWallPaperMaterials(SelectedItem.WallSurfaces[2], wallSurfaceHit.wallPaperAdded);

                        SelectedItem.WallSurfaces[3].wallPaperAdded = otherStructure.wallPaperAdded;
                        UpdateWallPaperMaterials(SelectedItem.WallSurfaces[3], otherStructure.wallPaperAdded);
                    }
                }
                else
                {
                    SelectedItem.WallSurfaces[0].wallPaperAdded = otherStructure.wallPaperAdded;
                    UpdateWallPaperMaterials(SelectedItem.WallSurfaces[0], otherStructure.wallPaperAdded);

                    SelectedItem.WallSurfaces[1].wallPaperAdded = wallSurfaceHit.wallPaperAdded;
                    UpdateWallPaperMaterials(SelectedItem.WallSurfaces[1], wallSurfaceHit.wallPaperAdded);

                    if (SelectedItem.itemFamily == 1100)
                    {
                        SelectedItem.WallSurfaces[2].wallPaperAdded = otherStructure.wallPaperAdded;
                        UpdateWallPaperMaterials(SelectedItem.WallSurfaces[2], otherStructure.wallPaperAdded);

                        SelectedItem.WallSurfaces[3].wallPaperAdded = wallSurfaceHit.wallPaperAdded;
                        UpdateWallPaperMaterials(SelectedItem.WallSurfaces[3], wallSurfaceHit.wallPaperAdded);
                    }
                }

                // The mask shows only on permanent walls.
                if (wallSurfaceHit.ParentWall.permanent)
                {
                    ToggleMask(true);
                }
                else
                {
                    ToggleMask(false);
                }

                // The stencil mask is pointed at the wall, window and door before it refreshes;
                // maskRef starts at 0.
                WindowStencilMask mask = SelectedItem.GetComponentInChildren<WindowStencilMask>();

                if (mask != null)
                {
                    mask.wall = wallSurfaceHit.GetComponentInParent<Wall>();
                    mask.window = SelectedItem.GetComponent<Window>();
                    mask.door = SelectedItem.GetComponent<Door>();
                    mask.maskRef = 0;
                    mask.UpdateMask();
                }
            }

            // The wall under a door or window is unregistered and destroyed. replaceWithPermanent
            // records whether that wall was permanent, so erasing the item later brings back a
            // permanent wall.
            if (SelectedItem.itemFamily == 1000 || SelectedItem.itemFamily == 1100)
            {
                if (wallSurfaceHit.ParentWall.permanent)
                {
                    SelectedItem.replaceWithPermanent = true;
                }

                Lists.SaloonItemsBuilt.Remove(wallSurfaceHit.ParentWall);
                Destroy(wallSurfaceHit.ParentWall.gameObject);
            }

            // The loading path stops here, with no new copy and no edit restart.
            if (_byPassDuringLoad)
            {
                return;
            }

            if (!editMode)
            {
                CreateSaloonItem(SelectedItem);
            }
            else
            {
                // The item is placed, so edit mode starts afresh with nothing carried.
                SelectedItem = null;
                ToggleEdit();
            }
        }
    }

    /**************************************************************************
	*
	*	Shows or hides the mask of the selected window or door
	**************************************************************************/
    void ToggleMask(bool _show)
    {
        // Acts on the window's mask, or on the door's when there is no window component.
        if (SelectedItem.GetComponent<Window>() != null)
        {
            SelectedItem.GetComponent<Window>().mask.SetActive(_show);
        }
        else if (SelectedItem.GetComponent<Door>() != null)
        {
            SelectedItem.GetComponent<Door>().mask.SetActive(_show);
        }
    }

    /**************************************************************************
	*
	*	Select the clicked item for editing and remember its original position and rotation.
	*	Structure items cannot be moved, and occupied beds, tables and chairs cannot be edited.
	**************************************************************************/
    void SelectSaloonItemEdit()
    {
        // Picking is ignored while an item is already carried.
        if (SelectedItem != null)
        {
            return;
        }

        // This ray has no mask and no length limit, so the nearest collider on any layer is
        // picked.
        if (Physics.Raycast(RayCast, out Hit))
        {

            if (Hit.collider.gameObject.GetComponent<SaloonItem>() != null)
            {
                // Structure tags only get a message here. The tag test at the end keeps them from
                // being selected.
                if (Hit.collider.CompareTag("Wall") ||
                    Hit.collider.CompareTag("Floor") ||
                    Hit.collider.CompareTag("Post") ||
                    Hit.collider.CompareTag("Door") ||
                    Hit.collider.CompareTag("Window"))
                {
                    massBuild.costLabelActivator.ActivateCostLabel("Cannot Move Structure Item", Hit.collider.transform.position);
                    BuildSounds.instance.PlayNoPlace();
                }
            }
            if (Hit.collider.gameObject.GetComponent<SaloonItem>() != null)
            {
                // Item number 113 cannot be picked while its first customer node is occupied.
                if (Hit.collider.gameObject.GetComponent<SaloonItem>().itemNumber == 113)
                {
                    if (((Hit.collider.gameObject.GetComponent<SaloonItem>().CustomerNodes[0]).isOccupied == true))
                    {
                        BuildSounds.instance.PlayNoPlace();
                        Hit.collider.gameObject.GetComponent<SaloonItem>().GetComponent<CostLabelActivator>().ActivateCostLabel("Brothel Bed Occupied By Customer", Hit.collider.gameObject.GetComponent<SaloonItem>().transform.position);
                        return;
                    }
                }
            }
            if (Hit.collider.gameObject.GetComponent<SaloonItem>() != null)
            {
                // Item numbers 517 and 518 cannot be picked while any chair attached to them is
                // occupied.
                if (Hit.collider.gameObject.GetComponent<SaloonItem>().itemNumber == 517 || Hit.collider.gameObject.GetComponent<SaloonItem>().itemNumber == 518)
                {
                    Debug.Log(Hit.collider.gameObject.GetComponent<SaloonItem>().name + " Checking Grouped Table " + Hit.collider.gameObject.GetComponent<SaloonItem>().ChairsAttachedToTable.Any(SaloonItem => SaloonItem.GetComponent<Chair>().SittingNodeAttached.isOccupied));
                    if ((Hit.collider.gameObject.GetComponent<SaloonItem>().ChairsAttachedToTable.Any(SaloonItem => SaloonItem.GetComponent<Chair>().SittingNodeAttached.isOccupied)))
                    {
                        //occupied chair, abort editing
                        BuildSounds.instance.PlayNoPlace();
                        Hit.collider.gameObject.GetComponent<SaloonItem>().GetComponent<CostLabelActivator>().ActivateCostLabel("Table Occupied By Customer", Hit.collider.gameObject.GetComponent<SaloonItem>().transform.position);
                        return;
                    }
                }
            }

            // A chair cannot be picked while its sitting node is occupied.
            if (Hit.collider.gameObject.GetComponent<Chair>() != null)
            {
                if (Hit.collider.gameObject.GetComponent<Chair>().SittingNodeAttached.isOccupied)
                {
                    //occupied chair, abort editing
                    BuildSounds.instance.PlayNoPlace();
                    Hit.collider.gameObject.GetComponent<SaloonItem>().GetComponent<CostLabelActivator>().ActivateCostLabel("Chair Occupied By Customer", Hit.collider.gameObject.GetComponent<SaloonItem>().transform.position);
                    return;
                }
            }
            if (Hit.collider.gameObject.GetComponent<SaloonItem>() != null)
            {
                if (!Hit.collider.CompareTag("Wall") &&
                    !Hit.collider.CompareTag("Floor") &&
                    !Hit.collider.CompareTag("Post") &&
                    !Hit.collider.CompareTag("Door") &&
                    !Hit.collider.CompareTag("Window"))
                {
                    BuildSounds.instance.PlayWallPreview(); //Play sound when object selected
                    SelectedItem = Hit.collider.gameObject.GetComponent<SaloonItem>();
                    SelectedItem.overlaps = 0;
                    SelectedItem.ActivateOutline();

                    // Items on its surface are parented to it, so they move with it while it is
                    // carried.
                    foreach (SaloonItem _item in SelectedItem.ItemsOnSurface)
                    {
                        _item.transform.SetParent(SelectedItem.transform, true);
                    }

                    //Move door panels while selecting door
                    if (SelectedItem.GetComponent<Door>() != null)
                    {
                        SelectedItem.GetComponent<Door>().TogglePanels(false);
                    }

                    if (SelectedItem.GetComponent<Window>() != null)
                    {
                        SelectedItem.GetComponent<Window>().TogglePanels(false);
                    }

                    // Local position is saved because ReturnItemToOriginalSpot re-parents first
                    // and then restores the position locally.
                    SelectedItem.OriginalPosition = SelectedItem.transform.localPosition;
                    SelectedItem.OriginalRotation = SelectedItem.transform.rotation;
                }
            }
        }
    }

    /**************************************************************************
	*
	*	Put the item being edited back to its original parent, position and rotation
	*	and turn its outline off
	**************************************************************************/
    void ReturnItemToOriginalSpot()
    {
        // The parent is chosen by family before localPosition is restored, since OriginalPosition
        // is relative to that parent. Families not listed keep their current parent.
        if (SelectedItem != null)
        {

            switch (SelectedItem.itemFamily)
            {
                case 100:
                    SelectedItem.transform.SetParent(SaloonMap.instance.Decor.transform, true);
                    break;
                case 200:
                    SelectedItem.transform.SetParent(SaloonMap.instance.Decor.transform, true);
                    break;
                case 300:
                    SelectedItem.transform.SetParent(SaloonMap.instance.Decor.transform, true);
                    break;
                case 400:
                    SelectedItem.transform.SetParent(SaloonMap.instance.Decor.transform, true);
                    break;
                case 500:
                    SelectedItem.transform.SetParent(SaloonMap.instance.Decor.transform, true);
                    break;
                case 600:
                    SelectedItem.transform.SetParent(SaloonMap.instance.Decor.transform, true);
                    break;
                case 700:
                    SelectedItem.transform.SetParent(SaloonMap.instance.Walls.transform, true);
                    break;
                case 800:
                    if (!SelectedItem.isSecondStory)
                    {
                        SelectedItem.transform.SetParent(SaloonMap.instance.Walls.transform, true);
                    }
                    else
                    {
                        SelectedItem.transform.SetParent(SaloonMap.instance.WallsSecond.transform, true);
                    }
                    break;
                case 900:
                    SelectedItem.transform.SetParent(SaloonMap.instance.Floor.transform, true);
                    break;
                case 1000:
                    SelectedItem.transform.SetParent(SaloonMap.instance.Doors.transform, true);
                    break;
                case 1100:
                    SelectedItem.transform.SetParent(SaloonMap.instance.Windows.transform, true);
                    break;
                case 1400:
                    SelectedItem.transform.SetParent(SaloonMap.instance.Stairs.transform, true);
                    break;
                case 1500:
                    SelectedItem.transform.SetParent(SaloonMap.instance.Balconies.transform, true);
                    break;
            }

            if (SelectedItem.GetComponent<Door>() != null)
            {
                SelectedItem.GetComponent<Door>().TogglePanels(true);
            }

            if (SelectedItem.GetComponent<Window>() != null)
            {
                SelectedItem.GetComponent<Window>().TogglePanels(true);
            }

            SelectedItem.transform.localPosition = SelectedItem.OriginalPosition;
            SelectedItem.transform.rotation = SelectedItem.OriginalRotation;

            // Surface items return to Decor, as they do when the item is placed.
            foreach (SaloonItem _item in SelectedItem.ItemsOnSurface)
            {
                _item.transform.SetParent(SaloonMap.instance.Decor.transform, true);
            }

            if (SelectedItem.Outliner != null)
            {
                SelectedItem.Outliner.enabled = false;
            }
        }

        // Cleared whether or not an item was carried.
        SelectedItem = null;
    }

    /**************************************************************************
	*
	*	Called from GetInput, selects the clicked item (or the floor of the clicked tile) for deletion.
	*	Permanent walls and the wall surfaces of doors and windows are skipped.
	**************************************************************************/
    void SelectSaloonItemDelete()
    {
        // Unmasked ray, so the nearest collider on any layer decides what is erased.
        if (Physics.Raycast(RayCast, out Hit))
        {
            if (Hit.collider.gameObject.GetComponent<SaloonItem>() != null)
            {
                SelectedItem = Hit.collider.gameObject.GetComponent<SaloonItem>();

                //Move door panels while deleting door
                if (SelectedItem.GetComponent<Door>() != null)
                {
                    SelectedItem.GetComponent<Door>().TogglePanels(false);
                }

                if (SelectedItem.GetComponent<Window>() != null)
                {
                    SelectedItem.GetComponent<Window>().TogglePanels(false);
                }

                // Parts of a permanent wall cannot be erased; the click is dropped without a
                // message.
                Wall parentWall = SelectedItem.GetComponentInParent<Wall>();

                if (parentWall != null)
                {
                    if (parentWall.GetComponent<SaloonItem>().permanent)
                    {
                        SelectedItem = null;
                        return;
                    }
                }

                // Wall surfaces belonging to doors or windows are skipped; erasing goes through
                // the door or window itself.
                if (SelectedItem.GetComponent<WallSurface>() != null)
                {
                    if (SelectedItem.GetComponentInParent<Door>() != null || SelectedItem.GetComponentInParent<Window>() != null)
                    {
                        SelectedItem = null;
                        return;
                    }
                }

                CheckToDestroyItem();
            }

            // A tile hit turns into the floor attached to that tile.
            if (Hit.collider.gameObject.GetComponent<Tile>() != null)
            {
                if (Hit.collider.gameObject.GetComponent<Tile>().FloorAttached != null)
                {
                    SelectedItem = Hit.collider.gameObject.GetComponent<Tile>().FloorAttached.SaloonItemAttached;
                }

                CheckToDestroyItem();
            }
        }
    }

    /**************************************************************************
	*
	*	Returns true if the selected item overlaps something, occupies a taken tile,
	*	or is a staircase touching a wall
	**************************************************************************/
    bool CheckOutlineRed()
    {
        // Returns true when the item overlaps something, sits on an occupied tile, or is a
        // staircase with any wall checker touching a wall.
        bool _overlapping = false;

        if (SelectedItem.overlaps > 0)
        {
            _overlapping = true;
        }

        if (SelectedItem.occupiedTile == true)
        {
            _overlapping = true;
        }

        if (SelectedItem.itemNumber == 1400)
        {
            Debug.Log(SelectedItem.overlaps + " " + SelectedItem.occupiedTile);
            foreach (WallCheckerStairs checker in SelectedItem.GetComponent<Stairs>().WallCheckers)
            {
                if (checker.touchingWall == true)
                {
                    Debug.Log("Touching Wall");
                    _overlapping = true;
                }
            }
        }

        return _overlapping;
    }

    /**************************************************************************
	*
	*	Returns true if the mouse ray hits something on the given layer,
	*	ignoring walls in floor mode and first story items while on the second story,
	*	unless the hit item is the selected item
	**************************************************************************/
    bool CheckIfHittingLayer( int _layerNumber)
    {
        bool result = false;

        // 1 << layer builds a one-bit mask, so layer 8 gives 256.
        LayerMask rayMask = 1 << _layerNumber;

        if (Physics.Raycast(RayCast, out Hit, 1000f, rayMask)) //Raycast something hitting layer rayMask
        {
            result = true;

            // In floor mode, a hit wall does not count.
            if (floorMode && Hit.collider.CompareTag("Wall"))
            {
                result = false;
            }

            // While the second story is active, hits on first story items do not count.
            if (SaloonMap.instance.secondStory && !Hit.collider.GetComponent<SaloonItem>().isSecondStory)
            {
                result = false;
            }

            // A hit on the selected item counts as true and overrides the filters above.
            if (Hit.collider.GetComponent<SaloonItem>() != null && Hit.collider.GetComponent<SaloonItem>() == instance.SelectedItem)
            {
                result = true;
            }
        }
        return result;
    }

    /**************************************************************************
	*
	*	Returns true if something on the given layer lies directly below the given position,
	*	ignoring walls in floor mode and first story items while on the second story
	**************************************************************************/
    bool CheckIfPlacedOnLayer( int _layerNumber, Vector3 _wallPos)
    {
        // Casts straight down from one unit above the point over 100 units, so anything on the
        // layer under the point counts. The floor mode and story filters of CheckIfHittingLayer
        // apply.
        bool result = false;

        LayerMask rayMask = 1 << _layerNumber;

        if (Physics.Raycast(_wallPos + Vector3.up, -Vector3.up, out Hit, 100f, rayMask)) //Raycast something hitting layer
        {
            result = true;

            if (floorMode && Hit.collider.CompareTag("Wall"))
            {
                result = false;
            }

            if (SaloonMap.instance.secondStory && Hit.collider.GetComponent<SaloonItem>() != null && !Hit.collider.GetComponent<SaloonItem>().isSecondStory)
            {
                result = false;
            }
        }

        return result;
    }

    /**************************************************************************
	*
	*	Checks whether the selected item may be deleted and, if so, starts its deletion.
	*	Permanent items, ground floors, occupied second story floors, stairs while someone is
	*	on the second floor, second story items while viewing the first story and occupied beds
	*	are refused.
	**************************************************************************/
    void CheckToDestroyItem()
    {
        // Each refusal below clears SelectedItem, so the later checks skip. A permanent item only
        // gets its message here; the final !permanent test is what stops it.
        if (SelectedItem != null && SelectedItem.permanent)
        {
            BuildSounds.instance.PlayNoPlace();
            massBuild.costLabelActivator.ActivateCostLabel("Cannot Erase This", SelectedItem.transform.position);
        }

        // First story floors (family 900) cannot be erased.
        if (SelectedItem != null && SelectedItem.itemFamily == 900 && !SelectedItem.isSecondStory)
        {
            SelectedItem.GetComponentInParent<Outline>().enabled = false;

            BuildSounds.instance.PlayNoPlace();
            massBuild.costLabelActivator.ActivateCostLabel("Cannot Erase Ground Floor", SelectedItem.transform.position);
            SelectedItem = null;
        }

        // Second story floors are refused while CheckDeleteSecondStoryFloor finds anything on
        // them. The message depends on shift.
        if (SelectedItem != null && SelectedItem.itemFamily == 900 && SelectedItem.isSecondStory && !CheckDeleteSecondStoryFloor())
        {
            SelectedItem.GetComponentInParent<Outline>().enabled = false;

            BuildSounds.instance.PlayNoPlace();

            if (!shiftMod)
            {
                massBuild.costLabelActivator.ActivateCostLabel("Cannot Erase Floor (Occupied)", SelectedItem.transform.position);
            }
            else
            {
                massBuild.costLabelActivator.ActivateCostLabel("Cannot Mass Erase Floor While Occupied", SelectedItem.transform.position);
            }
            SelectedItem = null;
        }

        // Stairs are refused while any second story floor is spokenForByNPC. The scan covers the
        // full grid, from lower to upper bound on both axes.
        if (SelectedItem != null && SelectedItem.itemFamily == 1400)//if stairs, check if someone is on the second floor first
        {
            bool floorOccupied = false;

            Tile[,] currenTiles = SaloonMap.instance.RoomTilesSecond.TileGrid;

            int xs = currenTiles.GetUpperBound(0);
            int ys = currenTiles.GetUpperBound(1);

            for (int x = currenTiles.GetLowerBound(0); x <= xs; x++)
            {
                for (int y = currenTiles.GetLowerBound(1); y <= ys; y++)
                {
                    Tile _newTile = currenTiles[x, y];

                    if (_newTile.FloorAttached != null)
                    {
                        if (_newTile.FloorAttached.spokenForByNPC == true)//check for second floor occupied
                        {
                            floorOccupied = true;
                        }
                    }
                }
            }

            if (floorOccupied == true)
            {
                BuildSounds.instance.PlayNoPlace();
                massBuild.costLabelActivator.ActivateCostLabel("Cannot Erase Stairs If Someone On Second Floor", SelectedItem.transform.position);
                SelectedItem = null;
            }
        }

        // Second story items are ignored while the first story is shown.
        if (SelectedItem != null && SelectedItem.isSecondStory && !SaloonMap.instance.secondStory) //second story items cannot be removed while the first story is active
        {
            Debug.Log("Attempting to delete second story item: " + SelectedItem.name);
            SelectedItem = null;
        }
        if (SelectedItem != null && SelectedItem.itemNumber == 113 && SelectedItem.GetComponent<SaloonItem>().CustomerNodes[0].isOccupied == true)
        {
            BuildSounds.instance.PlayNoPlace();
            SelectedItem.GetComponent<CostLabelActivator>().ActivateCostLabel("Brothel Bed Occupied By Customer", SelectedItem.GetComponent<SaloonItem>().transform.position);
            SelectedItem = null;
            return;
        }

        if (SelectedItem != null && !SelectedItem.permanent) //cannot be null, permanent, etc
        {
            // With a mark set, only a click on a marked object goes ahead. Any other click drops
            // that item's outline and is ignored.
            if (objsToDelete.Count > 0)
            {
                Outline outliner = SelectedItem.GetComponentInParent<Outline>();

                if (outliner == null)
                {
                    SelectedItem = null;
                    return;
                }
                if (!objsToDelete.Contains(outliner.gameObject))
                {
                    outliner.enabled = false;
                    SelectedItem = null;
                    return;
                }
            }

            ItemPlacementSounds.instance.PlayStructureSet();
            // deletingItem pauses delete outlines until DestroyItem finishes.
            deletingItem = true;

            // The item can veto its own removal.
            if (SelectedItem.CheckIfItemCanBeDestroyed() == false)
            {
                deletingItem = false;
                SelectedItem = null;
                return;
            }

            DestroyProceed();
        }
    }

    /////////////////////////////////////////////////////////////////////////
    /// Destroy
    /////////////////////////////////////////////////////////////////////////

    /**************************************************************************
	*
	*	Refunds the selected item (and with shift held all items marked for mass deletion),
	*	destroys the items on its surface, makes characters stand up from deleted chairs,
	*	removes deleted floors from their tiles and replaces deleted doors and windows with a wall
	*	carrying the same wallpaper. The item itself is destroyed shortly after.
	**************************************************************************/
    public void DestroyProceed()
    {
        // The paper on a deleted door or window's two sides, later copied to the wall that
        // replaces it.
        int paintColor = 0;
        int paintColor2 = 0;

        Vector3 positionMass = Vector3.zero;

        // Refunds and bookkeeping happen only in erase mode. Outside it, only the delayed destroy
        // at the end runs.
        if (deleteMode)
        {
            float cost = SelectedItem.GetCost();

            // An item whose own cost reads zero is refunded the paidPrice of the SaloonItem
            // carrying the nearest Outline on or above it.
            if (cost == 0 && SelectedItem.GetComponentInParent<Outline>() != null && SelectedItem.GetComponentInParent<Outline>().GetComponent<SaloonItem>() != null)
            {
                cost = SelectedItem.GetComponentInParent<Outline>().GetComponent<SaloonItem>().paidPrice;

            }
            DeadfallSaloon.PlayerSaloon.IncreaseCashOther(cost); // Update cost

            // Erasing stairs hides second story floors while the first story is shown and shows
            // them while the second story is active.
            if (SelectedItem.itemNumber == 1400 )
            {
                for (int i = 0; i < SaloonMap.instance.Floor.transform.childCount; i++)
                {
                    if (SaloonMap.instance.Floor.gameObject.transform.GetChild(i).GetComponent<SaloonItem>() != null)
                    {
                        SaloonItem floorTest = SaloonMap.instance.Floor.gameObject.transform.GetChild(i).GetComponent<SaloonItem>();
                        if (floorTest.isSecondStory == true && SaloonMap.instance.secondStory == false)
                        {
                            floorTest.GetComponent<Floor>().SurfaceRenderer.gameObject.SetActive(false);
                            floorTest.GetComponent<Floor>().UnderRenderer.gameObject.SetActive(false);
                        }
                        else
                        {
                            floorTest.GetComponent<Floor>().SurfaceRenderer.gameObject.SetActive(true);
                            floorTest.GetComponent<Floor>().UnderRenderer.gameObject.SetActive(true);
                        }
                    }
                }
            }

            // Surfaces and floors show their owner's refund label only without shift; the mass
            // label comes later.
            if (SelectedItem.GetComponent<CostLabelActivator>() != null)
            {
                if (SelectedItem.GetComponent<WallSurface>() != null)
                {
                    if (!shiftMod)
                    {
                        SelectedItem.GetComponent<CostLabelActivator>().ActivateCostLabel(SelectedItem.GetComponentInParent<Outline>().GetComponent<SaloonItem>(), false);
                    }
                }
                else if (SelectedItem.CompareTag("Floor"))
                {
                    if (!shiftMod)
                    {
                        SelectedItem.GetComponent<CostLabelActivator>().ActivateCostLabel(SelectedItem.GetComponentInParent<Outline>().GetComponent<SaloonItem>(), false);
                    }
                }
                else
                {
                    SelectedItem.GetComponent<CostLabelActivator>().ActivateCostLabel(SelectedItem, false);
                }
            }

            Debug.Log(SelectedItem.GetName() + " " + SelectedItem.ItemsOnSurface.Count);
            // Items resting on this one are refunded and destroyed, last first.
            for (int k = SelectedItem.ItemsOnSurface.Count - 1; k >= 0; k--)
            {
                DestroySurfaceItem(SelectedItem.ItemsOnSurface[k]);
            }

            // Characters sitting in a deleted chair, or in a chair attached to a deleted table,
            // stand up.
            if (SelectedItem.isChair == true)
            {
                foreach (NonPlayerCharacter npc in Lists.Citizens)
                {
                    npc.GetComponent<CharacterMovement>().StandIfChairDeleted(SelectedItem);
                }

                foreach (NonPlayerCharacter npc in Lists.Travellers)
                {
                    npc.GetComponent<CharacterMovement>().StandIfChairDeleted(SelectedItem);
                }
            }

            foreach (SaloonItem item in SelectedItem.ChairsAttachedToTable)
            {
                foreach (NonPlayerCharacter npc in Lists.Citizens)
                {
                    npc.GetComponent<CharacterMovement>().StandIfChairDeleted(item);
                }

                foreach (NonPlayerCharacter npc in Lists.Travellers)
                {
                    npc.GetComponent<CharacterMovement>().StandIfChairDeleted(item);
                }
            }

            // Records surface 0's position and both sides' paper, then lifts the door or window
            // 10000 units. The replacement wall below is created at that lifted position and
            // lowered back.
            if (SelectedItem.GetComponent<Door>() != null || SelectedItem.GetComponent<Window>() != null)
            {
                SaloonItem parent = SelectedItem.GetComponent<SaloonItem>();

                positionMass = parent.WallSurfaces[0].transform.position;

                paintColor = parent.WallSurfaces[0].wallPaperAdded;
                paintColor2 = parent.WallSurfaces[1].wallPaperAdded;

                SelectedItem.transform.position = new Vector3(SelectedItem.transform.position.x, SelectedItem.transform.position.y + 10000f, SelectedItem.transform.position.z);
            }

            // A clicked surface stands for its wall: SelectedItem becomes the parent wall.
            if (SelectedItem.GetComponent<WallSurface>() != null)
            {
                List<Vector3> _positions = new List<Vector3>();

                SelectedItem = SelectedItem.GetComponent<WallSurface>().ParentWall;

                // Mass wall erase. Every marked wall other than the clicked one is refunded the
                // first marked wall's paidPrice; the clicked one was refunded above. With 4 marked
                // walls at 10, 30 is added here and the label shows 40.
                if (shiftMod && objsToDelete.Count != 0)
                {
                    confirmMassDelete = true;

                    cost = objsToDelete[0].GetComponent<SaloonItem>().paidPrice;

                    Vector3 position = SelectedItem.transform.position;

                    int count = 1;

                    foreach (var wall in objsToDelete)
                    {
                        if (SelectedItem.gameObject != wall)
                        {
                            DeadfallSaloon.PlayerSaloon.IncreaseCashOther(cost);

                            position += wall.transform.position;
                            count++;
                        }

                        _positions.Add(wall.transform.position);
                    }

                    massBuild.HideMassPrice();

                    massBuild.costLabelActivator.ActivateCostLabel(cost * count, false, position / count);
                }
                else if (SelectedItem != null)
                {
                    _positions.Add(SelectedItem.transform.position);
                }

                // The ends of the removed walls are checked for corner posts a frame later.
                this.StartCoroutine(CheckDeletedWallsForCorners(_positions));
            }

            // Floors: tiles holding a marked floor lose their Floor component, their link and
            // their accessibility. The floor objects themselves go in DestroyItem.
            if (SelectedItem.CompareTag("Floor"))
            {
                if (shiftMod)
                {
                    confirmMassDelete = true;

                    Vector3 position = SelectedItem.transform.position;

                    int count = 1;

                    foreach (GameObject wall in objsToDelete)
                    {
                        // Each other marked floor is refunded its own paidPrice. The label,
                        // though, multiplies the current floor type's price by the count.
                        if (wall != null && SelectedItem.gameObject != wall)
                        {
                            cost = wall.GetComponent<SaloonItem>().paidPrice;

                            DeadfallSaloon.PlayerSaloon.IncreaseCashOther(cost); // Update cost
                            position += wall.transform.position;
                            count++;
                        }
                    }

                    foreach (Tile tile in tiles)
                    {
                        if (tile.FloorAttached != null && objsToDelete.Contains(tile.FloorAttached.gameObject))
                        {
                            Destroy(tile.FloorAttached);
                            tile.FloorAttached = null;
                            tile.customerAccessible = false;
                        }
                    }

                    massBuild.HideMassPrice();

                    massBuild.costLabelActivator.ActivateCostLabel(BuildItemArray.instance.Floors[floorSelected].GetCost() * count, false, position / count);
                }
                else
                {
                    // Single floor: GetWorldPointFloor refreshes OverTile, so the hovered tile's
                    // floor link is the one removed.
                    GetWorldPointFloor();
                    Destroy(OverTile.FloorAttached);
                    OverTile.FloorAttached = null;
                    OverTile.customerAccessible = false;
                }
            }

            // The item leaves the built list and the surface list of any other item.
            if (Lists.SaloonItemsBuilt.Contains(SelectedItem))
            {
                Lists.SaloonItemsBuilt.Remove(SelectedItem);
            }

            foreach (SaloonItem _item in Lists.SaloonItemsBuilt)
            {
                if (_item.ItemsOnSurface.Contains(SelectedItem))
                {
                    Debug.Log("Contains");
                    _item.ItemsOnSurface.Remove(SelectedItem);
                }
            }
        }

        // A deleted door or window is replaced by a generated wall, charged like any wall. The
        // item was lifted 10000 units, so the wall is made up there and lowered back: a door at y
        // 1.75 gives a wall created at 10001.75 and moved to 1.75.
        if (SelectedItem.itemFamily == 1000 || SelectedItem.itemFamily == 1100)
        {
            if (deleteMode)
            {
                SaloonItem addWallBecauseItemRemoved = GenerateWall(SelectedItem.transform.position, false);

                // The wall is permanent exactly when the item had replaced a permanent wall.
                addWallBecauseItemRemoved.permanent = SelectedItem.replaceWithPermanent;

                addWallBecauseItemRemoved.transform.position = new Vector3(addWallBecauseItemRemoved.transform.position.x, addWallBecauseItemRemoved.transform.position.y - 10000f, addWallBecauseItemRemoved.transform.position.z);
                addWallBecauseItemRemoved.transform.rotation = SelectedItem.transform.rotation;

                if (SelectedItem.itemFamily == 1100)
                {
                    addWallBecauseItemRemoved.wallDirection = SelectedItem.wallDirection;
                }

                // Whichever side of the new wall lies nearer the door's old surface 0 gets that
                // surface's paper.
                if (Vector3.Distance(addWallBecauseItemRemoved.WallSurfaces[0].transform.position, positionMass) < Vector3.Distance(addWallBecauseItemRemoved.WallSurfaces[1].transform.position, positionMass))
                {
                    addWallBecauseItemRemoved.WallSurfaces[0].wallPaperAdded = paintColor;
                    UpdateWallPaperMaterials(addWallBecauseItemRemoved.WallSurfaces[0], paintColor);

                    addWallBecauseItemRemoved.WallSurfaces[1].wallPaperAdded = paintColor2;
                    UpdateWallPaperMaterials(addWallBecauseItemRemoved.WallSurfaces[1], paintColor2);
                }
                else
                {
                    addWallBecauseItemRemoved.WallSurfaces[0].wallPaperAdded = paintColor2;
                    UpdateWallPaperMaterials(addWallBecauseItemRemoved.WallSurfaces[0], paintColor2);

                    addWallBecauseItemRemoved.WallSurfaces[1].wallPaperAdded = paintColor;
                    UpdateWallPaperMaterials(addWallBecauseItemRemoved.WallSurfaces[1], paintColor);
                }
            }
        }

        // Destruction is delayed: after 0.02 seconds the item is lifted 1200 units, and after 0.03
        // seconds more DestroyItem runs.
        if (SelectedItem != null)
        {
            StartCoroutine(MoveTimer());
        }
    }

    IEnumerator MoveTimer()
    {
        yield return new WaitForSeconds(0.02f);
        MoveItem();
    }

    /**************************************************************************
	*
	*	Moves the selected item out of the way and destroys it shortly after
	**************************************************************************/
    public void MoveItem()
    {
        // Does nothing once SelectedItem has been cleared.
        if (SelectedItem == null)
        {
            return;
        }

        // The lift moves the item away from the scene before DestroyTimer removes it.
        SelectedItem.transform.position = new Vector3(SelectedItem.transform.position.x, SelectedItem.transform.position.y + 1200f, SelectedItem.transform.position.z);
        StartCoroutine(DestroyTimer());
    }

    IEnumerator DestroyTimer()
    {
        yield return new WaitForSeconds(0.03f);
        DestroyItem();
    }

    /**************************************************************************
	*
	*	Destroys the selected item and, after a confirmed mass deletion,
	*	all items marked for deletion
	**************************************************************************/
    public void DestroyItem()
    {
        // Destroys the selected item. After a mass erase it also unregisters and destroys every
        // marked object. The flags and the selection are reset at the end.
        if (SelectedItem != null)
        {
            Destroy(SelectedItem.gameObject);
        }

        if (confirmMassDelete == true)
        {
            foreach (var _wall in objsToDelete)
            {
                SaloonItem item = _wall.GetComponent<SaloonItem>();

                if (item != null)
                {
                    if (Lists.SaloonItemsBuilt.Contains(item))
                    {
                        Lists.SaloonItemsBuilt.Remove(item);
                    }
                }
            }

            foreach (var _wall in objsToDelete)
            {
                Destroy(_wall);
            }

            confirmMassDelete = false;
        }

        SelectedItem = null;
        deletingItem = false;
    }

    /**************************************************************************
	*
	*	Refunds and destroys an item standing on the surface of the item being deleted
	**************************************************************************/
    public void DestroySurfaceItem(SaloonItem _item)
    {
        Debug.Log(_item);
        // Refunds the item's cost, or its outlined owner's paidPrice when that cost reads zero.
        // The label is taken from the SaloonItem that owns SelectedItem's outline.
        float cost = _item.GetCost();

        if (cost == 0 && _item.GetComponentInParent<Outline>() != null && SelectedItem.GetComponentInParent<Outline>().GetComponent<SaloonItem>() != null)
        {
            cost = _item.GetComponentInParent<Outline>().GetComponent<SaloonItem>().paidPrice;
        }
        // Update cost
        DeadfallSaloon.PlayerSaloon.IncreaseCashOther(cost);
        _item.GetComponent<CostLabelActivator>().ActivateCostLabel(SelectedItem.GetComponentInParent<Outline>().GetComponent<SaloonItem>(), false);

        if (Lists.SaloonItemsBuilt.Contains(_item))
        {
            Lists.SaloonItemsBuilt.Remove(_item);
        }

        Destroy(_item.gameObject);
    }

    /**************************************************************************
	*
	*	Returns false if chairs, characters or items stand on the second story floor(s) being deleted
	**************************************************************************/
    public bool CheckDeleteSecondStoryFloor()
    {
        // Any chair, character or item overlap on a checked floor blocks deletion.
        bool _deleteReady = true;

        // With shift, every second story floor under the Floor container is checked, not only the
        // marked ones.
        if (shiftMod)
        {
            foreach (Transform _floor in SaloonMap.instance.Floor.transform.GetComponentsInChildren<Transform>())
            {
                if ((_floor.GetComponentInChildren<Floor>() != null) && _floor.GetComponentInChildren<SaloonItem>().isSecondStory)
                {
                    if (_floor.GetComponentInChildren<Floor>().chairOverlaps > 0)
                    {
                        _deleteReady = false;
                    }
                    if (_floor.GetComponentInChildren<Floor>().npcOverlaps > 0)
                    {
                        _deleteReady = false;
                    }
                    if (_floor.GetComponentInChildren<Floor>().itemOverlaps > 0)
                    {
                        _deleteReady = false;
                    }
                }
            }
        }
        else
        {
            // Without shift, only the selected floor is checked.
            if (SelectedItem.GetComponentInChildren<Floor>().chairOverlaps > 0)
            {
                _deleteReady = false;
            }
            if (SelectedItem.GetComponentInChildren<Floor>().npcOverlaps > 0)
            {
                _deleteReady = false;
            }
            if (SelectedItem.GetComponentInChildren<Floor>().itemOverlaps > 0)
            {
                _deleteReady = false;
            }
        }

        return _deleteReady;
    }

    ////////////////////////////////////////////////////////////////////////////////
    /// General
    ////////////////////////////////////////////////////////////////////////////////

    /**************************************************************************
	*
	*	Turns all build modes off
	**************************************************************************/
    public void ResetToggles()
    {
        // Cursor, background dim and pointer return to their no-mode state before the flags are
        // cleared.
        Cursor.SetCursor(null, Vector3.zero, CursorMode.Auto);
        ScreenControllerGame.instance.backgroundDim.gameObject.SetActive(false);

        MousePointer.gameObject.SetActive(false);

        // Accessibility overlays are hidden before accessibleMode is cleared.
        if (accessibleMode == true)
        {
            HideAccessibility();
        }

        // Another tool taking over from edit mode puts the carried item back, as Escape does.
        if (editMode == true)
        {
            ReturnItemToOriginalSpot();
        }

        // Clearing placingItem ends any drag loop on its next step.
        wallMode = false;
        roomMode = false;
        floorMode = false;
        itemMode = false;
        editMode = false;
        deleteMode = false;
        wallPaperMode = false;
        accessibleMode = false;

        placingItem = false;

        showGrid = false;

        // Map raycast settings, grid, counters and build buttons refresh for the no-mode state,
        // and staff far from their posts are sent back.
        SaloonMap.instance.CheckRaycasts();
        SaloonMap.instance.ToggleGrid();
        SaloonMap.instance.ScanAndAddCounters();
        ScreenControllerGame.instance.ToggleBuildButtons();

        CheckAnyStaffNotInPosition();
    }

    /**************************************************************************
	*
	*	Switch to wall mode
	**************************************************************************/
    public void ToggleWalls()
    {
        // Each toggle starts with ResetToggles, so entering a mode clears the others; edit mode
        // sets itemMode as well.
        ResetToggles();

        ScreenControllerGame.instance.BuildStatusMessage.gameObject.SetActive(true);
        ScreenControllerGame.instance.BuildStatusMessage.Populate("Wall Mode", 1000);
        ScreenControllerGame.instance.RoomBuildWindow.CloseFromBuild();
        MousePointer.gameObject.SetActive(true);

        wallMode = true;
        showGrid = true;

        SaloonMap.instance.CheckRaycasts();
        SaloonMap.instance.ToggleGrid();
    }

    /**************************************************************************
	*
	*	Switch to room mode
	**************************************************************************/
    public void ToggleRooms()
    {
        ResetToggles();

        ScreenControllerGame.instance.BuildStatusMessage.gameObject.SetActive(true);
        ScreenControllerGame.instance.BuildStatusMessage.Populate("Room Mode", 1000);
        ScreenControllerGame.instance.RoomBuildWindow.CloseFromBuild();
        MousePointer.gameObject.SetActive(true);

        roomMode = true;
        showGrid = true;

        SaloonMap.instance.CheckRaycasts();
        SaloonMap.instance.ToggleGrid();
    }

    /**************************************************************************
	*
	*	Switch to floor mode with the floor of the given item number
	**************************************************************************/
    public void ToggleFloors(int _index)
    {
        ResetToggles();

        ScreenControllerGame.instance.BuildStatusMessage.gameObject.SetActive(true);
        ScreenControllerGame.instance.BuildStatusMessage.Populate("Floor Mode", 2);
        ScreenControllerGame.instance.RoomBuildWindow.CloseFromBuild();
        MousePointer.gameObject.SetActive(true);

        floorMode = true;
        // Item number to index: 903 gives floorSelected 3.
        floorSelected = _index - 900;
        showGrid = true;

        SaloonMap.instance.CheckRaycasts();
        SaloonMap.instance.ToggleGrid();
    }

    /**************************************************************************
	*
	*	Switch to edit mode
	**************************************************************************/
    public void ToggleEdit()
    {
        // Edit, erase and customer access modes pause the game; ExitPlacementMode restores the
        // saved speed.
        DeadfallSaloon.GameTimer.SetGameSpeed(0, false);
        ResetToggles();

        ScreenControllerGame.instance.BuildStatusMessage.gameObject.SetActive(true);
        ScreenControllerGame.instance.BuildStatusMessage.Populate("Edit Mode", 4);

        // Anything under ItemBeingPlaced is destroyed, and nothing is carried on entry.
        foreach (Transform _child in SaloonMap.instance.ItemBeingPlaced.transform)
        {
            Destroy(_child.gameObject);
        }
        SelectedItem = null;

        // Edit mode runs through the furniture input branch. editMode skips the cash test and the
        // new copy after placement.
        editMode = true;
        itemMode = true;
        showGrid = true;

        SaloonMap.instance.CheckRaycasts();
        SaloonMap.instance.ToggleGrid();
        ScreenControllerGame.instance.ActivateTutorialSlide(17, "");
    }

    /**************************************************************************
	*
	*	Switch to erase mode
	**************************************************************************/
    public void ToggleDelete()
    {
        DeadfallSaloon.GameTimer.SetGameSpeed(0, false);
        ResetToggles();

        ScreenControllerGame.instance.BuildStatusMessage.gameObject.SetActive(true);
        ScreenControllerGame.instance.BuildStatusMessage.Populate("Erase Mode", 1);

        foreach (Transform _child in SaloonMap.instance.ItemBeingPlaced.transform)
        {
            Destroy(_child.gameObject);
        }
        SelectedItem = null;

        deleteMode = true;
        showGrid = true;

        SaloonMap.instance.CheckRaycasts();
        SaloonMap.instance.ToggleGrid();
        ScreenControllerGame.instance.ActivateTutorialSlide(16, "");
    }

    /**************************************************************************
	*
	*	Switch to wallpaper mode with the given wallpaper
	**************************************************************************/
    public void ToggleWallPaper(SaloonItem _selected)
    {
        ResetToggles();

        ScreenControllerGame.instance.BuildStatusMessage.gameObject.SetActive(true);
        ScreenControllerGame.instance.BuildStatusMessage.Populate("Wallpaper Mode", 3);
        ScreenControllerGame.instance.RoomBuildWindow.CloseFromBuild();
        MousePointer.gameObject.SetActive(false);

        wallPaperMode = true;
        // The chosen wallpaper stays selected until the next wallpaper toggle.
        WallPaperSelected = _selected;
        showGrid = true;

        SaloonMap.instance.CheckRaycasts();
        SaloonMap.instance.ToggleGrid();
    }

    /**************************************************************************
	*
	*	Switch to customer access mode
	**************************************************************************/
    public void ToggleAccessibleMode()
    {
        DeadfallSaloon.GameTimer.SetGameSpeed(0, false);
        ResetToggles();

        ScreenControllerGame.instance.BuildStatusMessage.gameObject.SetActive(true);
        ScreenControllerGame.instance.BuildStatusMessage.Populate("Customer Access", 1000);
        MousePointer.gameObject.SetActive(false);

        accessibleMode = true;
        showGrid = true;

        SaloonMap.instance.CheckRaycasts();
        SaloonMap.instance.ToggleGrid();

        // Overlays are shown for the current story after the grid is on.
        ShowAccessibility();

        ScreenControllerGame.instance.ActivateTutorialSlide(15, "");
    }

    /**************************************************************************
	*
	*	Leave the current build mode and restore the game speed
	**************************************************************************/
    public void ExitPlacementMode()
    {
        UISounds.instance.PlayCloseButton();

        // Outside edit mode a selection still pending is passed to the delete checks. In edit mode
        // ResetToggles puts it back where it was.
        if (editMode == false)
        {
            CheckToDestroyItem();
        }

        ResetToggles();
        // The next item placed starts unrotated.
        LastRotation = Quaternion.Euler(0f,0f,0f);
        ScreenControllerGame.instance.BuildStatusMessage.gameObject.SetActive(false);

        // The saved game speed comes back unless the guided tutorial is running.
        if (TutorialGuided.instance.guidedTutorialInProgress == false)
        {
            DeadfallSaloon.GameTimer.SetGameSpeed(DeadfallSaloon.GameTimer.savedGameSpeed, false);
            ScreenControllerGame.instance.TimePanel.SpeedSlider.value = DeadfallSaloon.GameTimer.savedGameSpeed;
        }

        // All outlines on built items are turned off.
        foreach (SaloonItem item in Lists.SaloonItemsBuilt)
        {
            if (item.Outliner != null)
            {
                item.Outliner.enabled = false;
            }
        }

        SaloonMap.instance.CheckRaycasts();
    }

    /**************************************************************************
	*
	*	Returns the point on the tile layer under the mouse and remembers the hovered tile.
	*	Returns Vector3.zero if nothing is hit or an interior item is over an exterior tile.
	**************************************************************************/
    private Vector3 GetWorldPointFloor()
    {
        // Layer 6 is the tile layer here, which makes the mask 64.
        LayerMask rayMask = 1 << 6;

        if (Physics.Raycast(RayCast, out Hit, 1000f, rayMask))
        {
            OverTile = Hit.collider.gameObject.GetComponent<Tile>();

            // An interior item over an exterior tile reads as a miss.
            if (SelectedItem != null && !SelectedItem.exteriorItem && OverTile.exteriorTile)
            {
                return Vector3.zero;
            }
            else
            {
                return Hit.point;
            }
        }

        // Vector3.zero is the miss value. A real hit exactly at the origin reads the same way.
        return Vector3.zero;
    }

    /**************************************************************************
	*
	*	Returns the point on the wall surface under the mouse and rotates the selected item to it.
	*	With control or shift held, or for items above family 700, the surface position is returned.
	*	Returns the selected item's position if no wall surface is hit.
	**************************************************************************/
    private Vector3 GetWorldPointWall()
    {
        // Turns the selected item to the surface's rotation as a side effect.
        if (Physics.Raycast(RayCast, out Hit, 1000f, raycastStructure))
        {
            WallSurface wallSurface = Hit.collider.gameObject.GetComponent<WallSurface>();

            if (wallSurface != null)
            {
                SelectedItem.transform.rotation = wallSurface.transform.rotation;

                // Returns the surface centre with control or shift held, or for families above
                // 700; otherwise it returns the exact hit point.
                if (Input.GetKey(KeyCode.LeftControl) || Input.GetKey(KeyCode.LeftShift) || (SelectedItem != null && SelectedItem.itemFamily > 700))
                {
                    return wallSurface.transform.position;
                }
                else
                {
                    return Hit.point;
                }
            }
        }

        // With no surface hit, the item stays where it is.
        return SelectedItem.transform.position;
    }

    /**************************************************************************
	*
	*	Rounds x and z (and y if snapY) to the nearest whole number
	**************************************************************************/
    private Vector3 SnapPosition(Vector3 original, bool snapY)
    {
        Vector3 position;

        // Floor(v + 0.5) rounds to the nearest whole number with halves going up: (2.4, 0.6, -1.5)
        // gives (2, 1, -1).
        position.x = Mathf.Floor(original.x + 0.5f);
        if (snapY)
        {
            position.y = Mathf.Floor(original.y + 0.5f);
        }
        else
        {
            position.y = original.y;
        }
        position.z = Mathf.Floor(original.z + 0.5f);

        return position;
    }

    /**************************************************************************
	*
	*	Called from MoveSaloonItem() to snap stairs to the grid
	**************************************************************************/
    private Vector3 SnapPositionStairs( Vector3 original)
    {
        Vector3 position;

        // Floors every axis and then adds 1 to x: (2.7, 0.3, 4.2) gives (3, 0, 4).
        position.x = Mathf.Floor(original.x);
        position.y = Mathf.Floor(original.y);
        position.z = Mathf.Floor(original.z);

        position.x = position.x + 1; //Move them up +1 on x axis

        return position;
    }

    /**************************************************************************
	*
	*	Called from ResetToggles
	*	Staff members further than 3 units from their assigned node are given a new node target
	**************************************************************************/
    public void CheckAnyStaffNotInPosition()
    {
        foreach (Transform staff in SaloonMap.instance.SaloonStaff.transform)
        {
            NonPlayerCharacter staffMember = staff.GetComponent<NonPlayerCharacter>();

            // A staff member more than 3 units from the assigned node frees that node and is given
            // a new target.
            if (staff.GetComponent<CharacterMovement>().StaffNodeAssigned != null)
            {
                if (Vector3.Distance(staff.GetComponent<CharacterMovement>().StaffNodeAssigned.transform.position, staffMember.transform.position) > 3)
                {
                    staff.GetComponent<CharacterMovement>().StaffNodeAssigned.isOccupied = false;
                    staff.GetComponent<CharacterMovement>().StaffNodeAssigned = null;
                    staff.GetComponent<CharacterMovement>().SetStaffNodeTarget();
                }
            }
        }
    }

    /**************************************************************************
	*
	*	Called from Update() while the grid is shown, updates all tiles of both stories
	**************************************************************************/
    void UpdateTiles()
    {
        // Runs every frame while the grid is shown, over every tile of both stories.
        for (int i = 0; i < SaloonMap.instance.RoomTiles.transform.childCount; i++)
        {
            SaloonMap.instance.RoomTiles.gameObject.transform.GetChild(i).GetComponent<Tile>().UpdateTile();
        }

        for (int i = 0; i < SaloonMap.instance.RoomTilesSecond.transform.childCount; i++)
        {
            SaloonMap.instance.RoomTilesSecond.gameObject.transform.GetChild(i).GetComponent<Tile>().UpdateTile();
        }
    }

    /**************************************************************************
	*
	*	Outlines the item under the mouse in erase mode.
	*	With shift held, a line of walls or all connected floors of the same kind are
	*	marked for deletion and the refund is shown.
	**************************************************************************/
    private void OutlineItemDelete()
    {
        // Turns off every outline with a non-zero width before outlining what is hovered.
        foreach (var item in Lists.SaloonItemsBuilt)
        {
            if (item.Outliner != null)
            {
                if (item.Outliner.OutlineWidth != 0)
                {
                    item.Outliner.enabled = false;
                }
            }
        }

        // Unmasked ray up to 1000 units.
        if (Physics.Raycast(RayCast, out Hit, 1000f))
        {
            if (Hit.collider.GetComponentInChildren<Outline>() != null)
            {
                Hit.collider.GetComponentInChildren<Outline>().enabled = true;
            }

            // Hovering a wall surface outlines its wall. In erase mode, parts of permanent walls
            // are skipped.
            if (Hit.collider.GetComponent<WallSurface>() != null)
            {
                if (deleteMode)
                {
                    Wall _parent = Hit.collider.GetComponentInParent<Wall>();

                    if (_parent != null)
                    {
                        if (_parent.GetComponent<SaloonItem>().permanent)
                        {
                            return;
                        }
                    }
                }

                if (Hit.collider.GetComponent<WallSurface>().ParentWall)
                {
                    Hit.collider.GetComponent<WallSurface>().ParentWall.Outliner.enabled = true;
                }
                else
                {
                    return;
                }

                // Shift marks the hovered wall and the straight run RaycastWallLength finds. The
                // refund shown is the first wall's cost times the count.
                if (shiftMod)
                {
                    objsToDelete.Clear();
                    objsToDelete.Add(Hit.collider.GetComponentInParent<Wall>().gameObject);
                    RaycastWallLength(Hit.collider.GetComponent<WallSurface>().gameObject);

                    foreach (GameObject wall in objsToDelete)
                    {
                        wall.GetComponent<Outline>().enabled = true;
                    }

                    float cost = objsToDelete[0].GetComponent<SaloonItem>().GetCost();
                    objsToDelete[0].GetComponent<SaloonItem>().GetName();
                    string costString = (cost * objsToDelete.Count).ToString("F2");

                    massBuild.ShowMassPrice("Return (<color=#79b0cf>$" + costString + "</color>)");
                }
            }

            // Shift over a floor marks every flooded floor with the hovered floor's item number
            // and sums their costs.
            if (Hit.collider.CompareTag("Floor") && shiftMod)
            {
                objsToDelete.Clear();
                GetAdjacentFloors();

                // OverTile comes from the GetWorldPointFloor call inside GetAdjacentFloors: the
                // tile under the pointer.
                int num = OverTile.FloorAttached.SaloonItemAttached.itemNumber;
                float cost = 0;

                foreach (Tile _tile in tiles)
                {
                    if (_tile.FloorAttached != null)
                    {
                        if (_tile.FloorAttached.SaloonItemAttached.itemNumber == num) //Only floors of the same kind as the hovered floor
                        {
                            objsToDelete.Add(_tile.FloorAttached.gameObject);

                            _tile.FloorAttached.SaloonItemAttached.Outliner.enabled = true;

                            cost += _tile.FloorAttached.SaloonItemAttached.GetCost();
                        }
                    }
                }

                objsToDelete[0].GetComponent<SaloonItem>().GetName();
                string costString = cost.ToString("F2");
                massBuild.ShowMassPrice("Return (<color=#79b0cf>$" + costString + "</color>)");
            }
        }
    }

    /**************************************************************************
	*
	*	Returns the height of the item under the mouse on layer 8 plus its surface adjustment,
	*	or 0 if nothing other than the selected item is hit
	**************************************************************************/
    private float GetHeightOfObject()
    {
        LayerMask rayMask = 1 << 8;

        if (Physics.Raycast(RayCast, out Hit, 1000f, rayMask))
        {
            if (Hit.collider.gameObject.GetComponent<Collider>() != null)
            {
                // Full collider height is extents.y doubled: 0.4 gives 0.8, and an
                // adjustItemOnSurface of 0.1 makes 0.9.
                float hit = Hit.collider.gameObject.GetComponent<Collider>().bounds.extents.y * 2;

                if (Hit.collider.gameObject.GetComponent<SaloonItem>() != null)
                {
                    // The selected item itself gives no height.
                    if (Hit.collider.gameObject.GetComponent<SaloonItem>() != SelectedItem)
                    {
                        hit += Hit.collider.gameObject.GetComponent<SaloonItem>().adjustItemOnSurface;
                        return hit;
                    }
                }
            }
        }

        return 0;
    }

    /**************************************************************************
	*
	*	Returns the height of the barrel under the mouse plus its surface adjustment,
	*	or 0 if the hit item is not a barrel
	**************************************************************************/
    private float GetHeightOfOtherBarrel()
    {
        LayerMask rayMask = 1 << 8;

        if (Physics.Raycast(RayCast, out Hit, 1000f, rayMask)) //If raycast possibly hit another item
        {
            if (Hit.collider.gameObject.GetComponent<Collider>() != null)
            {
                float hit = Hit.collider.gameObject.GetComponent<Collider>().bounds.extents.y * 2;

                // Any SaloonItem with a number other than 654 or 655 gives 0. A collider without a
                // SaloonItem also ends at 0.
                if (Hit.collider.gameObject.GetComponent<SaloonItem>() != null && Hit.collider.gameObject.GetComponent<SaloonItem>().itemNumber != 654 && Hit.collider.gameObject.GetComponent<SaloonItem>().itemNumber != 655)
                {
                    return 0;
                }
                if (Hit.collider.gameObject.GetComponent<SaloonItem>() != null && Hit.collider.gameObject.GetComponent<SaloonItem>() != SelectedItem)
                {
                    hit += Hit.collider.gameObject.GetComponent<SaloonItem>().adjustItemOnSurface;
                    return hit;
                }
            }
        }

        return 0;
    }

    /**************************************************************************
	*
	*	Returns true if the item under the mouse is a barrel (item number 654 or 655)
	******************************************************************/

    private bool CheckHittingOtherBarrel()
    {
        LayerMask rayMask = 1 << 8;

        if (Physics.Raycast(RayCast, out Hit, 1000f, rayMask)) //If raycast possibly hit another item
        {
            if (Hit.collider.gameObject.GetComponent<SaloonItem>() != null)
            {
                // True only for item numbers 654 and 655 on layer 8 under the pointer.
                if (Hit.collider.gameObject.GetComponent<SaloonItem>().itemNumber == 654 || Hit.collider.gameObject.GetComponent<SaloonItem>().itemNumber == 655)
                {
                    return true;
                }
            }
        }

        return false; 
    }

    ////////////////////////////////////////////////////////////////////////////////
    /// Mass Deletion
    ////////////////////////////////////////////////////////////////////////////////

    /**************************************************************************
	*
	*	Follows a straight line of walls in both directions from the given wall
	*	and marks each wall found for deletion
	**************************************************************************/
    private void RaycastWallLength( GameObject _wall)
    {
        // The probe starts one unit along the wall's -right from its collider centre and steps
        // along forward. Each step casts one unit ahead. When no wall lies there, the probe moves
        // on one unit, casts along right and marks the wall it finds. The walk ends at a wall
        // ahead or when the side cast finds none, and then repeats along -forward.
        Vector3 startingPos = _wall.GetComponent<BoxCollider>().bounds.center;
        Vector3 direction = -_wall.transform.right;

        startingPos += direction;
        direction = _wall.transform.forward;

        Vector3 newPos = startingPos;

        // Only the Structure layer is cast against.
        int layerMask = LayerMask.GetMask("Structure");
        RaycastHit[] results = Physics.RaycastAll(newPos, direction, 1f, layerMask);

        while (RaycastCheckResultForWall(results, false))
        {
            newPos += direction;
            direction = _wall.transform.right;
            results = Physics.RaycastAll(newPos, direction, 1f, layerMask);

            if (!RaycastCheckResultForWall(results, true))
            {
                break;
            }

            direction = _wall.transform.forward;
            results = Physics.RaycastAll(newPos, direction, 1f, layerMask);
        }

        direction = -_wall.transform.forward;

        newPos = startingPos;

        results = Physics.RaycastAll(newPos, direction, 1f, layerMask);

        while (RaycastCheckResultForWall(results, false))
        {
            newPos += direction;
            direction = _wall.transform.right;
            results = Physics.RaycastAll(newPos, direction, 1f, layerMask);

            if (!RaycastCheckResultForWall(results, true))
            {
                break;
            }

            direction = -_wall.transform.forward;
            results = Physics.RaycastAll(newPos, direction, 1f, layerMask);
        }
    }

    /// <summary>
    /// Probe mode (false) returns false at the first wall and true when there is none. Mark mode
    /// (true) adds the first wall found and returns true, or returns false when there is none.
    /// </summary>
    private bool RaycastCheckResultForWall( RaycastHit[] _hits, bool _toDelete )
    {
        for (int i = 0; i < _hits.Length; i++)
        {
            Wall _hit = _hits[i].collider.GetComponentInParent<Wall>();

            if (_hit != null)
            {
                if (_toDelete)
                {
                    objsToDelete.Add(_hit.gameObject);
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        return !_toDelete;
    }

    /**************************************************************************
	*
	*	Collects the wall surfaces connected to the starting surface, including the
	*	surfaces of doors and windows along the way, into wallSurfaces
	**************************************************************************/
    private void RayCastAdjacentWallSurfaces( WallSurface _startingSurface)
    {
        // Walks from surface to surface and collects each one once. Doors add their near side and
        // windows both of a side's surfaces. The walk stops when a pass adds nothing and wallLoc
        // catches up with the count.
        wallSurfaces.Clear();
        wallSurfaces.Add(_startingSurface);

        Vector3 startingPos = _startingSurface.GetComponent<BoxCollider>().bounds.center;
        Vector3 direction = -_startingSurface.transform.right;
        WallSurface hitResult = null;

        startingPos += direction;
        direction = _startingSurface.transform.forward;

        int layerMask = LayerMask.GetMask("Structure");
        RaycastHit[] results = Physics.RaycastAll(startingPos, direction, 1f, layerMask);

        int wallLoc = 0;

        while (wallLoc != wallSurfaces.Count)
        {
            wallLoc++;
            // Each pass probes from the current surface's collider centre moved half a unit along
            // its -right. It tries forward, then right, then -forward, then -right, moving the
            // probe point to the end of each ray in turn.
            startingPos = _startingSurface.GetComponent<BoxCollider>().bounds.center;
            direction = -_startingSurface.transform.right * 0.5f;
            startingPos += direction;
            direction = _startingSurface.transform.forward;

            results = Physics.RaycastAll(startingPos, direction, 1f, layerMask);
            hitResult = RaycastCheckResultForWallSurface(results);

            // A plain surface that does not belong to a window is added and becomes the current
            // surface.
            if (hitResult != null && hitResult.GetComponentInParent<Window>() == null)
            {
                if (!wallSurfaces.Contains(hitResult))
                {
                    wallSurfaces.Add(hitResult);
                    _startingSurface = hitResult;
                }
            }
            else if (results.Length != 0 && results[0].collider.GetComponentInParent<Door>() != null) //its a door, so get the opposite side
            {
                hitResult = RaycastCheckResultForDoorSurface(results, startingPos);

                if (!wallSurfaces.Contains(hitResult))
                {
                    wallSurfaces.Add(hitResult);
                    _startingSurface = hitResult;
                }
            }
            else if (results.Length != 0 && results[0].collider.GetComponentInParent<Window>() != null) //its a window, so get the opposite side
            {
                hitResult = RaycastCheckResultForWindowSurface(results, startingPos, false);

                if (!wallSurfaces.Contains(hitResult))
                {
                    wallSurfaces.Add(hitResult);
                    _startingSurface = hitResult;
                }

                hitResult = RaycastCheckResultForWindowSurface(results, startingPos, true);

                if (!wallSurfaces.Contains(hitResult))
                {
                    wallSurfaces.Add(hitResult);
                    _startingSurface = hitResult;
                }
            }
            else
            {
                // Nothing usable ahead: the probe moves to the end of the forward ray and turns
                // along right, so it can round a corner.
                startingPos += direction;
                direction = _startingSurface.transform.right;

                results = Physics.RaycastAll(startingPos, direction, 1f, layerMask);
                hitResult = RaycastCheckResultForWallSurface(results);

                if (hitResult != null && hitResult.GetComponentInParent<Window>() == null)
                {
                    if (!wallSurfaces.Contains(hitResult))
                    {
                        wallSurfaces.Add(hitResult);
                        _startingSurface = hitResult;
                    }
                }
                else if (results.Length != 0 && results[0].collider.GetComponentInParent<Door>() != null) //its a door, so get the opposite side
                {
                    hitResult = RaycastCheckResultForDoorSurface(results, startingPos);

                    if (!wallSurfaces.Contains(hitResult))
                    {
                        wallSurfaces.Add(hitResult);
                        _startingSurface = hitResult;
                    }
                }
                else if (results.Length != 0 && results[0].collider.GetComponentInParent<Window>() != null) //its a window, so get the opposite side
                {
                    hitResult = RaycastCheckResultForWindowSurface(results, startingPos, false);

                    if (!wallSurfaces.Contains(hitResult))
                    {
                        wallSurfaces.Add(hitResult);
                        _startingSurface = hitResult;
                    }

                    hitResult = RaycastCheckResultForWindowSurface(results, startingPos, true);

                    if (!wallSurfaces.Contains(hitResult))
                    {
                        wallSurfaces.Add(hitResult);
                        _startingSurface = hitResult;
                    }
                }
                else
                {

                    // Still nothing: the probe moves on and turns back along -forward.
                    startingPos += direction;
                    direction = -_startingSurface.transform.forward;

                    results = Physics.RaycastAll(startingPos, direction, 1f, layerMask);
                    hitResult = RaycastCheckResultForWallSurface(results);

                    if (hitResult != null && hitResult.GetComponentInParent<Window>() == null)
                    {
                        if (!wallSurfaces.Contains(hitResult))
                        {
                            wallSurfaces.Add(hitResult);
                            _startingSurface = hitResult;
                        }
                    }
                    else if (results.Length != 0 && results[0].collider.GetComponentInParent<Door>() != null) //its a door, so get the opposite side
                    {
                        hitResult = RaycastCheckResultForDoorSurface(results, startingPos);

                        if (!wallSurfaces.Contains(hitResult))
                        {
                            wallSurfaces.Add(hitResult);
                            _startingSurface = hitResult;
                        }
                    }
                    else if (results.Length != 0 && results[0].collider.GetComponentInParent<Window>() != null) //its a window, so get the opposite side
                    {
                        hitResult = RaycastCheckResultForWindowSurface(results, startingPos, false);

                        if (!wallSurfaces.Contains(hitResult))
                        {
                            wallSurfaces.Add(hitResult);
                            _startingSurface = hitResult;
                        }

                        hitResult = RaycastCheckResultForWindowSurface(results, startingPos, true);

                        if (!wallSurfaces.Contains(hitResult))
                        {
                            wallSurfaces.Add(hitResult);
                            _startingSurface = hitResult;
                        }
                    }
                    else
                    {
                        // Last turn of the pass, along -right.
                        startingPos += direction;
                        direction = -_startingSurface.transform.right;

                        results = Physics.RaycastAll(startingPos, direction, 1f, layerMask);
                        hitResult = RaycastCheckResultForWallSurface(results);

                        if (hitResult != null && hitResult.GetComponentInParent<Window>() == null)
                        {
                            if (!wallSurfaces.Contains(hitResult))
                            {
                                wallSurfaces.Add(hitResult);
                                _startingSurface = hitResult;
                            }
                        }
                        else if (results.Length != 0 && results[0].collider.GetComponentInParent<Door>() != null) //its a door, so get the opposite side
                        {
                            hitResult = RaycastCheckResultForDoorSurface(results, startingPos);

                            if (!wallSurfaces.Contains(hitResult))
                            {
                                wallSurfaces.Add(hitResult);
                                _startingSurface = hitResult;
                            }
                        }
                        else if (results.Length != 0 && results[0].collider.GetComponentInParent<Window>() != null) //its a window, so get the opposite side
                        {
                            hitResult = RaycastCheckResultForWindowSurface(results, startingPos, false);

                            if (!wallSurfaces.Contains(hitResult))
                            {
                                wallSurfaces.Add(hitResult);
                                _startingSurface = hitResult;
                            }

                            hitResult = RaycastCheckResultForWindowSurface(results, startingPos, true);

                            if (!wallSurfaces.Contains(hitResult))
                            {
                                wallSurfaces.Add(hitResult);
                                _startingSurface = hitResult;
                            }
                        }
                    }
                }
            }
        }
    }

    /**************************************************************************
	*
	*	Returns the nearest hit wall surface tagged "Wall", or null
	**************************************************************************/
    public WallSurface RaycastCheckResultForWallSurface(RaycastHit[] _hits)
    {
        // Returns the nearest hit tagged Wall that has a WallSurface. 9999 exceeds any distance on
        // these one-unit rays.
        float shortestDistance = 9999;
        WallSurface _surface = null;

        for (int i = 0; i < _hits.Length; i++)
        {
            if (_hits[i].collider.CompareTag("Wall"))
            {
                if (_hits[i].distance < shortestDistance)
                {
                    if (_hits[i].collider.GetComponent<WallSurface>() != null)
                    {
                        shortestDistance = _hits[i].distance;
                        _surface = _hits[i].collider.GetComponent<WallSurface>();
                    }
                }
            }
        }

        return _surface;
    }

    /**************************************************************************
	*
	*	Finds the first hit door and returns its wall surface nearest to the origin, or null
	**************************************************************************/
    private WallSurface RaycastCheckResultForDoorSurface( RaycastHit[] _hits, Vector3 _origin)
    {
        // The first hit with a Door parent decides the door. Of that door's surfaces, the one
        // nearest _origin is returned.
        float shortestDistance = 9999;
        WallSurface _surface = null;
        Door _door = null;

        for (int i = 0; i < _hits.Length; i++)
        {
            _door = _hits[i].collider.GetComponentInParent<Door>();

            if (_door != null)
            {
                break;
            }
        }

        if (_door != null)
        {
            foreach (WallSurface _item in _door.GetComponent<SaloonItem>().WallSurfaces)
            {
                if (Vector3.Distance(_origin, _item.transform.position) < shortestDistance)
                {
                    shortestDistance = Vector3.Distance(_origin, _item.transform.position);
                    _surface = _item;
                }
            }
        }

        return _surface;
    }

    /**************************************************************************
	*
	*	Finds the first hit window and returns its wall surface nearest to the origin,
	*	or with returnSecond the surface paired with it
	**************************************************************************/
    private WallSurface RaycastCheckResultForWindowSurface( RaycastHit[] _hits, Vector3 _origin, bool returnSecond)
    {
        // returnSecond swaps the nearest surface for its partner: 0 with 2, and 1 with 3.
        float shortestDistance = 9999;
        WallSurface _surface = null;
        WallSurface _second = null;
        Window _window = null;

        for (int i = 0; i < _hits.Length; i++)
        {
            _window = _hits[i].collider.GetComponentInParent<Window>();

            if (_window != null)
            {
                break;
            }
        }

        if (_window != null)
        {
            SaloonItem _item = _window.GetComponent<SaloonItem>();

            foreach (WallSurface _struct in _item.WallSurfaces)
            {
                if (Vector3.Distance(_origin, _struct.transform.position) < shortestDistance)
                {
                    shortestDistance = Vector3.Distance(_origin, _struct.transform.position);
                    _surface = _struct;
                }
            }

            if (returnSecond)
            {
                int count = 0;

                for (int i = 0; i < _item.WallSurfaces.Length; i++)
                {
                    if (_item.WallSurfaces[i] == _surface)
                    {
                        count = i;
                        break;
                    }
                }

                switch (count)
                {
                    case 0:
                        _second = _item.WallSurfaces[2];
                        break;

                    case 1:
                        _second = _item.WallSurfaces[3];
                        break;

                    case 2:
                        _second = _item.WallSurfaces[0];
                        break;

                    case 3:
                        _second = _item.WallSurfaces[1];
                        break;
                }
            }
        }

        if (returnSecond)
        {
            return _second;
        }

        return _surface;
    }

    /**************************************************************************
	*
	*	Returns the neighbouring tile on the left unless a wall lies in between
	**************************************************************************/
    private Tile CheckFloorLeft( Tile _startingTile)
    {
        // Casts two units from the tile centre along -up minus three times forward, in the tile's
        // own axes. A Wall surface on that path blocks the step.
        Vector3 startingPos = _startingTile.GetComponent<BoxCollider>().bounds.center;
        Vector3 direction = -_startingTile.transform.up - _startingTile.transform.forward * 3;

        int layerMask = LayerMask.GetMask("Structure");
        RaycastHit[] results = Physics.RaycastAll(startingPos, direction, 2, layerMask);

        WallSurface hitWall = null;
        float shortestDistance = 9999;

        for (int i2 = 0; i2 < results.Length; i2++)
        {
            if ((results[i2].collider.CompareTag("Wall") == true) &&
                (results[i2].distance < shortestDistance) &&
                (results[i2].collider.GetComponent<WallSurface>() != null))
            {
                shortestDistance = results[i2].distance;
                hitWall = results[i2].collider.GetComponent<WallSurface>();
            }
        }

        if (hitWall != null)
        {
            return null;
        }

        if (_startingTile.xPos > 0)
        {
            // TileGrid is indexed [row, column], that is [yPos, xPos]. Left is xPos - 1, and
            // column 0 has no left neighbour.
            return _startingTile.grid.TileGrid[_startingTile.yPos, _startingTile.xPos - 1];
        }

        return null;
    }

    /**************************************************************************
	*
	*	Returns the neighbouring tile on the right unless a wall lies in between
	**************************************************************************/
    private Tile CheckFloorRight( Tile _startingTile)
    {
        Vector3 startingPos = _startingTile.GetComponent<BoxCollider>().bounds.center;
        // Same as CheckFloorLeft, but along +up; the last column has no right neighbour.
        Vector3 direction = _startingTile.transform.up - _startingTile.transform.forward * 3;

        int layerMask = LayerMask.GetMask("Structure");
        RaycastHit[] results = Physics.RaycastAll(startingPos, direction, 2, layerMask);

        WallSurface hitWall = null;
        float shortestDistance = 9999;

        for (int i2 = 0; i2 < results.Length; i2++)
        {
            if ((results[i2].collider.CompareTag("Wall") == true) &&
                (results[i2].distance < shortestDistance) &&
                (results[i2].collider.GetComponent<WallSurface>() != null))
            {
                shortestDistance = results[i2].distance;
                hitWall = results[i2].collider.GetComponent<WallSurface>();
            }
        }

        if (hitWall != null)
        {
            return null;
        }

        if (_startingTile.xPos < _startingTile.grid.ColumnAmount - 1)
        {
            return _startingTile.grid.TileGrid[_startingTile.yPos, _startingTile.xPos + 1];
        }

        return null;
    }

    /**************************************************************************
	*
	*	Returns the neighbouring tile above unless a wall lies in between
	**************************************************************************/
    private Tile CheckFloorUp( Tile _startingTile)
    {
        Vector3 startingPos = _startingTile.GetComponent<BoxCollider>().bounds.center;
        // Probes along -right; row 0 has no upper neighbour.
        Vector3 direction = -_startingTile.transform.right - _startingTile.transform.forward * 3;

        int layerMask = LayerMask.GetMask("Structure");
        RaycastHit[] results = Physics.RaycastAll(startingPos, direction, 2, layerMask);

        WallSurface hitWall = null;
        float shortestDistance = 9999;

        for (int i2 = 0; i2 < results.Length; i2++)
        {
            if ((results[i2].collider.CompareTag("Wall") == true) &&
                (results[i2].distance < shortestDistance) &&
                (results[i2].collider.GetComponent<WallSurface>() != null))
            {
                shortestDistance = results[i2].distance;
                hitWall = results[i2].collider.GetComponent<WallSurface>();
            }
        }

        if (hitWall != null)
        {
            return null;
        }

        if (_startingTile.yPos > 0)
        {
            return _startingTile.grid.TileGrid[_startingTile.yPos - 1, _startingTile.xPos];
        }

        return null;
    }

    /**************************************************************************
	*
	*	Returns the neighbouring tile below unless a wall lies in between
	**************************************************************************/
    private Tile CheckFloorDown( Tile _startingTile)
    {
        Vector3 startingPos = _startingTile.GetComponent<BoxCollider>().bounds.center;
        // Probes along +right; the last row has no lower neighbour.
        Vector3 direction = _startingTile.transform.right - _startingTile.transform.forward * 3;

        int layerMask = LayerMask.GetMask("Structure");
        RaycastHit[] results = Physics.RaycastAll(startingPos, direction, 2, layerMask);

        WallSurface hitWall = null;
        float shortestDistance = 9999;

        for (int i2 = 0; i2 < results.Length; i2++)
        {
            if ((results[i2].collider.CompareTag("Wall") == true) &&
                (results[i2].distance < shortestDistance) &&
                (results[i2].collider.GetComponent<WallSurface>() != null))
            {
                shortestDistance = results[i2].distance;
                hitWall = results[i2].collider.GetComponent<WallSurface>();
            }
        }

        if (hitWall != null)
        {
            return null;
        }

        if (_startingTile.yPos < _startingTile.grid.RowAmount - 1)
        {
            return _startingTile.grid.TileGrid[_startingTile.yPos + 1, _startingTile.xPos];
        }

        return null;
    }

    ////////////////////////////////////////////////////////////////////////////////
    /// Accessibility
    ////////////////////////////////////////////////////////////////////////////////

    /**************************************************************************
	*
	*	Hides the accessibility overlay of all tiles on both stories
	**************************************************************************/
    public void HideAccessibility()
    {
        // Hides the overlays on both stories, whichever one is active.
        for (int i = 0; i < SaloonMap.instance.RoomTilesSecond.transform.childCount; i++)
        {
            SaloonMap.instance.RoomTilesSecond.gameObject.transform.GetChild(i).GetComponent<Tile>().HideAccessibleOverlay();
        }

        for (int i = 0; i < SaloonMap.instance.RoomTiles.transform.childCount; i++)
        {
            SaloonMap.instance.RoomTiles.gameObject.transform.GetChild(i).GetComponent<Tile>().HideAccessibleOverlay();
        }
    }

    /**************************************************************************
	*
	*	Shows the accessibility overlay of the tiles on the current story
	**************************************************************************/
    public void ShowAccessibility()
    {
        // Only the current story's tiles show overlays.
        if (SaloonMap.instance.secondStory)
        {
            for (int i = 0; i < SaloonMap.instance.RoomTilesSecond.transform.childCount; i++)
            {
                SaloonMap.instance.RoomTilesSecond.gameObject.transform.GetChild(i).GetComponent<Tile>().ShowAccessibleOverlay();
            }
        }
        else
        {
            for (int i = 0; i < SaloonMap.instance.RoomTiles.transform.childCount; i++)
            {
                SaloonMap.instance.RoomTiles.gameObject.transform.GetChild(i).GetComponent<Tile>().ShowAccessibleOverlay();
            }
        }
    }

    /**************************************************************************
	*
	*	Called from GetInput, previews the rectangle of tiles between the starting tile and the
	*	hovered tile. When confirmed, their customer accessibility is set to the opposite of the
	*	starting tile's.
	**************************************************************************/
    private IEnumerator InitiateCustomerAccessible()
    {
        // Set first, so the next click confirms.
        placingItem = true;

        // OverTile is the tile found for this frame's pointer position in GetInput.
        Tile _startingTile = OverTile;
        Tile _currentTile = null;

        // The drag applies the opposite of the starting tile's flag, so starting on an accessible
        // tile makes the rectangle inaccessible.
        bool _accessible = !_startingTile.customerAccessible;

        while (placingItem)
        {
            GetWorldPointFloor();

            // Recomputed only when the hovered tile changes: the old overlays are restored, the
            // rectangle is rebuilt, and tiles that would change are shown in preview.
            if (OverTile != null && _currentTile != OverTile)
            {
                _currentTile = OverTile;

                foreach (Tile _tile in tiles)
                {
                    _tile.ShowAccessibleOverlay();
                }

                tiles.Clear();

                GetTilesBetween(_startingTile, _currentTile);

                foreach (Tile _tile in tiles)
                {
                    if (_tile.customerAccessible != _accessible)
                    {
                        _tile.PreviewAccessibleOverlay();
                    }
                    else
                    {
                        _tile.ShowAccessibleOverlay();
                    }
                }
            }

            //Apply the accessibility to the previewed tiles and stop the coroutine
            if (confirmAccessibility)
            {
                // The flag goes to each tile and to its floor.
                foreach (Tile _tile in tiles)
                {
                    _tile.customerAccessible = _accessible;

                    if (_tile.FloorAttached != null)
                    {
                        _tile.FloorAttached.customerAccessible = _accessible;
                    }
                }

                StopAccessibilityPreview();
            }

            yield return null;
        }

        // Reached when the loop ends after a cancel: the overlays are restored and the list is
        // emptied.
        foreach (Tile _tile in tiles)
        {
            _tile.ShowAccessibleOverlay();
        }

        tiles.Clear();
    }

    /**************************************************************************
	*
	*	Adds all tiles in the rectangle between the two tiles to tiles
	**************************************************************************/
    private void GetTilesBetween( Tile _start, Tile _end)
    {
        int x1, x2;
        int y1, y2;

        // Inclusive rectangle. Start (x 3, y 1) and end (x 1, y 2) give x from 1 to 3 and y from 1
        // to 2, six tiles. Both tiles are read from _start's grid.
        if (_start.xPos < _end.xPos)
        {
            x1 = _start.xPos;
            x2 = _end.xPos;
        }
        else
        {
            x1 = _end.xPos;
            x2 = _start.xPos;
        }

        if (_start.yPos < _end.yPos)
        {
            y1 = _start.yPos;
            y2 = _end.yPos;
        }
        else
        {
            y1 = _end.yPos;
            y2 = _start.yPos;
        }

        for (int i = x1; i < x2 + 1; i++)
        {
            for (int j = y1; j < y2 + 1; j++)
            {
                tiles.Add(_start.grid.TileGrid[j, i]);
            }
        }
    }

    /**************************************************************************
	*
	*	Stops the accessibility coroutine and refreshes the accessibility overlay
	**************************************************************************/
    private void StopAccessibilityPreview()
    {
        placingItem = false;
        confirmAccessibility = false;
        StopCoroutine(buildCoroutine);
        buildCoroutine = null;

        // Hiding everything and then showing the current story redraws the overlays from the new
        // flags.
        HideAccessibility();
        ShowAccessibility();
    }

    ////////////////////////////////////////////////////////////////////////////////
    /// Corner Posts
    ////////////////////////////////////////////////////////////////////////////////

    /**************************************************************************
	*
	*	Checks both ends of each built wall for a needed corner post
	**************************************************************************/
    private void CheckBuiltWallsForCorners()
    {
        foreach (var _wall in builtWalls)
        {
            Vector3 _spot = Vector3.zero;

            // A wall centred on a half x runs along x, so its ends lie ±0.5 in x: (2.5, y, 4)
            // gives (3, y, 4) and (2, y, 4). Otherwise the ends lie ±0.5 in z.
            if ((_wall.transform.position.x % 1) != 0)
            {
                _spot = new Vector3(0.5f, 0, 0);
            }
            else
            {
                _spot = new Vector3(0, 0, 0.5f);
            }

            CheckIfNeedsPost(_wall.transform.position + _spot);
            CheckIfNeedsPost(_wall.transform.position - _spot);
        }
    }

    /**************************************************************************
	*
	*	Waits a frame, then checks both ends of each deleted wall position for a needed corner post
	**************************************************************************/
    private IEnumerator CheckDeletedWallsForCorners(List<Vector3> _positions)
    {
        // Waits one frame, checks the old ends the same way, then re-checks the existing posts.
        yield return null;

        foreach (Vector3 _position in _positions)
        {
            Vector3 _spot = Vector3.zero;

            if ((_position.x % 1) != 0)
            {
                _spot = new Vector3(0.5f, 0, 0);
            }
            else
            {
                _spot = new Vector3(0, 0, 0.5f);
            }

            CheckIfNeedsPost(_position + _spot);
            CheckIfNeedsPost(_position - _spot);
        }

        StartCoroutine(DelayCheckExistingPosts());
    }

    /**************************************************************************
	*
	*	Creates a corner post at the given position if none exists there and the walls,
	*	doors and windows around it form a corner or an end
	**************************************************************************/
    private void CheckIfNeedsPost(Vector3 _position)
    {
        if (CheckIfPostExists(_position))
        {
            return;
        }

        List<GameObject> walls = new List<GameObject>();
        // A sphere of radius 0.5 swept 0.5 upward collects each distinct wall, door or window near
        // the point.
        foreach (RaycastHit hit in Physics.SphereCastAll(_position, 0.5f, Vector3.up, 0.5f))
        {
            if (hit.collider.GetComponentInParent<Wall>() != null)
            {
                GameObject _hit = hit.collider.GetComponentInParent<Wall>().gameObject;

                if (!walls.Contains(_hit))
                {
                    walls.Add(_hit);
                }
            }
            else if (hit.collider.GetComponentInParent<Door>() != null)
            {
                GameObject _doorHit = hit.collider.GetComponentInParent<Door>().gameObject;

                if (!walls.Contains(_doorHit))
                {
                    walls.Add(_doorHit);
                }
            }
            else if (hit.collider.GetComponentInParent<Window>() != null)
            {
                GameObject _windowHit = hit.collider.GetComponentInParent<Window>().gameObject;

                if (!walls.Contains(_windowHit))
                {
                    walls.Add(_windowHit);
                }
            }
        }

        // Sums |local x| and |local z| over those structures. Two x walls in a line at (2.5, 4)
        // and (3.5, 4) give 6 and 8, both whole, so no post. A corner of (2.5, 4) and (3, 4.5)
        // gives 5.5, so a post. A lone wall end also gets one, and three or more structures get
        // none.
        float x = 0;
        float z = 0;

        foreach (GameObject _wall in walls)
        {
            x += Mathf.Abs(_wall.transform.localPosition.x);
            z += Mathf.Abs(_wall.transform.localPosition.z);
        }

        if (walls.Count < 3)
        {
            if (x % 1 != 0 || z % 1 != 0)
            {
                GameObject post = Instantiate(wallCornerPostPrefab, _position, Quaternion.identity);
                post.transform.SetParent(SaloonMap.instance.CornerPosts.transform, true);
                // The post takes the story that is active now.
                post.GetComponent<SaloonItem>().isSecondStory = SaloonMap.instance.secondStory;

                WallCornerPost cornerPost = post.GetComponent<WallCornerPost>();
                // The new post reads its surfaces at once.
                cornerPost.UpdateSurfaceReferences();
                cornerPost.CheckSurfaces(false);
            }
        }
    }

    /**************************************************************************
	*
	*	Waits two frames, then checks the existing corner posts
	**************************************************************************/
    private IEnumerator DelayCheckExistingPosts()
    {
        // Two frames pass before the existing posts re-check whether they are still needed.
        yield return null;
        yield return null;
        CheckExistingPosts();
    }

    /**************************************************************************
	*
	*	Lets every corner post check whether it is still needed
	**************************************************************************/
    private void CheckExistingPosts()
    {
        foreach (Transform item in SaloonMap.instance.CornerPosts.transform)
        {
            item.GetComponent<WallCornerPost>().CheckPostStillNeeded();
        }
    }

    /**************************************************************************
	*
	*	Returns true if a corner post already stands at the given position
	**************************************************************************/
    private bool CheckIfPostExists(Vector3 _position)
    {
        foreach (Transform item in SaloonMap.instance.CornerPosts.transform)
        {
            // Position match with Unity's tolerant Vector3 ==.
            if (item.position == _position)
            {
                return true;
            }
        }

        return false;
    }

    /**************************************************************************
	*
	*	Checks all loaded walls of both stories for needed corner posts
	**************************************************************************/
    public void CheckPostsNeededOnLoad()
    {
        // Appends the walls of both stories to builtWalls and checks their ends, then re-checks
        // the existing posts two frames later.
        foreach (Transform wall in SaloonMap.instance.Walls.transform)
        {
            builtWalls.Add(wall.gameObject);
        }

        foreach (Transform wall in SaloonMap.instance.WallsSecond.transform)
        {
            builtWalls.Add(wall.gameObject);
        }
        CheckBuiltWallsForCorners();
        StartCoroutine(DelayCheckExistingPosts());
    }
}
