/*
 * Creates the advance-tier trophy buff settings in the BepInEx configuration and keeps each
 * returned entry in a public static field for other code to read. Init makes one call to
 * TBuffsPlugin._instance.config per setting: first the shared cooldown in the "2 - General"
 * section, then one integer bonus per skill in the advance section. The fields stay null until
 * Init has run. Init therefore needs the plugin instance and its hasLumberjacking flag ready
 * beforehand, and must finish before any field's value is read.
 */
using BepInEx.Configuration;

namespace TrophyBuffs.TBuffs.ConfigData;

/// <summary>
/// Abstract and holding only static members, so it cannot be instantiated and serves purely as a
/// holder for the entries.
/// </summary>
internal abstract class AdvanceSetup
{
    //  Advance Buff Value Bindings
    public static ConfigEntry<int> AdvanceAxesBonus;
    /// <summary>
    /// Like AdvanceAxesBonus above, each bonus field here is assigned once in Init, in the same
    /// order as declared, with a default of 5 and an allowed range of 1 to 10.
    /// </summary>
    public static ConfigEntry<int> AdvanceBlockingBonus;
    public static ConfigEntry<int> AdvanceBloodMagicBonus;
    public static ConfigEntry<int> AdvanceBowsBonus;
    public static ConfigEntry<int> AdvanceClubsBonus;
    public static ConfigEntry<int> AdvanceCrossbowsBonus;
    public static ConfigEntry<int> AdvanceElementalMagicBonus;
    public static ConfigEntry<int> AdvanceFistBonus;
    public static ConfigEntry<int> AdvanceFishingBonus;
    public static ConfigEntry<int> AdvanceKnivesBonus;
    public static ConfigEntry<int> AdvancePickaxesBonus;
    /// <summary>
    /// Riding exists only in this tier; the basic tier has no riding entry and has a jump entry
    /// instead.
    /// </summary>
    public static ConfigEntry<int> AdvanceRidingBonus;
    public static ConfigEntry<int> AdvanceRunBonus;
    public static ConfigEntry<int> AdvancePolearmsBonus;
    public static ConfigEntry<int> AdvanceSneakBonus;
    public static ConfigEntry<int> AdvanceSpearsBonus;
    public static ConfigEntry<int> AdvanceSwimBonus;
    public static ConfigEntry<int> AdvanceSwordsBonus;
    /// <summary>
    /// The saved key for this entry depends on hasLumberjacking, but the field name is the same
    /// either way, so code reading the field does not need to check the flag.
    /// </summary>
    public static ConfigEntry<int> AdvanceWoodcuttingBonus;
    
    //  Advance Boss Buff configs
    public static ConfigEntry<double> AdvanceBuffCooldown;

    /// <summary>
    /// All advance bonus entries share this section and description. Renaming the section moves
    /// every one of them to new keys, and values saved under the old name are no longer read.
    /// </summary>
    private const string AdvanceBuffsSection = "4 - AdvanceBuffs";
    private const string AdvanceBuffDescription = "Advance buff amount from eating this trophy.";

