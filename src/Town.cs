using System.Linq;
using UnityEngine;

/// <summary>
/// The town around the saloon: the goods its businesses have for sale, the countdowns of their
/// services, the bonuses already taken, what the townspeople went without, and the event flags.
/// SaveLoad saves it whole, so all its state is public fields.
/// </summary>
public class Town : MonoBehaviour
{
    public string townName;
    public bool showAvatar = true;
    public bool showEventChains = true;

    [Header("Growth")]
    public int housesRequired = 1;
    public bool houseBuilt;
    public bool businessBuilt;
    public bool newDrinkResearchAvailable;
    public bool newFoodResearchAvailable;

    [Header("Goods For Sale")]
    public int alcoholForPurchase;
    public int beerForPurchase;
    public int whiskeyForPurchase;
    public int ginForPurchase;
    public int bourbonForPurchase;
    public int wineForPurchase;
    public int rumForPurchase;
    public int tequilaForPurchase;
    public int gameForPurchase;
    public int grainForPurchase;
    public int lightMeatForPurchase;
    public int heavyMeatForPurchase;
    public int dessertForPurchase;
    public int cigarsForPurchase;
    public int opiumForPurchase;
    public int coffeeForPurchase;

    /// <summary>
    /// Hours left; 0 means the service (or event) is available again.
    /// </summary>
    [Header("Countdowns")]
    public int randomEventCountdown;
    public int nextRoadCountdown;
    public int outOfSuppliesCountdown;
    public int barberCountdown;
    public int tailorCountdown;
    public int churchCountdown;
    public int theaterCountdown;
    public int graveyardCountdown;
    public int nailsCountdown;
    public int lumberCountdown;
    public int ceaseDesistCountdown;
    public int sponsorPlayCountdown;
    public int playFameCountdown;
    public int gossipCountdown;
    public int cookingFairCountdown;
    public int schoolCountdown;
    public int cardsCountdown;
    public int bribeCountdown;
    public int sabotageAlcoholCountdown;
    public int sabotageFoodCountdown;
    public int sabotageDecorationCountdown;
    public int appealCountdown;
    public int nonCompeteCountdown;
    public int townFairCountdown;
    public int townSpeechFameCountdown;
    public int smearCountdown;
    public int sponsorFamilyCountdown;
    public int selfPromoteCountdown;
    public int shootBottlesStressRecharge;

    [Header("Purchases")]
    public int hatBonus;
    public int toolsUpkeepReduction;
    public bool jumpedOffTower;

    /// <summary>
    /// Set once the permanent attribute increase for that attribute is bought.
    /// </summary>
    [Header("Attribute Bonuses")]
    public bool abstractionBonus;
    public bool cookingBonus;
    public bool dramaBonus;
    public bool gamblingBonus;
    public bool financesBonus;
    public bool leadershipBonus;
    public bool litigiousnessBonus;
    public bool medicineBonus;
    public bool mixologyBonus;
    public bool muscleBonus;
    public bool savoirFaireBonus;
    public bool seductionBonus;
    public bool sneakinessBonus;
    public bool theologyBonus;

    /// <summary>
    /// Set when that attribute's quest chain is finished.
    /// </summary>
    [Header("Attribute Maxima")]
    public bool abstractionMax;
    public bool cookingMax;
    public bool dramaMax;
    public bool gamblingMax;
    public bool financesMax;
    public bool leadershipMax;
    public bool litigiousnessMax;
    public bool medicineMax;
    public bool mixologyMax;
    public bool muscleMax;
    public bool savoirFaireMax;
    public bool seductionMax;
    public bool sneakinessMax;
    public bool theologyMax;

    /// <summary>
    /// How many times townspeople went without each thing, shown on the saloon info screen.
    /// </summary>
    [Header("Townspeople Lacking")]
    public int noDrink;
    public int noFood;
    public int noGambling;
    public int noProstitute;
    public int noRoom;
    public int noStaff;
    public int noSafety;
    public int noFurniture;

    [Header("Quests")]
    public bool deadAlly;
    public bool deadNemesis;
    public bool addOutlawsFirepower;
    public bool outlawGangEnded;
    public bool preacherAdded;
    public bool firebrandPreacherEnded;

    /// <summary>
    /// Townspeople living in town; travellers (imported staff among them) are not counted.
    /// </summary>
    public int GetPopulation()
    {
        return Lists.Citizens.Count(npc => !npc.isTraveller);
    }

    /// <summary>
    /// 1 to 4, by the houses built: the same stages (5, 21 and 31 houses) at which the town's roads
    /// grow. Each level opens a further band of businesses.
    /// </summary>
    public int GetTownLevel()
    {
        int houses = Lists.HousesBuilt.Count;

        if (houses >= 31)
        {
            return 4;
        }
        if (houses >= 21)
        {
            return 3;
        }
        if (houses >= 5)
        {
            return 2;
        }
        return 1;
    }

