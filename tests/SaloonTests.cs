/*
 * Exercises the player's saloon: cash through the ledger and the daily upkeep, buying supplies
 * from the town, storage and seating from built items, and the ratings. NewGame hangs sounds,
 * achievements and a business panel with its buttons on one scene object. Build registers each
 * item in Lists.SaloonItemsBuilt, the list the saloon's totals are read from, so every test builds
 * what it measures.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// The player's saloon: cash, purchases, storage, seats and ratings.
/// </summary>
public class SaloonTests : EngineTest
{
    /// <summary>
    /// A new game as the setup screen starts one, with the sounds and the business panel (on a
    /// business with no owner) that a purchase reaches.
    /// </summary>
    static Saloon NewGame()
    {
        GameObject scene = CreateGame().gameObject;
        DeadfallSaloon.hideTutorials = true;
        scene.AddComponent<UISounds>().Audio = scene.AddComponent<AudioSource>();
        scene.AddComponent<SteamAchievements>();

        // One chained assignment stores the same BusinessPanel on the screen controller and keeps
        // it in panel for the setup that follows.
        BusinessPanel panel = scene.AddComponent<ScreenControllerGame>().BusinessPanel = scene.AddComponent<BusinessPanel>();
        panel.ActionBoxes = new ActionBox[0];
        panel.PurchaseButton = scene.AddComponent<Button>();
        panel.PurchaseButtonNoOwner = scene.AddComponent<Button>();
        panel.OwnerPanel = scene.AddComponent<CitizenLine>();
        panel.OwnerPanel.ActionButton = scene.AddComponent<Button>();
        panel.OwnerPanel.CameraButton = scene.AddComponent<Button>();
        panel.SelectedBusiness = scene.AddComponent<Business>();
        return DeadfallSaloon.PlayerSaloon;
    }

    /// <summary>
    /// A built item, as GenerateAssets.LoadSaloonItem registers one.
    /// </summary>
    static SaloonItem Build(int _family, int _number, bool _upstairs = false)
    {
        SaloonItem item = new GameObject("Item " + _number).AddComponent<SaloonItem>();
        item.itemFamily = _family;
        item.itemNumber = _number;
        item.isSecondStory = _upstairs;
        Lists.SaloonItemsBuilt.Add(item);
        return item;
    }

    [Fact]
    public void CashMovesThroughTheLedgerAndTheDaysUpkeepIsCharged()
    {
        Saloon saloon = NewGame();
        Build(900, 900);
        Build(800, 800);
        Build(500, 517);
        DeadfallSaloon.PlayerOwner.leadership = 40;
        // The expected upkeep for the three items built above is the floor, wall and furniture
        // upkeep constants summed, then times 0.8, with leadership set to 40.
        float upkeep = (GameData.saloonUpkeepPerFloor + GameData.saloonUpkeepPerWall + GameData.furnitureUpkeep) * 0.8f;

        saloon.IncreaseCashOther(100);
        saloon.DecreaseCashOther(30);
        Assert.Equal(GameData.startingCash + 70, saloon.saloonTotalCash);
        // Daily profit counts the net 70 of other cash and subtracts that upkeep, checked to three
        // decimal places.
        Assert.Equal(70 - upkeep, saloon.GetDailyProfit(), 3);

        // Passing true charges the upkeep to the cash; the returned value is not used here, only
        // the cash afterwards.
        saloon.GetUpkeepCost(true);
        Assert.Equal(GameData.startingCash + 70 - upkeep, saloon.saloonTotalCash, 3);
    }

    [Theory]
    [InlineData(500, 200)]
    [InlineData(50, 50)]
    public void PurchaseUnitMovesALotFromTheTownAtTheUnitPrice(int _townStock, int _bought)
    {
        Saloon saloon = NewGame();
        Town town = DeadfallSaloon.GameTown;
        town.gameForPurchase = _townStock;

        // Both stocks are passed by ref, so the call moves units between the saloon's and the
        // town's fields directly, at 0.5 each.
        saloon.PurchaseUnit(1, ref saloon.gameStock, ref town.gameForPurchase, 0.5f, SupplyFamily.Game);

        // From 500 in town the test expects 200 bought and 300 left; from 50, all 50 are bought
        // and none are left. Cash falls by bought × 0.5 (100 or 25), and saloonInventoryCost rises
        // by the same amount.
        Assert.Equal((_bought, _townStock - _bought), (saloon.gameStock, town.gameForPurchase));
        Assert.Equal((GameData.startingCash - _bought * 0.5f, _bought * 0.5f), (saloon.saloonTotalCash, saloon.saloonInventoryCost));
        Assert.Equal(GameData.actionPointsBase - 1, DeadfallSaloon.PlayerOwner.actionPoints);
    }

    [Fact]
    public void StorageAndSeatsComeFromTheBuiltItems()
    {
        Saloon saloon = NewGame();
        Build(600, 650);
        Build(600, 656);
        Build(500, 530).gameObject.AddComponent<Chair>();
        Build(500, 531, true).gameObject.AddComponent<Chair>();
        SaloonItem table = Build(500, 517);
        table.ChairsAttachedToTable.Add(new GameObject("Attached").AddComponent<SaloonItem>());
        table.CustomerNodes = new[] { new GameObject("Node").AddComponent<CustomerNode>() };

        // Expected storage is the capacity bonus plus one small and one large storage, from the
        // two family-600 items.
        int storage = GameData.capacityBonus + GameData.smallStorage + GameData.largeStorage;
        // One event delivery adds beer stock. After it, a request of storage - 1 still fits and a
        // request of the full storage does not.
        saloon.IncreaseEventInventory(ref saloon.beerStock);
        Assert.True(saloon.GetSaloonStorageAvailable(storage - 1));
        Assert.False(saloon.GetSaloonStorageAvailable(storage));
        DeadfallSaloon.GameTown.theologyMax = true;
        // With theologyMax set on the town, the total gains questStorageBonus.
        Assert.Equal(storage + GameData.questStorageBonus, saloon.GetSaloonStorage());

        // The lower floor expects the baseline plus 3 and the upper floor expects 1. The chair
        // built with _upstairs true is the only second-story item.
        Assert.Equal((GameData.saloonBaselineCapacity + 3, 1), (saloon.GetSaloonLowerCapacity(), saloon.GetSaloonUpperCapacity()));
    }

    [Fact]
    public void RatingsAddTheBarBackBarStaffAndDecorAndStopAtTheMaximum()
    {
        Saloon saloon = NewGame();
        Build(600, 601);
        Build(600, 620);
        Build(300, 320);
        NonPlayerCharacter barkeep = new GameObject("Barkeep").AddComponent<NonPlayerCharacter>();
        barkeep.isHired = true;
        barkeep.staffSkill = 5;
        Lists.Citizens.Add(barkeep);

        // The drink rating adds barMedium, backBarBonus and the hired barkeep's staffSkill of 5.
        // Service adds the same 5 to counterServiceBonus, so a hired citizen's skill counts in
        // both ratings.
        Assert.Equal(GameData.barMedium + GameData.backBarBonus + 5, saloon.GetSaloonDrinkRating());
        Assert.Equal(GameData.counterServiceBonus + 5, saloon.GetSaloonServiceRating());
        Assert.Equal(10 + 2, saloon.GetSaloonRefinementRating());

        DeadfallSaloon.PlayerOwner.fame = 1000;
        // A fame of 1000 is expected to cap the fame rating at saloonRatingMax.
        Assert.Equal(GameData.saloonRatingMax, saloon.GetSaloonFameRating());
    }
}
