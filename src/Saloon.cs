using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using UnityEngine;

/// <summary>
/// The player's saloon: cash and its ledgers, the stock of every good, the staff and upkeep bills,
/// the seven ratings worked out from what the saloon holds, capacity, storage and firepower. A
/// plain object made by DeadfallSaloon.ResetReferences and saved as one string.
/// </summary>
public class Saloon
{
    public string saloonName = "";
    public float saloonTotalCash;

    // Stock
    public int alcoholStock, whiskeyStock, bourbonStock, ginStock, beerStock, wineStock, rumStock, tequilaStock;
    public int gameStock, grainStock, lightMeatStock, heavyMeatStock, dessertStock;
    public int opiumStock, coffeeStock, cigarsStock;

    /// <summary>
    /// Restock When Low: the good is bought again from town once it runs low.
    /// </summary>
    public bool alcoholAuto, whiskeyAuto, bourbonAuto, ginAuto, beerAuto, wineAuto, rumAuto, tequilaAuto;
    public bool gameAuto, grainAuto, lightMeatAuto, heavyMeatAuto, dessertAuto;
    public bool opiumAuto, coffeeAuto, cigarsAuto;

    /// <summary>
    /// Price factors on the base prices; 1 is the normal price.
    /// </summary>
    public float drinkPriceIncrease = 1, foodPriceIncrease = 1, opiumPriceIncrease = 1, coffeePriceIncrease = 1, cigarPriceIncrease = 1;

    // Ledger
    public float saloonDrinkRevenue, saloonFoodRevenue, saloonCoffeeRevenue, saloonCigarsRevenue, saloonOpiumRevenue, saloonBrothelRevenue, saloonGamblingRevenue, saloonOtherRevenue;
    public float saloonDrinkRevenueLifetime, saloonFoodRevenueLifetime, saloonCoffeeRevenueLifetime, saloonCigarsRevenueLifetime, saloonOpiumRevenueLifetime, saloonBrothelRevenueLifetime, saloonGamblingRevenueLifetime, saloonOtherRevenueLifetime;
    public float saloonInventoryCost, saloonTheftCost, saloonOtherCost;
    public float saloonInventoryCostLifetime, saloonTheftCostLifetime, saloonOtherCostLifetime, saloonStaffCostLifetime, saloonUpkeepCostLifetime;

    // State
    public bool isClosed;
    public bool noPiano;
    public bool foodOrdered;
    public int openBarCountdown;
    public int bodiesNeedingDisposal;
    public int firepowerModifier;
    public int newsPaperBonusHoursRemaining;
    public int postOfficeBonusHoursRemaining;
    public int bottleType;
    public int plateType;

    // Alerts
    public bool wasBrawl, wasRobbed, wasAttacked, wasStolenFrom;
    public bool staffHasLeveled;
    public string staffNameLeveled = "";

    public Saloon()
    {
        saloonTotalCash = GameData.startingCash;
    }

    #region Cash
    public void IncreaseCashOther(float _amount)
    {
        saloonTotalCash += _amount;
        saloonOtherRevenue += _amount;
        saloonOtherRevenueLifetime += _amount;
    }

    public void DecreaseCashOther(float _amount)
    {
        saloonTotalCash -= _amount;
        saloonOtherCost += _amount;
        saloonOtherCostLifetime += _amount;
    }

    public float AdjustedPrice(float _price, float _priceIncrease)
    {
        return _price * _priceIncrease;
    }

    /// <summary>
    /// Wages of every hired staff member for one day.
    /// </summary>
    public float GetStaffCost()
    {
        return GetHiredStaff().Sum(npc => npc.GetStaffWage());
    }

    /// <summary>
    /// One day's upkeep: furniture and decor, floors and walls, less the Leadership bonus and the
    /// tools and workbench reductions. With _pay the day's upkeep is also taken from the cash.
    /// </summary>
    public float GetUpkeepCost(bool _pay)
    {
        float upkeep = 0;
        foreach (SaloonItem item in Lists.SaloonItemsBuilt)
        {
            if (item.itemFamily == 900)
            {
                upkeep += GameData.saloonUpkeepPerFloor;
            }
            else if (item.itemFamily == 800 || item.itemFamily == 810)
            {
                upkeep += GameData.saloonUpkeepPerWall;
            }
            else if (item.itemFamily < 700)
            {
                upkeep += GameData.furnitureUpkeep;
            }
        }
        upkeep -= DeadfallSaloon.PlayerOwner.GetAttributeBonus(Attributes.Leadership, upkeep) / 2;
        upkeep -= upkeep * DeadfallSaloon.GameTown.toolsUpkeepReduction / 100f;
        if (CheckItemBuilt(681, 681))
        {
            upkeep -= upkeep * GameData.workBenchUpkeepReduction / 100f;
        }

        if (_pay)
        {
            saloonTotalCash -= upkeep;
            saloonUpkeepCostLifetime += upkeep;
        }
        return upkeep;
    }

    /// <summary>
    /// Interest due each day on every loan taken from the bank or the opium den.
    /// </summary>
    public float GetDailyLoanPayments()
    {
        return Lists.LoansAvailableBank.Concat(Lists.LoansAvailableOpium).Where(loan => loan.loanTaken).Sum(loan => loan.interestPayment);
    }

    public float GetDailyProfit()
    {
        float revenue = saloonDrinkRevenue + saloonFoodRevenue + saloonCoffeeRevenue + saloonCigarsRevenue + saloonOpiumRevenue + saloonBrothelRevenue + saloonGamblingRevenue + saloonOtherRevenue;
        return revenue - GetStaffCost() - saloonInventoryCost - GetUpkeepCost(false) - saloonTheftCost - saloonOtherCost;
    }

    /// <summary>
    /// Closes the day's books at midnight: wages, upkeep and loan interest are paid, and the day's
    /// ledger starts again.
    /// </summary>
    public void PayDailyCosts()
    {
        float wages = GetStaffCost();
        saloonTotalCash -= wages;
        saloonStaffCostLifetime += wages;
        GetUpkeepCost(true);
        DecreaseCashOther(GetDailyLoanPayments());
        saloonDrinkRevenue = saloonFoodRevenue = saloonCoffeeRevenue = saloonCigarsRevenue = saloonOpiumRevenue = saloonBrothelRevenue = saloonGamblingRevenue = saloonOtherRevenue = 0;
        saloonInventoryCost = saloonTheftCost = saloonOtherCost = 0;
    }

