/*
 * Registers the permanent skill levels granted by enhanced trophies, each an integer from 1 to 5
 * (default 3) under the "5- EnhancedTrophies" section. Twenty vanilla-skill entries are always
 * assigned. Seventeen entries for skills added by other mods are assigned only when the matching
 * Plugin flag is true at the moment Init runs. Init therefore has to run after those flags are
 * set, and readers of a mod-skill field must expect null when its flag was false. Values are read
 * afterwards through the public static fields.
 */
using BepInEx.Configuration;

namespace TrophyBuffs.ConfigData;

/// <summary>
/// Static-only holder, never instantiated; one set of enhanced-trophy settings exists per process.
/// </summary>
internal abstract class EnhancedSetup
{
	/// <summary>
	/// Each vanilla-skill field below is null until Init assigns it. The null! initializer only
	/// quiets nullable warnings and supplies no value.
	/// </summary>
	public static ConfigEntry<int> EnhancedAxesBonus = null!;
	public static ConfigEntry<int> EnhancedBlockingBonus = null!;
	public static ConfigEntry<int> EnhancedBloodMagicBonus = null!;
	public static ConfigEntry<int> EnhancedBowsBonus = null!;
	public static ConfigEntry<int> EnhancedClubsBonus = null!;
	public static ConfigEntry<int> EnhancedCrossbowsBonus = null!;
	public static ConfigEntry<int> EnhancedElementalMagicBonus = null!;
	public static ConfigEntry<int> EnhancedFistBonus = null!;
	public static ConfigEntry<int> EnhancedFishingBonus = null!;
	public static ConfigEntry<int> EnhancedJumpBonus = null!;
	public static ConfigEntry<int> EnhancedKnivesBonus = null!;
	public static ConfigEntry<int> EnhancedPickaxesBonus = null!;
	/// <summary>
	/// Riding has an entry here but none in BasicSetup, which covers nineteen skills against the
	/// twenty here.
	/// </summary>
	public static ConfigEntry<int> EnhancedRidingBonus = null!;
	public static ConfigEntry<int> EnhancedRunBonus = null!;
	public static ConfigEntry<int> EnhancedPolearmsBonus = null!;
	public static ConfigEntry<int> EnhancedSneakBonus = null!;
	public static ConfigEntry<int> EnhancedSpearsBonus = null!;
	public static ConfigEntry<int> EnhancedSwimBonus = null!;
	public static ConfigEntry<int> EnhancedSwordsBonus = null!;
	public static ConfigEntry<int> EnhancedWoodcuttingBonus = null!;

	// Mod API Skills Config
	public static ConfigEntry<int> EnhancedBlacksmithingBonus = null!;
	/// <summary>
	/// These seventeen fields can stay null for the whole run because Init assigns each one only if
	/// its Plugin flag is true. For example, reading EnhancedSailingBonus.Value while
	/// Plugin._hasSailingMod was false throws a NullReferenceException.
	/// </summary>
	public static ConfigEntry<int> EnhancedBuildingBonus = null!;
	public static ConfigEntry<int> EnhancedHerbalistBonus = null!;
	public static ConfigEntry<int> EnhancedCookingBonus = null!;
	public static ConfigEntry<int> EnhancedFarmingBonus = null!;
	public static ConfigEntry<int> EnhancedFermentingBonus = null!;
	public static ConfigEntry<int> EnhancedForagingBonus = null!;
	public static ConfigEntry<int> EnhancedHuntingBonus = null!;
	public static ConfigEntry<int> EnhancedJewelcraftingBonus = null!;
	public static ConfigEntry<int> EnhancedMiningBonus = null!;
	public static ConfigEntry<int> EnhancedPackHorseBonus = null!;
	public static ConfigEntry<int> EnhancedRanchingBonus = null!;
	public static ConfigEntry<int> EnhancedSailingBonus = null!;
	public static ConfigEntry<int> EnhancedTenacityBonus = null!;
	public static ConfigEntry<int> EnhancedThirdEyeBonus = null!;
	public static ConfigEntry<int> EnhancedVitalityBonus = null!;
	public static ConfigEntry<int> EnhancedSoulCatcherBonus = null!;

	// Define constants for configuration sections and descriptions
	private const string EnhancedSection = "5- EnhancedTrophies";
	/// <summary>
	/// Shared by every entry in this class, vanilla and mod alike, so they all carry the same
	/// description.
	/// </summary>
	private const string EnhancedDescription = "Permanent level added to this skill from eating enhanced trophies.";

