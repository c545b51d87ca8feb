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
    public float paidPrice;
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
    [HideInInspector] public int overlaps;
    [HideInInspector] public bool occupiedTile;
    [HideInInspector] public Tile tileRef;
    [HideInInspector] public Vector3 OriginalPosition;
    [HideInInspector] public Quaternion OriginalRotation;
    private int npcOverlaps;

    [Header("Parts")]
    public Outline Outliner;
    public Renderer PointerArrow;
    public ParticleSystem[] DustParticles = new ParticleSystem[0];
    public WallSurface[] WallSurfaces = new WallSurface[0];
    public StaffNode[] StaffNodes = new StaffNode[0];
    public CustomerNode[] CustomerNodes = new CustomerNode[0];
    public List<SaloonItem> ChairsAttachedToTable = new List<SaloonItem>();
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
        if (prefab != null)
        {
            exteriorItem = prefab.exteriorItem;
            isWallMounted = prefab.isWallMounted;
            staffType = prefab.staffType;
        }
    }

    /// <summary>
    /// Catalog name and base cost of each item number. Numbers outside it (wall surfaces and other
    /// parts) have no name and cost nothing.
    /// </summary>
    private (string name, float cost) GetCatalogEntry()
    {
        int n = itemNumber;
        switch (n)
        {
            case 100: return (GameText.pianoShit, 60);
            case 101: return (GameText.pianoUpright, 150);
            case 102: return (GameText.pianoSquare, 300);
            case 103: return (GameText.pianoGrand, 600);
            case 110: return (GameText.gamblingTable, 120);
            case 111: return (GameText.rouletteWheel, 250);
            case 112: return (GameText.dartBoard, 30);
            case 113: return (GameText.bordelloBrothel, 150);
            case 120: return (GameText.stage, 200);
            case 121: return (GameText.stageElaborate, 400);
            case 200: return (GameText.hitchinPost, 20);
            case 310: return (GameText.mirrorsPlateGlass, 60);
            case 311: return (GameText.mirrorsDiamondDust, 120);
            case 400: return (GameText.candles, 5);
            case 401: return (GameText.candles, 10);
            case 402: return (GameText.standingCandleHolders, 15);
            case 403: return (GameText.standingCandleHoldersBrass, 25);
            case 410: return (GameText.wallSconce, 15);
            case 411: return (GameText.wallSconceBrass, 30);
            case 420: return (GameText.fireplace, 100);
            case 421: return (GameText.fireplaceComfortable, 200);
            case 422: return (GameText.fireplaceElaborate, 350);
            case 430: return (GameText.chandalierAntlers, 80);
            case 431: return (GameText.chandalierBrass, 160);
            case 432: return (GameText.chandalierCrystal, 300);
            case 450: return (GameText.tiffanyLamps, 40);
            case 451: return (GameText.tiffanyLamps, 60);
            case 500: return (GameText.spittoon, 5);
            case 501: return (GameText.spittoonBrass, 15);
            case 502: return (GameText.spittoonPorcelain, 25);
            case 510: return (GameText.makeshiftTable, 10);
            case 517: return (GameText.tableWood, 60);
            case 518: return (GameText.tableCloths, 90);
            case 550: return ("Bed", 50);
            case 560: return (GameText.officeSpace, 100);
            case 561: return ("Bookshelf", 60);
            case 562: return ("Wardrobe", 80);
            case 600: return (GameText.makeshiftBar, 50);
            case 601: return ("Bar Counter", 150);
            case 602: return ("Bar Counter (Grand)", 300);
            case 620: return (GameText.barOak, 100);
            case 621: return (GameText.barMahogany, 200);
            case 622: return (GameText.barWalnut, 300);
            case 640: return (GameText.stoveWood, 60);
            case 641: return (GameText.stoveStew, 120);
            case 642: return (GameText.stoveCastIron, 200);
            case 656: return (GameText.storageRoom, 150);
            case 680: return ("Cutting Table", 50);
            case 681: return (GameText.workshop, 100);
            case 682: return (GameText.safe, 150);
            case 690: return (GameText.waterTrough, 30);
            case 800: return ("Wall", 5);
            case 810: return ("Doorway", 10);
            case 900: return (GameText.floorSawdust, 1);
            case 901: return (GameText.floorWoodPanels, 2);
            case 902: return (GameText.floorCarpets, 4);
            case 1000: return (GameText.swinginDoorsModest, 25);
            case 1100: return (GameText.windows, 15);
            case 1300: return (GameText.woodenFalseFrontShabby, 5);
            case 1400: return (GameText.grandStaircase, 150);
            case 1500: return (GameText.railedPorch, 50);
        }

        if (n >= 300 && n < 310) return ("Coat Hanger", 10 + 5 * (n - 300));
        if (n >= 320 && n < 330) return ("Painting", 20 + 5 * (n - 320));
        if (n >= 360 && n < 380) return ("Rug", 25 + 10 * (n - 360));
        if (n >= 380 && n < 383) return (GameText.wallMountedAnimalHeads, 40);
        if (n >= 383 && n < 390) return (GameText.wallMountedAnimalHeadsRare, 80);
        if (n >= 511 && n < 530) return (GameText.tableWood, 20 + 5 * (n - 511));
        if (n >= 530 && n < 550) return (n < 533 ? GameText.chairsWood : GameText.chairsReinforcedWood, 5 + 2 * (n - 530));
        if (n >= 650 && n < 656) return (GameText.storageRoom, 20 + 5 * (n - 650));
        if (n >= 1200 && n < 1220) return (GameText.wallpaper, 1);
        return ("", 0);
    }

    public string GetName()
    {
        return GetCatalogEntry().name;
    }

    /// <summary>
    /// Base cost, less the Muscle attribute bonus (halved, as for other purchases) and the nails
    /// and lumber discounts while they last.
    /// </summary>
    public float GetCost()
    {
        float cost = GetCatalogEntry().cost;
        cost -= DeadfallSaloon.PlayerOwner.GetAttributeBonus(Attributes.Muscle, cost) / 2;
        if (DeadfallSaloon.GameTown.nailsCountdown > 0)
        {
            cost -= cost * GameData.nailsCostReduction / 100f;
        }
        if (DeadfallSaloon.GameTown.lumberCountdown > 0)
        {
            cost -= cost * GameData.lumberCostReduction / 100f;
        }
        return cost;
    }

    public string GetDescription()
    {
        int n = itemNumber;
        if (n >= 100 && n < 110) return "A piano for a hired player to entertain the crowd.";
        if (n == 110 || n == 111) return "Games of chance run by a hired croupier.";
        if (n == 112) return "A pastime customers enjoy without any staff.";
        if (n == 113) return "A bed where a hired prostitute receives customers.";
        if (n >= 120 && n < 130) return "A stage for performances; no staff needed.";
        if (n >= 200 && n < 300) return "Decoration for the outside of the saloon.";
        if (n >= 300 && n < 400) return "Decoration that adds to the saloon's refinement.";
        if (n >= 400 && n < 500) return "Lighting that adds to the saloon's refinement.";
        if (n >= 500 && n < 510) return "Somewhere for customers to spit.";
        if (n >= 510 && n < 530) return "A table for customers to drink and eat at.";
        if (n >= 530 && n < 550) return "A seat for one customer.";
        if (n >= 550 && n < 600) return "Furniture for the saloon's back rooms.";
        if (n >= 600 && n < 620) return "The bar counter where the barkeep serves drinks.";
        if (n >= 620 && n < 640) return "Shelving behind the bar to show off the bottles.";
        if (n >= 640 && n < 650) return "A stove for a hired cook to prepare food.";
        if (n >= 650 && n < 680) return "Room for the saloon's alcohol, food and other stock.";
        if (n >= 680 && n < 700) return "A tool of the saloon trade.";
        return "Part of the saloon's structure.";
    }

    /// <summary>
    /// Decor, lighting, spittoons and back bars add a tenth of their base cost; structure pieces add
    /// GameData.structureRefinement each.
    /// </summary>
    public float GetRefinement()
    {
        int n = itemNumber;
        if ((n >= 200 && n < 510) || (n >= 620 && n < 640))
        {
            return Mathf.Round(GetCatalogEntry().cost / 10f);
        }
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
        return itemNumber != 112 && itemNumber != 120 && itemNumber != 121;
    }

    public int GetStorage()
    {
        if (itemNumber >= 650 && itemNumber < 656) return GameData.smallStorage;
        if (itemNumber == 656) return GameData.largeStorage;
        return 0;
    }

    public string GetBonusDescription()
    {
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
        if (!Lists.SaloonItemsBuilt.Contains(this))
        {
            itemNumberObject = Lists.SaloonItemsBuilt.Count == 0 ? 1 : Lists.SaloonItemsBuilt.Max(item => item.itemNumberObject) + 1;
            Lists.SaloonItemsBuilt.Add(this);

            paidPrice = replaceWithPermanent ? 0 : GetCost();
            if (paidPrice > 0)
            {
                DeadfallSaloon.PlayerSaloon.DecreaseCashOther(paidPrice);
                GetComponent<CostLabelActivator>().ActivateCostLabel(this, true);
            }
        }

        if (isSurfacePlaced && Physics.Raycast(transform.position + Vector3.up * 0.1f, Vector3.down, out RaycastHit hit, 5f))
        {
            SaloonItem surface = hit.collider.GetComponentInParent<SaloonItem>();
            if (surface != null && surface != this && !surface.ItemsOnSurface.Contains(this))
            {
                surface.ItemsOnSurface.Add(this);
            }
        }

        // Leaves the carrying group, whose children are destroyed when placement ends.
        transform.SetParent(GetItemGroup().transform, true);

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
        bool inUse = StaffNodes.Any(node => node.isOccupied)
            || CustomerNodes.Any(node => node.isOccupied)
            || (GetComponent<Chair>() != null && GetComponent<Chair>().SittingNodeAttached.isOccupied)
            || ChairsAttachedToTable.Any(chair => chair.GetComponent<Chair>() != null && chair.GetComponent<Chair>().SittingNodeAttached.isOccupied);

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
        AssignStaffNode(_movement, StaffNodes.FirstOrDefault(node => !node.isOccupied && node.staffType == _npc.staffOccupation));
    }

    /// <summary>
    /// Bar counters take barkeeps and servers at any free post.
    /// </summary>
    public void CheckForStaffNodeBar(NonPlayerCharacter _npc, CharacterMovement _movement)
    {
        AssignStaffNode(_movement, StaffNodes.FirstOrDefault(node => !node.isOccupied));
    }

    private void AssignStaffNode(CharacterMovement _movement, StaffNode _node)
    {
        if (_node != null)
        {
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
        return string.Join("|", itemFamily, itemNumber, itemNumberObject, paidPrice.ToString(CultureInfo.InvariantCulture), isSecondStory, permanent, replaceWithPermanent, wallDirection);
    }

    public void LoadItem(string _data)
    {
        string[] data = _data.Split('|');
        itemFamily = int.Parse(data[0]);
        itemNumber = int.Parse(data[1]);
        itemNumberObject = long.Parse(data[2]);
        paidPrice = float.Parse(data[3], CultureInfo.InvariantCulture);
        isSecondStory = data[4] == "True";
        permanent = data[5] == "True";
        replaceWithPermanent = data[6] == "True";
        wallDirection = int.Parse(data[7]);
    }

    private void OnTriggerEnter(Collider _collision)
    {
        if (_collision.CompareTag("SaloonItem"))
        {
            overlaps++;
        }
        if (_collision.CompareTag("NPC"))
        {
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
            occupiedTile = npcOverlaps > 0;
        }
    }
}
