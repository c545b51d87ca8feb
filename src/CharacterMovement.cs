/*
 * Drives one character's NavMeshAgent every frame. Update first fixes stopping rules, then, while
 * the game clock runs, calls the staff, drinking, movement, arrival, rotation, visibility and
 * stuck-path checks in a fixed order. Targets come from setters that reserve shared scene objects
 * (sitting, customer, bar, staff and overflow nodes, floor tiles) by setting their isOccupied or
 * spokenForByNPC flags, and the matching release code has to clear them again. Changing floors
 * takes two steps: Target points at a stairs node and SecondaryTarget holds the real goal until
 * CheckIfAtDestination moves the character across the stairs. Agent.speed also serves as state:
 * zero means stopped, moveSpeed means walking, and several checks read it that way.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.AI;

/// <summary>
/// Needs a NonPlayerCharacter and a NavMeshAgent on the same GameObject; Awake caches both and
/// every later method dereferences them without a null check.
/// </summary>
public class CharacterMovement : MonoBehaviour
{
    [Header ("Movement Target")]
    public Vector3 Target;
    [HideInInspector] public GameObject Model;

    [Header ("Distance To Target")]
    public float distanceToTarget = 0.2f;

    [Header ("Player Character")]
    public PlayerCharacterMovement PlayerCharacterMovementAttached;

    [HideInInspector] public SaloonItem ItemHeld;
    /// <summary>
    /// Staff work spot. The serving and cooking routines clear it when a trip ends, so
    /// SetStaffNodeTarget looks for a new one on the next frame.
    /// </summary>
    public StaffNode StaffNodeAssigned;
    /// <summary>
    /// Waiting spot outside for staff who found no free work node; SetStaffNodeTarget frees it as
    /// soon as a real staff node is assigned.
    /// </summary>
    public OverflowNode OverflowNodeAssigned;
    public CustomerNode CustomerNodeAssigned;
    public SittingNode SittingNodeAssigned;
    /// <summary>
    /// Counter spot taken by SeekBarcounterForNewDrink, stored as a CustomerNode because the
    /// counter lists its spots in CustomerNodes.
    /// </summary>
    public CustomerNode BarNodeAssigned;
    [HideInInspector] public NavMeshAgent Agent;
    [HideInInspector] public NonPlayerCharacter NPC;

    [Header ("Second Story")]
    public bool movingToStairs = false;
    /// <summary>
    /// Real goal behind a stairs trip. Vector3.zero means none, and SetSecondaryTargetAsMain then
    /// leaves Target unchanged.
    /// </summary>
    public Vector3 SecondaryTarget;

    [Header ("Special Movement")]
    private SaloonItem TableSelected;
    /// <summary>
    /// Counter item a cook is walking to or standing at; null between trips.
    /// </summary>
    private SaloonItem CounterSelected;

    [Header("Other")]
    public bool modelVisible;
    /// <summary>
    /// Drinker this server has picked. SelectCustomer reads other characters' copies of this field
    /// to drop a customer who is already claimed.
    /// </summary>
    private NonPlayerCharacter ServingCustomer;
    /// <summary>
    /// Reserved floor tile. Code that drops this tile clears the floor's spokenForByNPC flag first,
    /// so the tile becomes free for others.
    /// </summary>
    public Tile StandTile;
    public GameObject SaloonEntryNodeSelected;
    /// <summary>
    /// Counts blocked-path frames spent upstairs; reaching 20 triggers StuckTeleportToStairNode and
    /// resets the count to zero.
    /// </summary>
    private int stuckAttemptsUpstairs = 0;

    private void Awake()
    {
        // Both components are fetched once; the agent can be disabled and enabled later, but the
        // reference stays the same.
        NPC = GetComponent<NonPlayerCharacter>();
        Agent = GetComponent<NavMeshAgent>();
    }

    private void Update()
    {
        // Runs before anything else, so a character that has wandered far off is taken out of the
        // saloon before this frame's checks read inSaloon.
        if (NPC.inSaloon)
        {
            CheckIfFarFromSaloon();
        }

        // Characters walking to the saloon stop half a unit short of their entry node; everyone
        // else stops exactly on the target.
        if (NPC.isWalkingToSaloon)
        {
            Agent.stoppingDistance = 0.5f;
        }
        else
        {
            Agent.stoppingDistance = 0;
        }

        // Runs every frame, but SetStaffNodeTarget returns at once while a node is held or the
        // character is not hired, so a search only happens after a node is released.
        if (NPC.isHired || NPC.isPlayerCharacter)
        {
            SetStaffNodeTarget();
        }

        // Called every frame for an unhired spouse, which also clears that spouse's work flags
        // every frame.
        if (NPC.isSpouse && !NPC.isHired)
        {
            SetStandingTargetSpouse();
        }

        // Order matters. The staff and drinking routines may set a new Target before Moving passes
        // it to the agent, and DistanceRequiredToTarget runs after Moving, so Moving compares
        // against the radius from the previous frame.
        if (DeadfallSaloon.GameTimer.gameSpeed != 0)
        {
            SpecialStaffMovement();

            SeekBarcounterForNewDrink();

            AdjustRadius();

            WalkToSaloon();
            
            Moving();

            DistanceRequiredToTarget();

            CheckIfAtDestination();

            CheckRotation();

            ShowModel();

            TurnToClosestDrinker();

            ResetPosition();

            ChangePathIfDestinationNotReachable();
        }
        else
        {
            // While paused only the speed is zeroed; the agent keeps its destination, and Moving
            // restores the speed once the clock runs again.
            Agent.speed = 0;
        }

        // Makes the paired work states exclusive: serving a table ends bartending, bringing food
        // ends cooking, and leaving ends sexing.
        if (NPC.isServingTable)
        {
            NPC.isBartending = false;
        }

        if (NPC.isBringingFood)
        {
            NPC.isCooking = false;
        }

        if (NPC.isSexing && NPC.isLeavingSaloon)
        {
            NPC.isSexing = false;
        }
    }

    /// <summary>
    /// Sends Target to the agent again on every frame, so any method that changes Target takes
    /// effect on the next call. The arrival stop runs even while the agent is disabled.
    /// </summary>
    public void Moving()
    {
        if (Agent.enabled)
        {
            Agent.speed = DeadfallSaloon.GameTimer.moveSpeed;
            Agent.acceleration = DeadfallSaloon.GameTimer.accelerationSpeed;
            Agent.SetDestination(Target);
        }

        if (CalcDistance(Target, transform.position) <= distanceToTarget)
        {
            StopMoving();
        }
    }

    public float CalcDistance(Vector3 a, Vector3 b)
    {
        var deltaX = a.x - b.x;
        var deltaY = a.y - b.y;
        var deltaZ = a.z - b.z;

        var calcI = (deltaX * deltaX) + (deltaY * deltaY) + (deltaZ * deltaZ);

        return Mathf.Sqrt(calcI);
    }

    /// <summary>
    /// Later checks override earlier ones, so the last matching rule wins. Example: a hired server
    /// with isServingTable set gets 0.5 from the else branch, skips the staff rule because it is
    /// serving, then gets 2.0; hired characters of occupation 5 or 6 always end at 0.1.
    /// </summary>
    private void DistanceRequiredToTarget()
    {
        if (NPC.inSaloon && !NPC.isStaff)
        {
            distanceToTarget = 0.1f;
        }
        else
        {
            distanceToTarget = 0.5f;
        }

        if (NPC.isWalkingToSaloon)
        {
            distanceToTarget = 2;
        }
        if (NPC.isRiding || NPC.isLeavingSaloon)
        {
            distanceToTarget = 3;
        }

        if (NPC.isWalkingToCounter || (NPC.isStaff && !NPC.isServingTable && !NPC.isBringingFood))
        {
            distanceToTarget = 0.5f;
        }

        if (NPC.isServingTable)
        {
            distanceToTarget = 2.0f;
        }
        if (NPC.isBringingFood)
        {
            distanceToTarget = 1.5f;
        }

        if (NPC.isHired && NPC.staffOccupation == 6)
        {
            distanceToTarget = 0.1f;
        }

        if (NPC.isHired && NPC.staffOccupation == 5)
        {
            distanceToTarget = 0.1f;
        }
    }

    /// <summary>
    /// The sections below are independent and all run in one call, so one frame can finish a stairs
    /// hop and also register an arrival at a business.
    /// </summary>
    public void CheckIfAtDestination()
    {
        // Hides the click marker once this selected player or pet is no longer moving at full
        // speed.
        if (PlayerCharacterMovementAttached != null && Agent.speed != DeadfallSaloon.GameTimer.moveSpeed && CheckPlayerOrPetMovement())
        {
            MouseClickCircle.instance.MouseIcon.gameObject.SetActive(false);
        }

        // The walking flag is cleared before the checks, so the arrival is handled once; if any
        // check fails, the character goes through CannotEnterSaloon and does not try again.
        if (NPC.isWalkingToSaloon && !NPC.isHired && !NPC.isLeavingSaloon && CalcDistance(Target, transform.position) <= distanceToTarget)
        {
            NPC.isWalkingToSaloon = false;

            if (DeadfallSaloon.PlayerSaloon.CheckRoomInSaloon() && CheckEnterClosed() && CheckEnterBrawl() && CheckPathOpen(Target))
            {
                EnterSaloon();
            }
            else
            {
               CannotEnterSaloon(LeaveReason.Various);
            }
        }

        //DECIDING IF NPC SITTING OR NOT
        if (NPC.DesiredActivity == SaloonTargetActivity.Drinking && NPC.inSaloon && !NPC.isHired && !NPC.isPlayerCharacter && !NPC.isWalkingToCounter && transform.position == Target && NPC.customerHourCountdown != -1 && SittingNodeAssigned != null)
        {
            // The exact position == Target test holds once StopMoving has copied the position into
            // Target. A customerHourCountdown of -1, set by CannotEnterSaloon, keeps a turned-away
            // customer from sitting.
            transform.rotation = SittingNodeAssigned.transform.rotation;
            NPC.isSitting = true;
        }

        //CHECK IF NODE REACHED ON COUNTER
        if (BarNodeAssigned != null && NPC.isWalkingToCounter && CalcDistance(Target, transform.position) <= distanceToTarget)
        {
            // A remark is possible only before the first serve, with a 1 in 5 chance.
            if (Random.Range(0, 5) == 0 && !NPC.beenServed)
            {
                BartenderSpeak();
            }

            // ServeOrder runs on every frame that the customer stays within range of the counter
            // node; beenServed gates only the bartender remark here. A 1 in 30 chance per frame
            // then frees the counter spot and sends the customer to a stand tile.
            DeadfallSaloon.PlayerSaloon.ServeOrder(NPC);
            NPC.beenServed = true;

            if (Random.Range(0, 30) == 0)
            {
                NPC.isWalkingToCounter = false;
                BarNodeAssigned.isOccupied = false;
                BarNodeAssigned = null;

                // SetStandingTarget calls CannotEnterSaloon when no tile is free, so leaving the
                // counter can send the customer home.
                SetStandingTarget();

                if (Random.Range(0, 5) == 0)
                {
                    SpeechBlurb(BlurbType.CustomerServedBar, null);
                }
            }
        }

        //SETTING NPC SIT OR STAND WHEN COMPLETE TARGET
        if (NPC.DesiredActivity == SaloonTargetActivity.Gambling && NPC.inSaloon && !NPC.isHired && !NPC.isPlayerCharacter && transform.position == Target && NPC.customerHourCountdown != -1)
        {
            // A seating node uses its chair's rotation. Any other customer node marks the gambler
            // as standing, and CheckRotation clears both gambling flags once the character is off
            // its node.
            if (CustomerNodeAssigned != null && CustomerNodeAssigned.isSeating)
            {
                transform.rotation = CustomerNodeAssigned.ChairAssigned.transform.rotation;
                NPC.isSitting = true;
                NPC.isGamblingSitting = true;
            }
            else
            {
                NPC.isGamblingStanding = true;
            }
        }

        //CHECK IF AT STAIRS NODE, MOVE TO NEXT NODE
        if (movingToStairs && CalcDistance(Target, transform.position) <= distanceToTarget && CheckStairsNodePosition())
        {
            // The agent is disabled around the position change because an enabled NavMeshAgent
            // drives the transform itself. After the hop the saved SecondaryTarget becomes Target.
            Agent.enabled = false;
            movingToStairs = false;
            transform.position = CheckStairsTeleportDestination();

            SetSecondaryTargetAsMain();

            Agent.enabled = true;
        }

        //CHECK IF ARRIVED AT BUSINESS, PURCHASE FROM BUSINESS
        if (NPC.isWalkingToBusiness && CalcDistance(Target, transform.position) <= distanceToTarget)
        {
            // Both flags clear on arrival, including for rival-saloon seekers, whose trip also
            // ends here.
            NPC.isWalkingToBusiness = false;
            NPC.isSeekingRivalSaloon = false;

            // Every built business with the destination number gets a purchase; the loop does not
            // stop at the first match.
            foreach (Business busi in Lists.BusinessesBuilt)
            {
                if (busi.businessNumber == NPC.destinationBusinessNumber)
                {
                    busi.PurchaseFromBusiness(NPC.GetWealthRating());
                }
            }

            // Travellers head to a random traveller node after buying; townsfolk get no new target
            // here.
            if (NPC.isTraveller)
            {
                NPC.currentActivity = GameText.activityLeavingTown;
                Target = TownMap.instance.TravellersNode[Random.Range(0, TownMap.instance.TravellersNode.Count)].transform.position;
            }
        }

        //SPOUSE AND PETS OCCASIONALLY GIVE UP THEIR STAND TILE
        if (NPC.isSpouse || NPC.isAnimal)
        {
            // On each frame at its target, an unhired spouse has a 1 in 700 chance and a pet a 1
            // in 1000 chance to give up its tile. The spouse picks a new tile at once; the pet
            // gets no new tile here.
            if (!NPC.isHired && CalcDistance(Target, transform.position) <= distanceToTarget)
            {
                if (NPC.isSpouse && Random.Range(0, 700) == 0)
                {
                    if (StandTile != null)
                    {
                        StandTile.FloorAttached.spokenForByNPC = false;
                    }

                    StandTile = null;
                    SetStandingTargetSpouse();
                }

                if (NPC.isAnimal && Random.Range(0, 1000) == 0)
                {
                    if (StandTile != null)
                    {
                        StandTile.FloorAttached.spokenForByNPC = false;
                    }

                    StandTile = null;
                }
            }
        }
    }

    /// <summary>
    /// Zero speed is the stopped state that other checks test for, and copying the position into
    /// Target keeps Moving from starting the walk again.
    /// </summary>
    private void StopMoving()
    {
        Agent.speed = 0;
        Target = transform.position;
    }

    /// <summary>
    /// Servers and cooks on a trip return early, so the LookAt facing set by their own routines is
    /// kept.
    /// </summary>
    private void CheckRotation()
    {
        if (NPC.isServingTable || NPC.isBringingFood)
        {
            return;
        }

        //CHECK IF STAFF IN NODE AND SET ROTATION
        if ((NPC.isHired || NPC.isPlayerCharacter) && StaffNodeAssigned != null && CalcDistance(StaffNodeAssigned.transform.position, transform.position) <= distanceToTarget)
        {
            // Snaps to the node's rotation. Each occupation flag below turns on only once the
            // rotation matches and the agent is stopped.
            if (transform.rotation != StaffNodeAssigned.transform.rotation)
            {
                transform.rotation = StaffNodeAssigned.transform.rotation;
            }

            // For occupation 5 this branch can only turn isSitting on, because the outer test
            // skips it once the character is sitting; nothing in this method clears it.
            if (NPC.staffOccupation == 5 && transform.rotation == StaffNodeAssigned.transform.rotation && !NPC.isSitting)
            {
                if (Agent.speed == 0)
                {
                    NPC.isSitting = true;
                }
                else
                {
                    NPC.isSitting = false;
                }
            }

            if (NPC.staffOccupation == 6 && transform.rotation == StaffNodeAssigned.transform.rotation)
            {
                if (Agent.speed == 0)
                {
                    NPC.isBouncing = true;
                }
                else
                {
                    NPC.isBouncing = false;
                }
            }

            if (NPC.staffOccupation == 0 && transform.rotation == StaffNodeAssigned.transform.rotation)
            {
                if (Agent.speed == 0)
                {
                    NPC.isBartending = true;
                }
                else
                {
                    NPC.isBartending = false;
                }
            }

            if (NPC.staffOccupation == 1 && transform.rotation == StaffNodeAssigned.transform.rotation)
            {
                if (Agent.speed == 0)
                {
                    NPC.isCooking = true;
                }
                else
                {
                    NPC.isCooking = false;
                }
            }

            if (NPC.staffOccupation == 3 && transform.rotation == StaffNodeAssigned.transform.rotation)
            {
                if (Agent.speed == 0)
                {
                    NPC.isProstituting = true;
                }
                else
                {
                    NPC.isProstituting = false;
                }
            }

            // Standing at a staff node counts as being in the saloon.
            if (!NPC.inSaloon)
            {
                NPC.inSaloon = true;
            }
        }
        else
        {
            // Away from the staff node all four work flags are cleared, so a worker who walks off
            // leaves the work state.
            NPC.isBouncing = false;
            NPC.isBartending = false;
            NPC.isCooking = false;
            NPC.isProstituting = false;
        }

        // Customers at their node face the node's rotation; anyone away from a customer node loses
        // both gambling flags.
        if (CustomerNodeAssigned != null && CalcDistance(Target, transform.position) <= distanceToTarget)
        {
            if (transform.rotation != CustomerNodeAssigned.transform.rotation)
            {
                transform.rotation = CustomerNodeAssigned.transform.rotation;
            }
        }
        else
        {
            NPC.isGamblingSitting = false;
            NPC.isGamblingStanding = false;
        }

        // A seated drinker at the target turns to the sitting node's rotation.
        if (SittingNodeAssigned != null && CalcDistance(Target, transform.position) <= distanceToTarget && transform.rotation != SittingNodeAssigned.transform.rotation)
        {
            transform.rotation = SittingNodeAssigned.transform.rotation;
        }
    }

    /// <summary>
    /// Returns false only when a path was calculated and is partial or invalid. If CalculatePath
    /// itself returns false, the target counts as open.
    /// </summary>
    public bool CheckPathOpen(Vector3 _Target)
    {
        NavMeshPath CheckPath = new();

        if (Agent.CalculatePath(_Target, CheckPath) && CheckPath.status != NavMeshPathStatus.PathComplete)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// Runs every frame. While the path is blocked the agent is halted, and the steps below choose
    /// a fallback by the kind of character.
    /// </summary>
    public void ChangePathIfDestinationNotReachable()
    {
        // Characters with isSexing skip the blocked-path handling entirely.
        if (NPC.isSexing)
        {
            return;
        }

        if (!CheckPathOpen(Target))
        {
            Agent.speed = 0;

            if (SittingNodeAssigned != null)
            {
                Debug.Log(NPC.GetFullName() + " | " + SittingNodeAssigned.name + " | " + SittingNodeAssigned.ChairAssigned.itemNumberObject);
            }

            if (StandTile != null)
            {
                Debug.Log(NPC.GetFullName() + " | " + StandTile.name + " | " + StandTile.transform.position);
            }

            if (CustomerNodeAssigned != null)
            {
                Debug.Log(NPC.GetFullName() + " | " + NPC.DesiredActivity.ToString() + " " + CustomerNodeAssigned.name);
            }

            Debug.Log(NPC.GetFullName() + " | Animal: " + NPC.isAnimal + " | Second Story: " + CheckOnSecondStory() + " | CANNOT REACH TARGET");

            // A blocked spouse frees its tile here, and the branch further down picks a new one.
            if (NPC.isSpouse)
            {
                if (StandTile != null)
                {
                    StandTile.FloorAttached.spokenForByNPC = false;
                }

                StandTile = null;
            }

            // The player character simply stops where it stands.
            if (PlayerCharacterMovementAttached != null)
            {
                Target = transform.position;
            }

            // Hired staff move to the overflow area, which is assigned once; the Blocked blurb
            // fires on every blocked frame.
            if (NPC.isHired)
            {
                SetStaffOverflowTarget();
                SpeechBlurb(BlurbType.Blocked, null);
            }

            // Upstairs customers and staff get 20 blocked frames before being teleported to the
            // upper stairs node. If the original goal is reachable after that, the leave logic
            // below is skipped.
            if (CheckOnSecondStory() && !NPC.isAnimal && !NPC.isPlayerCharacter)
            {
                stuckAttemptsUpstairs += 1;

                if (stuckAttemptsUpstairs >= 20)
                {
                    StuckTeleportToStairNode();
                    stuckAttemptsUpstairs = 0;

                    if (CheckPathOpen(Target))
                    {
                        return;
                    }
                }
            }

            // Spouses pick a new tile and stop here, pets only lose their tile, and other
            // customers leave with the CannotReach reason.
            if (NPC.inSaloon && !NPC.isHired && !NPC.isPlayerCharacter)
            {
                if (NPC.isSpouse || NPC.isAnimal)
                {
                    if (StandTile != null)
                    {
                        StandTile.FloorAttached.spokenForByNPC = false;
                    }
                    
                    StandTile = null;

                    if (NPC.isSpouse)
                    {
                        SetStandingTargetSpouse();
                        return;
                    }
                }
                else
                {
                    NPC.LeaveSaloon(LeaveReason.CannotReach);
                }
            }
        }
    }

    /// <summary>
    /// Characters with AnimalBehaviour keep their radius. Riders get a wider radius of 1.0 and
    /// walkers 0.05.
    /// </summary>
    private void AdjustRadius()
    {
        if (GetComponent<AnimalBehaviour>() == null)
        {
            if (NPC.isRiding)
            {
                Agent.radius = 1.0f;
            }
            else
            {
                Agent.radius = 0.05f;
            }
        }
    }

    /// <summary>
    /// Toggles every child of the character. A hired occupation-3 worker linked to a type-113 bed,
    /// or a sexing customer standing at its node, returns early and keeps the children's current
    /// state.
    /// </summary>
    public void ShowModel()
    {
        if (NPC.staffOccupation == 3 && NPC.isHired)
        {
            foreach (SaloonItem item in Lists.SaloonItemsBuilt)
            {
                if (item.itemNumber == 113 && item.GetComponent<BrothelBed>().Prostitute == NPC)
                {
                    return;
                }
            }
        }

        if (NPC.isSexing && CustomerNodeAssigned != null && CalcDistance(CustomerNodeAssigned.transform.position, transform.position) <= distanceToTarget)
        {
            Debug.Log(NPC.GetFullName() + " AT NODE");
            return;
        }

        foreach (Transform child in transform)
        {
            // Visible when walking at full speed or in one of the listed roles, unless upstairs
            // while the second story is hidden and the exterior view is off. A spouse that fails
            // the first test is left as it is, not hidden.
            if (Agent.speed == DeadfallSaloon.GameTimer.moveSpeed || NPC.inSaloon || NPC.isPlayerCharacter || NPC.isHired || NPC.isAnimal)
            {
                if (!SaloonMap.instance.showExterior)
                {
                    if (CheckOnSecondStory() && !SaloonMap.instance.secondStory)
                    {
                        modelVisible = false;
                        child.gameObject.SetActive(false);
                    }
                    else
                    {
                        modelVisible = true;
                        child.gameObject.SetActive(true);
                    }
                }
                else
                {
                    modelVisible = true;
                    child.gameObject.SetActive(true);
                }
            }
            else if (!NPC.isSpouse)
            {
                modelVisible = false;
                child.gameObject.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Fires only on the tick when largeCounter equals whenToComeInSaloon exactly; a skipped tick
    /// never matches. A counter of zero or any saloon-related state returns early.
    /// </summary>
    public void WalkToSaloon()
    {
        if (NPC.isWalkingToSaloon || NPC.isSeekingRivalSaloon || NPC.inSaloon || NPC.isLeavingSaloon || DeadfallSaloon.GameTimer.largeCounter == 0)
        {
            return;
        }

        if (DeadfallSaloon.GameTimer.largeCounter == NPC.whenToComeInSaloon)
        {
            NPC.isLeavingSaloon = false;
            NPC.isWalkingToSaloon = true;

            // Each visit draws a random entry node, and arriving there starts the entry checks in
            // CheckIfAtDestination.
            SaloonEntryNodeSelected = TownMap.instance.SaloonEntryNode[Random.Range(0, TownMap.instance.SaloonEntryNode.Count)];

            Target = SaloonEntryNodeSelected.transform.position;
            NPC.currentActivity = GameText.activityWalkingToSaloon;

            // Travellers arrive on a generated horse, which HideHorse hides once they enter.
            if (NPC.isTraveller)
            {
                GenerateAssets.instance.GenerateTravelHorse(NPC, Model);
                NPC.currentActivity = GameText.activityRidingToSaloon;
            }
        }
    }

    /// <summary>
    /// Update does not call this method. The home branch runs only when no other destination flag
    /// is set, so the business and rival branches take priority.
    /// </summary>
    public void WalkInTown()
    {
        if (NPC.isHired || NPC.isSpouse)
        {
            return;
        }

        //WALKING NON TRAVELLER TO BUSINESS
        if (Random.Range(0, 24) == 0 && !NPC.isTraveller && !NPC.inSaloon && !NPC.isWalkingToSaloon && !NPC.isSeekingRivalSaloon && !NPC.isWalkingToBusiness && !NPC.hasSeekedBusinessForDay && DeadfallSaloon.GameTimer.hour >= 6 & DeadfallSaloon.GameTimer.hour <= 18)
        {
            // A 1 in 24 chance per call, only from hour 6 to hour 18 inclusive and once per day.
            // The daily flag is set before the pick, so a failed pick still uses up the day.
            NPC.hasSeekedBusinessForDay = true;

            BuildingNode SelectBusiness = FindBusinessToGoTo();

            if (SelectBusiness != null)
            {
                NPC.destinationBusinessNumber = SelectBusiness.GetComponentInChildren<Business>().businessNumber;
                Target = SelectBusiness.EntryNode.transform.position;
                NPC.isWalkingToBusiness = true;
                NPC.currentActivity = GameText.activityWalkingToBusiness;
            }
        }

        //WALKING RIVAL SALOON TO PLAYERS SALOON
        if (NPC.isSeekingRivalSaloon && !NPC.hasSeekedBusinessForDay && DeadfallSaloon.GameTimer.largeCounter == NPC.whenToComeInSaloon)
        {
            // Rival-saloon seekers use the same tick rule as WalkToSaloon and go to business
            // number 36, a number that FindBusinessToGoTo never returns.
            NPC.hasSeekedBusinessForDay = true;
            NPC.destinationBusinessNumber = 36;

            for (int i = 0; i < TownMap.instance.BusinessNodes.Length; i++)
            {
                if (TownMap.instance.BusinessNodes[i].buildingNumber == NPC.destinationBusinessNumber)
                {
                    Target = TownMap.instance.BusinessNodes[i].EntryNode.transform.position;
                    NPC.isWalkingToBusiness = true;
                    NPC.isWalkingToSaloon = false;

                    NPC.currentActivity = GameText.activityWalkingToRivalSaloon;
                }
            }
        }

        //WALKING HOME IF NOT ANYWHERE ELSE
        if (!NPC.isTraveller && !NPC.inSaloon && !NPC.isWalkingToSaloon && !NPC.isWalkingToBusiness)
        {
            // FindHouseToReturnTo returns Vector3.zero when no house matches, and that value
            // becomes the target.
            var setNewTarget = FindHouseToReturnTo(NPC.houseNumber);

            // The activity text changes only when the target changes, so it is not rewritten on
            // every call.
            if (Target != setNewTarget)
            {
                NPC.currentActivity = GameText.activityWalkingHome;
            }

            Target = setNewTarget;

            // Exact equality holds only after StopMoving has copied the position into Target.
            if (transform.position == Target)
            {
                NPC.currentActivity = GameText.activityAtHome;
                NPC.isLeavingSaloon = false;
            }
        }
    }

    /// <summary>
    /// Tries one random slot with no retry. An empty slot or number 36 returns null, and the caller
    /// does nothing for that call.
    /// </summary>
    private BuildingNode FindBusinessToGoTo()
    {
        BuildingNode Business = null;

        int i = Random.Range(0, TownMap.instance.BusinessNodes.Length);
        Business = TownMap.instance.BusinessNodes[i];

        if (!Business.containsBuilding || Business.buildingNumber == 36)
        {
            Business = null;
        }

        return Business;
    }

    /// <summary>
    /// Linear search where the first match wins; returns Vector3.zero when no house has the number.
    /// </summary>
    private Vector3 FindHouseToReturnTo(int _houseNumber)
    {
        Vector3 newTarget = Vector3.zero;

        foreach (House Housey in Lists.HousesBuilt)
        {
            if (Housey.houseNumber == _houseNumber)
            {
                newTarget = Housey.GetComponentInParent<BuildingNode>().EntryNode.transform.position;
                break;
            }
        }
        return newTarget;
    }

    /// <summary>
    /// Reparents with world position kept, which changes localPosition and therefore what
    /// CheckOnSecondStory reports.
    /// </summary>
    private void EnterSaloon()
    {
        if (!NPC.isHired && !NPC.isPlayerCharacter)
        {
            NPC.transform.SetParent(SaloonMap.instance.SaloonCustomers.transform, true);
        }
        else
        {
            NPC.transform.SetParent(SaloonMap.instance.SaloonStaff.transform, true);
        }

        NPC.inSaloon = true;
        NPC.currentActivity = GameText.activityEnteringSaloon;

        // Hired staff are not given a countdown.
        if (!NPC.isHired)
        {
            NPC.StartCountdown();
        }

        if (NPC.isHired || NPC.isPlayerCharacter)
        {
            SetStaffNodeTarget();
        }
        else
        {
            if (NPC.DesiredActivity == SaloonTargetActivity.Drinking && !NPC.isSpouse)
            {
                SetSittingTarget();
            }

            // Drinkers fall back to a stand tile only when no seat was found; SetStandingTarget
            // ends in CannotEnterSaloon if no tile is free either.
            if (SittingNodeAssigned == null && CustomerNodeAssigned == null && NPC.DesiredActivity == SaloonTargetActivity.Drinking && !NPC.isSpouse)
            {
                SetStandingTarget();
            }

            if (NPC.DesiredActivity == SaloonTargetActivity.Sex)
            {
                NPC.isSexing = true;
                SetCustomerNodeTarget(3);
            }

            if (NPC.DesiredActivity == SaloonTargetActivity.Gambling)
            {
                NPC.isGambling = true;
                SetCustomerNodeTarget(4);
            }
        }

        // The horse is hidden only for characters who are not already leaving.
        if (!NPC.isLeavingSaloon)
        {
            HideHorse();
        }
    }

    /// <summary>
    /// Tries the lower floor first and the upper floor only when the lower floor is full or has no
    /// free chair; fullness compares the Lower and Upper counts with their capacities.
    /// </summary>
    private void SetSittingTarget()
    {
        SittingNode SittingNodeSelected = null;

        if (DeadfallSaloon.PlayerSaloon.Lower.Count < DeadfallSaloon.PlayerSaloon.GetSaloonLowerCapacity())
        {
            List<SaloonItem> PossibleChairs = new();
            PossibleChairs.Clear();

            // Candidates are free, unrestricted chairs on the right floor, taken from standalone
            // chair items and from chairs attached to other items. Items numbered 110 are skipped
            // along with their attached chairs.
            foreach (SaloonItem House in Lists.SaloonItemsBuilt)
            {
                if (House.itemNumber != 110)
                {
                    if (House.GetComponent<Chair>() != null && !House.GetComponent<Chair>().SittingNodeAttached.isOccupied && !House.GetComponent<Chair>().onRestrictedArea && !House.isSecondStory)
                    {
                        PossibleChairs.Add(House);
                    }

                    foreach (SaloonItem TableChair in House.ChairsAttachedToTable)
                    {
                        if (TableChair.GetComponent<Chair>() != null && !TableChair.GetComponent<Chair>().SittingNodeAttached.isOccupied && !TableChair.GetComponent<Chair>().onRestrictedArea && !TableChair.isSecondStory)
                        {
                            PossibleChairs.Add(TableChair);
                        }
                    }
                }
            }

            if (PossibleChairs.Count >= 1)
            {
                SittingNodeSelected = PossibleChairs[Random.Range(0, PossibleChairs.Count)].GetComponentInChildren<SittingNode>();
            }

            if (SittingNodeSelected != null)
            {
                Target = SittingNodeSelected.transform.position;
                // Reserves the node and stores the chair's item number, so ResetNPCOnLoad can
                // rebuild the reservation after a load.
                SittingNodeSelected.isOccupied = true;
                SittingNodeAssigned = SittingNodeSelected;
                NPC.sittingNodeNumber = SittingNodeAssigned.ChairAssigned.itemNumberObject;
                NPC.CheckEnterBlurb();
            }
        }

        if (SittingNodeSelected != null)
        {
            return;
        }

        if (DeadfallSaloon.PlayerSaloon.Upper.Count < DeadfallSaloon.PlayerSaloon.GetSaloonUpperCapacity())
        {
            List<SaloonItem> PossibleChairs = new();
            PossibleChairs.Clear();

            foreach (SaloonItem House in Lists.SaloonItemsBuilt)
            {
                if (House.itemNumber != 110)
                {
                    if (House.GetComponent<Chair>() != null && !House.GetComponent<Chair>().SittingNodeAttached.isOccupied && !House.GetComponent<Chair>().onRestrictedArea && House.isSecondStory)
                    {
                        PossibleChairs.Add(House);
                    }

                    foreach (SaloonItem TableChair in House.ChairsAttachedToTable)
                    {
                        if (TableChair.GetComponent<Chair>() != null && !TableChair.GetComponent<Chair>().SittingNodeAttached.isOccupied && !TableChair.GetComponent<Chair>().onRestrictedArea && TableChair.isSecondStory)
                        {
                            PossibleChairs.Add(TableChair);
                        }
                    }
                }
            }

            if (PossibleChairs.Count >= 1)
            {
                SittingNodeSelected = PossibleChairs[Random.Range(0, PossibleChairs.Count - 1)].GetComponentInChildren<SittingNode>();
            }

            if (SittingNodeSelected != null)
            {
                Target = SittingNodeSelected.transform.position;
                SittingNodeSelected.isOccupied = true;
                SittingNodeAssigned = SittingNodeSelected;
                NPC.sittingNodeNumber = SittingNodeAssigned.ChairAssigned.itemNumberObject;

                // SetStairsTarget overwrites Target with a stairs node, so SecondaryTarget has to
                // be set after it to keep the seat as the final goal.
                SetStairsTarget();
                SecondaryTarget = SittingNodeSelected.transform.position;
                NPC.CheckEnterBlurb();
            }
        }
    }

    /// <summary>
    /// Scans every tile of a floor grid, both bounds inclusive, for a customer-accessible floor
    /// with no item, chair or NPC overlap that no one has claimed.
    /// </summary>
    private void SetStandingTarget()
    {
        Tile SelectedTile = null;
        List<Tile> PossibleTiles = new();

        if (DeadfallSaloon.PlayerSaloon.Lower.Count < DeadfallSaloon.PlayerSaloon.GetSaloonLowerCapacity())
        {
            PossibleTiles.Clear();

            Tile[,] _tileArray = SaloonMap.instance.RoomTiles.TileGrid;
            int lengthX = _tileArray.GetUpperBound(0);
            int lengthZ = _tileArray.GetUpperBound(1);

            for (int x = _tileArray.GetLowerBound(0); x <= lengthX; x++)
            {
                for (int z = _tileArray.GetLowerBound(1); z <= lengthZ; z++)
                {
                    Tile _currentTile = _tileArray[x, z];

                    if (_currentTile.FloorAttached != null && _currentTile.customerAccessible && _currentTile.FloorAttached.itemOverlaps <= 0 && _currentTile.FloorAttached.chairOverlaps <= 0 && _currentTile.FloorAttached.npcOverlaps <= 0 && !_currentTile.FloorAttached.spokenForByNPC)
                    {
                        PossibleTiles.Add(_currentTile);
                    }
                }
            }

            // A tile is picked only when there are at least two candidates.
            if (PossibleTiles.Count >= 2)
            {
                SelectedTile = PossibleTiles[Random.Range(0, PossibleTiles.Count - 1)];
            }

            if (SelectedTile != null)
            {
                StandTile = SelectedTile;

                // Claims the floor so other characters scanning the grid skip it.
                StandTile.FloorAttached.spokenForByNPC = true;

                Target = StandTile.gameObject.transform.position;

                NPC.CheckEnterBlurb();
            }
        }

        if (SelectedTile != null)
        {
            return;
        }

        if (DeadfallSaloon.PlayerSaloon.Upper.Count < DeadfallSaloon.PlayerSaloon.GetSaloonUpperCapacity())
        {
            PossibleTiles.Clear();

            // The upper grid also requires isSecondStoryTile, and a tile found here is reached
            // through the stairs.
            Tile[,] _tileArray = SaloonMap.instance.RoomTilesSecond.TileGrid;
            int lengthZ = _tileArray.GetUpperBound(0);
            int lengthX = _tileArray.GetUpperBound(1);

            for (int x = _tileArray.GetLowerBound(0); x <= lengthZ; x++)
            {
                for (int z = _tileArray.GetLowerBound(1); z <= lengthX; z++)
                {
                    Tile _currentTile = _tileArray[x, z];

                    if (_currentTile.FloorAttached != null && _currentTile.customerAccessible && _currentTile.FloorAttached.itemOverlaps <= 0 && _currentTile.FloorAttached.chairOverlaps <= 0 && _currentTile.FloorAttached.npcOverlaps <= 0 && !_currentTile.FloorAttached.spokenForByNPC && _currentTile.isSecondStoryTile)
                    {
                        PossibleTiles.Add(_currentTile);
                    }
                }
            }

            if (PossibleTiles.Count >= 2)
            {
                SelectedTile = PossibleTiles[Random.Range(0, PossibleTiles.Count - 1)];
            }

            if (SelectedTile != null)
            {
                StandTile = SelectedTile;

                StandTile.FloorAttached.spokenForByNPC = true;

                Target = StandTile.gameObject.transform.position;

                SetStairsTarget();
                SecondaryTarget = StandTile.gameObject.transform.position;

                NPC.CheckEnterBlurb();
            }
        }

        // With no tile on either floor the character is turned away.
        if (SelectedTile == null)
        {
            CannotEnterSaloon(LeaveReason.NoStandTile);
        }
    }

    /// <summary>
    /// Returns for anyone not hired, which includes an unhired player character, and for anyone who
    /// already has a node.
    /// </summary>
    public void SetStaffNodeTarget()
    {
        if (StaffNodeAssigned != null || !NPC.isHired)
        {
            return;
        }

        //CHECKING AT ENTRANCE FOR HIRED STAFF
        if (SaloonMap.instance.SwingingDoor.staffType == NPC.staffOccupation)
        {
            // The entrance gets the first chance when its staff type matches. The check receives
            // this mover, and the code then tests StaffNodeAssigned to see whether a node was
            // given.
            SaloonMap.instance.SwingingDoor.CheckForStaffNode(this.NPC, this);
        }

        //FINDING STAFF NODE
        if (StaffNodeAssigned == null)
        {
            foreach (SaloonItem newItem in Lists.SaloonItemsBuilt)
            {
                // Occupations 0 and 2 look only at items 600, 601 and 602 through
                // CheckForStaffNodeBar; other occupations match items on staffType.
                if (NPC.staffOccupation == 0 || NPC.staffOccupation == 2)
                {
                    if (newItem.itemNumber == 600 || newItem.itemNumber == 601 || newItem.itemNumber == 602)
                    {
                        newItem.CheckForStaffNodeBar(this.NPC, this);
                    }
                }
                else if (newItem.staffType == NPC.staffOccupation)
                {
                    newItem.CheckForStaffNode(this.NPC, this);
                }

                // The search stops at the first item that assigns a node.
                if (StaffNodeAssigned != null)
                {
                    break;
                }
            }
        }

        //SETTING TARGET
        if (StaffNodeAssigned != null)
        {
            Target = StaffNodeAssigned.gameObject.transform.position;

            // A node on the other floor, in either direction, is reached through the stairs, with
            // the node kept as SecondaryTarget.
            if (!CheckOnSecondStory() && StaffNodeAssigned.GetComponentInParent<SaloonItem>().isSecondStory)
            {
                SetStairsTarget();
                SecondaryTarget = StaffNodeAssigned.gameObject.transform.position;
            }

            if (CheckOnSecondStory() && !StaffNodeAssigned.GetComponentInParent<SaloonItem>().isSecondStory)
            {
                SetStairsTarget();
                SecondaryTarget = StaffNodeAssigned.gameObject.transform.position;
            }

            // A real node replaces any overflow spot, and the spot is freed for others.
            if (OverflowNodeAssigned != null)
            {
                OverflowNodeAssigned.isOccupied = false;
                OverflowNodeAssigned = null;
            }
        }
        else
        {
            SetStaffOverflowTarget();
        }
    }

    /// <summary>
    /// Returns while an overflow node is held, so it runs once per wait. It clears work state and
    /// inSaloon, resets the animator, then takes the first free overflow node in child order.
    /// </summary>
    private void SetStaffOverflowTarget()
    {
        if (OverflowNodeAssigned != null || NPC.isPlayerCharacter)
        {
            return;
        }

        NPC.isSitting = false;
        NPC.isPlayingPiano = false;
        NPC.inSaloon = false;
        NPC.isBouncing = false;
        NPC.isBartending = false;
        NPC.isCooking = false;
        NPC.isProstituting = false;
        GetComponent<CharacterAnimator>().ResetAnimator();

        foreach (Transform child in TownMap.instance.StaffOverflowGroup.transform)
        {
            if (!child.GetComponent<OverflowNode>().isOccupied)
            {
                OverflowNodeAssigned = child.GetComponent<OverflowNode>();
                OverflowNodeAssigned.isOccupied = true;
                Target = OverflowNodeAssigned.transform.position;
                
                SpeechBlurb(BlurbType.WaitingOutside, null);

                // Staff on the ground floor walk straight there; staff upstairs go through the
                // stairs with the node kept as SecondaryTarget.
                if (!CheckOnSecondStory())
                {
                    break;
                }

                SetStairsTarget();
                SecondaryTarget = OverflowNodeAssigned.transform.position;
                break;
            }
        }

        // With every overflow node taken, the worker is sent to a random saloon entry node
        // instead.
        if (OverflowNodeAssigned == null)
        {
            SaloonEntryNodeSelected = TownMap.instance.SaloonEntryNode[Random.Range(0, TownMap.instance.SaloonEntryNode.Count)];

            Target = SaloonEntryNodeSelected.transform.position;
        }
    }

    /// <summary>
    /// Called with 3 for Sex and 4 for Gambling. Only items whose first staff node is occupied
    /// supply free customer nodes, and a hired citizen of that type must stand within 2 units of
    /// the staff node kept from the scan; otherwise the customer is turned away.
    /// </summary>
    private void SetCustomerNodeTarget(int _staffType)
    {
        CustomerNode CustomerNodeSelected = null;
        StaffNode _staffNode = null;
        bool _staffMember = false;

        List<CustomerNode> PossibleNodes = new();

        foreach (SaloonItem tableNode in Lists.SaloonItemsBuilt)
        {
            if (tableNode.staffType == _staffType && tableNode.StaffNodes[0].isOccupied)
            {
                _staffNode = tableNode.StaffNodes[0];

                foreach (CustomerNode node in tableNode.CustomerNodes)
                {
                    if (!node.isOccupied)
                    {
                        PossibleNodes.Add(node);
                    }
                }
            }
        }

        if (PossibleNodes.Count != 0)
        {
            CustomerNodeSelected = PossibleNodes[Random.Range(0, PossibleNodes.Count - 1)];
        }

        if (CustomerNodeSelected != null)
        {
            foreach (NonPlayerCharacter guy in Lists.Citizens)
            {
                if (guy.isHired && guy.staffOccupation == _staffNode.staffType && CalcDistance(guy.transform.position, _staffNode.transform.position) <= 2)
                {
                    _staffMember = true;
                }
            }
        }

        if (CustomerNodeSelected != null && _staffMember)
        {
            Target = CustomerNodeSelected.transform.position;
            // Reserves the node so other customers' scans skip it.
            CustomerNodeSelected.isOccupied = true;
            CustomerNodeAssigned = CustomerNodeSelected;

            // A node on an upper-floor item is reached through the stairs, with the node kept as
            // SecondaryTarget.
            if (CustomerNodeSelected.GetComponentInParent<SaloonItem>().isSecondStory)
            {
                SetStairsTarget();
                SecondaryTarget = CustomerNodeSelected.transform.position;
            }
        }
        else
        {
            CannotEnterSaloon(LeaveReason.NoCustomerNode);
        }
    }

    /// <summary>
    /// Every child with a Stairs component overwrites Target, so with several stairs the last one
    /// in child order wins. Upstairs characters head for its upper node, ground-floor characters
    /// for a random bottom node.
    /// </summary>
    public void SetStairsTarget()
    {
        foreach (Transform stairs in SaloonMap.instance.Stairs.transform)
        {
            if (stairs.GetComponent<Stairs>() != null)
            {
                movingToStairs = true;

                if (CheckOnSecondStory())
                {
                    Target = stairs.GetComponent<Stairs>().UpperNode.transform.position;
                }
                else
                {
                    Target = stairs.GetComponent<Stairs>().BottomNode[Random.Range(0, stairs.GetComponent<Stairs>().BottomNode.Count)].transform.position;
                }
            }
        }
    }

    /// <summary>
    /// Called right after a stairs hop to move on to the real goal.
    /// </summary>
    private void SetSecondaryTargetAsMain()
    {
        if (SecondaryTarget != Vector3.zero)
        {
            Target = SecondaryTarget;

            if (NPC.isPlayerCharacter)
            {
                // An overridable hook whose body is empty in this class.
                DrawMouseCircleDestination();
            }
        }
    }

    /// <summary>
    /// Only standing, seatless drinkers who are in the saloon, not leaving and not hired qualify,
    /// and only at a 1 in 800 chance per frame.
    /// </summary>
    private void SeekBarcounterForNewDrink()
    {
        if (NPC.DesiredActivity != SaloonTargetActivity.Drinking || !NPC.inSaloon || NPC.isSitting || NPC.isLeavingSaloon || NPC.isHired || SittingNodeAssigned != null)
        {
            return;
        }

        if (Random.Range(0, 800) != 0)
        {
            return;
        }

        if (BarNodeAssigned == null && SaloonMap.instance.CounterBuilt != null && !NPC.beenServed)
        {
            foreach (CustomerNode node in SaloonMap.instance.CounterBuilt.CustomerNodes)
            {
                // The BarNodeAssigned == null test means only the first free counter node is
                // taken. The stand tile's floor is released, but the StandTile reference is kept.
                if (!node.isOccupied && BarNodeAssigned == null)
                {
                    if (StandTile != null)
                    {
                        StandTile.FloorAttached.spokenForByNPC = false;
                    }

                    BarNodeAssigned = node;
                    BarNodeAssigned.isOccupied = true;
                    Target = BarNodeAssigned.transform.position;
                    NPC.isWalkingToCounter = true;
                }
            }
        }
    }

    /// <summary>
    /// Clears the work flags on every call, even when a tile is already held. Unlike
    /// SetStandingTarget it ignores customerAccessible, scans only the ground grid and never turns
    /// the spouse away.
    /// </summary>
    private void SetStandingTargetSpouse()
    {
        NPC.isSitting = false;
        NPC.isBouncing = false;
        NPC.isBartending = false;
        NPC.isCooking = false;
        NPC.isProstituting = false;
        NPC.isPlayingPiano = false;

        if (StandTile != null)
        {
            return;
        }

        List<Tile> PossibleTiles = new();
        PossibleTiles.Clear();

        Tile[,] _tileArray = SaloonMap.instance.RoomTiles.TileGrid;

        int lengthX = _tileArray.GetUpperBound(0);
        int lengthZ = _tileArray.GetUpperBound(1);

        for (int x = _tileArray.GetLowerBound(0); x <= lengthX; x++)
        {
            for (int z = _tileArray.GetLowerBound(1); z <= lengthZ; z++)
            {
                Tile _currentTile = _tileArray[x, z];

                if (_currentTile.FloorAttached != null && _currentTile.FloorAttached.itemOverlaps <= 0 && _currentTile.FloorAttached.chairOverlaps <= 0 && _currentTile.FloorAttached.npcOverlaps <= 0 && !_currentTile.FloorAttached.spokenForByNPC)
                {
                    PossibleTiles.Add(_currentTile);
                }
            }
        }

        if (PossibleTiles.Count >= 2)
        {
            StandTile = PossibleTiles[Random.Range(0, PossibleTiles.Count - 1)];
        }

        if (StandTile != null)
        {
            StandTile.FloorAttached.spokenForByNPC = true;

            Target = StandTile.gameObject.transform.position;
        }
    }

    /// <summary>
    /// A customer in the saloon holding no seat, customer node, counter spot or tile is reassigned
    /// on every frame until an assignment succeeds; drinkers retry only seating here.
    /// </summary>
    private void ResetPosition()
    {
        if (NPC.inSaloon && !NPC.isHired && !NPC.isLeavingSaloon && SittingNodeAssigned == null && CustomerNodeAssigned == null && BarNodeAssigned == null && StandTile == null)
        {
            Debug.Log(NPC.GetFullName() + " " + NPC.DesiredActivity + " Reseting");

            if (NPC.DesiredActivity == SaloonTargetActivity.Drinking)
            {
                SetSittingTarget();
            }

            if (NPC.DesiredActivity == SaloonTargetActivity.Sex)
            {
                SetCustomerNodeTarget(3);
            }

            if (NPC.DesiredActivity == SaloonTargetActivity.Gambling)
            {
                SetCustomerNodeTarget(4);
            }
        }
    }

    /// <summary>
    /// SecondaryTarget keeps the blocked goal. Marking the character as leaving makes ResetPosition
    /// skip it, and the last Stairs child in order decides where it lands.
    /// </summary>
    private void StuckTeleportToStairNode()
    {
        SecondaryTarget = Target;
        
        foreach (Transform stairs in SaloonMap.instance.Stairs.transform)
        {
            if (stairs.GetComponent<Stairs>() != null)
            {
                NPC.isLeavingSaloon = true;
                Agent.enabled = false;

                transform.position = stairs.GetComponent<Stairs>().UpperNode.transform.position;

                Debug.Log(NPC.GetFullName() + " TELEPORT");

                Agent.enabled = true;
            }
        }
    }

    /// <summary>
    /// Occupation 0 serves tables only while no occupation-2 staff is in the saloon; occupation 2
    /// always serves and occupation 1 cooks.
    /// </summary>
    private void SpecialStaffMovement()
    {
        if (NPC.isHired && NPC.staffOccupation == 0 && !DeadfallSaloon.PlayerSaloon.CheckSaloonStaffMemberAndInSaloon(2))
        {
            ServerMovement();
        }

        // When occupation-2 staff are present, occupation 0 drops any table trip and frees its
        // staff node.
        if (NPC.isHired && NPC.staffOccupation == 0 && DeadfallSaloon.PlayerSaloon.CheckSaloonStaffMemberAndInSaloon(2) && NPC.isServingTable)
        {
            NPC.isServingTable = false;
            TableSelected = null;
            StaffNodeAssigned.isOccupied = false;
            StaffNodeAssigned = null;
        }

        if (NPC.isHired && NPC.staffOccupation == 2)
        {
            ServerMovement();
        }

        if (NPC.isHired && NPC.staffOccupation == 1)
        {
            CookMovement();
        }
    }

    /// <summary>
    /// Works in two phases. At the staff node it picks a table and a customer and sets off; at the
    /// table it serves once, then ends the trip with a 1 in 40 chance per frame or as soon as the
    /// table or customer is gone.
    /// </summary>
    private void ServerMovement()
    {
        if (StaffNodeAssigned == null)
        {
            return;
        }

        if (!NPC.isServingTable && CalcDistance(StaffNodeAssigned.transform.position, transform.position) <= distanceToTarget)
        {

            if (TableSelected == null)
            {
                SelectTable();
            }

            if (TableSelected != null)
            {
                SelectCustomer();
            }

            if (TableSelected != null && ServingCustomer != null)
            {
                Target = TableSelected.transform.position;

                NPC.isServingTable = true;
                NPC.isBartending = false;
                GetComponent<CharacterAnimator>().ResetAnimator();

                // Runs the counter bottle effect as the server leaves; nothing happens without a
                // built counter.
                FadeCounterBottles(true);

                if (ServingCustomer.orderedFood && CheckOrderedPlateActive())
                {
                    FadeCounterPlates();
                }

                //CHECK IF TABLE SELECTED ON FIST FLOOR OR UPPER FLOOR
                if (TableSelected.isSecondStory)
                {
                    SetStairsTarget();
                    SecondaryTarget = TableSelected.transform.position;
                }
            }
        }

        if (NPC.isServingTable && (CalcDistance(Target, transform.position) <= distanceToTarget))
        {
            if (TableSelected != null)
            {
                transform.LookAt(TableSelected.transform.position);
            }

            // beenServed limits this path to one ServeOrder call per customer.
            if (ServingCustomer != null && TableSelected != null && !ServingCustomer.beenServed)
            {
                TableSelected.TableBottlesAttached.ActivateSurface(ServingCustomer);
                DeadfallSaloon.PlayerSaloon.ServeOrder(ServingCustomer);
                ServingCustomer.beenServed = true;

                if (Random.Range(0, 4) == 0)
                {
                    SpeechBlurb(BlurbType.StaffServer, null);
                }
            }

            if (Random.Range(0, 40) == 0 || ServingCustomer == null || TableSelected == null)
            {
                NPC.isServingTable = false;
                TableSelected = null;
                ServingCustomer = null;

                FadeCounterBottles(false);

                // Freeing the staff node makes SetStaffNodeTarget search again on the next frame,
                // which sends the server back to a work spot.
                StaffNodeAssigned.isOccupied = false;
                StaffNodeAssigned = null;
            }
        }
    }

    /// <summary>
    /// A cook sets out only when food is ordered and no plate shows on the counter. With several
    /// counter items the last one in the list becomes the destination.
    /// </summary>
    private void CookMovement()
    {
        if (StaffNodeAssigned == null)
        {
            return;
        }

        if (!NPC.isBringingFood && (CalcDistance(StaffNodeAssigned.transform.position, transform.position) <= distanceToTarget) && DeadfallSaloon.PlayerSaloon.foodOrdered && !CheckAnyPlateActive())
        {
            foreach (SaloonItem House in Lists.SaloonItemsBuilt)
            {
                if (House.itemNumber == 600 || House.itemNumber == 601 || House.itemNumber == 602)
                {
                    Target = House.transform.position;

                    CounterSelected = House;

                    NPC.isBringingFood = true;
                    NPC.isCooking = false;
                    GetComponent<CharacterAnimator>().ResetAnimator();
                }
            }
        }

        if (NPC.isBringingFood && (CalcDistance(Target, transform.position) <= distanceToTarget))
        {
            if (CounterSelected != null)
            {
                transform.LookAt(CounterSelected.transform.position);
            }

            // The plate fade-in is triggered on every frame the cook stands at the counter.
            if (NPC.isBringingFood && CounterSelected != null)
            {
                CounterSelected.GetComponentInChildren<ServerPlates>().FadeInPlate();
            }

            if (Random.Range(0, 80) == 0 || CounterSelected == null)
            {
                NPC.isBringingFood = false;

                // Clearing foodOrdered keeps the next check at the staff node from starting
                // another trip right away.
                DeadfallSaloon.PlayerSaloon.foodOrdered = false;

                CounterSelected = null;

                StaffNodeAssigned.isOccupied = false;
                StaffNodeAssigned = null;
            }
        }
    }

    /// <summary>
    /// Returns false when no counter is built.
    /// </summary>
    public bool CheckAnyPlateActive()
    {
        bool _hasActivePlates = false;

        if (SaloonMap.instance.CounterBuilt != null)
        {
            _hasActivePlates = SaloonMap.instance.CounterBuilt.ServerPlatesAttached.CheckAnyPlatesActive();
        }

        return _hasActivePlates;
    }

    public bool CheckOrderedPlateActive()
    {
        bool _hasOrderedPlates = false;

        if (SaloonMap.instance.CounterBuilt != null)
        {
            _hasOrderedPlates = SaloonMap.instance.CounterBuilt.ServerPlatesAttached.CheckOrderedPlateActive();
        }

        return _hasOrderedPlates;
    }

    /// <summary>
    /// Makes one random pick among items 510, 511, 517 and 518. A table with no drinkers leaves
    /// TableSelected null, and the server tries again on a later frame.
    /// </summary>
    public void SelectTable()
    {
        List<SaloonItem> PossibleTables = new();

        foreach (SaloonItem House in Lists.SaloonItemsBuilt)
        {
            if (House.itemNumber == 510 || House.itemNumber == 511 || House.itemNumber == 517 || House.itemNumber == 518)
            {
                PossibleTables.Add(House);
            }
        }

        if (PossibleTables.Count != 0)
        {
            SaloonItem SelectedTable = PossibleTables[Random.Range(0, PossibleTables.Count)];

            if (SelectedTable.TableBottlesAttached.Drinkers.Count != 0)
            {
                TableSelected = SelectedTable;
            }
        }
    }

    /// <summary>
    /// Among the table's unserved drinkers with an order, the last in list order wins. That
    /// customer is dropped if another citizen's mover already holds it, and the table is dropped
    /// too.
    /// </summary>
    public void SelectCustomer()
    {
        foreach (NonPlayerCharacter Customer in TableSelected.TableBottlesAttached.Drinkers)
        {
            if (!Customer.beenServed)
            {
                if (Customer.orderedDrink || Customer.orderedFood)
                {
                    ServingCustomer = Customer;
                }
            }
        }

        foreach (NonPlayerCharacter NPC in Lists.Citizens)
        {
            if (NPC != this.NPC && NPC.CharacterMove.ServingCustomer != null && NPC.CharacterMove.ServingCustomer == ServingCustomer)
            {
                ServingCustomer = null;
            }
        }

        if (ServingCustomer == null)
        {
            TableSelected = null;
        }
    }

    /// <summary>
    /// Needs a built counter; with none, nothing happens.
    /// </summary>
    private void FadeCounterBottles(bool _fadeOut)
    {
        if (SaloonMap.instance.CounterBuilt != null)
        {
            SaloonMap.instance.CounterBuilt.ServerBottlesAttached.FadeInBottle();
        }
    }

    private void FadeCounterPlates()
    {
        if (SaloonMap.instance.CounterBuilt != null)
        {
            SaloonMap.instance.CounterBuilt.ServerPlatesAttached.FadeOutPlates();
        }
    }

    /// <summary>
    /// Every hired occupation-0 worker in the saloon speaks. Travellers get a line with no
    /// listener, others address this customer.
    /// </summary>
    private void BartenderSpeak()
    {
        foreach (NonPlayerCharacter HiredStaff in Lists.Citizens)
        {
            if (HiredStaff.isHired && HiredStaff.inSaloon && HiredStaff.staffOccupation == 0)
            {
                if (HiredStaff.isTraveller)
                {
                    HiredStaff.CharacterMove.SpeechBlurb(BlurbType.BartenderTraveler, null);
                }
                else
                {
                    HiredStaff.CharacterMove.SpeechBlurb(BlurbType.BartenderTownsperson, NPC);
                }
            }
        }

    }

    /// <summary>
    /// Applies to standing drinkers who are not at full walking speed and not walking to the
    /// counter. Candidates must be stopped, in the saloon, unhired and on the same floor; starting
    /// at 100 ignores anyone farther away, so with drinkers at 3 and 7 units it faces the one at 3.
    /// </summary>
    private void TurnToClosestDrinker()
    {
        if (!NPC.isDrinking || NPC.isSitting || NPC.isWalkingToCounter || Agent.speed == DeadfallSaloon.GameTimer.moveSpeed)
        {
            return;
        }

        float ClosestDistance = 100;
        NonPlayerCharacter ClosestDrinker = null;

        List<NonPlayerCharacter> AvailableCharacters = new();

        foreach (NonPlayerCharacter drinker in Lists.Citizens)
        {
            if (drinker.CharacterMove.Agent.speed == 0 && drinker.inSaloon && !drinker.isHired)
            {
                if (CheckOnSecondStory() && drinker.CharacterMove.CheckOnSecondStory())
                {
                    AvailableCharacters.Add(drinker);
                }

                if (!CheckOnSecondStory() && !drinker.CharacterMove.CheckOnSecondStory())
                {
                    AvailableCharacters.Add(drinker);
                }
            }
        }

        foreach (NonPlayerCharacter drinker in Lists.Travellers)
        {
            if (drinker.CharacterMove.Agent.speed == 0 && drinker.inSaloon && !drinker.isHired)
            {
                if (CheckOnSecondStory() && drinker.CharacterMove.CheckOnSecondStory())
                {
                    AvailableCharacters.Add(drinker);
                }

                if (!CheckOnSecondStory() && !drinker.CharacterMove.CheckOnSecondStory())
                {
                    AvailableCharacters.Add(drinker);
                }
            }
        }

        foreach (NonPlayerCharacter drinker in AvailableCharacters)
        {
            if (drinker != NPC)
            {
                float checkDistance = CalcDistance(drinker.transform.position, NPC.transform.position);

                if (checkDistance < ClosestDistance)
                {
                    ClosestDistance = checkDistance;
                    ClosestDrinker = drinker;
                }
            }
        }

        if (ClosestDrinker != null)
        {
            transform.LookAt(ClosestDrinker.transform.position);
        }
    }

    /// <summary>
    /// Acts only when this character's seat belongs to the deleted chair. It unlinks the node from
    /// the chair, frees it and resets the sitting animation state.
    /// </summary>
    public void StandIfChairDeleted(SaloonItem _Chair)
    {
        Debug.Log(NPC.GetFullName());

        if (SittingNodeAssigned != null && SittingNodeAssigned.ChairAssigned == _Chair)
        {
            SittingNodeAssigned.isOccupied = false;
            SittingNodeAssigned.ChairAssigned = null;
            SittingNodeAssigned = null;

            NPC.isSitting = false;
            NPC.isPlayingPiano = false;

            GetComponent<CharacterAnimator>().ResetAnimator();

            Debug.Log(NPC.GetFullName() + " STANDING");

            SpeechBlurb(BlurbType.ChairDeleted, null);
        }
    }

    /// <summary>
    /// The tile's floor is released but the StandTile reference is kept. If the path to the new
    /// target is blocked, the method returns before freeing the seat and customer node,
    /// reparenting, and clearing the order flags.
    /// </summary>
    public void ExitSaloon(bool _forced, LeaveReason _Reason)
    {
        NPC.isDrinking = false;

        NPC.isLeavingSaloon = true;
        NPC.isGamblingSitting = false;
        NPC.isGamblingStanding = false;

        if (StandTile != null)
        {
            StandTile.FloorAttached.spokenForByNPC = false;
        }

        if (!NPC.isTraveller)
        {
            NPC.currentActivity = GameText.activityWalkingHome;
            Target = FindHouseToReturnTo(NPC.houseNumber);
        }
        else
        {
            NPC.currentActivity = GameText.activityLeavingTown;
            Target = TownMap.instance.TravellersNode[Random.Range(0, TownMap.instance.TravellersNode.Count)].transform.position;
        }

        // Upstairs, the home or exit point becomes SecondaryTarget behind a stairs route.
        if (CheckOnSecondStory())
        {
            SecondaryTarget = Target;
            SetStairsTarget();
        }

        if (!CheckPathOpen(Target))
        {
            return;
        }

        if (SittingNodeAssigned != null)
        {
            SittingNodeAssigned.isOccupied = false;
            SittingNodeAssigned = null;
            NPC.sittingNodeNumber = -1;

            NPC.isSitting = false;
            NPC.isPlayingPiano = false;
        }

        if (CustomerNodeAssigned != null)
        {
            CustomerNodeAssigned.isOccupied = false;
            CustomerNodeAssigned = null;
            NPC.customerNodeNumber = -1;
        }

        // Reparents with world position kept, which changes localPosition and the
        // CheckOnSecondStory result.
        if (!NPC.isTraveller)
        {
            NPC.transform.SetParent(TownMap.instance.CitizensGroup.transform, true);
        }
        else
        {
            NPC.transform.SetParent(TownMap.instance.TravellersGroup.transform, true);
        }

        NPC.currentActivity = GameText.activityLeavingSaloon;

        NPC.CheckExitBlurb(_forced);

        NPC.orderedFood = false;
        NPC.orderedDrink = false;
        NPC.beenServed = false;

        GetComponent<CharacterAnimator>().ResetAnimator();
    }

    /// <summary>
    /// A customerHourCountdown of -1 also blocks the sitting and gambling arrival checks in
    /// CheckIfAtDestination. Only the first matching reason, in the order shown, gets a blurb; if
    /// none matches, the character leaves silently.
    /// </summary>
    void CannotEnterSaloon(LeaveReason _reason)
    {
        Debug.Log(NPC.GetFullName() + " | " + NPC.DesiredActivity.ToString() + " | LEAVING - CANNOT ENTER " + _reason.ToString());

        NPC.isLeavingSaloon = true;
        NPC.customerHourCountdown = -1;

        if (NPC.isTraveller)
        {
            Target = TownMap.instance.TravellersNode[Random.Range(0, TownMap.instance.TravellersNode.Count)].transform.position;
        }
        else
        {
            Target = FindHouseToReturnTo(NPC.houseNumber);
        }

        if (NPC.isSexing)
        {
            SpeechBlurb(BlurbType.NoProstitute, null);
            return;
        }

        if (NPC.isGambling)
        {
            SpeechBlurb(BlurbType.NoGambling, null);
            return;
        }

        if (DeadfallSaloon.PlayerSaloon.wasBrawl)
        {
            SpeechBlurb(BlurbType.Brawl, null);
            return;
        }

        if (DeadfallSaloon.PlayerSaloon.GetSaloonCapacity() <= 0)
        {
            SpeechBlurb(BlurbType.NoRoom, null);
            return;
        }

        if (DeadfallSaloon.PlayerSaloon.isClosed)
        {
            SpeechBlurb(BlurbType.ClosedBar, null);
            return;
        }
    }

    /// <summary>
    /// True when within distanceToTarget of the upper node while upstairs, or of the nearest bottom
    /// node of any stairs while on the ground.
    /// </summary>
    private bool CheckStairsNodePosition()
    {
        bool _atStairsNode = false;
        StairsNode _checkNode;

        foreach (Transform stairs in SaloonMap.instance.Stairs.transform)
        {
            if (CheckOnSecondStory())
            {
                _checkNode = stairs.GetComponent<Stairs>().UpperNode;
            }
            else
            {
                // The closest bottom node per stair.
                _checkNode = GetClosestBottomNode(stairs.GetComponent<Stairs>());
            }

            if (CalcDistance(_checkNode.transform.position, transform.position) <= distanceToTarget)
            {
                _atStairsNode = true;
                break;
            }
        }

        return _atStairsNode;
    }

    /// <summary>
    /// Returns the other end of the stairs the character stands at: a random bottom node from
    /// upstairs, the upper node from the ground. With no stairs node in range it returns the
    /// current position, so the hop leaves the character where it is.
    /// </summary>
    private Vector3 CheckStairsTeleportDestination()
    {
        Vector3 stairsPosition = transform.position;
        StairsNode _checkNode;

        foreach (Transform stairs in SaloonMap.instance.Stairs.transform)
        {
            if (CheckOnSecondStory())
            {
                _checkNode = stairs.GetComponent<Stairs>().UpperNode;
            }
            else
            {
                _checkNode = GetClosestBottomNode(stairs.GetComponent<Stairs>());
            }

            if (CalcDistance(_checkNode.transform.position, transform.position) <= distanceToTarget)
            {
                if (CheckOnSecondStory())
                {
                    stairsPosition = stairs.GetComponent<Stairs>().BottomNode[Random.Range(0, stairs.GetComponent<Stairs>().BottomNode.Count)].transform.position;
                    break;
                }

                stairsPosition = stairs.GetComponent<Stairs>().UpperNode.transform.position;
                break;
            }
        }

        return stairsPosition;
    }

    /// <summary>
    /// Returns null when the stairs have no bottom nodes.
    /// </summary>
    private StairsNode GetClosestBottomNode(Stairs _stairs)
    {
        StairsNode _closest = null;

        foreach (StairsNode node in _stairs.BottomNode)
        {
            if (_closest == null || CalcDistance(node.transform.position, transform.position) < CalcDistance(_closest.transform.position, transform.position))
            {
                _closest = node;
            }
        }

        return _closest;
    }

    /// <summary>
    /// Reads local height, so the result depends on the current parent; a local y of 3.5 or more
    /// counts as upstairs.
    /// </summary>
    public bool CheckOnSecondStory()
    {
        if (transform.localPosition.y >= 3.5f)
        {
            return true;
        }

        return false;
    }

    /// <summary>
    /// Hired staff and the player character can enter after a brawl.
    /// </summary>
    private bool CheckEnterBrawl()
    {
        bool check = true;

        if (DeadfallSaloon.PlayerSaloon.wasBrawl && !NPC.isPlayerCharacter && !NPC.isHired)
        {
            check = false;
        }

        return check;
    }

    /// <summary>
    /// Hired staff and the player character can enter while the saloon is closed.
    /// </summary>
    private bool CheckEnterClosed()
    {
        bool check = true;

        if (DeadfallSaloon.PlayerSaloon.isClosed && !NPC.isPlayerCharacter && !NPC.isHired)
        {
            check = false;
        }

        return check;
    }

    /// <summary>
    /// True when both characters are seated, unhired, different and within 2.5 units.
    /// </summary>
    public bool CheckPersonCloseToChat()
    {
        bool checkForPersonClose = false;

        foreach (NonPlayerCharacter newCitizen in Lists.Citizens)
        {
            if (!newCitizen.isHired && !NPC.isHired && newCitizen.isSitting && NPC.isSitting && newCitizen != NPC && CalcDistance(NPC.transform.position, newCitizen.transform.position) <= 2.5f)
            {
                checkForPersonClose = true;
            }
        }

        foreach (NonPlayerCharacter newTraveller in Lists.Travellers)
        {
            if (!newTraveller.isHired && !NPC.isHired && newTraveller.isSitting && NPC.isSitting && newTraveller != NPC && CalcDistance(NPC.transform.position, newTraveller.transform.position) <= 2.5f)
            {
                checkForPersonClose = true;
            }
        }

        return checkForPersonClose;
    }

    /// <summary>
    /// The player needs playerSelected, and each pet needs its own selection flag. Any character
    /// also fails while playerSelected is set and the avatar is hidden.
    /// </summary>
    public bool CheckPlayerOrPetMovement()
    {
        bool check = true;

        if (ScreenControllerGame.instance.SaloonUI.playerSelected && !DeadfallSaloon.GameTown.showAvatar)
        {
            check = false;
        }

        if (GetComponent<Dog>() == null && GetComponent<Cat>() == null && GetComponent<PigPet>() == null && !ScreenControllerGame.instance.SaloonUI.playerSelected)
        {
            check = false;
        }

        if (GetComponent<Dog>() != null && !ScreenControllerGame.instance.SaloonUI.dogSelected)
        {
            check = false;
        }

        if (GetComponent<Cat>() != null && !ScreenControllerGame.instance.SaloonUI.catSelected)
        {
            check = false;
        }

        if (GetComponent<PigPet>() != null && !ScreenControllerGame.instance.SaloonUI.pigSelected)
        {
            check = false;
        }

        return check;
    }

    /// <summary>
    /// Drops the model back to ground height and hides and mutes the horse, ending the riding
    /// state.
    /// </summary>
    private void HideHorse()
    {
        if (NPC.HorseAttached != null)
        {
            Model.transform.localPosition = new Vector3(Model.transform.localPosition.x, 0, Model.transform.localPosition.z);
            NPC.isRiding = false;
            NPC.HorseAttached.MeshRenderer.enabled = false;
            NPC.HorseAttached.muteSound = true;
        }
    }

    public virtual void DrawMouseCircleDestination()
    {
    }

    /// <summary>
    /// The player character never shows a speech bubble; the listener is optional.
    /// </summary>
    public void SpeechBlurb(BlurbType _input, NonPlayerCharacter _npcSpeakingTo = null)
    {
        if (NPC.isPlayerCharacter)
        {
            return;
        }

        GetComponent<SpeechBubbleActivator>().ActivateSpeechBubble(_input, NPC, _npcSpeakingTo);
    }

    /// <summary>
    /// Rebuilds reservations from the saved item numbers. Every matching node is marked occupied,
    /// and with duplicates the last one found is kept; if none matches, a new pick is made.
    /// </summary>
    public void ResetNPCOnLoad()
    {
        if (NPC.isWalkingToSaloon)
        {
            SaloonEntryNodeSelected = TownMap.instance.SaloonEntryNode[Random.Range(0, TownMap.instance.SaloonEntryNode.Count)];
            Target = SaloonEntryNodeSelected.transform.position;
        }

        if (NPC.sittingNodeNumber != -1)
        {
            foreach (SittingNode node in Object.FindObjectsOfType<SittingNode>())
            {
                if (node.ChairAssigned.itemNumberObject == NPC.sittingNodeNumber)
                {
                    SittingNodeAssigned = node;
                    SittingNodeAssigned.isOccupied = true;
                    NPC.sittingNodeNumber = SittingNodeAssigned.ChairAssigned.itemNumberObject;
                }
            }

            if (SittingNodeAssigned != null)
            {
                // Warp places the agent directly on the saved node instead of walking it there.
                Agent.Warp(SittingNodeAssigned.transform.position);
                Target = SittingNodeAssigned.transform.position;
            }
            else
            {
                SetSittingTarget();
            }
        }

        if (NPC.customerNodeNumber != -1)
        {
            foreach (CustomerNode node in Object.FindObjectsOfType<CustomerNode>())
            {
                if (node.ChairAssigned.itemNumberObject == NPC.customerNodeNumber)
                {
                    CustomerNodeAssigned = node;
                    CustomerNodeAssigned.isOccupied = true;
                    NPC.customerNodeNumber = CustomerNodeAssigned.ChairAssigned.itemNumberObject;
                }
            }

            if (CustomerNodeAssigned != null)
            {
                Agent.Warp(CustomerNodeAssigned.transform.position);
                Target = CustomerNodeAssigned.transform.position;
            }
            else
            {
                if (NPC.DesiredActivity == SaloonTargetActivity.Sex)
                {
                    SetCustomerNodeTarget(3);
                }

                if (NPC.DesiredActivity == SaloonTargetActivity.Gambling)
                {
                    SetCustomerNodeTarget(4);
                }
            }
        }
    }

    /// <summary>
    /// At 50 units or more from the ground room grid's position, only inSaloon, the parent and, for
    /// travellers, the target change here.
    /// </summary>
    private void CheckIfFarFromSaloon()
    {
        if (CalcDistance(SaloonMap.instance.RoomTiles.transform.position, transform.position) >= 50)
        {
            NPC.inSaloon = false;

            if (NPC.isTraveller)
            {
                NPC.transform.SetParent(TownMap.instance.TravellersGroup.transform, true);
            }
            else
            {
                NPC.transform.SetParent(TownMap.instance.CitizensGroup.transform, true);
            }

            if (NPC.isTraveller)
            {
                Target = TownMap.instance.TravellersNode[0].transform.position;
            }
        }
    }

    /// <summary>
    /// StartCoroutine needs an active GameObject, so an inactive character is skipped and keeps its
    /// current position.
    /// </summary>
    public void InitiatePositionOnLoad(Vector3 _position, Vector3 _target)
    {
        if (gameObject.activeInHierarchy)
        {
            StartCoroutine(SetPositionAfterLoad(_position, _target));
        }
    }

    /// <summary>
    /// Waits half a second of scaled time, then warps so the agent lands on the saved spot instead
    /// of walking there.
    /// </summary>
    private IEnumerator SetPositionAfterLoad(Vector3 _position, Vector3 _target)
    {
        yield return new WaitForSeconds(0.5f);
        Agent.Warp(_position);
        Target = _target;
    }
}
