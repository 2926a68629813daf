/*
 * Checks what the host's ObjectDB and scene hold once they have woken with the plug-in: 38 status
 * effects with its prefix and their display names, the Cursed Trunk recipes for the trophies, and
 * the trunk as the hammer's build piece. One test wakes a second ObjectDB with the Lumberjacking
 * flag set, then restores the flag and ObjectDB.instance for the other tests.
 */
using System.Linq;
using UnityEngine;
using Xunit;

namespace TrophyBuffs.Tests;

/// <summary>What the game has once its object database has woken with the plug-in loaded.</summary>
[Collection(nameof(GameHost))]
public class GameTests(GameHost host)
{
    private readonly ObjectDB db = host.World.ObjectDB;

    [Fact]
    public void ObjectDBAwakeRegistersTheStatusEffects()
    {
        // The seltetor_ prefix tells the plug-in's effects apart from the game's own.
        Assert.Equal(38, db.m_StatusEffects.Count(se => se.name.StartsWith("seltetor_")));
        Assert.Equal("Basic Axes+", db.GetStatusEffect("seltetor_basic_axes").m_name);
        Assert.Equal("Jump+", db.GetStatusEffect("seltetor_jump").m_name);
        Assert.Equal("Advance Woodcutting+", db.GetStatusEffect("seltetor_advance_woodcutting").m_name);
    }

    [Fact]
    public void WithLumberjackingTheWoodcuttingEffectsCarryItsLabels()
    {
        TBuffsPlugin.hasLumberjacking = true;
        try
        {
            ObjectDB other = Example.GameWorld.WakeObjectDB(Example.GameWorld.GamePrefabs());
            Assert.Equal("Basic Lumberjacking+", other.GetStatusEffect("seltetor_basic_woodcutting").m_name);
            Assert.Equal("Advance Lumberjacking+", other.GetStatusEffect("seltetor_advance_woodcutting").m_name);
            // Relabelling leaves exactly one effect under this name.
            Assert.Single(other.m_StatusEffects, se => se.name == "seltetor_basic_woodcutting");
        }
        finally
        {
            // Restoring the static flag and the database the host woke lets the tests that run
            // after this one see the world as it started.
            TBuffsPlugin.hasLumberjacking = false;
            ObjectDB.instance = db;
        }
    }

    [Fact]
    public void TrophiesAreCraftedAtTheCursedTrunk()
    {
        Recipe enhanced = db.m_recipes.Single(r => r.m_item.name == "BTB_EnhancedTrophy_Draugr");
        Assert.Equal("BTB_CursedTrunk", enhanced.m_craftingStation.name);
        // The enhanced Draugr trophy costs 15 plain Draugr trophies and one AncientSeed, in that
        // order.
        Assert.Equal(new[] { ("TrophyDraugr", 15), ("AncientSeed", 1) }, enhanced.m_resources.Select(r => (r.m_resItem.name, r.m_amount)));

        Recipe supreme = db.m_recipes.Single(r => r.m_item.name == "BTB_SupremeTrophy_Draugr");
        Assert.Equal("BTB_CursedTrunk", supreme.m_craftingStation.name);
        // The supreme trophy is built from an enhanced trophy, 10 plain trophies and a
        // SurtlingCore.
        Assert.Equal(new[] { ("BTB_EnhancedTrophy_Draugr", 1), ("TrophyDraugr", 10), ("SurtlingCore", 1) },
            supreme.m_resources.Select(r => (r.m_resItem.name, r.m_amount)));
        // 72 recipes in all; the trophy prefabs also reach the scene, as the Wraith one shows.
        Assert.Equal(72, db.m_recipes.Count);
        Assert.Contains(host.World.Scene.m_prefabs, p => p.name == "BTB_SupremeTrophy_Wraith");
    }

    [Fact]
    public void TheTrunkIsAHammerBuildPieceWithItsRequirements()
    {
        GameObject trunk = db.GetItemPrefab("Hammer").GetComponent<ItemDrop>().m_itemData.m_shared.m_buildPieces.m_pieces.Single();
        Piece piece = trunk.GetComponent<Piece>();

        Assert.Equal("BTB_CursedTrunk", trunk.name);
        // Null because the stub's RegisterPieces clears the station for CraftingTable.None.
        Assert.Null(piece.m_craftingStation);
        Assert.Equal(Piece.PieceCategory.Crafting, piece.m_category);
        Assert.Equal(new[] { ("Copper", 9), ("SurtlingCore", 1), ("RoundLog", 10), ("ElderBark", 6) },
            piece.m_resources.Select(r => (r.m_resItem.name, r.m_amount)));
        // This is the same object, which RegisterPrefabs added to the scene's prefabs.
        Assert.Contains(host.World.Scene.m_prefabs, p => p == trunk);
    }
}
