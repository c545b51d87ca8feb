using UnityEngine;
using Xunit;

/// <summary>
/// The game clock: its speed and the journal's dates.
/// </summary>
public class GameTimeTests : EngineTest
{
    /// <summary>
    /// A started game as the setup screen and the game scene make it; the research tree's lists
    /// are empty, as a scene leaves them, and neither the road nor the saloon rolls an event.
    /// </summary>
    static GameTime StartGame()
    {
        DeadfallSaloon game = CreateGame();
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
    public void TheJournalIsDatedByTheClock()
    {
        GameTime timer = StartGame();
        timer.day = 4;
        timer.month = 7;

        Journal.AddToJournal(JournalType.Married, "Ann Holt");
        Assert.Equal("<color=#79b0cf>July 4, " + GameData.startYear + "</color> - Married <color=#79b0cf>Ann Holt</color>", Lists.JournalEntries[0]);
    }
}
