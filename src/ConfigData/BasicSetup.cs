/*
 * Registers the settings for the short-lived basic trophy buffs. These are one shared cooldown in
 * minutes (1 to 30, default 15) and one integer bonus per vanilla skill (1 to 5, default 3). Init
 * fills the static entry fields with one Plugin._instance.config call per setting. It must
 * therefore run after Plugin._instance is set and after Plugin._hasLumberjackingMod has its final
 * value. Other code then reads the values through these public static fields.
 */
using BepInEx.Configuration;

namespace TrophyBuffs.ConfigData;

/// <summary>
/// Never instantiated: all state lives in static fields, so one set of basic-buff settings exists
/// per process.
/// </summary>
internal abstract class BasicSetup
{
	// Define configuration entries for each skill's buff amount
	public static ConfigEntry<int> BasicAxesBonus = null!;
	/// <summary>
	/// Like every entry field here, this holds null until Init assigns it. The null! initializer
	/// only silences nullable warnings, so reading the field earlier throws a
	/// NullReferenceException.
	/// </summary>
	public static ConfigEntry<int> BasicBlockingBonus = null!;
	public static ConfigEntry<int> BasicBloodMagicBonus = null!;
	public static ConfigEntry<int> BasicBowsBonus = null!;
	public static ConfigEntry<int> BasicClubsBonus = null!;
	public static ConfigEntry<int> BasicCrossbowsBonus = null!;
	public static ConfigEntry<int> BasicElementalMagicBonus = null!;
	public static ConfigEntry<int> BasicFistBonus = null!;
	public static ConfigEntry<int> BasicFishingBonus = null!;
	public static ConfigEntry<int> BasicJumpBonus = null!;
	public static ConfigEntry<int> BasicKnivesBonus = null!;
	public static ConfigEntry<int> BasicPickaxesBonus = null!;
	public static ConfigEntry<int> BasicRunBonus = null!;
	public static ConfigEntry<int> BasicPolearmsBonus = null!;
	public static ConfigEntry<int> BasicSneakBonus = null!;
	public static ConfigEntry<int> BasicSpearsBonus = null!;
	public static ConfigEntry<int> BasicSwimBonus = null!;
	public static ConfigEntry<int> BasicSwordsBonus = null!;
	public static ConfigEntry<int> BasicWoodcuttingBonus = null!;

	// Define a single configuration entry for all basic skill buff durations
	public static ConfigEntry<double> BasicBuffCooldown = null!;

	// Define constants for configuration sections and descriptions
	private const string BasicBuffSection = "3- BasicBuffs";
	/// <summary>
	/// Shared by all nineteen skill entries, so each of them carries the same description text.
	/// </summary>
	private const string BasicBuffDescription = "Basic buff amount from eating this trophy.";

