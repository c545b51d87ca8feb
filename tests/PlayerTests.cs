/*
 * Drives the title scene and a started game through the shared player: it types lines such as
 * click, type, slider, key, hours and frames, then checks the game's statics, the save files and
 * the list of open windows that show prints. StartGame runs the setup screen up to the start and
 * leaves the welcome box and the tutorial box open. NewGame also closes both boxes, and most tests
 * here begin with it. Saves are read back from disk in this test's own data folder, so the file
 * names and contents show which slot each save went to. The tests share one collection because the
 * game keeps its state in statics.
 */
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

/// <summary>
/// The title scene's jobs, run through the player's scene builders and typed lines as a user would.
/// </summary>
[Collection("Player")]
public class PlayerTests : PlayerTest
{
    /// <summary>
    /// Lies under the data folder made afresh for each test, so every test starts with no save
    /// files and can count what it wrote.
    /// </summary>
    string Saves => Path.Combine(dataDir, "SavedGames");

    /// <summary>Opens the setup screen, runs the choices, spends the points left and starts; the welcome box and the tutorial's stay open.</summary>
    static void StartGame(params string[] choices)
    {
        Do("click StartScreen/NewGameButton");
        Do(choices);
        // Cycles i over the fourteen attribute rows, adding one point per click until none remain.
        // Player.Run is used instead of Do, so the answer to a click on a row that is already full
        // is not checked, and the loop moves on to the next row.
        for (int i = 0; DeadfallSaloon.PlayerOwner.attributePoints > 0; i = (i + 1) % 14) Player.Run("click CharacterAttributes" + i + "/ButtonTwo");
        // With no points left, one more click on the first row must be refused, so the button
        // itself enforces the limit.
        Assert.StartsWith("refused", Player.Run("click CharacterAttributes0/ButtonTwo"));
        // The 200 frames let the start play out before the caller checks the scene.
        Do("click StartGameButton", "frames 200");
    }

    /// <summary>Starts the game as StartGame does; it runs once the blurb and tutorial are closed.</summary>
    static void NewGame(params string[] choices)
    {
        StartGame(choices);
        // The boxes are closed by calling their methods directly. The asserts then confirm that
        // the Game scene is active and that the game counts as started.
        Do("call AnnouncementManager.CloseGameStartBlurb", "call TutorialGuidedBox.Close", "frames 10");
        Assert.Equal("Game", SceneManager.GetActiveScene().name);
        Assert.True(DeadfallSaloon.instance.gameStarted);
    }

    [Fact]
    public void SetupChoicesCarryIntoTheStartedGame()
    {
        // Each choice is checked below: given name and surname come back joined as the full name,
        // age 40 comes from the slider, and the two toggles are switched off.
        NewGame("click FemaleButton", "call SetupScreen.NextPortrait", "type GivenNameField Ada", "type SurnameField Quill",
            "call SetupScreen.RandomizeTownNameDice", "type SaloonNameField Last Chance", "slider AgeSlider 40", "pick TraitDropdown 2", "pick EconomyDropdown/Dropdown 0",
            "toggle PlayerToggle off", "toggle ChainToggle off");
        PlayerCharacter owner = DeadfallSaloon.PlayerOwner;
        Assert.Equal("Ada Quill", owner.GetFullName());
        // The female button sets sex to 1.
        Assert.Equal(1, owner.sex);
        Assert.Equal(40, owner.age);
        Assert.Equal(0, owner.attributePoints);
        Assert.Equal("Last Chance", DeadfallSaloon.PlayerSaloon.saloonName);
        // The town name comes from the dice, so only that it was filled in is checked.
        Assert.NotEqual("", DeadfallSaloon.GameTown.townName);
        // The two toggles turned off during setup show up as these two flags on the town.
        Assert.False(DeadfallSaloon.GameTown.showAvatar);
        Assert.False(DeadfallSaloon.GameTown.showEventChains);
        // Picking entry 0 of the economy dropdown leaves the saloon with twice
        // GameData.startingCash.
        Assert.Equal(GameData.startingCash * 2f, DeadfallSaloon.PlayerSaloon.saloonTotalCash);
        // largeCounter counts hours in total: one typed hours line moves it up by exactly one.
        int hour = DeadfallSaloon.GameTimer.largeCounter;
        Do("hours 1");
        Assert.Equal(hour + 1, DeadfallSaloon.GameTimer.largeCounter);
        Assert.Empty(Player.Errors);
    }

