/*
 * Creates BepInEx configuration entries for the permanent skill levels that enhanced trophies
 * grant. All entries go into one config section, share one description, default to 3 and accept 1
 * to 5. Init fills the static fields below through the plugin instance's config helper. Nineteen
 * entries for base skills are always created. The rest depend on flags on TBuffsPlugin, so Init
 * reads those flags and the plugin instance at the moment it runs, and both must be ready before
 * it is called. Other code then reads the skill levels straight from these public static fields.
 */
using BepInEx.Configuration;

namespace TrophyBuffs.TBuffs.ConfigData;

internal abstract class EnhancedSetup
{
    /// <summary>
    /// Each field holds the live config entry for one skill's permanent level. The null!
    /// initialisers only quiet nullable warnings, so every field is null until Init assigns it.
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
    public static ConfigEntry<int> EnhancedRidingBonus = null!;
    public static ConfigEntry<int> EnhancedRunBonus = null!;
    public static ConfigEntry<int> EnhancedPolearmsBonus = null!;
    public static ConfigEntry<int> EnhancedSneakBonus = null!;
    public static ConfigEntry<int> EnhancedSpearsBonus = null!;
    public static ConfigEntry<int> EnhancedSwimBonus = null!;
    public static ConfigEntry<int> EnhancedSwordsBonus = null!;
    public static ConfigEntry<int> EnhancedWoodcuttingBonus = null!;
    /// <summary>
    /// From here on, fields are assigned only when Init finds the matching TBuffsPlugin flag set.
    /// When the flag is false at Init time the field stays null, so any reader must check that same
    /// flag first.
    /// </summary>
    public static ConfigEntry<int> EnhancedBlacksmithingBonus = null!;
    public static ConfigEntry<int> EnhancedBuildingBonus = null!;
    public static ConfigEntry<int> EnhancedClimbingBonus = null!;
    public static ConfigEntry<int> EnhancedCookingBonus = null!;
    public static ConfigEntry<int> EnhancedFarmingBonus = null!;
    public static ConfigEntry<int> EnhancedFermenterSkillBonus = null!;
    public static ConfigEntry<int> EnhancedForagingBonus = null!;
    public static ConfigEntry<int> EnhancedJewelcraftingBonus = null!;
    public static ConfigEntry<int> EnhancedMiningBonus = null!;
    public static ConfigEntry<int> EnhancedPackHorseBonus = null!;
    public static ConfigEntry<int> EnhancedRanchingBonus = null!;
    public static ConfigEntry<int> EnhancedSailingBonus = null!;
    public static ConfigEntry<int> EnhancedTenacityBonus = null!;
    public static ConfigEntry<int> EnhancedThirEyeBonus = null!;
    public static ConfigEntry<int> EnhancedVitalityBonus = null!;

    /// <summary>
    /// The section name that groups all of these entries in the config file. Every entry is stored
    /// under this section plus its own key, so renaming it moves every stored value to a new
    /// location.
    /// </summary>
    private const string EnhancedSection = "5 - EnhancedTrophies";

    /// <summary>
    /// One shared description text for every entry. Each call still builds its own
    /// ConfigDescription because each one also carries its own value range.
    /// </summary>
    private const string EnhancedDescription = "Permanent level added to this skill from eating enhanced trophies.";

