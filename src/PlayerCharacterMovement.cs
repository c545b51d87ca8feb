/*
 * Drives a player-controlled character or pet each frame while the game timer runs, and sets the
 * agent speed to 0 when the game speed is 0. A left click that is not over UI frees any staff node
 * held, turns the clicked walkable surface into a Target, and routes through the stairs when the
 * click lands on the other story. The base-class steps then run in a fixed order: path correction,
 * moving, arrival check and model display. A pet instead picks a random free floor tile once and
 * keeps it as its standing target.
 */
using static DeadfallSaloon;
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.EventSystems;

public class PlayerCharacterMovement : CharacterMovement
{
    [Header("Conditions - Player Character")]
    public bool hasMovedToSecondStory;

    private void Start()
    {
        Target = transform.position;
    }

    private void Update()
    {
        if (Input.GetMouseButtonDown(1))
        {
            // A right click hides the destination circle; it does not change the Target.
            MouseClickCircle.instance.MouseIcon.gameObject.SetActive(false);
        }
        if (GameTimer.gameSpeed != 0)
        {
            //if character is a pet
            if (NPC.isAnimal)
            {
                // A pet claims its standing tile before the click is processed, so a player click
                // in the same frame can still overwrite Target.
                SetStandingTargetPet();       
            }
            DetectMouseClick();
            ChangePathIfDestinationNotReachable();
            Moving();
            CheckIfAtDestination();
            ShowModel();
        }
        else
        {
            Agent.speed = 0;
        }
    }

    public void DetectMouseClick()
    {
        // Clicks over a UI element are ignored so that pressing buttons does not move the
        // character.
        if (Input.GetMouseButtonDown(0) && !EventSystem.current.IsPointerOverGameObject())
        {
            if (CheckPlayerOrPetMovement())
            {
                if (StaffNodeAssigned != null)
                {
                    // The node is released as soon as the character is redirected, so other staff
                    // can use it.
                    StaffNodeAssigned.isOccupied = false;
                    StaffNodeAssigned = null;
                }
                if (Physics.Raycast(CameraToggles.instance.TownCamera.ScreenPointToRay(Input.mousePosition), out RaycastHit _hit))
                {
                    // Cleared for each ray hit, before the new route is chosen.
                    movingToStairs = false;
                    if (_hit.collider.CompareTag("Ground") || _hit.collider.CompareTag("Tile") || _hit.collider.CompareTag("Floor") || 
                        _hit.collider.CompareTag("Rug") || _hit.collider.CompareTag("Stairs"))
                    {
                        if (CheckIfStairsTargetRequired(_hit) == true)
                        {
                            SetStairsTarget();
                        }
                        else
                        {
                            Target = _hit.point;
                        }
                    }
                }
                // Called even when the ray misses or hits an untagged surface, so the circle is
                // then drawn at the previous Target.
                DrawMouseCircleDestination();
            }
        }
    }

    /// <summary>
    /// Returns true for any Stairs hit, or for a Floor whose SaloonItem story differs from the
    /// character's current story; Ground, Tile and Rug never need stairs. For example, clicking an
    /// upstairs Floor while downstairs gives true, and the hit point is saved as SecondaryTarget
    /// for after the stairs. SecondaryTarget is written for every non-stairs hit, even when the
    /// result is false.
    /// </summary>
    private bool CheckIfStairsTargetRequired(RaycastHit _hit)
    {
        bool requiresStairs = false;
        if (_hit.collider.CompareTag("Floor") && _hit.collider.gameObject.GetComponent<SaloonItem>().isSecondStory == true && CheckOnSecondStory() == false)
        {
            requiresStairs = true;
        }
        if (_hit.collider.CompareTag("Floor") && _hit.collider.gameObject.GetComponent<SaloonItem>().isSecondStory == false && CheckOnSecondStory() == true)
        {
            requiresStairs = true;
        }
        if (_hit.collider.CompareTag("Stairs"))
        {
            requiresStairs = true;
        }
        if (!_hit.collider.CompareTag("Stairs"))
        {
            SecondaryTarget = _hit.point;
        }
        return requiresStairs;
    }

    public override void DrawMouseCircleDestination()
    {
        if (CheckPlayerOrPetMovement())
        {
            MouseClickCircle.instance.MouseIcon.gameObject.SetActive(true);
            // Raised 0.2 above the target so the circle is not hidden inside the surface.
            MouseClickCircle.instance.transform.position = new Vector3(Target.x, Target.y + 0.2f, Target.z);
        }
    }

    /// <summary>
    /// Runs only until StandTile is set. It scans every tile for a floor that has no item, NPC or
    /// chair overlaps and is not already claimed.
    /// </summary>
    void SetStandingTargetPet()
    {
        if (StandTile != null)
            return;

        List<Tile> availableTile = new List<Tile>();
        availableTile.Clear();
        Tile[,] tileGrid = SaloonMap.instance.RoomTiles.TileGrid;
        int totalI = tileGrid.GetUpperBound(0);
        int totalY = tileGrid.GetUpperBound(1);
        for (int i = tileGrid.GetLowerBound(0); i <= totalI; i++)
        {
            for (int y = tileGrid.GetLowerBound(1); y <= totalY; y++)
            {
                Tile _tile = tileGrid[i, y];
                if (_tile.FloorAttached != null && _tile.FloorAttached.itemOverlaps <= 0 && _tile.FloorAttached.npcOverlaps <= 0 && _tile.FloorAttached.chairOverlaps <= 0)
                {
                    if (!_tile.FloorAttached.spokenForByNPC)
                    {
                        availableTile.Add(_tile);
                    }
                }
            }
        }
        if (availableTile.Count >= 2)
        {
            // The integer Random.Range excludes its upper bound, so with 5 candidates the index is
            // 0 to 3. With fewer than two candidates no tile is picked, and the scan repeats next
            // frame.
            StandTile = availableTile[Random.Range(0, availableTile.Count - 1)];
        }
        if (StandTile != null)
        {
            // Claiming the floor makes other NPCs' scans skip this tile.
            StandTile.FloorAttached.spokenForByNPC = true;
            Target = StandTile.gameObject.transform.position;

            MouseClickCircle.instance.MouseIcon.gameObject.SetActive(false);
        }
    }

    public void AddPlayerCharacterMovement(PlayerCharacterMovement _Movement)
    {
        PlayerCharacterMovementAttached = _Movement;
    }
}