    public float GetLifetimeProfit()
    {
        float revenue = saloonDrinkRevenueLifetime + saloonFoodRevenueLifetime + saloonCoffeeRevenueLifetime + saloonCigarsRevenueLifetime + saloonOpiumRevenueLifetime + saloonBrothelRevenueLifetime + saloonGamblingRevenueLifetime + saloonOtherRevenueLifetime;
        return revenue - saloonStaffCostLifetime - saloonInventoryCostLifetime - saloonUpkeepCostLifetime - saloonTheftCostLifetime - saloonOtherCostLifetime;
    }
    #endregion

    #region Purchases
    /// <summary>
    /// Buys one lot (GameData.supplyUnitmount, or what the town has left) of a good from the shown
    /// business at _unitCost a unit. _category is 0 for drink, 1 for food and 2 for other goods.
    /// </summary>
    public void PurchaseUnit(int _category, ref int _stock, ref int _townStock, float _unitCost, SupplyFamily _family)
    {
        UISounds.instance.PlayPurchase();
        BuyLot(_category, ref _stock, ref _townStock, _unitCost, _family);
        DeadfallSaloon.PlayerOwner.DecreaseActionPoints();
        ScreenControllerGame.instance.BusinessPanel.PopulateBusinessActions();
    }

    /// <summary>
    /// Moves the lot from the town's stock to the saloon's and books its cost.
    /// </summary>
    private void BuyLot(int _category, ref int _stock, ref int _townStock, float _unitCost, SupplyFamily _family)
    {
        int amount = Mathf.Min(GameData.supplyUnitmount, _townStock);
        float cost = _unitCost * amount;

        _stock += amount;
        _townStock -= amount;
        saloonTotalCash -= cost;
        saloonInventoryCost += cost;
        saloonInventoryCostLifetime += cost;

        string[] categories = { GameText.alcohol, GameText.food, GameText.other };
        Journal.AddToJournalPurchase(categories[_category] + " (" + GetSupplyName(_family) + ")", cost);
    }

    /// <summary>
    /// Restock When Low, run each hour: a marked good under one lot is bought again, a full lot from
    /// the business that sells it at its price (no action point), while that business is open to the
    /// player, has a lot in town, and the cash and storage allow.
    /// </summary>
    public void AutoPurchase()
    {
        Town town = DeadfallSaloon.GameTown;
        AutoPurchase(alcoholAuto, 200, 0, ref alcoholStock, ref town.alcoholForPurchase, GameData.alcoholCostRaw, SupplyFamily.Crude);
        AutoPurchase(whiskeyAuto, 2, 0, ref whiskeyStock, ref town.whiskeyForPurchase, GameData.whiskeyCostRaw, SupplyFamily.Whiskey);
        AutoPurchase(bourbonAuto, 22, 0, ref bourbonStock, ref town.bourbonForPurchase, GameData.bourbonCostRaw, SupplyFamily.Bourbon);
        AutoPurchase(ginAuto, 22, 0, ref ginStock, ref town.ginForPurchase, GameData.ginCostRaw, SupplyFamily.Gin);
        AutoPurchase(beerAuto, 13, 0, ref beerStock, ref town.beerForPurchase, GameData.beerCostRaw, SupplyFamily.Beer);
        AutoPurchase(wineAuto, 35, 0, ref wineStock, ref town.wineForPurchase, GameData.wineCostRaw, SupplyFamily.Wine);
        AutoPurchase(rumAuto, 42, 0, ref rumStock, ref town.rumForPurchase, GameData.rumCostRaw, SupplyFamily.Rum);
        AutoPurchase(tequilaAuto, 42, 0, ref tequilaStock, ref town.tequilaForPurchase, GameData.tequilaCostRaw, SupplyFamily.Tequila);
        AutoPurchase(gameAuto, 200, 1, ref gameStock, ref town.gameForPurchase, GameData.gameCostRaw, SupplyFamily.Game);
        AutoPurchase(grainAuto, 4, 1, ref grainStock, ref town.grainForPurchase, GameData.grainCostRaw, SupplyFamily.Grain);
        AutoPurchase(lightMeatAuto, 0, 1, ref lightMeatStock, ref town.lightMeatForPurchase, GameData.lightMeatCostRaw, SupplyFamily.LightMeat);
        AutoPurchase(heavyMeatAuto, 0, 1, ref heavyMeatStock, ref town.heavyMeatForPurchase, GameData.heavyMeatCostRaw, SupplyFamily.HeavyMeat);
        AutoPurchase(dessertAuto, 4, 1, ref dessertStock, ref town.dessertForPurchase, GameData.dessertsCostRaw, SupplyFamily.Dessert);
        AutoPurchase(opiumAuto, 1, 2, ref opiumStock, ref town.opiumForPurchase, GameData.opiumCostRaw, SupplyFamily.Opium);
        AutoPurchase(coffeeAuto, 2, 2, ref coffeeStock, ref town.coffeeForPurchase, GameData.coffeeCostRaw, SupplyFamily.Coffee);
        AutoPurchase(cigarsAuto, 2, 2, ref cigarsStock, ref town.cigarsForPurchase, GameData.cigarCostRaw, SupplyFamily.Cigars);
    }

    private void AutoPurchase(bool _auto, int _business, int _category, ref int _stock, ref int _townStock, float _rawCost, SupplyFamily _family)
    {
        Business business = Lists.BusinessesBuilt.Find(built => built.businessNumber == _business);
        if (!_auto || _stock >= GameData.supplyUnitmount || _townStock < GameData.supplyUnitmount || business == null
            || business.outOfCommissionCountdown > 0 || (!business.playerOwned && business.GetBusinessOwner() == null))
        {
            return;
        }

        float unitCost = business.GetItemSellModifier(SupplyCommodityMultiplierType.SupplyUnitCost, _rawCost);
        if (saloonTotalCash >= unitCost * GameData.supplyUnitmount && GetSaloonStorageAvailable(GameData.supplyUnitmount))
        {
            BuyLot(_category, ref _stock, ref _townStock, unitCost, _family);
        }
    }

    private string GetSupplyName(SupplyFamily _family)
    {
        string[] names = { GameText.crude, GameText.whiskey, GameText.bourbon, GameText.gin, GameText.beer, GameText.wine, GameText.rum, GameText.tequila,
            GameText.game, GameText.grain, GameText.lightMeat, GameText.heavyMeat, GameText.dessert, GameText.opium, GameText.coffee, GameText.cigars };
        return names[(int)_family];
    }

