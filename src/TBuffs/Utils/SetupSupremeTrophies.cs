using ItemManager;
using JetBrains.Annotations;
using UnityEngine;

namespace TrophyBuffs.TBuffs.Utils;

/// <summary>
/// Registers the supreme tier of trophy items, one per creature, all loaded from
/// TBuffsPlugin.trophybundle. Each one repeats the same six steps and differs only in the creature
/// name, so a new creature must follow the same pattern with three names that line up: the bundle
/// prefab "BTB_SupremeTrophy_X", the ingredient "BTB_EnhancedTrophy_X" and the base trophy
/// "TrophyX".
/// </summary>
internal class SetupSupremeTrophies
{
	/// <summary>
	/// Must run after TBuffsPlugin.trophybundle has been loaded, because every Item constructor
	/// here reads its prefab from that bundle by name. Each prefab name must exist in the bundle
	/// exactly as spelled. This also covers the shorter names such as SGolem and DraugrFem, which
	/// are used as they stand in all three identifiers.
	/// </summary>
	public static void Init()
	{
		// The Abomination block sets the pattern for all 36 creatures. Crafting is done at
		// BTB_CursedTrunk at station level 1. The cost is the matching enhanced trophy, ten base
		// trophies and one SurtlingCore, so each supreme trophy consumes 12 items in total.
		Item item = new Item(TBuffsPlugin.trophybundle, "BTB_SupremeTrophy_Abomination");
		item.Crafting.Add("BTB_CursedTrunk", 1);
		// The enhanced trophy is an ingredient, so the enhanced tier must already be registered
		// under the same suffix. Otherwise the recipe refers to an item name that does not exist.
		item.RequiredItems.Add("BTB_EnhancedTrophy_Abomination", 1);
		// The base trophy names are referenced rather than defined here, so the "Trophy" +
		// creature spelling has to match those item names exactly. For example, the bundle item
		// "BTB_SupremeTrophy_SGolem" pairs with "TrophySGolem" and not with any longer spelling.
		item.RequiredItems.Add("TrophyAbomination", 10);
		// The same single SurtlingCore is added to every recipe, so changing the shared cost means
		// editing all 36 blocks.
		item.RequiredItems.Add("SurtlingCore", 1);
		// Renders the inventory icon from the prefab, using 1.6f as the snapshot parameter. Every
		// supreme trophy uses the same value, which keeps the icons of this tier consistent with
		// one another.
		item.Snapshot(1.6f);
		// Disabled keeps these recipes and settings out of ItemManager's player-facing
		// configuration, so the costs above are the only values ever used. The property is set
		// last, after the recipe and snapshot are defined.
		item.Configurable = Configurability.Disabled;
		// The remaining blocks repeat the Abomination pattern. Each creature needs the station
		// name, the enhanced-trophy ingredient, the count of 10 and the snapshot value kept in
		// step with the others, because nothing here shares them.
		Item item2 = new Item(TBuffsPlugin.trophybundle, "BTB_SupremeTrophy_Blob");
		item2.Crafting.Add("BTB_CursedTrunk", 1);
		item2.RequiredItems.Add("BTB_EnhancedTrophy_Blob", 1);
		item2.RequiredItems.Add("TrophyBlob", 10);
		item2.RequiredItems.Add("SurtlingCore", 1);
		item2.Snapshot(1.6f);
		item2.Configurable = Configurability.Disabled;
		Item item3 = new Item(TBuffsPlugin.trophybundle, "BTB_SupremeTrophy_Boar");
		item3.Crafting.Add("BTB_CursedTrunk", 1);
		item3.RequiredItems.Add("BTB_EnhancedTrophy_Boar", 1);
		item3.RequiredItems.Add("TrophyBoar", 10);
		item3.RequiredItems.Add("SurtlingCore", 1);
		item3.Snapshot(1.6f);
		item3.Configurable = Configurability.Disabled;
		Item item4 = new Item(TBuffsPlugin.trophybundle, "BTB_SupremeTrophy_Cultist");
		item4.Crafting.Add("BTB_CursedTrunk", 1);
		item4.RequiredItems.Add("BTB_EnhancedTrophy_Cultist", 1);
		item4.RequiredItems.Add("TrophyCultist", 10);
		item4.RequiredItems.Add("SurtlingCore", 1);
		item4.Snapshot(1.6f);
		item4.Configurable = Configurability.Disabled;
		Item item5 = new Item(TBuffsPlugin.trophybundle, "BTB_SupremeTrophy_Deathsquito");
		item5.Crafting.Add("BTB_CursedTrunk", 1);
		item5.RequiredItems.Add("BTB_EnhancedTrophy_Deathsquito", 1);
		item5.RequiredItems.Add("TrophyDeathsquito", 10);
		item5.RequiredItems.Add("SurtlingCore", 1);
		item5.Snapshot(1.6f);
		item5.Configurable = Configurability.Disabled;
		Item item6 = new Item(TBuffsPlugin.trophybundle, "BTB_SupremeTrophy_Deer");
		item6.Crafting.Add("BTB_CursedTrunk", 1);
		item6.RequiredItems.Add("BTB_EnhancedTrophy_Deer", 1);
		item6.RequiredItems.Add("TrophyDeer", 10);
		item6.RequiredItems.Add("SurtlingCore", 1);
		item6.Snapshot(1.6f);
		item6.Configurable = Configurability.Disabled;
		// Draugr, DraugrElite and DraugrFem are three separate items with separate recipes. A
		// supreme Draugr trophy cannot be made from elite or female Draugr trophies, because the
		// names have to match exactly.
		Item item7 = new Item(TBuffsPlugin.trophybundle, "BTB_SupremeTrophy_Draugr");
		item7.Crafting.Add("BTB_CursedTrunk", 1);
		item7.RequiredItems.Add("BTB_EnhancedTrophy_Draugr", 1);
		item7.RequiredItems.Add("TrophyDraugr", 10);
		item7.RequiredItems.Add("SurtlingCore", 1);
		item7.Snapshot(1.6f);
		item7.Configurable = Configurability.Disabled;
		Item item8 = new Item(TBuffsPlugin.trophybundle, "BTB_SupremeTrophy_DraugrElite");
		item8.Crafting.Add("BTB_CursedTrunk", 1);
		item8.RequiredItems.Add("BTB_EnhancedTrophy_DraugrElite", 1);
		item8.RequiredItems.Add("TrophyDraugrElite", 10);
		item8.RequiredItems.Add("SurtlingCore", 1);
		item8.Snapshot(1.6f);
		item8.Configurable = Configurability.Disabled;
		Item item9 = new Item(TBuffsPlugin.trophybundle, "BTB_SupremeTrophy_DraugrFem");
		item9.Crafting.Add("BTB_CursedTrunk", 1);
		item9.RequiredItems.Add("BTB_EnhancedTrophy_DraugrFem", 1);
		item9.RequiredItems.Add("TrophyDraugrFem", 10);
		item9.RequiredItems.Add("SurtlingCore", 1);
		item9.Snapshot(1.6f);
		item9.Configurable = Configurability.Disabled;
		Item item10 = new Item(TBuffsPlugin.trophybundle, "BTB_SupremeTrophy_Dvergr");
		item10.Crafting.Add("BTB_CursedTrunk", 1);
		item10.RequiredItems.Add("BTB_EnhancedTrophy_Dvergr", 1);
		item10.RequiredItems.Add("TrophyDvergr", 10);
		item10.RequiredItems.Add("SurtlingCore", 1);
		item10.Snapshot(1.6f);
		item10.Configurable = Configurability.Disabled;
		Item item11 = new Item(TBuffsPlugin.trophybundle, "BTB_SupremeTrophy_Fenring");
		item11.Crafting.Add("BTB_CursedTrunk", 1);
		item11.RequiredItems.Add("BTB_EnhancedTrophy_Fenring", 1);
		item11.RequiredItems.Add("TrophyFenring", 10);
		item11.RequiredItems.Add("SurtlingCore", 1);
		item11.Snapshot(1.6f);
		item11.Configurable = Configurability.Disabled;
		Item item12 = new Item(TBuffsPlugin.trophybundle, "BTB_SupremeTrophy_FrostTroll");
		item12.Crafting.Add("BTB_CursedTrunk", 1);
		item12.RequiredItems.Add("BTB_EnhancedTrophy_FrostTroll", 1);
		item12.RequiredItems.Add("TrophyFrostTroll", 10);
		item12.RequiredItems.Add("SurtlingCore", 1);
		item12.Snapshot(1.6f);
		item12.Configurable = Configurability.Disabled;
		Item item13 = new Item(TBuffsPlugin.trophybundle, "BTB_SupremeTrophy_Gjall");
		item13.Crafting.Add("BTB_CursedTrunk", 1);
		item13.RequiredItems.Add("BTB_EnhancedTrophy_Gjall", 1);
		item13.RequiredItems.Add("TrophyGjall", 10);
		item13.RequiredItems.Add("SurtlingCore", 1);
		item13.Snapshot(1.6f);
		item13.Configurable = Configurability.Disabled;
		// Goblin, GoblinBrute and GoblinShaman each need their own trophies. Ten trophies of one
		// variant never count toward another variant.
		Item item14 = new Item(TBuffsPlugin.trophybundle, "BTB_SupremeTrophy_Goblin");
		item14.Crafting.Add("BTB_CursedTrunk", 1);
		item14.RequiredItems.Add("BTB_EnhancedTrophy_Goblin", 1);
		item14.RequiredItems.Add("TrophyGoblin", 10);
		item14.RequiredItems.Add("SurtlingCore", 1);
		item14.Snapshot(1.6f);
		item14.Configurable = Configurability.Disabled;
		Item item15 = new Item(TBuffsPlugin.trophybundle, "BTB_SupremeTrophy_GoblinBrute");
		item15.Crafting.Add("BTB_CursedTrunk", 1);
		item15.RequiredItems.Add("BTB_EnhancedTrophy_GoblinBrute", 1);
		item15.RequiredItems.Add("TrophyGoblinBrute", 10);
		item15.RequiredItems.Add("SurtlingCore", 1);
		item15.Snapshot(1.6f);
		item15.Configurable = Configurability.Disabled;
		Item item16 = new Item(TBuffsPlugin.trophybundle, "BTB_SupremeTrophy_GoblinShaman");
		item16.Crafting.Add("BTB_CursedTrunk", 1);
		item16.RequiredItems.Add("BTB_EnhancedTrophy_GoblinShaman", 1);
		item16.RequiredItems.Add("TrophyGoblinShaman", 10);
		item16.RequiredItems.Add("SurtlingCore", 1);
		item16.Snapshot(1.6f);
		item16.Configurable = Configurability.Disabled;
		// The Greydwarf variants follow the same rule: Greydwarf, GreydwarfBrute and
		// GreydwarfShaman are not interchangeable as ingredients.
		Item item17 = new Item(TBuffsPlugin.trophybundle, "BTB_SupremeTrophy_Greydwarf");
		item17.Crafting.Add("BTB_CursedTrunk", 1);
		item17.RequiredItems.Add("BTB_EnhancedTrophy_Greydwarf", 1);
		item17.RequiredItems.Add("TrophyGreydwarf", 10);
		item17.RequiredItems.Add("SurtlingCore", 1);
		item17.Snapshot(1.6f);
		item17.Configurable = Configurability.Disabled;
		Item item18 = new Item(TBuffsPlugin.trophybundle, "BTB_SupremeTrophy_GreydwarfBrute");
		item18.Crafting.Add("BTB_CursedTrunk", 1);
		item18.RequiredItems.Add("BTB_EnhancedTrophy_GreydwarfBrute", 1);
		item18.RequiredItems.Add("TrophyGreydwarfBrute", 10);
		item18.RequiredItems.Add("SurtlingCore", 1);
		item18.Snapshot(1.6f);
		item18.Configurable = Configurability.Disabled;
		Item item19 = new Item(TBuffsPlugin.trophybundle, "BTB_SupremeTrophy_GreydwarfShaman");
		item19.Crafting.Add("BTB_CursedTrunk", 1);
		item19.RequiredItems.Add("BTB_EnhancedTrophy_GreydwarfShaman", 1);
		item19.RequiredItems.Add("TrophyGreydwarfShaman", 10);
		item19.RequiredItems.Add("SurtlingCore", 1);
		item19.Snapshot(1.6f);
		item19.Configurable = Configurability.Disabled;
		Item item20 = new Item(TBuffsPlugin.trophybundle, "BTB_SupremeTrophy_Growth");
		item20.Crafting.Add("BTB_CursedTrunk", 1);
		item20.RequiredItems.Add("BTB_EnhancedTrophy_Growth", 1);
		item20.RequiredItems.Add("TrophyGrowth", 10);
		item20.RequiredItems.Add("SurtlingCore", 1);
		item20.Snapshot(1.6f);
		item20.Configurable = Configurability.Disabled;
		Item item21 = new Item(TBuffsPlugin.trophybundle, "BTB_SupremeTrophy_Hare");
		item21.Crafting.Add("BTB_CursedTrunk", 1);
		item21.RequiredItems.Add("BTB_EnhancedTrophy_Hare", 1);
		item21.RequiredItems.Add("TrophyHare", 10);
		item21.RequiredItems.Add("SurtlingCore", 1);
		item21.Snapshot(1.6f);
		item21.Configurable = Configurability.Disabled;
		Item item22 = new Item(TBuffsPlugin.trophybundle, "BTB_SupremeTrophy_Hatchling");
		item22.Crafting.Add("BTB_CursedTrunk", 1);
		item22.RequiredItems.Add("BTB_EnhancedTrophy_Hatchling", 1);
		item22.RequiredItems.Add("TrophyHatchling", 10);
		item22.RequiredItems.Add("SurtlingCore", 1);
		item22.Snapshot(1.6f);
		item22.Configurable = Configurability.Disabled;
		Item item23 = new Item(TBuffsPlugin.trophybundle, "BTB_SupremeTrophy_Leech");
		item23.Crafting.Add("BTB_CursedTrunk", 1);
		item23.RequiredItems.Add("BTB_EnhancedTrophy_Leech", 1);
		item23.RequiredItems.Add("TrophyLeech", 10);
		item23.RequiredItems.Add("SurtlingCore", 1);
		item23.Snapshot(1.6f);
		item23.Configurable = Configurability.Disabled;
		Item item24 = new Item(TBuffsPlugin.trophybundle, "BTB_SupremeTrophy_Lox");
		item24.Crafting.Add("BTB_CursedTrunk", 1);
		item24.RequiredItems.Add("BTB_EnhancedTrophy_Lox", 1);
		item24.RequiredItems.Add("TrophyLox", 10);
		item24.RequiredItems.Add("SurtlingCore", 1);
		item24.Snapshot(1.6f);
		item24.Configurable = Configurability.Disabled;
		Item item25 = new Item(TBuffsPlugin.trophybundle, "BTB_SupremeTrophy_Neck");
		item25.Crafting.Add("BTB_CursedTrunk", 1);
		item25.RequiredItems.Add("BTB_EnhancedTrophy_Neck", 1);
		item25.RequiredItems.Add("TrophyNeck", 10);
		item25.RequiredItems.Add("SurtlingCore", 1);
		item25.Snapshot(1.6f);
		item25.Configurable = Configurability.Disabled;
		Item item26 = new Item(TBuffsPlugin.trophybundle, "BTB_SupremeTrophy_Seeker");
		item26.Crafting.Add("BTB_CursedTrunk", 1);
		item26.RequiredItems.Add("BTB_EnhancedTrophy_Seeker", 1);
		item26.RequiredItems.Add("TrophySeeker", 10);
		item26.RequiredItems.Add("SurtlingCore", 1);
		item26.Snapshot(1.6f);
		item26.Configurable = Configurability.Disabled;
		Item item27 = new Item(TBuffsPlugin.trophybundle, "BTB_SupremeTrophy_SeekerBrute");
		item27.Crafting.Add("BTB_CursedTrunk", 1);
		item27.RequiredItems.Add("BTB_EnhancedTrophy_SeekerBrute", 1);
		item27.RequiredItems.Add("TrophySeekerBrute", 10);
		item27.RequiredItems.Add("SurtlingCore", 1);
		item27.Snapshot(1.6f);
		item27.Configurable = Configurability.Disabled;
		Item item28 = new Item(TBuffsPlugin.trophybundle, "BTB_SupremeTrophy_Serpent");
		item28.Crafting.Add("BTB_CursedTrunk", 1);
		item28.RequiredItems.Add("BTB_EnhancedTrophy_Serpent", 1);
		item28.RequiredItems.Add("TrophySerpent", 10);
		item28.RequiredItems.Add("SurtlingCore", 1);
		item28.Snapshot(1.6f);
		item28.Configurable = Configurability.Disabled;
		Item item29 = new Item(TBuffsPlugin.trophybundle, "BTB_SupremeTrophy_SGolem");
		item29.Crafting.Add("BTB_CursedTrunk", 1);
		item29.RequiredItems.Add("BTB_EnhancedTrophy_SGolem", 1);
		item29.RequiredItems.Add("TrophySGolem", 10);
		item29.RequiredItems.Add("SurtlingCore", 1);
		item29.Snapshot(1.6f);
		item29.Configurable = Configurability.Disabled;
		Item item30 = new Item(TBuffsPlugin.trophybundle, "BTB_SupremeTrophy_Skeleton");
		item30.Crafting.Add("BTB_CursedTrunk", 1);
		item30.RequiredItems.Add("BTB_EnhancedTrophy_Skeleton", 1);
		item30.RequiredItems.Add("TrophySkeleton", 10);
		item30.RequiredItems.Add("SurtlingCore", 1);
		item30.Snapshot(1.6f);
		item30.Configurable = Configurability.Disabled;
		Item item31 = new Item(TBuffsPlugin.trophybundle, "BTB_SupremeTrophy_SkeletonPoison");
		item31.Crafting.Add("BTB_CursedTrunk", 1);
		item31.RequiredItems.Add("BTB_EnhancedTrophy_SkeletonPoison", 1);
		item31.RequiredItems.Add("TrophySkeletonPoison", 10);
		item31.RequiredItems.Add("SurtlingCore", 1);
		item31.Snapshot(1.6f);
		item31.Configurable = Configurability.Disabled;
		// The Surtling trophy recipe also takes a SurtlingCore. These are two different items, so
		// the recipe needs ten TrophySurtling plus one SurtlingCore, and the core is not counted
		// toward the ten.
		Item item32 = new Item(TBuffsPlugin.trophybundle, "BTB_SupremeTrophy_Surtling");
		item32.Crafting.Add("BTB_CursedTrunk", 1);
		item32.RequiredItems.Add("BTB_EnhancedTrophy_Surtling", 1);
		item32.RequiredItems.Add("TrophySurtling", 10);
		item32.RequiredItems.Add("SurtlingCore", 1);
		item32.Snapshot(1.6f);
		item32.Configurable = Configurability.Disabled;
		Item item33 = new Item(TBuffsPlugin.trophybundle, "BTB_SupremeTrophy_Tick");
		item33.Crafting.Add("BTB_CursedTrunk", 1);
		item33.RequiredItems.Add("BTB_EnhancedTrophy_Tick", 1);
		item33.RequiredItems.Add("TrophyTick", 10);
		item33.RequiredItems.Add("SurtlingCore", 1);
		item33.Snapshot(1.6f);
		item33.Configurable = Configurability.Disabled;
		Item item34 = new Item(TBuffsPlugin.trophybundle, "BTB_SupremeTrophy_Ulv");
		item34.Crafting.Add("BTB_CursedTrunk", 1);
		item34.RequiredItems.Add("BTB_EnhancedTrophy_Ulv", 1);
		item34.RequiredItems.Add("TrophyUlv", 10);
		item34.RequiredItems.Add("SurtlingCore", 1);
		item34.Snapshot(1.6f);
		item34.Configurable = Configurability.Disabled;
		Item item35 = new Item(TBuffsPlugin.trophybundle, "BTB_SupremeTrophy_Wolf");
		item35.Crafting.Add("BTB_CursedTrunk", 1);
		item35.RequiredItems.Add("BTB_EnhancedTrophy_Wolf", 1);
		item35.RequiredItems.Add("TrophyWolf", 10);
		item35.RequiredItems.Add("SurtlingCore", 1);
		item35.Snapshot(1.6f);
		item35.Configurable = Configurability.Disabled;
		Item item36 = new Item(TBuffsPlugin.trophybundle, "BTB_SupremeTrophy_Wraith");
		item36.Crafting.Add("BTB_CursedTrunk", 1);
		item36.RequiredItems.Add("BTB_EnhancedTrophy_Wraith", 1);
		item36.RequiredItems.Add("TrophyWraith", 10);
		item36.RequiredItems.Add("SurtlingCore", 1);
		item36.Snapshot(1.6f);
		item36.Configurable = Configurability.Disabled;
	}
}
