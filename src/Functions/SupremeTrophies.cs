/*
 * Adds the top tier of crafted trophies. For each of 36 creatures it registers a prebuilt supreme
 * prefab with the object database and, when one is loaded, the network scene. It then builds a
 * cursed-trunk recipe that consumes the matching enhanced trophy, five vanilla trophies and a
 * surtling core. Init is the only entry point and calls the per-creature helpers one after
 * another; they share only the PrefabSetup prefabs, the ObjectDB passed in and the static bonus
 * settings. Each helper appends an orange skill-bonus line to its item description and rebuilds it
 * from a saved base text whenever its setting changes, switching to an optional mod's skill where
 * Plugin reports that mod.
 */
using TrophyBuffs.Utils;
using UnityEngine;
using static TrophyBuffs.ConfigData.SupremeSetup;
using ItemData = ItemDrop.ItemData;

namespace TrophyBuffs.Functions;

/// <summary>
/// Abstract and made only of static members, so it serves as a holder for setup code and cannot be
/// created with new.
/// </summary>
internal abstract class SupremeTrophies
{
	/// <summary>
	/// Reads ZNetScene.instance on every access instead of caching it, so each helper sees the
	/// scene as it is at call time. The `if (zScene)` checks below rely on Unity's object-to-bool
	/// conversion, which is false for a null or destroyed instance. When no network scene is loaded
	/// yet, the scene registration is skipped and only the object database gets the prefab.
	/// </summary>
	private static ZNetScene zScene => ZNetScene.instance;

	/// <summary>
	/// Runs the 36 creature helpers in fixed alphabetical order against the same ObjectDB. No
	/// helper reads what another writes, so the order only matters on failure: an exception in one
	/// helper ends Init, and the helpers after it never run. Before the call, PrefabSetup must hold
	/// every supreme and enhanced prefab and the cursed trunk, and objectDB must already contain
	/// the vanilla trophies and SurtlingCore. A second call repeats every registration and
	/// subscribes another set of description handlers.
	/// </summary>
	public static void Init(ObjectDB objectDB)
	{
		Abomination(objectDB);
		Blob(objectDB);
		Boar(objectDB);
		Cultist(objectDB);
		Deathsquito(objectDB);
		Deer(objectDB);
		Draugr(objectDB);
		DraugrElite(objectDB);
		DraugrFem(objectDB);
		Dvergr(objectDB);
		Fenring(objectDB);
		FrostTroll(objectDB);
		Gjall(objectDB);
		Goblin(objectDB);
		GoblinBrute(objectDB);
		GoblinShaman(objectDB);
		Greydwarf(objectDB);
		GreydwarfBrute(objectDB);
		GreydwarfShaman(objectDB);
		Growth(objectDB);
		Hare(objectDB);
		Hatchling(objectDB);
		Leech(objectDB);
		Lox(objectDB);
		Neck(objectDB);
		Seeker(objectDB);
		SeekerBrute(objectDB);
		Serpent(objectDB);
		SGolem(objectDB);
		Skeleton(objectDB);
		SkeletonPoison(objectDB);
		Surtling(objectDB);
		Tick(objectDB);
		Ulv(objectDB);
		Wolf(objectDB);
		Wraith(objectDB);
	}

	/// <summary>
	/// Supreme abomination: registers the prefab, adds its recipe and writes a woodcutting-type
	/// bonus line into its description. The lumberjacking flag changes only the wording. Both
	/// branches read and subscribe to SupremeWoodcuttingBonus, so the number shown is the same
	/// either way. FrostTroll also uses this setting when the hunting mod is absent, so one change
	/// can rewrite both descriptions.
	/// </summary>
	private static void Abomination(ObjectDB objectDB)
	{
		// The return value is discarded; only the registration side effect is wanted. The prefab
		// object held in PrefabSetup is passed as it stands, and this method makes no copy of it.
		_ = objectDB.AddClonedObject(PrefabSetup._supremeAbomination);

		// Scene registration is optional, while the database step above always runs, so the item
		// can be known to the database before a network scene exists.
		if (zScene) _ = zScene.AddClonedObject(PrefabSetup._supremeAbomination);

		// Recipe is a ScriptableObject, so it is made through CreateInstance rather than a
		// constructor, and each field the crafting code reads is then set by hand below.
		Recipe recipe = ScriptableObject.CreateInstance<Recipe>();
		// Object name built as Recipe_Supreme plus the creature name; every helper in this class
		// follows the same pattern, so names stay distinct per creature.
		recipe.name = "Recipe_SupremeAbomination";
		// The crafted output is the ItemDrop component on the supreme prefab, so that prefab must
		// carry one; the same component supplies the shared data edited further down.
		recipe.m_item = PrefabSetup._supremeAbomination.GetComponent<ItemDrop>();
		// One item per craft, and a quality result multiplier of 1 leaves that amount unscaled.
		recipe.m_amount = 1;
		recipe.m_enabled = true;
		recipe.m_qualityResultAmountMultiplier = 1;
		// Crafting is tied to the cursed trunk's CraftingStation component. GetComponent returns
		// null if the trunk prefab lacks that component, so the trunk must carry it.
		recipe.m_craftingStation = PrefabSetup._cursedTrunk.GetComponent<CraftingStation>();
		recipe.m_repairStation = null;
		// Level 1 is the base station level, so the trunk needs no extensions for this recipe.
		recipe.m_minStationLevel = 1;
		// With this false, all three requirements below must be met.
		// m_extraAmountOnlyOneIngredient only applies when the flag is true, which is why each
		// entry sets it to 0.
		recipe.m_requireOnlyOneIngredient = false;
		// Costs one enhanced abomination, five TrophyAbomination and one SurtlingCore, each with
		// amountPerLevel 1 and recover set. Example: a player at the cursed trunk holding 1
		// enhanced abomination, 5 trophies and 1 core has exactly enough for one supreme
		// abomination, and all seven items are consumed.
		recipe.m_resources = new[]
		{
			new Piece.Requirement
			{
				// The enhanced tier comes straight from PrefabSetup, while the vanilla trophy and
				// the core below are looked up by name. Those two names must already be registered
				// in objectDB when this runs.
				m_resItem = PrefabSetup._enhancedAbomination.GetComponent<ItemDrop>(),
				m_amount = 1,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			},
			new Piece.Requirement
			{
				m_resItem = objectDB.GetItemPrefab("TrophyAbomination").GetComponent<ItemDrop>(),
				m_amount = 5,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			},
			new Piece.Requirement
			{
				m_resItem = objectDB.GetItemPrefab("SurtlingCore").GetComponent<ItemDrop>(),
				m_amount = 1,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			}
		};
		// Added only after every field and requirement is filled in, so AddRecipe receives the
		// finished recipe; its return value is ignored.
		_ = objectDB.AddRecipe(recipe);

		// Holds the shared data by reference. Writing m_description through this variable changes
		// the description on the prefab's item data itself, and the handler below keeps writing to
		// that same object.
		ItemData.SharedData? abominationSharedData = PrefabSetup._supremeAbomination.GetComponent<ItemDrop>().m_itemData.m_shared;
		// Snapshot of the description before any bonus text. The first write and every handler run
		// start from this snapshot, so the suffix replaces the old one instead of stacking.
		// Example: base text T with the setting at 10 becomes T, two line breaks, then an orange
		// "+10 Woodcutting Skill"; a later change to 15 gives T plus "+15 Woodcutting Skill", not
		// both lines.
		string? abominationDescriptionRef = abominationSharedData.m_description;

		// The flag is read once, when this method runs. Changing it afterwards swaps neither the
		// label nor the subscription.
		if (Plugin._hasLumberjackingMod)
		{
			// The lambda captures the shared data and the snapshot, so both stay reachable for as
			// long as the setting's event holds the handler. Each later value change re-renders
			// the line with the lumberjacking label.
			SupremeWoodcuttingBonus.SettingChanged += (_, _) =>
			{
				abominationSharedData.m_description =
					abominationDescriptionRef + string.Format("\n\n<color=orange>+{0} Lumberjacking Skill</color>",
						SupremeWoodcuttingBonus.Value);
			};

			// Immediate write, so the description shows the current value before the setting ever
			// changes; subscribing alone would leave the bare base text until the first change.
			abominationSharedData.m_description = abominationDescriptionRef +
			                                      string.Format("\n\n<color=orange>+{0} Lumberjacking Skill</color>",
				                                      SupremeWoodcuttingBonus.Value);
		}
		else
		{
			// Same setting as the other branch; only the word Woodcutting replaces Lumberjacking
			// in the text.
			SupremeWoodcuttingBonus.SettingChanged += (_, _) =>
			{
				abominationSharedData.m_description = abominationDescriptionRef +
				                                      string.Format("\n\n<color=orange>+{0} Woodcutting Skill</color>",
					                                      SupremeWoodcuttingBonus.Value);
			};

			// Initial render for the vanilla label, built from the same snapshot the handler uses,
			// so the first change produces the same layout.
			abominationSharedData.m_description = abominationDescriptionRef +
			                                      string.Format("\n\n<color=orange>+{0} Woodcutting Skill</color>",
				                                      SupremeWoodcuttingBonus.Value);
		}
	}

	/// <summary>
	/// Supreme blob, with TrophyBlob as the bulk ingredient and a Blocking bonus line. There is no
	/// mod branch. Growth subscribes to SupremeBlockingBonus too when the fermenting mod is absent,
	/// so a single change to that setting raises both handlers.
	/// </summary>
	private static void Blob(ObjectDB objectDB)
	{
		_ = objectDB.AddClonedObject(PrefabSetup._supremeBlob);

		// Skipped quietly when no network scene exists; the object database above still has the
		// blob.
		if (zScene) _ = zScene.AddClonedObject(PrefabSetup._supremeBlob);

		Recipe recipe = ScriptableObject.CreateInstance<Recipe>();
		recipe.name = "Recipe_SupremeBlob";
		recipe.m_item = PrefabSetup._supremeBlob.GetComponent<ItemDrop>();
		recipe.m_amount = 1;
		recipe.m_enabled = true;
		recipe.m_qualityResultAmountMultiplier = 1;
		recipe.m_craftingStation = PrefabSetup._cursedTrunk.GetComponent<CraftingStation>();
		recipe.m_repairStation = null;
		recipe.m_minStationLevel = 1;
		recipe.m_requireOnlyOneIngredient = false;
		recipe.m_resources = new[]
		{
			new Piece.Requirement
			{
				// Needs one enhanced blob, so the enhanced tier must already be crafted before the
				// supreme one can be.
				m_resItem = PrefabSetup._enhancedBlob.GetComponent<ItemDrop>(),
				m_amount = 1,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			},
			new Piece.Requirement
			{
				m_resItem = objectDB.GetItemPrefab("TrophyBlob").GetComponent<ItemDrop>(),
				m_amount = 5,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			},
			new Piece.Requirement
			{
				m_resItem = objectDB.GetItemPrefab("SurtlingCore").GetComponent<ItemDrop>(),
				m_amount = 1,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			}
		};
		// The recipe goes in only after its three requirements are set: enhanced blob ×1,
		// TrophyBlob ×5, SurtlingCore ×1.
		_ = objectDB.AddRecipe(recipe);

		ItemData.SharedData? blobSharedData = PrefabSetup._supremeBlob.GetComponent<ItemDrop>().m_itemData.m_shared;
		// Base text saved once, so each blocking-setting change rebuilds from it and never from an
		// already suffixed description.
		string? blobDescriptionRef = blobSharedData.m_description;

		// Runs on every change of the blocking setting for as long as the event keeps the handler;
		// it only reassigns text and touches no recipe or prefab registration.
		SupremeBlockingBonus.SettingChanged += (_, _) =>
		{
			blobSharedData.m_description = blobDescriptionRef + string.Format("\n\n<color=orange>+{0} Blocking Skill</color>",
				SupremeBlockingBonus.Value);
		};

		// Example: with SupremeBlockingBonus at 5, the description ends with two newlines and an
		// orange "+5 Blocking Skill".
		blobSharedData.m_description = blobDescriptionRef + string.Format("\n\n<color=orange>+{0} Blocking Skill</color>",
			SupremeBlockingBonus.Value);
	}

	/// <summary>
	/// Supreme boar, crafted from one enhanced boar, five TrophyBoar and a surtling core, with a
	/// Sneak bonus line. Tick's fallback branch subscribes to the same SupremeSneakBonus setting,
	/// so the two descriptions move together when the tenacity mod is absent.
	/// </summary>
	private static void Boar(ObjectDB objectDB)
	{
		_ = objectDB.AddClonedObject(PrefabSetup._supremeBoar);

		// Optional scene registration; a missing scene leaves the item in the database only.
		if (zScene) _ = zScene.AddClonedObject(PrefabSetup._supremeBoar);

		Recipe recipe = ScriptableObject.CreateInstance<Recipe>();
		recipe.name = "Recipe_SupremeBoar";
		recipe.m_item = PrefabSetup._supremeBoar.GetComponent<ItemDrop>();
		recipe.m_amount = 1;
		recipe.m_enabled = true;
		recipe.m_qualityResultAmountMultiplier = 1;
		recipe.m_craftingStation = PrefabSetup._cursedTrunk.GetComponent<CraftingStation>();
		recipe.m_repairStation = null;
		recipe.m_minStationLevel = 1;
		recipe.m_requireOnlyOneIngredient = false;
		recipe.m_resources = new[]
		{
			new Piece.Requirement
			{
				// The enhanced boar is taken from PrefabSetup by reference rather than looked up
				// by name like the trophy and core.
				m_resItem = PrefabSetup._enhancedBoar.GetComponent<ItemDrop>(),
				m_amount = 1,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			},
			new Piece.Requirement
			{
				m_resItem = objectDB.GetItemPrefab("TrophyBoar").GetComponent<ItemDrop>(),
				m_amount = 5,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			},
			new Piece.Requirement
			{
				m_resItem = objectDB.GetItemPrefab("SurtlingCore").GetComponent<ItemDrop>(),
				m_amount = 1,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			}
		};
		_ = objectDB.AddRecipe(recipe);

		// Same role as the other helpers' shared-data local: a live reference into the boar
		// prefab's item data.
		ItemData.SharedData? boarSharedData = PrefabSetup._supremeBoar.GetComponent<ItemDrop>().m_itemData.m_shared;
		// Named descriptionRef without the creature prefix, unlike its siblings; it is still the
		// unsuffixed snapshot that every rebuild starts from.
		string? descriptionRef = boarSharedData.m_description;

		// Re-renders from the snapshot on each sneak change, so the text always carries exactly
		// one Sneak line.
		SupremeSneakBonus.SettingChanged += (_, _) =>
		{
			boarSharedData.m_description =
				descriptionRef + string.Format("\n\n<color=orange>+{0} Sneak Skill</color>",
					SupremeSneakBonus.Value);
		};

		// First render. Example: a sneak value of 3 makes the text end in "+3 Sneak Skill".
		boarSharedData.m_description = descriptionRef +
		                               string.Format("\n\n<color=orange>+{0} Sneak Skill</color>",
			                               SupremeSneakBonus.Value);
	}