    [Fact]
    public void ShiftClickSpendsTheLastPointsUpToTheCap()
    {
        // Raises attribute 0 to 48 one click at a time, then spends on attribute 1 until 3 points
        // are left, so a shift-click has more points than attribute 0 has room for.
        Do("click StartScreen/NewGameButton");
        PlayerCharacter owner = DeadfallSaloon.PlayerOwner;
        while (owner.abstraction < 48) Do("click CharacterAttributes0/ButtonTwo");
        while (owner.attributePoints > 3) Do("click CharacterAttributes1/ButtonTwo");
        // A frame runs between pressing shift and the click, so the key is held when the click is
        // handled.
        Do("key LeftShift down", "frames 1", "click CharacterAttributes0/ButtonTwo", "key LeftShift up");
        // The shift-click spends only up to the cap: 48 to 50 costs 2 of the 3 points, so 1 point
        // stays unspent.
        Assert.Equal(50, owner.abstraction);
        Assert.Equal(1, owner.attributePoints);
    }

    [Fact]
    public void PrebuiltSaloonIsPlacedAtStart()
    {
        // StartGame leaves the boxes open; the prebuilt saloon's items can be checked without
        // closing them.
        StartGame("pick prebuiltSaloonDropdown 1");
        Assert.Contains(Lists.SaloonItemsBuilt, item => item.itemNumber == 682);
        // Its bar counter serves from the start, before any build tool is left.
        Assert.NotNull(SaloonMap.instance.CounterBuilt);
        Assert.Equal(4, Lists.SaloonItemsBuilt.Count(item => item.itemNumber == 530));
        Assert.Empty(Player.Errors);
    }

    [Fact]
    public void SavesToANewSlotAndOverAnOldOne()
    {
        NewGame();
        // With no saves yet, the new-slot box writes SaveGame-1.sav. The 90 frames let the save
        // finish before the file is looked for.
        Do("click SaloonUI/MenuButton", "click MenuWindow/SaveButton", "click UI-Save-Box-New(Clone)/SaveButton", "frames 90");
        Assert.True(File.Exists(Path.Combine(Saves, "SaveGame-1.sav")));
        // A new cash value makes the overwrite visible in the file's text.
        DeadfallSaloon.PlayerSaloon.saloonTotalCash = 1234f;
        // Clicking an existing save box asks for confirmation. No must close the popup without
        // saving.
        Do("click SaloonUI/MenuButton", "click MenuWindow/SaveButton", "click Grid/UI-Save-Box(Clone)", "click ProceedPopup/NoButton");
        Assert.DoesNotContain("ProceedPopup", Do("show"));
        // Yes writes over slot 1: no second file appears, and slot 1 now holds 1234.
        Do("click Grid/UI-Save-Box(Clone)", "click ProceedPopup/YesButton", "frames 90");
        Assert.DoesNotContain("ProceedPopup", Do("show"));
        Assert.False(File.Exists(Path.Combine(Saves, "SaveGame-2.sav")));
        Assert.Contains("1234", File.ReadAllText(Path.Combine(Saves, "SaveGame-1.sav")));
    }

    [Fact]
    public void QuickSaveAndQuickLoadKeepTheState()
    {
        NewGame();
        // The quick save is taken after an hour. The hour and cash read next are the saved values,
        // and after that the cash is spoiled and another hour runs.
        Do("hours 1", "key F5", "frames 90");
        int hour = DeadfallSaloon.GameTimer.hour;
        float cash = DeadfallSaloon.PlayerSaloon.saloonTotalCash;
        DeadfallSaloon.PlayerSaloon.saloonTotalCash = 1f;
        // F9 loads the quick save. The 400 frames cover the scene rebuild, after which both values
        // must match what was saved.
        Do("hours 1", "key F9", "frames 400");
        Assert.Equal(hour, DeadfallSaloon.GameTimer.hour);
        Assert.Equal(cash, DeadfallSaloon.PlayerSaloon.saloonTotalCash);
        // The loaded floors are standing room again.
        Floor[] floors = Object.FindObjectsOfType<Floor>();
        Assert.NotEmpty(floors);
        // Every Floor in the loaded scene must let customers stand on it.
        Assert.All(floors, floor => Assert.True(floor.customerAccessible));
        Assert.True(DeadfallSaloon.instance.gameStarted);
    }

