using System;
using System.IO;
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

    public virtual void Dispose()
    {
        Engine.Reset();
        try { Directory.Delete(dataDir, true); } catch (IOException) { }
    }
}
