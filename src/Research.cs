/*
 * One recipe node of the research tree, worked through a fixed sequence of calls. Start gives a
 * recipe that is neither running nor finished its hours, StartResearch marks it and the tree as
 * busy, and each CountdownResearch call takes one hour off until CompleteResearch runs at zero.
 * Completing a recipe adds a Food or Drink to the unlocked list, built from its name, family
 * number, tier and price, and unlocks the next tier in the same family branch. The remaining
 * methods work out values from the family and tier: the business and building it needs, its price,
 * its wealth rating and its rating bonuses.
 */
using System.Linq;
using UnityEngine;
using static DeadfallSaloon;

/// <summary>
/// One recipe to research, on the same object as its ResearchBox. Family, tier and number are set
/// in the scene; the flags and the hours left are saved by ResearchTree. A finished recipe joins
/// Lists.DrinksUnlocked or Lists.FoodUnlocked and opens the next tier of its family.
/// </summary>
public class Research : MonoBehaviour
{
    /// <summary>
    /// Its integer value also indexes the price table in GetPrice and decides food against drink in
    /// IsFood, so the enum values and those tables must stay in step.
    /// </summary>
    public ResearchFamily researchFamily;
    /// <summary>
    /// 1 to 5: sets the hours, price and rating bonus, and the wealth rating a customer needs.
    /// </summary>
    public int researchTier = 1;
    /// <summary>
    /// Index into GetRecipeNames.
    /// </summary>
    public int researchNumber;
    /// <summary>
    /// Hours left, taken down by one on each CountdownResearch call.
    /// </summary>
    public int researchTime;
    /// <summary>
    /// Cleared by CompleteResearch of the recipe one tier below it in the same branch.
    /// </summary>
    public bool locked;
    public bool isReseaching;
    public bool isReseached;

    void Start()
    {
        // Only an unstarted recipe gets its hours worked out here, so the hours of one in progress
        // or already finished are left as they stand.
        if (!isReseaching && !isReseached)
        {
            SetResearchTime();
        }
    }

    public void StartResearch()
    {
        isReseaching = true;
        // This tree-wide flag is set true here and false again in CompleteResearch.
        ResearchTree.instance.researchInProgress = true;
    }

    public void CountdownResearch()
    {
        // With researchTime at 3, the third call brings it to 0 and completes the recipe. Because
        // the test is <= 0, a value already at 0 or below completes on the next call.
        researchTime--;

        if (researchTime <= 0)
        {
            CompleteResearch();
        }
    }

    public void CompleteResearch()
    {
        isReseaching = false;
        isReseached = true;
        ResearchTree.instance.researchInProgress = false;
        ScreenControllerGame.instance.ActivateTutorialSlide(26);

        if (IsFood())
        {
            // The family is passed as its integer value, the same recipeFamily number that
            // Saloon.GetStock and SellRecipe switch on.
            Lists.FoodUnlocked.Add(new Food(GetResearchName(), (int)researchFamily, researchTier, GetPrice()));
        }
        else
        {
            Lists.DrinksUnlocked.Add(new Drink(GetResearchName(), (int)researchFamily, researchTier, GetPrice()));
        }

        // Only boxes exactly one tier up are unlocked. Finishing tier 2 opens tier 3, and
        // finishing tier 5 matches no box.
        foreach (ResearchBox box in GetBranch())
        {
            Research next = box.GetComponent<Research>();
            if (next.researchTier == researchTier + 1)
            {
                next.locked = false;
            }
        }
    }

    /// <summary>
    /// Hours for the tier (GameData.researchTimeOne to Five), less the Abstraction percentage.
    /// </summary>
    public void SetResearchTime()
    {
        int[] tierTimes = { GameData.researchTimeOne, GameData.researchTimeTwo, GameData.researchTimeThree, GameData.researchTimeFour, GameData.researchTimeFive };
        // Tiers 1 to 5 map to indexes 0 to 4, so a tier outside that range throws
        // IndexOutOfRangeException.
        int baseTime = tierTimes[researchTier - 1];
        // The attribute amount is treated as a percentage. With a base of 40 hours and an amount
        // of 25, this gives 40 - 40 * 25 / 100 = 30 hours.
        researchTime = Mathf.RoundToInt(baseTime - baseTime * PlayerOwner.GetAttributeAmount(0, true) / 100f);
    }

