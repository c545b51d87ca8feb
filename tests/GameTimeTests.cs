using System.IO;
using UnityEngine;
using Xunit;

/// <summary>
/// The game clock: its speed, the work of each new hour, day and month, and its save.
/// </summary>
public class GameTimeTests : EngineTest
{
    /// <summary>
    /// A started game as the setup screen and the game scene make it; the research tree's lists
    /// are empty, as a scene leaves them, and neither the road nor the saloon rolls an event.
    /// </summary>
    static GameTime StartGame()
    {
        Lists.ClearLists();
        DeadfallSaloon game = new GameObject("Game").AddComponent<DeadfallSaloon>();
        game.ResetReferences();
        game.gameObject.AddComponent<ScreenControllerGame>();
        DeadfallSaloon.hideTutorials = true;
        ResearchTree tree = game.gameObject.AddComponent<ResearchTree>();
        foreach (var field in typeof(ResearchTree).GetFields())
        {
            if (field.FieldType == typeof(ResearchBox[])) field.SetValue(tree, new ResearchBox[0]);
        }
        DeadfallSaloon.GameTown.nextRoadCountdown = DeadfallSaloon.GameTown.randomEventCountdown = 100;
        game.gameStarted = true;
        return DeadfallSaloon.GameTimer;
    }

    /// <summary>
    /// What a save reaches: the saver, its status slide and the pets (standing still); no avatar.
    /// </summary>
    static void AddSaveScene()
    {
        GameObject scene = DeadfallSaloon.instance.gameObject;
        scene.AddComponent<SaveLoad>();
        ScreenControllerGame.instance.StatusSlides = new[] { new GameObject("Saved") };
        SaloonMap map = scene.AddComponent<SaloonMap>();
        map.SaloonDog = new GameObject("Dog");
        map.SaloonCat = new GameObject("Cat");
        map.SaloonPig = new GameObject("Pig");
        foreach (GameObject pet in new[] { map.SaloonDog, map.SaloonCat, map.SaloonPig })
        {
            pet.AddComponent<PlayerCharacterMovement>().enabled = false;
        }
        DeadfallSaloon.GameTown.showAvatar = false;
    }

    [Fact]
    public void TheClockRunsAtGameSpeedAndStandsStillWhilePaused()
    {
        GameTime timer = StartGame();
        timer.SetGameSpeed(0, false);
        Engine.Step(1, 30f);
        Assert.Equal(8, timer.hour);

        timer.SetGameSpeed(2, true);
        Engine.Step(1, 5f);
        Assert.Equal((9, 1), (timer.hour, timer.largeCounter));
    }

    [Fact]
    public void MidnightOfTheYearRunsTheHourlyDailyAndMonthlyWorkAndTheAutosave()
    {
        GameTime timer = StartGame();
        AddSaveScene();
        ResearchBox box = new GameObject("Research").AddComponent<ResearchBox>();
        Research research = box.gameObject.AddComponent<Research>();
        research.isReseaching = true;
        research.researchTime = 5;
        ResearchTree.instance.FoodResearchGame = new[] { box };

        timer.hour = 23;
        timer.day = 31;
        timer.month = 12;
        DeadfallSaloon.GameSeason.season = 3;
        DeadfallSaloon.GameTown.barberCountdown = 1;
        DeadfallSaloon.PlayerOwner.barberBonus = 5;
        DeadfallSaloon.PlayerOwner.actionPoints = 0;

        Engine.Step(1, 10f);
        Assert.Equal((0, 1, 1, GameData.startYear + 1), (timer.hour, timer.day, timer.month, timer.year));
        Assert.Equal(4, research.researchTime);
        Assert.Equal((0, 0), (DeadfallSaloon.GameTown.barberCountdown, DeadfallSaloon.PlayerOwner.barberBonus));
        Assert.Equal(GameData.actionPointsBase, DeadfallSaloon.PlayerOwner.actionPoints);
        Assert.Equal(0, DeadfallSaloon.GameSeason.season);

        Engine.Step(1, 0.1f);
        Assert.True(File.Exists(Path.Combine(dataDir, "SavedGames", "SaveGame-auto-1.sav")));
    }

    [Fact]
    public void SaveTimeStringLoadsTheClockMidHourAndTheJournalIsDatedByIt()
    {
        GameTime timer = StartGame();
        timer.day = 4;
        timer.month = 7;
        Engine.Step(1, 4f);
        string saved = timer.SaveTimeString();

        GameTime loaded = new GameObject("Loaded").AddComponent<GameTime>();
        loaded.LoadTimeString(saved);
        Assert.Equal(saved, loaded.SaveTimeString());
        Assert.Equal(8.4f, loaded.azureTimeline, 3);

        Journal.AddToJournal(JournalType.Married, "Ann Holt");
        Assert.Equal("<color=#79b0cf>July 4, " + GameData.startYear + "</color> - Married <color=#79b0cf>Ann Holt</color>", Lists.JournalEntries[0]);
    }
}
