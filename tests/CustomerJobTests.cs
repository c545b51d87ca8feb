using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

/// <summary>
/// Customers' job: as time passes they come in, find a seat, order, are served by the staff, pay
/// and leave; run from a game started through the setup screen with the prebuilt saloon.
/// </summary>
[Collection("Player")]
public class CustomerJobTests : PlayerTest
{
    static Saloon PlayerSaloon => DeadfallSaloon.PlayerSaloon;

    [Fact]
    public void CustomersComeInAreServedPayAndLeave()
    {
        // A game with the prebuilt saloon (bar, stove, two tables with chairs), story chains off and the
        // town's random events held off, run at 20 times speed (an hour in 30 frames) past the first
        // hour, when the trapper moves in with a household.
        Random.InitState(4);
        Do("call StartScreen.NewGame", "pick prebuiltSaloonDropdown 1", "toggle ChainToggle off");
        for (int a = 0; DeadfallSaloon.PlayerOwner.attributePoints > 0; a++)
        {
            for (int i = 0; i < 5; i++) Do("click CharacterAttributes" + a + "/ButtonTwo");
        }
        Do("click StartGameButton", "frames 200", "call AnnouncementManager.CloseGameStartBlurb", "call TutorialGuidedBox.Close", "frames 10");
        DeadfallSaloon.GameTown.randomEventCountdown = DeadfallSaloon.GameTown.nextRoadCountdown = 9999;
        Do("call GameTime.SetGameSpeed 20 true", "hours 1", "call BusinessAnnounceScreen.Close");

        // A barkeep hired from out of town, rotgut researched, then crude liquor bought from the trapper.
        string hiring = Do("call ScreenControllerGame.Open 24", "call StaffScreen.ToggleLocalStaff False", "show");
        int barkeep = Regex.Matches(hiring, "OccupationLabel: (.*)").Select(m => m.Groups[1].Value).ToList().IndexOf("Barkeep");
        Assert.NotEqual(-1, barkeep);
        Do("click HireGrid/UI-Citizen-Line(Clone)[" + barkeep + "]/ActionButton", "call ScreenControllerGame.Close 24");
        Assert.Single(Lists.Citizens, npc => npc.isHired && npc.staffOccupation == 0);
        Do("click SaloonUI/ResearchButton", "click DrinkToggleButton", "click DrinksRotgut/ResearchCard0/ResearchButton", "call ScreenControllerGame.Close 26");
        Do("hours 10");
        Drink rotgut = Assert.Single(Lists.DrinksUnlocked);
        OpenBusiness("Trapper");
        Do("click ActionBoxes0/ActionButton", "call ScreenControllerGame.CloseBusinessPanelUnpause");
        int bought = PlayerSaloon.alcoholStock;
        Assert.True(bought > 0);

        // Hour by hour until a customer who was served has gone: each hour's takings reach the cash
        // (midnight, when the day's costs are paid, aside).
        var served = new HashSet<NonPlayerCharacter>();
        string customers = null;
        for (int hour = 0; hour < 60 && !served.Any(npc => !npc.inSaloon); hour++)
        {
            float cash = PlayerSaloon.saloonTotalCash, revenue = PlayerSaloon.saloonDrinkRevenueLifetime;
            Do("hours 1");
            if (DeadfallSaloon.GameTimer.hour != 0) Assert.Equal(PlayerSaloon.saloonDrinkRevenueLifetime - revenue, PlayerSaloon.saloonTotalCash - cash, 3);
            foreach (NonPlayerCharacter npc in Lists.Citizens.Where(npc => npc.inSaloon && npc.isDrinking && !served.Contains(npc)))
            {
                Assert.True(npc.isSitting && npc.orderedDrink);
                // A walker stops once within distanceToTarget of the seat, and sits where it stopped.
                Assert.True(Vector3.Distance(npc.CharacterMove.SittingNodeAssigned.transform.position, npc.transform.position) <= npc.CharacterMove.distanceToTarget);
                served.Add(npc);
                customers ??= Do("click SaloonUI/CustomersButton", "show", "call ScreenControllerGame.Close 25");
            }
        }

        NonPlayerCharacter gone = served.First(npc => !npc.inSaloon);
        Assert.Contains(gone.GetFullName(), customers);
        Assert.True(gone.isLeavingSaloon);
        Assert.Null(gone.CharacterMove.SittingNodeAssigned);
        Assert.True(Vector3.Distance(gone.transform.position, SaloonMap.instance.RoomTiles.transform.position) >= 50f);
        int sold = bought - PlayerSaloon.alcoholStock;
        Assert.True(sold > served.Count);
        Assert.Equal(sold * rotgut.GetPrice(), PlayerSaloon.saloonDrinkRevenueLifetime, 3);
        Assert.Empty(Player.Errors);
    }
}
