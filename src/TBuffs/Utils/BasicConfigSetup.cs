/*
 * Registers two settings for each basic skill buff, a duration in minutes and a skill bonus, all
 * in the "2 - Basic.Buffs.Config" section, and keeps each returned ConfigEntry in a public static
 * field for other code to read. Init reads TBuffsPlugin._instance and
 * TBuffsPlugin.hasLumberjacking, so both must be set before it runs, and every field stays null
 * until it has run. Every duration entry defaults to 15.0 with an accepted range of 1 to 30, and
 * every bonus entry defaults to 10 with an accepted range of 1 to 20. The woodcutting pair is
 * registered under one of two key names, chosen by hasLumberjacking.
 */
using BepInEx.Configuration;
using UnityEngine;

namespace TrophyBuffs.TBuffs.Utils {
    /// <summary>
    /// Holds no instance state: every member is static, so the entries are shared by all code that
    /// reads them after Init.
    /// </summary>
    internal class BasicConfigSetup {
        /// <summary>
        /// Each skill has a pair of fields: the CD field holds a duration in minutes, and its
        /// description says the same value serves as both cooldown and duration; the Bonus field
        /// holds a whole-number skill bonus.
        /// </summary>
        public static ConfigEntry<double> basicAxesCD;
        public static ConfigEntry<int> basicAxesBonus;

        public static ConfigEntry<double> basicBlockingCD;
        public static ConfigEntry<int> basicBlockingBonus;

        public static ConfigEntry<double> basicBloodMagicCD;
        public static ConfigEntry<int> basicBloodMagicBonus;

        public static ConfigEntry<double> basicBowsCD;
        public static ConfigEntry<int> basicBowsBonus;

        public static ConfigEntry<double> basicClubsCD;
        public static ConfigEntry<int> basicClubsBonus;

        public static ConfigEntry<double> basicCrossbowsCD;
        public static ConfigEntry<int> basicCrossbowsBonus;

        public static ConfigEntry<double> basicElementalMagicCD;
        public static ConfigEntry<int> basicElementalMagicBonus;

        public static ConfigEntry<double> basicFistCD;
        public static ConfigEntry<int> basicFistBonus;

        public static ConfigEntry<double> basicFishingCD;
        public static ConfigEntry<int> basicFishingBonus;

        /// <summary>
        /// The jump pair has no "basic" prefix in its field names, and its keys are "Jump+
        /// Duration" and "Jump+ Bonus" without "Basic", unlike every other pair in this section.
        /// </summary>
        public static ConfigEntry<double> jumpCD;
        public static ConfigEntry<int> jumpBonus;

        public static ConfigEntry<double> basicKnivesCD;
        public static ConfigEntry<int> basicKnivesBonus;

        public static ConfigEntry<double> basicPickaxesCD;
        public static ConfigEntry<int> basicPickaxesBonus;

        public static ConfigEntry<double> basicRunCD;
        public static ConfigEntry<int> basicRunBonus;

        public static ConfigEntry<double> basicPolearmsCD;
        public static ConfigEntry<int> basicPolearmsBonus;

        public static ConfigEntry<double> basicSneakCD;
        public static ConfigEntry<int> basicSneakBonus;

        public static ConfigEntry<double> basicSpearsCD;
        public static ConfigEntry<int> basicSpearsBonus;

        public static ConfigEntry<double> basicSwimCD;
        public static ConfigEntry<int> basicSwimBonus;

        public static ConfigEntry<double> basicSwordsCD;
        public static ConfigEntry<int> basicSwordsBonus;
        
        /// <summary>
        /// Registered under either "Basic Lumberjacking+" or "Basic Woodcutting+" keys depending on
        /// hasLumberjacking, but always stored in these same two fields, so code that reads them
        /// needs no branch of its own.
        /// </summary>
        public static ConfigEntry<double> basicWoodcuttingCD;
        public static ConfigEntry<int> basicWoodcuttingBonus;

