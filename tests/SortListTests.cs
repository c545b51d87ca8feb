/*
 * Checks SortList's column sorts, which reorder Lists.Citizens and Lists.BusinessesBuilt in place.
 * AddCitizen registers a citizen with a name, an opinion of the player and an owned business
 * number, -1 by default.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// The column sorts of the townspeople list (Lists.Citizens) and the businesses list (Lists.BusinessesBuilt).
/// </summary>
public class SortListTests : EngineTest
{
    static void AddCitizen(string _given, string _surname, int _opinion, int _business = -1)
    {
        NonPlayerCharacter npc = new GameObject(_given).AddComponent<NonPlayerCharacter>();
        npc.citizenGivenName = _given;
        npc.citizenSurname = _surname;
        npc.opinonOfPlayer = _opinion;
        npc.businessOwned = _business;
        Lists.Citizens.Add(npc);
    }

    [Fact]
    public void CitizensSortBySurnameThenGivenNameAndByOpinionHighestFirst()
    {
        Lists.ClearLists();
        SortList sort = new GameObject("Sort").AddComponent<SortList>();
        AddCitizen("John", "Smith", 10);
        AddCitizen("Zed", "Adams", -20);
        AddCitizen("Anna", "Smith", 50);

        // Column 0 puts Adams first, then the two Smiths by given name, Anna before John.
        sort.ToggleSortCitizen(0);
        Assert.Equal(new[] { "Zed Adams", "Anna Smith", "John Smith" }, Lists.Citizens.Select(npc => npc.citizenGivenName + " " + npc.citizenSurname));

        // Column 3 orders by opinion from high to low: 50, 10, -20.
        sort.ToggleSortCitizen(3);
        Assert.Equal(new[] { 50, 10, -20 }, Lists.Citizens.Select(npc => npc.opinonOfPlayer));
    }

    [Fact]
    public void BusinessesSortByTheirOwnersOpinionWithThoseOwnedByNoneLast()
    {
        Lists.ClearLists();
        SortList sort = new GameObject("Sort").AddComponent<SortList>();
        AddCitizen("John", "Smith", 10, 10);
        AddCitizen("Zed", "Adams", -20, 13);
        AddCitizen("Anna", "Smith", 50, 11);
        foreach (int number in new[] { 12, 13, 11, 10 })
        {
            Business business = new GameObject("Business").AddComponent<Business>();
            business.businessNumber = number;
            // Only business 11 is player-owned, and no citizen owns business 12.
            business.playerOwned = number == 11;
            Lists.BusinessesBuilt.Add(business);
        }

        // Column 1 puts 10 (owner's opinion 10) before 13 (opinion -20). Business 11's citizen has
        // 50 but the player owns it, and 12 has no owner; neither comes among the first two.
        sort.ToggleSortBusiness(1);
        Assert.Equal(new[] { 10, 13 }, Lists.BusinessesBuilt.Take(2).Select(business => business.businessNumber));
    }
}
