/*
 * Checks that starting the plug-in wrote its sections, the lock and the default values into the
 * .cfg file.
 */
using System.IO;
using Xunit;

namespace TrophyBuffs.Tests;

/// <summary>
/// Joining the collection makes the host start the world and write the file before this test reads
/// it, though the class never takes the host.
/// </summary>
[Collection(nameof(GameHost))]
public class StartTests
{
    [Fact]
    public void AwakeWritesTheSettingsAndTheLockIntoTheCfgFile()
    {
        string cfg = File.ReadAllText(GameHost.ConfigFile);

        Assert.Contains("[1 - ServerSync]", cfg);
        Assert.Contains("Lock Configuration = On", cfg);
        Assert.Contains("[2 - Basic.Buffs.Config]", cfg);
        Assert.Contains("Basic Axes+ Duration = 15", cfg);
        Assert.Contains("Basic Axes+ Bonus = 10", cfg);
        Assert.Contains("Basic Woodcutting+ Bonus = 10", cfg);
        Assert.Contains("[4 - Enhanced.Config]", cfg);
        Assert.Contains("Axes Skill Bonus = 3", cfg);
    }
}
