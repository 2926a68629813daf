/*
 * Adds trophy buff details to the game's status-effect tooltip for a fixed set of trophy prefabs.
 * A Harmony postfix on ItemDrop.ItemData.GetStatusEffectTooltip takes the text the game built and
 * matches the item's drop prefab name against a list of trophies. For a match, it appends one or
 * two colored "Skill Bonus" lines, each followed by a "Duration" line, and hands the longer string
 * back in place of the original. The numbers are read from the BasicSetup or AdvanceSetup config
 * groups each time a tooltip is built, so the text follows the current config values. Items that
 * don't match, items with no shared data, and any exception all leave the game's tooltip
 * unchanged.
 */
using HarmonyLib;
using System.Text;

namespace TrophyBuffs.TBuffs.Patches
{
    /// <summary>
    /// The class-level attribute lets Harmony's attribute scan pick up this class; the patched
    /// method is named on the method attribute below.
    /// </summary>
    [HarmonyPatch]
    internal class ItemDataPatch
    {
        /// <summary>
        /// Harmony treats this as a pass-through postfix: it returns string, the same type as the
        /// original, and takes the original result as __result, so its return value replaces the
        /// tooltip text. The target method is given by name as a string, so Harmony only resolves
        /// it when patching is applied, not at compile time.
        /// </summary>
        [HarmonyPatch(typeof(ItemDrop.ItemData), "GetStatusEffectTooltip")]
        [HarmonyPostfix]
        public static string GetToolTip_Postfix(string __result, ItemDrop.ItemData __instance)
        {
            // Any exception thrown while reading config entries or building the text is swallowed
            // by the catch below, and the tooltip falls back to the game's own text.
            try
            {
                // Items with no instance or no shared data are passed through untouched before any
                // prefab lookup or config access happens.
                if (__instance?.m_shared == null)
                {
                    // Returning __result here keeps the text exactly as the game produced it.
                    return __result;
                }

                // The builder is seeded with the game's text so the buff lines come after it. Each
                // case's first appended segment has no leading newline, so it joins the last line
                // of __result unless that text already ends with a line break.
                StringBuilder stringBuilder = new StringBuilder(__result);
                // The match is an exact, case-sensitive comparison against the drop prefab's name.
                // If m_dropPrefab is null, the expression is null, no case matches, and control
                // goes to default.
                switch (__instance?.m_dropPrefab?.name)
                {
                    // The cases in this first group each read one BasicSetup skill bonus, plus the
                    // single BasicBuffCooldown shared by the whole group for the duration line.
                    // For example, with BasicAxesBonus = 10 and BasicBuffCooldown = 5, this
                    // appends "Skill Bonus: +10 Axes Skill" and then "\nDuration: 5 min/s", each
                    // value wrapped in orange color tags.
                    case "TrophyDraugr":
                        stringBuilder.Append($"Skill Bonus: <color=orange>+{TrophyBuffs.TBuffs.ConfigData.BasicSetup.BasicAxesBonus.Value} Axes Skill</color>");
                        // The cooldown value is printed as-is, followed by the fixed text "min/s";
                        // no conversion or rounding happens here.
                        stringBuilder.Append($"\nDuration: <color=orange>{TrophyBuffs.TBuffs.ConfigData.BasicSetup.BasicBuffCooldown.Value} min/s</color>");
                        // Each matched case returns right away, so only one trophy's lines are
                        // ever added to a tooltip.
                        return stringBuilder.ToString();
                    case "TrophyBlob":
                        stringBuilder.Append($"Skill Bonus: <color=orange>+{TrophyBuffs.TBuffs.ConfigData.BasicSetup.BasicBlockingBonus.Value} Blocking Skill</color>");
                        stringBuilder.Append($"\nDuration: <color=orange>{TrophyBuffs.TBuffs.ConfigData.BasicSetup.BasicBuffCooldown.Value} min/s</color>");
                        return stringBuilder.ToString();
                    case "TrophySkeletonPoison":
                        stringBuilder.Append($"Skill Bonus: <color=orange>+{TrophyBuffs.TBuffs.ConfigData.BasicSetup.BasicBloodMagicBonus.Value} Blood Magic Skill</color>");
                        stringBuilder.Append($"\nDuration: <color=orange>{TrophyBuffs.TBuffs.ConfigData.BasicSetup.BasicBuffCooldown.Value} min/s</color>");
                        return stringBuilder.ToString();
                    case "TrophyDraugrElite":
                        stringBuilder.Append($"Skill Bonus: <color=orange>+{TrophyBuffs.TBuffs.ConfigData.BasicSetup.BasicBowsBonus.Value} Bows Skill</color>");
                        stringBuilder.Append($"\nDuration: <color=orange>{TrophyBuffs.TBuffs.ConfigData.BasicSetup.BasicBuffCooldown.Value} min/s</color>");
                        return stringBuilder.ToString();
                    case "TrophyGreydwarfBrute":
                        stringBuilder.Append($"Skill Bonus: <color=orange>+{TrophyBuffs.TBuffs.ConfigData.BasicSetup.BasicClubsBonus.Value} Clubs Skill</color>");
                        stringBuilder.Append($"\nDuration: <color=orange>{TrophyBuffs.TBuffs.ConfigData.BasicSetup.BasicBuffCooldown.Value} min/s</color>");
                        return stringBuilder.ToString();
                    // Like every basic case, this writes a single bonus line and a single duration
                    // line.
                    case "TrophyWraith":
                        stringBuilder.Append($"Skill Bonus: <color=orange>+{TrophyBuffs.TBuffs.ConfigData.BasicSetup.BasicCrossbowsBonus.Value} Crossbows Skill</color>");
                        stringBuilder.Append($"\nDuration: <color=orange>{TrophyBuffs.TBuffs.ConfigData.BasicSetup.BasicBuffCooldown.Value} min/s</color>");
                        return stringBuilder.ToString();
                    case "TrophySurtling":
                        stringBuilder.Append($"Skill Bonus: <color=orange>+{TrophyBuffs.TBuffs.ConfigData.BasicSetup.BasicElementalMagicBonus.Value} Elemental Magic Skill</color>");
                        stringBuilder.Append($"\nDuration: <color=orange>{TrophyBuffs.TBuffs.ConfigData.BasicSetup.BasicBuffCooldown.Value} min/s</color>");
                        return stringBuilder.ToString();
                    case "TrophyGreydwarf":
                        stringBuilder.Append($"Skill Bonus: <color=orange>+{TrophyBuffs.TBuffs.ConfigData.BasicSetup.BasicFistBonus.Value} Fist Skill</color>");
                        stringBuilder.Append($"\nDuration: <color=orange>{TrophyBuffs.TBuffs.ConfigData.BasicSetup.BasicBuffCooldown.Value} min/s</color>");
                        return stringBuilder.ToString();
                    case "TrophyLeech":
                        stringBuilder.Append($"Skill Bonus: <color=orange>+{TrophyBuffs.TBuffs.ConfigData.BasicSetup.BasicFishingBonus.Value} Fishing Skill</color>");
                        stringBuilder.Append($"\nDuration: <color=orange>{TrophyBuffs.TBuffs.ConfigData.BasicSetup.BasicBuffCooldown.Value} min/s</color>");
                        return stringBuilder.ToString();
                    // Jump, Run, Swim, Sneak and Fishing use the same two-line format as the
                    // weapon skills; only the config entry and the label change.
                    case "TrophyUlv":
                        stringBuilder.Append($"Skill Bonus: <color=orange>+{TrophyBuffs.TBuffs.ConfigData.BasicSetup.BasicJumpBonus.Value} Jump Skill</color>");
                        stringBuilder.Append($"\nDuration: <color=orange>{TrophyBuffs.TBuffs.ConfigData.BasicSetup.BasicBuffCooldown.Value} min/s</color>");
                        return stringBuilder.ToString();
                    case "TrophyDeer":
                        stringBuilder.Append($"Skill Bonus: <color=orange>+{TrophyBuffs.TBuffs.ConfigData.BasicSetup.BasicKnivesBonus.Value} Knives Skill</color>");
                        stringBuilder.Append($"\nDuration: <color=orange>{TrophyBuffs.TBuffs.ConfigData.BasicSetup.BasicBuffCooldown.Value} min/s</color>");
                        return stringBuilder.ToString();
                    // This case is the only basic one with two bonuses: Pickaxes, then
                    // Woodcutting, each followed by its own duration line. Both duration lines use
                    // the same BasicBuffCooldown value.
                    case "TrophyFrostTroll":
                        stringBuilder.Append($"Skill Bonus: <color=orange>+{TrophyBuffs.TBuffs.ConfigData.BasicSetup.BasicPickaxesBonus.Value} Pickaxes Skill</color>");
                        stringBuilder.Append($"\nDuration: <color=orange>{TrophyBuffs.TBuffs.ConfigData.BasicSetup.BasicBuffCooldown.Value} min/s</color>");
                        // The hasLumberjackingMod flag only picks the label, "Lumberjacking" or
                        // "Woodcutting". Both branches print BasicWoodcuttingBonus, so the number
                        // shown is the same either way.
                        stringBuilder.Append(TBuffsPlugin.hasLumberjackingMod ? $"\nSkill Bonus: <color=orange>+{TrophyBuffs.TBuffs.ConfigData.BasicSetup.BasicWoodcuttingBonus.Value} Lumberjacking Skill</color>" : $"\nSkill Bonus: <color=orange>+{TrophyBuffs.TBuffs.ConfigData.BasicSetup.BasicWoodcuttingBonus.Value} Woodcutting Skill</color>" );
                        stringBuilder.Append($"\nDuration: <color=orange>{TrophyBuffs.TBuffs.ConfigData.BasicSetup.BasicBuffCooldown.Value} min/s</color>");

                        // All four appended segments go out together in this single return.
                        return stringBuilder.ToString();
                    case "TrophyHare":
                        stringBuilder.Append($"Skill Bonus: <color=orange>+{TrophyBuffs.TBuffs.ConfigData.BasicSetup.BasicRunBonus.Value} Run Skill</color>");
                        stringBuilder.Append($"\nDuration: <color=orange>{TrophyBuffs.TBuffs.ConfigData.BasicSetup.BasicBuffCooldown.Value} min/s</color>");
                        return stringBuilder.ToString();
                    case "TrophyDraugrFem":
                        stringBuilder.Append($"Skill Bonus: <color=orange>+{TrophyBuffs.TBuffs.ConfigData.BasicSetup.BasicPolearmsBonus.Value} Polearms Skill</color>");
                        stringBuilder.Append($"\nDuration: <color=orange>{TrophyBuffs.TBuffs.ConfigData.BasicSetup.BasicBuffCooldown.Value} min/s</color>");
                        return stringBuilder.ToString();
                    case "TrophyBoar":
                        stringBuilder.Append($"Skill Bonus: <color=orange>+{TrophyBuffs.TBuffs.ConfigData.BasicSetup.BasicSneakBonus.Value} Sneak Skill</color>");
                        stringBuilder.Append($"\nDuration: <color=orange>{TrophyBuffs.TBuffs.ConfigData.BasicSetup.BasicBuffCooldown.Value} min/s</color>");
                        return stringBuilder.ToString();
                    case "TrophyGreydwarfShaman":
                        stringBuilder.Append($"Skill Bonus: <color=orange>+{TrophyBuffs.TBuffs.ConfigData.BasicSetup.BasicSpearsBonus.Value} Spears Skill</color>");
                        stringBuilder.Append($"\nDuration: <color=orange>{TrophyBuffs.TBuffs.ConfigData.BasicSetup.BasicBuffCooldown.Value} min/s</color>");
                        return stringBuilder.ToString();
                    case "TrophyNeck":
                        stringBuilder.Append($"Skill Bonus: <color=orange>+{TrophyBuffs.TBuffs.ConfigData.BasicSetup.BasicSwimBonus.Value} Swim Skill</color>");
                        stringBuilder.Append($"\nDuration: <color=orange>{TrophyBuffs.TBuffs.ConfigData.BasicSetup.BasicBuffCooldown.Value} min/s</color>");
                        return stringBuilder.ToString();
                    case "TrophySkeleton":
                        stringBuilder.Append($"Skill Bonus: <color=orange>+{TrophyBuffs.TBuffs.ConfigData.BasicSetup.BasicSwordsBonus.Value} Swords Skill</color>");
                        stringBuilder.Append($"\nDuration: <color=orange>{TrophyBuffs.TBuffs.ConfigData.BasicSetup.BasicBuffCooldown.Value} min/s</color>");
                        return stringBuilder.ToString();
                    // From here on the cases read AdvanceSetup entries, and their duration lines
                    // use AdvanceBuffCooldown instead of the basic cooldown. Changing one tier's
                    // config does not affect the other tier's tooltips.
                    case "TrophyDvergr":
                        stringBuilder.Append($"Skill Bonus: <color=orange>+{TrophyBuffs.TBuffs.ConfigData.AdvanceSetup.AdvanceAxesBonus.Value} Axes Skill</color>");
                        stringBuilder.Append($"\nDuration: <color=orange>{TrophyBuffs.TBuffs.ConfigData.AdvanceSetup.AdvanceBuffCooldown.Value} min/s</color>");
                        return stringBuilder.ToString();
                    // Several skill labels repeat between tiers, for example Blocking here and for
                    // TrophyBlob above. The tier is decided only by which prefab name matched.
                    case "TrophyGrowth":
                        stringBuilder.Append($"Skill Bonus: <color=orange>+{TrophyBuffs.TBuffs.ConfigData.AdvanceSetup.AdvanceBlockingBonus.Value} Blocking Skill</color>");
                        stringBuilder.Append($"\nDuration: <color=orange>{TrophyBuffs.TBuffs.ConfigData.AdvanceSetup.AdvanceBuffCooldown.Value} min/s</color>");
                        return stringBuilder.ToString();
                    case "TrophyCultist":
                        stringBuilder.Append($"Skill Bonus: <color=orange>+{TrophyBuffs.TBuffs.ConfigData.AdvanceSetup.AdvanceBloodMagicBonus.Value} Blood Magic Skill</color>");
                        stringBuilder.Append($"\nDuration: <color=orange>{TrophyBuffs.TBuffs.ConfigData.AdvanceSetup.AdvanceBuffCooldown.Value} min/s</color>");
                        return stringBuilder.ToString();
                    case "TrophyHatchling":
                        stringBuilder.Append($"Skill Bonus: <color=orange>+{TrophyBuffs.TBuffs.ConfigData.AdvanceSetup.AdvanceBowsBonus.Value} Bows Skill</color>");
                        stringBuilder.Append($"\nDuration: <color=orange>{TrophyBuffs.TBuffs.ConfigData.AdvanceSetup.AdvanceBuffCooldown.Value} min/s</color>");
                        return stringBuilder.ToString();
                    case "TrophyGoblinBrute":
                        stringBuilder.Append($"Skill Bonus: <color=orange>+{TrophyBuffs.TBuffs.ConfigData.AdvanceSetup.AdvanceClubsBonus.Value} Clubs Skill</color>");
                        stringBuilder.Append($"\nDuration: <color=orange>{TrophyBuffs.TBuffs.ConfigData.AdvanceSetup.AdvanceBuffCooldown.Value} min/s</color>");
                        return stringBuilder.ToString();
                    case "TrophyDeathsquito":
                        stringBuilder.Append($"Skill Bonus: <color=orange>+{TrophyBuffs.TBuffs.ConfigData.AdvanceSetup.AdvanceCrossbowsBonus.Value} Crossbows Skill</color>");
                        stringBuilder.Append($"\nDuration: <color=orange>{TrophyBuffs.TBuffs.ConfigData.AdvanceSetup.AdvanceBuffCooldown.Value} min/s</color>");
                        return stringBuilder.ToString();
                    case "TrophyGoblinShaman":
                        stringBuilder.Append($"Skill Bonus: <color=orange>+{TrophyBuffs.TBuffs.ConfigData.AdvanceSetup.AdvanceElementalMagicBonus.Value} Elemental Magic Skill</color>");
                        stringBuilder.Append($"\nDuration: <color=orange>{TrophyBuffs.TBuffs.ConfigData.AdvanceSetup.AdvanceBuffCooldown.Value} min/s</color>");
                        return stringBuilder.ToString();
                    case "TrophyFenring":
                        stringBuilder.Append($"Skill Bonus: <color=orange>+{TrophyBuffs.TBuffs.ConfigData.AdvanceSetup.AdvanceFistBonus.Value} Fist Skill</color>");
                        stringBuilder.Append($"\nDuration: <color=orange>{TrophyBuffs.TBuffs.ConfigData.AdvanceSetup.AdvanceBuffCooldown.Value} min/s</color>");
                        return stringBuilder.ToString();
                    // This advance case lists two bonuses, Fishing and then Swim, and repeats the
                    // same AdvanceBuffCooldown duration after each. The second pair starts with a
                    // newline, so it sits on its own line after the first duration.
                    case "TrophySerpent":
                        stringBuilder.Append($"Skill Bonus: <color=orange>+{TrophyBuffs.TBuffs.ConfigData.AdvanceSetup.AdvanceFishingBonus.Value} Fishing Skill</color>");
                        stringBuilder.Append($"\nDuration: <color=orange>{TrophyBuffs.TBuffs.ConfigData.AdvanceSetup.AdvanceBuffCooldown.Value} min/s</color>");
                        stringBuilder.Append($"\nSkill Bonus: <color=orange>+{TrophyBuffs.TBuffs.ConfigData.AdvanceSetup.AdvanceSwimBonus.Value} Swim Skill</color>");
                        stringBuilder.Append($"\nDuration: <color=orange>{TrophyBuffs.TBuffs.ConfigData.AdvanceSetup.AdvanceBuffCooldown.Value} min/s</color>");
                        return stringBuilder.ToString();
                    case "TrophyWolf":
                        stringBuilder.Append($"Skill Bonus: <color=orange>+{TrophyBuffs.TBuffs.ConfigData.AdvanceSetup.AdvanceKnivesBonus.Value} Knives Skill</color>");
                        stringBuilder.Append($"\nDuration: <color=orange>{TrophyBuffs.TBuffs.ConfigData.AdvanceSetup.AdvanceBuffCooldown.Value} min/s</color>");
                        return stringBuilder.ToString();
                    case "TrophySGolem":
                        stringBuilder.Append($"Skill Bonus: <color=orange>+{TrophyBuffs.TBuffs.ConfigData.AdvanceSetup.AdvancePickaxesBonus.Value} Pickaxes Skill</color>");
                        stringBuilder.Append($"\nDuration: <color=orange>{TrophyBuffs.TBuffs.ConfigData.AdvanceSetup.AdvanceBuffCooldown.Value} min/s</color>");
                        return stringBuilder.ToString();
                    // Riding appears only in the advance group; no basic case reads a Riding
                    // bonus.
                    case "TrophyLox":
                        stringBuilder.Append($"Skill Bonus: <color=orange>+{TrophyBuffs.TBuffs.ConfigData.AdvanceSetup.AdvanceRidingBonus.Value} Riding Skill</color>");
                        stringBuilder.Append($"\nDuration: <color=orange>{TrophyBuffs.TBuffs.ConfigData.AdvanceSetup.AdvanceBuffCooldown.Value} min/s</color>");
                        return stringBuilder.ToString();
                    // Run has a bonus in both tiers: TrophyHare uses BasicRunBonus and TrophyGjall
                    // uses AdvanceRunBonus.
                    case "TrophyGjall":
                        stringBuilder.Append($"Skill Bonus: <color=orange>+{TrophyBuffs.TBuffs.ConfigData.AdvanceSetup.AdvanceRunBonus.Value} Run Skill</color>");
                        stringBuilder.Append($"\nDuration: <color=orange>{TrophyBuffs.TBuffs.ConfigData.AdvanceSetup.AdvanceBuffCooldown.Value} min/s</color>");
                        return stringBuilder.ToString();
                    case "TrophySeekerBrute":
                        stringBuilder.Append($"Skill Bonus: <color=orange>+{TrophyBuffs.TBuffs.ConfigData.AdvanceSetup.AdvancePolearmsBonus.Value} Polearms Skill</color>");
                        stringBuilder.Append($"\nDuration: <color=orange>{TrophyBuffs.TBuffs.ConfigData.AdvanceSetup.AdvanceBuffCooldown.Value} min/s</color>");
                        return stringBuilder.ToString();
                    case "TrophyTick":
                        stringBuilder.Append($"Skill Bonus: <color=orange>+{TrophyBuffs.TBuffs.ConfigData.AdvanceSetup.AdvanceSneakBonus.Value} Sneak Skill</color>");
                        stringBuilder.Append($"\nDuration: <color=orange>{TrophyBuffs.TBuffs.ConfigData.AdvanceSetup.AdvanceBuffCooldown.Value} min/s</color>");
                        return stringBuilder.ToString();
                    case "TrophySeeker":
                        stringBuilder.Append($"Skill Bonus: <color=orange>+{TrophyBuffs.TBuffs.ConfigData.AdvanceSetup.AdvanceSpearsBonus.Value} Spears Skill</color>");
                        stringBuilder.Append($"\nDuration: <color=orange>{TrophyBuffs.TBuffs.ConfigData.AdvanceSetup.AdvanceBuffCooldown.Value} min/s</color>");
                        return stringBuilder.ToString();
                    case "TrophyGoblin":
                        stringBuilder.Append($"Skill Bonus: <color=orange>+{TrophyBuffs.TBuffs.ConfigData.AdvanceSetup.AdvanceSwordsBonus.Value} Swords Skill</color>");
                        stringBuilder.Append($"\nDuration: <color=orange>{TrophyBuffs.TBuffs.ConfigData.AdvanceSetup.AdvanceBuffCooldown.Value} min/s</color>");
                        return stringBuilder.ToString();
                    // This is the last matched case, and it applies the same label choice as the
                    // Frost Troll entry, this time to AdvanceWoodcuttingBonus. It has only a
                    // woodcutting bonus, with no pickaxe line.
                    case "TrophyAbomination":
                        // Both branches of the conditional print AdvanceWoodcuttingBonus; only the
                        // skill name in the text depends on hasLumberjackingMod.
                        stringBuilder.Append(TBuffsPlugin.hasLumberjackingMod ? $"Skill Bonus: <color=orange>+{TrophyBuffs.TBuffs.ConfigData.AdvanceSetup.AdvanceWoodcuttingBonus.Value} Lumberjacking Skill</color>" : $"Skill Bonus: <color=orange>+{TrophyBuffs.TBuffs.ConfigData.AdvanceSetup.AdvanceWoodcuttingBonus.Value} Woodcutting Skill</color>" );
                        // The duration comes from the advance tier's cooldown, the same value
                        // every other advance case shows.
                        stringBuilder.Append($"\nDuration: <color=orange>{TrophyBuffs.TBuffs.ConfigData.AdvanceSetup.AdvanceBuffCooldown.Value} min/s</color>");
                        return stringBuilder.ToString();
                    // Any prefab name not listed above, including null, falls through here, and
                    // the builder's contents are discarded.
                    default:
                        return __result;
                }
            }

            catch { }
            // Every path inside the try returns on its own, so this line is reached only after an
            // exception has been caught, and it still gives back the unmodified tooltip.
            return __result;
        }
    }
}
