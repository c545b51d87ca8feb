using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

// The game keeps its state in statics and the engine stand-in is one per process: no test runs beside another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Gives each test a fresh engine (no objects, scenes or time) and its own data folder.
/// </summary>
public abstract class EngineTest : IDisposable
{
    protected readonly string dataDir = Path.Combine(Path.GetTempPath(), "saloon-tests", Guid.NewGuid().ToString("N"));

    protected EngineTest()
    {
        Engine.Reset();
        // One seed for every test, so that the game's dice fall the same on each run.
        UnityEngine.Random.InitState(1);
        Directory.CreateDirectory(dataDir);
        Application.persistentDataPath = dataDir;
    }

    /// <summary>A new game's state, as the setup screen starts one: the game's references made afresh and its lists empty.</summary>
    protected static DeadfallSaloon CreateGame()
    {
        Lists.ClearLists();
        DeadfallSaloon game = new GameObject("Game").AddComponent<DeadfallSaloon>();
        game.ResetReferences();
        return game;
    }

    public virtual void Dispose()
    {
        Engine.Reset();
        try { Directory.Delete(dataDir, true); } catch (IOException) { }
    }
}

/// <summary>
/// A test run through the player: the scenes are built over this test's data folder, and lines are
/// typed as a user would.
/// </summary>
public abstract class PlayerTest : EngineTest
{
    protected PlayerTest() { Player.Start(dataDir); }

    /// <summary>Types each line in turn and returns what they printed; none may answer with an error.</summary>
    protected static string Do(params string[] lines)
    {
        string output = string.Join("\n", lines.Select(Player.Run));
        Assert.DoesNotContain("error:", output);
        return output;
    }

    /// <summary>Opens the business from the businesses list; its buttons answer after 0.2 seconds.</summary>
    protected static Business OpenBusiness(string _name)
    {
        Do("click BusinessesButton");
        BusinessBox box = UnityEngine.Object.FindObjectsOfType<BusinessBox>().Single(line => line.NameLabel.text == _name);
        Do("click " + Player.PathOf(box.OpenBusinessButton.transform), "frames 15");
        return ScreenControllerGame.instance.BusinessPanel.SelectedBusiness;
    }
}
