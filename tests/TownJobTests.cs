/*
 * Plays the town's jobs through Player and checks the game's statics afterwards. Each test starts
 * a new game with NewGame, adds businesses with AddBusiness, and opens them from the businesses
 * list. It then clicks rows found by their text through Action and Choice, and reads refusal
 * reasons through Tooltip. Do fails a test on any "error:" output; a refused click answers with
 * text starting with "refused". Time moves only through the "hours" and "frames" lines, and each
 * test ends by requiring Player.Errors to be empty.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// The town's jobs (businesses, campaigns, loans, the road and the lists), run through the player's
/// scene builders and typed lines as a user would, on a game started through the setup screen.
/// </summary>
[Collection("Player")]
public class TownJobTests : PlayerTest
{
    /// <summary>
    /// These read DeadfallSaloon's statics on each use, so they follow the objects of the game the
    /// current test started.
    /// </summary>
    static PlayerCharacter Owner => DeadfallSaloon.PlayerOwner;
    static Saloon PlayerSaloon => DeadfallSaloon.PlayerSaloon;
    static Town GameTown => DeadfallSaloon.GameTown;

    /// <summary>
    /// A new game through the setup screen, story chains off, run past its first hour, when the
    /// trapper moves into town. The town's random events are held off so that none opens over a screen,
    /// the clock runs at 20 times speed (an hour in 30 frames), and the saloon has $5000 to spend, as
    /// prices rise with an owner's dislike.
    /// </summary>
    static void NewGame(params string[] _choices)
    {
        Do("call StartScreen.NewGame", "toggle ChainToggle off");
        Do(_choices);
        // Each pass clicks ButtonTwo of attribute row a five times, then moves to the next row.
        // The loop condition is checked only between rows, so it stops at the first row boundary
        // where attributePoints is zero.
        for (int a = 0; Owner.attributePoints > 0; a++)
        {
            for (int i = 0; i < 5; i++) Do("click CharacterAttributes" + a + "/ButtonTwo");
        }
        // The game runs 200 frames after Start before the start blurb and the guided tutorial box
        // are closed, then 10 more frames.
        Do("click StartGameButton", "frames 200", "call AnnouncementManager.CloseGameStartBlurb", "call TutorialGuidedBox.Close", "frames 10");
        // One chained assignment puts both countdowns at 9999, so the road's next event is held
        // off as well as the random ones.
        GameTown.randomEventCountdown = GameTown.nextRoadCountdown = 9999;
        // At speed 20 one hour passes, and the announcement it brings is then closed.
        Do("call GameTime.SetGameSpeed 20 true", "hours 1", "call BusinessAnnounceScreen.Close");
        PlayerSaloon.saloonTotalCash = 5000f;
        // After that hour the trapper, number 200, is expected to be the only business built;
        // Single fails the test if there are none or more.
        Assert.Equal(200, Lists.BusinessesBuilt.Single().businessNumber);
    }

    /// <summary>A family moves in and the business opens; its announcement comes the next hour.</summary>
    static Business AddBusiness(int _number)
    {
        // Single throws if this number was not built, or was built twice.
        Do("call Town.BuildHouse", "call Town.BuildBusiness " + _number, "hours 1", "call BusinessAnnounceScreen.Close");
        return Lists.BusinessesBuilt.Single(business => business.businessNumber == _number);
    }

    /// <summary>The action button of the business panel's row with this heading.</summary>
    static string Action(string _heading)
    {
        ActionBox[] boxes = ScreenControllerGame.instance.BusinessPanel.ActionBoxes;
        // FindIndex indexes the whole array but matches only active rows whose heading starts with
        // the text, so hidden rows keep their places in the path. With no match the path names
        // ActionBoxes-1.
        return "ActionBoxes" + System.Array.FindIndex(boxes, box => box.gameObject.activeInHierarchy && box.HeadingLabel.text.StartsWith(_heading)) + "/ActionButton";
    }

    /// <summary>
    /// Reads the BodyText of the named button's TooltipTrigger, where the panel states why an
    /// action is refused.
    /// </summary>
    static string Tooltip(string _button) => Player.Find<UnityEngine.UI.Button>(_button).GetComponent<ModelShark.TooltipTrigger>().GetText("BodyText");

    /// <summary>The event choice whose text holds these words.</summary>
    static string Choice(string _words)
    {
        EventScreenChoiceLine[] choices = ScreenControllerGame.instance.EventWindow.EventChoiceArray;
        // Matches like Action, but with Contains instead of StartsWith, over the event window's
        // choice lines.
        return "EventChoiceArray" + System.Array.FindIndex(choices, line => line.gameObject.activeInHierarchy && line.EventChoiceText.text.Contains(_words)) + "/EventChoiceButton";
    }

    /// <summary>The rows of the open list, top to bottom.</summary>
    static T[] Rows<T>() where T : Component =>
        Object.FindObjectsOfType<T>().Where(row => row.transform.parent.name == "GridList").OrderBy(row => row.transform.GetSiblingIndex()).ToArray();

    /// <summary>
    /// Looks up the citizen or traveller by the full name the row shows. First throws when none
    /// matches, and takes the earliest when two share a name.
    /// </summary>
    static NonPlayerCharacter Citizen(CitizenLine _line) => Lists.Citizens.Concat(Lists.Travellers).First(npc => npc.GetFullName() == _line.NameLabel.text);

    [Fact]
    public void BuysAServiceWithItsCostActionPointAndCooldown()
    {
        NewGame();
        Business barber = AddBusiness(12);
        OpenBusiness("Barber");
        // The price expected is the barber's sell modifier applied to haircutCost, read before the
        // click, as are the action points and attribute 10.
        float cash = PlayerSaloon.saloonTotalCash, cost = barber.GetItemSellModifier(0, GameData.haircutCost);
        int points = Owner.actionPoints, savoirFaire = Owner.GetAttributeAmount(10);
        Assert.Contains("Haircut", Do("show"));

        Do("click " + Action("Haircut"));
        // The click is expected to take exactly that price and spend one action point. It also
        // adds attributeBonusFromBuildings to attribute 10 and starts the barber countdown at
        // buildingBonusRecharge.
        Assert.Equal(cash - cost, PlayerSaloon.saloonTotalCash, 3);
        // Journal entry 0 records the purchase, with the price to two decimals inside the colour
        // tag.
        Assert.EndsWith("Purchased Haircut ($<color=#79b0cf>" + cost.ToString("F2") + "</color>)", Lists.JournalEntries[0]);
        Assert.Equal(points - 1, Owner.actionPoints);
        Assert.Equal(savoirFaire + GameData.attributeBonusFromBuildings, Owner.GetAttributeAmount(10));
        Assert.Equal(GameData.buildingBonusRecharge, GameTown.barberCountdown);
        Assert.Contains("(" + GameData.buildingBonusRecharge + ") Hours", Do("show"));
        // While the countdown runs Haircut is refused with the Not Yet Available tooltip, and
        // Shave is refused as well.
        Assert.StartsWith("refused", Do("click " + Action("Haircut")));
        Assert.Equal("Not Yet <color=#79b0cf>Available</color>", Tooltip(Action("Haircut")));
        Assert.StartsWith("refused", Do("click " + Action("Shave")));

        // Attribute training, once only.
        int seduction = Owner.seduction;
        // Study adds attributeBonusFromBuildingPermanent to the seduction field itself, and a
        // second try is refused as already purchased.
        Do("click " + Action("Study"));
        Assert.Equal(seduction + GameData.attributeBonusFromBuildingPermanent, Owner.seduction);
        Assert.StartsWith("refused", Do("click " + Action("Study")));
        Assert.Equal("Already <color=#79b0cf>Purchased</color>", Tooltip(Action("Study")));

        Do("call ScreenControllerGame.CloseBusinessPanelUnpause", "hours 1");
        // One game hour with the panel closed lowers the countdown by 1.
        Assert.Equal(GameData.buildingBonusRecharge - 1, GameTown.barberCountdown);

        // The newspaper's smear piece, with a nemesis in town, charges the price its row shows.
        Business newspaper = AddBusiness(18);
        // An opinion of -100 on the first citizen who owns no business is how this test puts a
        // nemesis in town.
        Lists.Citizens.First(npc => !npc.isBusinessOwner).opinonOfPlayer = -100;
        OpenBusiness("Newspaper");
        cash = PlayerSaloon.saloonTotalCash;
        cost = newspaper.GetItemSellModifier(0, GameData.smearCost);
        // ActionBoxes[2] is expected to be the smear row, and its cost label must show, to two
        // decimals, the price then charged.
        Assert.Contains(cost.ToString("F2"), ScreenControllerGame.instance.BusinessPanel.ActionBoxes[2].CostLabel.Label.text);
        Do("click " + Action("Smear Piece"));
        Assert.Equal(cash - cost, PlayerSaloon.saloonTotalCash, 3);
        Assert.Empty(Player.Errors);
    }

    [Fact]
    public void BuysItemsAndAPetOnce()
    {
        NewGame();
        Business church = AddBusiness(14), tailor = AddBusiness(21), butcher = AddBusiness(0);
        float cash = PlayerSaloon.saloonTotalCash;
        OpenBusiness("Church");
        // Two clicks on the church's panel buy the cat and the Bible, and the cat also appears in
        // the saloon map.
        Do("click " + Action("Church Cat"), "click " + Action("Bible"));
        Assert.True(Owner.catOwned);
        Assert.True(SaloonMap.instance.SaloonCat.activeSelf);
        Assert.True(Owner.hasBible);
        Assert.StartsWith("refused", Do("click " + Action("Bible")));
        Assert.Equal("Already <color=#79b0cf>Purchased</color>", Tooltip(Action("Bible")));

        OpenBusiness("Tailor");
        int most = Owner.GetActionPointsMaximum();
        Do("click " + Action("Grandest Damned Hat"));
        // The hat raises the maximum action points by actionPointsHat.
        Assert.Equal(most + GameData.actionPointsHat, Owner.GetActionPointsMaximum());

        OpenBusiness("Butcher");
        Do("click " + Action("Butcher's Dog"));
        Assert.True(Owner.dogOwned);
        // After the dog is bought, its row's inventory label reads GameText.purchased.
        Assert.Contains(ScreenControllerGame.instance.BusinessPanel.ActionBoxes, box => box.HeadingLabel.text.StartsWith("Butcher's Dog") && box.InventoryLabel.Label.text == GameText.purchased);
        float costs = church.GetItemSellModifier(0, GameData.catCost) + church.GetItemSellModifier(0, GameData.bibleCost) + tailor.GetItemSellModifier(0, GameData.hatCost)
            + butcher.GetItemSellModifier(0, GameData.dogCost);
        // The four prices, each from its own business's sell modifier, are all that leave the
        // cash, within a cent. The four purchases use up every action point.
        Assert.Equal(cash - costs, PlayerSaloon.saloonTotalCash, 0.01);
        Assert.Equal(0, Owner.actionPoints);
        Assert.Empty(Player.Errors);
    }

    [Fact]
    public void CampaignsSabotageAndTheLaw()
    {
        NewGame();
        // The newspaper is 18, the post office 19, the rival saloon 36 and the courthouse 41.
        AddBusiness(18); AddBusiness(19); AddBusiness(36); AddBusiness(41);
        OpenBusiness("Newspaper");
        Do("click " + Action("Advertise Saloon"));
        // Advertising sets newsPaperBonusHoursRemaining to buildingBonusRecharge and shows up in
        // the rating tooltip.
        Assert.Equal(GameData.buildingBonusRecharge, PlayerSaloon.newsPaperBonusHoursRemaining);
        Assert.Contains("Newspaper Advertising", PlayerSaloon.RatingTooltip());

        OpenBusiness("Post Office");
        int[] opinions = Lists.Citizens.Select(npc => npc.opinonOfPlayer).ToArray();
        Do("click " + Action("Send Cards"));
        // The cards raise every citizen's opinion by increaseCards, each capped at 100, compared
        // in list order.
        Assert.Equal(opinions.Select(opinion => Mathf.Min(opinion + GameData.increaseCards, 100)), Lists.Citizens.Select(npc => npc.opinonOfPlayer));

        OpenBusiness("Saloon");
        Do("click " + Action("Sabotage Alcohol"));
        // Sabotage takes decreaseRating off the rival's base rating and leaves the owner with some
        // suspicion.
        Assert.Equal(GameData.saloonBaseRating - GameData.decreaseRating, GameTown.GetRivalSaloonRating());
        Assert.True(Owner.suspicion > 0);

        OpenBusiness("Courthouse");
        Do("click " + Action("Bribe Judge"));
        // Bribing the judge clears suspicion to 0 and spends the last action point, so Cease &
        // Desist is then refused with the action-point tooltip.
        Assert.Equal(0, Owner.suspicion);
        Assert.Equal(0, Owner.actionPoints);
        Assert.StartsWith("refused", Do("click " + Action("Cease & Desist")));
        Assert.Equal("Not Enough <color=#79b0cf>Action Points</color>", Tooltip(Action("Cease & Desist")));
        Assert.Empty(Player.Errors);
    }

    [Fact]
    public void TakesAndRepaysLoansAtTheBankAndTheOpiumDen()
    {
        NewGame();
        Business bank = AddBusiness(30), den = AddBusiness(1);
        float cash = PlayerSaloon.saloonTotalCash;
        OpenBusiness("Bank");
        Do("click " + Action("Loan"));
        OpenBusiness("Opium Den");
        Do("click " + Action("Loan"));
        // The bank and the opium den each lend newLoanAmount, and the panel then offers Repay
        // Loan.
        Assert.Equal(cash + 2 * GameData.newLoanAmount, PlayerSaloon.saloonTotalCash, 3);
        Assert.Contains("Repay Loan", Do("show"));
        // Expected daily payments are the loan amount times the sum of the two lenders' interest
        // modifiers, over 10. For example, modifiers 1 and 1.5 on a loan of 100 give 100 × 2.5 /
        // 10 = 25.
        float interest = GameData.newLoanAmount * (bank.GetInterestModifier() + den.GetInterestModifier()) / 10f;
        Assert.Equal(interest, PlayerSaloon.GetDailyLoanPayments(), 3);

        // Midnight closes the day's books: the loans' interest is paid with the wages and upkeep.
        Do("call ScreenControllerGame.CloseBusinessPanelUnpause");
        // The cash expected after midnight is worked out before the clock moves: current cash less
        // staff cost, upkeep and interest. Upkeep is read with false, so it is not charged here.
        float due = PlayerSaloon.saloonTotalCash - PlayerSaloon.GetStaffCost() - PlayerSaloon.GetUpkeepCost(false) - interest;
        // Advancing 24 minus the current hour lands exactly on midnight.
        Do("hours " + (24 - DeadfallSaloon.GameTimer.hour));
        Assert.Equal(due, PlayerSaloon.saloonTotalCash, 2);

        OpenBusiness("Bank");
        // A second Loan click at each lender repays newLoanAmount, which clears the daily payments
        // and brings Take Loan back.
        Do("click " + Action("Loan"));
        OpenBusiness("Opium Den");
        Do("click " + Action("Loan"));
        Assert.Equal(due - 2 * GameData.newLoanAmount, PlayerSaloon.saloonTotalCash, 2);
        Assert.Equal(0f, PlayerSaloon.GetDailyLoanPayments());
        Assert.Contains("Take Loan", Do("show"));
        Assert.Empty(Player.Errors);
    }

    [Fact]
    public void BuysATownBusinessThatPaysOutAndSellsIt()
    {
        NewGame();
        Do("call Town.BuildHouse");
        PlayerSaloon.saloonTotalCash = 10000f;
        Business trapper = OpenBusiness("Trapper");
        NonPlayerCharacter seller = trapper.GetBusinessOwner();
        // The price and the seller's cash are read before buying, so the check can follow the
        // money from the saloon to the seller.
        float price = trapper.GetBusinessPurchaseCost(), sellerCash = seller.cash;
        Do("click PurchaseButton");
        // The confirmation shows the price as "($price)", and SellChoices0 is the choice that
        // accepts.
        Assert.Contains("($" + price + ")", Do("show"));
        Do("click SellChoices0/EventChoiceButton");
        Assert.True(trapper.playerOwned);
        Assert.Equal(10000f - price, PlayerSaloon.saloonTotalCash, 2);
        Assert.Equal((sellerCash + price, false), (seller.cash, seller.isBusinessOwner));
        // Right after buying, the purchase button is refused, with a tooltip naming
        // sellBusinessRestriction hours.
        Assert.StartsWith("refused", Do("click PurchaseButton"));
        Assert.Equal("Cannot Sell For (<color=#79b0cf>" + GameData.sellBusinessRestriction + " Hours</color>)", Tooltip("PurchaseButton"));

        // A townsperson goes shopping there (as WalkInTown sends them): the takings are the player's.
        NonPlayerCharacter shopper = Lists.Citizens.First(npc => npc.GetWealthRating() < 5);
        // A shopper with a wealth rating under 5 is sent to business 200, the trapper, walking to
        // the entry node of the first business node.
        shopper.destinationBusinessNumber = 200;
        shopper.CharacterMove.Target = TownMap.instance.BusinessNodes[0].EntryNode.transform.position;
        shopper.isWalkingToBusiness = true;
        float cash = PlayerSaloon.saloonTotalCash;
        Do("call ScreenControllerGame.CloseBusinessPanelUnpause");
        // Up to 20 rounds of 5 frames run while the shopper is still walking. The takings go into
        // lifetimeEarnings and, as the player owns the business, into the saloon cash by the same
        // amount.
        for (int i = 0; i < 20 && shopper.isWalkingToBusiness; i++) Do("frames 5");
        Assert.True(trapper.lifetimeEarnings > 0);
        Assert.Equal(cash + trapper.lifetimeEarnings, PlayerSaloon.saloonTotalCash, 2);

        // Twenty days on, a townsperson takes an interest at midnight and buys it.
        trapper.sellRestrictionCountdown = 0;
        // With the restriction at zero, the midnight that follows is expected to give the business
        // an interested townsperson.
        Do("hours " + (24 - DeadfallSaloon.GameTimer.hour));
        // That buyer is stored in TownspersonInterested and named in the sell dialog.
        NonPlayerCharacter buyer = trapper.TownspersonInterested;
        Assert.NotNull(buyer);
        OpenBusiness("Trapper");
        Do("click PurchaseButton");
        Assert.Contains(buyer.GetFullName(), Do("show"));
        cash = PlayerSaloon.saloonTotalCash;
        // The buyer's offer is read before accepting. Afterwards the buyer owns the business and
        // the cash rises by exactly that offer.
        float offer = trapper.GetBusinessSellCost();
        Do("click SellChoices0/EventChoiceButton");
        Assert.False(trapper.playerOwned);
        Assert.Same(buyer, trapper.GetBusinessOwner());
        Assert.Equal(cash + offer, PlayerSaloon.saloonTotalCash, 2);
        Assert.Empty(Player.Errors);
    }

    [Fact]
    public void ClearsAndRepairsTheRoadFromTheTownScreen()
    {
        NewGame();
        // With the seed EngineTest fixes, the draws repeat the same way until the road is
        // obstructed, and the event screen is then closed.
        Road road = DeadfallSaloon.GameRoad;
        while (!road.roadObstructed) road.DetermineRoadEventType();
        Do("click EventScreen/CloseButton", "click TownButton");
        Assert.Contains("No Incoming Supplies", Do("show"));
        // Repair is refused in this state, while Clear is allowed.
        Assert.StartsWith("refused", Do("click RepairRoadLabel/ButtonOne"));
        int points = Owner.actionPoints, opinion = Lists.Citizens[0].opinonOfPlayer;
        // Clearing costs an action point and starts roadCooldown. The bribe choice then frees the
        // road and raises the first citizen's opinion by increaseRoad, capped at 100.
        Do("click ClearRoadLabel/ButtonOne");
        Assert.Equal(points - 1, Owner.actionPoints);
        Assert.Equal(GameData.roadCooldown, road.roadCooldown);
        Do("click " + Choice("bribe"));
        Assert.False(road.roadObstructed);
        Assert.Equal(Mathf.Min(opinion + GameData.increaseRoad, 100), Lists.Citizens[0].opinonOfPlayer);
        // Once cleared, RoadStatusLabel reads None.
        Assert.Contains("RoadStatusLabel/Label: None", Do("show"));

        // A storm damages the road; once the day's cooldown is over it can be repaired.
        Do("click EventScreen/CloseButton", "call ScreenControllerGame.Close 100");
        // Each pass resets the obstruction and draws again, stopping at the first draw that leaves
        // the road unobstructed.
        do
        {
            road.roadObstructed = false;
            road.DetermineRoadEventType();
        } while (road.roadObstructed);
        Do("click EventScreen/CloseButton", "click TownButton");
        Assert.StartsWith("refused", Do("click RepairRoadLabel/ButtonOne"));
        // After roadCooldown hours the repair is allowed, and paying for it brings the road to
        // roadMaxHealth.
        Do("call ScreenControllerGame.Close 100", "hours " + GameData.roadCooldown, "click TownButton");
        Do("click RepairRoadLabel/ButtonOne");
        Do("click " + Choice("pay for the repair"));
        Assert.Equal(GameData.roadMaxHealth, road.GetRoadHealth());
        Assert.Empty(Player.Errors);
    }

    [Fact]
    public void ListsSortAndTheCameraFollowsACitizen()
    {
        // Option 1 of the prebuilt saloon dropdown; the barber and church are then added beside
        // the trapper.
        NewGame("pick prebuiltSaloonDropdown 1");
        AddBusiness(12); AddBusiness(14);
        Do("click CitizensButton");
        // Both sides are ordered by surname, so this checks which unhired citizens are shown, not
        // the list's own order.
        Assert.Equal(Lists.Citizens.Where(npc => !npc.isHired).Select(npc => npc.GetFullName()).OrderBy(name => name.Split(' ').Last()),
            Rows<CitizenLine>().Select(line => line.NameLabel.text).OrderBy(name => name.Split(' ').Last()));
        // Option 2 orders the rows by wealth rating, high to low.
        Do("pick CitizensWindow/SortDropdown 2");
        int[] wealth = Rows<CitizenLine>().Select(line => Citizen(line).GetWealthRating()).ToArray();
        Assert.Equal(wealth.OrderByDescending(rating => rating), wealth);

        // The camera's focal point goes to the citizen and walks on with them.
        CitizenLine first = Rows<CitizenLine>()[0];
        NonPlayerCharacter npc = Citizen(first);
        Do("click " + Player.PathOf(first.CameraButton.transform));
        // The citizen is moved after the click and one frame runs, which checks that the focal
        // point keeps following rather than jumping once.
        npc.transform.position = new Vector3(12f, 0f, 7f);
        Do("frames 1");
        Assert.Equal(npc.transform.position, CameraToggles.instance.FocalPoint.position);

        Do("click BusinessesButton");
        // The default order is by name: Barber, Church, Trapper.
        Assert.Equal(new[] { "Barber", "Church", "Trapper" }, Rows<BusinessBox>().Select(box => box.NameLabel.text));
        Do("pick BusinessesWindow/SortDropdown 1");
        // Option 1 orders businesses by their owner's opinion, high to low.
        int[] opinions = Rows<BusinessBox>().Select(box => Lists.BusinessesBuilt.Single(b => b.GetName() == box.NameLabel.text).GetBusinessOwner().opinonOfPlayer).ToArray();
        Assert.Equal(opinions.OrderByDescending(opinion => opinion), opinions);

        // A business built and then sorted into the list is still the one announced.
        Do("pick BusinessesWindow/SortDropdown 0", "call ScreenControllerGame.Close 103", "call Town.BuildHouse", "call Town.BuildBusiness 0",
            "click BusinessesButton", "call ScreenControllerGame.Close 103", "hours 1");
        // The hour after the butcher is built brings the announcement, which must name the
        // butcher.
        Assert.Contains(">Butcher<", ScreenControllerGame.instance.BusinessAnnounceWindow.DescriptionLabel.text);
        Do("call BusinessAnnounceScreen.Close");

        // Customers come into the saloon in the afternoon.
        for (int i = 0; i < 12 && PlayerSaloon.Lower.Count < 2; i++) Do("hours 1");
        // Up to 12 hours pass until at least two customers are on the lower floor.
        Do("click CustomersButton");
        string[] surnames = Rows<CitizenLine>().Select(line => line.NameLabel.text.Split(' ').Last()).ToArray();
        // The customers list shows everyone on both floors, expected in surname order by default.
        Assert.Equal(PlayerSaloon.Lower.Concat(PlayerSaloon.Upper).Select(npc => npc.citizenSurname).OrderBy(name => name), surnames);
        // Option 3 orders customers by opinion, high to low.
        Do("pick CustomersWindow/SortDropdown 3");
        opinions = Rows<CitizenLine>().Select(line => Citizen(line).opinonOfPlayer).ToArray();
        Assert.Equal(opinions.OrderByDescending(opinion => opinion), opinions);
        Assert.Empty(Player.Errors);
    }

    [Fact]
    public void BuysSuppliesAndNoneComeWhileTheRoadIsBlocked()
    {
        NewGame();
        // Two more hours pass, after which the trapper is expected to have alcohol for sale.
        Do("hours 2");
        Business trapper = OpenBusiness("Trapper");
        int lot = GameTown.alcoholForPurchase, points = Owner.actionPoints;
        float cash = PlayerSaloon.saloonTotalCash;
        Assert.True(lot > 0);
        Do("click " + Action("Crude Liquor"));
        // One click buys the whole lot for one action point, leaving the town with none, at lot ×
        // the unit price from sell modifier 1. A second click is then refused.
        Assert.Equal((lot, 0, points - 1), (PlayerSaloon.alcoholStock, GameTown.alcoholForPurchase, Owner.actionPoints));
        Assert.Equal(cash - lot * trapper.GetItemSellModifier(1, GameData.alcoholCostRaw), PlayerSaloon.saloonTotalCash, 3);
        Assert.StartsWith("refused", Do("click " + Action("Crude Liquor")));

        // The road is drawn until obstructed, as in the road test. Two hours later no alcohol has
        // come, and the row's tooltip names the Obstructed Road.
        Road road = DeadfallSaloon.GameRoad;
        while (!road.roadObstructed) road.DetermineRoadEventType();
        Do("click EventScreen/CloseButton", "call ScreenControllerGame.CloseBusinessPanelUnpause", "hours 2");
        Assert.Equal(0, GameTown.alcoholForPurchase);
        OpenBusiness("Trapper");
        Assert.Contains("Obstructed Road", ScreenControllerGame.instance.BusinessPanel.ActionBoxes[0].InventoryLabel.ToolTipAttached.GetText("BodyText"));
        Assert.StartsWith("refused", Do("click " + Action("Crude Liquor")));
        Assert.Empty(Player.Errors);
    }

    [Fact]
    public void BuysGunsAtTheGunsmithAndTheGeneralStore()
    {
        NewGame();
        // The gunsmith is 16 and the general store 2.
        Business gunsmith = AddBusiness(16), store = AddBusiness(2);
        float cash = PlayerSaloon.saloonTotalCash;
        OpenBusiness("Gunsmith");
        Do("click " + Action("Winchester"));
        // The gunsmith's Winchester is gone after one sale, so the next click is refused with No
        // Stock Available.
        Assert.StartsWith("refused", Do("click " + Action("Winchester")));
        Assert.Equal("No Stock Available", Tooltip(Action("Winchester")));
        OpenBusiness("General Store");
        Do("click " + Action("Derringer"));
        // WeaponsPurchased keeps the buying order.
        Assert.Equal(new[] { "Winchester", "Derringer" }, Lists.WeaponsPurchased.Select(gun => gun.GetWeaponName()));
        float costs = gunsmith.GetItemSellModifier(0, GameData.winchesterCost) + store.GetItemSellModifier(0, GameData.derringerCost);
        Assert.Equal(cash - costs, PlayerSaloon.saloonTotalCash, 0.01);

        // The road brings one of each gun the town has run out of.
        Do("call ScreenControllerGame.CloseBusinessPanelUnpause", "hours 1");
        // An hour on, the town's guns for sale hold weapon number 4 again.
        Assert.Contains(Lists.WeaponsForSale, gun => gun.weaponNumber == 4);
        Assert.Empty(Player.Errors);
    }

    [Fact]
    public void TheTownGrowsAndTheAdvisedBusinessComesOnTheHousesRequired()
    {
        // Option 2 of the growth dropdown, then four houses are built at once.
        NewGame("pick TownGrowthDropdown/Dropdown 2");
        for (int i = 0; i < 4; i++) Do("call Town.BuildHouse");
        Do("call GameTime.SetGameSpeed 60 true");
        // Setting housesRequired one above the count makes the next family the one that meets it.
        GameTown.housesRequired = Lists.HousesBuilt.Count + 1;
        int houses = Lists.HousesBuilt.Count;
        EventScreen screen = ScreenControllerGame.instance.EventWindow;

        // Days pass until a new family brings the houses required: the townspeople ask what to build.
        for (int day = 0; day < 30 && !screen.gameObject.activeSelf; day++) Do("hours 24");
        // Up to 30 days pass until the event window opens. It must be event 1500, with exactly one
        // house more.
        Assert.Equal((1500, houses + 1), (screen.referenceEvent, Lists.HousesBuilt.Count));
        Assert.Contains("3) Build the General Store.", Do("show"));
        // The third choice (index 2) picks the General Store, which is expected as business 2 at
        // the head of BusinessesAvailableToBuild.
        Do("click EventChoiceArray2/EventChoiceButton", "call EventScreen.Close");
        Assert.Equal(2, Lists.BusinessesAvailableToBuild[0]);

        // The advised business comes in the days after; the next needs one house more than stood.
        for (int day = 0; day < 60 && Lists.BusinessesBuilt.Count == 1; day++) Do("hours 24");
        // Up to 60 days pass until a second business stands. It must be number 2, and
        // housesRequired then lies between the house count and one more.
        Assert.Equal(2, Lists.BusinessesBuilt.Last().businessNumber);
        Assert.InRange(GameTown.housesRequired, Lists.HousesBuilt.Count, Lists.HousesBuilt.Count + 1);
        Assert.Empty(Player.Errors);
    }
}
