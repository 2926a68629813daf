/*
 * Declares one integer BepInEx setting per skill, twenty in all, each described as the permanent
 * bonus added to that skill when an enhanced trophy is eaten. Init binds them all through the
 * plugin's config helper on TBuffsPlugin._instance. The static fields are shared with the rest of
 * the mod and stay null until Init has run, so Init must come before any code reads a bonus. Every
 * entry sits in the section "4 - Enhanced.Config", defaults to 3 and is limited to the range 1 to
 * 5.
 */
using BepInEx.Configuration;
using System.IO.Compression;
using UnityEngine;

namespace TrophyBuffs.TBuffs.Utils
{
    /// <summary>
    /// Exists only to hold the static entries and their setup, so it has no instances or per-object
    /// state.
    /// </summary>
    class EnhancedConfigSetup
    {
        /// <summary>
        /// Reading .Value on any of these fields before Init assigns it throws a
        /// NullReferenceException, because the fields start out null.
        /// </summary>
        public static ConfigEntry<int> enhancedAxesBonus;
        public static ConfigEntry<int> enhancedBlockingBonus;
        public static ConfigEntry<int> enhancedBloodMagicBonus;
        public static ConfigEntry<int> enhancedBowsBonus;
        public static ConfigEntry<int> enhancedClubsBonus;
        public static ConfigEntry<int> enhancedCrossbowsBonus;
        public static ConfigEntry<int> enhancedElementalMagicBonus;
        public static ConfigEntry<int> enhancedFistBonus;
        public static ConfigEntry<int> enhancedFishingBonus;
        public static ConfigEntry<int> enhancedJumpBonus;
        public static ConfigEntry<int> enhancedKnivesBonus;
        public static ConfigEntry<int> enhancedPickaxesBonus;
        public static ConfigEntry<int> enhancedRidingBonus;
        public static ConfigEntry<int> enhancedRunBonus;
        public static ConfigEntry<int> enhancedPolearmsBonus;
        public static ConfigEntry<int> enhancedSneakBonus;
        public static ConfigEntry<int> enhancedSpearsBonus;
        public static ConfigEntry<int> enhancedSwimBonus;
        public static ConfigEntry<int> enhancedSwordsBonus;
        public static ConfigEntry<int> enhancedWoodcuttingBonus;