	/// <summary>
	/// Registers the vanilla skills unconditionally, then the mod skills one guarded block at a
	/// time, reading each Plugin flag once at call time. A flag that turns true later gets no entry
	/// unless Init runs again. A repeated Init reassigns every field it reaches, while mod fields
	/// whose flag is now false keep their earlier entry or null.
	/// </summary>
	public static void Init()
	{
		// Enhanced trophies skill bonuses

		// Setup the configuration entry for each skill with default values and descriptions
		EnhancedAxesBonus = Plugin._instance.config(EnhancedSection, "Axes Skill",
			3,
			new ConfigDescription(EnhancedDescription, new AcceptableValueRange<int>(1, 5)));

		// Each bonus gets its own ConfigDescription with default 3 and range 1 to 5. BepInEx
		// clamps values to that range, so a 9 in the file reads as 5.
		EnhancedBlockingBonus = Plugin._instance.config(EnhancedSection, "Blocking Skill",
			3,
			new ConfigDescription(EnhancedDescription, new AcceptableValueRange<int>(1, 5)));

		EnhancedBloodMagicBonus = Plugin._instance.config(EnhancedSection, "Blood Magic Skill",
			3,
			new ConfigDescription(EnhancedDescription, new AcceptableValueRange<int>(1, 5)));

		EnhancedBowsBonus = Plugin._instance.config(EnhancedSection, "Bows Skill",
			3,
			new ConfigDescription(EnhancedDescription, new AcceptableValueRange<int>(1, 5)));

		EnhancedClubsBonus = Plugin._instance.config(EnhancedSection, "Clubs Skill",
			3,
			new ConfigDescription(EnhancedDescription, new AcceptableValueRange<int>(1, 5)));

		EnhancedCrossbowsBonus = Plugin._instance.config(EnhancedSection, "Crossbows Skill",
			3,
			new ConfigDescription(EnhancedDescription, new AcceptableValueRange<int>(1, 5)));

		EnhancedElementalMagicBonus = Plugin._instance.config(EnhancedSection, "Elemental Magic Skill",
			3,
			new ConfigDescription(EnhancedDescription, new AcceptableValueRange<int>(1, 5)));

		EnhancedFistBonus = Plugin._instance.config(EnhancedSection, "Fist Skill",
			3,
			new ConfigDescription(EnhancedDescription, new AcceptableValueRange<int>(1, 5)));

		EnhancedFishingBonus = Plugin._instance.config(EnhancedSection, "Fishing Skill",
			3,
			new ConfigDescription(EnhancedDescription, new AcceptableValueRange<int>(1, 5)));

		EnhancedJumpBonus = Plugin._instance.config(EnhancedSection, "Jump Skill",
			3,
			new ConfigDescription(EnhancedDescription, new AcceptableValueRange<int>(1, 5)));

		EnhancedKnivesBonus = Plugin._instance.config(EnhancedSection, "Knives Skill",
			3,
			new ConfigDescription(EnhancedDescription, new AcceptableValueRange<int>(1, 5)));

		EnhancedPickaxesBonus = Plugin._instance.config(EnhancedSection, "Pickaxes Skill",
			3,
			new ConfigDescription(EnhancedDescription, new AcceptableValueRange<int>(1, 5)));

		// Riding is registered with the vanilla skills, without any flag check.
		EnhancedRidingBonus = Plugin._instance.config(EnhancedSection, "Riding Skill",
			3,
			new ConfigDescription(EnhancedDescription, new AcceptableValueRange<int>(1, 5)));

		EnhancedRunBonus = Plugin._instance.config(EnhancedSection, "Run Skill",
			3,
			new ConfigDescription(EnhancedDescription, new AcceptableValueRange<int>(1, 5)));

		EnhancedPolearmsBonus = Plugin._instance.config(EnhancedSection, "Polearms Skill",
			3,
			new ConfigDescription(EnhancedDescription, new AcceptableValueRange<int>(1, 5)));

		EnhancedSneakBonus = Plugin._instance.config(EnhancedSection, "Sneak Skill",
			3,
			new ConfigDescription(EnhancedDescription, new AcceptableValueRange<int>(1, 5)));

		EnhancedSpearsBonus = Plugin._instance.config(EnhancedSection, "Spears Skill",
			3,
			new ConfigDescription(EnhancedDescription, new AcceptableValueRange<int>(1, 5)));

		EnhancedSwimBonus = Plugin._instance.config(EnhancedSection, "Swim Skill",
			3,
			new ConfigDescription(EnhancedDescription, new AcceptableValueRange<int>(1, 5)));

		EnhancedSwordsBonus = Plugin._instance.config(EnhancedSection, "Swords Skill",
			3,
			new ConfigDescription(EnhancedDescription, new AcceptableValueRange<int>(1, 5)));

		// The key follows Plugin._hasLumberjackingMod at Init time, while the field keeps the
		// Woodcutting name. Since settings are matched by section and key, flipping that flag
		// between runs reads the other key, and a value saved under the former name is not used.
		EnhancedWoodcuttingBonus = Plugin._instance.config(EnhancedSection, Plugin._hasLumberjackingMod ? "Lumberjacking Skill" : "Woodcutting Skill",
			3,
			new ConfigDescription(EnhancedDescription, new AcceptableValueRange<int>(1, 5)));

		// Mod API skill bonuses

		if (Plugin._hasBlacksmithingMod)
		{
			// Assigned only when Plugin._hasBlacksmithingMod is true. Otherwise the field stays
			// null and no Blacksmithing Skill key is bound on this run.
			EnhancedBlacksmithingBonus = Plugin._instance.config(EnhancedSection, "Blacksmithing Skill",
				3,
				new ConfigDescription(EnhancedDescription, new AcceptableValueRange<int>(1, 5)));
		}

		// Each guard below is independent, so any mix of flags yields exactly the matching subset
		// of entries. With no flag set, Init binds only the twenty vanilla entries.
		if (Plugin._hasBuildingMod)
		{
			EnhancedBuildingBonus = Plugin._instance.config(EnhancedSection, "Building Skill",
				3,
				new ConfigDescription(EnhancedDescription, new AcceptableValueRange<int>(1, 5)));
		}

		if (Plugin._hasHerbalistMod)
		{
			EnhancedHerbalistBonus = Plugin._instance.config(EnhancedSection, "Herbalist Skill",
				3,
				new ConfigDescription(EnhancedDescription, new AcceptableValueRange<int>(1, 5)));
		}

		if (Plugin._hasCookingMod)
		{
			EnhancedCookingBonus = Plugin._instance.config(EnhancedSection, "Cooking Skill",
				3,
				new ConfigDescription(EnhancedDescription, new AcceptableValueRange<int>(1, 5)));
		}

		if (Plugin._hasFarmingMod)
		{
			EnhancedFarmingBonus = Plugin._instance.config(EnhancedSection, "Farming Skill",
				3,
				new ConfigDescription(EnhancedDescription, new AcceptableValueRange<int>(1, 5)));
		}

		if (Plugin._hasFermentingMod)
		{
			EnhancedFermentingBonus = Plugin._instance.config(EnhancedSection, "Fermenting Skill",
				3,
				new ConfigDescription(EnhancedDescription, new AcceptableValueRange<int>(1, 5)));
		}

		if (Plugin._hasForagingMod)
		{
			EnhancedForagingBonus = Plugin._instance.config(EnhancedSection, "Foraging Skill",
				3,
				new ConfigDescription(EnhancedDescription, new AcceptableValueRange<int>(1, 5)));
		}

		if (Plugin._hasJewelcraftingMod)
		{
			EnhancedJewelcraftingBonus = Plugin._instance.config(EnhancedSection, "Jewelcrafting Skill",
				3,
				new ConfigDescription(EnhancedDescription, new AcceptableValueRange<int>(1, 5)));
		}

		if (Plugin._hasMiningMod)
		{
			EnhancedMiningBonus = Plugin._instance.config(EnhancedSection, "Mining Skill",
				3,
				new ConfigDescription(EnhancedDescription, new AcceptableValueRange<int>(1, 5)));
		}

		if (Plugin._hasPackHorseMod)
		{
			EnhancedPackHorseBonus = Plugin._instance.config(EnhancedSection, "PackHorse Skill",
				3,
				new ConfigDescription(EnhancedDescription, new AcceptableValueRange<int>(1, 5)));
		}

		if (Plugin._hasRanchingMod)
		{
			EnhancedRanchingBonus = Plugin._instance.config(EnhancedSection, "Ranching Skill",
				3,
				new ConfigDescription(EnhancedDescription, new AcceptableValueRange<int>(1, 5)));
		}

		if (Plugin._hasSailingMod)
		{
			EnhancedSailingBonus = Plugin._instance.config(EnhancedSection, "Sailing Skill",
				3,
				new ConfigDescription(EnhancedDescription, new AcceptableValueRange<int>(1, 5)));
		}

		if (Plugin._hasTenacityMod)
		{
			// The key is "Tenacity" with no "Skill" suffix, unlike its neighbours, so a config
			// file has to use this exact name for its value to be read.
			EnhancedTenacityBonus = Plugin._instance.config(EnhancedSection, "Tenacity",
				3,
				new ConfigDescription(EnhancedDescription, new AcceptableValueRange<int>(1, 5)));
		}

		if (Plugin._hasThirdEyeMod)
		{
			EnhancedThirdEyeBonus = Plugin._instance.config(EnhancedSection, "ThirdEye Skill",
				3,
				new ConfigDescription(EnhancedDescription, new AcceptableValueRange<int>(1, 5)));
		}

		if (Plugin._hasVitalityMod)
		{
			EnhancedVitalityBonus = Plugin._instance.config(EnhancedSection, "Vitality Skill",
				3,
				new ConfigDescription(EnhancedDescription, new AcceptableValueRange<int>(1, 5)));
		}

		if (Plugin._hasHuntingMod)
		{
			EnhancedHuntingBonus = Plugin._instance.config(EnhancedSection, "Hunting Skill",
				3,
				new ConfigDescription(EnhancedDescription, new AcceptableValueRange<int>(1, 5)));
		}

		// This flag is named _hasSoulCatcher, without the Mod suffix the other guards use, and it
		// is read the same way, once, when Init runs.
		if (Plugin._hasSoulCatcher)
		{
			// Last entry registered; when the flag is false, Init ends without touching
			// EnhancedSoulCatcherBonus.
			EnhancedSoulCatcherBonus = Plugin._instance.config(EnhancedSection, "SoulCatcher Skill",
				3,
				new ConfigDescription(EnhancedDescription, new AcceptableValueRange<int>(1, 5)));
		}
	}
}
