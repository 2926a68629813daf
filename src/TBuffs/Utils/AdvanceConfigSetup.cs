/*
 * Creates the BepInEx config entries for the Advance skill buffs and keeps them in public static
 * fields for the rest of the plugin to read. Init makes two entries for each skill. One is a
 * double with default 15, range 1–30, whose description calls it the buff's duration and cooldown.
 * The other is an int skill bonus with default 25, range 1–35. All entries sit in the "3 -
 * Advance.Buffs.Config" section. The fields stay null until Init runs, and Init needs
 * TBuffsPlugin._instance and TBuffsPlugin.hasLumberjacking to be set beforehand.
 */
using BepInEx.Configuration;

namespace TrophyBuffs.TBuffs.Utils;

/// <summary>
/// Has no instance state; every member is static, so the entries are shared process-wide and filled
/// once by Init.
/// </summary>
internal class AdvanceConfigSetup
{
    /// <summary>
    /// Each skill has a field pair: the CD field holds the duration/cooldown entry and the Bonus
    /// field holds the skill-bonus entry, both bound in Init.
    /// </summary>
    public static ConfigEntry<double> advanceAxesCD;
    public static ConfigEntry<int> advanceAxesBonus;
    
    public static ConfigEntry<double> advanceBlockingCD;
    public static ConfigEntry<int> advanceBlockingBonus;
    
    public static ConfigEntry<double> advanceBloodMagicCD;
    public static ConfigEntry<int> advanceBloodMagicBonus;
    
    public static ConfigEntry<double> advanceBowsCD;
    public static ConfigEntry<int> advanceBowsBonus;
    
    public static ConfigEntry<double> advanceClubsCD;
    public static ConfigEntry<int> advanceClubsBonus;
    
    public static ConfigEntry<double> advanceCrossbowsCD;
    public static ConfigEntry<int> advanceCrossbowsBonus;
    
    public static ConfigEntry<double> advanceElementalMagicCD;
    /// <summary>
    /// The field name is spelled differently from its key "Advance ElementalMagic+ Bonus"; code
    /// reading the value must use this field name as written.
    /// </summary>
    public static ConfigEntry<int> advanceElementalMagciBonus;
    
    public static ConfigEntry<double> advanceFistCD;
    public static ConfigEntry<int> advanceFistBonus;
    
    public static ConfigEntry<double> advanceFishingCD;
    public static ConfigEntry<int> advanceFishingBonus;
    
    public static ConfigEntry<double> advanceKnivesCD;
    public static ConfigEntry<int> advanceKnivesBonus;
    
    public static ConfigEntry<double> advancePickaxesCD;
    public static ConfigEntry<int> advancePickaxesBonus;
    
    /// <summary>
    /// Unlike the other pairs, these fields and their keys carry no "Advance" prefix.
    /// </summary>
    public static ConfigEntry<double> ridingCD;
    public static ConfigEntry<int> ridingBonus;
    
    public static ConfigEntry<double> advanceRunCD;
    public static ConfigEntry<int> advanceRunBonus;
    
    public static ConfigEntry<double> advancePolearmsCD;
    public static ConfigEntry<int> advancePolearmsBonus;
    
    public static ConfigEntry<double> advanceSneakCD;
    public static ConfigEntry<int> advanceSneakBonus;
    
    public static ConfigEntry<double> advanceSpearsCD;
    public static ConfigEntry<int> advanceSpearsBonus;
    
    public static ConfigEntry<double> advanceSwimCD;
    public static ConfigEntry<int> advanceSwimBonus;
    
    public static ConfigEntry<double> advanceSwordsCD;
    public static ConfigEntry<int> advanceSwordsBonus;
    
