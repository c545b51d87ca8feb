using System.Linq;
using TMPro;
using UnityEngine;
using Xunit;

/// <summary>
/// The journal and houses windows (screens 27 and 104, what the saloon UI's JournalButton and
/// HousesButton stand for), on a game started through the setup screen.
/// </summary>
[Collection("Player")]
public class JournalHousesJobTests : PlayerTest
{
    /// <summary>A new game, story chains and the town's random events off, run past its first hour, when the trapper moves in.</summary>
    static void NewGame()
    {
        Do("call StartScreen.NewGame", "toggle ChainToggle off");
        for (int a = 0; DeadfallSaloon.PlayerOwner.attributePoints > 0; a++)
        {
            for (int i = 0; i < 5; i++) Do("click CharacterAttributes" + a + "/ButtonTwo");
        }
        Do("click StartGameButton", "frames 200", "call AnnouncementManager.CloseGameStartBlurb", "call TutorialGuidedBox.Close", "frames 10");
        DeadfallSaloon.GameTown.randomEventCountdown = DeadfallSaloon.GameTown.nextRoadCountdown = 9999;
        Do("call GameTime.SetGameSpeed 20 true", "hours 1", "call BusinessAnnounceScreen.Close");
    }

    /// <summary>The lines of the open window's grid, top to bottom.</summary>
    static Transform[] Rows(GameObject _grid) => Enumerable.Range(0, _grid.transform.childCount).Select(_grid.transform.GetChild).ToArray();

    [Fact]
    public void TheJournalListsTheGamesEntriesNewestFirst()
    {
        NewGame();
        Do("call Town.BuildHouse", "call Town.BuildBusiness 12", "call Town.BuildHouse", "call Town.BuildBusiness 30", "hours 1", "call BusinessAnnounceScreen.Close");
        // The businesses list is sorted by name: the bank, then the barber. Box 0 is the haircut at the one, the loan at the other.
        Do("click BusinessesButton", "click BusinessesWindow/GridList/UI-Business-Box(Clone)[1]/OpenBusinessButton", "frames 15", "click ActionBoxes0/ActionButton");
        Do("click BusinessesButton", "click BusinessesWindow/GridList/UI-Business-Box(Clone)[0]/OpenBusinessButton", "frames 15", "click ActionBoxes0/ActionButton");
        Do("call ScreenControllerGame.CloseBusinessPanelUnpause", "call ScreenControllerGame.Open 27");

        string[] lines = Rows(ScreenControllerGame.instance.JournalWindow.GridList).Select(row => row.GetComponent<TextMeshProUGUI>().text).ToArray();
        Assert.Equal(Lists.JournalEntries, lines);
        Assert.Contains("Took Loan", lines[0]);
        Assert.Contains("Purchased Haircut", lines[1]);
        Assert.False(ScreenControllerGame.instance.JournalWindow.NoneLabel.gameObject.activeSelf);
        Assert.Empty(Player.Errors);
    }

    [Fact]
    public void TheHousesWindowListsEachHouseWithItsFamily()
    {
        NewGame();
        Do("call Town.BuildHouse", "call SideAlertPanel.OpenWindow 14");

        Transform[] rows = Rows(ScreenControllerGame.instance.HousesWindow.GridList);
        string[] expected = Lists.HousesBuilt.SelectMany(house => new[] { house.GetName() }
            .Concat(Lists.Citizens.Where(npc => npc.houseNumber == house.houseNumber).Select(npc => npc.GetFullName()))).ToArray();
        string[] shown = rows.Select(row => row.GetComponent<CitizenLine>() is CitizenLine line ? line.NameLabel.text : row.GetComponent<TextMeshProUGUI>().text).ToArray();
        Assert.Equal(2, Lists.HousesBuilt.Count);
        Assert.Equal(expected, shown);
        Assert.EndsWith("Family", shown[0]);

        // A family member's line opens their character panel.
        CitizenLine member = rows[1].GetComponent<CitizenLine>();
        Do("click " + Player.PathOf(member.ActionButton.transform));
        Assert.Equal(member.NameLabel.text, ScreenControllerGame.instance.CharacterWindow.NameLabel.text);
        Assert.Empty(Player.Errors);
    }
}
