/*
 * Tests for the town logic reached through DeadfallSaloon.GameTown. Most tests call CreateGame for
 * a fresh game, fill the static Lists collections with new GameObjects, and then check what the
 * town reports: its level, population, opinion, businesses, events, houses and staff.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// The town: its level, population and opinion, the event cooldown, and new houses.
/// </summary>
public class TownTests : EngineTest
{
    /// <summary>
    /// Registers the new NPC in Lists.Citizens, the list the population and opinion checks below
    /// count from.
    /// </summary>
    static NonPlayerCharacter AddCitizen(int _opinion, bool _traveller = false)
    {
        NonPlayerCharacter npc = new GameObject("Citizen").AddComponent<NonPlayerCharacter>();
        npc.opinonOfPlayer = _opinion;
        npc.isTraveller = _traveller;
        Lists.Citizens.Add(npc);
        return npc;
    }

    /// <summary>
    /// House count to level pairs: 4 houses give level 1, 21 give 3, and 31 give 4.
    /// </summary>
    [Theory]
    [InlineData(4, 1)]
    [InlineData(21, 3)]
    [InlineData(31, 4)]
    public void TownLevelRisesWithTheHousesBuilt(int _houses, int _level)
    {
        CreateGame();
        for (int i = 0; i < _houses; i++)
        {
            Lists.HousesBuilt.Add(new GameObject("House").AddComponent<House>());
        }

        Assert.Equal(_level, DeadfallSaloon.GameTown.GetTownLevel());
    }

    [Fact]
    public void EveryDrawnMaleNameIsAName()
    {
        // A fixed seed makes the 2000 draws repeat, so any null name reproduces on every run.
        Random.InitState(3);
        for (int i = 0; i < 2000; i++)
        {
            Assert.NotNull(NameGenerator.MaleNames());
        }
    }

    [Fact]
    public void AFullTownOffersEachLevelsBandOfBusinessesOnly()
    {
        CreateGame();
        for (int i = 0; i < 42; i++) Lists.HousesBuilt.Add(new GameObject("House").AddComponent<House>());

        DeadfallSaloon.GameTown.GrowTown();

        // Range(start, count) builds the expected order: Range(10, 13) gives 10 to 22, so the
        // whole list is 0–5, 10–22, 30–36 and 40–42, and Assert.Equal also checks that order.
        int[] bands = Enumerable.Range(0, 6).Concat(Enumerable.Range(10, 13)).Concat(Enumerable.Range(30, 7)).Concat(Enumerable.Range(40, 3)).ToArray();
        Assert.Equal(bands, Lists.BusinessesAvailableToBuild);
    }

    [Fact]
    public void PopulationAndOpinionCountTownspeopleOnly()
    {
        CreateGame();
        // With no citizens, the opinion comes out as 0.
        Assert.Equal(0, DeadfallSaloon.GameTown.GetTownOpinion());

        AddCitizen(40);
        AddCitizen(-20);
        AddCitizen(-100, true);

        Assert.Equal(2, DeadfallSaloon.GameTown.GetPopulation());
        // Only the two non-travellers count: (40 + -20) / 2 = 10, and the traveller's -100 is left
        // out of both the opinion and the population.
        Assert.Equal(10, DeadfallSaloon.GameTown.GetTownOpinion());
    }

    [Theory]
    [InlineData(0, false, true)]
    [InlineData(3, false, false)]
    [InlineData(0, true, false)]
    public void AnEventOpensOnlyAfterTheCooldownAndOverNoScreen(int _countdown, bool _screenOpen, bool _opens)
    {
        CreateGame();
        // The event may open only when the countdown is 0 and no screen is open. A countdown of 3
        // blocks it, and so does an open screen.
        new GameObject("Screens").AddComponent<ScreenControllerGame>().screenOpen = _screenOpen;
        DeadfallSaloon.GameTown.randomEventCountdown = _countdown;

        Assert.Equal(_opens, DeadfallSaloon.GameTown.EventCheck(5000));
    }

    [Fact]
    public void HousesTakeTheNextLotWithAFamilyWhileImportsStayOutOfTown()
    {
        CreateGame();
        // The scene objects set up here are two lots, each with an entry, one house model, a
        // citizen prefab with movement, and one model shared by both sexes.
        TownMap map = new GameObject("Town").AddComponent<TownMap>();
        map.CitizensGroup = new GameObject("Citizens");
        map.TravellersGroup = new GameObject("Travellers");
        map.TravellersNode = new List<GameObject> { new GameObject("Arrival") };
        map.HouseNodes = new BuildingNode[2];
        for (int i = 0; i < 2; i++)
        {
            map.HouseNodes[i] = new GameObject("Lot").AddComponent<BuildingNode>();
            map.HouseNodes[i].EntryNode = new GameObject("Entry");
        }
        new GameObject("Buildings").AddComponent<BuildingsArray>().Houses = new[] { new GameObject("HouseModel", typeof(Building), typeof(House)) };
        GenerateAssets assets = new GameObject("Assets").AddComponent<GenerateAssets>();
        GameObject citizen = new GameObject("CitizenPrefab", typeof(CharacterMovement));
        assets.CitizenPrefab = citizen.AddComponent<NonPlayerCharacter>();
        assets.MaleModels = assets.FemaleModels = new[] { new GameObject("Model") };

        DeadfallSaloon.GameTown.BuildHouse();
        DeadfallSaloon.GameTown.BuildHouse();

        // The two builds take house numbers 0 and 1 in turn, and the second lot is then marked as
        // holding a building.
        Assert.Equal(new[] { 0, 1 }, Lists.HousesBuilt.Select(house => house.houseNumber));
        Assert.True(map.HouseNodes[1].containsBuilding);
        // House 0's family has one to four members who share one surname, and every citizen counts
        // toward the population.
        NonPlayerCharacter[] family = Lists.Citizens.Where(npc => npc.houseNumber == 0).ToArray();
        Assert.InRange(family.Length, 1, 4);
        Assert.Single(family.Select(npc => npc.citizenSurname).Distinct());
        int population = DeadfallSaloon.GameTown.GetPopulation();
        Assert.Equal(Lists.Citizens.Count, population);

        // Seven imported staff are added to StaffAvailable, and the population stays the same.
        DeadfallSaloon.GameTown.GenerateImportedStaff();

        Assert.Equal(7, Lists.StaffAvailable.Count(npc => npc.isImport && npc.isStaff));
        Assert.Equal(population, DeadfallSaloon.GameTown.GetPopulation());
    }
}