    /// <summary>
    /// A family opens once the business that supplies it is built in town.
    /// </summary>
    public bool CheckFamilyUnlocked()
    {
        // When no business has been built, the list is empty and this returns false.
        return Lists.BusinessesBuilt.Any(business => business.businessNumber == GetRequiredBusinessNumber());
    }

    int GetRequiredBusinessNumber()
    {
        // Some families share a business number. LightMeat and HeavyMeat fall to the default of 0.
        switch (researchFamily)
        {
            case ResearchFamily.Alcohol: case ResearchFamily.Game: return 200;
            case ResearchFamily.Whiskey: return 2;
            case ResearchFamily.Bourbon: case ResearchFamily.Gin: return 22;
            case ResearchFamily.Beer: return 13;
            case ResearchFamily.Wine: return 35;
            case ResearchFamily.Rum: case ResearchFamily.Tequila: return 42;
            case ResearchFamily.Grain: case ResearchFamily.Dessert: return 4;
            default: return 0;
        }
    }

    public string GetRequiredBuildingName()
    {
        switch (GetRequiredBusinessNumber())
        {
            case 200: return GameText.trapper;
            case 2: return GameText.generalStore;
            case 22: return GameText.distillery;
            case 13: return GameText.brewery;
            case 35: return GameText.winery;
            case 42: return GameText.trainStation;
            case 4: return GameText.baker;
            // The default covers 0, the number that LightMeat and HeavyMeat get from
            // GetRequiredBusinessNumber.
            default: return GameText.butcher;
        }
    }

    /// <summary>
    /// Base sale price: the family's GameData price times the tier.
    /// </summary>
    public float GetPrice()
    {
        // The table is indexed by the enum value, so slots 8 and 9 hold 0 to fill the gap between
        // Tequila (7) and Game (10). For example, Whiskey at tier 3 costs whiskeyPrice * 3.
        float[] familyPrices = { GameData.alcoholPrice, GameData.whiskeyPrice, GameData.bourbonPrice, GameData.ginPrice, GameData.beerPrice, GameData.winePrice, GameData.rumPrice, GameData.tequilaPrice,
            0, 0, GameData.gamePrice, GameData.grainPrice, GameData.lightMeatPrice, GameData.heavyMeatPrice, GameData.dessertPrice };
        return familyPrices[(int)researchFamily] * researchTier;
    }

    /// <summary>
    /// Customers need at least this wealth rating to order the recipe.
    /// </summary>
    public int GetWealthRating()
    {
        return researchTier;
    }

    public int GetSaloonRatingBonusDrink()
    {
        // A tier 4 drink gives 20, and any food gives 0. GetSaloonRatingBonusFood mirrors this for
        // food.
        return IsFood() ? 0 : researchTier * 5;
    }

    public int GetSaloonRatingBonusFood()
    {
        return IsFood() ? researchTier * 5 : 0;
    }

    public string GetResearchName()
    {
        return GetRecipeNames()[researchNumber];
    }

    bool IsFood()
    {
        // Drink families run from 0 to 7 and food families from 10 to 14, so 10 is the dividing
        // line.
        return (int)researchFamily >= 10;
    }

