/*
 * Reads trophy tooltips, edits the shared .cfg file on disk and waits for the plug-in's watcher to
 * reload it, and stops and restarts the plug-in. Tooltip gives the item to a fresh player on each
 * call. Each test restores whatever it changes (the file text, Console.Error or the loaded
 * plug-in) in finally, because every test in the collection shares the host and its file.
 */
using System;
using System.IO;
using System.Linq;
using HarmonyLib;
using TrophyBuffs.Example;
using Xunit;

namespace TrophyBuffs.Tests;

/// <summary>Tooltips from the settings, the .cfg file reloaded while running, and the stop.</summary>
[Collection(nameof(GameHost))]
public class SettingsTests(GameHost host)
{
    private readonly GameWorld world = host.World;

    private string Tooltip(string prefabName) => world.Give(world.NewPlayer(), prefabName).GetStatusEffectTooltip(1, 0f);

    private static void EditCfg(string from, string to) => File.WriteAllText(GameHost.ConfigFile, File.ReadAllText(GameHost.ConfigFile).Replace(from, to));

    [Fact]
    public void ATrophyTooltipShowsItsBonusAndDuration()
    {
        Assert.Equal("Skill Bonus: <color=orange>+10 Axes Skill</color>\nDuration: <color=orange>15 min/s</color>", Tooltip("TrophyDraugr"));
        Assert.Equal("Skill Bonus: <color=orange>+25 Axes Skill</color>\nDuration: <color=orange>15 min/s</color>", Tooltip("TrophyDvergr"));
        // A Supreme trophy shows only its bonus, with no duration; an item that is not a trophy,
        // or an empty item, gives an empty string.
        Assert.Equal("Skill Bonus: <color=orange>+5 Axes Skill</color>", Tooltip("BTB_SupremeTrophy_Draugr"));
        Assert.Equal("", Tooltip("Copper"));
        Assert.Equal("", new ItemDrop.ItemData().GetStatusEffectTooltip(1, 0f));
    }

    [Fact]
    public void EditingTheCfgFileChangesTheTooltipAndAMalformedFileKeepsTheValues()
    {
        string good = File.ReadAllText(GameHost.ConfigFile);
        StringWriter log = new();
        TextWriter stderr = Console.Error;
        // The watcher logs on its own thread; a synchronized writer locks on itself, so locking on
        // it below reads the log consistently.
        TextWriter synchronizedLog = TextWriter.Synchronized(log);
        Console.SetError(synchronizedLog);
        try
        {
            EditCfg("Basic Blocking+ Bonus = 10", "Basic Blocking+ Bonus = 50");
            // The test expects a setting of 50 to show as +20; the reload happens on the watcher's
            // thread, so the check is polled.
            GameHost.WaitUntil(() => Tooltip("TrophyBlob").Contains("+20 Blocking Skill"));

            // The unreadable first line makes the load fail, so the 7 must not take effect and +20
            // stays.
            File.WriteAllText(GameHost.ConfigFile, "not a setting\n" + good.Replace("Basic Blocking+ Bonus = 10", "Basic Blocking+ Bonus = 7"));
            GameHost.WaitUntil(() => { lock (synchronizedLog) return log.ToString().Contains("There was an issue loading your seltetor.TrophyBuffs.cfg"); });
            Assert.Contains("+20 Blocking Skill", Tooltip("TrophyBlob"));
        }
        finally
        {
            Console.SetError(stderr);
            // Writing back the original text and waiting for +10 leaves the defaults in place for
            // later tests.
            File.WriteAllText(GameHost.ConfigFile, good);
            GameHost.WaitUntil(() => Tooltip("TrophyBlob").Contains("+10 Blocking Skill"));
        }
    }

    [Fact]
    public void OnDestroySavesTheSettingsAndRemovesThePatches()
    {
        var useItem = AccessTools.Method(typeof(Humanoid), nameof(Humanoid.UseItem));
        // Deleting the file first shows that Stop writes it again.
        File.Delete(GameHost.ConfigFile);

        world.Stop();
        try
        {
            Assert.Contains("Basic Axes+ Bonus = 10", File.ReadAllText(GameHost.ConfigFile));
            // GetPatchInfo gives null for a method with no patches, hence the empty fallback.
            Assert.DoesNotContain("seltetor.TrophyBuffs", Harmony.GetPatchInfo(useItem)?.Owners ?? Enumerable.Empty<string>());
        }
        finally
        {
            // Loading the plug-in again gives the other tests their patches back.
            GameWorld.LoadPlugin();
        }
    }
}