	/// <summary>
	/// Supreme cultist. When Plugin reports the jewelcrafting mod it shows and tracks
	/// SupremeJewelcraftingBonus; otherwise SupremeBloodMagicBonus. Unlike the abomination, each
	/// branch subscribes to a different setting, so only the chosen setting's changes reach this
	/// description.
	/// </summary>
	private static void Cultist(ObjectDB objectDB)
	{
		_ = objectDB.AddClonedObject(PrefabSetup._supremeCultist);

		// As in the other helpers, the network scene is optional.
		if (zScene) _ = zScene.AddClonedObject(PrefabSetup._supremeCultist);

		Recipe recipe = ScriptableObject.CreateInstance<Recipe>();
		recipe.name = "Recipe_SupremeCultist";
		recipe.m_item = PrefabSetup._supremeCultist.GetComponent<ItemDrop>();
		recipe.m_amount = 1;
		recipe.m_enabled = true;
		recipe.m_qualityResultAmountMultiplier = 1;
		recipe.m_craftingStation = PrefabSetup._cursedTrunk.GetComponent<CraftingStation>();
		recipe.m_repairStation = null;
		recipe.m_minStationLevel = 1;
		recipe.m_requireOnlyOneIngredient = false;
		recipe.m_resources = new[]
		{
			new Piece.Requirement
			{
				// One enhanced cultist, then five TrophyCultist and a SurtlingCore, all required
				// together.
				m_resItem = PrefabSetup._enhancedCultist.GetComponent<ItemDrop>(),
				m_amount = 1,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			},
			new Piece.Requirement
			{
				m_resItem = objectDB.GetItemPrefab("TrophyCultist").GetComponent<ItemDrop>(),
				m_amount = 5,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			},
			new Piece.Requirement
			{
				m_resItem = objectDB.GetItemPrefab("SurtlingCore").GetComponent<ItemDrop>(),
				m_amount = 1,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			}
		};
		// Returned value discarded; only the side effect on objectDB matters.
		_ = objectDB.AddRecipe(recipe);

		ItemData.SharedData? cultistSharedData = PrefabSetup._supremeCultist.GetComponent<ItemDrop>().m_itemData.m_shared;
		// Unsuffixed text held for both branches; only one of them ever uses it.
		string? cultistDescriptionRef = cultistSharedData.m_description;

		// Decided once. The setting of the branch not taken gets no handler from this method, so
		// changing it later leaves this description alone.
		if (Plugin._hasJewelcraftingMod)
		{
			// Jewelcrafting branch: the handler and the initial write use the same format and
			// setting, so the first change produces the same layout as the initial text.
			SupremeJewelcraftingBonus.SettingChanged += (_, _) =>
			{
				cultistSharedData.m_description = cultistDescriptionRef +
				                                  string.Format("\n\n<color=orange>+{0} Jewelcrafting Skill</color>",
					                                  SupremeJewelcraftingBonus.Value);
			};

			cultistSharedData.m_description = cultistDescriptionRef +
			                                  string.Format("\n\n<color=orange>+{0} Jewelcrafting Skill</color>",
				                                  SupremeJewelcraftingBonus.Value);
		}
		else
		{
			// SkeletonPoison subscribes to this same Blood Magic setting, so one change updates
			// both items when the jewelcrafting mod is absent.
			SupremeBloodMagicBonus.SettingChanged += (_, _) =>
			{
				cultistSharedData.m_description = cultistDescriptionRef +
				                                  string.Format("\n\n<color=orange>+{0} Blood Magic Skill</color>",
					                                  SupremeBloodMagicBonus.Value);
			};

			// Fallback render, for example "+8 Blood Magic Skill" when the setting is 8.
			cultistSharedData.m_description = cultistDescriptionRef +
			                                  string.Format("\n\n<color=orange>+{0} Blood Magic Skill</color>",
				                                  SupremeBloodMagicBonus.Value);
		}
	}

	/// <summary>
	/// Supreme deathsquito. The vitality mod flag selects SupremeVitalityBonus; otherwise it shows
	/// Crossbows and subscribes to SupremeCrossbowsBonus, which Wraith also uses, so in that case
	/// one crossbows change rewrites both descriptions.
	/// </summary>
	private static void Deathsquito(ObjectDB objectDB)
	{
		_ = objectDB.AddClonedObject(PrefabSetup._supremeDeathsquito);

		// Scene step is conditional; the database registration above is not.
		if (zScene) _ = zScene.AddClonedObject(PrefabSetup._supremeDeathsquito);

		Recipe recipe = ScriptableObject.CreateInstance<Recipe>();
		recipe.name = "Recipe_SupremeDeathsquito";
		recipe.m_item = PrefabSetup._supremeDeathsquito.GetComponent<ItemDrop>();
		recipe.m_amount = 1;
		recipe.m_enabled = true;
		recipe.m_qualityResultAmountMultiplier = 1;
		recipe.m_craftingStation = PrefabSetup._cursedTrunk.GetComponent<CraftingStation>();
		recipe.m_repairStation = null;
		recipe.m_minStationLevel = 1;
		recipe.m_requireOnlyOneIngredient = false;
		recipe.m_resources = new[]
		{
			new Piece.Requirement
			{
				// The enhanced deathsquito must exist as a prefab in PrefabSetup; its ItemDrop is
				// the first of three ingredients.
				m_resItem = PrefabSetup._enhancedDeathsquito.GetComponent<ItemDrop>(),
				m_amount = 1,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			},
			new Piece.Requirement
			{
				m_resItem = objectDB.GetItemPrefab("TrophyDeathsquito").GetComponent<ItemDrop>(),
				m_amount = 5,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			},
			new Piece.Requirement
			{
				m_resItem = objectDB.GetItemPrefab("SurtlingCore").GetComponent<ItemDrop>(),
				m_amount = 1,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			}
		};
		// Registers the finished recipe; the crafting station and level were fixed above.
		_ = objectDB.AddRecipe(recipe);

		ItemData.SharedData? deathsquitoSharedData = PrefabSetup._supremeDeathsquito.GetComponent<ItemDrop>().m_itemData.m_shared;
		// Snapshot taken before either branch writes, so both branches append to the same base
		// text.
		string? deathsquitoDescriptionRef = deathsquitoSharedData.m_description;

		// Branch chosen once at setup time from the Plugin flag.
		if (Plugin._hasVitalityMod)
		{
			// Vitality branch: each change replaces the old Vitality line rather than adding a
			// second one.
			SupremeVitalityBonus.SettingChanged += (_, _) =>
			{
				deathsquitoSharedData.m_description = deathsquitoDescriptionRef +
				                                      string.Format("\n\n<color=orange>+{0} Vitality Skill</color>",
					                                      SupremeVitalityBonus.Value);
			};

			deathsquitoSharedData.m_description = deathsquitoDescriptionRef +
			                                      string.Format("\n\n<color=orange>+{0} Vitality Skill</color>",
				                                      SupremeVitalityBonus.Value);
		}
		else
		{
			// Crossbows fallback; the handler stays subscribed for as long as the setting's event
			// holds it.
			SupremeCrossbowsBonus.SettingChanged += (_, _) =>
			{
				deathsquitoSharedData.m_description = deathsquitoDescriptionRef +
				                                      string.Format("\n\n<color=orange>+{0} Crossbows Skill</color>",
					                                      SupremeCrossbowsBonus.Value);
			};

			// Example: a crossbows value of 12 ends the text in "+12 Crossbows Skill".
			deathsquitoSharedData.m_description = deathsquitoDescriptionRef +
			                                      string.Format("\n\n<color=orange>+{0} Crossbows Skill</color>",
				                                      SupremeCrossbowsBonus.Value);
		}
	}

	/// <summary>
	/// Supreme deer, crafted from one enhanced deer, five TrophyDeer and a surtling core, with a
	/// Knives bonus line and no mod branch. Wolf falls back to the same SupremeKnivesBonus when the
	/// ranching mod is missing, so that setting can feed two descriptions.
	/// </summary>
	private static void Deer(ObjectDB objectDB)
	{
		_ = objectDB.AddClonedObject(PrefabSetup._supremeDeer);

		// Registers with the network scene only when one exists.
		if (zScene) _ = zScene.AddClonedObject(PrefabSetup._supremeDeer);

		Recipe recipe = ScriptableObject.CreateInstance<Recipe>();
		recipe.name = "Recipe_SupremeDeer";
		recipe.m_item = PrefabSetup._supremeDeer.GetComponent<ItemDrop>();
		recipe.m_amount = 1;
		recipe.m_enabled = true;
		recipe.m_qualityResultAmountMultiplier = 1;
		recipe.m_craftingStation = PrefabSetup._cursedTrunk.GetComponent<CraftingStation>();
		recipe.m_repairStation = null;
		recipe.m_minStationLevel = 1;
		recipe.m_requireOnlyOneIngredient = false;
		recipe.m_resources = new[]
		{
			new Piece.Requirement
			{
				// The enhanced deer is consumed as part of the upgrade, alongside the vanilla
				// trophies.
				m_resItem = PrefabSetup._enhancedDeer.GetComponent<ItemDrop>(),
				m_amount = 1,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			},
			new Piece.Requirement
			{
				m_resItem = objectDB.GetItemPrefab("TrophyDeer").GetComponent<ItemDrop>(),
				m_amount = 5,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			},
			new Piece.Requirement
			{
				m_resItem = objectDB.GetItemPrefab("SurtlingCore").GetComponent<ItemDrop>(),
				m_amount = 1,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			}
		};
		// The recipe is complete at this point: the output is one supreme deer at the cursed
		// trunk, station level 1.
		_ = objectDB.AddRecipe(recipe);

		ItemData.SharedData? deerSharedData = PrefabSetup._supremeDeer.GetComponent<ItemDrop>().m_itemData.m_shared;
		// Saved before any write so knives changes rebuild from clean text.
		string? deerDescriptionRef = deerSharedData.m_description;

		// Each knives change reassigns the whole description from the snapshot, keeping exactly
		// one bonus line.
		SupremeKnivesBonus.SettingChanged += (_, _) =>
		{
			deerSharedData.m_description = deerDescriptionRef +
			                               string.Format("\n\n<color=orange>+{0} Knives Skill</color>",
				                               SupremeKnivesBonus.Value);
		};

		// Example: knives at 4 gives "+4 Knives Skill" under two blank-line breaks.
		deerSharedData.m_description = deerDescriptionRef +
		                               string.Format("\n\n<color=orange>+{0} Knives Skill</color>",
			                               SupremeKnivesBonus.Value);
	}

	/// <summary>
	/// Supreme draugr, with TrophyDraugr as the bulk cost and an Axes bonus line. SupremeAxesBonus
	/// also drives Dvergr when the cooking mod is absent, so one axes change can fire two handlers.
	/// </summary>
	private static void Draugr(ObjectDB objectDB)
	{
		_ = objectDB.AddClonedObject(PrefabSetup._supremeDraugr);

		// Optional scene step, as in every helper here.
		if (zScene) _ = zScene.AddClonedObject(PrefabSetup._supremeDraugr);

		Recipe recipe = ScriptableObject.CreateInstance<Recipe>();
		recipe.name = "Recipe_SupremeDraugr";
		recipe.m_item = PrefabSetup._supremeDraugr.GetComponent<ItemDrop>();
		recipe.m_amount = 1;
		recipe.m_enabled = true;
		recipe.m_qualityResultAmountMultiplier = 1;
		recipe.m_craftingStation = PrefabSetup._cursedTrunk.GetComponent<CraftingStation>();
		recipe.m_repairStation = null;
		recipe.m_minStationLevel = 1;
		recipe.m_requireOnlyOneIngredient = false;
		recipe.m_resources = new[]
		{
			new Piece.Requirement
			{
				// One enhanced draugr is the first requirement; the other two are looked up in
				// objectDB by name.
				m_resItem = PrefabSetup._enhancedDraugr.GetComponent<ItemDrop>(),
				m_amount = 1,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			},
			new Piece.Requirement
			{
				m_resItem = objectDB.GetItemPrefab("TrophyDraugr").GetComponent<ItemDrop>(),
				m_amount = 5,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			},
			new Piece.Requirement
			{
				m_resItem = objectDB.GetItemPrefab("SurtlingCore").GetComponent<ItemDrop>(),
				m_amount = 1,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			}
		};
		// Recipe registration; its return value is discarded.
		_ = objectDB.AddRecipe(recipe);

		ItemData.SharedData? draugrSharedData = PrefabSetup._supremeDraugr.GetComponent<ItemDrop>().m_itemData.m_shared;
		// Base text kept for both the first write and all later rebuilds.
		string? draugrDescriptionRef = draugrSharedData.m_description;

		// The handler rebuilds from the saved base, so an axes value changed from 5 to 7 replaces
		// "+5" with "+7" instead of appending a second line.
		SupremeAxesBonus.SettingChanged += (_, _) =>
		{
			draugrSharedData.m_description = draugrDescriptionRef + string.Format("\n\n<color=orange>+{0} Axes Skill</color>",
				SupremeAxesBonus.Value);
		};

		// Initial render with the current axes value.
		draugrSharedData.m_description = draugrDescriptionRef + string.Format("\n\n<color=orange>+{0} Axes Skill</color>",
			SupremeAxesBonus.Value);
	}