    /// <summary>
    /// Buys one weapon of the given number (1 derringer to 6 double shotgun) from the shown business.
    /// </summary>
    public void PurchaseGun(int _weaponNumber)
    {
        Weapon gun = Lists.WeaponsForSale.FirstOrDefault(weapon => weapon.weaponNumber == _weaponNumber);
        if (gun == null)
        {
            return;
        }
        float[] gunCosts = { GameData.derringerCost, GameData.coltCost, GameData.coltNavyCost, GameData.winchesterCost, GameData.shotgunCost, GameData.doubleShotgunCost };
        float cost = ScreenControllerGame.instance.BusinessPanel.SelectedBusiness.GetItemSellModifier(SupplyCommodityMultiplierType.ServiceCost, gunCosts[_weaponNumber - 1]);

        UISounds.instance.PlayPurchase();
        Lists.WeaponsForSale.Remove(gun);
        Lists.WeaponsPurchased.Add(gun);
        DecreaseCashOther(cost);
        DeadfallSaloon.PlayerOwner.DecreaseActionPoints();
        Journal.AddToJournalPurchase(gun.GetWeaponName(), cost);
        ScreenControllerGame.instance.BusinessPanel.PopulateBusinessActions();
    }

    /// <summary>
    /// 0 is newspaper advertising, 1 is flyers from the post office.
    /// </summary>
    public void AddBuildingCustomerBonus(int _type)
    {
        if (_type == 0)
        {
            newsPaperBonusHoursRemaining = GameData.buildingBonusRecharge;
        }
        else
        {
            postOfficeBonusHoursRemaining = GameData.buildingBonusRecharge;
        }
    }
    #endregion

    #region Stock
    /// <summary>
    /// One unit in; event outcomes call it once per unit.
    /// </summary>
    public void IncreaseEventInventory(ref int _stock)
    {
        _stock++;
    }

    public void DecreaseEventInventory(ref int _stock)
    {
        _stock--;
    }

    /// <summary>
    /// Storage space: GameData.capacityBonus of the saloon's own, every storage item, and the
    /// Theology quest bonus.
    /// </summary>
    public int GetSaloonStorage()
    {
        int storage = GameData.capacityBonus + Lists.SaloonItemsBuilt.Sum(item => item.GetStorage());
        if (DeadfallSaloon.GameTown.theologyMax)
        {
            storage += GameData.questStorageBonus;
        }
        return storage;
    }

    public int GetSaloonStorageUsed()
    {
        return alcoholStock + whiskeyStock + bourbonStock + ginStock + beerStock + wineStock + rumStock + tequilaStock
            + gameStock + grainStock + lightMeatStock + heavyMeatStock + dessertStock + opiumStock + coffeeStock + cigarsStock;
    }

    /// <summary>
    /// True when _amount more units fit.
    /// </summary>
    public bool GetSaloonStorageAvailable(int _amount)
    {
        return GetSaloonStorageUsed() + _amount <= GetSaloonStorage();
    }

    /// <summary>
    /// Stock of a recipe family: drinks 0 to 7, food 10 to 13, and dessert (14) for any other.
    /// </summary>
    public int GetStock(int _recipeFamily)
    {
        switch (_recipeFamily)
        {
            case 0: return alcoholStock;
            case 1: return whiskeyStock;
            case 2: return bourbonStock;
            case 3: return ginStock;
            case 4: return beerStock;
            case 5: return wineStock;
            case 6: return rumStock;
            case 7: return tequilaStock;
            case 10: return gameStock;
            case 11: return grainStock;
            case 12: return lightMeatStock;
            case 13: return heavyMeatStock;
        }
        return dessertStock;
    }

    /// <summary>
    /// The largest food stock, which a coping meal takes its units from.
    /// </summary>
    public int CheckIfEnoughFoodForCoping()
    {
        return new[] { gameStock, grainStock, lightMeatStock, heavyMeatStock, dessertStock }.Max();
    }

    public int CheckIfEnoughAlcoholForCoping()
    {
        return new[] { alcoholStock, whiskeyStock, bourbonStock, ginStock, beerStock, wineStock, rumStock, tequilaStock }.Max();
    }

    /// <summary>
    /// Blackmail: a free lot of one food, as far as storage allows.
    /// </summary>
    public void DetermineFoodBlackmail()
    {
        int amount = GameData.supplyUnitmount;
        switch (Random.Range(0, 5))
        {
            case 0: EventConsequences.IncreaseSaloonInventory(GameText.game, ref gameStock, amount); break;
            case 1: EventConsequences.IncreaseSaloonInventory(GameText.grain, ref grainStock, amount); break;
            case 2: EventConsequences.IncreaseSaloonInventory(GameText.lightMeat, ref lightMeatStock, amount); break;
            case 3: EventConsequences.IncreaseSaloonInventory(GameText.heavyMeat, ref heavyMeatStock, amount); break;
            default: EventConsequences.IncreaseSaloonInventory(GameText.dessert, ref dessertStock, amount); break;
        }
    }

    /// <summary>
    /// Blackmail: a free lot of one drink, as far as storage allows.
    /// </summary>
    public void DetermineAlcoholBlackmail()
    {
        int amount = GameData.supplyUnitmount;
        switch (Random.Range(0, 8))
        {
            case 0: EventConsequences.IncreaseSaloonInventory(GameText.crude, ref alcoholStock, amount); break;
            case 1: EventConsequences.IncreaseSaloonInventory(GameText.whiskey, ref whiskeyStock, amount); break;
            case 2: EventConsequences.IncreaseSaloonInventory(GameText.bourbon, ref bourbonStock, amount); break;
            case 3: EventConsequences.IncreaseSaloonInventory(GameText.gin, ref ginStock, amount); break;
            case 4: EventConsequences.IncreaseSaloonInventory(GameText.beer, ref beerStock, amount); break;
            case 5: EventConsequences.IncreaseSaloonInventory(GameText.wine, ref wineStock, amount); break;
            case 6: EventConsequences.IncreaseSaloonInventory(GameText.rum, ref rumStock, amount); break;
            default: EventConsequences.IncreaseSaloonInventory(GameText.tequila, ref tequilaStock, amount); break;
        }
    }
    #endregion

    #region Staff and customers
    private List<NonPlayerCharacter> GetHiredStaff()
    {
        return Lists.Citizens.Where(npc => npc.isHired).ToList();
    }

    private int GetStaffSkill(int _occupation)
    {
        return GetHiredStaff().Where(npc => npc.staffOccupation == _occupation).Sum(npc => npc.staffSkill);
    }

    /// <summary>
    /// True when a hired worker of the occupation (0 barkeep ... 6 bouncer) is in the saloon.
    /// </summary>
    public bool CheckSaloonStaffMemberAndInSaloon(int _occupation)
    {
        return GetHiredStaff().Any(npc => npc.staffOccupation == _occupation && npc.inSaloon);
    }

