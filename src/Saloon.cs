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
            if (item.itemFamily == 900) upkeep += GameData.saloonUpkeepPerFloor;
            else if (item.itemFamily == 800 || item.itemFamily == 810) upkeep += GameData.saloonUpkeepPerWall;
            else if (item.itemFamily < 700) upkeep += GameData.furnitureUpkeep;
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
        int amount = Mathf.Min(GameData.supplyUnitmount, _townStock);
        float cost = _unitCost * amount;

        UISounds.instance.PlayPurchase();
        _stock += amount;
        _townStock -= amount;
        saloonTotalCash -= cost;
        saloonInventoryCost += cost;
        saloonInventoryCostLifetime += cost;
        DeadfallSaloon.PlayerOwner.DecreaseActionPoints();

        string[] categories = { GameText.alcohol, GameText.food, GameText.other };
        Journal.AddToJournalPurchase(categories[_category] + " (" + GetSupplyName(_family) + ")", cost);
        ScreenControllerGame.instance.BusinessPanel.PopulateBusinessActions();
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
    /// Stock of a recipe family: drinks 0 to 7, food 10 to 14.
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
            case 14: return dessertStock;
        }
        return 0;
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
    public List<NonPlayerCharacter> Lower => GetCustomers(false);
    public List<NonPlayerCharacter> Upper => GetCustomers(true);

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

    private int GetFoodResearchBonus() { return CheckCanServeFood() ? ResearchTree.instance.GetCurrentFoodScore() : 0; }

    private int GetStoveBonus()
    {
        if (CheckItemBuilt(642, 642)) return GameData.stoveLarge;
        if (CheckItemBuilt(641, 641)) return GameData.stoveMedium;
        return CheckItemBuilt(640, 640) ? GameData.stoveSmall : 0;
    }

    private int GetCuttingTableBonus() { return CheckItemBuilt(680, 680) ? GameData.cuttingTableBonus : 0; }

    private int GetDrinkResearchBonus() { return CheckCanServeDrinks() ? ResearchTree.instance.GetCurrentDrinkScore() : 0; }

    private int GetBarBonus()
    {
        if (CheckItemBuilt(602, 602)) return GameData.barLarge;
        if (CheckItemBuilt(601, 601)) return GameData.barMedium;
        return CheckItemBuilt(600, 600) ? GameData.barSmall : 0;
    }

    private int GetBackBarBonus() { return CheckItemBuilt(620, 639) ? GameData.backBarBonus : 0; }

    private int GetCounterServiceBonus() { return CheckItemBuilt(600, 602) ? GameData.counterServiceBonus : 0; }

    private float GetItemRefinement() { return Lists.SaloonItemsBuilt.Sum(item => item.GetRefinement()); }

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

    private int GetEntertainerSkill() { return GetStaffSkill(3) + GetStaffSkill(4) + (noPiano ? 0 : GetStaffSkill(5)); }

    private int GetKnifeBonus() { return DeadfallSaloon.PlayerOwner.hasKnife ? GameData.knifeBonus : 0; }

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
        if (newsPaperBonusHoursRemaining > 0) text += "\n• Newspaper Advertising (" + GameData.c + newsPaperBonusHoursRemaining + "</color> " + GameText.hours + ")";
        if (postOfficeBonusHoursRemaining > 0) text += "\n• Flyer Advertising (" + GameData.c + postOfficeBonusHoursRemaining + "</color> " + GameText.hours + ")";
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
        if (noPiano) text += "\n• Piano Playing <color=#FF6464>Not Allowed</color>";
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
        if (!CheckCanServeDrinks()) text += "\n" + PopulateDrinkTooltip();
        return text;
    }

    public string FoodTooltip()
    {
        string text = RatingLine("Researched Food", GetFoodResearchBonus()) + RatingLine("Stove", GetStoveBonus())
            + RatingLine("Cutting Table", GetCuttingTableBonus()) + RatingLine(GameText.cook + " Skill", GetStaffSkill(1));
        if (!CheckCanServeFood()) text += "\n" + PopulateFoodTooltip();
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
        string text = "<color=#79b0cf>Food</color> Cannot Be Served";
        if (!CheckItemBuilt(640, 649)) text += "\n• No <color=#79b0cf>Stove</color> Built";
        if (!GetHiredStaff().Any(npc => npc.staffOccupation == 1)) text += "\n• No <color=#79b0cf>" + GameText.cook + "</color> Hired";
        if (Lists.FoodUnlocked.Count == 0) text += "\n• No Food <color=#79b0cf>Researched</color>";
        else if (!CheckStockedRecipe(Lists.FoodUnlocked)) text += "\n• No Researched Food In <color=#79b0cf>Stock</color>";
        return text;
    }

    public string PopulateDrinkTooltip()
    {
        string text = "<color=#79b0cf>Drinks</color> Cannot Be Served";
        if (!CheckItemBuilt(600, 602)) text += "\n• No <color=#79b0cf>Bar Counter</color> Built";
        if (!GetHiredStaff().Any(npc => npc.staffOccupation == 0)) text += "\n• No <color=#79b0cf>" + GameText.barkeep + "</color> Hired";
        if (Lists.DrinksUnlocked.Count == 0) text += "\n• No Booze <color=#79b0cf>Researched</color>";
        else if (!CheckStockedRecipe(Lists.DrinksUnlocked)) text += "\n• No Researched Booze In <color=#79b0cf>Stock</color>";
        return text;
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

    private int GetStaffFirepower() { return GetHiredStaff().Sum(npc => npc.GetFirepower()); }

    private int GetOutlawFirepower() { return DeadfallSaloon.GameTown.addOutlawsFirepower ? GameData.outlawsFirepower : 0; }

    private int GetAllyFirepower() { return Lists.Citizens.Where(npc => npc.opinonOfPlayer >= 80 && !npc.isHired).Sum(npc => npc.GetFirepower()); }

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
        if (firepowerModifier != 0) text += "\n• Preparation (" + GameData.c + firepowerModifier + GameData.ec + ")";
        if (GetOutlawFirepower() != 0) text += RatingLine("Outlaws", GetOutlawFirepower());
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
        string S() => data[i++];
        int I() => int.Parse(data[i++]);
        float F() => float.Parse(data[i++], CultureInfo.InvariantCulture);
        bool B() => data[i++] == "True";

        saloonName = S(); saloonTotalCash = F();
        alcoholStock = I(); whiskeyStock = I(); bourbonStock = I(); ginStock = I(); beerStock = I(); wineStock = I(); rumStock = I(); tequilaStock = I();
        gameStock = I(); grainStock = I(); lightMeatStock = I(); heavyMeatStock = I(); dessertStock = I(); opiumStock = I(); coffeeStock = I(); cigarsStock = I();
        alcoholAuto = B(); whiskeyAuto = B(); bourbonAuto = B(); ginAuto = B(); beerAuto = B(); wineAuto = B(); rumAuto = B(); tequilaAuto = B();
        gameAuto = B(); grainAuto = B(); lightMeatAuto = B(); heavyMeatAuto = B(); dessertAuto = B(); opiumAuto = B(); coffeeAuto = B(); cigarsAuto = B();
        drinkPriceIncrease = F(); foodPriceIncrease = F(); opiumPriceIncrease = F(); coffeePriceIncrease = F(); cigarPriceIncrease = F();
        saloonDrinkRevenue = F(); saloonFoodRevenue = F(); saloonCoffeeRevenue = F(); saloonCigarsRevenue = F(); saloonOpiumRevenue = F(); saloonBrothelRevenue = F(); saloonGamblingRevenue = F(); saloonOtherRevenue = F();
        saloonDrinkRevenueLifetime = F(); saloonFoodRevenueLifetime = F(); saloonCoffeeRevenueLifetime = F(); saloonCigarsRevenueLifetime = F(); saloonOpiumRevenueLifetime = F(); saloonBrothelRevenueLifetime = F(); saloonGamblingRevenueLifetime = F(); saloonOtherRevenueLifetime = F();
        saloonInventoryCost = F(); saloonTheftCost = F(); saloonOtherCost = F();
        saloonInventoryCostLifetime = F(); saloonTheftCostLifetime = F(); saloonOtherCostLifetime = F(); saloonStaffCostLifetime = F(); saloonUpkeepCostLifetime = F();
        isClosed = B(); noPiano = B(); foodOrdered = B(); openBarCountdown = I(); bodiesNeedingDisposal = I(); firepowerModifier = I();
        newsPaperBonusHoursRemaining = I(); postOfficeBonusHoursRemaining = I(); bottleType = I(); plateType = I();
        wasBrawl = B(); wasRobbed = B(); wasAttacked = B(); wasStolenFrom = B(); staffHasLeveled = B(); staffNameLeveled = S();
    }
    #endregion
}