    [Fact]
    public void AutoSavesRotateThroughThreeFiles()
    {
        NewGame();
        // Four automatic saves carry cash 1001 to 1004, so each file's text shows which save it
        // holds.
        for (int i = 1; i <= 4; i++)
        {
            DeadfallSaloon.PlayerSaloon.saloonTotalCash = 1000f + i;
            Do("call SaveLoad.QuickSave auto true", "frames 90");
        }
        // Only three auto files exist after four saves, and no other save was made.
        Assert.Equal(new[] { "SaveGame-auto-1.sav", "SaveGame-auto-2.sav", "SaveGame-auto-3.sav" }, Directory.GetFiles(Saves).Select(Path.GetFileName).OrderBy(f => f));
        // The newest save, 1004, is in auto-1, and auto-3 holds 1002, two saves older. The first
        // save, 1001, is in none of the three checked here.
        Assert.Contains("1004", File.ReadAllText(Path.Combine(Saves, "SaveGame-auto-1.sav")));
        Assert.Contains("1002", File.ReadAllText(Path.Combine(Saves, "SaveGame-auto-3.sav")));
    }

    [Fact]
    public void LoadsFromTheTitleAndFromTheMenu()
    {
        // The given name Silas marks the game, so the loaded owner can be told apart.
        NewGame("type GivenNameField Silas");
        Do("hours 1", "click SaloonUI/MenuButton", "click MenuWindow/SaveButton", "click UI-Save-Box-New(Clone)/SaveButton", "frames 90");
        // The hour and the count of built items are read after the save, so they are the values a
        // load must bring back.
        int hour = DeadfallSaloon.GameTimer.hour, items = Lists.SaloonItemsBuilt.Count;
        Do("click SaloonUI/MenuButton", "click MenuWindow/TitleButton", "frames 90");
        Assert.Equal("Title", SceneManager.GetActiveScene().name);
        // From the title, the load screen opens and its close button shuts it again before the
        // real load.
        Assert.Contains("LoadingScreen", Do("click StartScreen/LoadButton", "show"));
        Assert.DoesNotContain("LoadingScreen", Do("click LoadingScreen/CloseButton", "show"));
        // The single save box in the grid is clicked to load it.
        Do("click StartScreen/LoadButton", "click LoadingScreen/Grid/UI-Save-Box(Clone)", "frames 400");
        Assert.Equal("Game", SceneManager.GetActiveScene().name);
        Assert.Equal("Silas", DeadfallSaloon.PlayerOwner.citizenGivenName);
        Assert.Equal(hour, DeadfallSaloon.GameTimer.hour);
        Assert.Equal(items, Lists.SaloonItemsBuilt.Count);
        // Changing the hour in memory shows that the menu's load really restores the saved hour.
        DeadfallSaloon.GameTimer.hour = 20;
        Do("click SaloonUI/MenuButton", "click MenuWindow/LoadButton", "click LoadingScreen/Grid/UI-Save-Box(Clone)", "frames 400");
        Assert.Equal(hour, DeadfallSaloon.GameTimer.hour);
        // Load Latest takes the save made since the save page listed the quick save.
        Do("key F5", "frames 90");
        // A manual save made after the quick save holds the name Newest. The name Unsaved is set
        // only in memory, so Load Latest must bring back Newest.
        DeadfallSaloon.PlayerSaloon.saloonName = "Newest";
        Do("click SaloonUI/MenuButton", "click MenuWindow/SaveButton", "click UI-Save-Box-New(Clone)/SaveButton", "frames 90");
        DeadfallSaloon.PlayerSaloon.saloonName = "Unsaved";
        Do("click SaloonUI/MenuButton", "click MenuWindow/LoadLatestButton", "frames 400");
        Assert.Equal("Newest", DeadfallSaloon.PlayerSaloon.saloonName);
        Assert.Empty(Player.Errors);
    }

    [Fact]
    public void ContinuesTheNewestSaveFromTheTitle()
    {
        NewGame("type GivenNameField Clem");
        // After a quick save, the game goes back to the title. Player.Start then rebuilds the
        // title over the same data folder, so the save is still there.
        Do("key F5", "frames 90", "click SaloonUI/MenuButton", "call MenuScreen.ProceedBackToMenu", "frames 5");
        Player.Start(dataDir);
        // Continue is enabled because a save exists in the folder. Clicking it must load the owner
        // named Clem.
        Assert.True(Player.Find<UnityEngine.UI.Button>("ContinueButton").interactable);
        Do("click ContinueButton", "frames 400");
        Assert.Equal("Clem", DeadfallSaloon.PlayerOwner.citizenGivenName);
    }

    [Fact]
    public void DeletesASaveFromTheLoadScreen()
    {
        NewGame();
        Do("click SaloonUI/MenuButton", "click MenuWindow/SaveButton", "click UI-Save-Box-New(Clone)/SaveButton", "frames 90");
        // The load screen is opened from the title by a direct call. Its only box is deleted and
        // the deletion confirmed.
        Do("click SaloonUI/MenuButton", "call MenuScreen.ProceedBackToMenu", "frames 5", "call StartScreen.LoadGame", "click UI-Save-Box(Clone)/DeleteButton", "click ProceedPopup/YesButton");
        Assert.False(File.Exists(Path.Combine(Saves, "SaveGame-1.sav")));
        // After the deletion, no save box is left among the buttons.
        Assert.DoesNotContain("UI-Save-Box", Do("buttons"));
    }