    /// <summary>
    /// Blackmail: free training, one skill level for every hired or available staff member.
    /// </summary>
    public void LevelStaffBlackmail()
    {
        foreach (NonPlayerCharacter npc in GetHiredStaff().Concat(Lists.StaffAvailable))
        {
            npc.staffSkill = Mathf.Min(npc.staffSkill + 1, GameData.staffSkillMax);
        }
    }

    /// <summary>
    /// Customers on the ground floor; Upper holds those upstairs.
    /// </summary>
    public List<NonPlayerCharacter> Lower
    {
        get
        {
            return GetCustomers(false);
        }
    }

    public List<NonPlayerCharacter> Upper
    {
        get
        {
            return GetCustomers(true);
        }
    }

    private List<NonPlayerCharacter> GetCustomers(bool _upstairs)
    {
        return Lists.Citizens.Concat(Lists.Travellers)
            .Where(npc => npc.inSaloon && !npc.isHired && !npc.isPlayerCharacter && npc.CharacterMove.CheckOnSecondStory() == _upstairs)
            .ToList();
    }

    public int GetCurrentSaloonCustomers()
    {
        return Lower.Count + Upper.Count;
    }

    /// <summary>
    /// Ground floor: GameData.saloonBaselineCapacity standing, plus every seat and customer spot.
    /// </summary>
    public int GetSaloonLowerCapacity()
    {
        return GameData.saloonBaselineCapacity + GetSeats(false);
    }

    /// <summary>
    /// Upstairs: the seats and customer spots there.
    /// </summary>
    public int GetSaloonUpperCapacity()
    {
        return GetSeats(true);
    }

    private int GetSeats(bool _upstairs)
    {
        return Lists.SaloonItemsBuilt.Where(item => item.isSecondStory == _upstairs)
            .Sum(item => (item.GetComponent<Chair>() != null ? 1 : 0) + item.ChairsAttachedToTable.Count + item.CustomerNodes.Length);
    }

    public int GetSaloonCapacity()
    {
        return GetSaloonLowerCapacity() + GetSaloonUpperCapacity();
    }

    /// <summary>
    /// True while another customer fits; a full saloon counts a customer lost for lack of room.
    /// </summary>
    public bool CheckRoomInSaloon()
    {
        if (GetCurrentSaloonCustomers() < GetSaloonCapacity())
        {
            return true;
        }
        DeadfallSaloon.GameTown.noRoom++;
        return false;
    }

    /// <summary>
    /// Drinks on the house for GameData.freeBarDuration hours; townspeople who would drink come
    /// in soon.
    /// </summary>
    public void DeclareOpenBar()
    {
        openBarCountdown = GameData.freeBarDuration;
        foreach (NonPlayerCharacter npc in Lists.Citizens)
        {
            if (!npc.inSaloon && !npc.isHired && npc.DesiredActivity == SaloonTargetActivity.Consuming)
            {
                npc.SetCustomerTime();
            }
        }
    }

    /// <summary>
    /// The doors have just closed: every customer leaves.
    /// </summary>
    public void CloseSaloon()
    {
        EventConsequences.CloseSaloon();
    }

    /// <summary>
    /// A fight empties the saloon and keeps people away for the day, unless the Muscle quest has
    /// ended brawls.
    /// </summary>
    public void SaloonBrawl()
    {
        if (DeadfallSaloon.GameTown.muscleMax)
        {
            return;
        }
        wasBrawl = true;
        foreach (NonPlayerCharacter npc in Lower.Concat(Upper))
        {
            npc.LeaveSaloon(LeaveReason.Various);
        }
    }
    #endregion

    #region Ratings
    private bool CheckItemBuilt(int _from, int _to)
    {
        return Lists.SaloonItemsBuilt.Any(item => item.itemNumber >= _from && item.itemNumber <= _to);
    }

    private int ClampRating(float _rating)
    {
        return Mathf.Clamp(Mathf.RoundToInt(_rating), 0, GameData.saloonRatingMax);
    }

    private string RatingLine(string _label, float _amount)
    {
        return "\n• " + _label + " (" + GameData.c + "+" + _amount + GameData.ec + ")";
    }

    private int GetFoodResearchBonus()
    {
        return CheckCanServeFood() ? ResearchTree.instance.GetCurrentFoodScore() : 0;
    }

    private int GetStoveBonus()
    {
        if (CheckItemBuilt(642, 642))
        {
            return GameData.stoveLarge;
        }
        if (CheckItemBuilt(641, 641))
        {
            return GameData.stoveMedium;
        }
        return CheckItemBuilt(640, 640) ? GameData.stoveSmall : 0;
    }

    private int GetCuttingTableBonus()
    {
        return CheckItemBuilt(680, 680) ? GameData.cuttingTableBonus : 0;
    }

    private int GetDrinkResearchBonus()
    {
        return CheckCanServeDrinks() ? ResearchTree.instance.GetCurrentDrinkScore() : 0;
    }

    private int GetBarBonus()
    {
        if (CheckItemBuilt(602, 602))
        {
            return GameData.barLarge;
        }
        if (CheckItemBuilt(601, 601))
        {
            return GameData.barMedium;
        }
        return CheckItemBuilt(600, 600) ? GameData.barSmall : 0;
    }

    private int GetBackBarBonus()
    {
        return CheckItemBuilt(620, 639) ? GameData.backBarBonus : 0;
    }

    private int GetCounterServiceBonus()
    {
        return CheckItemBuilt(600, 602) ? GameData.counterServiceBonus : 0;
    }

    private float GetItemRefinement()
    {
        return Lists.SaloonItemsBuilt.Sum(item => item.GetRefinement());
    }

    /// <summary>
    /// Entertainment items that are working: those needing no staff, and the others while their
    /// worker is at the post. Pianos count only while piano playing is allowed.
    /// </summary>
    private int GetItemEntertainment()
    {
        return Lists.SaloonItemsBuilt
            .Where(item => !(noPiano && item.itemNumber >= 100 && item.itemNumber < 110))
            .Where(item => !item.CheckEntertainmentNeedsStaff() || (item.StaffNodes.Length != 0 && item.StaffNodes[0].isOccupied))
            .Sum(item => item.GetEntertainment());
    }

    private int GetEntertainerSkill()
    {
        return GetStaffSkill(3) + GetStaffSkill(4) + (noPiano ? 0 : GetStaffSkill(5));
    }

    private int GetKnifeBonus()
    {
        return DeadfallSaloon.PlayerOwner.hasKnife ? GameData.knifeBonus : 0;
    }

    public int GetSaloonFoodRating()
    {
        return ClampRating(GetFoodResearchBonus() + GetStoveBonus() + GetCuttingTableBonus() + GetStaffSkill(1));
    }

