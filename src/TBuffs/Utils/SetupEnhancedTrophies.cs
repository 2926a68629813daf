/*
 * Registers one enhanced trophy item per listed trophy, each loaded by prefab name from
 * TBuffsPlugin.trophybundle. Every block follows the same pattern: the recipe is crafted at the
 * station named "BTB_CursedTrunk" at level 1, costs 15 of the matching trophy plus 1 AncientSeed,
 * gets an icon from Snapshot, and has config generation disabled. The station name has to match
 * the prefab registered as a build piece in SetupBuildPiece.Init, since that prefab carries the
 * CraftingStation. The blocks share no state, so their order only affects the order in which items
 * are registered.
 */
using UnityEngine;
using PieceManager;

namespace TrophyBuffs.TBuffs.Utils;

internal class SetupEnhancedTrophies
{
    public static void Init()
    {
        //// ENHANCED TROPHIES ////

        ItemManager.Item enhancedTrophyAbomination = new(TBuffsPlugin.trophybundle, "BTB_EnhancedTrophy_Abomination");
        // Level 1 is the lowest station level, so a freshly built trunk can craft this without any
        // further requirement on the station.
        enhancedTrophyAbomination.Crafting.Add("BTB_CursedTrunk", 1);
        // The trophy name must match the game's item prefab name exactly. Worked cost: crafting
        // three of these takes 45 trophies and 3 seeds.
        enhancedTrophyAbomination.RequiredItems.Add("TrophyAbomination", 15);
        enhancedTrophyAbomination.RequiredItems.Add("AncientSeed", 1);
        // Renders the inventory icon from the loaded prefab, with the same 1.6f argument used by
        // the build piece and every other trophy here.
        enhancedTrophyAbomination.Snapshot(1.6f);
        // Disabled means ItemManager makes no config entries for this recipe, so the amounts
        // written above are the values used.
        enhancedTrophyAbomination.Configurable = ItemManager.Configurability.Disabled;

        // Same pattern as the block above. Only the bundle name and the required trophy change,
        // and both use the same suffix, here Blob.
        ItemManager.Item enhancedTrophyBlob = new(TBuffsPlugin.trophybundle, "BTB_EnhancedTrophy_Blob");
        enhancedTrophyBlob.Crafting.Add("BTB_CursedTrunk", 1);
        // The 15 is repeated literally in every block, so changing the trophy cost means editing
        // each RequiredItems line separately.
        enhancedTrophyBlob.RequiredItems.Add("TrophyBlob", 15);
        enhancedTrophyBlob.RequiredItems.Add("AncientSeed", 1);
        enhancedTrophyBlob.Snapshot(1.6f);
        enhancedTrophyBlob.Configurable = ItemManager.Configurability.Disabled;

        // Adding a trophy means copying a whole block and changing both the "BTB_EnhancedTrophy_"
        // suffix and the "Trophy" name together.
        ItemManager.Item enhancedTrophyBoar = new(TBuffsPlugin.trophybundle, "BTB_EnhancedTrophy_Boar");
        enhancedTrophyBoar.Crafting.Add("BTB_CursedTrunk", 1);
        enhancedTrophyBoar.RequiredItems.Add("TrophyBoar", 15);
        enhancedTrophyBoar.RequiredItems.Add("AncientSeed", 1);
        enhancedTrophyBoar.Snapshot(1.6f);
        enhancedTrophyBoar.Configurable = ItemManager.Configurability.Disabled;

        // The suffix here is Cultist, and the required item is TrophyCultist.
        ItemManager.Item enhancedTrophyCultist = new(TBuffsPlugin.trophybundle, "BTB_EnhancedTrophy_Cultist");
        enhancedTrophyCultist.Crafting.Add("BTB_CursedTrunk", 1);
        enhancedTrophyCultist.RequiredItems.Add("TrophyCultist", 15);
        enhancedTrophyCultist.RequiredItems.Add("AncientSeed", 1);
        enhancedTrophyCultist.Snapshot(1.6f);
        enhancedTrophyCultist.Configurable = ItemManager.Configurability.Disabled;

        // Each block creates its own ItemManager.Item, so a wrong name in one block affects only
        // that item's recipe.
        ItemManager.Item enhancedTrophyDeathsquito = new(TBuffsPlugin.trophybundle, "BTB_EnhancedTrophy_Deathsquito");
        enhancedTrophyDeathsquito.Crafting.Add("BTB_CursedTrunk", 1);
        enhancedTrophyDeathsquito.RequiredItems.Add("TrophyDeathsquito", 15);
        enhancedTrophyDeathsquito.RequiredItems.Add("AncientSeed", 1);
        enhancedTrophyDeathsquito.Snapshot(1.6f);
        enhancedTrophyDeathsquito.Configurable = ItemManager.Configurability.Disabled;

        // The Deer trophy uses the same 15-trophy plus 1-seed cost as all other entries.
        ItemManager.Item enhancedTrophyDeer = new(TBuffsPlugin.trophybundle, "BTB_EnhancedTrophy_Deer");
        enhancedTrophyDeer.Crafting.Add("BTB_CursedTrunk", 1);
        enhancedTrophyDeer.RequiredItems.Add("TrophyDeer", 15);
        enhancedTrophyDeer.RequiredItems.Add("AncientSeed", 1);
        enhancedTrophyDeer.Snapshot(1.6f);
        enhancedTrophyDeer.Configurable = ItemManager.Configurability.Disabled;

        // Three Draugr variants follow, each needing its own trophy type. The variant trophies
        // cannot stand in for one another, because each recipe names exactly one trophy.
        ItemManager.Item enhancedTrophyDraugr = new(TBuffsPlugin.trophybundle, "BTB_EnhancedTrophy_Draugr");
        enhancedTrophyDraugr.Crafting.Add("BTB_CursedTrunk", 1);
        enhancedTrophyDraugr.RequiredItems.Add("TrophyDraugr", 15);
        enhancedTrophyDraugr.RequiredItems.Add("AncientSeed", 1);
        enhancedTrophyDraugr.Snapshot(1.6f);
        enhancedTrophyDraugr.Configurable = ItemManager.Configurability.Disabled;

        // The elite variant keeps the same cost of 15 trophies as the basic Draugr.
        ItemManager.Item enhancedTrophyDraugrElite = new(TBuffsPlugin.trophybundle, "BTB_EnhancedTrophy_DraugrElite");
        enhancedTrophyDraugrElite.Crafting.Add("BTB_CursedTrunk", 1);
        enhancedTrophyDraugrElite.RequiredItems.Add("TrophyDraugrElite", 15);
        enhancedTrophyDraugrElite.RequiredItems.Add("AncientSeed", 1);
        enhancedTrophyDraugrElite.Snapshot(1.6f);
        enhancedTrophyDraugrElite.Configurable = ItemManager.Configurability.Disabled;

        // The suffix is DraugrFem on both the bundle prefab and the required trophy.
        ItemManager.Item enhancedTrophyDraugrFem = new(TBuffsPlugin.trophybundle, "BTB_EnhancedTrophy_DraugrFem");
        enhancedTrophyDraugrFem.Crafting.Add("BTB_CursedTrunk", 1);
        enhancedTrophyDraugrFem.RequiredItems.Add("TrophyDraugrFem", 15);
        enhancedTrophyDraugrFem.RequiredItems.Add("AncientSeed", 1);
        enhancedTrophyDraugrFem.Snapshot(1.6f);
        enhancedTrophyDraugrFem.Configurable = ItemManager.Configurability.Disabled;

        // AncientSeed is required once per craft in every block, so 36 enhanced trophies built
        // once each use 36 seeds.
        ItemManager.Item enhancedTrophyDvergr = new(TBuffsPlugin.trophybundle, "BTB_EnhancedTrophy_Dvergr");
        enhancedTrophyDvergr.Crafting.Add("BTB_CursedTrunk", 1);
        enhancedTrophyDvergr.RequiredItems.Add("TrophyDvergr", 15);
        enhancedTrophyDvergr.RequiredItems.Add("AncientSeed", 1);
        enhancedTrophyDvergr.Snapshot(1.6f);
        enhancedTrophyDvergr.Configurable = ItemManager.Configurability.Disabled;

        // Fenring follows the same station, level and cost as the rest.
        ItemManager.Item enhancedTrophyFenring = new(TBuffsPlugin.trophybundle, "BTB_EnhancedTrophy_Fenring");
        enhancedTrophyFenring.Crafting.Add("BTB_CursedTrunk", 1);
        enhancedTrophyFenring.RequiredItems.Add("TrophyFenring", 15);
        enhancedTrophyFenring.RequiredItems.Add("AncientSeed", 1);
        enhancedTrophyFenring.Snapshot(1.6f);
        enhancedTrophyFenring.Configurable = ItemManager.Configurability.Disabled;

        // FrostTroll keeps its capitalisation in both names, because prefab lookups go by the
        // exact string.
        ItemManager.Item enhancedTrophyFrostTroll = new(TBuffsPlugin.trophybundle, "BTB_EnhancedTrophy_FrostTroll");
        enhancedTrophyFrostTroll.Crafting.Add("BTB_CursedTrunk", 1);
        enhancedTrophyFrostTroll.RequiredItems.Add("TrophyFrostTroll", 15);
        enhancedTrophyFrostTroll.RequiredItems.Add("AncientSeed", 1);
        enhancedTrophyFrostTroll.Snapshot(1.6f);
        enhancedTrophyFrostTroll.Configurable = ItemManager.Configurability.Disabled;

        // Gjall uses the same recipe pattern, and its bundle asset has to exist under
        // BTB_EnhancedTrophy_Gjall.
        ItemManager.Item enhancedTrophyGjall = new(TBuffsPlugin.trophybundle, "BTB_EnhancedTrophy_Gjall");
        enhancedTrophyGjall.Crafting.Add("BTB_CursedTrunk", 1);
        enhancedTrophyGjall.RequiredItems.Add("TrophyGjall", 15);
        enhancedTrophyGjall.RequiredItems.Add("AncientSeed", 1);
        enhancedTrophyGjall.Snapshot(1.6f);
        enhancedTrophyGjall.Configurable = ItemManager.Configurability.Disabled;

        // Goblin, GoblinBrute and GoblinShaman are three separate items with three separate trophy
        // requirements.
        ItemManager.Item enhancedTrophyGoblin = new(TBuffsPlugin.trophybundle, "BTB_EnhancedTrophy_Goblin");
        enhancedTrophyGoblin.Crafting.Add("BTB_CursedTrunk", 1);
        enhancedTrophyGoblin.RequiredItems.Add("TrophyGoblin", 15);
        enhancedTrophyGoblin.RequiredItems.Add("AncientSeed", 1);
        enhancedTrophyGoblin.Snapshot(1.6f);
        enhancedTrophyGoblin.Configurable = ItemManager.Configurability.Disabled;

        // The brute variant needs TrophyGoblinBrute, not TrophyGoblin.
        ItemManager.Item enhancedTrophyGoblinBrute = new(TBuffsPlugin.trophybundle, "BTB_EnhancedTrophy_GoblinBrute");
        enhancedTrophyGoblinBrute.Crafting.Add("BTB_CursedTrunk", 1);
        enhancedTrophyGoblinBrute.RequiredItems.Add("TrophyGoblinBrute", 15);
        enhancedTrophyGoblinBrute.RequiredItems.Add("AncientSeed", 1);
        enhancedTrophyGoblinBrute.Snapshot(1.6f);
        enhancedTrophyGoblinBrute.Configurable = ItemManager.Configurability.Disabled;

        // The shaman variant likewise requires only its own trophy.
        ItemManager.Item enhancedTrophyGoblinShaman = new(TBuffsPlugin.trophybundle, "BTB_EnhancedTrophy_GoblinShaman");
        enhancedTrophyGoblinShaman.Crafting.Add("BTB_CursedTrunk", 1);
        enhancedTrophyGoblinShaman.RequiredItems.Add("TrophyGoblinShaman", 15);
        enhancedTrophyGoblinShaman.RequiredItems.Add("AncientSeed", 1);
        enhancedTrophyGoblinShaman.Snapshot(1.6f);
        enhancedTrophyGoblinShaman.Configurable = ItemManager.Configurability.Disabled;

        // The Greydwarf family repeats the base, Brute and Shaman split used for goblins.
        ItemManager.Item enhancedTrophyGreydwarf = new(TBuffsPlugin.trophybundle, "BTB_EnhancedTrophy_Greydwarf");
        enhancedTrophyGreydwarf.Crafting.Add("BTB_CursedTrunk", 1);
        enhancedTrophyGreydwarf.RequiredItems.Add("TrophyGreydwarf", 15);
        enhancedTrophyGreydwarf.RequiredItems.Add("AncientSeed", 1);
        enhancedTrophyGreydwarf.Snapshot(1.6f);
        enhancedTrophyGreydwarf.Configurable = ItemManager.Configurability.Disabled;

        // The bundle name and the trophy name must both carry the Brute suffix, or the item and
        // its cost no longer match.
        ItemManager.Item enhancedTrophyGreydwarfBrute = new(TBuffsPlugin.trophybundle, "BTB_EnhancedTrophy_GreydwarfBrute");
        enhancedTrophyGreydwarfBrute.Crafting.Add("BTB_CursedTrunk", 1);
        enhancedTrophyGreydwarfBrute.RequiredItems.Add("TrophyGreydwarfBrute", 15);
        enhancedTrophyGreydwarfBrute.RequiredItems.Add("AncientSeed", 1);
        enhancedTrophyGreydwarfBrute.Snapshot(1.6f);
        enhancedTrophyGreydwarfBrute.Configurable = ItemManager.Configurability.Disabled;

        // Same cost and station as the other Greydwarf entries.
        ItemManager.Item enhancedTrophyGreydwarfShaman = new(TBuffsPlugin.trophybundle, "BTB_EnhancedTrophy_GreydwarfShaman");
        enhancedTrophyGreydwarfShaman.Crafting.Add("BTB_CursedTrunk", 1);
        enhancedTrophyGreydwarfShaman.RequiredItems.Add("TrophyGreydwarfShaman", 15);
        enhancedTrophyGreydwarfShaman.RequiredItems.Add("AncientSeed", 1);
        enhancedTrophyGreydwarfShaman.Snapshot(1.6f);
        enhancedTrophyGreydwarfShaman.Configurable = ItemManager.Configurability.Disabled;

        // Growth follows the common recipe, with TrophyGrowth as its trophy input.
        ItemManager.Item enhancedTrophyGrowth = new(TBuffsPlugin.trophybundle, "BTB_EnhancedTrophy_Growth");
        enhancedTrophyGrowth.Crafting.Add("BTB_CursedTrunk", 1);
        enhancedTrophyGrowth.RequiredItems.Add("TrophyGrowth", 15);
        enhancedTrophyGrowth.RequiredItems.Add("AncientSeed", 1);
        enhancedTrophyGrowth.Snapshot(1.6f);
        enhancedTrophyGrowth.Configurable = ItemManager.Configurability.Disabled;

        // Even common trophies such as Hare cost the full 15. The cost does not depend on the
        // creature.
        ItemManager.Item enhancedTrophyHare = new(TBuffsPlugin.trophybundle, "BTB_EnhancedTrophy_Hare");
        enhancedTrophyHare.Crafting.Add("BTB_CursedTrunk", 1);
        enhancedTrophyHare.RequiredItems.Add("TrophyHare", 15);
        enhancedTrophyHare.RequiredItems.Add("AncientSeed", 1);
        enhancedTrophyHare.Snapshot(1.6f);
        enhancedTrophyHare.Configurable = ItemManager.Configurability.Disabled;

        // Hatchling uses the same fixed recipe.
        ItemManager.Item enhancedTrophyHatchling = new(TBuffsPlugin.trophybundle, "BTB_EnhancedTrophy_Hatchling");
        enhancedTrophyHatchling.Crafting.Add("BTB_CursedTrunk", 1);
        enhancedTrophyHatchling.RequiredItems.Add("TrophyHatchling", 15);
        enhancedTrophyHatchling.RequiredItems.Add("AncientSeed", 1);
        enhancedTrophyHatchling.Snapshot(1.6f);
        enhancedTrophyHatchling.Configurable = ItemManager.Configurability.Disabled;

        // Leech follows the same pattern, with its own bundle asset and trophy.
        ItemManager.Item enhancedTrophyLeech = new(TBuffsPlugin.trophybundle, "BTB_EnhancedTrophy_Leech");
        enhancedTrophyLeech.Crafting.Add("BTB_CursedTrunk", 1);
        enhancedTrophyLeech.RequiredItems.Add("TrophyLeech", 15);
        enhancedTrophyLeech.RequiredItems.Add("AncientSeed", 1);
        enhancedTrophyLeech.Snapshot(1.6f);
        enhancedTrophyLeech.Configurable = ItemManager.Configurability.Disabled;

        // Lox uses the same station name, so all of these recipes only show at that one station.
        ItemManager.Item enhancedTrophyLox = new(TBuffsPlugin.trophybundle, "BTB_EnhancedTrophy_Lox");
        enhancedTrophyLox.Crafting.Add("BTB_CursedTrunk", 1);
        enhancedTrophyLox.RequiredItems.Add("TrophyLox", 15);
        enhancedTrophyLox.RequiredItems.Add("AncientSeed", 1);
        enhancedTrophyLox.Snapshot(1.6f);
        enhancedTrophyLox.Configurable = ItemManager.Configurability.Disabled;

        // Neck follows the same pattern, with its own bundle asset and trophy.
        ItemManager.Item enhancedTrophyNeck = new(TBuffsPlugin.trophybundle, "BTB_EnhancedTrophy_Neck");
        enhancedTrophyNeck.Crafting.Add("BTB_CursedTrunk", 1);
        enhancedTrophyNeck.RequiredItems.Add("TrophyNeck", 15);
        enhancedTrophyNeck.RequiredItems.Add("AncientSeed", 1);
        enhancedTrophyNeck.Snapshot(1.6f);
        enhancedTrophyNeck.Configurable = ItemManager.Configurability.Disabled;

        // Seeker and SeekerBrute are separate items, each needing its own trophy.
        ItemManager.Item enhancedTrophySeeker = new(TBuffsPlugin.trophybundle, "BTB_EnhancedTrophy_Seeker");
        enhancedTrophySeeker.Crafting.Add("BTB_CursedTrunk", 1);
        enhancedTrophySeeker.RequiredItems.Add("TrophySeeker", 15);
        enhancedTrophySeeker.RequiredItems.Add("AncientSeed", 1);
        enhancedTrophySeeker.Snapshot(1.6f);
        enhancedTrophySeeker.Configurable = ItemManager.Configurability.Disabled;

        // The brute variant again costs 15 of its own trophy plus 1 seed.
        ItemManager.Item enhancedTrophySeekerBrute = new(TBuffsPlugin.trophybundle, "BTB_EnhancedTrophy_SeekerBrute");
        enhancedTrophySeekerBrute.Crafting.Add("BTB_CursedTrunk", 1);
        enhancedTrophySeekerBrute.RequiredItems.Add("TrophySeekerBrute", 15);
        enhancedTrophySeekerBrute.RequiredItems.Add("AncientSeed", 1);
        enhancedTrophySeekerBrute.Snapshot(1.6f);
        enhancedTrophySeekerBrute.Configurable = ItemManager.Configurability.Disabled;

        // Serpent follows the shared recipe unchanged.
        ItemManager.Item enhancedTrophySerpent = new(TBuffsPlugin.trophybundle, "BTB_EnhancedTrophy_Serpent");
        enhancedTrophySerpent.Crafting.Add("BTB_CursedTrunk", 1);
        enhancedTrophySerpent.RequiredItems.Add("TrophySerpent", 15);
        enhancedTrophySerpent.RequiredItems.Add("AncientSeed", 1);
        enhancedTrophySerpent.Snapshot(1.6f);
        enhancedTrophySerpent.Configurable = ItemManager.Configurability.Disabled;

        // SGolem is used as given, matching the suffix in both the bundle name and the trophy
        // name.
        ItemManager.Item enhancedTrophySGolem = new(TBuffsPlugin.trophybundle, "BTB_EnhancedTrophy_SGolem");
        enhancedTrophySGolem.Crafting.Add("BTB_CursedTrunk", 1);
        enhancedTrophySGolem.RequiredItems.Add("TrophySGolem", 15);
        enhancedTrophySGolem.RequiredItems.Add("AncientSeed", 1);
        enhancedTrophySGolem.Snapshot(1.6f);
        enhancedTrophySGolem.Configurable = ItemManager.Configurability.Disabled;

        // Skeleton and SkeletonPoison are two items, each tied to its own trophy.
        ItemManager.Item enhancedTrophySkeleton = new(TBuffsPlugin.trophybundle, "BTB_EnhancedTrophy_Skeleton");
        enhancedTrophySkeleton.Crafting.Add("BTB_CursedTrunk", 1);
        enhancedTrophySkeleton.RequiredItems.Add("TrophySkeleton", 15);
        enhancedTrophySkeleton.RequiredItems.Add("AncientSeed", 1);
        enhancedTrophySkeleton.Snapshot(1.6f);
        enhancedTrophySkeleton.Configurable = ItemManager.Configurability.Disabled;

        // The Poison suffix has to be on both names for this recipe to ask for the matching
        // trophy.
        ItemManager.Item enhancedTrophySkeletonPoison = new(TBuffsPlugin.trophybundle, "BTB_EnhancedTrophy_SkeletonPoison");
        enhancedTrophySkeletonPoison.Crafting.Add("BTB_CursedTrunk", 1);
        enhancedTrophySkeletonPoison.RequiredItems.Add("TrophySkeletonPoison", 15);
        enhancedTrophySkeletonPoison.RequiredItems.Add("AncientSeed", 1);
        enhancedTrophySkeletonPoison.Snapshot(1.6f);
        enhancedTrophySkeletonPoison.Configurable = ItemManager.Configurability.Disabled;

        // Surtling uses the common recipe. Here the trophy is the input, and the SurtlingCore in
        // the trunk's build cost is a different item.
        ItemManager.Item enhancedTrophySurtling = new(TBuffsPlugin.trophybundle, "BTB_EnhancedTrophy_Surtling");
        enhancedTrophySurtling.Crafting.Add("BTB_CursedTrunk", 1);
        enhancedTrophySurtling.RequiredItems.Add("TrophySurtling", 15);
        enhancedTrophySurtling.RequiredItems.Add("AncientSeed", 1);
        enhancedTrophySurtling.Snapshot(1.6f);
        enhancedTrophySurtling.Configurable = ItemManager.Configurability.Disabled;

        // Tick follows the same pattern.
        ItemManager.Item enhancedTrophyTick = new(TBuffsPlugin.trophybundle, "BTB_EnhancedTrophy_Tick");
        enhancedTrophyTick.Crafting.Add("BTB_CursedTrunk", 1);
        enhancedTrophyTick.RequiredItems.Add("TrophyTick", 15);
        enhancedTrophyTick.RequiredItems.Add("AncientSeed", 1);
        enhancedTrophyTick.Snapshot(1.6f);
        enhancedTrophyTick.Configurable = ItemManager.Configurability.Disabled;

        // Ulv follows the same pattern.
        ItemManager.Item enhancedTrophyUlv = new(TBuffsPlugin.trophybundle, "BTB_EnhancedTrophy_Ulv");
        enhancedTrophyUlv.Crafting.Add("BTB_CursedTrunk", 1);
        enhancedTrophyUlv.RequiredItems.Add("TrophyUlv", 15);
        enhancedTrophyUlv.RequiredItems.Add("AncientSeed", 1);
        enhancedTrophyUlv.Snapshot(1.6f);
        enhancedTrophyUlv.Configurable = ItemManager.Configurability.Disabled;

        // Wolf uses the common cost: 15 TrophyWolf and 1 AncientSeed per enhanced trophy.
        ItemManager.Item enhancedTrophyWolf = new(TBuffsPlugin.trophybundle, "BTB_EnhancedTrophy_Wolf");
        enhancedTrophyWolf.Crafting.Add("BTB_CursedTrunk", 1);
        enhancedTrophyWolf.RequiredItems.Add("TrophyWolf", 15);
        enhancedTrophyWolf.RequiredItems.Add("AncientSeed", 1);
        enhancedTrophyWolf.Snapshot(1.6f);
        enhancedTrophyWolf.Configurable = ItemManager.Configurability.Disabled;

        // The last entry. A new trophy added after it needs all five setup steps shown in this
        // block, Snapshot and Configurable included, to match the others.
        ItemManager.Item enhancedTrophyWraith = new(TBuffsPlugin.trophybundle, "BTB_EnhancedTrophy_Wraith");
        enhancedTrophyWraith.Crafting.Add("BTB_CursedTrunk", 1);
        enhancedTrophyWraith.RequiredItems.Add("TrophyWraith", 15);
        enhancedTrophyWraith.RequiredItems.Add("AncientSeed", 1);
        enhancedTrophyWraith.Snapshot(1.6f);
        // Without this line the recipe would use ItemManager's default configurability, unlike
        // every other entry here.
        enhancedTrophyWraith.Configurable = ItemManager.Configurability.Disabled;
    }
}
