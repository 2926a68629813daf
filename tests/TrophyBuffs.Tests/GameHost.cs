using System;
using System.IO;
using System.Threading;
using TrophyBuffs.Example;
using Xunit;

namespace TrophyBuffs.Tests;

/// <summary>
/// Starts the game world once for all tests, with the config folder in a new directory: the
/// plug-in is created the way the loader creates it, then the scene and object database wake.
/// </summary>
public sealed class GameHost : IDisposable
{
    public static readonly string ConfigDir = Path.Combine(Path.GetTempPath(), "TrophyBuffsTests-" + Guid.NewGuid().ToString("N"));
    public static string ConfigFile => Path.Combine(ConfigDir, "seltetor.TrophyBuffs.cfg");

    public readonly GameWorld World = GameWorld.Start(ConfigDir);

    public void Dispose() => Directory.Delete(ConfigDir, true);

    /// <summary>Waits for what the file watcher does on another thread.</summary>
    public static void WaitUntil(Func<bool> condition)
    {
        for (int i = 0; i < 200 && !condition(); i++) Thread.Sleep(50);
        Assert.True(condition());
    }
}

[CollectionDefinition(nameof(GameHost))]
public class GameCollection : ICollectionFixture<GameHost> { }
