/*
 * Describes each buildable saloon item and tracks it once it is placed. GetCatalogEntry maps an
 * item number to a name and a base cost, and GetName, GetCost and GetRefinement all read from it.
 * Descriptions, entertainment, storage and bonus text instead branch on the number directly.
 * PlaceItem registers a newly placed item in Lists.SaloonItemsBuilt with the next object id,
 * charges for it and moves it into a scene group. SaveItem and LoadItem carry the item's own state
 * as one pipe-separated string whose field order both must share, and the trigger callbacks keep
 * running counts of overlapping items and characters.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;

/// <summary>
/// A piece of the saloon: furniture, decor, lighting, utility or structure. The item number picks
/// its catalog entry (name, base cost, and the ratings and storage it adds); families group the
/// numbers in bands of 100 (100 entertainment ... 1500 balconies). Build menu entries are plain
/// instances set up with Initiate; placed items are scene objects in Lists.SaloonItemsBuilt.
/// </summary>
public class SaloonItem : MonoBehaviour
{
    [Header("Catalog")]
    public int itemFamily;
    public int itemNumber;
    /// <summary>
    /// Unique per placed item, so characters can find their chair or node again after a load.
    /// </summary>
    public long itemNumberObject;
    /// <summary>
    /// What the player was charged at first placement: zero for an item marked replaceWithPermanent
    /// or one whose cost works out to nothing. It is saved and loaded with the item and is not
    /// recomputed when the item is moved.
    /// </summary>
    public float paidPrice;
    /// <summary>
    /// Stays -1 unless Initiate finds a prefab to copy the value from.
    /// </summary>
    public int staffType = -1;

    [Header("Placement")]
    public bool exteriorItem;
    public bool isWallMounted;
    public bool isSurfacePlaced;
    public bool roofMounted;
    public bool isChair;
    public bool ignoreOverlaps;
    public bool isSecondStory;
    public bool permanent;
    public bool replaceWithPermanent;
    public int wallDirection;
    public float adjustItemOnSurface;
    /// <summary>
    /// Number of colliders tagged SaloonItem currently inside this item's trigger, raised on enter
    /// and lowered on exit.
    /// </summary>
    [HideInInspector] public int overlaps;
    /// <summary>
    /// True while at least one collider tagged NPC is inside the trigger; OnTriggerExit recomputes
    /// it from npcOverlaps.
    /// </summary>
    [HideInInspector] public bool occupiedTile;
    [HideInInspector] public Tile tileRef;
    [HideInInspector] public Vector3 OriginalPosition;
    [HideInInspector] public Quaternion OriginalRotation;
    /// <summary>
    /// Count of NPC-tagged colliders inside the trigger, so occupiedTile clears only when the last
    /// one leaves.
    /// </summary>
    private int npcOverlaps;

    [Header("Parts")]
    public Outline Outliner;
    public Renderer PointerArrow;
    public ParticleSystem[] DustParticles = new ParticleSystem[0];
    public WallSurface[] WallSurfaces = new WallSurface[0];
    public StaffNode[] StaffNodes = new StaffNode[0];
    public CustomerNode[] CustomerNodes = new CustomerNode[0];
    /// <summary>
    /// Checked by CheckIfItemCanBeDestroyed, so a table cannot be erased while any chair in this
    /// list has an occupied sitting node.
    /// </summary>
    public List<SaloonItem> ChairsAttachedToTable = new List<SaloonItem>();
    /// <summary>
    /// Filled by PlaceItem when a surface-placed item lands on this one; an item is added at most
    /// once.
    /// </summary>
    public List<SaloonItem> ItemsOnSurface = new List<SaloonItem>();
    public TableSurface TableBottlesAttached;
    public ServerPlates ServerPlatesAttached;
    public ServerBottles ServerBottlesAttached;

    /// <summary>
    /// Sets up a build menu entry; placement flags such as exteriorItem come from the item's prefab.
    /// </summary>
    public void Initiate(int _family, int _number)
    {
        itemFamily = _family;
        itemNumber = _number;

        SaloonItem prefab = BuildItemArray.instance.GetPrefab(_family, _number);
        // With no prefab for the pair, the three flags keep their current values, so a fresh
        // instance keeps staffType at -1 and both placement flags false.
        if (prefab != null)
        {
            exteriorItem = prefab.exteriorItem;
            isWallMounted = prefab.isWallMounted;
            staffType = prefab.staffType;
        }
    }

    /// <summary>
    /// Catalog name and base cost (in _cost) of each item number. Numbers outside it (wall surfaces
    /// and other parts) have no name and cost nothing.
    /// </summary>
    private string GetCatalogEntry(out float _cost)
    {
        // The switch runs before the range checks below, so exact cases win. For example, 517
        // costs 60 from its case rather than the 50 the table range would give, and 656 is a 150
        // storage room, outside the 650 to 655 formula.
        int n = itemNumber;
        switch (n)
        {
            case 100:
                _cost = 60;
                return GameText.pianoShit;
            case 101:
                _cost = 150;
                return GameText.pianoUpright;
            case 102:
                _cost = 300;
                return GameText.pianoSquare;
            case 103:
                _cost = 600;
                return GameText.pianoGrand;
            case 110:
                _cost = 120;
                return GameText.gamblingTable;
            case 111:
                _cost = 250;
                return GameText.rouletteWheel;
            case 112:
                _cost = 30;
                return GameText.dartBoard;
            case 113:
                _cost = 150;
                return GameText.bordelloBrothel;
            case 120:
                _cost = 200;
                return GameText.stage;
            case 121:
                _cost = 400;
                return GameText.stageElaborate;
            case 200:
                _cost = 20;
                return GameText.hitchinPost;
            case 310:
                _cost = 60;
                return GameText.mirrorsPlateGlass;
            case 311:
                _cost = 120;
                return GameText.mirrorsDiamondDust;
            case 400:
                _cost = 5;
                return GameText.candles;
            case 401:
                _cost = 10;
                return GameText.candles;
            case 402:
                _cost = 15;
                return GameText.standingCandleHolders;
            case 403:
                _cost = 25;
                return GameText.standingCandleHoldersBrass;
            case 410:
                _cost = 15;
                return GameText.wallSconce;
            case 411:
                _cost = 30;
                return GameText.wallSconceBrass;
            case 420:
                _cost = 100;
                return GameText.fireplace;
            case 421:
                _cost = 200;
                return GameText.fireplaceComfortable;
            case 422:
                _cost = 350;
                return GameText.fireplaceElaborate;
            case 430:
                _cost = 80;
                return GameText.chandalierAntlers;
            case 431:
                _cost = 160;
                return GameText.chandalierBrass;
            case 432:
                _cost = 300;
                return GameText.chandalierCrystal;
            case 450:
                _cost = 40;
                return GameText.tiffanyLamps;
            case 451:
                _cost = 60;
                return GameText.tiffanyLamps;
            case 500:
                _cost = 5;
                return GameText.spittoon;
            case 501:
                _cost = 15;
                return GameText.spittoonBrass;
            case 502:
                _cost = 25;
                return GameText.spittoonPorcelain;
            case 510:
                _cost = 10;
                return GameText.makeshiftTable;
            case 517:
                _cost = 60;
                return GameText.tableWood;
            case 518:
                _cost = 90;
                return GameText.tableCloths;
            case 550:
                _cost = 50;
                return "Bed";
            case 560:
                _cost = 100;
                return GameText.officeSpace;
            case 561:
                _cost = 60;
                return "Bookshelf";
            case 562:
                _cost = 80;
                return "Wardrobe";
            case 600:
                _cost = 50;
                return GameText.makeshiftBar;
            case 601:
                _cost = 150;
                return "Bar Counter";
            case 602:
                _cost = 300;
                return "Bar Counter (Grand)";
            case 620:
                _cost = 100;
                return GameText.barOak;
            case 621:
                _cost = 200;
                return GameText.barMahogany;
            case 622:
                _cost = 300;
                return GameText.barWalnut;
            case 640:
                _cost = 60;
                return GameText.stoveWood;
            case 641:
                _cost = 120;
                return GameText.stoveStew;
            case 642:
                _cost = 200;
                return GameText.stoveCastIron;
            case 656:
                _cost = 150;
                return GameText.storageRoom;
            case 680:
                _cost = 50;
                return "Cutting Table";
            case 681:
                _cost = 100;
                return GameText.workshop;
            case 682:
                _cost = 150;
                return GameText.safe;
            case 690:
                _cost = 30;
                return GameText.waterTrough;
            case 800:
                _cost = 5;
                return "Wall";
            case 810:
                _cost = 10;
                return "Doorway";
            case 900:
                _cost = 1;
                return GameText.floorSawdust;
            case 901:
                _cost = 2;
                return GameText.floorWoodPanels;
            case 902:
                _cost = 4;
                return GameText.floorCarpets;
            case 1000:
                _cost = 25;
                return GameText.swinginDoorsModest;
            case 1100:
                _cost = 15;
                return GameText.windows;
            case 1300:
                _cost = 5;
                return GameText.woodenFalseFrontShabby;
            case 1400:
                _cost = 150;
                return GameText.grandStaircase;
            case 1500:
                _cost = 50;
                return GameText.railedPorch;
        }

        // Ten coat hanger numbers, 5 apart in price; for example, 305 costs 10 + 5 * 5 = 35.
        if (n >= 300 && n < 310)
        {
            _cost = 10 + 5 * (n - 300);
            return "Coat Hanger";
        }
        if (n >= 320 && n < 330)
        {
            _cost = 20 + 5 * (n - 320);
            return "Painting";
        }
        // Twenty rug numbers, 10 apart; 365 costs 25 + 10 * 5 = 75 and 379 costs 215.
        if (n >= 360 && n < 380)
        {
            _cost = 25 + 10 * (n - 360);
            return "Rug";
        }
        if (n >= 380 && n < 383)
        {
            _cost = 40;
            return GameText.wallMountedAnimalHeads;
        }
        if (n >= 383 && n < 390)
        {
            _cost = 80;
            return GameText.wallMountedAnimalHeadsRare;
        }
        // Table numbers not caught above; 515 costs 20 + 5 * 4 = 40.
        if (n >= 511 && n < 530)
        {
            _cost = 20 + 5 * (n - 511);
            return GameText.tableWood;
        }
        if (n >= 530 && n < 550)
        {
            // Chairs climb by 2 per number: 532 costs 5 + 2 * 2 = 9 and is still plain wood, while
            // 533 and up are named reinforced.
            _cost = 5 + 2 * (n - 530);
            return n < 533 ? GameText.chairsWood : GameText.chairsReinforcedWood;
        }
        // Small storage rooms 650 to 655 cost 20 to 45; 653 costs 20 + 5 * 3 = 35.
        if (n >= 650 && n < 656)
        {
            _cost = 20 + 5 * (n - 650);
            return GameText.storageRoom;
        }
        if (n >= 1200 && n < 1220)
        {
            _cost = 1;
            return GameText.wallpaper;
        }
        // Any number left over, such as 104 or 700, gets an empty name and zero cost, so GetCost
        // returns 0 and PlaceItem charges nothing.
        _cost = 0;
        return "";
    }

    public string GetName()
    {
        // The cost comes from the same lookup but is discarded here.
        return GetCatalogEntry(out float cost);
    }

    /// <summary>
    /// Base cost, less the Muscle attribute bonus (halved, as for other purchases) and the nails
    /// and lumber discounts while they last.
    /// </summary>
    public float GetCost()
    {
        GetCatalogEntry(out float cost);
        // The Muscle bonus is computed against the base cost and only half of it is taken off.
        cost -= DeadfallSaloon.PlayerOwner.GetAttributeBonus(Attributes.Muscle, cost) / 2;
        if (DeadfallSaloon.GameTown.nailsCountdown > 0)
        {
            // Each reduction is a percentage of the cost as it stands after the previous steps, so
            // they compound. With a base of 100, no Muscle bonus and both reductions at 10, the
            // price goes 100 to 90 to 81.
            cost -= cost * GameData.nailsCostReduction / 100f;
        }
        if (DeadfallSaloon.GameTown.lumberCountdown > 0)
        {
            // Applied after the nails discount, so it reduces the already discounted amount.
            cost -= cost * GameData.lumberCostReduction / 100f;
        }
        return cost;
    }

    public string GetDescription()
    {
        int n = itemNumber;
        // Bands are tested top to bottom and the first match wins. Numbers outside every band,
        // walls, floors and doors included, fall through to the structure text.
        if (n >= 100 && n < 110)
        {
            return "A piano for a hired player to entertain the crowd.";
        }
        if (n == 110 || n == 111)
        {
            return "Games of chance run by a hired croupier.";
        }
        if (n == 112)
        {
            return "A pastime customers enjoy without any staff.";
        }
        if (n == 113)
        {
            return "A bed where a hired prostitute receives customers.";
        }
        if (n >= 120 && n < 130)
        {
            return "A stage for performances; no staff needed.";
        }
        if (n >= 200 && n < 300)
        {
            return "Decoration for the outside of the saloon.";
        }
        if (n >= 300 && n < 400)
        {
            return "Decoration that adds to the saloon's refinement.";
        }
        if (n >= 400 && n < 500)
        {
            return "Lighting that adds to the saloon's refinement.";
        }
        if (n >= 500 && n < 510)
        {
            return "Somewhere for customers to spit.";
        }
        if (n >= 510 && n < 530)
        {
            return "A table for customers to drink and eat at.";
        }
        if (n >= 530 && n < 550)
        {
            return "A seat for one customer.";
        }
        if (n >= 550 && n < 600)
        {
            return "Furniture for the saloon's back rooms.";
        }
        if (n >= 600 && n < 620)
        {
            return "The bar counter where the barkeep serves drinks.";
        }
        if (n >= 620 && n < 640)
        {
            return "Shelving behind the bar to show off the bottles.";
        }
        if (n >= 640 && n < 650)
        {
            return "A stove for a hired cook to prepare food.";
        }
        if (n >= 650 && n < 680)
        {
            return "Room for the saloon's alcohol, food and other stock.";
        }
        if (n >= 680 && n < 700)
        {
            return "A tool of the saloon trade.";
        }
        return "Part of the saloon's structure.";
    }

    /// <summary>
    /// Decor, lighting, spittoons and back bars add a tenth of their base cost; structure pieces add
    /// GameData.structureRefinement each.
    /// </summary>
    public float GetRefinement()
    {
        int n = itemNumber;
        // Covers exterior pieces, decor, lighting, spittoons and back bars. A tenth of the base
        // cost is rounded, so 431 (160) gives 16 and 411 (30) gives 3.
        if ((n >= 200 && n < 510) || (n >= 620 && n < 640))
        {
            GetCatalogEntry(out float cost);
            return Mathf.Round(cost / 10f);
        }
        // This branch tests the family, not the number, and is reached only when the number range
        // above did not match. Every family from 800 up except staircases (1400) gets the flat
        // value.
        if (itemFamily >= 800 && itemFamily != 1400)
        {
            return GameData.structureRefinement;
        }
        return 0;
    }

    public int GetEntertainment()
    {
        switch (itemNumber)
        {
            // Only these ten numbers entertain. Any other number in the 100 band, and every other
            // item, returns 0.
            case 100: case 101: case 110: case 112: case 120:
                return GameData.entertainmentSmallItem;
            case 102: case 103: case 111: case 113: case 121:
                return GameData.entertainmentLargeItem;
        }
        return 0;
    }

    /// <summary>
    /// Dart board and stages entertain on their own; the other entertainment items need their staff
    /// at the post.
    /// </summary>
    public bool CheckEntertainmentNeedsStaff()
    {
        // This returns true for every number but these three, including items that are not
        // entertainment at all.
        return itemNumber != 112 && itemNumber != 120 && itemNumber != 121;
    }

    public int GetStorage()
    {
        // Only 650 to 656 store anything; every other number, furniture included, reports 0.
        if (itemNumber >= 650 && itemNumber < 656)
        {
            return GameData.smallStorage;
        }
        if (itemNumber == 656)
        {
            return GameData.largeStorage;
        }
        return 0;
    }

    public string GetBonusDescription()
    {
        // Values are wrapped in GameData.c and GameData.ec; numbers without a bonus return an
        // empty string.
        switch (itemNumber)
        {
            case 550: return "A place for the owner to rest.";
            case 560: return "Staff Wages (" + GameData.c + "-" + GameData.deskStaffReduction + "%" + GameData.ec + ")";
            case 562: return "Supply Costs (" + GameData.c + "-" + GameData.wardrobeBonus + "%" + GameData.ec + ")";
            case 600: return "Drink Rating (" + GameData.c + "+" + GameData.barSmall + GameData.ec + ") \nService Rating (" + GameData.c + "+" + GameData.counterServiceBonus + GameData.ec + ")";
            case 601: return "Drink Rating (" + GameData.c + "+" + GameData.barMedium + GameData.ec + ") \nService Rating (" + GameData.c + "+" + GameData.counterServiceBonus + GameData.ec + ")";
            case 602: return "Drink Rating (" + GameData.c + "+" + GameData.barLarge + GameData.ec + ") \nService Rating (" + GameData.c + "+" + GameData.counterServiceBonus + GameData.ec + ")";
            case 620: case 621: case 622: return "Drink Rating (" + GameData.c + "+" + GameData.backBarBonus + GameData.ec + ")";
            case 640: return "Food Rating (" + GameData.c + "+" + GameData.stoveSmall + GameData.ec + ")";
            case 641: return "Food Rating (" + GameData.c + "+" + GameData.stoveMedium + GameData.ec + ")";
            case 642: return "Food Rating (" + GameData.c + "+" + GameData.stoveLarge + GameData.ec + ")";
            case 680: return "Food Rating (" + GameData.c + "+" + GameData.cuttingTableBonus + GameData.ec + ")";
            case 681: return "Saloon Upkeep (" + GameData.c + "-" + GameData.workBenchUpkeepReduction + "%" + GameData.ec + ")";
            case 682: return "Staff Theft (" + GameData.c + "-" + GameData.safeBonus + "%" + GameData.ec + ")";
        }
        return "";
    }

    /// <summary>
    /// Called every frame while the item is carried by the build tools.
    /// </summary>
    public void ActivateOutline()
    {
        // This only switches the outline on; PlaceItem switches it off again when the item is set
        // down.
        if (Outliner != null)
        {
            Outliner.enabled = true;
        }
    }

    /// <summary>
    /// Sets the carried item down in its scene group. The first placement registers and pays for it
    /// (a default window marked replaceWithPermanent beforehand is free); moving a built item costs
    /// nothing.
    /// </summary>
    public void PlaceItem()
    {
        // Membership in the built list separates a first placement from a move, so an item is
        // numbered and charged only once.
        if (!Lists.SaloonItemsBuilt.Contains(this))
        {
            // The new id is one more than the highest id in the list, so ids already in use are
            // never repeated. With ids 1, 2 and 5 built, the next item gets 6, and the first item
            // ever gets 1.
            itemNumberObject = Lists.SaloonItemsBuilt.Count == 0 ? 1 : Lists.SaloonItemsBuilt.Max(item => item.itemNumberObject) + 1;
            Lists.SaloonItemsBuilt.Add(this);

            // Both the cash deduction and the cost label are skipped when the price is zero,
            // whether it is a free replacement or an uncatalogued number.
            paidPrice = replaceWithPermanent ? 0 : GetCost();
            if (paidPrice > 0)
            {
                DeadfallSaloon.PlayerSaloon.DecreaseCashOther(paidPrice);
                GetComponent<CostLabelActivator>().ActivateCostLabel(this, true);
            }
        }

        // The ray starts a little above the item's pivot and looks 5 units down, so it can find
        // the furniture beneath even when the pivot sits right on its top.
        if (isSurfacePlaced && Physics.Raycast(transform.position + Vector3.up * 0.1f, Vector3.down, out RaycastHit hit, 5f))
        {
            SaloonItem surface = hit.collider.GetComponentInParent<SaloonItem>();
            // The ray may strike this item's own collider, hence the self check; the Contains
            // check keeps a repeat placement from listing the item twice.
            if (surface != null && surface != this && !surface.ItemsOnSurface.Contains(this))
            {
                surface.ItemsOnSurface.Add(this);
            }
        }

        // Leaves the carrying group, whose children are destroyed when placement ends.
        transform.SetParent(GetItemGroup().transform, true);

        // Dust and sound play on every placement, moves included, not only on purchase.
        foreach (ParticleSystem particle in DustParticles)
        {
            particle.Play();
        }
        BuildSounds.instance.PlayPlaceItem();

        if (Outliner != null)
        {
            Outliner.enabled = false;
        }
        if (PointerArrow != null)
        {
            PointerArrow.enabled = false;
        }
    }

    private GameObject GetItemGroup()
    {
        // Doors, windows, stairs and balconies have their own groups by family; every other family
        // goes under Decor.
        switch (itemFamily)
        {
            case 1000: return SaloonMap.instance.Doors;
            case 1100: return SaloonMap.instance.Windows;
            case 1400: return SaloonMap.instance.Stairs;
            case 1500: return SaloonMap.instance.Balconies;
            default: return SaloonMap.instance.Decor;
        }
    }

    /// <summary>
    /// An item cannot be erased while someone sits on it, works at it or is served at it.
    /// </summary>
    public bool CheckIfItemCanBeDestroyed()
    {
        // Four ways count as in use: an occupied staff node, an occupied customer node, the item's
        // own Chair being sat in, or any chair attached to this table being sat in. Each Chair is
        // looked up with GetComponent and skipped if there is none.
        bool inUse = StaffNodes.Any(node => node.isOccupied)
            || CustomerNodes.Any(node => node.isOccupied)
            || (GetComponent<Chair>() != null && GetComponent<Chair>().SittingNodeAttached.isOccupied)
            || ChairsAttachedToTable.Any(chair => chair.GetComponent<Chair>() != null && chair.GetComponent<Chair>().SittingNodeAttached.isOccupied);

        // The refusal is made audible and visible here, so callers only need the returned value.
        if (inUse)
        {
            BuildSounds.instance.PlayNoPlace();
            GetComponent<CostLabelActivator>().ActivateCostLabel("Cannot Erase (In Use)", transform.position);
        }
        return !inUse;
    }

    /// <summary>
    /// Gives the hired worker a free post of their own occupation at this item.
    /// </summary>
    public void CheckForStaffNode(NonPlayerCharacter _npc, CharacterMovement _movement)
    {
        // The first free node whose staffType equals the worker's occupation is taken. If none
        // fits, nothing is assigned and the movement keeps its current node.
        AssignStaffNode(_movement, StaffNodes.FirstOrDefault(node => !node.isOccupied && node.staffType == _npc.staffOccupation));
    }

    /// <summary>
    /// Bar counters take barkeeps and servers at any free post.
    /// </summary>
    public void CheckForStaffNodeBar(NonPlayerCharacter _npc, CharacterMovement _movement)
    {
        // Occupation is not compared here, so the first free node goes to whoever asks.
        AssignStaffNode(_movement, StaffNodes.FirstOrDefault(node => !node.isOccupied));
    }

    private void AssignStaffNode(CharacterMovement _movement, StaffNode _node)
    {
        if (_node != null)
        {
            // The node is marked occupied before it is handed over, so the next worker asking this
            // item gets a different node.
            _node.isOccupied = true;
            _movement.StaffNodeAssigned = _node;
        }
    }

    /// <summary>
    /// The item's own state for the save file; position, rotation and wallpaper are saved beside
    /// it. LoadItem reads the same fields back in the same order.
    /// </summary>
    public string SaveItem()
    {
        // string.Join writes the booleans as True or False, which LoadItem compares against. The
        // price uses the invariant culture so a locale with a comma decimal separator cannot turn
        // it into an extra field or a misread number. A saved item looks like
        // 500|501|7|15|False|False|False|0.
        return string.Join("|", itemFamily, itemNumber, itemNumberObject, paidPrice.ToString(CultureInfo.InvariantCulture), isSecondStory, permanent, replaceWithPermanent, wallDirection);
    }

    public void LoadItem(string _data)
    {
        // Fields are read by position, so the order here must match SaveItem exactly; a string
        // with fewer than eight fields throws.
        string[] data = _data.Split('|');
        itemFamily = int.Parse(data[0]);
        itemNumber = int.Parse(data[1]);
        itemNumberObject = long.Parse(data[2]);
        paidPrice = float.Parse(data[3], CultureInfo.InvariantCulture);
        // Only the exact text True sets a flag, and anything else reads as false.
        isSecondStory = data[4] == "True";
        permanent = data[5] == "True";
        replaceWithPermanent = data[6] == "True";
        wallDirection = int.Parse(data[7]);
    }

    private void OnTriggerEnter(Collider _collision)
    {
        // Tags are checked separately, so a collider is counted at most once per list it belongs
        // to.
        if (_collision.CompareTag("SaloonItem"))
        {
            overlaps++;
        }
        if (_collision.CompareTag("NPC"))
        {
            // Counted rather than just flagged, so one of several NPCs leaving does not clear the
            // tile.
            npcOverlaps++;
            occupiedTile = true;
        }
    }

    private void OnTriggerExit(Collider _collision)
    {
        ReliableOnTriggerExit.NotifyTriggerExit(_collision, gameObject);

        if (_collision.CompareTag("SaloonItem"))
        {
            overlaps--;
        }
        if (_collision.CompareTag("NPC"))
        {
            npcOverlaps--;
            // The flag stays set while any other NPC is still inside and clears only when the
            // count reaches zero.
            occupiedTile = npcOverlaps > 0;
        }
    }
}
