/*
 * Registers twenty integer skill-bonus settings for supreme trophies under one configuration
 * section. Each returned entry is kept in a static field so other code can read its current value.
 * Init does all the registering through the plugin instance's config helper, so the fields stay
 * null until it has run. After that, callers read a setting through the field's Value. Every
 * setting shares the same section name, default of 5 and allowed range of 1 to 10, and differs
 * only in its key and description text.
 */
using BepInEx.Configuration;

namespace TrophyBuffs.TBuffs.Utils
{
    /// <summary>
    /// Has no instance state; all data lives in the static fields below, which only Init assigns.
    /// </summary>
    class SupremeConfigSetup
    {
        #region Stats
        /// <summary>
        /// Each field in this region holds the entry for one skill and is null before Init runs, so
        /// reading its Value earlier throws a NullReferenceException.
        /// </summary>
        public static ConfigEntry<int> supremeAxesBonus;
        public static ConfigEntry<int> supremeBlockingBonus;
        public static ConfigEntry<int> supremeBloodMagicBonus;
        public static ConfigEntry<int> supremeBowsBonus;
        public static ConfigEntry<int> supremeClubsBonus;
        public static ConfigEntry<int> supremeCrossbowsBonus;
        public static ConfigEntry<int> supremeElementalMagicBonus;
        public static ConfigEntry<int> supremeFistBonus;
        public static ConfigEntry<int> supremeFishingBonus;
        public static ConfigEntry<int> supremeJumpBonus;
        public static ConfigEntry<int> supremeKnivesBonus;
        public static ConfigEntry<int> supremePickaxesBonus;
        public static ConfigEntry<int> supremeRidingBonus;
        public static ConfigEntry<int> supremeRunBonus;
        public static ConfigEntry<int> supremePolearmsBonus;
        public static ConfigEntry<int> supremeSneakBonus;
        public static ConfigEntry<int> supremeSpearsBonus;
        public static ConfigEntry<int> supremeSwimBonus;
        public static ConfigEntry<int> supremeSwordsBonus;
        public static ConfigEntry<int> supremeWoodcuttingBonus;
        #endregion