    [Fact]
    public void MenuOpensOptionsAndCreditsClosesAndQuits()
    {
        NewGame();
        // The day's sounds fade in once, up to the set volume, with no jump.
        AudioSource ambient = DayNightAudio.instance.Audio;
        for (int f = 0; f < 180; f++)
        {
            // Over 180 frames, no single frame may raise the volume by 0.1 or more. After that,
            // the volume must have reached the gameSoundVolume preference.
            float last = ambient.volume;
            Do("frames 1");
            Assert.True(ambient.volume - last < 0.1f, last + " to " + ambient.volume);
        }
        Assert.Equal(PlayerPrefs.GetFloat("gameSoundVolume"), ambient.volume);
        // The options box stores the sound slider in PlayerPrefs and turns off edge scrolling on
        // the game instance.
        Do("click SaloonUI/MenuButton", "click MenuWindow/OptionsButton", "slider SoundSlider 0.5", "toggle EdgeScrollToggle off", "click OptionsBox/CloseButton");
        Assert.Equal(0.5f, PlayerPrefs.GetFloat("gameSoundVolume"));
        // The music's volume is its own: it plays on a source of its own, not the day and night sounds'.
        Assert.NotSame(GameMusic.instance.Audio, DayNightAudio.instance.Audio);
        // The music cues and the UI sounds also play on sources of their own.
        Assert.NotSame(GameMusicCues.instance.Audio, UISounds.instance.Audio);
        Assert.False(DeadfallSaloon.instance.edgeScroll);
        Assert.Contains("open: MenuWindow", Do("show"));
        Assert.Contains("CreditsScreen", Do("click MenuWindow/CreditsButton", "show"));
        // Closing the menu from within the credits leaves no screen open.
        Do("click MenuWindow/CloseButton");
        Assert.False(ScreenControllerGame.instance.screenOpen);
        Do("click SaloonUI/MenuButton", "click MenuWindow/QuitButton");
        // The quit button only requests a quit, and that request can be checked here.
        Assert.True(Application.quitRequested);
    }

    [Fact]
    public void TitleShowsTheAnnouncementOnceTheCreditsOptionsAndQuits()
    {
        // Clearing the flag makes the next title start show the announcement. After it is shown
        // once, the flag keeps a rebuilt title from showing it again.
        DeadfallSaloon.announcementServed = false;
        Player.Start(dataDir);
        Assert.NotSame(GameMusic.instance.Audio, UISounds.instance.Audio);
        Assert.Contains("AnnounceWindow", Do("show"));
        Do("click CloseButton");
        Assert.DoesNotContain("AnnounceWindow", Do("show"));
        Assert.Contains("open: StartScreen, CreditsWindow", Do("click StartScreen/CreditsButton", "show"));
        Do("click CreditsWindow/CloseButton");
        // A second start over the same folder must leave the announcement closed until its button
        // opens it.
        Player.Start(dataDir);
        Assert.DoesNotContain("AnnounceWindow", Do("show"));
        Assert.Contains("AnnounceWindow", Do("click StartScreen/AnnouncementButton", "show"));
        Assert.Contains("OptionsBox", Do("click StartScreen/OptionsButton", "show"));
        Assert.DoesNotContain("OptionsBox", Do("click OptionsBox/CloseButton", "show"));
        Do("click StartScreen/QuitButton");
        Assert.True(Application.quitRequested);

        // Started from the console with a data folder and no script, the player keeps the folder.
        string mine = Path.Combine(dataDir, "mine");
        // Standard input gets the single line quit before Main runs with only the folder as its
        // argument.
        System.Console.SetIn(new StringReader("quit"));
        Player.Main(new[] { mine });
        Assert.Equal(mine, Application.persistentDataPath);
    }

    [Fact]
    public void TheTutorialBoxShowsItsFirstStepOnceTheWelcomeBoxIsClosed()
    {
        // StartGame leaves the welcome box open, and the tutorial box stays hidden while it is
        // shown. Closing the welcome box brings the tutorial box up on its first step.
        StartGame();
        Assert.Contains("BlurbBox", Do("show"));
        Assert.False(TutorialGuided.instance.GuidedBox.gameObject.activeSelf);
        Assert.Contains("GuidedBox/Label: Welcome to the Deadwater Saloon tutorial.", Do("click BlurbBox/CloseButton", "show"));
    }
}
