/*
 * Creates the basic-tier trophy buff settings in the BepInEx configuration and stores each
 * returned entry in a public static field. Init calls TBuffsPlugin._instance.config once per
 * setting, starting with the basic cooldown in the shared "2 - General" section and then one
 * integer bonus per skill in the basic section. Until Init runs, every field is null. The plugin
 * instance and hasLumberjacking must be set before the call, and readers must wait until it has
 * finished.
 */
using BepInEx.Configuration;

namespace TrophyBuffs.TBuffs.ConfigData;

/// <summary>
/// Abstract with only static members, so it is never instantiated and acts only as a container for
/// the entries.
/// </summary>
internal abstract class BasicSetup
{
    //  Basic Buff Value Bindings
    public static ConfigEntry<int> BasicAxesBonus;
    /// <summary>
    /// Each bonus field here is assigned once in Init, in declaration order, defaulting to 3 with
    /// an allowed range of 1 to 5, which is lower than the advance tier's 5 and 1 to 10.
    /// </summary>
    public static ConfigEntry<int> BasicBlockingBonus;
    public static ConfigEntry<int> BasicBloodMagicBonus;
    public static ConfigEntry<int> BasicBowsBonus;
    public static ConfigEntry<int> BasicClubsBonus;
    public static ConfigEntry<int> BasicCrossbowsBonus;
    public static ConfigEntry<int> BasicElementalMagicBonus;
    public static ConfigEntry<int> BasicFistBonus;
    public static ConfigEntry<int> BasicFishingBonus;
    /// <summary>
    /// Jump appears only in this tier, and the advance tier has a riding entry instead.
    /// </summary>
    public static ConfigEntry<int> BasicJumpBonus;
    public static ConfigEntry<int> BasicKnivesBonus;
    public static ConfigEntry<int> BasicPickaxesBonus;
    public static ConfigEntry<int> BasicRunBonus;
    public static ConfigEntry<int> BasicPolearmsBonus;
    public static ConfigEntry<int> BasicSneakBonus;
    public static ConfigEntry<int> BasicSpearsBonus;
    public static ConfigEntry<int> BasicSwimBonus;
    public static ConfigEntry<int> BasicSwordsBonus;
    /// <summary>
    /// Code that reads this field gets the same entry whichever key hasLumberjacking selected at
    /// Init time.
    /// </summary>
    public static ConfigEntry<int> BasicWoodcuttingBonus;

    //  Basic Boss Buff configs
    public static ConfigEntry<double> BasicBuffCooldown;
    
    /// <summary>
    /// The section number 3 separates these entries from the advance tier's section 4 even though
    /// the skill names match; the "Basic" prefix on each key also keeps them distinct.
    /// </summary>
    private const string BasicBuffSection = "3 - BasicBuffs";
    private const string BasicBuffDescription = "Basic buff amount from eating this trophy.";