	/// <summary>
	/// Registers the cooldown first, under "2- General" rather than the basic-buff section, and
	/// then the skill bonuses. Each call reassigns its field, so a second Init replaces every field
	/// with whatever config returns on that call. BepInEx clamps values to each
	/// AcceptableValueRange, so a cooldown of 45 in the file reads as 30 and a bonus of 0 reads as
	/// 1.
	/// </summary>
	public static void Init()
	{
		// Setup the configuration entry for the basic buff duration
		BasicBuffCooldown = Plugin._instance.config("2- General", "Basic Buff Cooldown", 15d,
			new ConfigDescription("Basic buff cooldown and duration in minutes.", new AcceptableValueRange<double>(1, 30)));

		// Initialize configuration entries for each skill with default values and acceptable ranges
		BasicAxesBonus = Plugin._instance.config(BasicBuffSection, "Basic Axes+ Buff",
			3,
			new ConfigDescription(BasicBuffDescription, new AcceptableValueRange<int>(1, 5)));

		// Same default and range as every other basic bonus. Each call builds its own
		// ConfigDescription, so changing one range leaves the others as they are.
		BasicBlockingBonus = Plugin._instance.config(BasicBuffSection, "Basic Blocking+ Buff",
			3,
			new ConfigDescription(BasicBuffDescription, new AcceptableValueRange<int>(1, 5)));

		BasicBloodMagicBonus = Plugin._instance.config(BasicBuffSection, "Basic BloodMagic+ Buff",
			3,
			new ConfigDescription(BasicBuffDescription, new AcceptableValueRange<int>(1, 5)));

		BasicBowsBonus = Plugin._instance.config(BasicBuffSection, "Basic Bows+ Buff",
			3,
			new ConfigDescription(BasicBuffDescription, new AcceptableValueRange<int>(1, 5)));

		BasicClubsBonus = Plugin._instance.config(BasicBuffSection, "Basic Clubs+ Buff",
			3,
			new ConfigDescription(BasicBuffDescription, new AcceptableValueRange<int>(1, 5)));

		BasicCrossbowsBonus = Plugin._instance.config(BasicBuffSection, "Basic Crossbows+ Buff",
			3,
			new ConfigDescription(BasicBuffDescription, new AcceptableValueRange<int>(1, 5)));

		BasicElementalMagicBonus = Plugin._instance.config(BasicBuffSection, "Basic ElementalMagic+ Buff",
			3,
			new ConfigDescription(BasicBuffDescription, new AcceptableValueRange<int>(1, 5)));

		BasicFistBonus = Plugin._instance.config(BasicBuffSection, "Basic Fist+ Buff",
			3,
			new ConfigDescription(BasicBuffDescription, new AcceptableValueRange<int>(1, 5)));

		BasicFishingBonus = Plugin._instance.config(BasicBuffSection, "Basic Fishing+ Buff",
			3,
			new ConfigDescription(BasicBuffDescription, new AcceptableValueRange<int>(1, 5)));

		BasicJumpBonus = Plugin._instance.config(BasicBuffSection, "Basic Jump+ Buff",
			3,
			new ConfigDescription(BasicBuffDescription, new AcceptableValueRange<int>(1, 5)));

		BasicKnivesBonus = Plugin._instance.config(BasicBuffSection, "Basic Knives+ Buff",
			3,
			new ConfigDescription(BasicBuffDescription, new AcceptableValueRange<int>(1, 5)));

		BasicPickaxesBonus = Plugin._instance.config(BasicBuffSection, "Basic Pickaxes+ Buff",
			3,
			new ConfigDescription(BasicBuffDescription, new AcceptableValueRange<int>(1, 5)));

		BasicRunBonus = Plugin._instance.config(BasicBuffSection, "Basic Run+ Buff",
			3,
			new ConfigDescription(BasicBuffDescription, new AcceptableValueRange<int>(1, 5)));

		BasicPolearmsBonus = Plugin._instance.config(BasicBuffSection, "Basic Polearms+ Buff",
			3,
			new ConfigDescription(BasicBuffDescription, new AcceptableValueRange<int>(1, 5)));

		BasicSneakBonus = Plugin._instance.config(BasicBuffSection, "Basic Sneak+ Buff",
			3,
			new ConfigDescription(BasicBuffDescription, new AcceptableValueRange<int>(1, 5)));

		BasicSpearsBonus = Plugin._instance.config(BasicBuffSection, "Basic Spears+ Buff",
			3,
			new ConfigDescription(BasicBuffDescription, new AcceptableValueRange<int>(1, 5)));

		BasicSwimBonus = Plugin._instance.config(BasicBuffSection, "Basic Swim+ Buff",
			3,
			new ConfigDescription(BasicBuffDescription, new AcceptableValueRange<int>(1, 5)));

		BasicSwordsBonus = Plugin._instance.config(BasicBuffSection, "Basic Swords+ Buff",
			3,
			new ConfigDescription(BasicBuffDescription, new AcceptableValueRange<int>(1, 5)));

		// The key follows Plugin._hasLumberjackingMod as it stands when Init runs, while the field
		// keeps the Woodcutting name. BepInEx identifies a setting by section and key, so flipping
		// that flag between runs reads the other key. A value saved under the former name is then
		// not picked up, and the default of 3 applies.
		BasicWoodcuttingBonus = Plugin._instance.config(BasicBuffSection, Plugin._hasLumberjackingMod ? "Basic Lumberjacking+ Buff" : "Basic Woodcutting+ Buff",
			3,
			new ConfigDescription(BasicBuffDescription, new AcceptableValueRange<int>(1, 5)));
	}
}