    /// <summary>
    /// The townspeople's average opinion of the player, -100 to 100; 0 in an empty town.
    /// </summary>
    public int GetTownOpinion()
    {
        if (GetPopulation() == 0)
        {
            return 0;
        }

        return Mathf.RoundToInt((float)Lists.Citizens.Where(npc => !npc.isTraveller).Average(npc => npc.opinonOfPlayer));
    }

    /// <summary>
    /// True while any townsperson's opinion is in the nemesis band (-80 or below).
    /// </summary>
    public bool CheckNemesis()
    {
        return Lists.Citizens.Any(npc => npc.opinonOfPlayer <= -80);
    }

    /// <summary>
    /// The rival saloon's base rating, less decreaseRating for each sabotage still running.
    /// </summary>
    public int GetRivalSaloonRating()
    {
        int sabotages = 0;

        if (sabotageAlcoholCountdown > 0)
        {
            sabotages++;
        }
        if (sabotageFoodCountdown > 0)
        {
            sabotages++;
        }
        if (sabotageDecorationCountdown > 0)
        {
            sabotages++;
        }

        return GameData.saloonBaseRating - GameData.decreaseRating * sabotages;
    }

    /// <summary>
    /// Whether a rolled event may open now: only once the town-wide cooldown that the last event
    /// started has run out, and never over another open screen.
    /// </summary>
    public bool EventCheck(int _event)
    {
        return randomEventCountdown <= 0 && !ScreenControllerGame.instance.screenOpen;
    }

    /// <summary>
    /// True when an unassigned gun of this name is among the guns the player bought.
    /// </summary>
    public bool CheckGunAvailable(string _gunName)
    {
        return Lists.WeaponsPurchased.Any(gun => !gun.weaponAssigned && gun.GetWeaponName() == _gunName);
    }

    /// <summary>
    /// Raises the opinion of everyone sharing _npc's house, _npc excluded.
    /// </summary>
    public void IncreasePersonOpinionOfHouseHold(NonPlayerCharacter _npc, int _amount)
    {
        foreach (NonPlayerCharacter npc in Lists.Citizens.Where(npc => npc.houseNumber == _npc.houseNumber && npc != _npc).ToList())
        {
            npc.IncreaseOpinion(_amount);
        }
    }

    public void LowerOpinionOfHouseHold(NonPlayerCharacter _npc, int _amount)
    {
        foreach (NonPlayerCharacter npc in Lists.Citizens.Where(npc => npc.houseNumber == _npc.houseNumber && npc != _npc).ToList())
        {
            npc.LowerOpinion(_amount);
        }
    }

    /// <summary>
    /// Takes one unit of a town good; EventConsequences calls it once per unit.
    /// </summary>
    public void DecreaseEventInventory(ref int _townStock)
    {
        if (_townStock > 0)
        {
            _townStock--;
        }
    }

    /// <summary>
    /// A blackmailed townsperson robs another for the player: the victim loses up to
    /// blackmailRobberyAmount, which goes to the saloon.
    /// </summary>
    public void RobberyFromBlackmail()
    {
        NonPlayerCharacter victim = Lists.Citizens[Random.Range(0, Lists.Citizens.Count)];
        float amount = Mathf.Min(victim.cash, GameData.blackmailRobberyAmount);

        victim.cash -= amount;
        victim.hasBeenRobbed = true;
        DeadfallSaloon.PlayerSaloon.IncreaseCashOther(amount);

        EventScreen.instance.DescriptionLabel.text += "\n" + victim.GetFullName() + " ($<color=#79b0cf>-" + amount.ToString("F2") + "</color>)\n"
            + DeadfallSaloon.PlayerOwner.GetFullName() + " ($<color=#79b0cf>+" + amount.ToString("F2") + "</color>)";
    }

    /// <summary>
    /// Puts up a new house on the next free lot and moves a family into it.
    /// </summary>
    public void BuildHouse()
    {
        int houseNumber = Lists.HousesBuilt.Count;
        int modelNumber = Random.Range(0, BuildingsArray.instance.Houses.Length);

        GenerateAssets.instance.LoadHouse(houseNumber, modelNumber, "0|" + houseNumber + "|" + modelNumber, houseNumber);
        GenerateAssets.instance.GenerateFamily(houseNumber);

        houseBuilt = true;
    }

    /// <summary>
    /// Business _businessNumber on the next free lot, owned by a townsperson who owns none yet and is
    /// not hired (none while nobody is free).
    /// </summary>
    public void BuildBusiness(int _businessNumber)
    {
        int slot = Lists.BusinessesBuilt.Count;
        int modelNumber = Random.Range(0, BuildingsArray.instance.Businesses.Length);
        GenerateAssets.instance.LoadBusiness(slot, modelNumber, "0|" + slot + "|" + modelNumber, _businessNumber, "0|0|False|0|0");

        NonPlayerCharacter owner = Lists.Citizens.Where(npc => !npc.isBusinessOwner && !npc.isHired).OrderBy(npc => Random.value).FirstOrDefault();
        if (owner != null)
        {
            owner.isBusinessOwner = true;
            owner.businessOwned = _businessNumber;
        }
        businessBuilt = true;
    }