    /// <summary>
    /// Registers the cooldown first, as a double of 15 minutes limited to 1 to 30; its description
    /// says the same number sets both cooldown and duration. Each call passes an
    /// AcceptableValueRange, which BepInEx uses to clamp values to its bounds. For example, 50
    /// written in the file reads back as 10 for a bonus or 30 for the cooldown. Calling Init again
    /// replaces every field with the entry returned by the new calls.
    /// </summary>
    public static void Init()
    {
        //  Advance Boss Defeat Cooldown
        AdvanceBuffCooldown = TBuffsPlugin._instance.config("2 - General", "Advance Buff Cooldown", 15d,
            new ConfigDescription("Advance buff cooldown and duration in minutes.", new AcceptableValueRange<double>(1,30)));

        	//  Advance Buff Bindings
        AdvanceAxesBonus = TBuffsPlugin._instance.config(AdvanceBuffsSection, "Advance Axes+ Buff", 5,
            new ConfigDescription(AdvanceBuffDescription, new AcceptableValueRange<int>(1, 10)));
        // The bonus calls differ only in key and target field. The key text is what appears in the
        // config file, so editing it leaves the previously saved value unused.
        AdvanceBlockingBonus = TBuffsPlugin._instance.config(AdvanceBuffsSection, "Advance Blocking+ Buff", 5,
            new ConfigDescription(AdvanceBuffDescription, new AcceptableValueRange<int>(1, 10)));
        AdvanceBloodMagicBonus = TBuffsPlugin._instance.config(AdvanceBuffsSection, "Advance BloodMagic+ Buff", 5,
            new ConfigDescription(AdvanceBuffDescription, new AcceptableValueRange<int>(1, 10)));
        AdvanceBowsBonus = TBuffsPlugin._instance.config(AdvanceBuffsSection, "Advance Bows+ Buff", 5,
            new ConfigDescription(AdvanceBuffDescription, new AcceptableValueRange<int>(1, 10)));
        AdvanceClubsBonus = TBuffsPlugin._instance.config(AdvanceBuffsSection, "Advance Clubs+ Buff", 5,
            new ConfigDescription(AdvanceBuffDescription, new AcceptableValueRange<int>(1, 10)));
        AdvanceCrossbowsBonus = TBuffsPlugin._instance.config(AdvanceBuffsSection, "Advance Crossbows+ Buff", 5,
            new ConfigDescription(AdvanceBuffDescription, new AcceptableValueRange<int>(1, 10)));
        AdvanceElementalMagicBonus = TBuffsPlugin._instance.config(AdvanceBuffsSection, "Advance ElementalMagic+ Buff", 5,
            new ConfigDescription(AdvanceBuffDescription, new AcceptableValueRange<int>(1, 10)));
        AdvanceFistBonus = TBuffsPlugin._instance.config(AdvanceBuffsSection, "Advance Fist+ Buff", 5,
            new ConfigDescription(AdvanceBuffDescription, new AcceptableValueRange<int>(1, 10)));
        AdvanceFishingBonus = TBuffsPlugin._instance.config(AdvanceBuffsSection, "Advance Fishing+ Buff", 5,
            new ConfigDescription(AdvanceBuffDescription, new AcceptableValueRange<int>(1, 10)));
        AdvanceKnivesBonus = TBuffsPlugin._instance.config(AdvanceBuffsSection, "Advance Knives+ Buff", 5,
            new ConfigDescription(AdvanceBuffDescription, new AcceptableValueRange<int>(1, 10)));
        AdvancePickaxesBonus = TBuffsPlugin._instance.config(AdvanceBuffsSection, "Advance Pickaxes+ Buff", 5,
            new ConfigDescription(AdvanceBuffDescription, new AcceptableValueRange<int>(1, 10)));
        AdvanceRidingBonus = TBuffsPlugin._instance.config(AdvanceBuffsSection, "Advance Riding+ Buff", 5,
            new ConfigDescription(AdvanceBuffDescription, new AcceptableValueRange<int>(1, 10)));
        // Every advance bonus shares the same 1 to 10 range; giving one skill a different limit
        // means changing the AcceptableValueRange on its own call.
        AdvanceRunBonus = TBuffsPlugin._instance.config(AdvanceBuffsSection, "Advance Run+ Buff", 5,
            new ConfigDescription(AdvanceBuffDescription, new AcceptableValueRange<int>(1, 10)));
        AdvancePolearmsBonus = TBuffsPlugin._instance.config(AdvanceBuffsSection, "Advance Polearms+ Buff", 5,
            new ConfigDescription(AdvanceBuffDescription, new AcceptableValueRange<int>(1, 10)));
        AdvanceSneakBonus = TBuffsPlugin._instance.config(AdvanceBuffsSection, "Advance Sneak+ Buff", 5,
            new ConfigDescription(AdvanceBuffDescription, new AcceptableValueRange<int>(1, 10)));
        AdvanceSpearsBonus = TBuffsPlugin._instance.config(AdvanceBuffsSection, "Advance Spears+ Buff", 5,
            new ConfigDescription(AdvanceBuffDescription, new AcceptableValueRange<int>(1, 10)));
        AdvanceSwimBonus = TBuffsPlugin._instance.config(AdvanceBuffsSection, "Advance Swim+ Buff", 5,
            new ConfigDescription(AdvanceBuffDescription, new AcceptableValueRange<int>(1, 10)));
        AdvanceSwordsBonus = TBuffsPlugin._instance.config(AdvanceBuffsSection, "Advance Swords+ Buff", 5,
            new ConfigDescription(AdvanceBuffDescription, new AcceptableValueRange<int>(1, 10)));
        // The config key depends on hasLumberjacking, so that flag must be set before Init.
        // When the companion mod is added or removed, a value saved under the other key is not
        // carried over, and the default of 5 applies again.
        AdvanceWoodcuttingBonus = TBuffsPlugin._instance.config(AdvanceBuffsSection, TBuffsPlugin.hasLumberjacking ? "Advance Lumberjacking+ Buff" : "Advance Woodcutting+ Buff", 5,
            new ConfigDescription(AdvanceBuffDescription, new AcceptableValueRange<int>(1, 10)));
    }
}