	/// <summary>
	/// Supreme draugr elite, with a Bows bonus line and no mod branch. Hatchling uses the same
	/// SupremeBowsBonus when the mining mod is missing, so both follow that setting.
	/// </summary>
	private static void DraugrElite(ObjectDB objectDB)
	{
		_ = objectDB.AddClonedObject(PrefabSetup._supremeDraugrElite);

		// Database registration above always happens; scene registration only with a loaded scene.
		if (zScene) _ = zScene.AddClonedObject(PrefabSetup._supremeDraugrElite);

		Recipe recipe = ScriptableObject.CreateInstance<Recipe>();
		recipe.name = "Recipe_SupremeDraugrElite";
		recipe.m_item = PrefabSetup._supremeDraugrElite.GetComponent<ItemDrop>();
		recipe.m_amount = 1;
		recipe.m_enabled = true;
		recipe.m_qualityResultAmountMultiplier = 1;
		recipe.m_craftingStation = PrefabSetup._cursedTrunk.GetComponent<CraftingStation>();
		recipe.m_repairStation = null;
		recipe.m_minStationLevel = 1;
		recipe.m_requireOnlyOneIngredient = false;
		recipe.m_resources = new[]
		{
			new Piece.Requirement
			{
				// The elite's own enhanced tier is required, not the plain draugr's.
				m_resItem = PrefabSetup._enhancedDraugrElite.GetComponent<ItemDrop>(),
				m_amount = 1,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			},
			new Piece.Requirement
			{
				m_resItem = objectDB.GetItemPrefab("TrophyDraugrElite").GetComponent<ItemDrop>(),
				m_amount = 5,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			},
			new Piece.Requirement
			{
				m_resItem = objectDB.GetItemPrefab("SurtlingCore").GetComponent<ItemDrop>(),
				m_amount = 1,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			}
		};
		// The finished recipe is added; the requirements are enhanced elite ×1, TrophyDraugrElite
		// ×5, SurtlingCore ×1.
		_ = objectDB.AddRecipe(recipe);

		// Reference into the elite prefab's item data, split over two lines; later writes land on
		// that prefab's description.
		ItemData.SharedData? draugrEliteSharedData =
			PrefabSetup._supremeDraugrElite.GetComponent<ItemDrop>().m_itemData.m_shared;

		// Unsuffixed description kept for rebuilds.
		string? draugrEliteDescriptionRef = draugrEliteSharedData.m_description;

		// Bows changes rebuild the text from the snapshot, so only one Bows line is ever present.
		SupremeBowsBonus.SettingChanged += (_, _) =>
		{
			draugrEliteSharedData.m_description = draugrEliteDescriptionRef +
			                                      string.Format("\n\n<color=orange>+{0} Bows Skill</color>",
				                                      SupremeBowsBonus.Value);
		};

		// Example: bows at 6 ends the description in "+6 Bows Skill".
		draugrEliteSharedData.m_description = draugrEliteDescriptionRef +
		                                      string.Format("\n\n<color=orange>+{0} Bows Skill</color>",
			                                      SupremeBowsBonus.Value);
	}

	/// <summary>
	/// Supreme female draugr, with TrophyDraugrFem as the bulk ingredient and a Polearms bonus
	/// line. SeekerBrute subscribes to the same SupremePolearmsBonus when the pack-horse mod is
	/// absent, so one polearms change can update two items.
	/// </summary>
	private static void DraugrFem(ObjectDB objectDB)
	{
		_ = objectDB.AddClonedObject(PrefabSetup._supremeDraugrFem);

		// Conditional scene registration.
		if (zScene) _ = zScene.AddClonedObject(PrefabSetup._supremeDraugrFem);

		Recipe recipe = ScriptableObject.CreateInstance<Recipe>();
		recipe.name = "Recipe_SupremeDraugrFem";
		recipe.m_item = PrefabSetup._supremeDraugrFem.GetComponent<ItemDrop>();
		recipe.m_amount = 1;
		recipe.m_enabled = true;
		recipe.m_qualityResultAmountMultiplier = 1;
		recipe.m_craftingStation = PrefabSetup._cursedTrunk.GetComponent<CraftingStation>();
		recipe.m_repairStation = null;
		recipe.m_minStationLevel = 1;
		recipe.m_requireOnlyOneIngredient = false;
		recipe.m_resources = new[]
		{
			new Piece.Requirement
			{
				// The enhanced female draugr is the single first ingredient.
				m_resItem = PrefabSetup._enhancedDraugrFem.GetComponent<ItemDrop>(),
				m_amount = 1,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			},
			new Piece.Requirement
			{
				m_resItem = objectDB.GetItemPrefab("TrophyDraugrFem").GetComponent<ItemDrop>(),
				m_amount = 5,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			},
			new Piece.Requirement
			{
				m_resItem = objectDB.GetItemPrefab("SurtlingCore").GetComponent<ItemDrop>(),
				m_amount = 1,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			}
		};
		// Registers the recipe after all of its fields are set.
		_ = objectDB.AddRecipe(recipe);

		// Live reference into the prefab's shared item data.
		ItemData.SharedData? draugrFemSharedData =
			PrefabSetup._supremeDraugrFem.GetComponent<ItemDrop>().m_itemData.m_shared;

		// Base text from before the Polearms line is added.
		string? draugrFemDescriptionRef = draugrFemSharedData.m_description;

		// Replaces the Polearms line on every change, using the saved base.
		SupremePolearmsBonus.SettingChanged += (_, _) =>
		{
			draugrFemSharedData.m_description = draugrFemDescriptionRef +
			                                    string.Format("\n\n<color=orange>+{0} Polearms Skill</color>",
				                                    SupremePolearmsBonus.Value);
		};

		// Example: polearms at 2 gives "+2 Polearms Skill".
		draugrFemSharedData.m_description = draugrFemDescriptionRef +
		                                    string.Format("\n\n<color=orange>+{0} Polearms Skill</color>",
			                                    SupremePolearmsBonus.Value);
	}

	/// <summary>
	/// Supreme dvergr. With the cooking mod it shows and tracks SupremeCookingBonus; otherwise it
	/// shows Axes and shares SupremeAxesBonus with Draugr, so an axes change then updates both
	/// trophies.
	/// </summary>
	private static void Dvergr(ObjectDB objectDB)
	{
		_ = objectDB.AddClonedObject(PrefabSetup._supremeDvergr);

		// Scene step skipped when no network scene is present.
		if (zScene) _ = zScene.AddClonedObject(PrefabSetup._supremeDvergr);

		Recipe recipe = ScriptableObject.CreateInstance<Recipe>();
		recipe.name = "Recipe_SupremeDvergr";
		recipe.m_item = PrefabSetup._supremeDvergr.GetComponent<ItemDrop>();
		recipe.m_amount = 1;
		recipe.m_enabled = true;
		recipe.m_qualityResultAmountMultiplier = 1;
		recipe.m_craftingStation = PrefabSetup._cursedTrunk.GetComponent<CraftingStation>();
		recipe.m_repairStation = null;
		recipe.m_minStationLevel = 1;
		recipe.m_requireOnlyOneIngredient = false;
		recipe.m_resources = new[]
		{
			new Piece.Requirement
			{
				// The enhanced dvergr is the first requirement; TrophyDvergr ×5 and SurtlingCore
				// follow.
				m_resItem = PrefabSetup._enhancedDvergr.GetComponent<ItemDrop>(),
				m_amount = 1,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			},
			new Piece.Requirement
			{
				m_resItem = objectDB.GetItemPrefab("TrophyDvergr").GetComponent<ItemDrop>(),
				m_amount = 5,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			},
			new Piece.Requirement
			{
				m_resItem = objectDB.GetItemPrefab("SurtlingCore").GetComponent<ItemDrop>(),
				m_amount = 1,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			}
		};
		// Adds the recipe to the database; the return value is unused.
		_ = objectDB.AddRecipe(recipe);

		ItemData.SharedData? dvergrSharedData = PrefabSetup._supremeDvergr.GetComponent<ItemDrop>().m_itemData.m_shared;
		// One snapshot serves whichever branch runs.
		string? dvergrDescriptionRef = dvergrSharedData.m_description;

		// Flag read once; the description keeps the skill chosen here for the rest of the session.
		if (Plugin._hasCookingMod)
		{
			// Cooking branch: each cooking change rebuilds from the snapshot.
			SupremeCookingBonus.SettingChanged += (_, _) =>
			{
				dvergrSharedData.m_description = dvergrDescriptionRef +
				                                 string.Format("\n\n<color=orange>+{0} Cooking Skill</color>",
					                                 SupremeCookingBonus.Value);
			};

			dvergrSharedData.m_description = dvergrDescriptionRef +
			                                 string.Format("\n\n<color=orange>+{0} Cooking Skill</color>",
				                                 SupremeCookingBonus.Value);
		}
		else
		{
			// Axes fallback: this is a second handler on the axes setting alongside Draugr's.
			SupremeAxesBonus.SettingChanged += (_, _) =>
			{
				dvergrSharedData.m_description = dvergrDescriptionRef +
				                                 string.Format("\n\n<color=orange>+{0} Axes Skill</color>",
					                                 SupremeAxesBonus.Value);
			};

			// Example: axes at 5 ends the text in "+5 Axes Skill".
			dvergrSharedData.m_description = dvergrDescriptionRef +
			                                 string.Format("\n\n<color=orange>+{0} Axes Skill</color>",
				                                 SupremeAxesBonus.Value);
		}
	}

	/// <summary>
	/// Supreme fenring. The farming mod flag selects SupremeFarmingBonus; otherwise it uses
	/// SupremeFistBonus, which Greydwarf's fallback also subscribes to, so without both mods the
	/// two trophies follow one fist setting.
	/// </summary>
	private static void Fenring(ObjectDB objectDB)
	{
		_ = objectDB.AddClonedObject(PrefabSetup._supremeFenring);

		// Optional network scene registration.
		if (zScene) _ = zScene.AddClonedObject(PrefabSetup._supremeFenring);

		Recipe recipe = ScriptableObject.CreateInstance<Recipe>();
		recipe.name = "Recipe_SupremeFenring";
		recipe.m_item = PrefabSetup._supremeFenring.GetComponent<ItemDrop>();
		recipe.m_amount = 1;
		recipe.m_enabled = true;
		recipe.m_qualityResultAmountMultiplier = 1;
		recipe.m_craftingStation = PrefabSetup._cursedTrunk.GetComponent<CraftingStation>();
		recipe.m_repairStation = null;
		recipe.m_minStationLevel = 1;
		recipe.m_requireOnlyOneIngredient = false;
		recipe.m_resources = new[]
		{
			new Piece.Requirement
			{
				// The enhanced fenring is required once; the other ingredients come from objectDB
				// by name.
				m_resItem = PrefabSetup._enhancedFenring.GetComponent<ItemDrop>(),
				m_amount = 1,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			},
			new Piece.Requirement
			{
				m_resItem = objectDB.GetItemPrefab("TrophyFenring").GetComponent<ItemDrop>(),
				m_amount = 5,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			},
			new Piece.Requirement
			{
				m_resItem = objectDB.GetItemPrefab("SurtlingCore").GetComponent<ItemDrop>(),
				m_amount = 1,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			}
		};
		// The recipe is registered once its requirement array is built.
		_ = objectDB.AddRecipe(recipe);

		ItemData.SharedData? fenringSharedData = PrefabSetup._supremeFenring.GetComponent<ItemDrop>().m_itemData.m_shared;
		// Clean text saved for the rebuilds below.
		string? fenringDescriptionRef = fenringSharedData.m_description;

		// Only one branch subscribes; the other setting never touches this description.
		if (Plugin._hasFarmingMod)
		{
			// Farming branch handler; it replaces the line rather than adding to it.
			SupremeFarmingBonus.SettingChanged += (_, _) =>
			{
				fenringSharedData.m_description = fenringDescriptionRef +
				                                  string.Format("\n\n<color=orange>+{0} Farming Skill</color>",
					                                  SupremeFarmingBonus.Value);
			};

			fenringSharedData.m_description = fenringDescriptionRef +
			                                  string.Format("\n\n<color=orange>+{0} Farming Skill</color>",
				                                  SupremeFarmingBonus.Value);
		}
		else
		{
			// Fist fallback; each fist change rebuilds from the saved base.
			SupremeFistBonus.SettingChanged += (_, _) =>
			{
				fenringSharedData.m_description = fenringDescriptionRef + string.Format("\n\n<color=orange>+{0} Fist Skill</color>",
					SupremeFistBonus.Value);
			};

			// Example: fist at 10 gives "+10 Fist Skill".
			fenringSharedData.m_description = fenringDescriptionRef + string.Format("\n\n<color=orange>+{0} Fist Skill</color>",
				SupremeFistBonus.Value);
		}
	}

	/// <summary>
	/// Supreme frost troll. With the hunting mod it tracks SupremeHuntingBonus; otherwise
	/// SupremeWoodcuttingBonus, the same setting the abomination always uses, so without that mod
	/// one woodcutting change rewrites both.
	/// </summary>
	private static void FrostTroll(ObjectDB objectDB)
	{
		_ = objectDB.AddClonedObject(PrefabSetup._supremeFrostTroll);

		// Scene registration only with a live scene.
		if (zScene) _ = zScene.AddClonedObject(PrefabSetup._supremeFrostTroll);

		Recipe recipe = ScriptableObject.CreateInstance<Recipe>();
		recipe.name = "Recipe_SupremeFrostTroll";
		recipe.m_item = PrefabSetup._supremeFrostTroll.GetComponent<ItemDrop>();
		recipe.m_amount = 1;
		recipe.m_enabled = true;
		recipe.m_qualityResultAmountMultiplier = 1;
		recipe.m_craftingStation = PrefabSetup._cursedTrunk.GetComponent<CraftingStation>();
		recipe.m_repairStation = null;
		recipe.m_minStationLevel = 1;
		recipe.m_requireOnlyOneIngredient = false;
		recipe.m_resources = new[]
		{
			new Piece.Requirement
			{
				// The enhanced frost troll comes first in the cost list.
				m_resItem = PrefabSetup._enhancedFrostTroll.GetComponent<ItemDrop>(),
				m_amount = 1,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			},
			new Piece.Requirement
			{
				m_resItem = objectDB.GetItemPrefab("TrophyFrostTroll").GetComponent<ItemDrop>(),
				m_amount = 5,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			},
			new Piece.Requirement
			{
				m_resItem = objectDB.GetItemPrefab("SurtlingCore").GetComponent<ItemDrop>(),
				m_amount = 1,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			}
		};
		// Recipe added after setup; the output is one supreme frost troll.
		_ = objectDB.AddRecipe(recipe);

		// Reference into the frost troll prefab's shared item data.
		ItemData.SharedData? frostTrollSharedData =
			PrefabSetup._supremeFrostTroll.GetComponent<ItemDrop>().m_itemData.m_shared;

		// Unsuffixed base text used by both branches.
		string? frostTrollDescriptionRef = frostTrollSharedData.m_description;

		// Chosen once from the Plugin flag when this runs.
		if (Plugin._hasHuntingMod)
		{
			// Hunting handler: it re-renders on each change of the hunting setting.
			SupremeHuntingBonus.SettingChanged += (_, _) =>
			{
				frostTrollSharedData.m_description = frostTrollDescriptionRef +
				                                     string.Format("\n\n<color=orange>+{0} Hunting Skill</color>",
					                                     SupremeHuntingBonus.Value);
			};

			frostTrollSharedData.m_description = frostTrollDescriptionRef +
			                                     string.Format("\n\n<color=orange>+{0} Hunting Skill</color>",
				                                     SupremeHuntingBonus.Value);
		}
		else
		{
			// Woodcutting fallback, labelled Woodcutting even when the abomination is labelled
			// Lumberjacking, since that label depends on a different flag.
			SupremeWoodcuttingBonus.SettingChanged += (_, _) =>
			{
				frostTrollSharedData.m_description = frostTrollDescriptionRef +
				                                     string.Format("\n\n<color=orange>+{0} Woodcutting Skill</color>",
					                                     SupremeWoodcuttingBonus.Value);
			};

			// Example: woodcutting at 7 gives "+7 Woodcutting Skill".
			frostTrollSharedData.m_description = frostTrollDescriptionRef +
			                                     string.Format("\n\n<color=orange>+{0} Woodcutting Skill</color>",
				                                     SupremeWoodcuttingBonus.Value);
		}
	}