    public int GetSaloonDrinkRating()
    {
        return ClampRating(GetDrinkResearchBonus() + GetBarBonus() + GetBackBarBonus() + GetStaffSkill(0));
    }

    public int GetSaloonRefinementRating()
    {
        return ClampRating(GetItemRefinement());
    }

    public int GetSaloonEntertainmentRating()
    {
        return ClampRating(GetItemEntertainment() + GetEntertainerSkill());
    }

    public int GetSaloonServiceRating()
    {
        return ClampRating(GetStaffSkill(0) + GetStaffSkill(2) + GetCounterServiceBonus());
    }

    public int GetSaloonMuscleRating()
    {
        return ClampRating(GetStaffSkill(6) + GetKnifeBonus());
    }

    public int GetSaloonFameRating()
    {
        return ClampRating(DeadfallSaloon.PlayerOwner.fame);
    }

    /// <summary>
    /// The overall rating that draws customers: the seven ratings added up.
    /// </summary>
    public int GetSaloonRating()
    {
        return GetSaloonFoodRating() + GetSaloonDrinkRating() + GetSaloonRefinementRating() + GetSaloonEntertainmentRating()
            + GetSaloonServiceRating() + GetSaloonMuscleRating() + GetSaloonFameRating();
    }

    public string RatingTooltip()
    {
        string text = RatingLine(GameText.fame, GetSaloonFameRating()) + RatingLine(GameText.refinement, GetSaloonRefinementRating())
            + RatingLine(GameText.entertainment, GetSaloonEntertainmentRating()) + RatingLine(GameText.service, GetSaloonServiceRating())
            + RatingLine(GameText.drinks, GetSaloonDrinkRating()) + RatingLine(GameText.food, GetSaloonFoodRating())
            + RatingLine(GameText.muscle, GetSaloonMuscleRating());
        if (newsPaperBonusHoursRemaining > 0)
        {
            text += "\n• Newspaper Advertising (" + GameData.c + newsPaperBonusHoursRemaining + "</color> " + GameText.hours + ")";
        }
        if (postOfficeBonusHoursRemaining > 0)
        {
            text += "\n• Flyer Advertising (" + GameData.c + postOfficeBonusHoursRemaining + "</color> " + GameText.hours + ")";
        }
        return text;
    }

    public string FameTooltip()
    {
        return RatingLine(DeadfallSaloon.PlayerOwner.GetFullName() + " Fame", DeadfallSaloon.PlayerOwner.fame);
    }

    public string RefinementTooltip()
    {
        return RatingLine("Decor, Lighting And Structure", Mathf.RoundToInt(GetItemRefinement()));
    }

    public string EntertainmentTooltip()
    {
        string text = RatingLine("Entertainment Items", GetItemEntertainment()) + RatingLine("Entertainer Skill", GetEntertainerSkill());
        if (noPiano)
        {
            text += "\n• Piano Playing <color=#FF6464>Not Allowed</color>";
        }
        return text;
    }

    public string ServiceTooltip()
    {
        return RatingLine(GameText.barkeep + " Skill", GetStaffSkill(0)) + RatingLine(GameText.server + " Skill", GetStaffSkill(2))
            + RatingLine("Bar Counter", GetCounterServiceBonus());
    }

    public string DrinkTooltip()
    {
        string text = RatingLine("Researched Drinks", GetDrinkResearchBonus()) + RatingLine("Bar Counter", GetBarBonus())
            + RatingLine("Back Bar", GetBackBarBonus()) + RatingLine(GameText.barkeep + " Skill", GetStaffSkill(0));
        if (!CheckCanServeDrinks())
        {
            text += "\n" + PopulateDrinkTooltip();
        }
        return text;
    }

    public string FoodTooltip()
    {
        string text = RatingLine("Researched Food", GetFoodResearchBonus()) + RatingLine("Stove", GetStoveBonus())
            + RatingLine("Cutting Table", GetCuttingTableBonus()) + RatingLine(GameText.cook + " Skill", GetStaffSkill(1));
        if (!CheckCanServeFood())
        {
            text += "\n" + PopulateFoodTooltip();
        }
        return text;
    }

    public string MuscleTooltip()
    {
        return "Saloon <color=#79b0cf>Muscle</color> Rating (Keeps Fights From Breaking Loose)"
            + RatingLine(GameText.bouncer + " Skill", GetStaffSkill(6)) + RatingLine("Knife", GetKnifeBonus());
    }

    public string RivalSaloonTooltip()
    {
        return "A <color=#79b0cf>Rival Saloon</color> Is Competing For Customers"
            + "\n• Rival Saloon Rating (" + GameData.c + DeadfallSaloon.GameTown.GetRivalSaloonRating() + GameData.ec + ")"
            + "\n• Your Saloon Rating (" + GameData.c + GetSaloonRating() + GameData.ec + ")";
    }
    #endregion

    #region Serving
    private bool CheckStockedRecipe(IEnumerable<Recipe> _recipes)
    {
        return _recipes.Any(recipe => GetStock(recipe.recipeFamily) > 0);
    }

    /// <summary>
    /// Food needs a stove, a hired cook and a researched dish whose food is in stock.
    /// </summary>
    public bool CheckCanServeFood()
    {
        return CheckItemBuilt(640, 649) && GetHiredStaff().Any(npc => npc.staffOccupation == 1) && CheckStockedRecipe(Lists.FoodUnlocked);
    }

    public bool CheckCanServeDrinks()
    {
        return CheckItemBuilt(600, 602) && GetHiredStaff().Any(npc => npc.staffOccupation == 0) && CheckStockedRecipe(Lists.DrinksUnlocked);
    }

    /// <summary>
    /// Why food cannot be served, one line per missing need.
    /// </summary>
    public string PopulateFoodTooltip()
    {
        return PopulateCannotServeTooltip("Food", "Stove", CheckItemBuilt(640, 649), 1, GameText.cook, Lists.FoodUnlocked, "Food");
    }

    public string PopulateDrinkTooltip()
    {
        return PopulateCannotServeTooltip("Drinks", "Bar Counter", CheckItemBuilt(600, 602), 0, GameText.barkeep, Lists.DrinksUnlocked, "Booze");
    }