    /// <summary>
    /// Builds and assigns every entry in one pass, first the base skills and then the optional
    /// ones. It has no guard against a second call, and it uses TBuffsPlugin._instance directly, so
    /// it needs the plugin instance to be set already.
    /// </summary>
    public static void Init()
    {
        // Each call passes the section, the key, the default 3, a description with an
        // AcceptableValueRange of 1 to 5, and a final true flag to the plugin's config helper.
        // BepInEx clamps a bound entry's value to such a range, so a stored 7 would read as 5 and
        // a stored 0 as 1.
        EnhancedAxesBonus = TBuffsPlugin._instance.config(EnhancedSection, "Axes Skill", 3,
            new ConfigDescription(EnhancedDescription, new AcceptableValueRange<int>(1, 5)), true);
        EnhancedBlockingBonus = TBuffsPlugin._instance.config(EnhancedSection, "Blocking Skill", 3,
            new ConfigDescription(EnhancedDescription, new AcceptableValueRange<int>(1, 5)), true);
        EnhancedBloodMagicBonus = TBuffsPlugin._instance.config(EnhancedSection, "Blood Magic Skill", 3,
            new ConfigDescription(EnhancedDescription, new AcceptableValueRange<int>(1, 5)), true);
        EnhancedBowsBonus = TBuffsPlugin._instance.config(EnhancedSection, "Bows Skill", 3,
            new ConfigDescription(EnhancedDescription, new AcceptableValueRange<int>(1, 5)), true);
        EnhancedClubsBonus = TBuffsPlugin._instance.config(EnhancedSection, "Clubs Skill", 3,
            new ConfigDescription(EnhancedDescription, new AcceptableValueRange<int>(1, 5)), true);
        EnhancedCrossbowsBonus = TBuffsPlugin._instance.config(EnhancedSection, "Crossbows Skill", 3,
            new ConfigDescription(EnhancedDescription, new AcceptableValueRange<int>(1, 5)), true);
        EnhancedElementalMagicBonus = TBuffsPlugin._instance.config(EnhancedSection, "Elemental Magic Skill", 3,
            new ConfigDescription(EnhancedDescription, new AcceptableValueRange<int>(1, 5)), true);
        EnhancedFistBonus = TBuffsPlugin._instance.config(EnhancedSection, "Fist Skill", 3,
            new ConfigDescription(EnhancedDescription, new AcceptableValueRange<int>(1, 5)), true);
        EnhancedFishingBonus = TBuffsPlugin._instance.config(EnhancedSection, "Fishing Skill", 3,
            new ConfigDescription(EnhancedDescription, new AcceptableValueRange<int>(1, 5)), true);
        EnhancedJumpBonus = TBuffsPlugin._instance.config(EnhancedSection, "Jump Skill", 3,
            new ConfigDescription(EnhancedDescription, new AcceptableValueRange<int>(1, 5)), true);
        EnhancedKnivesBonus = TBuffsPlugin._instance.config(EnhancedSection, "Knives Skill", 3,
            new ConfigDescription(EnhancedDescription, new AcceptableValueRange<int>(1, 5)), true);
        EnhancedPickaxesBonus = TBuffsPlugin._instance.config(EnhancedSection, "Pickaxes Skill", 3,
            new ConfigDescription(EnhancedDescription, new AcceptableValueRange<int>(1, 5)), true);
        EnhancedRidingBonus = TBuffsPlugin._instance.config(EnhancedSection, "Riding Skill", 3,
            new ConfigDescription(EnhancedDescription, new AcceptableValueRange<int>(1, 5)), true);
        EnhancedRunBonus = TBuffsPlugin._instance.config(EnhancedSection, "Run Skill", 3,
            new ConfigDescription(EnhancedDescription, new AcceptableValueRange<int>(1, 5)), true);
        EnhancedPolearmsBonus = TBuffsPlugin._instance.config(EnhancedSection, "Polearms Skill", 3,
            new ConfigDescription(EnhancedDescription, new AcceptableValueRange<int>(1, 5)), true);
        EnhancedSneakBonus = TBuffsPlugin._instance.config(EnhancedSection, "Sneak Skill", 3,
            new ConfigDescription(EnhancedDescription, new AcceptableValueRange<int>(1, 5)), true);
        EnhancedSpearsBonus = TBuffsPlugin._instance.config(EnhancedSection, "Spears Skill", 3,
            new ConfigDescription(EnhancedDescription, new AcceptableValueRange<int>(1, 5)), true);
        EnhancedSwimBonus = TBuffsPlugin._instance.config(EnhancedSection, "Swim Skill", 3,
            new ConfigDescription(EnhancedDescription, new AcceptableValueRange<int>(1, 5)), true);
        EnhancedSwordsBonus = TBuffsPlugin._instance.config(EnhancedSection, "Swords Skill", 3,
            new ConfigDescription(EnhancedDescription, new AcceptableValueRange<int>(1, 5)), true);
        // The key depends on hasLumberjacking when Init runs. With the flag set the entry is
        // stored as "Lumberjacking Skill", and otherwise as "Woodcutting Skill". Because entries
        // are looked up by section and key, a value saved under one name is not picked up under
        // the other. Either way the same field holds it.
        EnhancedWoodcuttingBonus = TBuffsPlugin._instance.config(EnhancedSection, TBuffsPlugin.hasLumberjacking ? "Lumberjacking Skill" : "Woodcutting Skill", 3,
            new ConfigDescription(EnhancedDescription, new AcceptableValueRange<int>(1, 5)), true);

        // Each optional block creates its entry only while the flag is true. The flag is checked
        // once, so setting it after Init has run leaves the field null.
        if (TBuffsPlugin.hasBlacksmithingMod)
        {
            EnhancedBlacksmithingBonus = TBuffsPlugin._instance.config(EnhancedSection, "Blacksmithing Skill", 3,
                new ConfigDescription(EnhancedDescription, new AcceptableValueRange<int>(1, 5)), true);
        }
        if (TBuffsPlugin.hasBuildingMod)
        {
            EnhancedBuildingBonus = TBuffsPlugin._instance.config(EnhancedSection, "Building Skill", 3,
                new ConfigDescription(EnhancedDescription, new AcceptableValueRange<int>(1, 5)), true);
        }
        if (TBuffsPlugin.hasClimbingMod)
        {
            EnhancedClimbingBonus = TBuffsPlugin._instance.config(EnhancedSection, "Climbing Skill", 3,
                new ConfigDescription(EnhancedDescription, new AcceptableValueRange<int>(1, 5)), true);
        }
        if (TBuffsPlugin.hasCookingMod)
        {
            EnhancedCookingBonus = TBuffsPlugin._instance.config(EnhancedSection, "Cooking Skill", 3,
                new ConfigDescription(EnhancedDescription, new AcceptableValueRange<int>(1, 5)), true);
        }
        if (TBuffsPlugin.hasFarmingMod)
        {
            EnhancedFarmingBonus = TBuffsPlugin._instance.config(EnhancedSection, "Farming Skill", 3,
                new ConfigDescription(EnhancedDescription, new AcceptableValueRange<int>(1, 5)), true);
        }
        if (TBuffsPlugin.hasFermenterSkillMod)
        {
            EnhancedFermenterSkillBonus = TBuffsPlugin._instance.config(EnhancedSection, "FermenterSkill Skill", 3,
                new ConfigDescription(EnhancedDescription, new AcceptableValueRange<int>(1, 5)), true);
        }
        if (TBuffsPlugin.hasForagingMod)
        {
            EnhancedForagingBonus = TBuffsPlugin._instance.config(EnhancedSection, "Foraging Skill", 3,
                new ConfigDescription(EnhancedDescription, new AcceptableValueRange<int>(1, 5)), true);
        }
        if (TBuffsPlugin.hasJewelcraftingMod)
        {
            EnhancedJewelcraftingBonus = TBuffsPlugin._instance.config(EnhancedSection, "Jewelcrafting Skill", 3,
                new ConfigDescription(EnhancedDescription, new AcceptableValueRange<int>(1, 5)), true);
        }
        if (TBuffsPlugin.hasMiningMod)
        {
            EnhancedMiningBonus = TBuffsPlugin._instance.config(EnhancedSection, "Mining Skill", 3,
                new ConfigDescription(EnhancedDescription, new AcceptableValueRange<int>(1, 5)), true);
        }
        if (TBuffsPlugin.hasPackHorseMod)
        {
            EnhancedPackHorseBonus = TBuffsPlugin._instance.config(EnhancedSection, "PackHorse Skill", 3,
                new ConfigDescription(EnhancedDescription, new AcceptableValueRange<int>(1, 5)), true);
        }
        if (TBuffsPlugin.hasRanchingMod)
        {
            EnhancedRanchingBonus = TBuffsPlugin._instance.config(EnhancedSection, "Ranching Skill", 3,
                new ConfigDescription(EnhancedDescription, new AcceptableValueRange<int>(1, 5)), true);
        }
        if (TBuffsPlugin.hasSailingMod)
        {
            EnhancedSailingBonus = TBuffsPlugin._instance.config(EnhancedSection, "Sailing Skill", 3,
                new ConfigDescription(EnhancedDescription, new AcceptableValueRange<int>(1, 5)), true);
        }
        if (TBuffsPlugin.hasTenacityMod)
        {
            // The key here is "Tenacity", with no " Skill" suffix, unlike the keys of the other
            // entries. The stored setting uses exactly this key.
            EnhancedTenacityBonus = TBuffsPlugin._instance.config(EnhancedSection, "Tenacity", 3,
                new ConfigDescription(EnhancedDescription, new AcceptableValueRange<int>(1, 5)), true);
        }
        if (TBuffsPlugin.hasThirdEyeMod)
        {
            // The key is "ThirdEye Skill", while the field keeps its own spelling,
            // EnhancedThirEyeBonus. Code that reads this level must use the field name as it is
            // written.
            EnhancedThirEyeBonus = TBuffsPlugin._instance.config(EnhancedSection, "ThirdEye Skill", 3,
                new ConfigDescription(EnhancedDescription, new AcceptableValueRange<int>(1, 5)), true);
        }
        if (TBuffsPlugin.hasVitalityMod)
        {
            // This is the last optional entry. After Init returns, every field whose condition
            // held holds a live entry clamped to the range 1 to 5, and the others are still null.
            EnhancedVitalityBonus = TBuffsPlugin._instance.config(EnhancedSection, "Vitality Skill", 3,
                new ConfigDescription(EnhancedDescription, new AcceptableValueRange<int>(1, 5)), true);
        }
    }
}
