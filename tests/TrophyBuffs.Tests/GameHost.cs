using System;
using System.IO;
using BepInEx;
using UnityEngine;
using Xunit;

namespace TrophyBuffs.Tests;

/// <summary>
/// Does the loader's part once for all tests: points the config folder at a new directory and
/// creates the plug-in the way BepInEx does, which sends it Awake.
/// </summary>
public sealed class GameHost : IDisposable
{
    public static readonly string ConfigDir = Path.Combine(Path.GetTempPath(), "TrophyBuffsTests-" + Guid.NewGuid().ToString("N"));
    public static string ConfigFile => Path.Combine(ConfigDir, "seltetor.TrophyBuffs.cfg");

    public readonly TBuffsPlugin Plugin;

    public GameHost()
    {
        Paths.ConfigPath = ConfigDir;
        Plugin = new GameObject("BepInEx_Manager").AddComponent<TBuffsPlugin>();
    }

    public void Dispose() => Directory.Delete(ConfigDir, true);
}

[CollectionDefinition(nameof(GameHost))]
public class GameCollection : ICollectionFixture<GameHost> { }