    /// <summary>
    /// The two tooltips' lines: no _counter built, no _worker (of occupation _occupation) hired, and
    /// no _recipeName researched or, when some is, none of it in stock.
    /// </summary>
    private string PopulateCannotServeTooltip(string _title, string _counter, bool _counterBuilt, int _occupation, string _worker, IReadOnlyCollection<Recipe> _unlocked, string _recipeName)
    {
        string text = "<color=#79b0cf>" + _title + "</color> Cannot Be Served";
        if (!_counterBuilt)
        {
            text += "\n• No <color=#79b0cf>" + _counter + "</color> Built";
        }
        if (!GetHiredStaff().Any(npc => npc.staffOccupation == _occupation))
        {
            text += "\n• No <color=#79b0cf>" + _worker + "</color> Hired";
        }
        if (_unlocked.Count == 0)
        {
            text += "\n• No " + _recipeName + " <color=#79b0cf>Researched</color>";
        }
        else if (!CheckStockedRecipe(_unlocked))
        {
            text += "\n• No Researched " + _recipeName + " In <color=#79b0cf>Stock</color>";
        }
        return text;
    }

    /// <summary>
    /// Each hour a customer who came to eat and drink takes one other good, and, with no order
    /// still waiting, orders what is on the menu for them and can be served (food also calls the
    /// cook). When nothing can be, they say why and leave, counted among the day's customers lost.
    /// </summary>
    public void TakeOrder(NonPlayerCharacter _npc)
    {
        if (!_npc.inSaloon || _npc.isHired || _npc.isPlayerCharacter || _npc.isSpouse || _npc.isLeavingSaloon || _npc.DesiredActivity != SaloonTargetActivity.Consuming)
        {
            return;
        }

        SellOther(_npc);
        if ((_npc.orderedDrink || _npc.orderedFood) && !_npc.beenServed)
        {
            return;
        }

        // Sends the customer away when nothing on the menu is for them.
        _npc.CheckIfMenuAvailable();
        if (_npc.isLeavingSaloon)
        {
            return;
        }

        BlurbType? drinkProblem = _npc.drinkAvailable ? CheckCanServe(_npc.DrinkSelected) : null;
        BlurbType? foodProblem = _npc.foodAvailable ? CheckCanServe(_npc.FoodSelected) : null;
        _npc.orderedDrink = _npc.drinkAvailable && drinkProblem == null;
        _npc.orderedFood = _npc.foodAvailable && foodProblem == null;

        if (!_npc.orderedDrink && !_npc.orderedFood)
        {
            BlurbType problem = (drinkProblem ?? foodProblem).Value;
            Town town = DeadfallSaloon.GameTown;
            if (problem == BlurbType.NoCounter || problem == BlurbType.NoStove)
            {
                town.noFurniture++;
            }
            else if (problem == BlurbType.NoBartender || problem == BlurbType.NoCook)
            {
                town.noStaff++;
            }
            else if (problem == BlurbType.OutDrink)
            {
                town.noDrink++;
            }
            else
            {
                town.noFood++;
            }

            _npc.CharacterMove.SpeechBlurb(problem);
            _npc.LeaveSaloon(LeaveReason.NoFood);
            return;
        }

        _npc.beenServed = false;
        foodOrdered |= _npc.orderedFood;
        if (Random.Range(0, 4) == 0)
        {
            _npc.CharacterMove.SpeechBlurb(_npc.orderedDrink ? BlurbType.DrinkOrder : BlurbType.FoodOrder);
        }
    }

    /// <summary>
    /// Why the recipe cannot be served, or null: a bar counter or stove, its worker (barkeep or
    /// cook) in the saloon, then the stock.
    /// </summary>
    private BlurbType? CheckCanServe(Recipe _recipe)
    {
        bool drink = _recipe is Drink;
        if (drink ? !CheckItemBuilt(600, 602) : !CheckItemBuilt(640, 649))
        {
            return drink ? BlurbType.NoCounter : BlurbType.NoStove;
        }
        if (!CheckSaloonStaffMemberAndInSaloon(drink ? 0 : 1))
        {
            return drink ? BlurbType.NoBartender : BlurbType.NoCook;
        }
        if (GetStock(_recipe.recipeFamily) <= 0)
        {
            return drink ? BlurbType.OutDrink : BlurbType.OutFood;
        }
        return null;
    }

    /// <summary>
    /// The staff hand over the customer's order (once per order): the customer pays for what is
    /// still on their menu and in stock, at the recipe's price, and drinks or eats it (isDrinking
    /// covers both). Drinks are on the house during an open bar.
    /// </summary>
    public void ServeOrder(NonPlayerCharacter _npc)
    {
        if (_npc.beenServed)
        {
            return;
        }
        if (_npc.orderedDrink && _npc.drinkAvailable)
        {
            bool free = openBarCountdown > 0;
            _npc.isDrinking |= SellRecipe(_npc, _npc.DrinkSelected.recipeFamily, free ? 0 : _npc.DrinkSelected.GetPrice(), free ? 1 : drinkPriceIncrease, ref saloonDrinkRevenue, ref saloonDrinkRevenueLifetime, GameText.activityDrinking);
        }
        if (_npc.orderedFood && _npc.foodAvailable)
        {
            _npc.isDrinking |= SellRecipe(_npc, _npc.FoodSelected.recipeFamily, _npc.FoodSelected.GetPrice(), foodPriceIncrease, ref saloonFoodRevenue, ref saloonFoodRevenueLifetime, GameText.activityEating);
        }
    }

    /// <summary>
    /// The customer's other good for the hour, taken from stock: opium for an opium addict (Drama
    /// raises its price), otherwise coffee or a cigar.
    /// </summary>
    private void SellOther(NonPlayerCharacter _npc)
    {
        if (_npc.hasConsumedOther)
        {
            return;
        }
        _npc.hasConsumedOther = true;

        if (_npc.isOpiumAddict)
        {
            float price = AdjustedPrice(GameData.opiumPrice, opiumPriceIncrease);
            price += DeadfallSaloon.PlayerOwner.GetAttributeBonus(Attributes.Drama, price);
            if (!Sell(_npc, ref opiumStock, price, opiumPriceIncrease, ref saloonOpiumRevenue, ref saloonOpiumRevenueLifetime, GameText.activityOpium))
            {
                _npc.CharacterMove.SpeechBlurb(BlurbType.OutOpium);
            }
        }
        else if (Random.Range(0, 2) == 0)
        {
            Sell(_npc, ref coffeeStock, AdjustedPrice(GameData.coffeePrice, coffeePriceIncrease), coffeePriceIncrease, ref saloonCoffeeRevenue, ref saloonCoffeeRevenueLifetime, GameText.activityCoffee);
        }
        else
        {
            Sell(_npc, ref cigarsStock, AdjustedPrice(GameData.cigarPrice, cigarPriceIncrease), cigarPriceIncrease, ref saloonCigarsRevenue, ref saloonCigarsRevenueLifetime, GameText.activityCigar);
        }
    }