	/// <summary>
	/// Supreme gjall. The herbalist mod flag picks SupremeHerbalistBonus; otherwise
	/// SupremeRunBonus, which Hare also tracks, so without the mod one run change updates both.
	/// </summary>
	private static void Gjall(ObjectDB objectDB)
	{
		_ = objectDB.AddClonedObject(PrefabSetup._supremeGjall);

		// Conditional scene step.
		if (zScene) _ = zScene.AddClonedObject(PrefabSetup._supremeGjall);

		Recipe recipe = ScriptableObject.CreateInstance<Recipe>();
		recipe.name = "Recipe_SupremeGjall";
		recipe.m_item = PrefabSetup._supremeGjall.GetComponent<ItemDrop>();
		recipe.m_amount = 1;
		recipe.m_enabled = true;
		recipe.m_qualityResultAmountMultiplier = 1;
		recipe.m_craftingStation = PrefabSetup._cursedTrunk.GetComponent<CraftingStation>();
		recipe.m_repairStation = null;
		recipe.m_minStationLevel = 1;
		recipe.m_requireOnlyOneIngredient = false;
		recipe.m_resources = new[]
		{
			new Piece.Requirement
			{
				// One enhanced gjall, plus five TrophyGjall and a core.
				m_resItem = PrefabSetup._enhancedGjall.GetComponent<ItemDrop>(),
				m_amount = 1,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			},
			new Piece.Requirement
			{
				m_resItem = objectDB.GetItemPrefab("TrophyGjall").GetComponent<ItemDrop>(),
				m_amount = 5,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			},
			new Piece.Requirement
			{
				m_resItem = objectDB.GetItemPrefab("SurtlingCore").GetComponent<ItemDrop>(),
				m_amount = 1,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			}
		};
		// Registers the completed recipe.
		_ = objectDB.AddRecipe(recipe);

		ItemData.SharedData? gjallSharedData = PrefabSetup._supremeGjall.GetComponent<ItemDrop>().m_itemData.m_shared;
		// Snapshot for rebuilding the text.
		string? gjallDescriptionRef = gjallSharedData.m_description;

		// Branch fixed at setup; later flag changes have no effect here.
		if (Plugin._hasHerbalistMod)
		{
			// Herbalist handler rebuilds from the snapshot.
			SupremeHerbalistBonus.SettingChanged += (_, _) =>
			{
				gjallSharedData.m_description = gjallDescriptionRef +
				                                string.Format("\n\n<color=orange>+{0} Herbalist Skill</color>",
					                                SupremeHerbalistBonus.Value);
			};

			gjallSharedData.m_description = gjallDescriptionRef +
			                                string.Format("\n\n<color=orange>+{0} Herbalist Skill</color>",
				                                SupremeHerbalistBonus.Value);
		}
		else
		{
			// Run fallback: a second handler on the run setting besides Hare's.
			SupremeRunBonus.SettingChanged += (_, _) =>
			{
				gjallSharedData.m_description = gjallDescriptionRef + string.Format("\n\n<color=orange>+{0} Run Skill</color>",
					SupremeRunBonus.Value);
			};

			// Example: run at 3 gives "+3 Run Skill".
			gjallSharedData.m_description = gjallDescriptionRef + string.Format("\n\n<color=orange>+{0} Run Skill</color>",
				SupremeRunBonus.Value);
		}
	}

	/// <summary>
	/// Supreme goblin. With the blacksmithing mod it tracks SupremeBlacksmithingBonus; otherwise
	/// SupremeSwordsBonus, shared with Skeleton.
	/// </summary>
	private static void Goblin(ObjectDB objectDB)
	{
		_ = objectDB.AddClonedObject(PrefabSetup._supremeGoblin);

		// Optional scene registration.
		if (zScene) _ = zScene.AddClonedObject(PrefabSetup._supremeGoblin);

		Recipe recipe = ScriptableObject.CreateInstance<Recipe>();
		recipe.name = "Recipe_SupremeGoblin";
		recipe.m_item = PrefabSetup._supremeGoblin.GetComponent<ItemDrop>();
		recipe.m_amount = 1;
		recipe.m_enabled = true;
		recipe.m_qualityResultAmountMultiplier = 1;
		recipe.m_craftingStation = PrefabSetup._cursedTrunk.GetComponent<CraftingStation>();
		recipe.m_repairStation = null;
		recipe.m_minStationLevel = 1;
		recipe.m_requireOnlyOneIngredient = false;
		recipe.m_resources = new[]
		{
			new Piece.Requirement
			{
				// The enhanced goblin is the first ingredient.
				m_resItem = PrefabSetup._enhancedGoblin.GetComponent<ItemDrop>(),
				m_amount = 1,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			},
			new Piece.Requirement
			{
				m_resItem = objectDB.GetItemPrefab("TrophyGoblin").GetComponent<ItemDrop>(),
				m_amount = 5,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			},
			new Piece.Requirement
			{
				m_resItem = objectDB.GetItemPrefab("SurtlingCore").GetComponent<ItemDrop>(),
				m_amount = 1,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			}
		};
		// Recipe registration; the return value is ignored.
		_ = objectDB.AddRecipe(recipe);

		ItemData.SharedData? goblinSharedData = PrefabSetup._supremeGoblin.GetComponent<ItemDrop>().m_itemData.m_shared;
		// Base text before the bonus line.
		string? goblinDescriptionRef = goblinSharedData.m_description;

		// Flag read once at setup.
		if (Plugin._hasBlacksmithingMod)
		{
			// Blacksmithing handler; it replaces the line on each change.
			SupremeBlacksmithingBonus.SettingChanged += (_, _) =>
			{
				goblinSharedData.m_description = goblinDescriptionRef +
				                                 string.Format("\n\n<color=orange>+{0} Blacksmithing Skill</color>",
					                                 SupremeBlacksmithingBonus.Value);
			};

			goblinSharedData.m_description = goblinDescriptionRef +
			                                 string.Format("\n\n<color=orange>+{0} Blacksmithing Skill</color>",
				                                 SupremeBlacksmithingBonus.Value);
		}
		else
		{
			// Swords fallback, alongside the Skeleton handler on the same setting.
			SupremeSwordsBonus.SettingChanged += (_, _) =>
			{
				goblinSharedData.m_description = goblinDescriptionRef + string.Format("\n\n<color=orange>+{0} Swords Skill</color>",
					SupremeSwordsBonus.Value);
			};

			// Example: swords at 9 gives "+9 Swords Skill".
			goblinSharedData.m_description = goblinDescriptionRef + string.Format("\n\n<color=orange>+{0} Swords Skill</color>",
				SupremeSwordsBonus.Value);
		}
	}

	/// <summary>
	/// Supreme goblin brute. The building mod flag chooses SupremeBuildingBonus; otherwise
	/// SupremeClubsBonus, which GreydwarfBrute also tracks, so a clubs change can rewrite both.
	/// </summary>
	private static void GoblinBrute(ObjectDB objectDB)
	{
		_ = objectDB.AddClonedObject(PrefabSetup._supremeGoblinBrute);

		// Scene step only when a scene exists.
		if (zScene) _ = zScene.AddClonedObject(PrefabSetup._supremeGoblinBrute);

		Recipe recipe = ScriptableObject.CreateInstance<Recipe>();
		recipe.name = "Recipe_SupremeGoblinBrute";
		recipe.m_item = PrefabSetup._supremeGoblinBrute.GetComponent<ItemDrop>();
		recipe.m_amount = 1;
		recipe.m_enabled = true;
		recipe.m_qualityResultAmountMultiplier = 1;
		recipe.m_craftingStation = PrefabSetup._cursedTrunk.GetComponent<CraftingStation>();
		recipe.m_repairStation = null;
		recipe.m_minStationLevel = 1;
		recipe.m_requireOnlyOneIngredient = false;
		recipe.m_resources = new[]
		{
			new Piece.Requirement
			{
				// The brute's own enhanced tier is required, not the plain goblin's.
				m_resItem = PrefabSetup._enhancedGoblinBrute.GetComponent<ItemDrop>(),
				m_amount = 1,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			},
			new Piece.Requirement
			{
				m_resItem = objectDB.GetItemPrefab("TrophyGoblinBrute").GetComponent<ItemDrop>(),
				m_amount = 5,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			},
			new Piece.Requirement
			{
				m_resItem = objectDB.GetItemPrefab("SurtlingCore").GetComponent<ItemDrop>(),
				m_amount = 1,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			}
		};
		// Recipe added; the cost is enhanced brute ×1, TrophyGoblinBrute ×5, SurtlingCore ×1.
		_ = objectDB.AddRecipe(recipe);

		// Reference into the brute prefab's item data.
		ItemData.SharedData? goblinBruteSharedData =
			PrefabSetup._supremeGoblinBrute.GetComponent<ItemDrop>().m_itemData.m_shared;

		// Saved base description.
		string? goblinBruteDescriptionRef = goblinBruteSharedData.m_description;

		// Only the chosen setting gets a handler from this method.
		if (Plugin._hasBuildingMod)
		{
			// Building handler rebuilds from the base on each change.
			SupremeBuildingBonus.SettingChanged += (_, _) =>
			{
				goblinBruteSharedData.m_description = goblinBruteDescriptionRef +
				                                      string.Format("\n\n<color=orange>+{0} Building Skill</color>",
					                                      SupremeBuildingBonus.Value);
			};

			goblinBruteSharedData.m_description = goblinBruteDescriptionRef +
			                                      string.Format("\n\n<color=orange>+{0} Building Skill</color>",
				                                      SupremeBuildingBonus.Value);
		}
		else
		{
			// Clubs fallback, a second subscriber on that setting next to GreydwarfBrute.
			SupremeClubsBonus.SettingChanged += (_, _) =>
			{
				goblinBruteSharedData.m_description = goblinBruteDescriptionRef +
				                                      string.Format("\n\n<color=orange>+{0} Clubs Skill</color>",
					                                      SupremeClubsBonus.Value);
			};

			// Example: clubs at 4 gives "+4 Clubs Skill".
			goblinBruteSharedData.m_description = goblinBruteDescriptionRef +
			                                      string.Format("\n\n<color=orange>+{0} Clubs Skill</color>",
				                                      SupremeClubsBonus.Value);
		}
	}

	/// <summary>
	/// Supreme goblin shaman. With the foraging mod it tracks SupremeForagingBonus; otherwise
	/// SupremeElementalMagicBonus, shared with Surtling.
	/// </summary>
	private static void GoblinShaman(ObjectDB objectDB)
	{
		_ = objectDB.AddClonedObject(PrefabSetup._supremeGoblinShaman);

		// Optional scene step.
		if (zScene) _ = zScene.AddClonedObject(PrefabSetup._supremeGoblinShaman);

		Recipe recipe = ScriptableObject.CreateInstance<Recipe>();
		recipe.name = "Recipe_SupremeGoblinShaman";
		recipe.m_item = PrefabSetup._supremeGoblinShaman.GetComponent<ItemDrop>();
		recipe.m_amount = 1;
		recipe.m_enabled = true;
		recipe.m_qualityResultAmountMultiplier = 1;
		recipe.m_craftingStation = PrefabSetup._cursedTrunk.GetComponent<CraftingStation>();
		recipe.m_repairStation = null;
		recipe.m_minStationLevel = 1;
		recipe.m_requireOnlyOneIngredient = false;
		recipe.m_resources = new[]
		{
			new Piece.Requirement
			{
				// The shaman's enhanced tier is the first ingredient.
				m_resItem = PrefabSetup._enhancedGoblinShaman.GetComponent<ItemDrop>(),
				m_amount = 1,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			},
			new Piece.Requirement
			{
				m_resItem = objectDB.GetItemPrefab("TrophyGoblinShaman").GetComponent<ItemDrop>(),
				m_amount = 5,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			},
			new Piece.Requirement
			{
				m_resItem = objectDB.GetItemPrefab("SurtlingCore").GetComponent<ItemDrop>(),
				m_amount = 1,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			}
		};
		// The finished recipe is registered.
		_ = objectDB.AddRecipe(recipe);

		// Live reference into the shaman prefab's shared data.
		ItemData.SharedData? goblinShamanSharedData =
			PrefabSetup._supremeGoblinShaman.GetComponent<ItemDrop>().m_itemData.m_shared;

		// Base text for rebuilds.
		string? goblinShamanDescriptionRef = goblinShamanSharedData.m_description;

		// Decided once from the Plugin flag.
		if (Plugin._hasForagingMod)
		{
			// Foraging handler; the line is replaced, not appended.
			SupremeForagingBonus.SettingChanged += (_, _) =>
			{
				goblinShamanSharedData.m_description = goblinShamanDescriptionRef +
				                                       string.Format("\n\n<color=orange>+{0} Foraging Skill</color>",
					                                       SupremeForagingBonus.Value);
			};

			goblinShamanSharedData.m_description = goblinShamanDescriptionRef +
			                                       string.Format("\n\n<color=orange>+{0} Foraging Skill</color>",
				                                       SupremeForagingBonus.Value);
		}
		else
		{
			// Elemental Magic fallback; the label contains a space, unlike most skill names here.
			SupremeElementalMagicBonus.SettingChanged += (_, _) =>
			{
				goblinShamanSharedData.m_description = goblinShamanDescriptionRef +
				                                       string.Format("\n\n<color=orange>+{0} Elemental Magic Skill</color>",
					                                       SupremeElementalMagicBonus.Value);
			};

			// Example: elemental magic at 5 gives "+5 Elemental Magic Skill".
			goblinShamanSharedData.m_description = goblinShamanDescriptionRef +
			                                       string.Format("\n\n<color=orange>+{0} Elemental Magic Skill</color>",
				                                       SupremeElementalMagicBonus.Value);
		}
	}

