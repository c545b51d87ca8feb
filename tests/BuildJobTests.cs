/*
 * Drives build mode through text commands run by the shared Player helper. Each test starts a game
 * with NewGame, then sends clicks, key presses and world-space clicks and checks the built items,
 * the saloon's cash and the shown text. Cash is read just before an action and compared after it,
 * so each check ties one price to one action. The "Player" collection keeps these tests from
 * running in parallel with others in that xUnit collection.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// Build mode's jobs, run from a game started through the setup screen, with the mouse on the
/// saloon's tiles and walls as a user would move it.
/// </summary>
[Collection("Player")]
public class BuildJobTests : PlayerTest
{
    /// <summary>
    /// Reads the live total each time, so a value stored in a local is a snapshot to compare
    /// against later.
    /// </summary>
    static float Cash => DeadfallSaloon.PlayerSaloon.saloonTotalCash;

    /// <summary>A new game without the owner's avatar (nobody walks into the items), shown from inside; the guided tutorial closed unless kept.</summary>
    static void NewGame(bool _keepTutorial = false)
    {
        Do("call StartScreen.NewGame", "toggle PlayerToggle off");
        // The count is checked only after a full pass over attribute rows 0 to 4, so a pass can go
        // on clicking after the points reach zero.
        while (DeadfallSaloon.PlayerOwner.attributePoints > 0)
            for (int a = 0; a < 5; a++) Player.Run("click CharacterAttributes" + a + "/ButtonTwo");
        Do("click StartGameButton", "frames 200", "call AnnouncementManager.CloseGameStartBlurb", "frames 10");
        // Only TheGuidedTutorialEndsOnNextFromItsLastStepAndKeepsTheTips passes true, because it
        // walks through the tutorial itself.
        if (!_keepTutorial) Do("call TutorialGuidedBox.Close", "frames 10");
    }

    /// <summary>
    /// Compares within 0.01 units rather than exactly, because positions are floats after snapping;
    /// the message shows both vectors.
    /// </summary>
    static void Near(Vector3 expected, Vector3 actual) => Assert.True(Vector3.Distance(expected, actual) < 0.01f, expected + " != " + actual);

    /// <summary>
    /// Permanent items are skipped so prebuilt saloon pieces never match. LastOrDefault returns the
    /// newest match, or null when none was built; the Assert.Null checks after refused placements
    /// rely on that null.
    /// </summary>
    static SaloonItem Built(int number) => Lists.SaloonItemsBuilt.LastOrDefault(item => item.itemNumber == number && !item.permanent);

    [Fact]
    public void TheGuidedTutorialEndsOnNextFromItsLastStepAndKeepsTheTips()
    {
        NewGame(true);
        while (TutorialGuided.instance.index < 9) Do("click GuidedBox/NextButton");
        Do("click SaloonUI/ViewToggleButton", "click SaloonUI/BuildButton", "click UtilityGrid/UI-Saloon-BuildBox(Clone)[8]/BuildButton", "clickworld 5 0 6", "click GuidedBox/NextButton");
        Assert.Contains("That's it for now!", Do("show"));
        Do("click GuidedBox/NextButton");
        // All three must be false: the tutorial has ended and its box is hidden, while
        // hideTutorials staying false is what keeps the tips.
        Assert.False(TutorialGuided.instance.guidedTutorialInProgress || TutorialGuided.instance.GuidedBox.gameObject.activeSelf || DeadfallSaloon.hideTutorials);
        // After the tutorial closes, the game runs at normal speed.
        Assert.Equal(1f, DeadfallSaloon.GameTimer.gameSpeed);
    }

    [Fact]
    public void PlacesEachFamilysItemsAndRefusesWhereTheyCannotGo()
    {
        NewGame();
        Do("click SaloonUI/BuildButton", "click RoomBuildWindow/FurnitureButton");
        // The view toggle has not been clicked yet here, and in this state the test expects this
        // build button to refuse the click.
        Assert.Contains("refused", Player.Run("click FurnitureGrid/UI-Saloon-BuildBox(Clone)[1]/BuildButton"));
        Do("click RoomBuildWindow/CloseButton", "click SaloonUI/ViewToggleButton", "click SaloonUI/BuildButton");
        Assert.Contains("Piano (Upright)", Do("click RoomBuildWindow/EntertainmentButton", "show"));
        Assert.Contains("Painting", Do("click RoomBuildWindow/DecorButton", "show"));
        Assert.Contains("Wall Sconce", Do("click RoomBuildWindow/LightingButton", "show"));
        Assert.Contains("Makeshift Bar", Do("click RoomBuildWindow/UtilityButton", "show"));

        float cash = Cash;
        // Two presses of C give the 30 degrees checked below, which fits a 15-degree turn per
        // press starting from 0.
        Do("click RoomBuildWindow/FurnitureButton", "click FurnitureGrid/UI-Saloon-BuildBox(Clone)[1]/BuildButton", "key C", "key C", "clickworld 5 0 6");
        SaloonItem table = Built(512);
        Near(new Vector3(5f, 0f, 6f), table.transform.position);
        Assert.Equal(30f, table.transform.eulerAngles.y, 2);
        // No markup or discount: the price paid equals the item's cost, and the cash drops by
        // exactly that amount.
        Assert.Equal(table.GetCost(), table.paidPrice);
        Assert.Equal(cash - table.paidPrice, Cash, 2);
        // A second click on the same spot is refused, and the single-item check below confirms no
        // second table was built.
        Assert.Contains("Cannot Build Here", Do("clickworld 5 0 6", "show"));
        Assert.Single(Lists.SaloonItemsBuilt, item => item.itemNumber == 512);

        // Escape and ten frames leave the current tool before the build window is opened again;
        // later steps repeat this pattern. The picture placed on the wall at x 1.07 is expected to
        // face 180 degrees.
        Do("key Escape", "frames 10", "click SaloonUI/BuildButton", "click RoomBuildWindow/DecorButton", "click DecorGrid/UI-Saloon-BuildBox(Clone)[5]/BuildButton", "clickworld 1.07 1.75 6.3");
        SaloonItem picture = Built(320);
        Near(new Vector3(1.07f, 1.75f, 6.3f), picture.transform.position);
        Assert.Equal(180f, picture.transform.eulerAngles.y, 2);

        Do("key Escape", "frames 10", "click SaloonUI/BuildButton", "click RoomBuildWindow/UtilityButton", "click UtilityGrid/UI-Saloon-BuildBox(Clone)[0]/BuildButton", "clickworld 8 0 11");
        Assert.NotNull(Built(600));
        // A second bar counter is refused even on a different tile.
        Assert.Contains("Only One Bar Counter Can Be Built", Do("clickworld 8 0 13", "show"));

        Do("key Escape", "frames 10", "click SaloonUI/BuildButton", "click RoomBuildWindow/LightingButton", "click LightingGrid/UI-Saloon-BuildBox(Clone)[0]/BuildButton");
        // A click on the street gives no point in the saloon: nothing is placed or paid for.
        cash = Cash;
        Do("clickworld 8 0 -3");
        Assert.Null(Built(400));
        Assert.Equal(cash, Cash);
        // Two dollars is assumed to be below the light's cost, so the next placement must fail on
        // price.
        DeadfallSaloon.PlayerSaloon.saloonTotalCash = 2f;
        Assert.Contains("Cannot Afford", Do("clickworld 7 0 8", "show"));
        Assert.Null(Built(400));
        Do("key Escape", "frames 10", "click SaloonUI/BuildButton");
        Assert.Contains("refused", Player.Run("click LightingGrid/UI-Saloon-BuildBox(Clone)[1]/BuildButton"));
        Assert.Empty(Player.Errors);
    }

    [Fact]
    public void WallsDoorsWindowsFloorsAndWallpaperArePaidPieceByPiece()
    {
        NewGame();
        float wall = BuildItemArray.instance.Walls[0].GetCost(), cash = Cash;
        Do("click SaloonUI/ViewToggleButton", "click SaloonUI/BuildButton", "click RoomBuildWindow/StructureButton",
            "click StructureGrid/UI-Saloon-BuildBox(Clone)[0]/BuildButton", "clickworld 4 0 8", "moveworld 6 0 10");
        Assert.Contains("Cost ($" + (8 * wall).ToString("F2") + ")", Do("show"));
        Do("clickworld 6 0 10", "frames 5");
        Assert.Equal(8, SaloonMap.instance.Walls.transform.childCount);
        Assert.Equal(cash - 8 * wall, Cash, 2);

        Do("key Escape", "frames 10", "click SaloonUI/BuildButton", "click StructureGrid/UI-Saloon-BuildBox(Clone)[2]/BuildButton");
        Assert.Contains("Cannot Place Door Here", Do("clickworld 1.07 1.75 9.3", "show"));
        // A click at z 7.93 snaps the door to the wall line at z 8. The door replaces a wall
        // piece, so the count falls from 8 to 7.
        Do("clickworld 4.5 1.75 7.93");
        Near(new Vector3(4.5f, 1.75f, 8f), Built(1000).transform.position);
        Assert.Equal(7, SaloonMap.instance.Walls.transform.childCount);

        Do("key Escape", "frames 10", "click SaloonUI/BuildButton", "click StructureGrid/UI-Saloon-BuildBox(Clone)[3]/BuildButton");
        Assert.Contains("Cannot Place Window Here", Do("clickworld 5.5 1.75 7.93", "show"));
        Do("clickworld 1.07 1.75 9.3");
        // The window snaps from (1.07, 9.3) to the centre of the piece at (1, 9.5).
        Near(new Vector3(1f, 1.75f, 9.5f), Built(1100).transform.position);

        cash = Cash;
        Do("key Escape", "frames 10", "click SaloonUI/BuildButton", "click StructureGrid/UI-Saloon-BuildBox(Clone)[5]/BuildButton", "clickworld 1.07 1.75 6.3", "frames 5");
        float paper = cash - Cash;
        Assert.True(paper > 0f);
        // Shift spreads the paper across connected surfaces, and each surface costs one
        // single-piece price: for example, 4 surfaces cost 4 times paper.
        Do("key LeftShift down", "clickworld 1.07 1.75 4.3", "key LeftShift up", "frames 5");
        WallSurface[] papered = Object.FindObjectsOfType<WallSurface>().Where(s => s.wallPaperAdded == 1200).ToArray();
        Assert.True(papered.Length > 2);
        Assert.Equal(cash - papered.Length * paper, Cash, 2);
        // Shift on the window papers on from its side facing the player.
        Do("key LeftShift down", "clickworld 1.07 2.9 9.3", "key LeftShift up", "frames 5");
        Assert.Equal(1200, Built(1100).WallSurfaces[1].wallPaperAdded);

        float floor = BuildItemArray.instance.Floors[2].GetCost();
        int floors = SaloonMap.instance.Floor.transform.childCount;
        cash = Cash;
        // The level button moves work to the upper floor at height 3.5. Dragging across z 6.5, 7.5
        // and 8.5 lays three tiles.
        Do("key Escape", "frames 10", "click SaloonUI/LevelButton", "click SaloonUI/BuildButton", "click StructureGrid/UI-Saloon-BuildBox(Clone)[1]/BuildButton",
            "moveworld 5.5 3.5 6.5", "mouse down", "moveworld 5.5 3.5 7.5", "moveworld 5.5 3.5 8.5", "mouse up");
        Assert.Equal(floors + 3, SaloonMap.instance.Floor.transform.childCount);
        Assert.Equal(cash - 3 * floor, Cash, 2);
        // Just enough for the 127 tiles left bare: the 3 floored ones are not counted.
        DeadfallSaloon.PlayerSaloon.saloonTotalCash = 127 * floor;
        string preview = Do("key LeftShift down", "moveworld 7.5 3.5 7.5", "show", "clickworld 7.5 3.5 7.5", "key LeftShift up");
        Assert.Contains("Cost ($" + (127 * floor).ToString("F2") + ")", preview);
        Assert.Equal(floors + 130, SaloonMap.instance.Floor.transform.childCount);
        Assert.Equal(0f, Cash, 2);

        // Twenty dollars is expected to be below the 8-piece outline's price. The wall count stays
        // at 7 and the cash is untouched.
        DeadfallSaloon.PlayerSaloon.saloonTotalCash = 20f;
        Do("key Escape", "frames 10", "click SaloonUI/LevelButton", "click SaloonUI/BuildButton", "click StructureGrid/UI-Saloon-BuildBox(Clone)[0]/BuildButton",
            "clickworld 4 0 11", "moveworld 6 0 13");
        Assert.Contains("Cannot Afford", Do("clickworld 6 0 13", "show"));
        Assert.Equal(7, SaloonMap.instance.Walls.transform.childCount);
        Assert.Equal(20f, Cash);
        Assert.Empty(Player.Errors);
    }

    [Fact]
    public void ItemsMoveFreeEraseForTheirRefundAndTilesChangeAccess()
    {
        NewGame();
        Do("click SaloonUI/ViewToggleButton", "click SaloonUI/BuildButton", "click RoomBuildWindow/FurnitureButton",
            "click FurnitureGrid/UI-Saloon-BuildBox(Clone)[1]/BuildButton", "clickworld 5 0 6", "key Escape", "frames 10");
        SaloonItem table = Built(512);
        float cash = Cash;
        Assert.Contains("Edit Mode", Do("click SaloonUI/EditButton", "show"));
        // The click at height 0.5 picks the table by its body. Z turns it back by one step, from 0
        // to 345 degrees, and moving it costs nothing.
        Do("clickworld 5 0.5 6", "moveworld 8 0 6", "key Z", "clickworld 8 0 6", "key Escape", "frames 10");
        Near(new Vector3(8f, 0f, 6f), table.transform.position);
        Assert.Equal(345f, table.transform.eulerAngles.y, 2);
        Assert.Equal(cash, Cash);

        // Another tool taking over from Edit mode puts the carried table back where it was.
        Do("click SaloonUI/EditButton", "clickworld 8 0.5 6", "moveworld 5 0 9", "click SaloonUI/EraseButton", "key Escape", "frames 10");
        Near(new Vector3(8f, 0f, 6f), table.transform.position);
        Do("click SaloonUI/EditButton", "clickworld 8 0.5 6", "moveworld 5 0 9", "click SaloonUI/NoAccessButton", "key Escape", "frames 10");
        Near(new Vector3(8f, 0f, 6f), table.transform.position);
        Assert.Equal(cash, Cash);

        Assert.Contains("Erase Mode", Do("click SaloonUI/EraseButton", "show"));
        // Erasing refunds the price actually paid, shown with two decimals.
        Assert.Contains("+$" + table.paidPrice.ToString("F2"), Do("clickworld 8 0.5 6", "frames 10", "show"));
        Assert.Null(Built(512));
        Assert.Equal(cash + table.paidPrice, Cash, 2);
        Assert.Contains("Cannot Erase Ground Floor", Do("clickworld 5 0 5", "frames 10", "show"));

        // A click on the saloon's own wall erases nothing, nor does Escape after it.
        int items = Lists.SaloonItemsBuilt.Count;
        Do("clickworld 1.07 1.75 6.3", "key Escape", "frames 10");
        Assert.Equal((items, cash + table.paidPrice), (Lists.SaloonItemsBuilt.Count, Cash));

        // The drag from (3.5, 4.5) to (5.5, 6.5) covers three tiles by three, giving the 9 closed
        // tiles counted below; each tile's floor piece must be closed as well.
        Do("click SaloonUI/NoAccessButton", "clickworld 3.5 0 4.5", "moveworld 5.5 0 6.5", "clickworld 5.5 0 6.5");
        Tile[] closed = SaloonMap.instance.RoomTiles.TileGrid.Cast<Tile>().Where(t => t && !t.customerAccessible).ToArray();
        Assert.Equal(9, closed.Length);
        Assert.All(closed, t => Assert.False(t.FloorAttached.customerAccessible));

        // A bar with its barkeep at his post is refused, and once he is gone no other mode's exit erases it.
        Do("key Escape", "frames 10", "click SaloonUI/BuildButton", "click RoomBuildWindow/UtilityButton", "click UtilityGrid/UI-Saloon-BuildBox(Clone)[0]/BuildButton",
            "clickworld 8 0 11", "key Escape", "frames 10");
        SaloonItem bar = Built(600);
        // Marking the staff node occupied makes the bar's barkeep count as at his post without
        // running any staff.
        bar.StaffNodes[0].isOccupied = true;
        Assert.Contains("Cannot Erase (In Use)", Do("click SaloonUI/EraseButton", "clickworld 8 0.5 11", "show"));
        Assert.False(CreateItem.instance.deletingItem);  // the erase outline goes on scanning
        bar.StaffNodes[0].isOccupied = false;
        cash = Cash;
        // Leaving NoAccess mode must neither erase the bar nor pay out a refund.
        Do("key Escape", "frames 10", "click SaloonUI/NoAccessButton", "key Escape", "frames 10");
        Assert.True(bar);
        Assert.Equal(cash, Cash);
        Assert.Empty(Player.Errors);
    }
}