    /// <summary>
    /// One unit out of stock, paid for at _price; false when the stock is empty. A raised price
    /// (_priceIncrease above 1) costs a point of the buyer's opinion one time in GameData.priceChange.
    /// </summary>
    private bool Sell(NonPlayerCharacter _npc, ref int _stock, float _price, float _priceIncrease, ref float _revenue, ref float _revenueLifetime, string _activity)
    {
        if (_stock <= 0)
        {
            return false;
        }
        _stock--;
        saloonTotalCash += _price;
        _revenue += _price;
        _revenueLifetime += _price;
        _npc.currentActivity = _activity;
        if (_priceIncrease > 1 && Random.Range(0, GameData.priceChange) == 0)
        {
            _npc.LowerOpinion(1);
        }
        return true;
    }

    /// <summary>
    /// Sell from the stock of a recipe family, the one GetStock reads.
    /// </summary>
    private bool SellRecipe(NonPlayerCharacter _npc, int _recipeFamily, float _price, float _priceIncrease, ref float _revenue, ref float _revenueLifetime, string _activity)
    {
        switch (_recipeFamily)
        {
            case 0: return Sell(_npc, ref alcoholStock, _price, _priceIncrease, ref _revenue, ref _revenueLifetime, _activity);
            case 1: return Sell(_npc, ref whiskeyStock, _price, _priceIncrease, ref _revenue, ref _revenueLifetime, _activity);
            case 2: return Sell(_npc, ref bourbonStock, _price, _priceIncrease, ref _revenue, ref _revenueLifetime, _activity);
            case 3: return Sell(_npc, ref ginStock, _price, _priceIncrease, ref _revenue, ref _revenueLifetime, _activity);
            case 4: return Sell(_npc, ref beerStock, _price, _priceIncrease, ref _revenue, ref _revenueLifetime, _activity);
            case 5: return Sell(_npc, ref wineStock, _price, _priceIncrease, ref _revenue, ref _revenueLifetime, _activity);
            case 6: return Sell(_npc, ref rumStock, _price, _priceIncrease, ref _revenue, ref _revenueLifetime, _activity);
            case 7: return Sell(_npc, ref tequilaStock, _price, _priceIncrease, ref _revenue, ref _revenueLifetime, _activity);
            case 10: return Sell(_npc, ref gameStock, _price, _priceIncrease, ref _revenue, ref _revenueLifetime, _activity);
            case 11: return Sell(_npc, ref grainStock, _price, _priceIncrease, ref _revenue, ref _revenueLifetime, _activity);
            case 12: return Sell(_npc, ref lightMeatStock, _price, _priceIncrease, ref _revenue, ref _revenueLifetime, _activity);
            case 13: return Sell(_npc, ref heavyMeatStock, _price, _priceIncrease, ref _revenue, ref _revenueLifetime, _activity);
        }
        return Sell(_npc, ref dessertStock, _price, _priceIncrease, ref _revenue, ref _revenueLifetime, _activity);
    }
    #endregion

    #region Firepower
    /// <summary>
    /// Signed change from quest fights; quest chains reset it to 0.
    /// </summary>
    public void AdjustFirepowerModifier(int _amount)
    {
        firepowerModifier += _amount;
        EventScreen.instance.DescriptionLabel.text += "\n<color=#D0C294>" + GameText.firepower + "</color> (" + GameData.c + (_amount >= 0 ? "+" : "") + _amount + GameData.ec + ")";
    }

    private int GetStaffFirepower()
    {
        return GetHiredStaff().Sum(npc => npc.GetFirepower());
    }

    private int GetOutlawFirepower()
    {
        return DeadfallSaloon.GameTown.addOutlawsFirepower ? GameData.outlawsFirepower : 0;
    }

    private int GetAllyFirepower()
    {
        return Lists.Citizens.Where(npc => npc.opinonOfPlayer >= 80 && !npc.isHired).Sum(npc => npc.GetFirepower());
    }

    /// <summary>
    /// Equipped weapons of the owner and the staff, the quest modifier, and outlaw allies while
    /// they ride with the saloon.
    /// </summary>
    public int GetSaloonFirePower()
    {
        return DeadfallSaloon.PlayerOwner.GetFirepower() + GetStaffFirepower() + firepowerModifier + GetOutlawFirepower();
    }

    /// <summary>
    /// Saloon firepower plus the equipped weapons of townspeople who are allies.
    /// </summary>
    public int GetSaloonFirePowerWithAllies()
    {
        return GetSaloonFirePower() + GetAllyFirepower();
    }

    public string FirePowerTooltip()
    {
        string text = "Saloon <color=#79b0cf>Firepower</color> (Equipped Weapons)"
            + RatingLine(DeadfallSaloon.PlayerOwner.GetFullName(), DeadfallSaloon.PlayerOwner.GetFirepower())
            + RatingLine(GameText.staff, GetStaffFirepower());
        if (firepowerModifier != 0)
        {
            text += "\n• Preparation (" + GameData.c + firepowerModifier + GameData.ec + ")";
        }
        if (GetOutlawFirepower() != 0)
        {
            text += RatingLine("Outlaws", GetOutlawFirepower());
        }
        text += "\n• " + GameText.allies + " Would Add (" + GameData.c + "+" + GetAllyFirepower() + GameData.ec + ")";
        return text;
    }
    #endregion

    #region Save
    /// <summary>
    /// Every field, joined with "|" in a fixed order that LoadSaloonString reads back. A saloon
    /// name containing "|" would shift the fields.
    /// </summary>
    public string SaveSaloonString()
    {
        object[] data =
        {
            saloonName, saloonTotalCash,
            alcoholStock, whiskeyStock, bourbonStock, ginStock, beerStock, wineStock, rumStock, tequilaStock,
            gameStock, grainStock, lightMeatStock, heavyMeatStock, dessertStock, opiumStock, coffeeStock, cigarsStock,
            alcoholAuto, whiskeyAuto, bourbonAuto, ginAuto, beerAuto, wineAuto, rumAuto, tequilaAuto,
            gameAuto, grainAuto, lightMeatAuto, heavyMeatAuto, dessertAuto, opiumAuto, coffeeAuto, cigarsAuto,
            drinkPriceIncrease, foodPriceIncrease, opiumPriceIncrease, coffeePriceIncrease, cigarPriceIncrease,
            saloonDrinkRevenue, saloonFoodRevenue, saloonCoffeeRevenue, saloonCigarsRevenue, saloonOpiumRevenue, saloonBrothelRevenue, saloonGamblingRevenue, saloonOtherRevenue,
            saloonDrinkRevenueLifetime, saloonFoodRevenueLifetime, saloonCoffeeRevenueLifetime, saloonCigarsRevenueLifetime, saloonOpiumRevenueLifetime, saloonBrothelRevenueLifetime, saloonGamblingRevenueLifetime, saloonOtherRevenueLifetime,
            saloonInventoryCost, saloonTheftCost, saloonOtherCost,
            saloonInventoryCostLifetime, saloonTheftCostLifetime, saloonOtherCostLifetime, saloonStaffCostLifetime, saloonUpkeepCostLifetime,
            isClosed, noPiano, foodOrdered, openBarCountdown, bodiesNeedingDisposal, firepowerModifier,
            newsPaperBonusHoursRemaining, postOfficeBonusHoursRemaining, bottleType, plateType,
            wasBrawl, wasRobbed, wasAttacked, wasStolenFrom, staffHasLeveled, staffNameLeveled
        };
        return string.Join("|", data.Select(value => System.Convert.ToString(value, CultureInfo.InvariantCulture)));
    }

