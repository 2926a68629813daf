/*
 * Adds the skill bonus and duration for trophy items to the game's status-effect tooltip. A single
 * Harmony postfix on ItemData.GetStatusEffectTooltip takes the text the game already built and
 * picks a branch by the item's drop prefab name. It then appends colored lines whose numbers are
 * read live from BasicSetup or AdvanceSetup config entries. The first block of trophies reads
 * BasicSetup values and the later block reads AdvanceSetup values. Unknown names and any exception
 * leave the original text untouched.
 */
using System.Linq;
using System.Text;
using HarmonyLib;
using static ItemDrop;
using TrophyBuffs.ConfigData;

namespace TrophyBuffs.Patches
{
    /// <summary>
    /// Marks the class so Harmony scans it for the method-level patch attributes below; the class
    /// holds no state of its own.
    /// </summary>
    [HarmonyPatch]
    internal class ItemDataPatch
    {
        /// <summary>
        /// Because the postfix returns a string and takes __result, Harmony uses the returned value
        /// as the result of GetStatusEffectTooltip; returning __result unchanged keeps the game's
        /// own tooltip.
        /// </summary>
        [HarmonyPostfix]
        [HarmonyPatch(typeof(ItemData), nameof(ItemData.GetStatusEffectTooltip))]
        public static string GetToolTip_Postfix(string __result, ItemData __instance)
        {
            // All the work sits inside try, so a failure in the lookup or the formatting falls
            // through the empty catch to the final return of __result instead of escaping into
            // tooltip display.
            try
            {
                // Only __instance and m_shared are checked. m_dropPrefab is dereferenced next
                // without a check, so if it is null the exception lands in the catch and the
                // unmodified tooltip is returned.
                if (__instance?.m_shared == null) return __result;
                // Seeding the builder with the game's text means each case appends after it. The
                // first appended segment has no leading newline, so it joins the last line of
                // __result directly, while later segments start with \n. Example: __result "Foo\n"
                // with BasicAxesBonus 10 and BasicBuffCooldown 5 gives "Foo\nSkill Bonus:
                // <color=orange>+10 Axes Skill</color>\nDuration: <color=orange>5 min/s</color>".
                var tooltip = new StringBuilder(__result);

                // Matching on the prefab name is exact and case-sensitive. Each case reads its
                // config .Value at call time, so a changed setting shows the next time the tooltip
                // is built. A new trophy needs its own case here, paired with its config entry.
                switch (__instance.m_dropPrefab.name)
                {
                    // Basic tier: every case from here through TrophySkeleton takes its bonus from
                    // a BasicSetup entry and its duration from the shared BasicBuffCooldown.
                    case "TrophyDraugr":
                        tooltip.Append(
                            $"Skill Bonus: <color=orange>+{BasicSetup.BasicAxesBonus.Value} Axes Skill</color>");
                        tooltip.Append(
                            $"\nDuration: <color=orange>{BasicSetup.BasicBuffCooldown.Value} min/s</color>");
                        // Each case returns its own finished string rather than breaking, so no
                        // case can reach default or the code after the switch.
                        return tooltip.ToString();
                    case "TrophyBlob":
                        tooltip.Append(
                            $"Skill Bonus: <color=orange>+{BasicSetup.BasicBlockingBonus.Value} Blocking Skill</color>");
                        tooltip.Append(
                            $"\nDuration: <color=orange>{BasicSetup.BasicBuffCooldown.Value} min/s</color>");
                        return tooltip.ToString();
                    case "TrophySkeletonPoison":
                        tooltip.Append(
                            $"Skill Bonus: <color=orange>+{BasicSetup.BasicBloodMagicBonus.Value} Blood Magic Skill</color>");
                        tooltip.Append(
                            $"\nDuration: <color=orange>{BasicSetup.BasicBuffCooldown.Value} min/s</color>");
                        return tooltip.ToString();
                    case "TrophyDraugrElite":
                        tooltip.Append(
                            $"Skill Bonus: <color=orange>+{BasicSetup.BasicBowsBonus.Value} Bows Skill</color>");
                        tooltip.Append(
                            $"\nDuration: <color=orange>{BasicSetup.BasicBuffCooldown.Value} min/s</color>");
                        return tooltip.ToString();
                    case "TrophyGreydwarfBrute":
                        tooltip.Append(
                            $"Skill Bonus: <color=orange>+{BasicSetup.BasicClubsBonus.Value} Clubs Skill</color>");
                        tooltip.Append(
                            $"\nDuration: <color=orange>{BasicSetup.BasicBuffCooldown.Value} min/s</color>");
                        return tooltip.ToString();
                    case "TrophyWraith":
                        tooltip.Append(
                            $"Skill Bonus: <color=orange>+{BasicSetup.BasicCrossbowsBonus.Value} Crossbows Skill</color>");
                        tooltip.Append(
                            $"\nDuration: <color=orange>{BasicSetup.BasicBuffCooldown.Value} min/s</color>");
                        return tooltip.ToString();
                    case "TrophySurtling":
                        tooltip.Append(
                            $"Skill Bonus: <color=orange>+{BasicSetup.BasicElementalMagicBonus.Value} Elemental Magic Skill</color>");
                        tooltip.Append(
                            $"\nDuration: <color=orange>{BasicSetup.BasicBuffCooldown.Value} min/s</color>");
                        return tooltip.ToString();
                    case "TrophyGreydwarf":
                        tooltip.Append(
                            $"Skill Bonus: <color=orange>+{BasicSetup.BasicFistBonus.Value} Fist Skill</color>");
                        tooltip.Append(
                            $"\nDuration: <color=orange>{BasicSetup.BasicBuffCooldown.Value} min/s</color>");
                        return tooltip.ToString();
                    case "TrophyLeech":
                        tooltip.Append(
                            $"Skill Bonus: <color=orange>+{BasicSetup.BasicFishingBonus.Value} Fishing Skill</color>");
                        tooltip.Append(
                            $"\nDuration: <color=orange>{BasicSetup.BasicBuffCooldown.Value} min/s</color>");
                        return tooltip.ToString();
                    // Jump appears only in this basic tier; no advance case shows a Jump bonus.
                    case "TrophyUlv":
                        tooltip.Append(
                            $"Skill Bonus: <color=orange>+{BasicSetup.BasicJumpBonus.Value} Jump Skill</color>");
                        tooltip.Append(
                            $"\nDuration: <color=orange>{BasicSetup.BasicBuffCooldown.Value} min/s</color>");
                        return tooltip.ToString();
                    case "TrophyDeer":
                        tooltip.Append(
                            $"Skill Bonus: <color=orange>+{BasicSetup.BasicKnivesBonus.Value} Knives Skill</color>");
                        tooltip.Append(
                            $"\nDuration: <color=orange>{BasicSetup.BasicBuffCooldown.Value} min/s</color>");
                        return tooltip.ToString();
                    // TrophyFrostTroll appends two bonus/duration pairs, Pickaxes and then the
                    // woodcutting bonus, and each pair is followed by the same BasicBuffCooldown
                    // line.
                    case "TrophyFrostTroll":
                        tooltip.Append(
                            $"Skill Bonus: <color=orange>+{BasicSetup.BasicPickaxesBonus.Value} Pickaxes Skill</color>");
                        tooltip.Append(
                            $"\nDuration: <color=orange>{BasicSetup.BasicBuffCooldown.Value} min/s</color>");
                        // Plugin._hasLumberjackingMod picks only the label text; both branches
                        // show the same BasicWoodcuttingBonus value. This second pair starts with
                        // \n because it follows the first duration line.
                        tooltip.Append(Plugin._hasLumberjackingMod
                            ? $"\nSkill Bonus: <color=orange>+{BasicSetup.BasicWoodcuttingBonus.Value} Lumberjacking Skill</color>"
                            : $"\nSkill Bonus: <color=orange>+{BasicSetup.BasicWoodcuttingBonus.Value} Woodcutting Skill</color>");
                        tooltip.Append(
                            $"\nDuration: <color=orange>{BasicSetup.BasicBuffCooldown.Value} min/s</color>");
                        return tooltip.ToString();
                    case "TrophyHare":
                        tooltip.Append(
                            $"Skill Bonus: <color=orange>+{BasicSetup.BasicRunBonus.Value} Run Skill</color>");
                        tooltip.Append(
                            $"\nDuration: <color=orange>{BasicSetup.BasicBuffCooldown.Value} min/s</color>");
                        return tooltip.ToString();
                    case "TrophyDraugrFem":
                        tooltip.Append(
                            $"Skill Bonus: <color=orange>+{BasicSetup.BasicPolearmsBonus.Value} Polearms Skill</color>");
                        tooltip.Append(
                            $"\nDuration: <color=orange>{BasicSetup.BasicBuffCooldown.Value} min/s</color>");
                        return tooltip.ToString();
                    case "TrophyBoar":
                        tooltip.Append(
                            $"Skill Bonus: <color=orange>+{BasicSetup.BasicSneakBonus.Value} Sneak Skill</color>");
                        tooltip.Append(
                            $"\nDuration: <color=orange>{BasicSetup.BasicBuffCooldown.Value} min/s</color>");
                        return tooltip.ToString();
                    case "TrophyGreydwarfShaman":
                        tooltip.Append(
                            $"Skill Bonus: <color=orange>+{BasicSetup.BasicSpearsBonus.Value} Spears Skill</color>");
                        tooltip.Append(
                            $"\nDuration: <color=orange>{BasicSetup.BasicBuffCooldown.Value} min/s</color>");
                        return tooltip.ToString();
                    case "TrophyNeck":
                        tooltip.Append(
                            $"Skill Bonus: <color=orange>+{BasicSetup.BasicSwimBonus.Value} Swim Skill</color>");
                        tooltip.Append(
                            $"\nDuration: <color=orange>{BasicSetup.BasicBuffCooldown.Value} min/s</color>");
                        return tooltip.ToString();
                    case "TrophySkeleton":
                        tooltip.Append(
                            $"Skill Bonus: <color=orange>+{BasicSetup.BasicSwordsBonus.Value} Swords Skill</color>");
                        tooltip.Append(
                            $"\nDuration: <color=orange>{BasicSetup.BasicBuffCooldown.Value} min/s</color>");
                        return tooltip.ToString();
                    // Advance tier: from TrophyDvergr to the end, bonuses come from AdvanceSetup
                    // entries and every duration line uses AdvanceBuffCooldown instead of the
                    // basic cooldown. Most skills reappear here with separate values, so Axes
                    // reads AdvanceAxesBonus for this trophy but BasicAxesBonus for TrophyDraugr.
                    case "TrophyDvergr":
                        tooltip.Append(
                            $"Skill Bonus: <color=orange>+{AdvanceSetup.AdvanceAxesBonus.Value} Axes Skill</color>");
                        tooltip.Append(
                            $"\nDuration: <color=orange>{AdvanceSetup.AdvanceBuffCooldown.Value} min/s</color>");
                        return tooltip.ToString();
                    case "TrophyGrowth":
                        tooltip.Append(
                            $"Skill Bonus: <color=orange>+{AdvanceSetup.AdvanceBlockingBonus.Value} Blocking Skill</color>"
                        );
                        tooltip.Append(
                            $"\nDuration: <color=orange>{AdvanceSetup.AdvanceBuffCooldown.Value} min/s</color>");
                        return tooltip.ToString();
                    case "TrophyCultist":
                        tooltip.Append(
                            $"Skill Bonus: <color=orange>+{AdvanceSetup.AdvanceBloodMagicBonus.Value} Blood Magic Skill</color>"
                        );
                        tooltip.Append(
                            $"\nDuration: <color=orange>{AdvanceSetup.AdvanceBuffCooldown.Value} min/s</color>");
                        return tooltip.ToString();
                    case "TrophyHatchling":
                        tooltip.Append(
                            $"Skill Bonus: <color=orange>+{AdvanceSetup.AdvanceBowsBonus.Value} Bows Skill</color>");
                        tooltip.Append(
                            $"\nDuration: <color=orange>{AdvanceSetup.AdvanceBuffCooldown.Value} min/s</color>");
                        return tooltip.ToString();
                    case "TrophyGoblinBrute":
                        tooltip.Append(
                            $"Skill Bonus: <color=orange>+{AdvanceSetup.AdvanceClubsBonus.Value} Clubs Skill</color>");
                        tooltip.Append(
                            $"\nDuration: <color=orange>{AdvanceSetup.AdvanceBuffCooldown.Value} min/s</color>");
                        return tooltip.ToString();
                    case "TrophyDeathsquito":
                        tooltip.Append(
                            $"Skill Bonus: <color=orange>+{AdvanceSetup.AdvanceCrossbowsBonus.Value} Crossbows Skill</color>"
                        );
                        tooltip.Append(
                            $"\nDuration: <color=orange>{AdvanceSetup.AdvanceBuffCooldown.Value} min/s</color>");
                        return tooltip.ToString();
                    case "TrophyGoblinShaman":
                        tooltip.Append(
                            $"Skill Bonus: <color=orange>+{AdvanceSetup.AdvanceElementalMagicBonus.Value} Elemental Magic Skill</color>"
                        );
                        tooltip.Append(
                            $"\nDuration: <color=orange>{AdvanceSetup.AdvanceBuffCooldown.Value} min/s</color>");
                        return tooltip.ToString();
                    case "TrophyFenring":
                        tooltip.Append(
                            $"Skill Bonus: <color=orange>+{AdvanceSetup.AdvanceFistBonus.Value} Fist Skill</color>");
                        tooltip.Append(
                            $"\nDuration: <color=orange>{AdvanceSetup.AdvanceBuffCooldown.Value} min/s</color>");
                        return tooltip.ToString();
                    // TrophySerpent shows two pairs, Fishing and then Swim, both with the
                    // AdvanceBuffCooldown duration; the Swim line begins with \n so that it sits
                    // below the first duration.
                    case "TrophySerpent":
                        tooltip.Append(
                            $"Skill Bonus: <color=orange>+{AdvanceSetup.AdvanceFishingBonus.Value} Fishing Skill</color>"
                        );
                        tooltip.Append(
                            $"\nDuration: <color=orange>{AdvanceSetup.AdvanceBuffCooldown.Value} min/s</color>");
                        tooltip.Append(
                            $"\nSkill Bonus: <color=orange>+{AdvanceSetup.AdvanceSwimBonus.Value} Swim Skill</color>"
                        );
                        tooltip.Append(
                            $"\nDuration: <color=orange>{AdvanceSetup.AdvanceBuffCooldown.Value} min/s</color>");
                        return tooltip.ToString();
                    case "TrophyWolf":
                        tooltip.Append(
                            $"Skill Bonus: <color=orange>+{AdvanceSetup.AdvanceKnivesBonus.Value} Knives Skill</color>"
                        );
                        tooltip.Append(
                            $"\nDuration: <color=orange>{AdvanceSetup.AdvanceBuffCooldown.Value} min/s</color>");
                        return tooltip.ToString();
                    case "TrophySGolem":
                        tooltip.Append(
                            $"Skill Bonus: <color=orange>+{AdvanceSetup.AdvancePickaxesBonus.Value} Pickaxes Skill</color>"
                        );
                        tooltip.Append(
                            $"\nDuration: <color=orange>{AdvanceSetup.AdvanceBuffCooldown.Value} min/s</color>");
                        return tooltip.ToString();
                    // Riding appears only in the advance tier; no basic case shows a Riding bonus.
                    case "TrophyLox":
                        tooltip.Append(
                            $"Skill Bonus: <color=orange>+{AdvanceSetup.AdvanceRidingBonus.Value} Riding Skill</color>");
                        tooltip.Append(
                            $"\nDuration: <color=orange>{AdvanceSetup.AdvanceBuffCooldown.Value} min/s</color>");
                        return tooltip.ToString();
                    case "TrophyGjall":
                        tooltip.Append(
                            $"Skill Bonus: <color=orange>+{AdvanceSetup.AdvanceRunBonus.Value} Run Skill</color>");
                        tooltip.Append(
                            $"\nDuration: <color=orange>{AdvanceSetup.AdvanceBuffCooldown.Value} min/s</color>");
                        return tooltip.ToString();
                    case "TrophySeekerBrute":
                        tooltip.Append(
                            $"Skill Bonus: <color=orange>+{AdvanceSetup.AdvancePolearmsBonus.Value} Polearms Skill</color>"
                        );
                        tooltip.Append(
                            $"\nDuration: <color=orange>{AdvanceSetup.AdvanceBuffCooldown.Value} min/s</color>");
                        return tooltip.ToString();
                    case "TrophyTick":
                        tooltip.Append(
                            $"Skill Bonus: <color=orange>+{AdvanceSetup.AdvanceSneakBonus.Value} Sneak Skill</color>");
                        tooltip.Append(
                            $"\nDuration: <color=orange>{AdvanceSetup.AdvanceBuffCooldown.Value} min/s</color>");
                        return tooltip.ToString();
                    case "TrophySeeker":
                        tooltip.Append(
                            $"Skill Bonus: <color=orange>+{AdvanceSetup.AdvanceSpearsBonus.Value} Spears Skill</color>"
                        );
                        tooltip.Append(
                            $"\nDuration: <color=orange>{AdvanceSetup.AdvanceBuffCooldown.Value} min/s</color>");
                        return tooltip.ToString();
                    case "TrophyGoblin":
                        tooltip.Append(
                            $"Skill Bonus: <color=orange>+{AdvanceSetup.AdvanceSwordsBonus.Value} Swords Skill</color>");
                        tooltip.Append(
                            $"\nDuration: <color=orange>{AdvanceSetup.AdvanceBuffCooldown.Value} min/s</color>");
                        return tooltip.ToString();
                    // This uses the same label choice as the TrophyFrostTroll case, but here the
                    // woodcutting line is the first segment, so it has no leading \n, and its
                    // value comes from AdvanceWoodcuttingBonus.
                    case "TrophyAbomination":
                        tooltip.Append(Plugin._hasLumberjackingMod
                            ? $"Skill Bonus: <color=orange>+{AdvanceSetup.AdvanceWoodcuttingBonus.Value} Lumberjacking Skill</color>"
                            : $"Skill Bonus: <color=orange>+{AdvanceSetup.AdvanceWoodcuttingBonus.Value} Woodcutting Skill</color>"
                        );
                        tooltip.Append(
                            $"\nDuration: <color=orange>{AdvanceSetup.AdvanceBuffCooldown.Value} min/s</color>");
                        return tooltip.ToString();

                    // An item whose prefab name matches none of the cases gets the game's tooltip
                    // unchanged, and the builder is discarded.
                    default:
                        return __result;
                }
            }
            catch
            {
                // ignored
            }

            // Reached only after an exception, since every switch branch returns; the caller then
            // gets the original tooltip.
            return __result;
        }
    }
}