	/// <summary>
	/// Supreme greydwarf. The soulcatcher flag, named without the Mod suffix the others carry,
	/// chooses SupremeSoulCatcherBonus; otherwise SupremeFistBonus, shared with Fenring's fallback.
	/// </summary>
	private static void Greydwarf(ObjectDB objectDB)
	{
		_ = objectDB.AddClonedObject(PrefabSetup._supremeGreydwarf);

		// Conditional scene registration.
		if (zScene) _ = zScene.AddClonedObject(PrefabSetup._supremeGreydwarf);

		Recipe recipe = ScriptableObject.CreateInstance<Recipe>();
		recipe.name = "Recipe_SupremeGreydwarf";
		recipe.m_item = PrefabSetup._supremeGreydwarf.GetComponent<ItemDrop>();
		recipe.m_amount = 1;
		recipe.m_enabled = true;
		recipe.m_qualityResultAmountMultiplier = 1;
		recipe.m_craftingStation = PrefabSetup._cursedTrunk.GetComponent<CraftingStation>();
		recipe.m_repairStation = null;
		recipe.m_minStationLevel = 1;
		recipe.m_requireOnlyOneIngredient = false;
		recipe.m_resources = new[]
		{
			new Piece.Requirement
			{
				// The enhanced greydwarf is consumed as the first ingredient.
				m_resItem = PrefabSetup._enhancedGreydwarf.GetComponent<ItemDrop>(),
				m_amount = 1,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			},
			new Piece.Requirement
			{
				m_resItem = objectDB.GetItemPrefab("TrophyGreydwarf").GetComponent<ItemDrop>(),
				m_amount = 5,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			},
			new Piece.Requirement
			{
				m_resItem = objectDB.GetItemPrefab("SurtlingCore").GetComponent<ItemDrop>(),
				m_amount = 1,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			}
		};
		// Recipe registration.
		_ = objectDB.AddRecipe(recipe);

		ItemData.SharedData? greyDwarfSharedData = PrefabSetup._supremeGreydwarf.GetComponent<ItemDrop>().m_itemData.m_shared;
		// Snapshot before any bonus line is written.
		string? greyDwarfDescriptionRef = greyDwarfSharedData.m_description;

		// Branch fixed at setup time.
		if (Plugin._hasSoulCatcher)
		{
			// The label text is "Soulcatcher" even though the setting and flag are spelled
			// SoulCatcher.
			SupremeSoulCatcherBonus.SettingChanged += (_, _) =>
			{
				greyDwarfSharedData.m_description = greyDwarfDescriptionRef +
				                                    string.Format("\n\n<color=orange>+{0} Soulcatcher Skill</color>",
					                                    SupremeSoulCatcherBonus.Value);
			};

			greyDwarfSharedData.m_description = greyDwarfDescriptionRef +
			                                    string.Format("\n\n<color=orange>+{0} Soulcatcher Skill</color>",
				                                    SupremeSoulCatcherBonus.Value);
		}
		else
		{
			// Fist fallback; a fist change also reaches Fenring when that one has fallen back as
			// well.
			SupremeFistBonus.SettingChanged += (_, _) =>
			{
				greyDwarfSharedData.m_description = greyDwarfDescriptionRef + string.Format("\n\n<color=orange>+{0} Fist Skill</color>",
					SupremeFistBonus.Value);
			};

			// Example: fist at 2 gives "+2 Fist Skill".
			greyDwarfSharedData.m_description = greyDwarfDescriptionRef + string.Format("\n\n<color=orange>+{0} Fist Skill</color>",
				SupremeFistBonus.Value);
		}
	}

	/// <summary>
	/// Supreme greydwarf brute, with a Clubs bonus line and no mod branch. It always subscribes to
	/// SupremeClubsBonus, which GoblinBrute also uses without the building mod.
	/// </summary>
	private static void GreydwarfBrute(ObjectDB objectDB)
	{
		_ = objectDB.AddClonedObject(PrefabSetup._supremeGreydwarfBrute);

		// Scene step skipped without a scene.
		if (zScene) _ = zScene.AddClonedObject(PrefabSetup._supremeGreydwarfBrute);

		Recipe recipe = ScriptableObject.CreateInstance<Recipe>();
		recipe.name = "Recipe_SupremeGreydwarfBrute";
		recipe.m_item = PrefabSetup._supremeGreydwarfBrute.GetComponent<ItemDrop>();
		recipe.m_amount = 1;
		recipe.m_enabled = true;
		recipe.m_qualityResultAmountMultiplier = 1;
		recipe.m_craftingStation = PrefabSetup._cursedTrunk.GetComponent<CraftingStation>();
		recipe.m_repairStation = null;
		recipe.m_minStationLevel = 1;
		recipe.m_requireOnlyOneIngredient = false;
		recipe.m_resources = new[]
		{
			new Piece.Requirement
			{
				// The enhanced greydwarf brute is required once.
				m_resItem = PrefabSetup._enhancedGreydwarfBrute.GetComponent<ItemDrop>(),
				m_amount = 1,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			},
			new Piece.Requirement
			{
				m_resItem = objectDB.GetItemPrefab("TrophyGreydwarfBrute").GetComponent<ItemDrop>(),
				m_amount = 5,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			},
			new Piece.Requirement
			{
				m_resItem = objectDB.GetItemPrefab("SurtlingCore").GetComponent<ItemDrop>(),
				m_amount = 1,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			}
		};
		// Registers the recipe after its requirements are set.
		_ = objectDB.AddRecipe(recipe);

		// Reference into the brute prefab's item data.
		ItemData.SharedData? greyDwarfBruteSharedData =
			PrefabSetup._supremeGreydwarfBrute.GetComponent<ItemDrop>().m_itemData.m_shared;

		// Clean base text.
		string? greyDwarfBruteDescriptionRef = greyDwarfBruteSharedData.m_description;

		// Rebuilds from the base on every clubs change.
		SupremeClubsBonus.SettingChanged += (_, _) =>
		{
			greyDwarfBruteSharedData.m_description = greyDwarfBruteDescriptionRef +
			                                         string.Format("\n\n<color=orange>+{0} Clubs Skill</color>",
				                                         SupremeClubsBonus.Value);
		};

		// Example: clubs at 6 gives "+6 Clubs Skill".
		greyDwarfBruteSharedData.m_description = greyDwarfBruteDescriptionRef +
		                                         string.Format("\n\n<color=orange>+{0} Clubs Skill</color>",
			                                         SupremeClubsBonus.Value);
	}

	/// <summary>
	/// Supreme greydwarf shaman, with a Spears bonus line and no mod branch. Seeker subscribes to
	/// the same SupremeSpearsBonus when the third-eye mod is absent.
	/// </summary>
	private static void GreydwarfShaman(ObjectDB objectDB)
	{
		_ = objectDB.AddClonedObject(PrefabSetup._supremeGreydwarfShaman);

		// Optional scene registration.
		if (zScene) _ = zScene.AddClonedObject(PrefabSetup._supremeGreydwarfShaman);

		Recipe recipe = ScriptableObject.CreateInstance<Recipe>();
		recipe.name = "Recipe_SupremeGreydwarfShaman";
		recipe.m_item = PrefabSetup._supremeGreydwarfShaman.GetComponent<ItemDrop>();
		recipe.m_amount = 1;
		recipe.m_enabled = true;
		recipe.m_qualityResultAmountMultiplier = 1;
		recipe.m_craftingStation = PrefabSetup._cursedTrunk.GetComponent<CraftingStation>();
		recipe.m_repairStation = null;
		recipe.m_minStationLevel = 1;
		recipe.m_requireOnlyOneIngredient = false;
		recipe.m_resources = new[]
		{
			new Piece.Requirement
			{
				// The enhanced shaman is the first requirement.
				m_resItem = PrefabSetup._enhancedGreydwarfShaman.GetComponent<ItemDrop>(),
				m_amount = 1,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			},
			new Piece.Requirement
			{
				m_resItem = objectDB.GetItemPrefab("TrophyGreydwarfShaman").GetComponent<ItemDrop>(),
				m_amount = 5,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			},
			new Piece.Requirement
			{
				m_resItem = objectDB.GetItemPrefab("SurtlingCore").GetComponent<ItemDrop>(),
				m_amount = 1,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			}
		};
		// The recipe is added to the database.
		_ = objectDB.AddRecipe(recipe);

		// Live reference into the shaman prefab's shared data.
		ItemData.SharedData? greyDwarfShamanSharedData =
			PrefabSetup._supremeGreydwarfShaman.GetComponent<ItemDrop>().m_itemData.m_shared;

		// Saved base description.
		string? greyDwarfShamanDescriptionRef = greyDwarfShamanSharedData.m_description;

		// Spears handler; it keeps a single Spears line.
		SupremeSpearsBonus.SettingChanged += (_, _) =>
		{
			greyDwarfShamanSharedData.m_description = greyDwarfShamanDescriptionRef +
			                                          string.Format("\n\n<color=orange>+{0} Spears Skill</color>",
				                                          SupremeSpearsBonus.Value);
		};

		// Example: spears at 8 gives "+8 Spears Skill".
		greyDwarfShamanSharedData.m_description = greyDwarfShamanDescriptionRef +
		                                          string.Format("\n\n<color=orange>+{0} Spears Skill</color>",
			                                          SupremeSpearsBonus.Value);
	}

	/// <summary>
	/// Supreme growth. The fermenting mod flag chooses SupremeFermentingBonus; otherwise
	/// SupremeBlockingBonus, shared with Blob.
	/// </summary>
	private static void Growth(ObjectDB objectDB)
	{
		_ = objectDB.AddClonedObject(PrefabSetup._supremeGrowth);

		// Conditional scene step.
		if (zScene) _ = zScene.AddClonedObject(PrefabSetup._supremeGrowth);

		Recipe recipe = ScriptableObject.CreateInstance<Recipe>();
		recipe.name = "Recipe_SupremeGrowth";
		recipe.m_item = PrefabSetup._supremeGrowth.GetComponent<ItemDrop>();
		recipe.m_amount = 1;
		recipe.m_enabled = true;
		recipe.m_qualityResultAmountMultiplier = 1;
		recipe.m_craftingStation = PrefabSetup._cursedTrunk.GetComponent<CraftingStation>();
		recipe.m_repairStation = null;
		recipe.m_minStationLevel = 1;
		recipe.m_requireOnlyOneIngredient = false;
		recipe.m_resources = new[]
		{
			new Piece.Requirement
			{
				// One enhanced growth, then five TrophyGrowth and a core.
				m_resItem = PrefabSetup._enhancedGrowth.GetComponent<ItemDrop>(),
				m_amount = 1,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			},
			new Piece.Requirement
			{
				m_resItem = objectDB.GetItemPrefab("TrophyGrowth").GetComponent<ItemDrop>(),
				m_amount = 5,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			},
			new Piece.Requirement
			{
				m_resItem = objectDB.GetItemPrefab("SurtlingCore").GetComponent<ItemDrop>(),
				m_amount = 1,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			}
		};
		// Recipe registration; the result is ignored.
		_ = objectDB.AddRecipe(recipe);

		ItemData.SharedData? growthSharedData = PrefabSetup._supremeGrowth.GetComponent<ItemDrop>().m_itemData.m_shared;
		// Base text before any suffix.
		string? growthDescriptionRef = growthSharedData.m_description;

		// Read once at setup.
		if (Plugin._hasFermentingMod)
		{
			// Fermenting handler rebuilds from the snapshot.
			SupremeFermentingBonus.SettingChanged += (_, _) =>
			{
				growthSharedData.m_description = growthDescriptionRef +
				                                 string.Format("\n\n<color=orange>+{0} Fermenting Skill</color>",
					                                 SupremeFermentingBonus.Value);
			};

			growthSharedData.m_description = growthDescriptionRef +
			                                 string.Format("\n\n<color=orange>+{0} Fermenting Skill</color>",
				                                 SupremeFermentingBonus.Value);
		}
		else
		{
			// Blocking fallback, the second subscriber next to Blob.
			SupremeBlockingBonus.SettingChanged += (_, _) =>
			{
				growthSharedData.m_description = growthDescriptionRef + string.Format("\n\n<color=orange>+{0} Blocking Skill</color>",
					SupremeBlockingBonus.Value);
			};

			// Example: blocking at 5 gives "+5 Blocking Skill".
			growthSharedData.m_description = growthDescriptionRef + string.Format("\n\n<color=orange>+{0} Blocking Skill</color>",
				SupremeBlockingBonus.Value);
		}
	}

	/// <summary>
	/// Supreme hare, always showing Run from SupremeRunBonus, which Gjall also uses without the
	/// herbalist mod.
	/// </summary>
	private static void Hare(ObjectDB objectDB)
	{
		_ = objectDB.AddClonedObject(PrefabSetup._supremeHare);

		// Scene registration only with a live scene.
		if (zScene) _ = zScene.AddClonedObject(PrefabSetup._supremeHare);

		Recipe recipe = ScriptableObject.CreateInstance<Recipe>();
		recipe.name = "Recipe_SupremeHare";
		recipe.m_item = PrefabSetup._supremeHare.GetComponent<ItemDrop>();
		recipe.m_amount = 1;
		recipe.m_enabled = true;
		recipe.m_qualityResultAmountMultiplier = 1;
		recipe.m_craftingStation = PrefabSetup._cursedTrunk.GetComponent<CraftingStation>();
		recipe.m_repairStation = null;
		recipe.m_minStationLevel = 1;
		recipe.m_requireOnlyOneIngredient = false;
		recipe.m_resources = new[]
		{
			new Piece.Requirement
			{
				// The enhanced hare is the first ingredient.
				m_resItem = PrefabSetup._enhancedHare.GetComponent<ItemDrop>(),
				m_amount = 1,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			},
			new Piece.Requirement
			{
				m_resItem = objectDB.GetItemPrefab("TrophyHare").GetComponent<ItemDrop>(),
				m_amount = 5,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			},
			new Piece.Requirement
			{
				m_resItem = objectDB.GetItemPrefab("SurtlingCore").GetComponent<ItemDrop>(),
				m_amount = 1,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			}
		};
		// Registers the completed recipe.
		_ = objectDB.AddRecipe(recipe);

		ItemData.SharedData? hareSharedData = PrefabSetup._supremeHare.GetComponent<ItemDrop>().m_itemData.m_shared;
		// Snapshot for rebuilding.
		string? hareDescriptionRef = hareSharedData.m_description;

		// Each run change rewrites the whole description from the snapshot.
		SupremeRunBonus.SettingChanged += (_, _) =>
		{
			hareSharedData.m_description = hareDescriptionRef + string.Format("\n\n<color=orange>+{0} Run Skill</color>",
				SupremeRunBonus.Value);
		};

		// Example: run at 1 gives "+1 Run Skill".
		hareSharedData.m_description = hareDescriptionRef + string.Format("\n\n<color=orange>+{0} Run Skill</color>",
			SupremeRunBonus.Value);
	}