    public void LoadSaloonString(string _data)
    {
        string[] data = _data.Split('|');
        int i = 0;
        saloonName = data[i++];
        saloonTotalCash = float.Parse(data[i++], CultureInfo.InvariantCulture);
        alcoholStock = int.Parse(data[i++]);
        whiskeyStock = int.Parse(data[i++]);
        bourbonStock = int.Parse(data[i++]);
        ginStock = int.Parse(data[i++]);
        beerStock = int.Parse(data[i++]);
        wineStock = int.Parse(data[i++]);
        rumStock = int.Parse(data[i++]);
        tequilaStock = int.Parse(data[i++]);
        gameStock = int.Parse(data[i++]);
        grainStock = int.Parse(data[i++]);
        lightMeatStock = int.Parse(data[i++]);
        heavyMeatStock = int.Parse(data[i++]);
        dessertStock = int.Parse(data[i++]);
        opiumStock = int.Parse(data[i++]);
        coffeeStock = int.Parse(data[i++]);
        cigarsStock = int.Parse(data[i++]);
        alcoholAuto = data[i++] == "True";
        whiskeyAuto = data[i++] == "True";
        bourbonAuto = data[i++] == "True";
        ginAuto = data[i++] == "True";
        beerAuto = data[i++] == "True";
        wineAuto = data[i++] == "True";
        rumAuto = data[i++] == "True";
        tequilaAuto = data[i++] == "True";
        gameAuto = data[i++] == "True";
        grainAuto = data[i++] == "True";
        lightMeatAuto = data[i++] == "True";
        heavyMeatAuto = data[i++] == "True";
        dessertAuto = data[i++] == "True";
        opiumAuto = data[i++] == "True";
        coffeeAuto = data[i++] == "True";
        cigarsAuto = data[i++] == "True";
        drinkPriceIncrease = float.Parse(data[i++], CultureInfo.InvariantCulture);
        foodPriceIncrease = float.Parse(data[i++], CultureInfo.InvariantCulture);
        opiumPriceIncrease = float.Parse(data[i++], CultureInfo.InvariantCulture);
        coffeePriceIncrease = float.Parse(data[i++], CultureInfo.InvariantCulture);
        cigarPriceIncrease = float.Parse(data[i++], CultureInfo.InvariantCulture);
        saloonDrinkRevenue = float.Parse(data[i++], CultureInfo.InvariantCulture);
        saloonFoodRevenue = float.Parse(data[i++], CultureInfo.InvariantCulture);
        saloonCoffeeRevenue = float.Parse(data[i++], CultureInfo.InvariantCulture);
        saloonCigarsRevenue = float.Parse(data[i++], CultureInfo.InvariantCulture);
        saloonOpiumRevenue = float.Parse(data[i++], CultureInfo.InvariantCulture);
        saloonBrothelRevenue = float.Parse(data[i++], CultureInfo.InvariantCulture);
        saloonGamblingRevenue = float.Parse(data[i++], CultureInfo.InvariantCulture);
        saloonOtherRevenue = float.Parse(data[i++], CultureInfo.InvariantCulture);
        saloonDrinkRevenueLifetime = float.Parse(data[i++], CultureInfo.InvariantCulture);
        saloonFoodRevenueLifetime = float.Parse(data[i++], CultureInfo.InvariantCulture);
        saloonCoffeeRevenueLifetime = float.Parse(data[i++], CultureInfo.InvariantCulture);
        saloonCigarsRevenueLifetime = float.Parse(data[i++], CultureInfo.InvariantCulture);
        saloonOpiumRevenueLifetime = float.Parse(data[i++], CultureInfo.InvariantCulture);
        saloonBrothelRevenueLifetime = float.Parse(data[i++], CultureInfo.InvariantCulture);
        saloonGamblingRevenueLifetime = float.Parse(data[i++], CultureInfo.InvariantCulture);
        saloonOtherRevenueLifetime = float.Parse(data[i++], CultureInfo.InvariantCulture);
        saloonInventoryCost = float.Parse(data[i++], CultureInfo.InvariantCulture);
        saloonTheftCost = float.Parse(data[i++], CultureInfo.InvariantCulture);
        saloonOtherCost = float.Parse(data[i++], CultureInfo.InvariantCulture);
        saloonInventoryCostLifetime = float.Parse(data[i++], CultureInfo.InvariantCulture);
        saloonTheftCostLifetime = float.Parse(data[i++], CultureInfo.InvariantCulture);
        saloonOtherCostLifetime = float.Parse(data[i++], CultureInfo.InvariantCulture);
        saloonStaffCostLifetime = float.Parse(data[i++], CultureInfo.InvariantCulture);
        saloonUpkeepCostLifetime = float.Parse(data[i++], CultureInfo.InvariantCulture);
        isClosed = data[i++] == "True";
        noPiano = data[i++] == "True";
        foodOrdered = data[i++] == "True";
        openBarCountdown = int.Parse(data[i++]);
        bodiesNeedingDisposal = int.Parse(data[i++]);
        firepowerModifier = int.Parse(data[i++]);
        newsPaperBonusHoursRemaining = int.Parse(data[i++]);
        postOfficeBonusHoursRemaining = int.Parse(data[i++]);
        bottleType = int.Parse(data[i++]);
        plateType = int.Parse(data[i++]);
        wasBrawl = data[i++] == "True";
        wasRobbed = data[i++] == "True";
        wasAttacked = data[i++] == "True";
        wasStolenFrom = data[i++] == "True";
        staffHasLeveled = data[i++] == "True";
        staffNameLeveled = data[i++];
    }
    #endregion
}