    /// <summary>
    /// The cooldown is a double defaulting to 15 minutes and clamped by BepInEx to between 1 and
    /// 30. Because it sits in the general section under its own key, it does not collide with the
    /// advance cooldown. A bonus of 8 in the file reads back as 5, and 0 reads back as 1, because
    /// each AcceptableValueRange clamps values into its bounds.
    /// </summary>
    public static void Init()
    {
        //  Basic Boss Defeat Cooldown
        BasicBuffCooldown = TBuffsPlugin._instance.config("2 - General", "Basic Buff Cooldown", 15d,
            new ConfigDescription("Basic buff cooldown and duration in minutes.", new AcceptableValueRange<double>(1,30)));

        	//  Basic Buff Bindings
        BasicAxesBonus = TBuffsPlugin._instance.config(BasicBuffSection, "Basic Axes+ Buff", 3,
            new ConfigDescription(BasicBuffDescription, new AcceptableValueRange<int>(1, 5)));
        // Only the key and the target field change between these calls. Renaming a key abandons
        // the value saved under the old one, and the default of 3 applies again.
        BasicBlockingBonus = TBuffsPlugin._instance.config(BasicBuffSection, "Basic Blocking+ Buff", 3,
            new ConfigDescription(BasicBuffDescription, new AcceptableValueRange<int>(1, 5)));
        BasicBloodMagicBonus = TBuffsPlugin._instance.config(BasicBuffSection, "Basic BloodMagic+ Buff", 3,
            new ConfigDescription(BasicBuffDescription, new AcceptableValueRange<int>(1, 5)));
        BasicBowsBonus = TBuffsPlugin._instance.config(BasicBuffSection, "Basic Bows+ Buff", 3,
            new ConfigDescription(BasicBuffDescription, new AcceptableValueRange<int>(1, 5)));
        BasicClubsBonus = TBuffsPlugin._instance.config(BasicBuffSection, "Basic Clubs+ Buff", 3,
            new ConfigDescription(BasicBuffDescription, new AcceptableValueRange<int>(1, 5)));
        BasicCrossbowsBonus = TBuffsPlugin._instance.config(BasicBuffSection, "Basic Crossbows+ Buff", 3,
            new ConfigDescription(BasicBuffDescription, new AcceptableValueRange<int>(1, 5)));
        BasicElementalMagicBonus = TBuffsPlugin._instance.config(BasicBuffSection, "Basic ElementalMagic+ Buff", 3,
            new ConfigDescription(BasicBuffDescription, new AcceptableValueRange<int>(1, 5)));
        BasicFistBonus = TBuffsPlugin._instance.config(BasicBuffSection, "Basic Fist+ Buff", 3,
            new ConfigDescription(BasicBuffDescription, new AcceptableValueRange<int>(1, 5)));
        BasicFishingBonus = TBuffsPlugin._instance.config(BasicBuffSection, "Basic Fishing+ Buff", 3,
            new ConfigDescription(BasicBuffDescription, new AcceptableValueRange<int>(1, 5)));
        BasicJumpBonus = TBuffsPlugin._instance.config(BasicBuffSection, "Basic Jump+ Buff", 3,
            new ConfigDescription(BasicBuffDescription, new AcceptableValueRange<int>(1, 5)));
        BasicKnivesBonus = TBuffsPlugin._instance.config(BasicBuffSection, "Basic Knives+ Buff", 3,
            new ConfigDescription(BasicBuffDescription, new AcceptableValueRange<int>(1, 5)));
        BasicPickaxesBonus = TBuffsPlugin._instance.config(BasicBuffSection, "Basic Pickaxes+ Buff", 3,
            new ConfigDescription(BasicBuffDescription, new AcceptableValueRange<int>(1, 5)));
        BasicRunBonus = TBuffsPlugin._instance.config(BasicBuffSection, "Basic Run+ Buff", 3,
            new ConfigDescription(BasicBuffDescription, new AcceptableValueRange<int>(1, 5)));
        BasicPolearmsBonus = TBuffsPlugin._instance.config(BasicBuffSection, "Basic Polearms+ Buff", 3,
            new ConfigDescription(BasicBuffDescription, new AcceptableValueRange<int>(1, 5)));
        BasicSneakBonus = TBuffsPlugin._instance.config(BasicBuffSection, "Basic Sneak+ Buff", 3,
            new ConfigDescription(BasicBuffDescription, new AcceptableValueRange<int>(1, 5)));
        BasicSpearsBonus = TBuffsPlugin._instance.config(BasicBuffSection, "Basic Spears+ Buff", 3,
            new ConfigDescription(BasicBuffDescription, new AcceptableValueRange<int>(1, 5)));
        BasicSwimBonus = TBuffsPlugin._instance.config(BasicBuffSection, "Basic Swim+ Buff", 3,
            new ConfigDescription(BasicBuffDescription, new AcceptableValueRange<int>(1, 5)));
        BasicSwordsBonus = TBuffsPlugin._instance.config(BasicBuffSection, "Basic Swords+ Buff", 3,
            new ConfigDescription(BasicBuffDescription, new AcceptableValueRange<int>(1, 5)));
        // The key switches to "Lumberjacking" when hasLumberjacking is true, so that flag must
        // be known before Init. A value stored under the other key is not used after the switch,
        // and the default of 3 applies instead.
        BasicWoodcuttingBonus = TBuffsPlugin._instance.config(BasicBuffSection, TBuffsPlugin.hasLumberjacking ? "Basic Lumberjacking+ Buff" : "Basic Woodcutting+ Buff", 3,
            new ConfigDescription(BasicBuffDescription, new AcceptableValueRange<int>(1, 5)));
    }
}