	/// <summary>
	/// Supreme hatchling. With the mining mod it tracks SupremeMiningBonus; otherwise
	/// SupremeBowsBonus, shared with DraugrElite.
	/// </summary>
	private static void Hatchling(ObjectDB objectDB)
	{
		_ = objectDB.AddClonedObject(PrefabSetup._supremeHatchling);

		// Optional scene step.
		if (zScene) _ = zScene.AddClonedObject(PrefabSetup._supremeHatchling);

		Recipe recipe = ScriptableObject.CreateInstance<Recipe>();
		recipe.name = "Recipe_SupremeHatchling";
		recipe.m_item = PrefabSetup._supremeHatchling.GetComponent<ItemDrop>();
		recipe.m_amount = 1;
		recipe.m_enabled = true;
		recipe.m_qualityResultAmountMultiplier = 1;
		recipe.m_craftingStation = PrefabSetup._cursedTrunk.GetComponent<CraftingStation>();
		recipe.m_repairStation = null;
		recipe.m_minStationLevel = 1;
		recipe.m_requireOnlyOneIngredient = false;
		recipe.m_resources = new[]
		{
			new Piece.Requirement
			{
				// The enhanced hatchling is required once.
				m_resItem = PrefabSetup._enhancedHatchling.GetComponent<ItemDrop>(),
				m_amount = 1,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			},
			new Piece.Requirement
			{
				m_resItem = objectDB.GetItemPrefab("TrophyHatchling").GetComponent<ItemDrop>(),
				m_amount = 5,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			},
			new Piece.Requirement
			{
				m_resItem = objectDB.GetItemPrefab("SurtlingCore").GetComponent<ItemDrop>(),
				m_amount = 1,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			}
		};
		// The recipe is added.
		_ = objectDB.AddRecipe(recipe);

		ItemData.SharedData? hatchlingSharedData = PrefabSetup._supremeHatchling.GetComponent<ItemDrop>().m_itemData.m_shared;
		// Base description for both branches.
		string? hatchlingDescriptionRef = hatchlingSharedData.m_description;

		// Chosen once from the flag.
		if (Plugin._hasMiningMod)
		{
			// Mining handler; it replaces rather than stacks the line.
			SupremeMiningBonus.SettingChanged += (_, _) =>
			{
				hatchlingSharedData.m_description = hatchlingDescriptionRef +
				                                    string.Format("\n\n<color=orange>+{0} Mining Skill</color>",
					                                    SupremeMiningBonus.Value);
			};

			hatchlingSharedData.m_description = hatchlingDescriptionRef +
			                                    string.Format("\n\n<color=orange>+{0} Mining Skill</color>",
				                                    SupremeMiningBonus.Value);
		}
		else
		{
			// Bows fallback next to DraugrElite's handler.
			SupremeBowsBonus.SettingChanged += (_, _) =>
			{
				hatchlingSharedData.m_description = hatchlingDescriptionRef + string.Format("\n\n<color=orange>+{0} Bows Skill</color>",
					SupremeBowsBonus.Value);
			};

			// Example: bows at 3 gives "+3 Bows Skill".
			hatchlingSharedData.m_description = hatchlingDescriptionRef + string.Format("\n\n<color=orange>+{0} Bows Skill</color>",
				SupremeBowsBonus.Value);
		}
	}

	/// <summary>
	/// Supreme leech, crafted from one enhanced leech, five TrophyLeech and a core, with a Fishing
	/// line from SupremeFishingBonus. No other helper here uses that setting.
	/// </summary>
	private static void Leech(ObjectDB objectDB)
	{
		_ = objectDB.AddClonedObject(PrefabSetup._supremeLeech);

		// Conditional scene registration.
		if (zScene) _ = zScene.AddClonedObject(PrefabSetup._supremeLeech);

		Recipe recipe = ScriptableObject.CreateInstance<Recipe>();
		recipe.name = "Recipe_SupremeLeech";
		recipe.m_item = PrefabSetup._supremeLeech.GetComponent<ItemDrop>();
		recipe.m_amount = 1;
		recipe.m_enabled = true;
		recipe.m_qualityResultAmountMultiplier = 1;
		recipe.m_craftingStation = PrefabSetup._cursedTrunk.GetComponent<CraftingStation>();
		recipe.m_repairStation = null;
		recipe.m_minStationLevel = 1;
		recipe.m_requireOnlyOneIngredient = false;
		recipe.m_resources = new[]
		{
			new Piece.Requirement
			{
				// The enhanced leech is the first requirement.
				m_resItem = PrefabSetup._enhancedLeech.GetComponent<ItemDrop>(),
				m_amount = 1,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			},
			new Piece.Requirement
			{
				m_resItem = objectDB.GetItemPrefab("TrophyLeech").GetComponent<ItemDrop>(),
				m_amount = 5,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			},
			new Piece.Requirement
			{
				m_resItem = objectDB.GetItemPrefab("SurtlingCore").GetComponent<ItemDrop>(),
				m_amount = 1,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			}
		};
		// Registers the recipe.
		_ = objectDB.AddRecipe(recipe);

		ItemData.SharedData? leechSharedData = PrefabSetup._supremeLeech.GetComponent<ItemDrop>().m_itemData.m_shared;
		// Saved base text.
		string? leechDescriptionRef = leechSharedData.m_description;

		// Only this description follows the fishing setting.
		SupremeFishingBonus.SettingChanged += (_, _) =>
		{
			leechSharedData.m_description = leechDescriptionRef + string.Format("\n\n<color=orange>+{0} Fishing Skill</color>",
				SupremeFishingBonus.Value);
		};

		// Example: fishing at 10 gives "+10 Fishing Skill".
		leechSharedData.m_description = leechDescriptionRef + string.Format("\n\n<color=orange>+{0} Fishing Skill</color>",
			SupremeFishingBonus.Value);
	}

	/// <summary>
	/// Supreme lox, with a Riding line from SupremeRidingBonus, which no other helper in this class
	/// subscribes to.
	/// </summary>
	private static void Lox(ObjectDB objectDB)
	{
		_ = objectDB.AddClonedObject(PrefabSetup._supremeLox);

		// Scene step skipped without a scene.
		if (zScene) _ = zScene.AddClonedObject(PrefabSetup._supremeLox);

		Recipe recipe = ScriptableObject.CreateInstance<Recipe>();
		recipe.name = "Recipe_SupremeLox";
		recipe.m_item = PrefabSetup._supremeLox.GetComponent<ItemDrop>();
		recipe.m_amount = 1;
		recipe.m_enabled = true;
		recipe.m_qualityResultAmountMultiplier = 1;
		recipe.m_craftingStation = PrefabSetup._cursedTrunk.GetComponent<CraftingStation>();
		recipe.m_repairStation = null;
		recipe.m_minStationLevel = 1;
		recipe.m_requireOnlyOneIngredient = false;
		recipe.m_resources = new[]
		{
			new Piece.Requirement
			{
				// The enhanced lox is consumed first.
				m_resItem = PrefabSetup._enhancedLox.GetComponent<ItemDrop>(),
				m_amount = 1,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			},
			new Piece.Requirement
			{
				m_resItem = objectDB.GetItemPrefab("TrophyLox").GetComponent<ItemDrop>(),
				m_amount = 5,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			},
			new Piece.Requirement
			{
				m_resItem = objectDB.GetItemPrefab("SurtlingCore").GetComponent<ItemDrop>(),
				m_amount = 1,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			}
		};
		// Recipe registration.
		_ = objectDB.AddRecipe(recipe);

		ItemData.SharedData? loxSharedData = PrefabSetup._supremeLox.GetComponent<ItemDrop>().m_itemData.m_shared;
		// Clean base description.
		string? loxDescriptionRef = loxSharedData.m_description;

		// Re-renders the Riding line on each change.
		SupremeRidingBonus.SettingChanged += (_, _) =>
		{
			loxSharedData.m_description = loxDescriptionRef + string.Format("\n\n<color=orange>+{0} Riding Skill</color>",
				SupremeRidingBonus.Value);
		};

		// Example: riding at 4 gives "+4 Riding Skill".
		loxSharedData.m_description = loxDescriptionRef + string.Format("\n\n<color=orange>+{0} Riding Skill</color>",
			SupremeRidingBonus.Value);
	}

	/// <summary>
	/// Supreme neck, with a Swim line from SupremeSwimBonus; Serpent falls back to the same setting
	/// when the sailing mod is absent.
	/// </summary>
	private static void Neck(ObjectDB objectDB)
	{
		_ = objectDB.AddClonedObject(PrefabSetup._supremeNeck);

		// Optional scene registration.
		if (zScene) _ = zScene.AddClonedObject(PrefabSetup._supremeNeck);

		Recipe recipe = ScriptableObject.CreateInstance<Recipe>();
		recipe.name = "Recipe_SupremeNeck";
		recipe.m_item = PrefabSetup._supremeNeck.GetComponent<ItemDrop>();
		recipe.m_amount = 1;
		recipe.m_enabled = true;
		recipe.m_qualityResultAmountMultiplier = 1;
		recipe.m_craftingStation = PrefabSetup._cursedTrunk.GetComponent<CraftingStation>();
		recipe.m_repairStation = null;
		recipe.m_minStationLevel = 1;
		recipe.m_requireOnlyOneIngredient = false;
		recipe.m_resources = new[]
		{
			new Piece.Requirement
			{
				// The enhanced neck is the first ingredient.
				m_resItem = PrefabSetup._enhancedNeck.GetComponent<ItemDrop>(),
				m_amount = 1,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			},
			new Piece.Requirement
			{
				m_resItem = objectDB.GetItemPrefab("TrophyNeck").GetComponent<ItemDrop>(),
				m_amount = 5,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			},
			new Piece.Requirement
			{
				m_resItem = objectDB.GetItemPrefab("SurtlingCore").GetComponent<ItemDrop>(),
				m_amount = 1,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			}
		};
		// Registers the recipe.
		_ = objectDB.AddRecipe(recipe);

		ItemData.SharedData? neckSharedData = PrefabSetup._supremeNeck.GetComponent<ItemDrop>().m_itemData.m_shared;
		// Snapshot of the unsuffixed text.
		string? neckDescriptionRef = neckSharedData.m_description;

		// Each swim change rebuilds from the snapshot.
		SupremeSwimBonus.SettingChanged += (_, _) =>
		{
			neckSharedData.m_description = neckDescriptionRef + string.Format("\n\n<color=orange>+{0} Swim Skill</color>",
				SupremeSwimBonus.Value);
		};

		// Example: swim at 2 gives "+2 Swim Skill".
		neckSharedData.m_description = neckDescriptionRef + string.Format("\n\n<color=orange>+{0} Swim Skill</color>",
			SupremeSwimBonus.Value);
	}

	/// <summary>
	/// Supreme seeker. The third-eye mod flag chooses SupremeThirdEyeBonus; otherwise
	/// SupremeSpearsBonus, shared with GreydwarfShaman.
	/// </summary>
	private static void Seeker(ObjectDB objectDB)
	{
		_ = objectDB.AddClonedObject(PrefabSetup._supremeSeeker);

		// Conditional scene step.
		if (zScene) _ = zScene.AddClonedObject(PrefabSetup._supremeSeeker);

		Recipe recipe = ScriptableObject.CreateInstance<Recipe>();
		recipe.name = "Recipe_SupremeSeeker";
		recipe.m_item = PrefabSetup._supremeSeeker.GetComponent<ItemDrop>();
		recipe.m_amount = 1;
		recipe.m_enabled = true;
		recipe.m_qualityResultAmountMultiplier = 1;
		recipe.m_craftingStation = PrefabSetup._cursedTrunk.GetComponent<CraftingStation>();
		recipe.m_repairStation = null;
		recipe.m_minStationLevel = 1;
		recipe.m_requireOnlyOneIngredient = false;
		recipe.m_resources = new[]
		{
			new Piece.Requirement
			{
				// The enhanced seeker is required once.
				m_resItem = PrefabSetup._enhancedSeeker.GetComponent<ItemDrop>(),
				m_amount = 1,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			},
			new Piece.Requirement
			{
				m_resItem = objectDB.GetItemPrefab("TrophySeeker").GetComponent<ItemDrop>(),
				m_amount = 5,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			},
			new Piece.Requirement
			{
				m_resItem = objectDB.GetItemPrefab("SurtlingCore").GetComponent<ItemDrop>(),
				m_amount = 1,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			}
		};
		// The recipe is added.
		_ = objectDB.AddRecipe(recipe);

		ItemData.SharedData? seekerSharedData = PrefabSetup._supremeSeeker.GetComponent<ItemDrop>().m_itemData.m_shared;
		// Base text for rebuilds.
		string? seekerDescriptionRef = seekerSharedData.m_description;

		// Flag read once.
		if (Plugin._hasThirdEyeMod)
		{
			// ThirdEye handler, labelled "ThirdEye" as one word.
			SupremeThirdEyeBonus.SettingChanged += (_, _) =>
			{
				seekerSharedData.m_description = seekerDescriptionRef +
				                                 string.Format("\n\n<color=orange>+{0} ThirdEye Skill</color>",
					                                 SupremeThirdEyeBonus.Value);
			};

			seekerSharedData.m_description = seekerDescriptionRef +
			                                 string.Format("\n\n<color=orange>+{0} ThirdEye Skill</color>",
				                                 SupremeThirdEyeBonus.Value);
		}
		else
		{
			// Spears fallback alongside GreydwarfShaman.
			SupremeSpearsBonus.SettingChanged += (_, _) =>
			{
				seekerSharedData.m_description = seekerDescriptionRef + string.Format("\n\n<color=orange>+{0} Spears Skill</color>",
					SupremeSpearsBonus.Value);
			};

			// Example: spears at 6 gives "+6 Spears Skill".
			seekerSharedData.m_description = seekerDescriptionRef + string.Format("\n\n<color=orange>+{0} Spears Skill</color>",
				SupremeSpearsBonus.Value);
		}
	}

