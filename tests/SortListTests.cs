using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// The column sorts of the townspeople list (Lists.Citizens).
/// </summary>
public class SortListTests : EngineTest
{
    static void AddCitizen(string _given, string _surname, int _opinion)
    {
        NonPlayerCharacter npc = new GameObject(_given).AddComponent<NonPlayerCharacter>();
        npc.citizenGivenName = _given;
        npc.citizenSurname = _surname;
        npc.opinonOfPlayer = _opinion;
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

        sort.ToggleSortCitizen(0);
        Assert.Equal(new[] { "Zed Adams", "Anna Smith", "John Smith" }, Lists.Citizens.Select(npc => npc.citizenGivenName + " " + npc.citizenSurname));

        sort.ToggleSortCitizen(3);
        Assert.Equal(new[] { 50, 10, -20 }, Lists.Citizens.Select(npc => npc.opinonOfPlayer));
    }
}