        /// <summary>
        /// Depends on TBuffsPlugin._instance already being set, since every line calls config
        /// through it. Calling Init again overwrites all twenty fields with whatever the helper
        /// returns then.
        /// </summary>
        public static void Init()
        {
            // The arguments are, in order: the section, the key, the default of 3, and a
            // description carrying an AcceptableValueRange of 1 to 5. The last argument, true, is
            // passed the same way for every entry. With that range, BepInEx clamps out-of-range
            // values, so a value of 9 is read as 5 and a value of 0 as 1.
            enhancedAxesBonus = TBuffsPlugin._instance.config("4 - Enhanced.Config", "Axes Skill Bonus", 3, new ConfigDescription("Permanent bonus added to Axes Skill when an enhanced trophy is eaten.", new AcceptableValueRange<int>(1, 5)), true);
            enhancedBlockingBonus = TBuffsPlugin._instance.config("4 - Enhanced.Config", "Blocking Skill Bonus", 3, new ConfigDescription("Permanent bonus added to Blocking Skill when an enhanced trophy is eaten.", new AcceptableValueRange<int>(1, 5)), true);
            enhancedBloodMagicBonus = TBuffsPlugin._instance.config("4 - Enhanced.Config", "BloodMagic Skill Bonus", 3, new ConfigDescription("Permanent bonus added to BloodMagic Skill when an enhanced trophy is eaten.", new AcceptableValueRange<int>(1, 5)), true);
            enhancedBowsBonus = TBuffsPlugin._instance.config("4 - Enhanced.Config", "Bows Skill Bonus", 3, new ConfigDescription("Permanent bonus added to Bows Skill when an enhanced trophy is eaten.", new AcceptableValueRange<int>(1, 5)), true);
            enhancedClubsBonus = TBuffsPlugin._instance.config("4 - Enhanced.Config", "Clubs Skill Bonus", 3, new ConfigDescription("Permanent bonus added to Clubs Skill when an enhanced trophy is eaten.", new AcceptableValueRange<int>(1, 5)), true);
            enhancedCrossbowsBonus = TBuffsPlugin._instance.config("4 - Enhanced.Config", "Crossbows Skill Bonus", 3, new ConfigDescription("Permanent bonus added to Crossbows Skill when an enhanced trophy is eaten.", new AcceptableValueRange<int>(1, 5)), true);
            enhancedElementalMagicBonus = TBuffsPlugin._instance.config("4 - Enhanced.Config", "ElementalMagic Skill Bonus", 3, new ConfigDescription("Permanent bonus added to ElementalMagic Skill when an enhanced trophy is eaten.", new AcceptableValueRange<int>(1, 5)), true);
            enhancedFistBonus = TBuffsPlugin._instance.config("4 - Enhanced.Config", "Fist Skill Bonus", 3, new ConfigDescription("Permanent bonus added to Fist Skill when an enhanced trophy is eaten.", new AcceptableValueRange<int>(1, 5)), true);
            enhancedFishingBonus = TBuffsPlugin._instance.config("4 - Enhanced.Config", "Fishing Skill Bonus", 3, new ConfigDescription("Permanent bonus added to Fishing Skill when an enhanced trophy is eaten.", new AcceptableValueRange<int>(1, 5)), true);
            // Jump gets a config entry here like every other skill, even though the status effects
            // give it a single effect with no basic or advance pair.
            enhancedJumpBonus = TBuffsPlugin._instance.config("4 - Enhanced.Config", "Jump Skill Bonus", 3, new ConfigDescription("Permanent bonus added to Jump Skill when an enhanced trophy is eaten.", new AcceptableValueRange<int>(1, 5)), true);
            enhancedKnivesBonus = TBuffsPlugin._instance.config("4 - Enhanced.Config", "Knives Skill Bonus", 3, new ConfigDescription("Permanent bonus added to Knives Skill when an enhanced trophy is eaten.", new AcceptableValueRange<int>(1, 5)), true);
            enhancedPickaxesBonus = TBuffsPlugin._instance.config("4 - Enhanced.Config", "Pickaxes Skill Bonus", 3, new ConfigDescription("Permanent bonus added to Pickaxes Skill when an enhanced trophy is eaten.", new AcceptableValueRange<int>(1, 5)), true);
            enhancedRidingBonus = TBuffsPlugin._instance.config("4 - Enhanced.Config", "Riding Skill Bonus", 3, new ConfigDescription("Permanent bonus added to Riding Skill when an enhanced trophy is eaten.", new AcceptableValueRange<int>(1, 5)), true);
            enhancedRunBonus = TBuffsPlugin._instance.config("4 - Enhanced.Config", "Run Skill Bonus", 3, new ConfigDescription("Permanent bonus added to Run Skill when an enhanced trophy is eaten.", new AcceptableValueRange<int>(1, 5)), true);
            // Section and key strings make up the identity a BepInEx ConfigEntry carries. Changing
            // either one means a value saved under the old pair is not read back for this field.
            enhancedPolearmsBonus = TBuffsPlugin._instance.config("4 - Enhanced.Config", "Polearms Skill Bonus", 3, new ConfigDescription("Permanent bonus added to Polearms Skill Level", new AcceptableValueRange<int>(1, 5)), true);
            enhancedSneakBonus = TBuffsPlugin._instance.config("4 - Enhanced.Config", "Sneak Skill Bonus", 3, new ConfigDescription("Permanent bonus added to Sneak Skill when an enhanced trophy is eaten.", new AcceptableValueRange<int>(1, 5)), true);
            enhancedSpearsBonus = TBuffsPlugin._instance.config("4 - Enhanced.Config", "Spears Skill Bonus", 3, new ConfigDescription("Permanent bonus added to Spears Skill when an enhanced trophy is eaten.", new AcceptableValueRange<int>(1, 5)), true);
            enhancedSwimBonus = TBuffsPlugin._instance.config("4 - Enhanced.Config", "Swim Skill Bonus", 3, new ConfigDescription("Permanent bonus added to Swim Skill when an enhanced trophy is eaten.", new AcceptableValueRange<int>(1, 5)), true);
            enhancedSwordsBonus = TBuffsPlugin._instance.config("4 - Enhanced.Config", "Swords Skill Bonus", 3, new ConfigDescription("Permanent bonus added to Swords Skill when an enhanced trophy is eaten.", new AcceptableValueRange<int>(1, 5)), true);
            // The default of 3 lies inside the 1-to-5 range, so a fresh entry needs no clamping.
            // Changing the default to something outside that range would make the range decide the
            // effective value.
            enhancedWoodcuttingBonus = TBuffsPlugin._instance.config("4 - Enhanced.Config", "Woodcutting Skill Bonus", 3, new ConfigDescription("Permanent bonus added to Woodcutting Skill when an enhanced trophy is eaten.", new AcceptableValueRange<int>(1, 5)), true);
        }
    }
}