    /// <summary>
    /// The town's daily growth. Each town level adds its band of businesses (0-5, 10-22, 30-36,
    /// 40-42) to the list of those to build. While the houses required stand, the first of the list
    /// comes with a chance of the population in 100, and the next needs one house more. Then a new
    /// family comes with a chance by the growth setting (low, normal, high: 1, 2 or 3 in 6) while
    /// lots are free; when it brings the houses required, the townspeople ask the owner's advice on
    /// what to build next (event 1500).
    /// </summary>
    public void GrowTown()
    {
        int[] bandStarts = { 0, 10, 30, 40 };
        int[] bandEnds = { 5, 22, 36, 42 };
        for (int level = 0; level < GetTownLevel(); level++)
        {
            for (int number = bandStarts[level]; number <= bandEnds[level]; number++)
            {
                if (!Lists.BusinessesAvailableToBuild.Contains(number) && !Lists.BusinessesBuilt.Any(business => business.businessNumber == number))
                {
                    Lists.BusinessesAvailableToBuild.Add(number);
                }
            }
        }

        if (Lists.HousesBuilt.Count >= housesRequired && Lists.BusinessesAvailableToBuild.Count != 0 && Random.Range(0, 100) < GetPopulation())
        {
            BuildBusiness(Lists.BusinessesAvailableToBuild[0]);
            Lists.BusinessesAvailableToBuild.RemoveAt(0);
            housesRequired = Lists.HousesBuilt.Count + 1;
        }

        if (Lists.HousesBuilt.Count < 42 && Random.Range(0, 6) <= DeadfallSaloon.instance.townGrowthSetting)
        {
            BuildHouse();
            if (Lists.HousesBuilt.Count == housesRequired && !ScreenControllerGame.instance.screenOpen)
            {
                ScreenControllerGame.instance.EventWindow.Open(1500, null, false);
            }
        }
    }

    /// <summary>
    /// A town with no business yet (a new game): the trapper moves in beside the saloon with a
    /// household; the first hour announces the shanty.
    /// </summary>
    public void SettleTrapper()
    {
        if (Lists.BusinessesBuilt.Count == 0)
        {
            BuildHouse();
            BuildBusiness(200);
        }
    }

    /// <summary>
    /// Each hour the road brings as many units of every good as its health, up to one lot in town,
    /// and one gun of each kind the town has none of; nothing comes while it is obstructed or the
    /// town is out of supplies.
    /// </summary>
    public void RestockSupplies()
    {
        int amount = DeadfallSaloon.GameRoad.GetRoadHealth();
        if (DeadfallSaloon.GameRoad.roadObstructed || outOfSuppliesCountdown > 0 || amount <= 0)
        {
            return;
        }

        Arrive(ref alcoholForPurchase, amount);
        Arrive(ref beerForPurchase, amount);
        Arrive(ref whiskeyForPurchase, amount);
        Arrive(ref ginForPurchase, amount);
        Arrive(ref bourbonForPurchase, amount);
        Arrive(ref wineForPurchase, amount);
        Arrive(ref rumForPurchase, amount);
        Arrive(ref tequilaForPurchase, amount);
        Arrive(ref gameForPurchase, amount);
        Arrive(ref grainForPurchase, amount);
        Arrive(ref lightMeatForPurchase, amount);
        Arrive(ref heavyMeatForPurchase, amount);
        Arrive(ref dessertForPurchase, amount);
        Arrive(ref cigarsForPurchase, amount);
        Arrive(ref opiumForPurchase, amount);
        Arrive(ref coffeeForPurchase, amount);

        for (int i = 1; i <= 6; i++)
        {
            if (!Lists.WeaponsForSale.Any(gun => gun.weaponNumber == i))
            {
                Lists.WeaponsForSale.Add(new Weapon(i));
            }
        }
    }

    /// <summary>
    /// The road's _amount of one good comes into town, up to one lot; a larger stock stays as it is.
    /// </summary>
    void Arrive(ref int _townStock, int _amount)
    {
        _townStock = Mathf.Max(_townStock, Mathf.Min(_townStock + _amount, GameData.supplyUnitmount));
    }

    /// <summary>
    /// Fills Lists.StaffAvailable with a fresh set of staff to import, one roll per kind of staff.
    /// </summary>
    public void GenerateImportedStaff()
    {
        for (int i = 0; i < System.Enum.GetValues(typeof(MercType)).Length; i++)
        {
            GenerateAssets.instance.GenerateImportedStaff();
        }
    }
}