        /// <summary>
        /// Assigns all the fields in one pass; calling it again would replace each field with
        /// whatever config returns for the same section and key.
        /// </summary>
        public static void Init() {
            // The default literal sets the generic type: 15.0 is a double, so T becomes double and
            // the result fits ConfigEntry<double>; writing 15 would make T int and the assignment
            // would not compile. The integer bounds 1 and 30 convert implicitly to double for
            // AcceptableValueRange<double>.
            basicAxesCD = TBuffsPlugin._instance.config("2 - Basic.Buffs.Config", "Basic Axes+ Duration", 15.0,
                new ConfigDescription("Basic Axes+ buff cooldown and duration in minutes.",
                    new AcceptableValueRange<double>(1, 30)));
            // The literal 10 makes T int, which matches the ConfigEntry<int> field and the
            // AcceptableValueRange<int>(1, 20) bound type.
            basicAxesBonus = TBuffsPlugin._instance.config("2 - Basic.Buffs.Config", "Basic Axes+ Bonus", 10,
                new ConfigDescription("Basic Axes+ buff skill bonus.",
                    new AcceptableValueRange<int>(1, 20)));

            // Same shape as the axes pair: a 15.0 default over 1 to 30 minutes, then a bonus of 10
            // over 1 to 20; only the key and description text change.
            basicBlockingCD = TBuffsPlugin._instance.config("2 - Basic.Buffs.Config", "Basic Blocking+ Duration",
                15.0,
                new ConfigDescription("Basic Blocking+ buff cooldown and duration in minutes.",
                    new AcceptableValueRange<double>(1, 30)));
            basicBlockingBonus = TBuffsPlugin._instance.config("2 - Basic.Buffs.Config", "Basic Blocking+ Bonus",
                10,
                new ConfigDescription("Basic Blocking+ buff skill bonus.",
                    new AcceptableValueRange<int>(1, 20)));

            // The key text "BloodMagic+" has no space, and the key is the name these settings are
            // registered under, so changing its spelling registers a different setting.
            basicBloodMagicCD = TBuffsPlugin._instance.config("2 - Basic.Buffs.Config", "Basic BloodMagic+ Duration",
                15.0,
                new ConfigDescription("Basic BloodMagic+ buff cooldown and duration in minutes.",
                    new AcceptableValueRange<double>(1, 30)));
            basicBloodMagicBonus = TBuffsPlugin._instance.config("2 - Basic.Buffs.Config", "Basic BloodMagic+ Bonus",
                10,
                new ConfigDescription("Basic BloodMagic+ buff skill bonus.",
                    new AcceptableValueRange<int>(1, 20)));

            // Bows keeps the same defaults and ranges as every other skill here; to change one
            // skill's range, edit only that call's AcceptableValueRange.
            basicBowsCD = TBuffsPlugin._instance.config("2 - Basic.Buffs.Config", "Basic Bows+ Duration", 15.0,
                new ConfigDescription("Basic Bows+ buff cooldown and duration in minutes.",
                    new AcceptableValueRange<double>(1, 30)));
            basicBowsBonus = TBuffsPlugin._instance.config("2 - Basic.Buffs.Config", "Basic Bows+ Bonus", 10,
                new ConfigDescription("Basic Bows+ buff skill bonus.", new AcceptableValueRange<int>(1, 20)));

            basicClubsCD = TBuffsPlugin._instance.config("2 - Basic.Buffs.Config", "Basic Clubs+ Duration", 15.0,
                new ConfigDescription("Basic Clubs+ buff cooldown and duration in minutes.",
                    new AcceptableValueRange<double>(1, 30)));
            // The explicit <int> matches what the literal 10 already infers, so these calls
            // register exactly as the bonus calls without it do.
            basicClubsBonus = TBuffsPlugin._instance.config<int>("2 - Basic.Buffs.Config", "Basic Clubs+ Bonus", 10,
                new ConfigDescription("Basic Clubs+ buff skill bonus.", new AcceptableValueRange<int>(1, 20)));

            // Crossbows follows the same duration-then-bonus order; the two calls for a skill are
            // independent, so their order only affects which field is assigned first.
            basicCrossbowsCD = TBuffsPlugin._instance.config("2 - Basic.Buffs.Config", "Basic Crossbows+ Duration",
                15.0,
                new ConfigDescription("Basic Crossbows+ buff cooldown and duration in minutes.",
                    new AcceptableValueRange<double>(1, 30)));
            basicCrossbowsBonus = TBuffsPlugin._instance.config<int>("2 - Basic.Buffs.Config", "Basic Crossbows+ Bonus",
                10,
                new ConfigDescription("Basic Crossbows+ buff skill bonus.", new AcceptableValueRange<int>(1, 20)));

            // The key is "Basic ElementalMagic+ Duration"; the field name and key share the skill
            // word, which keeps each pair easy to match when adding a skill.
            basicElementalMagicCD = TBuffsPlugin._instance.config("2 - Basic.Buffs.Config",
                "Basic ElementalMagic+ Duration", 15.0,
                new ConfigDescription("Basic ElementalMagic+ buff cooldown and duration in minutes.",
                    new AcceptableValueRange<double>(1, 30)));
            basicElementalMagicBonus = TBuffsPlugin._instance.config("2 - Basic.Buffs.Config",
                "Basic ElementalMagic+ Bonus",
                10,
                new ConfigDescription("Basic ElementalMagic+ buff skill bonus.",
                    new AcceptableValueRange<int>(1, 20)));

            // Fist uses the same 15.0 and 10 defaults; a value outside the declared range is what
            // the AcceptableValueRange in each description describes as not accepted.
            basicFistCD = TBuffsPlugin._instance.config("2 - Basic.Buffs.Config", "Basic Fist+ Duration", 15.0,
                new ConfigDescription("Basic Fist+ buff cooldown and duration in minutes.",
                    new AcceptableValueRange<double>(1, 30)));
            basicFistBonus = TBuffsPlugin._instance.config<int>("2 - Basic.Buffs.Config", "Basic Fist+ Bonus", 10,
                new ConfigDescription("Basic Fist+ buff skill bonus.", new AcceptableValueRange<int>(1, 20)));

            // Fishing registers after Fist here, while its fields are declared after the Fist
            // fields too, so declaration order and registration order agree for this pair.
            basicFishingCD = TBuffsPlugin._instance.config("2 - Basic.Buffs.Config", "Basic Fishing+ Duration", 15.0,
                new ConfigDescription("Basic Fishing+ buff cooldown and duration in minutes.",
                    new AcceptableValueRange<double>(1, 30)));
            basicFishingBonus = TBuffsPlugin._instance.config("2 - Basic.Buffs.Config", "Basic Fishing+ Bonus", 10,
                new ConfigDescription("Basic Fishing+ buff skill bonus.", new AcceptableValueRange<int>(1, 20)));

            // Unlike the other durations, this key and description leave out "Basic", so anything
            // that looks up the setting by key text must use "Jump+ Duration".
            jumpCD = TBuffsPlugin._instance.config("2 - Basic.Buffs.Config", "Jump+ Duration", 15.0,
                new ConfigDescription("Jump+ buff cooldown and duration in minutes.",
                    new AcceptableValueRange<double>(1, 30)));
            // The jump bonus shares the 1 to 20 range and default of 10 used by every bonus in
            // this section.
            jumpBonus = TBuffsPlugin._instance.config("2 - Basic.Buffs.Config", "Jump+ Bonus", 10,
                new ConfigDescription("Jump+ buff skill bonus.", new AcceptableValueRange<int>(1, 20)));

            // Knives uses the explicit <int> form for its bonus, which has no effect beyond what
            // inference would give.
            basicKnivesCD = TBuffsPlugin._instance.config("2 - Basic.Buffs.Config", "Basic Knives+ Duration", 15.0,
                new ConfigDescription("Basic Knives+ buff cooldown and duration in minutes.",
                    new AcceptableValueRange<double>(1, 30)));
            basicKnivesBonus = TBuffsPlugin._instance.config<int>("2 - Basic.Buffs.Config", "Basic Knives+ Bonus",
                10,
                new ConfigDescription("Basic Knives+ buff skill bonus.", new AcceptableValueRange<int>(1, 20)));

            // Pickaxes keeps the 1 to 30 minute range; since the description says the value is
            // both cooldown and duration, raising the upper bound lengthens both at once.
            basicPickaxesCD = TBuffsPlugin._instance.config("2 - Basic.Buffs.Config", "Basic Pickaxes+ Duration",
                15.0,
                new ConfigDescription("Basic Pickaxes+ buff cooldown and duration in minutes.",
                    new AcceptableValueRange<double>(1, 30)));
            basicPickaxesBonus = TBuffsPlugin._instance.config<int>("2 - Basic.Buffs.Config", "Basic Pickaxes+ Bonus",
                10,
                new ConfigDescription("Basic Pickaxes+ buff skill bonus.", new AcceptableValueRange<int>(1, 20)));

            // Run is registered between Pickaxes and Polearms here even though its fields are
            // declared in the same position, so the field order and the call order stay in step.
            basicRunCD = TBuffsPlugin._instance.config("2 - Basic.Buffs.Config", "Basic Run+ Duration", 15.0,
                new ConfigDescription("Basic Run+ buff cooldown and duration in minutes.",
                    new AcceptableValueRange<double>(1, 30)));
            basicRunBonus = TBuffsPlugin._instance.config("2 - Basic.Buffs.Config", "Basic Run+ Bonus", 10,
                new ConfigDescription("Basic Run+ buff skill bonus.", new AcceptableValueRange<int>(1, 20)));

            // Polearms defaults match the others; because each call stands alone, a new skill can
            // be added by declaring two fields and adding two calls like these.
            basicPolearmsCD = TBuffsPlugin._instance.config("2 - Basic.Buffs.Config", "Basic Polearms+ Duration",
                15.0,
                new ConfigDescription("Basic Polearms+ buff cooldown and duration in minutes.",
                    new AcceptableValueRange<double>(1, 30)));
            basicPolearmsBonus = TBuffsPlugin._instance.config("2 - Basic.Buffs.Config", "Basic Polearms+ Bonus",
                10,
                new ConfigDescription("Basic Polearms+ buff skill bonus.", new AcceptableValueRange<int>(1, 20)));

            // Sneak registers its duration first and its bonus second, the same order used by
            // every skill in this method.
            basicSneakCD = TBuffsPlugin._instance.config("2 - Basic.Buffs.Config", "Basic Sneak+ Duration", 15.0,
                new ConfigDescription("Basic Sneak+ buff cooldown and duration in minutes.",
                    new AcceptableValueRange<double>(1, 30)));
            basicSneakBonus = TBuffsPlugin._instance.config<int>("2 - Basic.Buffs.Config", "Basic Sneak+ Bonus", 10,
                new ConfigDescription("Basic Sneak+ buff skill bonus.", new AcceptableValueRange<int>(1, 20)));

            // Spears uses the explicit <int> form for its bonus; the stored value type is int
            // either way.
            basicSpearsCD = TBuffsPlugin._instance.config("2 - Basic.Buffs.Config", "Basic Spears+ Duration", 15.0,
                new ConfigDescription("Basic Spears+ buff cooldown and duration in minutes.",
                    new AcceptableValueRange<double>(1, 30)));
            basicSpearsBonus = TBuffsPlugin._instance.config<int>("2 - Basic.Buffs.Config", "Basic Spears+ Bonus",
                10,
                new ConfigDescription("Basic Spears+ buff skill bonus.", new AcceptableValueRange<int>(1, 20)));

            // Swim follows the same pattern with the 15.0 default and 1 to 30 range.
            basicSwimCD = TBuffsPlugin._instance.config("2 - Basic.Buffs.Config", "Basic Swim+ Duration", 15.0,
                new ConfigDescription("Basic Swim+ buff cooldown and duration in minutes.",
                    new AcceptableValueRange<double>(1, 30)));
            basicSwimBonus = TBuffsPlugin._instance.config<int>("2 - Basic.Buffs.Config", "Basic Swim+ Bonus", 10,
                new ConfigDescription("Basic Swim+ buff skill bonus.", new AcceptableValueRange<int>(1, 20)));

            // Swords is the last pair registered unconditionally; only the woodcutting pair below
            // depends on a flag.
            basicSwordsCD = TBuffsPlugin._instance.config("2 - Basic.Buffs.Config", "Basic Swords+ Duration", 15.0,
                new ConfigDescription("Basic Swords+ buff cooldown and duration in minutes.",
                    new AcceptableValueRange<double>(1, 30)));
            basicSwordsBonus = TBuffsPlugin._instance.config("2 - Basic.Buffs.Config", "Basic Swords+ Bonus", 10,
                new ConfigDescription("Basic Swords+ buff skill bonus.", new AcceptableValueRange<int>(1, 20)));

            // Only the key and description text differ between the two branches; the defaults 15.0
            // and 10 and the ranges 1 to 30 and 1 to 20 are the same, so behaviour that reads the
            // values is unchanged by the flag, and only the name the setting is registered under
            // differs.
            if (TBuffsPlugin.hasLumberjacking) {
                basicWoodcuttingCD = TBuffsPlugin._instance.config("2 - Basic.Buffs.Config",
                    "Basic Lumberjacking+ Duration", 15.0,
                    new ConfigDescription("Basic Lumberjacking+ buff cooldown and duration in minutes.",
                        new AcceptableValueRange<double>(1, 30)));
                basicWoodcuttingBonus = TBuffsPlugin._instance.config("2 - Basic.Buffs.Config",
                    "Basic Lumberjacking+ Bonus",
                    10,
                    new ConfigDescription("Basic Lumberjacking+ buff skill bonus.",
                        new AcceptableValueRange<int>(1, 20)));
            } else {
                // With hasLumberjacking false, the pair is registered as "Basic Woodcutting+
                // Duration" and "Basic Woodcutting+ Bonus", and the other pair of names is never
                // registered in that run.
                basicWoodcuttingCD = TBuffsPlugin._instance.config("2 - Basic.Buffs.Config",
                    "Basic Woodcutting+ Duration", 15.0,
                    new ConfigDescription("Basic Woodcutting+ buff cooldown and duration in minutes.",
                        new AcceptableValueRange<double>(1, 30)));
                basicWoodcuttingBonus = TBuffsPlugin._instance.config("2 - Basic.Buffs.Config",
                    "Basic Woodcutting+ Bonus",
                    10,
                    new ConfigDescription("Basic Woodcutting+ buff skill bonus.",
                        new AcceptableValueRange<int>(1, 20)));
            }
        }
    }
}