    /// <summary>
    /// One field pair serves either the Lumberjacking or the Woodcutting keys, chosen in Init, so
    /// readers never branch on the flag themselves.
    /// </summary>
    public static ConfigEntry<double> advanceWoodcuttingCD;
    public static ConfigEntry<int> advanceWoodcuttingBonus;
    /// <summary>
    /// Binds every entry through the plugin instance's config helper and assigns it to its field.
    /// The range arguments are BepInEx AcceptableValueRange objects, which limit the values the
    /// entry accepts. For example, a bonus entry accepts 1 through 35, and its default 25 lies
    /// inside that range. Init must run before any field is read, or readers get null.
    /// </summary>
    public static void Init()
    {
        #region Advance.Buffs.Config
        // The "d" suffix makes the default a double, so the generic config call returns
        // ConfigEntry<double> and matches the field. A plain 15 would infer int and fail to
        // assign. The range bounds 1 and 30 are converted to double for the same reason.
        advanceAxesCD = TBuffsPlugin._instance.config("3 - Advance.Buffs.Config", "Advance Axes+ Duration", 15d, new ConfigDescription("Advance Axes+ buff duration and cooldown.", new AcceptableValueRange<double>(1, 30)));
        // The default 25 is an int literal, which gives ConfigEntry<int>; a default outside 1–35
        // would fall outside the range this entry accepts.
        advanceAxesBonus = TBuffsPlugin._instance.config("3 - Advance.Buffs.Config", "Advance Axes+ Bonus", 25, new ConfigDescription("Advance Axes+ buff skill bonus.", new AcceptableValueRange<int>(1, 35)));
        // Every pair after this repeats the same section, defaults and ranges. Only the key and
        // description text change, so editing one range does not change the others.
        advanceBlockingCD = TBuffsPlugin._instance.config("3 - Advance.Buffs.Config", "Advance Blocking+ Duration", 15d, new ConfigDescription("Advance Blocking+ buff duration and cooldown.", new AcceptableValueRange<double>(1, 30)));
        advanceBlockingBonus = TBuffsPlugin._instance.config("3 - Advance.Buffs.Config", "Advance Blocking+ Bonus", 25, new ConfigDescription("Advance Blocking+ buff skill bonus.", new AcceptableValueRange<int>(1, 35)));
        advanceBloodMagicCD = TBuffsPlugin._instance.config("3 - Advance.Buffs.Config", "Advance BloodMagic+ Duration", 15d, new ConfigDescription("Advance BloodMagic+ buff duration and cooldown.", new AcceptableValueRange<double>(1, 30)));
        advanceBloodMagicBonus = TBuffsPlugin._instance.config("3 - Advance.Buffs.Config", "Advance BloodMagic+ Bonus", 25, new ConfigDescription("Advance BloodMagic+ buff skill bonus.", new AcceptableValueRange<int>(1, 35)));
        advanceBowsCD = TBuffsPlugin._instance.config("3 - Advance.Buffs.Config", "Advance Bows+ Duration", 15d, new ConfigDescription("Advance Bows+ buff duration and cooldown.", new AcceptableValueRange<double>(1, 30)));
        advanceBowsBonus = TBuffsPlugin._instance.config("3 - Advance.Buffs.Config", "Advance Bows+ Bonus", 25, new ConfigDescription("Advance Bows+ buff skill bonus.", new AcceptableValueRange<int>(1, 35)));
        advanceClubsCD = TBuffsPlugin._instance.config("3 - Advance.Buffs.Config", "Advance Clubs+ Duration", 15d, new ConfigDescription("Advance Clubs+ buff duration and cooldown.", new AcceptableValueRange<double>(1, 30)));
        advanceClubsBonus = TBuffsPlugin._instance.config("3 - Advance.Buffs.Config", "Advance Clubs+ Bonus", 25, new ConfigDescription("Advance Clubs+ buff skill bonus.", new AcceptableValueRange<int>(1, 35)));
        advanceCrossbowsCD = TBuffsPlugin._instance.config("3 - Advance.Buffs.Config", "Advance Crossbows+ Duration", 15d, new ConfigDescription("Advance Crossbows+ buff duration and cooldown.", new AcceptableValueRange<double>(1, 30)));
        advanceCrossbowsBonus = TBuffsPlugin._instance.config("3 - Advance.Buffs.Config", "Advance Crossbows+ Bonus", 25, new ConfigDescription("Advance Crossbows+ buff skill bonus.", new AcceptableValueRange<int>(1, 35)));
        advanceElementalMagicCD = TBuffsPlugin._instance.config("3 - Advance.Buffs.Config", "Advance ElementalMagic+ Duration", 15d, new ConfigDescription("Advance ElementalMagic+ buff duration and cooldown.", new AcceptableValueRange<double>(1, 30)));
        // This is the field whose name differs from its key; the key string decides where the
        // value is stored.
        advanceElementalMagciBonus = TBuffsPlugin._instance.config("3 - Advance.Buffs.Config", "Advance ElementalMagic+ Bonus", 25, new ConfigDescription("Advance ElementalMagic+ buff skill bonus.", new AcceptableValueRange<int>(1, 35)));
        advanceFistCD = TBuffsPlugin._instance.config("3 - Advance.Buffs.Config", "Advance Fist+ Duration", 15d, new ConfigDescription("Advance Fist+ buff duration and cooldown.", new AcceptableValueRange<double>(1, 30)));
        advanceFistBonus = TBuffsPlugin._instance.config("3 - Advance.Buffs.Config", "Advance Fist+ Bonus", 25, new ConfigDescription("Advance Fist+ buff skill bonus.", new AcceptableValueRange<int>(1, 35)));
        advanceFishingCD = TBuffsPlugin._instance.config("3 - Advance.Buffs.Config", "Advance Fishing+ Duration", 15d, new ConfigDescription("Advance Fishing+ buff duration and cooldown.", new AcceptableValueRange<double>(1, 30)));
        advanceFishingBonus = TBuffsPlugin._instance.config("3 - Advance.Buffs.Config", "Advance Fishing+ Bonus", 25, new ConfigDescription("Advance Fishing+ buff skill bonus.", new AcceptableValueRange<int>(1, 35)));
        advanceKnivesCD = TBuffsPlugin._instance.config("3 - Advance.Buffs.Config", "Advance Knives+ Duration", 15d, new ConfigDescription("Advance Knives+ buff duration and cooldown.", new AcceptableValueRange<double>(1, 30)));
        advanceKnivesBonus = TBuffsPlugin._instance.config("3 - Advance.Buffs.Config", "Advance Knives+ Bonus", 25, new ConfigDescription("Advance Knives+ buff skill bonus.", new AcceptableValueRange<int>(1, 35)));
        advancePickaxesCD = TBuffsPlugin._instance.config("3 - Advance.Buffs.Config", "Advance Pickaxes+ Duration", 15d, new ConfigDescription("Advance Pickaxes+ buff duration and cooldown.", new AcceptableValueRange<double>(1, 30)));
        advancePickaxesBonus = TBuffsPlugin._instance.config("3 - Advance.Buffs.Config", "Advance Pickaxes+ Bonus", 25, new ConfigDescription("Advance Pickaxes+ buff skill bonus.", new AcceptableValueRange<int>(1, 35)));
        // The section and key strings identify a stored setting in BepInEx. Renaming "Riding+
        // Duration" would bind a new entry at its default, and a value saved under the old key
        // would no longer be read.
        ridingCD = TBuffsPlugin._instance.config("3 - Advance.Buffs.Config", "Riding+ Duration", 15d, new ConfigDescription("Riding+ buff duration and cooldown.", new AcceptableValueRange<double>(1, 30)));
        ridingBonus = TBuffsPlugin._instance.config("3 - Advance.Buffs.Config", "Riding+ Bonus", 25, new ConfigDescription("Riding+ buff skill bonus.", new AcceptableValueRange<int>(1, 35)));
        // The Run pair uses the same defaults and ranges as the weapon skills, for example 15 for
        // the duration and 25 for the bonus.
        advanceRunCD = TBuffsPlugin._instance.config("3 - Advance.Buffs.Config", "Advance Run+ Duration", 15d, new ConfigDescription("Advance Run+ buff duration and cooldown.", new AcceptableValueRange<double>(1, 30)));
        advanceRunBonus = TBuffsPlugin._instance.config("3 - Advance.Buffs.Config", "Advance Run+ Bonus", 25, new ConfigDescription("Advance Run+ buff skill bonus.", new AcceptableValueRange<int>(1, 35)));
        advancePolearmsCD = TBuffsPlugin._instance.config("3 - Advance.Buffs.Config", "Advance Polearms+ Duration", 15d, new ConfigDescription("Advance Polearms+ buff duration and cooldown.", new AcceptableValueRange<double>(1, 30)));
        advancePolearmsBonus = TBuffsPlugin._instance.config("3 - Advance.Buffs.Config", "Advance Polearms+ Bonus", 25, new ConfigDescription("Advance Polearms+ buff skill bonus.", new AcceptableValueRange<int>(1, 35)));
        advanceSneakCD = TBuffsPlugin._instance.config("3 - Advance.Buffs.Config", "Advance Sneak+ Duration", 15d, new ConfigDescription("Advance Sneak+ buff duration and cooldown.", new AcceptableValueRange<double>(1, 30)));
        advanceSneakBonus = TBuffsPlugin._instance.config("3 - Advance.Buffs.Config", "Advance Sneak+ Bonus", 25, new ConfigDescription("Advance Sneak+ buff skill bonus.", new AcceptableValueRange<int>(1, 35)));
        advanceSpearsCD = TBuffsPlugin._instance.config("3 - Advance.Buffs.Config", "Advance Spears+ Duration", 15d, new ConfigDescription("Advance Spears+ buff duration and cooldown.", new AcceptableValueRange<double>(1, 30)));
        advanceSpearsBonus = TBuffsPlugin._instance.config("3 - Advance.Buffs.Config", "Advance Spears+ Bonus", 25, new ConfigDescription("Advance Spears+ buff skill bonus.", new AcceptableValueRange<int>(1, 35)));
        advanceSwimCD = TBuffsPlugin._instance.config("3 - Advance.Buffs.Config", "Advance Swim+ Duration", 15d, new ConfigDescription("Advance Swim+ buff duration and cooldown.", new AcceptableValueRange<double>(1, 30)));
        advanceSwimBonus = TBuffsPlugin._instance.config("3 - Advance.Buffs.Config", "Advance Swim+ Bonus", 25, new ConfigDescription("Advance Swim+ buff skill bonus.", new AcceptableValueRange<int>(1, 35)));
        // Swords is the last pair bound in every case; after this, only the woodcutting pair
        // depends on the flag.
        advanceSwordsCD = TBuffsPlugin._instance.config("3 - Advance.Buffs.Config", "Advance Swords+ Duration", 15d, new ConfigDescription("Advance Swords+ buff duration and cooldown.", new AcceptableValueRange<double>(1, 30)));
        advanceSwordsBonus = TBuffsPlugin._instance.config("3 - Advance.Buffs.Config", "Advance Swords+ Bonus", 25, new ConfigDescription("Advance Swords+ buff skill bonus.", new AcceptableValueRange<int>(1, 35)));
        // The flag is read once here, so changing it after Init does not rebind the woodcutting
        // fields. Both branches assign the same two fields, so only the key names differ. With the
        // flag true the keys are "Advance Lumberjacking+ …"; with it false they are "Advance
        // Woodcutting+ …".
        if (TBuffsPlugin.hasLumberjacking)
        {
            // Binds the Lumberjacking keys with the same defaults and ranges as Woodcutting, so
            // switching the flag gives the same starting values under a different name.
            advanceWoodcuttingCD = TBuffsPlugin._instance.config("3 - Advance.Buffs.Config", "Advance Lumberjacking+ Duration", 15d, new ConfigDescription("Advance Lumberjacking+ buff duration and cooldown.", new AcceptableValueRange<double>(1, 30)));
            advanceWoodcuttingBonus = TBuffsPlugin._instance.config("3 - Advance.Buffs.Config", "Advance Lumberjacking+ Bonus", 25, new ConfigDescription("Advance Lumberjacking+ buff skill bonus.", new AcceptableValueRange<int>(1, 35)));
        }
        else
        {
            // Binds the Woodcutting keys when the flag is false. A value saved under the
            // Lumberjacking keys is not carried over, because each key is a separate entry.
            advanceWoodcuttingCD = TBuffsPlugin._instance.config("3 - Advance.Buffs.Config", "Advance Woodcutting+ Duration", 15d, new ConfigDescription("Advance Woodcutting+ buff duration and cooldown.", new AcceptableValueRange<double>(1, 30)));
            advanceWoodcuttingBonus = TBuffsPlugin._instance.config("3 - Advance.Buffs.Config", "Advance Woodcutting+ Bonus", 25, new ConfigDescription("Advance Woodcutting+ buff skill bonus.", new AcceptableValueRange<int>(1, 35)));
        }

        #endregion
        
    }
}