        /// <summary>
        /// Must run after TBuffsPlugin._instance has been set, because every assignment
        /// dereferences it. The section and key strings identify each setting in the config file.
        /// Renaming one makes that setting start again from its default of 5, because any value
        /// saved under the old key is no longer bound.
        /// </summary>
        public static void Init()
        {
            #region Stats

            // AcceptableValueRange makes BepInEx clamp the value to 1..10, so a value of 15 in the
            // file reads as 10 and a value of 0 reads as 1. The default of 5 already sits inside
            // that range.
            supremeAxesBonus = TBuffsPlugin._instance.config("4 - Supreme.Config", "Axes Skill Bonus", 5, new ConfigDescription("Permanent bonus added to Axes Skill when a supreme trophy is eaten.", new AcceptableValueRange<int>(1, 10)), true);
            supremeBlockingBonus = TBuffsPlugin._instance.config("4 - Supreme.Config", "Blocking Skill Bonus", 5, new ConfigDescription("Permanent bonus added to Blocking Skill when a supreme trophy is eaten.", new AcceptableValueRange<int>(1, 10)), true);
            // Keys such as "BloodMagic Skill Bonus" and "ElementalMagic Skill Bonus" have no space
            // inside the skill name. They must stay exactly as written for saved values to be
            // found again.
            supremeBloodMagicBonus = TBuffsPlugin._instance.config("4 - Supreme.Config", "BloodMagic Skill Bonus", 5, new ConfigDescription("Permanent bonus added to BloodMagic Skill when a supreme trophy is eaten.", new AcceptableValueRange<int>(1, 10)), true);
            supremeBowsBonus = TBuffsPlugin._instance.config("4 - Supreme.Config", "Bows Skill Bonus", 5, new ConfigDescription("Permanent bonus added to Bows Skill when a supreme trophy is eaten.", new AcceptableValueRange<int>(1, 10)), true);
            supremeClubsBonus = TBuffsPlugin._instance.config("4 - Supreme.Config", "Clubs Skill Bonus", 5, new ConfigDescription("Permanent bonus added to Clubs Skill when a supreme trophy is eaten.", new AcceptableValueRange<int>(1, 10)), true);
            supremeCrossbowsBonus = TBuffsPlugin._instance.config("4 - Supreme.Config", "Crossbows Skill Bonus", 5, new ConfigDescription("Permanent bonus added to Crossbows Skill when a supreme trophy is eaten.", new AcceptableValueRange<int>(1, 10)), true);
            supremeElementalMagicBonus = TBuffsPlugin._instance.config("4 - Supreme.Config", "ElementalMagic Skill Bonus", 5, new ConfigDescription("Permanent bonus added to ElementalMagic Skill when a supreme trophy is eaten.", new AcceptableValueRange<int>(1, 10)), true);
            supremeFistBonus = TBuffsPlugin._instance.config("4 - Supreme.Config", "Fist Skill Bonus", 5, new ConfigDescription("Permanent bonus added to Fist Skill when a supreme trophy is eaten.", new AcceptableValueRange<int>(1, 10)), true);
            supremeFishingBonus = TBuffsPlugin._instance.config("4 - Supreme.Config", "Fishing Skill Bonus", 5, new ConfigDescription("Permanent bonus added to Fishing Skill when a supreme trophy is eaten.", new AcceptableValueRange<int>(1, 10)), true);
            supremeJumpBonus = TBuffsPlugin._instance.config("4 - Supreme.Config", "Jump Skill Bonus", 5, new ConfigDescription("Permanent bonus added to Jump Skill when a supreme trophy is eaten.", new AcceptableValueRange<int>(1, 10)), true);
            supremeKnivesBonus = TBuffsPlugin._instance.config("4 - Supreme.Config", "Knives Skill Bonus", 5, new ConfigDescription("Permanent bonus added to Knives Skill when a supreme trophy is eaten.", new AcceptableValueRange<int>(1, 10)), true);
            supremePickaxesBonus = TBuffsPlugin._instance.config("4 - Supreme.Config", "Pickaxes Skill Bonus", 5, new ConfigDescription("Permanent bonus added to Pickaxes Skill when a supreme trophy is eaten.", new AcceptableValueRange<int>(1, 10)), true);
            supremeRidingBonus = TBuffsPlugin._instance.config("4 - Supreme.Config", "Riding Skill Bonus", 5, new ConfigDescription("Permanent bonus added to Riding Skill when a supreme trophy is eaten.", new AcceptableValueRange<int>(1, 10)), true);
            supremeRunBonus = TBuffsPlugin._instance.config("4 - Supreme.Config", "Run Skill Bonus", 5, new ConfigDescription("Permanent bonus added to Run Skill when a supreme trophy is eaten.", new AcceptableValueRange<int>(1, 10)), true);
            supremePolearmsBonus = TBuffsPlugin._instance.config("4 - Supreme.Config", "Polearms Skill Bonus", 5, new ConfigDescription("Permanent bonus added to Polearms Skill when a supreme trophy is eaten.", new AcceptableValueRange<int>(1, 10)), true);
            supremeSneakBonus = TBuffsPlugin._instance.config("4 - Supreme.Config", "Sneak Skill Bonus", 5, new ConfigDescription("Permanent bonus added to Sneak Skill when a supreme trophy is eaten.", new AcceptableValueRange<int>(1, 10)), true);
            supremeSpearsBonus = TBuffsPlugin._instance.config("4 - Supreme.Config", "Spears Skill Bonus", 5, new ConfigDescription("Permanent bonus added to Spears Skill when a supreme trophy is eaten.", new AcceptableValueRange<int>(1, 10)), true);
            supremeSwimBonus = TBuffsPlugin._instance.config("4 - Supreme.Config", "Swim Skill Bonus", 5, new ConfigDescription("Permanent bonus added to Swim Skill when a supreme trophy is eaten.", new AcceptableValueRange<int>(1, 10)), true);
            supremeSwordsBonus = TBuffsPlugin._instance.config("4 - Supreme.Config", "Swords Skill Bonus", 5, new ConfigDescription("Permanent bonus added to Swords Skill when a supreme trophy is eaten.", new AcceptableValueRange<int>(1, 10)), true);
            // A new skill added here needs the same section, default and range as the lines above,
            // plus its own field in the Stats region so other code can read it.
            supremeWoodcuttingBonus = TBuffsPlugin._instance.config("4 - Supreme.Config", "Woodcutting Skill Bonus", 5, new ConfigDescription("Permanent bonus added to Woodcutting Skill when a supreme trophy is eaten.", new AcceptableValueRange<int>(1, 10)), true);

            #endregion
        }
    }
}