	/// <summary>
	/// Supreme seeker brute. With the pack-horse mod it tracks SupremePackHorseBonus; otherwise
	/// SupremePolearmsBonus, shared with DraugrFem.
	/// </summary>
	private static void SeekerBrute(ObjectDB objectDB)
	{
		_ = objectDB.AddClonedObject(PrefabSetup._supremeSeekerBrute);

		// Optional scene registration.
		if (zScene) _ = zScene.AddClonedObject(PrefabSetup._supremeSeekerBrute);

		Recipe recipe = ScriptableObject.CreateInstance<Recipe>();
		recipe.name = "Recipe_SupremeSeekerBrute";
		recipe.m_item = PrefabSetup._supremeSeekerBrute.GetComponent<ItemDrop>();
		recipe.m_amount = 1;
		recipe.m_enabled = true;
		recipe.m_qualityResultAmountMultiplier = 1;
		recipe.m_craftingStation = PrefabSetup._cursedTrunk.GetComponent<CraftingStation>();
		recipe.m_repairStation = null;
		recipe.m_minStationLevel = 1;
		recipe.m_requireOnlyOneIngredient = false;
		recipe.m_resources = new[]
		{
			new Piece.Requirement
			{
				// The brute's own enhanced tier, not the plain seeker's.
				m_resItem = PrefabSetup._enhancedSeekerBrute.GetComponent<ItemDrop>(),
				m_amount = 1,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			},
			new Piece.Requirement
			{
				m_resItem = objectDB.GetItemPrefab("TrophySeekerBrute").GetComponent<ItemDrop>(),
				m_amount = 5,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			},
			new Piece.Requirement
			{
				m_resItem = objectDB.GetItemPrefab("SurtlingCore").GetComponent<ItemDrop>(),
				m_amount = 1,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			}
		};
		// Registers the recipe.
		_ = objectDB.AddRecipe(recipe);

		// Reference into the brute prefab's shared data.
		ItemData.SharedData? seekerBruteSharedData =
			PrefabSetup._supremeSeekerBrute.GetComponent<ItemDrop>().m_itemData.m_shared;

		// Saved base description.
		string? seekerBruteDescriptionRef = seekerBruteSharedData.m_description;

		// Decided once at setup.
		if (Plugin._hasPackHorseMod)
		{
			// PackHorse handler rebuilds from the base.
			SupremePackHorseBonus.SettingChanged += (_, _) =>
			{
				seekerBruteSharedData.m_description = seekerBruteDescriptionRef +
				                                      string.Format("\n\n<color=orange>+{0} PackHorse Skill</color>",
					                                      SupremePackHorseBonus.Value);
			};

			seekerBruteSharedData.m_description = seekerBruteDescriptionRef +
			                                      string.Format("\n\n<color=orange>+{0} PackHorse Skill</color>",
				                                      SupremePackHorseBonus.Value);
		}
		else
		{
			// Polearms fallback, the second subscriber next to DraugrFem.
			SupremePolearmsBonus.SettingChanged += (_, _) =>
			{
				seekerBruteSharedData.m_description = seekerBruteDescriptionRef +
				                                      string.Format("\n\n<color=orange>+{0} Polearms Skill</color>",
					                                      SupremePolearmsBonus.Value);
			};

			// Example: polearms at 7 gives "+7 Polearms Skill".
			seekerBruteSharedData.m_description = seekerBruteDescriptionRef +
			                                      string.Format("\n\n<color=orange>+{0} Polearms Skill</color>",
				                                      SupremePolearmsBonus.Value);
		}
	}

	/// <summary>
	/// Supreme serpent. With the sailing mod it tracks SupremeSailingBonus; otherwise
	/// SupremeSwimBonus, shared with Neck.
	/// </summary>
	private static void Serpent(ObjectDB objectDB)
	{
		_ = objectDB.AddClonedObject(PrefabSetup._supremeSerpent);

		// Scene step only with a scene.
		if (zScene) _ = zScene.AddClonedObject(PrefabSetup._supremeSerpent);

		Recipe recipe = ScriptableObject.CreateInstance<Recipe>();
		recipe.name = "Recipe_SupremeSerpent";
		recipe.m_item = PrefabSetup._supremeSerpent.GetComponent<ItemDrop>();
		recipe.m_amount = 1;
		recipe.m_enabled = true;
		recipe.m_qualityResultAmountMultiplier = 1;
		recipe.m_craftingStation = PrefabSetup._cursedTrunk.GetComponent<CraftingStation>();
		recipe.m_repairStation = null;
		recipe.m_minStationLevel = 1;
		recipe.m_requireOnlyOneIngredient = false;
		recipe.m_resources = new[]
		{
			new Piece.Requirement
			{
				// The enhanced serpent is the first ingredient.
				m_resItem = PrefabSetup._enhancedSerpent.GetComponent<ItemDrop>(),
				m_amount = 1,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			},
			new Piece.Requirement
			{
				m_resItem = objectDB.GetItemPrefab("TrophySerpent").GetComponent<ItemDrop>(),
				m_amount = 5,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			},
			new Piece.Requirement
			{
				m_resItem = objectDB.GetItemPrefab("SurtlingCore").GetComponent<ItemDrop>(),
				m_amount = 1,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			}
		};
		// Recipe registration.
		_ = objectDB.AddRecipe(recipe);

		ItemData.SharedData? serpentSharedData = PrefabSetup._supremeSerpent.GetComponent<ItemDrop>().m_itemData.m_shared;
		// Snapshot before the bonus line.
		string? serpentDescriptionRef = serpentSharedData.m_description;

		// Chosen once from the flag.
		if (Plugin._hasSailingMod)
		{
			// Sailing handler; it replaces the line on each change.
			SupremeSailingBonus.SettingChanged += (_, _) =>
			{
				serpentSharedData.m_description = serpentDescriptionRef +
				                                  string.Format("\n\n<color=orange>+{0} Sailing Skill</color>",
					                                  SupremeSailingBonus.Value);
			};

			serpentSharedData.m_description = serpentDescriptionRef +
			                                  string.Format("\n\n<color=orange>+{0} Sailing Skill</color>",
				                                  SupremeSailingBonus.Value);
		}
		else
		{
			// Swim fallback alongside Neck's handler.
			SupremeSwimBonus.SettingChanged += (_, _) =>
			{
				serpentSharedData.m_description = serpentDescriptionRef + string.Format("\n\n<color=orange>+{0} Swim Skill</color>",
					SupremeSwimBonus.Value);
			};

			// Example: swim at 5 gives "+5 Swim Skill".
			serpentSharedData.m_description = serpentDescriptionRef + string.Format("\n\n<color=orange>+{0} Swim Skill</color>",
				SupremeSwimBonus.Value);
		}
	}

	/// <summary>
	/// SGolem supreme trophy, built from TrophySGolem with a Pickaxes line from
	/// SupremePickaxesBonus; no other helper here uses that setting.
	/// </summary>
	private static void SGolem(ObjectDB objectDB)
	{
		_ = objectDB.AddClonedObject(PrefabSetup._supremeSGolem);

		// Optional scene registration.
		if (zScene) _ = zScene.AddClonedObject(PrefabSetup._supremeSGolem);

		Recipe recipe = ScriptableObject.CreateInstance<Recipe>();
		recipe.name = "Recipe_SupremeSGolem";
		recipe.m_item = PrefabSetup._supremeSGolem.GetComponent<ItemDrop>();
		recipe.m_amount = 1;
		recipe.m_enabled = true;
		recipe.m_qualityResultAmountMultiplier = 1;
		recipe.m_craftingStation = PrefabSetup._cursedTrunk.GetComponent<CraftingStation>();
		recipe.m_repairStation = null;
		recipe.m_minStationLevel = 1;
		recipe.m_requireOnlyOneIngredient = false;
		recipe.m_resources = new[]
		{
			new Piece.Requirement
			{
				// The enhanced SGolem prefab is consumed first.
				m_resItem = PrefabSetup._enhancedSGolem.GetComponent<ItemDrop>(),
				m_amount = 1,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			},
			new Piece.Requirement
			{
				m_resItem = objectDB.GetItemPrefab("TrophySGolem").GetComponent<ItemDrop>(),
				m_amount = 5,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			},
			new Piece.Requirement
			{
				m_resItem = objectDB.GetItemPrefab("SurtlingCore").GetComponent<ItemDrop>(),
				m_amount = 1,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			}
		};
		// Registers the recipe.
		_ = objectDB.AddRecipe(recipe);

		ItemData.SharedData? sGolemSharedData = PrefabSetup._supremeSGolem.GetComponent<ItemDrop>().m_itemData.m_shared;
		// Base text for rebuilds.
		string? sGolemDescriptionRef = sGolemSharedData.m_description;

		// Each pickaxes change rewrites the description from the base.
		SupremePickaxesBonus.SettingChanged += (_, _) =>
		{
			sGolemSharedData.m_description = sGolemDescriptionRef + string.Format("\n\n<color=orange>+{0} Pickaxes Skill</color>",
				SupremePickaxesBonus.Value);
		};

		// Example: pickaxes at 9 gives "+9 Pickaxes Skill".
		sGolemSharedData.m_description = sGolemDescriptionRef + string.Format("\n\n<color=orange>+{0} Pickaxes Skill</color>",
			SupremePickaxesBonus.Value);
	}

	/// <summary>
	/// Supreme skeleton, always showing Swords from SupremeSwordsBonus, which Goblin shares when
	/// the blacksmithing mod is missing.
	/// </summary>
	private static void Skeleton(ObjectDB objectDB)
	{
		_ = objectDB.AddClonedObject(PrefabSetup._supremeSkeleton);

		// Conditional scene step.
		if (zScene) _ = zScene.AddClonedObject(PrefabSetup._supremeSkeleton);

		Recipe recipe = ScriptableObject.CreateInstance<Recipe>();
		recipe.name = "Recipe_SupremeSkeleton";
		recipe.m_item = PrefabSetup._supremeSkeleton.GetComponent<ItemDrop>();
		recipe.m_amount = 1;
		recipe.m_enabled = true;
		recipe.m_qualityResultAmountMultiplier = 1;
		recipe.m_craftingStation = PrefabSetup._cursedTrunk.GetComponent<CraftingStation>();
		recipe.m_repairStation = null;
		recipe.m_minStationLevel = 1;
		recipe.m_requireOnlyOneIngredient = false;
		recipe.m_resources = new[]
		{
			new Piece.Requirement
			{
				// The enhanced skeleton is required once.
				m_resItem = PrefabSetup._enhancedSkeleton.GetComponent<ItemDrop>(),
				m_amount = 1,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			},
			new Piece.Requirement
			{
				m_resItem = objectDB.GetItemPrefab("TrophySkeleton").GetComponent<ItemDrop>(),
				m_amount = 5,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			},
			new Piece.Requirement
			{
				m_resItem = objectDB.GetItemPrefab("SurtlingCore").GetComponent<ItemDrop>(),
				m_amount = 1,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			}
		};
		// The recipe is registered.
		_ = objectDB.AddRecipe(recipe);

		ItemData.SharedData? skeletonSharedData = PrefabSetup._supremeSkeleton.GetComponent<ItemDrop>().m_itemData.m_shared;
		// Clean base text.
		string? skeletonDescriptionRef = skeletonSharedData.m_description;

		// Swords handler; it keeps exactly one line.
		SupremeSwordsBonus.SettingChanged += (_, _) =>
		{
			skeletonSharedData.m_description = skeletonDescriptionRef + string.Format("\n\n<color=orange>+{0} Swords Skill</color>",
				SupremeSwordsBonus.Value);
		};

		// Example: swords at 4 gives "+4 Swords Skill".
		skeletonSharedData.m_description = skeletonDescriptionRef + string.Format("\n\n<color=orange>+{0} Swords Skill</color>",
			SupremeSwordsBonus.Value);
	}

	/// <summary>
	/// Supreme poison skeleton, with a Blood Magic line from SupremeBloodMagicBonus; Cultist uses
	/// the same setting without the jewelcrafting mod.
	/// </summary>
	private static void SkeletonPoison(ObjectDB objectDB)
	{
		_ = objectDB.AddClonedObject(PrefabSetup._supremeSkeletonPoison);

		// Scene registration only with a scene.
		if (zScene) _ = zScene.AddClonedObject(PrefabSetup._supremeSkeletonPoison);

		Recipe recipe = ScriptableObject.CreateInstance<Recipe>();
		recipe.name = "Recipe_SupremeSkeletonPoison";
		recipe.m_item = PrefabSetup._supremeSkeletonPoison.GetComponent<ItemDrop>();
		recipe.m_amount = 1;
		recipe.m_enabled = true;
		recipe.m_qualityResultAmountMultiplier = 1;
		recipe.m_craftingStation = PrefabSetup._cursedTrunk.GetComponent<CraftingStation>();
		recipe.m_repairStation = null;
		recipe.m_minStationLevel = 1;
		recipe.m_requireOnlyOneIngredient = false;
		recipe.m_resources = new[]
		{
			new Piece.Requirement
			{
				// The poison skeleton's own enhanced tier is required.
				m_resItem = PrefabSetup._enhancedSkeletonPoison.GetComponent<ItemDrop>(),
				m_amount = 1,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			},
			new Piece.Requirement
			{
				m_resItem = objectDB.GetItemPrefab("TrophySkeletonPoison").GetComponent<ItemDrop>(),
				m_amount = 5,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			},
			new Piece.Requirement
			{
				m_resItem = objectDB.GetItemPrefab("SurtlingCore").GetComponent<ItemDrop>(),
				m_amount = 1,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			}
		};
		// Registers the recipe.
		_ = objectDB.AddRecipe(recipe);

		// Reference into the poison skeleton prefab's item data.
		ItemData.SharedData? skeletonPoisonSharedData =
			PrefabSetup._supremeSkeletonPoison.GetComponent<ItemDrop>().m_itemData.m_shared;

		// Saved base description.
		string? skeletonPoisonDescriptionRef = skeletonPoisonSharedData.m_description;

		// Rebuilds the Blood Magic line on each change.
		SupremeBloodMagicBonus.SettingChanged += (_, _) =>
		{
			skeletonPoisonSharedData.m_description = skeletonPoisonDescriptionRef +
			                                         string.Format("\n\n<color=orange>+{0} Blood Magic Skill</color>",
				                                         SupremeBloodMagicBonus.Value);
		};

		// Example: blood magic at 3 gives "+3 Blood Magic Skill".
		skeletonPoisonSharedData.m_description = skeletonPoisonDescriptionRef +
		                                         string.Format("\n\n<color=orange>+{0} Blood Magic Skill</color>",
			                                         SupremeBloodMagicBonus.Value);
	}