    ResearchBox[] GetBranch()
    {
        ResearchTree tree = ResearchTree.instance;
        switch (researchFamily)
        {
            case ResearchFamily.Alcohol: return tree.DrinkResearchRotgut;
            case ResearchFamily.Whiskey: return tree.DrinkResearchWhiskey;
            case ResearchFamily.Bourbon: return tree.DrinkResearchBourbon;
            case ResearchFamily.Gin: return tree.DrinkResearchGin;
            case ResearchFamily.Beer: return tree.DrinkResearchBeer;
            case ResearchFamily.Wine: return tree.DrinkResearchWine;
            case ResearchFamily.Rum: return tree.DrinkResearchRum;
            case ResearchFamily.Tequila: return tree.DrinkResearchTequila;
            case ResearchFamily.Game: return tree.FoodResearchGame;
            case ResearchFamily.Grain: return tree.FoodResearchGrains;
            case ResearchFamily.LightMeat: return tree.FoodResearchLightMeats;
            case ResearchFamily.HeavyMeat: return tree.FoodResearchHeavyMeats;
            // The default covers Dessert.
            default: return tree.FoodResearchDessert;
        }
    }

    /// <summary>
    /// Every drink then every dish, in GameText order; read on each call so the current language
    /// is used.
    /// </summary>
    static string[] GetRecipeNames()
    {
        // A new array is built on every call. A recipe's researchNumber is its position in this
        // list, so entries must not be reordered or removed.
        return new string[]
        {
            GameText.rotgut, GameText.firewater, GameText.tangleLeg, GameText.pantherPiss, GameText.redEye, GameText.medoraBusthead, GameText.irishWhiskey,
            GameText.muleSkinner, GameText.hotToddy, GameText.grizzlyBearsMilk, GameText.shawnOFarrel, GameText.fortyRod, GameText.passBrandy,
            GameText.monongahelaRye, GameText.valleyTan, GameText.shelbyLemonade, GameText.pairOfOverallsRye, GameText.oldTowse, GameText.georgeWashingtonRye,
            GameText.tennesseeSippingWhiskey, GameText.oldGideon, GameText.oldPepper, GameText.southernStyleJulep, GameText.mintJulep, GameText.kentuckyBourbon,
            GameText.ginAndTonic, GameText.pinkGin, GameText.hatfield, GameText.blueRuin, GameText.hollandGin, GameText.greenBeer, GameText.scotchAle,
            GameText.tiswin, GameText.lagerBier, GameText.lightAle, GameText.darkAle, GameText.bockBeer, GameText.englishPorter, GameText.port, GameText.hock,
            GameText.claret, GameText.muscatel, GameText.champagne, GameText.mumm, GameText.cliquot, GameText.cavalryPunch, GameText.jamaicaRum, GameText.mojito,
            GameText.aguardiente, GameText.goldRum, GameText.cactusWine, GameText.mescal, GameText.blanco, GameText.reposado, GameText.pulque, GameText.anejo,
            GameText.pickles, GameText.celery, GameText.pemmican, GameText.roastJackRabbit, GameText.wildGoose, GameText.quail, GameText.partridge,
            GameText.squirrel, GameText.wildTurkey, GameText.roastDuck, GameText.rattlesnake, GameText.oldFashionedTurkey, GameText.sourdoughBiscuits,
            GameText.eggs, GameText.homemadeNoodles, GameText.bakedBeans, GameText.bakedCorn, GameText.potatoSoup, GameText.scallopedCorn, GameText.bouillon,
            GameText.goldenCornBread, GameText.onePotTortilla, GameText.lazyBCornFritters, GameText.sardines, GameText.roastPrairieChicken, GameText.bacon,
            GameText.oysters, GameText.hotAndSpicyChicken, GameText.boiledSaltPork, GameText.plankedWhitefish, GameText.chickenPotPie, GameText.goldRushPorkChops,
            GameText.columbiaRiverSalmon, GameText.clamChowder, GameText.chickenStuffedVeal, GameText.hickoryCuredHam, GameText.crabSalad, GameText.coldCuts,
            GameText.venisonHunterStyle, GameText.sonofabitchStew, GameText.beefsteak, GameText.roastElk, GameText.savouryMeatballs, GameText.barbecueRibs,
            GameText.pepperySausages, GameText.legOfLamb, GameText.roastBeef, GameText.buffaloSteak, GameText.bratwurstStroganoff, GameText.hamOfBear,
            GameText.ashCakes, GameText.appleCrisp, GameText.buttermilkBiscuits, GameText.butterscotchPie, GameText.vanillaCrumbPie
        };
    }
}
