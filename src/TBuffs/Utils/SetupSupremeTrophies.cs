/*
 * Sets up the top tier of trophy items. For each of 36 creature kinds it builds an ItemManager
 * Item from the prefab of the same name in TBuffsPlugin.trophybundle and ties its recipe to the
 * BTB_CursedTrunk station at level 1. The recipe costs one enhanced trophy of that creature, ten
 * of the plain game trophy and one SurtlingCore. Every item then gets a rendered icon and has its
 * configuration turned off. Init takes no input and returns nothing, so all its work is the side
 * effect of creating these items, and trophybundle has to be loaded before it runs because every
 * constructor reads from it.
 */
using ItemManager;
using JetBrains.Annotations;
using UnityEngine;

namespace TrophyBuffs.TBuffs.Utils;

/// <summary>
/// Has no fields and is never instantiated here; all of its work happens in the static Init, so
/// nothing needs to be constructed or cleaned up.
/// </summary>
internal class SetupSupremeTrophies
{
	/// <summary>
	/// Repeats the same seven steps for each creature in the same order: construct, bind the
	/// station, add three requirements, snapshot and disable config. To add a creature, copy one
	/// block and change the suffix in all three item names and in the variable name.
	/// </summary>
	public static void Init()
	{
		// The second argument is both the prefab name looked up in the bundle and the name the
		// item carries in recipes, so it must match a prefab in trophybundle exactly, including
		// case.
		Item supremeTrophyAbomination = new Item(TBuffsPlugin.trophybundle, "BTB_SupremeTrophy_Abomination");
		// Binds the recipe to the BTB_CursedTrunk station by its prefab name, with 1 as the
		// minimum station level. No other station is added for any item here, so these recipes
		// appear at that station alone.
		supremeTrophyAbomination.Crafting.Add("BTB_CursedTrunk", 1);
		// This line chains the tiers: the supreme trophy consumes the enhanced trophy of the same
		// creature. The enhanced item therefore has to exist under exactly this name, and crafting
		// one supreme trophy uses up one enhanced one.
		supremeTrophyAbomination.RequiredItems.Add("BTB_EnhancedTrophy_Abomination", 1);
		// Ten plain game trophies of the same creature are needed on top of the enhanced one.
		// Summed over all 36 blocks, crafting one of each supreme trophy takes 36 × 10 = 360 game
		// trophies.
		supremeTrophyAbomination.RequiredItems.Add("TrophyAbomination", 10);
		// SurtlingCore is the same third ingredient in every block, so a full set costs 36 cores.
		// Together with the two lines above, each recipe totals 1 + 10 + 1 = 12 items.
		supremeTrophyAbomination.RequiredItems.Add("SurtlingCore", 1);
		// Renders the inventory icon from the loaded prefab. The value 1.6f is passed unchanged in
		// all 36 blocks, so keep it the same in a new block to match the rest.
		supremeTrophyAbomination.Snapshot(1.6f);
		// Turns off ItemManager's configuration for this item. The station, amounts and
		// ingredients set above are then the values used, rather than ones edited through
		// generated config entries.
		supremeTrophyAbomination.Configurable = Configurability.Disabled;
		// Each block declares its own local name because C# does not allow a second local with the
		// same name in one method. A copied block needs a fresh variable name as well as fresh
		// item strings.
		Item supremeTrophyBlob = new Item(TBuffsPlugin.trophybundle, "BTB_SupremeTrophy_Blob");
		supremeTrophyBlob.Crafting.Add("BTB_CursedTrunk", 1);
		supremeTrophyBlob.RequiredItems.Add("BTB_EnhancedTrophy_Blob", 1);
		supremeTrophyBlob.RequiredItems.Add("TrophyBlob", 10);
		supremeTrophyBlob.RequiredItems.Add("SurtlingCore", 1);
		supremeTrophyBlob.Snapshot(1.6f);
		supremeTrophyBlob.Configurable = Configurability.Disabled;
		Item supremeTrophyBoar = new Item(TBuffsPlugin.trophybundle, "BTB_SupremeTrophy_Boar");
		supremeTrophyBoar.Crafting.Add("BTB_CursedTrunk", 1);
		supremeTrophyBoar.RequiredItems.Add("BTB_EnhancedTrophy_Boar", 1);
		supremeTrophyBoar.RequiredItems.Add("TrophyBoar", 10);
		supremeTrophyBoar.RequiredItems.Add("SurtlingCore", 1);
		supremeTrophyBoar.Snapshot(1.6f);
		supremeTrophyBoar.Configurable = Configurability.Disabled;
		Item supremeTrophyCultist = new Item(TBuffsPlugin.trophybundle, "BTB_SupremeTrophy_Cultist");
		supremeTrophyCultist.Crafting.Add("BTB_CursedTrunk", 1);
		supremeTrophyCultist.RequiredItems.Add("BTB_EnhancedTrophy_Cultist", 1);
		supremeTrophyCultist.RequiredItems.Add("TrophyCultist", 10);
		supremeTrophyCultist.RequiredItems.Add("SurtlingCore", 1);
		supremeTrophyCultist.Snapshot(1.6f);
		supremeTrophyCultist.Configurable = Configurability.Disabled;
		Item supremeTrophyDeathsquito = new Item(TBuffsPlugin.trophybundle, "BTB_SupremeTrophy_Deathsquito");
		supremeTrophyDeathsquito.Crafting.Add("BTB_CursedTrunk", 1);
		supremeTrophyDeathsquito.RequiredItems.Add("BTB_EnhancedTrophy_Deathsquito", 1);
		supremeTrophyDeathsquito.RequiredItems.Add("TrophyDeathsquito", 10);
		supremeTrophyDeathsquito.RequiredItems.Add("SurtlingCore", 1);
		supremeTrophyDeathsquito.Snapshot(1.6f);
		supremeTrophyDeathsquito.Configurable = Configurability.Disabled;
		Item supremeTrophyDeer = new Item(TBuffsPlugin.trophybundle, "BTB_SupremeTrophy_Deer");
		supremeTrophyDeer.Crafting.Add("BTB_CursedTrunk", 1);
		supremeTrophyDeer.RequiredItems.Add("BTB_EnhancedTrophy_Deer", 1);
		supremeTrophyDeer.RequiredItems.Add("TrophyDeer", 10);
		supremeTrophyDeer.RequiredItems.Add("SurtlingCore", 1);
		supremeTrophyDeer.Snapshot(1.6f);
		supremeTrophyDeer.Configurable = Configurability.Disabled;
		// The suffix is appended as-is to both trophy names. The three Draugr blocks, plain,
		// DraugrElite and DraugrFem, share no ingredient but SurtlingCore, and each needs its own
		// enhanced and game trophy.
		Item supremeTrophyDraugr = new Item(TBuffsPlugin.trophybundle, "BTB_SupremeTrophy_Draugr");
		supremeTrophyDraugr.Crafting.Add("BTB_CursedTrunk", 1);
		supremeTrophyDraugr.RequiredItems.Add("BTB_EnhancedTrophy_Draugr", 1);
		supremeTrophyDraugr.RequiredItems.Add("TrophyDraugr", 10);
		supremeTrophyDraugr.RequiredItems.Add("SurtlingCore", 1);
		supremeTrophyDraugr.Snapshot(1.6f);
		supremeTrophyDraugr.Configurable = Configurability.Disabled;
		Item supremeTrophyDraugrElite = new Item(TBuffsPlugin.trophybundle, "BTB_SupremeTrophy_DraugrElite");
		supremeTrophyDraugrElite.Crafting.Add("BTB_CursedTrunk", 1);
		supremeTrophyDraugrElite.RequiredItems.Add("BTB_EnhancedTrophy_DraugrElite", 1);
		supremeTrophyDraugrElite.RequiredItems.Add("TrophyDraugrElite", 10);
		supremeTrophyDraugrElite.RequiredItems.Add("SurtlingCore", 1);
		supremeTrophyDraugrElite.Snapshot(1.6f);
		supremeTrophyDraugrElite.Configurable = Configurability.Disabled;
		Item supremeTrophyDraugrFem = new Item(TBuffsPlugin.trophybundle, "BTB_SupremeTrophy_DraugrFem");
		supremeTrophyDraugrFem.Crafting.Add("BTB_CursedTrunk", 1);
		supremeTrophyDraugrFem.RequiredItems.Add("BTB_EnhancedTrophy_DraugrFem", 1);
		supremeTrophyDraugrFem.RequiredItems.Add("TrophyDraugrFem", 10);
		supremeTrophyDraugrFem.RequiredItems.Add("SurtlingCore", 1);
		supremeTrophyDraugrFem.Snapshot(1.6f);
		supremeTrophyDraugrFem.Configurable = Configurability.Disabled;
		// The blocks run in case-insensitive alphabetical order of their suffix, which is why
		// Dvergr follows DraugrFem. A new creature can go in at its sorted place without affecting
		// the others.
		Item supremeTrophyDvergr = new Item(TBuffsPlugin.trophybundle, "BTB_SupremeTrophy_Dvergr");
		supremeTrophyDvergr.Crafting.Add("BTB_CursedTrunk", 1);
		supremeTrophyDvergr.RequiredItems.Add("BTB_EnhancedTrophy_Dvergr", 1);
		supremeTrophyDvergr.RequiredItems.Add("TrophyDvergr", 10);
		supremeTrophyDvergr.RequiredItems.Add("SurtlingCore", 1);
		supremeTrophyDvergr.Snapshot(1.6f);
		supremeTrophyDvergr.Configurable = Configurability.Disabled;
		Item supremeTrophyFenring = new Item(TBuffsPlugin.trophybundle, "BTB_SupremeTrophy_Fenring");
		supremeTrophyFenring.Crafting.Add("BTB_CursedTrunk", 1);
		supremeTrophyFenring.RequiredItems.Add("BTB_EnhancedTrophy_Fenring", 1);
		supremeTrophyFenring.RequiredItems.Add("TrophyFenring", 10);
		supremeTrophyFenring.RequiredItems.Add("SurtlingCore", 1);
		supremeTrophyFenring.Snapshot(1.6f);
		supremeTrophyFenring.Configurable = Configurability.Disabled;
		// Two-word suffixes such as FrostTroll are written without separators in all three names.
		// A space or underscore added in only one of them would make that ingredient name match
		// nothing.
		Item supremeTrophyFrostTroll = new Item(TBuffsPlugin.trophybundle, "BTB_SupremeTrophy_FrostTroll");
		supremeTrophyFrostTroll.Crafting.Add("BTB_CursedTrunk", 1);
		supremeTrophyFrostTroll.RequiredItems.Add("BTB_EnhancedTrophy_FrostTroll", 1);
		supremeTrophyFrostTroll.RequiredItems.Add("TrophyFrostTroll", 10);
		supremeTrophyFrostTroll.RequiredItems.Add("SurtlingCore", 1);
		supremeTrophyFrostTroll.Snapshot(1.6f);
		supremeTrophyFrostTroll.Configurable = Configurability.Disabled;
		Item supremeTrophyGjall = new Item(TBuffsPlugin.trophybundle, "BTB_SupremeTrophy_Gjall");
		supremeTrophyGjall.Crafting.Add("BTB_CursedTrunk", 1);
		supremeTrophyGjall.RequiredItems.Add("BTB_EnhancedTrophy_Gjall", 1);
		supremeTrophyGjall.RequiredItems.Add("TrophyGjall", 10);
		supremeTrophyGjall.RequiredItems.Add("SurtlingCore", 1);
		supremeTrophyGjall.Snapshot(1.6f);
		supremeTrophyGjall.Configurable = Configurability.Disabled;
		Item supremeTrophyGoblin = new Item(TBuffsPlugin.trophybundle, "BTB_SupremeTrophy_Goblin");
		supremeTrophyGoblin.Crafting.Add("BTB_CursedTrunk", 1);
		supremeTrophyGoblin.RequiredItems.Add("BTB_EnhancedTrophy_Goblin", 1);
		supremeTrophyGoblin.RequiredItems.Add("TrophyGoblin", 10);
		supremeTrophyGoblin.RequiredItems.Add("SurtlingCore", 1);
		supremeTrophyGoblin.Snapshot(1.6f);
		supremeTrophyGoblin.Configurable = Configurability.Disabled;
		// GoblinBrute and GoblinShaman, like the Greydwarf variants further down, are full
		// creature kinds of their own with separate ten-trophy costs. Owning ten TrophyGoblin does
		// not count toward them.
		Item supremeTrophyGoblinBrute = new Item(TBuffsPlugin.trophybundle, "BTB_SupremeTrophy_GoblinBrute");
		supremeTrophyGoblinBrute.Crafting.Add("BTB_CursedTrunk", 1);
		supremeTrophyGoblinBrute.RequiredItems.Add("BTB_EnhancedTrophy_GoblinBrute", 1);
		supremeTrophyGoblinBrute.RequiredItems.Add("TrophyGoblinBrute", 10);
		supremeTrophyGoblinBrute.RequiredItems.Add("SurtlingCore", 1);
		supremeTrophyGoblinBrute.Snapshot(1.6f);
		supremeTrophyGoblinBrute.Configurable = Configurability.Disabled;
		Item supremeTrophyGoblinShaman = new Item(TBuffsPlugin.trophybundle, "BTB_SupremeTrophy_GoblinShaman");
		supremeTrophyGoblinShaman.Crafting.Add("BTB_CursedTrunk", 1);
		supremeTrophyGoblinShaman.RequiredItems.Add("BTB_EnhancedTrophy_GoblinShaman", 1);
		supremeTrophyGoblinShaman.RequiredItems.Add("TrophyGoblinShaman", 10);
		supremeTrophyGoblinShaman.RequiredItems.Add("SurtlingCore", 1);
		supremeTrophyGoblinShaman.Snapshot(1.6f);
		supremeTrophyGoblinShaman.Configurable = Configurability.Disabled;
		Item supremeTrophyGreydwarf = new Item(TBuffsPlugin.trophybundle, "BTB_SupremeTrophy_Greydwarf");
		supremeTrophyGreydwarf.Crafting.Add("BTB_CursedTrunk", 1);
		supremeTrophyGreydwarf.RequiredItems.Add("BTB_EnhancedTrophy_Greydwarf", 1);
		supremeTrophyGreydwarf.RequiredItems.Add("TrophyGreydwarf", 10);
		supremeTrophyGreydwarf.RequiredItems.Add("SurtlingCore", 1);
		supremeTrophyGreydwarf.Snapshot(1.6f);
		supremeTrophyGreydwarf.Configurable = Configurability.Disabled;
		Item supremeTrophyGreydwarfBrute = new Item(TBuffsPlugin.trophybundle, "BTB_SupremeTrophy_GreydwarfBrute");
		supremeTrophyGreydwarfBrute.Crafting.Add("BTB_CursedTrunk", 1);
		supremeTrophyGreydwarfBrute.RequiredItems.Add("BTB_EnhancedTrophy_GreydwarfBrute", 1);
		supremeTrophyGreydwarfBrute.RequiredItems.Add("TrophyGreydwarfBrute", 10);
		supremeTrophyGreydwarfBrute.RequiredItems.Add("SurtlingCore", 1);
		supremeTrophyGreydwarfBrute.Snapshot(1.6f);
		supremeTrophyGreydwarfBrute.Configurable = Configurability.Disabled;
		Item supremeTrophyGreydwarfShaman = new Item(TBuffsPlugin.trophybundle, "BTB_SupremeTrophy_GreydwarfShaman");
		supremeTrophyGreydwarfShaman.Crafting.Add("BTB_CursedTrunk", 1);
		supremeTrophyGreydwarfShaman.RequiredItems.Add("BTB_EnhancedTrophy_GreydwarfShaman", 1);
		supremeTrophyGreydwarfShaman.RequiredItems.Add("TrophyGreydwarfShaman", 10);
		supremeTrophyGreydwarfShaman.RequiredItems.Add("SurtlingCore", 1);
		supremeTrophyGreydwarfShaman.Snapshot(1.6f);
		supremeTrophyGreydwarfShaman.Configurable = Configurability.Disabled;
		// Growth follows GreydwarfShaman because of the sorted order: comparing "gro" with "gre"
		// puts it after every Greydwarf block.
		Item supremeTrophyGrowth = new Item(TBuffsPlugin.trophybundle, "BTB_SupremeTrophy_Growth");
		supremeTrophyGrowth.Crafting.Add("BTB_CursedTrunk", 1);
		supremeTrophyGrowth.RequiredItems.Add("BTB_EnhancedTrophy_Growth", 1);
		supremeTrophyGrowth.RequiredItems.Add("TrophyGrowth", 10);
		supremeTrophyGrowth.RequiredItems.Add("SurtlingCore", 1);
		supremeTrophyGrowth.Snapshot(1.6f);
		supremeTrophyGrowth.Configurable = Configurability.Disabled;
		Item supremeTrophyHare = new Item(TBuffsPlugin.trophybundle, "BTB_SupremeTrophy_Hare");
		supremeTrophyHare.Crafting.Add("BTB_CursedTrunk", 1);
		supremeTrophyHare.RequiredItems.Add("BTB_EnhancedTrophy_Hare", 1);
		supremeTrophyHare.RequiredItems.Add("TrophyHare", 10);
		supremeTrophyHare.RequiredItems.Add("SurtlingCore", 1);
		supremeTrophyHare.Snapshot(1.6f);
		supremeTrophyHare.Configurable = Configurability.Disabled;
		Item supremeTrophyHatchling = new Item(TBuffsPlugin.trophybundle, "BTB_SupremeTrophy_Hatchling");
		supremeTrophyHatchling.Crafting.Add("BTB_CursedTrunk", 1);
		supremeTrophyHatchling.RequiredItems.Add("BTB_EnhancedTrophy_Hatchling", 1);
		supremeTrophyHatchling.RequiredItems.Add("TrophyHatchling", 10);
		supremeTrophyHatchling.RequiredItems.Add("SurtlingCore", 1);
		supremeTrophyHatchling.Snapshot(1.6f);
		supremeTrophyHatchling.Configurable = Configurability.Disabled;
		Item supremeTrophyLeech = new Item(TBuffsPlugin.trophybundle, "BTB_SupremeTrophy_Leech");
		supremeTrophyLeech.Crafting.Add("BTB_CursedTrunk", 1);
		supremeTrophyLeech.RequiredItems.Add("BTB_EnhancedTrophy_Leech", 1);
		supremeTrophyLeech.RequiredItems.Add("TrophyLeech", 10);
		supremeTrophyLeech.RequiredItems.Add("SurtlingCore", 1);
		supremeTrophyLeech.Snapshot(1.6f);
		supremeTrophyLeech.Configurable = Configurability.Disabled;
		Item supremeTrophyLox = new Item(TBuffsPlugin.trophybundle, "BTB_SupremeTrophy_Lox");
		supremeTrophyLox.Crafting.Add("BTB_CursedTrunk", 1);
		supremeTrophyLox.RequiredItems.Add("BTB_EnhancedTrophy_Lox", 1);
		supremeTrophyLox.RequiredItems.Add("TrophyLox", 10);
		supremeTrophyLox.RequiredItems.Add("SurtlingCore", 1);
		supremeTrophyLox.Snapshot(1.6f);
		supremeTrophyLox.Configurable = Configurability.Disabled;
		// Neck is used as the literal suffix in all three names, so TrophyNeck must be an existing
		// game item for the ten-trophy requirement to resolve.
		Item supremeTrophyNeck = new Item(TBuffsPlugin.trophybundle, "BTB_SupremeTrophy_Neck");
		supremeTrophyNeck.Crafting.Add("BTB_CursedTrunk", 1);
		supremeTrophyNeck.RequiredItems.Add("BTB_EnhancedTrophy_Neck", 1);
		supremeTrophyNeck.RequiredItems.Add("TrophyNeck", 10);
		supremeTrophyNeck.RequiredItems.Add("SurtlingCore", 1);
		supremeTrophyNeck.Snapshot(1.6f);
		supremeTrophyNeck.Configurable = Configurability.Disabled;
		Item supremeTrophySeeker = new Item(TBuffsPlugin.trophybundle, "BTB_SupremeTrophy_Seeker");
		supremeTrophySeeker.Crafting.Add("BTB_CursedTrunk", 1);
		supremeTrophySeeker.RequiredItems.Add("BTB_EnhancedTrophy_Seeker", 1);
		supremeTrophySeeker.RequiredItems.Add("TrophySeeker", 10);
		supremeTrophySeeker.RequiredItems.Add("SurtlingCore", 1);
		supremeTrophySeeker.Snapshot(1.6f);
		supremeTrophySeeker.Configurable = Configurability.Disabled;
		Item supremeTrophySeekerBrute = new Item(TBuffsPlugin.trophybundle, "BTB_SupremeTrophy_SeekerBrute");
		supremeTrophySeekerBrute.Crafting.Add("BTB_CursedTrunk", 1);
		supremeTrophySeekerBrute.RequiredItems.Add("BTB_EnhancedTrophy_SeekerBrute", 1);
		supremeTrophySeekerBrute.RequiredItems.Add("TrophySeekerBrute", 10);
		supremeTrophySeekerBrute.RequiredItems.Add("SurtlingCore", 1);
		supremeTrophySeekerBrute.Snapshot(1.6f);
		supremeTrophySeekerBrute.Configurable = Configurability.Disabled;
		// Serpent comes before SGolem because the sort ignores case: its second letter "e" sorts
		// ahead of "G" read as "g". Under an ordinal, case-sensitive sort the two would swap.
		Item supremeTrophySerpent = new Item(TBuffsPlugin.trophybundle, "BTB_SupremeTrophy_Serpent");
		supremeTrophySerpent.Crafting.Add("BTB_CursedTrunk", 1);
		supremeTrophySerpent.RequiredItems.Add("BTB_EnhancedTrophy_Serpent", 1);
		supremeTrophySerpent.RequiredItems.Add("TrophySerpent", 10);
		supremeTrophySerpent.RequiredItems.Add("SurtlingCore", 1);
		supremeTrophySerpent.Snapshot(1.6f);
		supremeTrophySerpent.Configurable = Configurability.Disabled;
		// SGolem is used as it stands in all three names. The game trophy name here is
		// TrophySGolem, and the enhanced name follows the same BTB_EnhancedTrophy_ pattern.
		Item supremeTrophySGolem = new Item(TBuffsPlugin.trophybundle, "BTB_SupremeTrophy_SGolem");
		supremeTrophySGolem.Crafting.Add("BTB_CursedTrunk", 1);
		supremeTrophySGolem.RequiredItems.Add("BTB_EnhancedTrophy_SGolem", 1);
		supremeTrophySGolem.RequiredItems.Add("TrophySGolem", 10);
		supremeTrophySGolem.RequiredItems.Add("SurtlingCore", 1);
		supremeTrophySGolem.Snapshot(1.6f);
		supremeTrophySGolem.Configurable = Configurability.Disabled;
		Item supremeTrophySkeleton = new Item(TBuffsPlugin.trophybundle, "BTB_SupremeTrophy_Skeleton");
		supremeTrophySkeleton.Crafting.Add("BTB_CursedTrunk", 1);
		supremeTrophySkeleton.RequiredItems.Add("BTB_EnhancedTrophy_Skeleton", 1);
		supremeTrophySkeleton.RequiredItems.Add("TrophySkeleton", 10);
		supremeTrophySkeleton.RequiredItems.Add("SurtlingCore", 1);
		supremeTrophySkeleton.Snapshot(1.6f);
		supremeTrophySkeleton.Configurable = Configurability.Disabled;
		Item supremeTrophySkeletonPoison = new Item(TBuffsPlugin.trophybundle, "BTB_SupremeTrophy_SkeletonPoison");
		supremeTrophySkeletonPoison.Crafting.Add("BTB_CursedTrunk", 1);
		supremeTrophySkeletonPoison.RequiredItems.Add("BTB_EnhancedTrophy_SkeletonPoison", 1);
		supremeTrophySkeletonPoison.RequiredItems.Add("TrophySkeletonPoison", 10);
		supremeTrophySkeletonPoison.RequiredItems.Add("SurtlingCore", 1);
		supremeTrophySkeletonPoison.Snapshot(1.6f);
		supremeTrophySkeletonPoison.Configurable = Configurability.Disabled;
		// For the Surtling creature the recipe still lists SurtlingCore apart from TrophySurtling.
		// They are distinct item names, so this recipe needs ten trophies and one core as two
		// separate entries.
		Item supremeTrophySurtling = new Item(TBuffsPlugin.trophybundle, "BTB_SupremeTrophy_Surtling");
		supremeTrophySurtling.Crafting.Add("BTB_CursedTrunk", 1);
		supremeTrophySurtling.RequiredItems.Add("BTB_EnhancedTrophy_Surtling", 1);
		supremeTrophySurtling.RequiredItems.Add("TrophySurtling", 10);
		supremeTrophySurtling.RequiredItems.Add("SurtlingCore", 1);
		supremeTrophySurtling.Snapshot(1.6f);
		supremeTrophySurtling.Configurable = Configurability.Disabled;
		Item supremeTrophyTick = new Item(TBuffsPlugin.trophybundle, "BTB_SupremeTrophy_Tick");
		supremeTrophyTick.Crafting.Add("BTB_CursedTrunk", 1);
		supremeTrophyTick.RequiredItems.Add("BTB_EnhancedTrophy_Tick", 1);
		supremeTrophyTick.RequiredItems.Add("TrophyTick", 10);
		supremeTrophyTick.RequiredItems.Add("SurtlingCore", 1);
		supremeTrophyTick.Snapshot(1.6f);
		supremeTrophyTick.Configurable = Configurability.Disabled;
		Item supremeTrophyUlv = new Item(TBuffsPlugin.trophybundle, "BTB_SupremeTrophy_Ulv");
		supremeTrophyUlv.Crafting.Add("BTB_CursedTrunk", 1);
		supremeTrophyUlv.RequiredItems.Add("BTB_EnhancedTrophy_Ulv", 1);
		supremeTrophyUlv.RequiredItems.Add("TrophyUlv", 10);
		supremeTrophyUlv.RequiredItems.Add("SurtlingCore", 1);
		supremeTrophyUlv.Snapshot(1.6f);
		supremeTrophyUlv.Configurable = Configurability.Disabled;
		Item supremeTrophyWolf = new Item(TBuffsPlugin.trophybundle, "BTB_SupremeTrophy_Wolf");
		supremeTrophyWolf.Crafting.Add("BTB_CursedTrunk", 1);
		supremeTrophyWolf.RequiredItems.Add("BTB_EnhancedTrophy_Wolf", 1);
		supremeTrophyWolf.RequiredItems.Add("TrophyWolf", 10);
		supremeTrophyWolf.RequiredItems.Add("SurtlingCore", 1);
		supremeTrophyWolf.Snapshot(1.6f);
		supremeTrophyWolf.Configurable = Configurability.Disabled;
		// Wraith is the last of the 36 blocks in sorted order. A creature whose suffix sorts after
		// it would be appended below this block.
		Item supremeTrophyWraith = new Item(TBuffsPlugin.trophybundle, "BTB_SupremeTrophy_Wraith");
		supremeTrophyWraith.Crafting.Add("BTB_CursedTrunk", 1);
		supremeTrophyWraith.RequiredItems.Add("BTB_EnhancedTrophy_Wraith", 1);
		supremeTrophyWraith.RequiredItems.Add("TrophyWraith", 10);
		supremeTrophyWraith.RequiredItems.Add("SurtlingCore", 1);
		supremeTrophyWraith.Snapshot(1.6f);
		// After this line all 36 supreme trophies are set up. Init returns no value, so a caller
		// learns nothing from it about whether each prefab was found in the bundle.
		supremeTrophyWraith.Configurable = Configurability.Disabled;
	}
}