	/// <summary>
	/// Supreme surtling. It uses TrophySurtling and SurtlingCore as two separate ingredients and
	/// shows Elemental Magic from the setting GoblinShaman falls back to.
	/// </summary>
	private static void Surtling(ObjectDB objectDB)
	{
		_ = objectDB.AddClonedObject(PrefabSetup._supremeSurtling);

		// Optional scene step.
		if (zScene) _ = zScene.AddClonedObject(PrefabSetup._supremeSurtling);

		Recipe recipe = ScriptableObject.CreateInstance<Recipe>();
		recipe.name = "Recipe_SupremeSurtling";
		recipe.m_item = PrefabSetup._supremeSurtling.GetComponent<ItemDrop>();
		recipe.m_amount = 1;
		recipe.m_enabled = true;
		recipe.m_qualityResultAmountMultiplier = 1;
		recipe.m_craftingStation = PrefabSetup._cursedTrunk.GetComponent<CraftingStation>();
		recipe.m_repairStation = null;
		recipe.m_minStationLevel = 1;
		recipe.m_requireOnlyOneIngredient = false;
		recipe.m_resources = new[]
		{
			new Piece.Requirement
			{
				// The enhanced surtling comes first; the five trophies and the core are separate
				// items.
				m_resItem = PrefabSetup._enhancedSurtling.GetComponent<ItemDrop>(),
				m_amount = 1,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			},
			new Piece.Requirement
			{
				m_resItem = objectDB.GetItemPrefab("TrophySurtling").GetComponent<ItemDrop>(),
				m_amount = 5,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			},
			new Piece.Requirement
			{
				m_resItem = objectDB.GetItemPrefab("SurtlingCore").GetComponent<ItemDrop>(),
				m_amount = 1,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			}
		};
		// The recipe is added.
		_ = objectDB.AddRecipe(recipe);

		ItemData.SharedData? surtlingSharedData = PrefabSetup._supremeSurtling.GetComponent<ItemDrop>().m_itemData.m_shared;
		// Snapshot for rebuilds.
		string? surtlingDescriptionRef = surtlingSharedData.m_description;

		// Elemental Magic handler, one of up to two subscribers on this setting.
		SupremeElementalMagicBonus.SettingChanged += (_, _) =>
		{
			surtlingSharedData.m_description = surtlingDescriptionRef +
			                                   string.Format("\n\n<color=orange>+{0} Elemental Magic Skill</color>",
				                                   SupremeElementalMagicBonus.Value);
		};

		// Example: elemental magic at 2 gives "+2 Elemental Magic Skill".
		surtlingSharedData.m_description = surtlingDescriptionRef +
		                                   string.Format("\n\n<color=orange>+{0} Elemental Magic Skill</color>",
			                                   SupremeElementalMagicBonus.Value);
	}

	/// <summary>
	/// Supreme tick. The tenacity mod flag chooses SupremeTenacityBonus; otherwise
	/// SupremeSneakBonus, shared with Boar.
	/// </summary>
	private static void Tick(ObjectDB objectDB)
	{
		_ = objectDB.AddClonedObject(PrefabSetup._supremeTick);

		// Conditional scene registration.
		if (zScene) _ = zScene.AddClonedObject(PrefabSetup._supremeTick);

		Recipe recipe = ScriptableObject.CreateInstance<Recipe>();
		recipe.name = "Recipe_SupremeTick";
		recipe.m_item = PrefabSetup._supremeTick.GetComponent<ItemDrop>();
		recipe.m_amount = 1;
		recipe.m_enabled = true;
		recipe.m_qualityResultAmountMultiplier = 1;
		recipe.m_craftingStation = PrefabSetup._cursedTrunk.GetComponent<CraftingStation>();
		recipe.m_repairStation = null;
		recipe.m_minStationLevel = 1;
		recipe.m_requireOnlyOneIngredient = false;
		recipe.m_resources = new[]
		{
			new Piece.Requirement
			{
				// The enhanced tick is required once.
				m_resItem = PrefabSetup._enhancedTick.GetComponent<ItemDrop>(),
				m_amount = 1,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			},
			new Piece.Requirement
			{
				m_resItem = objectDB.GetItemPrefab("TrophyTick").GetComponent<ItemDrop>(),
				m_amount = 5,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			},
			new Piece.Requirement
			{
				m_resItem = objectDB.GetItemPrefab("SurtlingCore").GetComponent<ItemDrop>(),
				m_amount = 1,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			}
		};
		// Registers the recipe.
		_ = objectDB.AddRecipe(recipe);

		ItemData.SharedData? tickSharedData = PrefabSetup._supremeTick.GetComponent<ItemDrop>().m_itemData.m_shared;
		// Base description for both branches.
		string? tickDescriptionRef = tickSharedData.m_description;

		// Read once at setup.
		if (Plugin._hasTenacityMod)
		{
			// Tenacity handler rebuilds from the snapshot.
			SupremeTenacityBonus.SettingChanged += (_, _) =>
			{
				tickSharedData.m_description = tickDescriptionRef +
				                               string.Format("\n\n<color=orange>+{0} Tenacity Skill</color>",
					                               SupremeTenacityBonus.Value);
			};

			tickSharedData.m_description = tickDescriptionRef + string.Format("\n\n<color=orange>+{0} Tenacity Skill</color>",
				SupremeTenacityBonus.Value);
		}
		else
		{
			// Sneak fallback alongside Boar's handler.
			SupremeSneakBonus.SettingChanged += (_, _) =>
			{
				tickSharedData.m_description = tickDescriptionRef + string.Format("\n\n<color=orange>+{0} Sneak Skill</color>",
					SupremeSneakBonus.Value);
			};

			// Example: sneak at 6 gives "+6 Sneak Skill".
			tickSharedData.m_description = tickDescriptionRef + string.Format("\n\n<color=orange>+{0} Sneak Skill</color>",
				SupremeSneakBonus.Value);
		}
	}

	/// <summary>
	/// Supreme ulv, with a Jump line from SupremeJumpBonus; no other helper here subscribes to that
	/// setting.
	/// </summary>
	private static void Ulv(ObjectDB objectDB)
	{
		_ = objectDB.AddClonedObject(PrefabSetup._supremeUlv);

		// Scene step only with a scene.
		if (zScene) _ = zScene.AddClonedObject(PrefabSetup._supremeUlv);

		Recipe recipe = ScriptableObject.CreateInstance<Recipe>();
		recipe.name = "Recipe_SupremeUlv";
		recipe.m_item = PrefabSetup._supremeUlv.GetComponent<ItemDrop>();
		recipe.m_amount = 1;
		recipe.m_enabled = true;
		recipe.m_qualityResultAmountMultiplier = 1;
		recipe.m_craftingStation = PrefabSetup._cursedTrunk.GetComponent<CraftingStation>();
		recipe.m_repairStation = null;
		recipe.m_minStationLevel = 1;
		recipe.m_requireOnlyOneIngredient = false;
		recipe.m_resources = new[]
		{
			new Piece.Requirement
			{
				// The enhanced ulv is consumed first.
				m_resItem = PrefabSetup._enhancedUlv.GetComponent<ItemDrop>(),
				m_amount = 1,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			},
			new Piece.Requirement
			{
				m_resItem = objectDB.GetItemPrefab("TrophyUlv").GetComponent<ItemDrop>(),
				m_amount = 5,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			},
			new Piece.Requirement
			{
				m_resItem = objectDB.GetItemPrefab("SurtlingCore").GetComponent<ItemDrop>(),
				m_amount = 1,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			}
		};
		// Recipe registration.
		_ = objectDB.AddRecipe(recipe);

		ItemData.SharedData? ulvSharedData = PrefabSetup._supremeUlv.GetComponent<ItemDrop>().m_itemData.m_shared;
		// Saved base text.
		string? ulvDescriptionRef = ulvSharedData.m_description;

		// Each jump change rewrites the description from the base.
		SupremeJumpBonus.SettingChanged += (_, _) =>
		{
			ulvSharedData.m_description = ulvDescriptionRef + string.Format("\n\n<color=orange>+{0} Jump Skill</color>",
				SupremeJumpBonus.Value);
		};

		// Example: jump at 1 gives "+1 Jump Skill".
		ulvSharedData.m_description = ulvDescriptionRef + string.Format("\n\n<color=orange>+{0} Jump Skill</color>",
			SupremeJumpBonus.Value);
	}

	/// <summary>
	/// Supreme wolf. With the ranching mod it tracks SupremeRanchingBonus; otherwise
	/// SupremeKnivesBonus, shared with Deer.
	/// </summary>
	private static void Wolf(ObjectDB objectDB)
	{
		_ = objectDB.AddClonedObject(PrefabSetup._supremeWolf);

		// Optional scene registration.
		if (zScene) _ = zScene.AddClonedObject(PrefabSetup._supremeWolf);

		Recipe recipe = ScriptableObject.CreateInstance<Recipe>();
		recipe.name = "Recipe_SupremeWolf";
		recipe.m_item = PrefabSetup._supremeWolf.GetComponent<ItemDrop>();
		recipe.m_amount = 1;
		recipe.m_enabled = true;
		recipe.m_qualityResultAmountMultiplier = 1;
		recipe.m_craftingStation = PrefabSetup._cursedTrunk.GetComponent<CraftingStation>();
		recipe.m_repairStation = null;
		recipe.m_minStationLevel = 1;
		recipe.m_requireOnlyOneIngredient = false;
		recipe.m_resources = new[]
		{
			new Piece.Requirement
			{
				// The enhanced wolf is required once.
				m_resItem = PrefabSetup._enhancedWolf.GetComponent<ItemDrop>(),
				m_amount = 1,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			},
			new Piece.Requirement
			{
				m_resItem = objectDB.GetItemPrefab("TrophyWolf").GetComponent<ItemDrop>(),
				m_amount = 5,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			},
			new Piece.Requirement
			{
				m_resItem = objectDB.GetItemPrefab("SurtlingCore").GetComponent<ItemDrop>(),
				m_amount = 1,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			}
		};
		// Registers the recipe.
		_ = objectDB.AddRecipe(recipe);

		ItemData.SharedData? wolfSharedData = PrefabSetup._supremeWolf.GetComponent<ItemDrop>().m_itemData.m_shared;
		// Snapshot of the unsuffixed description.
		string? wolfDescriptionRef = wolfSharedData.m_description;

		// Branch fixed at setup.
		if (Plugin._hasRanchingMod)
		{
			// Ranching handler; it replaces the line each time.
			SupremeRanchingBonus.SettingChanged += (_, _) =>
			{
				wolfSharedData.m_description = wolfDescriptionRef +
				                               string.Format("\n\n<color=orange>+{0} Ranching Skill</color>",
					                               SupremeRanchingBonus.Value);
			};

			wolfSharedData.m_description = wolfDescriptionRef + string.Format("\n\n<color=orange>+{0} Ranching Skill</color>",
				SupremeRanchingBonus.Value);
		}
		else
		{
			// Knives fallback next to Deer's handler.
			SupremeKnivesBonus.SettingChanged += (_, _) =>
			{
				wolfSharedData.m_description = wolfDescriptionRef + string.Format("\n\n<color=orange>+{0} Knives Skill</color>",
					SupremeKnivesBonus.Value);
			};

			// Example: knives at 8 gives "+8 Knives Skill".
			wolfSharedData.m_description = wolfDescriptionRef + string.Format("\n\n<color=orange>+{0} Knives Skill</color>",
				SupremeKnivesBonus.Value);
		}
	}

	/// <summary>
	/// Supreme wraith, the only helper declared public, so code outside Init can call it. Each call
	/// repeats the registrations, adds a recipe and subscribes one more crossbows handler. It shows
	/// Crossbows from the setting Deathsquito uses without the vitality mod.
	/// </summary>
	public static void Wraith(ObjectDB objectDB)
	{
		_ = objectDB.AddClonedObject(PrefabSetup._supremeWraith);

		// Conditional scene step.
		if (zScene) _ = zScene.AddClonedObject(PrefabSetup._supremeWraith);

		Recipe recipe = ScriptableObject.CreateInstance<Recipe>();
		recipe.name = "Recipe_SupremeWraith";
		recipe.m_item = PrefabSetup._supremeWraith.GetComponent<ItemDrop>();
		recipe.m_amount = 1;
		recipe.m_enabled = true;
		recipe.m_qualityResultAmountMultiplier = 1;
		recipe.m_craftingStation = PrefabSetup._cursedTrunk.GetComponent<CraftingStation>();
		recipe.m_repairStation = null;
		recipe.m_minStationLevel = 1;
		recipe.m_requireOnlyOneIngredient = false;
		recipe.m_resources = new[]
		{
			new Piece.Requirement
			{
				// The enhanced wraith is the first ingredient.
				m_resItem = PrefabSetup._enhancedWraith.GetComponent<ItemDrop>(),
				m_amount = 1,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			},
			new Piece.Requirement
			{
				m_resItem = objectDB.GetItemPrefab("TrophyWraith").GetComponent<ItemDrop>(),
				m_amount = 5,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			},
			new Piece.Requirement
			{
				m_resItem = objectDB.GetItemPrefab("SurtlingCore").GetComponent<ItemDrop>(),
				m_amount = 1,
				m_extraAmountOnlyOneIngredient = 0,
				m_amountPerLevel = 1,
				m_recover = true
			}
		};
		// The recipe is added.
		_ = objectDB.AddRecipe(recipe);

		ItemData.SharedData? wraithSharedData = PrefabSetup._supremeWraith.GetComponent<ItemDrop>().m_itemData.m_shared;
		// Base text for rebuilds.
		string? wraithDescriptionRef = wraithSharedData.m_description;

		// Crossbows handler; it keeps a single bonus line.
		SupremeCrossbowsBonus.SettingChanged += (_, _) =>
		{
			wraithSharedData.m_description = wraithDescriptionRef + string.Format("\n\n<color=orange>+{0} Crossbows Skill</color>",
				SupremeCrossbowsBonus.Value);
		};

		// Example: crossbows at 5 gives "+5 Crossbows Skill".
		wraithSharedData.m_description = wraithDescriptionRef + string.Format("\n\n<color=orange>+{0} Crossbows Skill</color>",
			SupremeCrossbowsBonus.Value);
	}
}
