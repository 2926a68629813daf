/*
 * Adds skill-bonus lines to the tooltip text the game builds for an item's status effect, choosing
 * the lines by the name of the item's drop prefab. A single Harmony postfix runs after
 * ItemDrop.ItemData.GetStatusEffectTooltip. It receives the string the game produced and the item
 * it was built for, then returns a string that Harmony passes back to the caller in place of the
 * original. Each recognised prefab name picks one or two skills and reads their bonus from
 * BasicConfigSetup, AdvanceConfigSetup, EnhancedConfigSetup or SupremeConfigSetup, plus a duration
 * for plain trophy names. Any other item, or one without shared data or a drop prefab name, keeps
 * the game's tooltip unchanged.
 */
using System.Text;
using HarmonyLib;
using TrophyBuffs.TBuffs.Utils;

namespace TrophyBuffs.TBuffs.Patches
{
    /// <summary>
    /// A class-level HarmonyPatch with no arguments marks this class for Harmony's attribute-driven
    /// patching. The method being patched is named only on the method attribute below.
    /// </summary>
    [HarmonyPatch]
    internal class ItemDropItemDataPatch
    {
        /// <summary>
        /// Because this postfix takes __result and returns the same type, Harmony treats it as a
        /// pass-through postfix: the string returned here becomes the result of
        /// GetStatusEffectTooltip. Every path must therefore return a usable string, either the
        /// extended text or __result itself. __instance is the ItemData the original method was
        /// called on. Config values are read through .Value on each call, so the tooltip follows
        /// the current entries rather than values captured at load.
        /// </summary>
        [HarmonyPatch(typeof(ItemDrop.ItemData), nameof(ItemDrop.ItemData.GetStatusEffectTooltip))]
        [HarmonyPostfix]
        public static string GetToolTip_Postfix(string __result, ItemDrop.ItemData __instance)
        {
            // This gate leaves the tooltip untouched for items without shared data. The ?. lets a
            // null __instance take the same exit instead of throwing. m_shared is not read again
            // below; the check only decides whether the name lookup happens at all.
            if (__instance?.m_shared == null)
                return __result;

            // The builder starts from the game's own text, so every branch appends after it. Each
            // branch's first appended line has no leading newline, so "Skill Bonus:" follows
            // directly on whatever the original text ended with. A null __result gives an empty
            // builder, so the appended lines then stand alone.
            var _ResultDescription = new StringBuilder(__result);

            // The key is the drop prefab's name. If the prefab or its name is null, the switch
            // value is null, matches no case, and execution falls to the final return of __result.
            // String cases compare exactly and case-sensitively, so a renamed or differently cased
            // prefab shows no bonus. Names form four groups: plain "Trophy..." names in a basic
            // and an advance set, then "BTB_EnhancedTrophy_..." and "BTB_SupremeTrophy_..." names.
            switch (__instance?.m_dropPrefab?.name)
            {
                // Basic set: plain trophy names read BasicConfigSetup and append a bonus line and
                // a duration line joined by "\n". For example, with basicAxesBonus at 10 and
                // basicAxesCD at 5, the appended text is "Skill Bonus: <color=orange>+10 Axes
                // Skill</color>\nDuration: <color=orange>5 min/s</color>". The color tags are
                // Unity rich-text markup.
                case "TrophyDraugr":
                    // The "+" is literal text placed before the interpolated value. The number
                    // itself is whatever the config entry's value prints as.
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{BasicConfigSetup.basicAxesBonus.Value} Axes Skill</color>");
                    // The duration is shown as configured, with a "min/s" label and no unit
                    // conversion. A value of 5 prints as "5 min/s".
                    _ResultDescription.Append($"\nDuration: <color=orange>{BasicConfigSetup.basicAxesCD.Value} min/s</color>");
                    // Each case returns its own finished string, so no case falls into the next.
                    // The final return of __result is reached only by names that match nothing.
                    return _ResultDescription.ToString();

                // Blob shows Blocking from the basicBlocking entries. The advance set's Growth
                // case reads separate advanceBlocking entries, so the two sets can be tuned
                // independently.
                case "TrophyBlob":
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{BasicConfigSetup.basicBlockingBonus.Value} Blocking Skill</color>");
                    _ResultDescription.Append($"\nDuration: <color=orange>{BasicConfigSetup.basicBlockingCD.Value} min/s</color>");
                    return _ResultDescription.ToString();

                // SkeletonPoison gives Blood Magic from the basic entries. Cultist gives the same
                // skill in the advance set.
                case "TrophySkeletonPoison":
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{BasicConfigSetup.basicBloodMagicBonus.Value} Blood Magic Skill</color>");
                    _ResultDescription.Append($"\nDuration: <color=orange>{BasicConfigSetup.basicBloodMagicCD.Value} min/s</color>");
                    return _ResultDescription.ToString();

                // DraugrElite gives Bows here. In the advance set, Hatchling carries Bows instead.
                case "TrophyDraugrElite":
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{BasicConfigSetup.basicBowsBonus.Value} Bows Skill</color>");
                    _ResultDescription.Append($"\nDuration: <color=orange>{BasicConfigSetup.basicBowsCD.Value} min/s</color>");
                    return _ResultDescription.ToString();

                // GreydwarfBrute gives Clubs from basic entries. GoblinBrute is its advance-set
                // counterpart.
                case "TrophyGreydwarfBrute":
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{BasicConfigSetup.basicClubsBonus.Value} Clubs Skill</color>");
                    _ResultDescription.Append($"\nDuration: <color=orange>{BasicConfigSetup.basicClubsCD.Value} min/s</color>");
                    return _ResultDescription.ToString();

                // Wraith gives Crossbows from basic entries. Deathsquito gives Crossbows in the
                // advance set.
                case "TrophyWraith":
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{BasicConfigSetup.basicCrossbowsBonus.Value} Crossbows Skill</color>");
                    _ResultDescription.Append($"\nDuration: <color=orange>{BasicConfigSetup.basicCrossbowsCD.Value} min/s</color>");
                    return _ResultDescription.ToString();

                // Surtling gives Elemental Magic. GoblinShaman covers that skill in the advance
                // set.
                case "TrophySurtling":
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{BasicConfigSetup.basicElementalMagicBonus.Value} Elemental Magic Skill</color>");
                    _ResultDescription.Append($"\nDuration: <color=orange>{BasicConfigSetup.basicElementalMagicCD.Value} min/s</color>");
                    return _ResultDescription.ToString();

                // Greydwarf gives the Fist skill. Fenring gives it in the advance set.
                case "TrophyGreydwarf":
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{BasicConfigSetup.basicFistBonus.Value} Fist Skill</color>");
                    _ResultDescription.Append($"\nDuration: <color=orange>{BasicConfigSetup.basicFistCD.Value} min/s</color>");
                    return _ResultDescription.ToString();

                // Leech gives Fishing from basic entries. In the advance set, Fishing comes from
                // Serpent, which also adds Swim.
                case "TrophyLeech":
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{BasicConfigSetup.basicFishingBonus.Value} Fishing Skill</color>");
                    _ResultDescription.Append($"\nDuration: <color=orange>{BasicConfigSetup.basicFishingCD.Value} min/s</color>");
                    return _ResultDescription.ToString();

                // Ulv reads jumpBonus and jumpCD, which lack the "basic" prefix used by the other
                // entries here but are still read from BasicConfigSetup. No plain name in the
                // advance set shows Jump.
                case "TrophyUlv":
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{BasicConfigSetup.jumpBonus.Value} Jump Skill</color>");
                    _ResultDescription.Append($"\nDuration: <color=orange>{BasicConfigSetup.jumpCD.Value} min/s</color>");
                    return _ResultDescription.ToString();

                // Deer gives Knives. Wolf is the advance-set counterpart.
                case "TrophyDeer":
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{BasicConfigSetup.basicKnivesBonus.Value} Knives Skill</color>");
                    _ResultDescription.Append($"\nDuration: <color=orange>{BasicConfigSetup.basicKnivesCD.Value} min/s</color>");
                    return _ResultDescription.ToString();

                // FrostTroll is the basic set's only two-skill name. It appends four lines:
                // Pickaxes bonus and duration, then Woodcutting bonus and duration, each pair read
                // from its own entries.
                case "TrophyFrostTroll":
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{BasicConfigSetup.basicPickaxesBonus.Value} Pickaxes Skill</color>");
                    _ResultDescription.Append($"\nDuration: <color=orange>{BasicConfigSetup.basicPickaxesCD.Value} min/s</color>");

                    // Unlike every branch's first append, this one starts with "\n" because it
                    // continues text this branch has already added. With all four entries at 5,
                    // the Woodcutting bonus begins on a new line after "Duration: <color=orange>5
                    // min/s</color>".
                    _ResultDescription.Append($"\nSkill Bonus: <color=orange>+{BasicConfigSetup.basicWoodcuttingBonus.Value} Woodcutting Skill</color>");
                    _ResultDescription.Append($"\nDuration: <color=orange>{BasicConfigSetup.basicWoodcuttingCD.Value} min/s</color>");
                    return _ResultDescription.ToString();

                // Hare gives Run from basic entries. Gjall gives Run in the advance set.
                case "TrophyHare":
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{BasicConfigSetup.basicRunBonus.Value} Run Skill</color>");
                    _ResultDescription.Append($"\nDuration: <color=orange>{BasicConfigSetup.basicRunCD.Value} min/s</color>");
                    return _ResultDescription.ToString();

                // DraugrFem gives Polearms. SeekerBrute is the advance-set counterpart.
                case "TrophyDraugrFem":
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{BasicConfigSetup.basicPolearmsBonus.Value} Polearms Skill</color>");
                    _ResultDescription.Append($"\nDuration: <color=orange>{BasicConfigSetup.basicPolearmsCD.Value} min/s</color>");
                    return _ResultDescription.ToString();

                // Boar gives Sneak from basic entries. Tick gives Sneak in the advance set.
                case "TrophyBoar":
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{BasicConfigSetup.basicSneakBonus.Value} Sneak Skill</color>");
                    _ResultDescription.Append($"\nDuration: <color=orange>{BasicConfigSetup.basicSneakCD.Value} min/s</color>");
                    return _ResultDescription.ToString();

                // GreydwarfShaman gives Spears. Seeker carries Spears in the advance set.
                case "TrophyGreydwarfShaman":
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{BasicConfigSetup.basicSpearsBonus.Value} Spears Skill</color>");
                    _ResultDescription.Append($"\nDuration: <color=orange>{BasicConfigSetup.basicSpearsCD.Value} min/s</color>");
                    return _ResultDescription.ToString();

                // Neck gives Swim from basicSwim entries. In the advance set, Swim appears only as
                // the second skill of Serpent.
                case "TrophyNeck":
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{BasicConfigSetup.basicSwimBonus.Value} Swim Skill</color>");
                    _ResultDescription.Append($"\nDuration: <color=orange>{BasicConfigSetup.basicSwimCD.Value} min/s</color>");
                    return _ResultDescription.ToString();

                // Skeleton gives Swords and is the basic set's last case. Goblin is its
                // advance-set counterpart.
                case "TrophySkeleton":
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{BasicConfigSetup.basicSwordsBonus.Value} Swords Skill</color>");
                    _ResultDescription.Append($"\nDuration: <color=orange>{BasicConfigSetup.basicSwordsCD.Value} min/s</color>");
                    return _ResultDescription.ToString();

                // Advance set: plain trophy names read AdvanceConfigSetup, with the same
                // bonus-then-duration layout as the basic set. Dvergr shows Axes like Draugr, but
                // from the advanceAxes entries, so the same skill name can show different numbers
                // on the two trophies.
                case "TrophyDvergr":
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{AdvanceConfigSetup.advanceAxesBonus.Value} Axes Skill</color>");
                    _ResultDescription.Append($"\nDuration: <color=orange>{AdvanceConfigSetup.advanceAxesCD.Value} min/s</color>");
                    return _ResultDescription.ToString();

                // Growth reads the advanceBlocking pair. Changing basicBlocking entries does not
                // affect this tooltip.
                case "TrophyGrowth":
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{AdvanceConfigSetup.advanceBlockingBonus.Value} Blocking Skill</color>");
                    _ResultDescription.Append($"\nDuration: <color=orange>{AdvanceConfigSetup.advanceBlockingCD.Value} min/s</color>");
                    return _ResultDescription.ToString();

                // Cultist gives Blood Magic from advance entries, parallel to SkeletonPoison in
                // the basic set.
                case "TrophyCultist":
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{AdvanceConfigSetup.advanceBloodMagicBonus.Value} Blood Magic Skill</color>");
                    _ResultDescription.Append($"\nDuration: <color=orange>{AdvanceConfigSetup.advanceBloodMagicCD.Value} min/s</color>");
                    return _ResultDescription.ToString();
                // Hatchling gives Bows from advance entries. It is the advance-set counterpart of
                // DraugrElite.
                case "TrophyHatchling":
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{AdvanceConfigSetup.advanceBowsBonus.Value} Bows Skill</color>");
                    _ResultDescription.Append($"\nDuration: <color=orange>{AdvanceConfigSetup.advanceBowsCD.Value} min/s</color>");
                    return _ResultDescription.ToString();

                // GoblinBrute gives Clubs from advance entries.
                case "TrophyGoblinBrute":
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{AdvanceConfigSetup.advanceClubsBonus.Value} Clubs Skill</color>");
                    _ResultDescription.Append($"\nDuration: <color=orange>{AdvanceConfigSetup.advanceClubsCD.Value} min/s</color>");
                    return _ResultDescription.ToString();

                // Deathsquito gives Crossbows from advance entries.
                case "TrophyDeathsquito":
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{AdvanceConfigSetup.advanceCrossbowsBonus.Value} Crossbows Skill</color>");
                    _ResultDescription.Append($"\nDuration: <color=orange>{AdvanceConfigSetup.advanceCrossbowsCD.Value} min/s</color>");
                    return _ResultDescription.ToString();

                // GoblinShaman gives Elemental Magic. Its bonus and duration come from two
                // separately named entries on AdvanceConfigSetup, which must stay in step with the
                // names declared there.
                case "TrophyGoblinShaman":
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{AdvanceConfigSetup.advanceElementalMagciBonus.Value} Elemental Magic Skill</color>");
                    _ResultDescription.Append($"\nDuration: <color=orange>{AdvanceConfigSetup.advanceElementalMagicCD.Value} min/s</color>");
                    return _ResultDescription.ToString();

                // Fenring gives Fist from advance entries.
                case "TrophyFenring":
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{AdvanceConfigSetup.advanceFistBonus.Value} Fist Skill</color>");
                    _ResultDescription.Append($"\nDuration: <color=orange>{AdvanceConfigSetup.advanceFistCD.Value} min/s</color>");
                    return _ResultDescription.ToString();

                // Serpent is the advance set's only two-skill name. It appends Fishing bonus and
                // duration, then Swim bonus and duration, four lines in all.
                case "TrophySerpent":
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{AdvanceConfigSetup.advanceFishingBonus.Value} Fishing Skill</color>");
                    _ResultDescription.Append($"\nDuration: <color=orange>{AdvanceConfigSetup.advanceFishingCD.Value} min/s</color>");

                    // The leading "\n" continues the Fishing lines already appended in this
                    // branch, as in the FrostTroll case.
                    _ResultDescription.Append($"\nSkill Bonus: <color=orange>+{AdvanceConfigSetup.advanceSwimBonus.Value} Swim Skill</color>");
                    _ResultDescription.Append($"\nDuration: <color=orange>{AdvanceConfigSetup.advanceSwimCD.Value} min/s</color>");
                    return _ResultDescription.ToString();

                // Wolf gives Knives from advance entries.
                case "TrophyWolf":
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{AdvanceConfigSetup.advanceKnivesBonus.Value} Knives Skill</color>");
                    _ResultDescription.Append($"\nDuration: <color=orange>{AdvanceConfigSetup.advanceKnivesCD.Value} min/s</color>");
                    return _ResultDescription.ToString();

                // In the advance set, SGolem shows only Pickaxes. Woodcutting comes from
                // Abomination at the end of this set, whereas the basic set puts both skills on
                // FrostTroll.
                case "TrophySGolem":
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{AdvanceConfigSetup.advancePickaxesBonus.Value} Pickaxes Skill</color>");
                    _ResultDescription.Append($"\nDuration: <color=orange>{AdvanceConfigSetup.advancePickaxesCD.Value} min/s</color>");
                    return _ResultDescription.ToString();

                // Lox reads ridingBonus and ridingCD, entries on AdvanceConfigSetup without the
                // "advance" prefix. Among plain names, only Lox shows Riding.
                case "TrophyLox":
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{AdvanceConfigSetup.ridingBonus.Value} Riding Skill</color>");
                    _ResultDescription.Append($"\nDuration: <color=orange>{AdvanceConfigSetup.ridingCD.Value} min/s</color>");
                    return _ResultDescription.ToString();

                // Gjall gives Run from advance entries.
                case "TrophyGjall":
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{AdvanceConfigSetup.advanceRunBonus.Value} Run Skill</color>");
                    _ResultDescription.Append($"\nDuration: <color=orange>{AdvanceConfigSetup.advanceRunCD.Value} min/s</color>");
                    return _ResultDescription.ToString();

                // SeekerBrute gives Polearms from advance entries.
                case "TrophySeekerBrute":
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{AdvanceConfigSetup.advancePolearmsBonus.Value} Polearms Skill</color>");
                    _ResultDescription.Append($"\nDuration: <color=orange>{AdvanceConfigSetup.advancePolearmsCD.Value} min/s</color>");
                    return _ResultDescription.ToString();

                // Tick gives Sneak from advance entries.
                case "TrophyTick":
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{AdvanceConfigSetup.advanceSneakBonus.Value} Sneak Skill</color>");
                    _ResultDescription.Append($"\nDuration: <color=orange>{AdvanceConfigSetup.advanceSneakCD.Value} min/s</color>");
                    return _ResultDescription.ToString();

                // Seeker gives Spears from advance entries.
                case "TrophySeeker":
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{AdvanceConfigSetup.advanceSpearsBonus.Value} Spears Skill</color>");
                    _ResultDescription.Append($"\nDuration: <color=orange>{AdvanceConfigSetup.advanceSpearsCD.Value} min/s</color>");
                    return _ResultDescription.ToString();

                // Goblin gives Swords from advance entries.
                case "TrophyGoblin":
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{AdvanceConfigSetup.advanceSwordsBonus.Value} Swords Skill</color>");
                    _ResultDescription.Append($"\nDuration: <color=orange>{AdvanceConfigSetup.advanceSwordsCD.Value} min/s</color>");
                    return _ResultDescription.ToString();

                // Abomination is the advance set's last case and its only source of Woodcutting.
                case "TrophyAbomination":
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{AdvanceConfigSetup.advanceWoodcuttingBonus.Value} Woodcutting Skill</color>");
                    _ResultDescription.Append($"\nDuration: <color=orange>{AdvanceConfigSetup.advanceWoodcuttingCD.Value} min/s</color>");
                    return _ResultDescription.ToString();

                // Enhanced Section

                case "BTB_EnhancedTrophy_Draugr":
                    // Enhanced set: names prefixed "BTB_EnhancedTrophy_" read EnhancedConfigSetup
                    // and append only the bonus line. No duration line exists for this set, so no
                    // CD entry is read here. With enhancedAxesBonus at 15, the text added is
                    // "Skill Bonus: <color=orange>+15 Axes Skill</color>".
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{EnhancedConfigSetup.enhancedAxesBonus.Value} Axes Skill</color>");
                    return _ResultDescription.ToString();

                case "BTB_EnhancedTrophy_Blob":
                    // Blob reads enhancedBlockingBonus, the same entry the Growth case reads
                    // further down. One value therefore drives both tooltips.
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{EnhancedConfigSetup.enhancedBlockingBonus.Value} Blocking Skill</color>");
                    return _ResultDescription.ToString();

                case "BTB_EnhancedTrophy_SkeletonPoison":
                    // SkeletonPoison shares enhancedBloodMagicBonus with Cultist.
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{EnhancedConfigSetup.enhancedBloodMagicBonus.Value} Blood Magic Skill</color>");
                    return _ResultDescription.ToString();

                case "BTB_EnhancedTrophy_DraugrElite":
                    // DraugrElite shares enhancedBowsBonus with Hatchling.
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{EnhancedConfigSetup.enhancedBowsBonus.Value} Bows Skill</color>");
                    return _ResultDescription.ToString();

                case "BTB_EnhancedTrophy_GreydwarfBrute":
                    // GreydwarfBrute shares enhancedClubsBonus with GoblinBrute.
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{EnhancedConfigSetup.enhancedClubsBonus.Value} Clubs Skill</color>");
                    return _ResultDescription.ToString();

                case "BTB_EnhancedTrophy_Wraith":
                    // Wraith shares enhancedCrossbowsBonus with Deathsquito.
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{EnhancedConfigSetup.enhancedCrossbowsBonus.Value} Crossbows Skill</color>");
                    return _ResultDescription.ToString();

                case "BTB_EnhancedTrophy_Surtling":
                    // Surtling shares enhancedElementalMagicBonus with GoblinShaman.
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{EnhancedConfigSetup.enhancedElementalMagicBonus.Value} Elemental Magic Skill</color>");
                    return _ResultDescription.ToString();

                case "BTB_EnhancedTrophy_Greydwarf":
                    // Greydwarf shares enhancedFistBonus with Fenring.
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{EnhancedConfigSetup.enhancedFistBonus.Value} Fist Skill</color>");
                    return _ResultDescription.ToString();

                case "BTB_EnhancedTrophy_Leech":
                    // Leech is the enhanced set's only Fishing source, since the enhanced Serpent
                    // case shows Swim only.
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{EnhancedConfigSetup.enhancedFishingBonus.Value} Fishing Skill</color>");
                    return _ResultDescription.ToString();

                case "BTB_EnhancedTrophy_Ulv":
                    // Ulv is the enhanced set's only Jump source and reads enhancedJumpBonus.
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{EnhancedConfigSetup.enhancedJumpBonus.Value} Jump Skill</color>");
                    return _ResultDescription.ToString();

                case "BTB_EnhancedTrophy_Deer":
                    // Deer shares enhancedKnivesBonus with Wolf.
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{EnhancedConfigSetup.enhancedKnivesBonus.Value} Knives Skill</color>");
                    return _ResultDescription.ToString();

                case "BTB_EnhancedTrophy_SGolem":
                    // SGolem carries Pickaxes in this set. The FrostTroll case below shows
                    // Woodcutting only, unlike the plain FrostTroll case, which lists both.
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{EnhancedConfigSetup.enhancedPickaxesBonus.Value} Pickaxes Skill</color>");
                    return _ResultDescription.ToString();

                case "BTB_EnhancedTrophy_Lox":
                    // Lox reads enhancedRidingBonus. No other enhanced name shows Riding.
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{EnhancedConfigSetup.enhancedRidingBonus.Value} Riding Skill</color>");
                    return _ResultDescription.ToString();

                case "BTB_EnhancedTrophy_Hare":
                    // Hare shares enhancedRunBonus with Gjall.
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{EnhancedConfigSetup.enhancedRunBonus.Value} Run Skill</color>");
                    return _ResultDescription.ToString();

                case "BTB_EnhancedTrophy_DraugrFem":
                    // DraugrFem shares enhancedPolearmsBonus with SeekerBrute.
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{EnhancedConfigSetup.enhancedPolearmsBonus.Value} Polearms Skill</color>");
                    return _ResultDescription.ToString();

                case "BTB_EnhancedTrophy_Boar":
                    // Boar shares enhancedSneakBonus with Tick.
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{EnhancedConfigSetup.enhancedSneakBonus.Value} Sneak Skill</color>");
                    return _ResultDescription.ToString();

                case "BTB_EnhancedTrophy_GreydwarfShaman":
                    // GreydwarfShaman shares enhancedSpearsBonus with Seeker.
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{EnhancedConfigSetup.enhancedSpearsBonus.Value} Spears Skill</color>");
                    return _ResultDescription.ToString();

                case "BTB_EnhancedTrophy_Neck":
                    // Neck shares enhancedSwimBonus with the enhanced Serpent case.
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{EnhancedConfigSetup.enhancedSwimBonus.Value} Swim Skill</color>");
                    return _ResultDescription.ToString();

                case "BTB_EnhancedTrophy_Skeleton":
                    // Skeleton shares enhancedSwordsBonus with Goblin.
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{EnhancedConfigSetup.enhancedSwordsBonus.Value} Swords Skill</color>");
                    return _ResultDescription.ToString();

                case "BTB_EnhancedTrophy_FrostTroll":
                    // FrostTroll reads enhancedWoodcuttingBonus, the same entry the Abomination
                    // case reads. The skill label is typed separately in each case, so the two
                    // labels are not tied to each other.
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{EnhancedConfigSetup.enhancedWoodcuttingBonus.Value} Woodcuttig Skill</color>");
                    return _ResultDescription.ToString();

                case "BTB_EnhancedTrophy_Dvergr":
                    // Dvergr reads the same enhancedAxesBonus entry as the Draugr case. Changing
                    // that entry changes both tooltips, unlike the plain names, where Draugr and
                    // Dvergr use separate basic and advance entries.
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{EnhancedConfigSetup.enhancedAxesBonus.Value} Axes Skill</color>");
                    return _ResultDescription.ToString();

                case "BTB_EnhancedTrophy_Growth":
                    // Growth repeats the Blob lookup of enhancedBlockingBonus.
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{EnhancedConfigSetup.enhancedBlockingBonus.Value} Blocking Skill</color>");
                    return _ResultDescription.ToString();

                case "BTB_EnhancedTrophy_Cultist":
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{EnhancedConfigSetup.enhancedBloodMagicBonus.Value} Blood Magic Skill</color>");
                    return _ResultDescription.ToString();

                case "BTB_EnhancedTrophy_Hatchling":
                    // Hatchling repeats the DraugrElite lookup of enhancedBowsBonus.
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{EnhancedConfigSetup.enhancedBowsBonus.Value} Bows Skill</color>");
                    return _ResultDescription.ToString();

                case "BTB_EnhancedTrophy_GoblinBrute":
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{EnhancedConfigSetup.enhancedClubsBonus.Value} Clubs Skill</color>");
                    return _ResultDescription.ToString();

                case "BTB_EnhancedTrophy_Deathsquito":
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{EnhancedConfigSetup.enhancedCrossbowsBonus.Value} Crossbows Skill</color>");
                    return _ResultDescription.ToString();

                case "BTB_EnhancedTrophy_GoblinShaman":
                    // GoblinShaman repeats the Surtling lookup of enhancedElementalMagicBonus.
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{EnhancedConfigSetup.enhancedElementalMagicBonus.Value} Elemental Magic Skill</color>");
                    return _ResultDescription.ToString();

                case "BTB_EnhancedTrophy_Fenring":
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{EnhancedConfigSetup.enhancedFistBonus.Value} Fist Skill</color>");
                    return _ResultDescription.ToString();

                case "BTB_EnhancedTrophy_Wolf":
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{EnhancedConfigSetup.enhancedKnivesBonus.Value} Knives Skill</color>");
                    return _ResultDescription.ToString();

                case "BTB_EnhancedTrophy_Gjall":
                    // Gjall repeats the Hare lookup of enhancedRunBonus.
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{EnhancedConfigSetup.enhancedRunBonus.Value} Run Skill</color>");
                    return _ResultDescription.ToString();

                case "BTB_EnhancedTrophy_SeekerBrute":
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{EnhancedConfigSetup.enhancedPolearmsBonus.Value} Polearms Skill</color>");
                    return _ResultDescription.ToString();

                case "BTB_EnhancedTrophy_Tick":
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{EnhancedConfigSetup.enhancedSneakBonus.Value} Sneak Skill</color>");
                    return _ResultDescription.ToString();

                case "BTB_EnhancedTrophy_Seeker":
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{EnhancedConfigSetup.enhancedSpearsBonus.Value} Spears Skill</color>");
                    return _ResultDescription.ToString();

                case "BTB_EnhancedTrophy_Serpent":
                    // Serpent appends only Swim from enhancedSwimBonus. The Fishing line its
                    // advance-set case shows has no counterpart here.
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{EnhancedConfigSetup.enhancedSwimBonus.Value} Swim Skill</color>");
                    return _ResultDescription.ToString();

                case "BTB_EnhancedTrophy_Goblin":
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{EnhancedConfigSetup.enhancedSwordsBonus.Value} Swords Skill</color>");
                    return _ResultDescription.ToString();

                case "BTB_EnhancedTrophy_Abomination":
                    // Abomination is the enhanced set's last case and shares
                    // enhancedWoodcuttingBonus with FrostTroll.
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{EnhancedConfigSetup.enhancedWoodcuttingBonus.Value} Woodcutting Skill</color>");
                    return _ResultDescription.ToString();

                // Supreme Section

                case "BTB_SupremeTrophy_Draugr":
                    // Supreme set: names prefixed "BTB_SupremeTrophy_" mirror the enhanced set
                    // case for case, with the same name-to-skill mapping, but read
                    // SupremeConfigSetup. Each appends a single bonus line with no duration.
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{SupremeConfigSetup.supremeAxesBonus.Value} Axes Skill</color>");
                    return _ResultDescription.ToString();

                case "BTB_SupremeTrophy_Blob":
                    // Blob shares supremeBlockingBonus with Growth, the same pairing as in the
                    // enhanced set.
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{SupremeConfigSetup.supremeBlockingBonus.Value} Blocking Skill</color>");
                    return _ResultDescription.ToString();

                case "BTB_SupremeTrophy_SkeletonPoison":
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{SupremeConfigSetup.supremeBloodMagicBonus.Value} Blood Magic Skill</color>");
                    return _ResultDescription.ToString();

                case "BTB_SupremeTrophy_DraugrElite":
                    // DraugrElite shares supremeBowsBonus with Hatchling.
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{SupremeConfigSetup.supremeBowsBonus.Value} Bows Skill</color>");
                    return _ResultDescription.ToString();

                case "BTB_SupremeTrophy_GreydwarfBrute":
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{SupremeConfigSetup.supremeClubsBonus.Value} Clubs Skill</color>");
                    return _ResultDescription.ToString();

                case "BTB_SupremeTrophy_Wraith":
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{SupremeConfigSetup.supremeCrossbowsBonus.Value} Crossbows Skill</color>");
                    return _ResultDescription.ToString();

                case "BTB_SupremeTrophy_Surtling":
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{SupremeConfigSetup.supremeElementalMagicBonus.Value} Elemental Magic Skill</color>");
                    return _ResultDescription.ToString();

                case "BTB_SupremeTrophy_Greydwarf":
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{SupremeConfigSetup.supremeFistBonus.Value} Fist Skill</color>");
                    return _ResultDescription.ToString();

                case "BTB_SupremeTrophy_Leech":
                    // Leech is the supreme set's only Fishing source.
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{SupremeConfigSetup.supremeFishingBonus.Value} Fishing Skill</color>");
                    return _ResultDescription.ToString();

                case "BTB_SupremeTrophy_Ulv":
                    // Ulv is the supreme set's only Jump source.
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{SupremeConfigSetup.supremeJumpBonus.Value} Jump Skill</color>");
                    return _ResultDescription.ToString();

                case "BTB_SupremeTrophy_Deer":
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{SupremeConfigSetup.supremeKnivesBonus.Value} Knives Skill</color>");
                    return _ResultDescription.ToString();

                case "BTB_SupremeTrophy_SGolem":
                    // SGolem carries Pickaxes. The supreme FrostTroll case shows Woodcutting only.
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{SupremeConfigSetup.supremePickaxesBonus.Value} Pickaxes Skill</color>");
                    return _ResultDescription.ToString();

                case "BTB_SupremeTrophy_Lox":
                    // Lox reads supremeRidingBonus and is the only Riding source in this set.
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{SupremeConfigSetup.supremeRidingBonus.Value} Riding Skill</color>");
                    return _ResultDescription.ToString();

                case "BTB_SupremeTrophy_Hare":
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{SupremeConfigSetup.supremeRunBonus.Value} Run Skill</color>");
                    return _ResultDescription.ToString();

                case "BTB_SupremeTrophy_DraugrFem":
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{SupremeConfigSetup.supremePolearmsBonus.Value} Polearms Skill</color>");
                    return _ResultDescription.ToString();

                case "BTB_SupremeTrophy_Boar":
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{SupremeConfigSetup.supremeSneakBonus.Value} Sneak Skill</color>");
                    return _ResultDescription.ToString();

                case "BTB_SupremeTrophy_GreydwarfShaman":
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{SupremeConfigSetup.supremeSpearsBonus.Value} Spears Skill</color>");
                    return _ResultDescription.ToString();

                case "BTB_SupremeTrophy_Neck":
                    // Neck shares supremeSwimBonus with the supreme Serpent case.
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{SupremeConfigSetup.supremeSwimBonus.Value} Swim Skill</color>");
                    return _ResultDescription.ToString();

                case "BTB_SupremeTrophy_Skeleton":
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{SupremeConfigSetup.supremeSwordsBonus.Value} Swords Skill</color>");
                    return _ResultDescription.ToString();

                case "BTB_SupremeTrophy_FrostTroll":
                    // FrostTroll reads supremeWoodcuttingBonus, shared with Abomination.
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{SupremeConfigSetup.supremeWoodcuttingBonus.Value} Woodcutting Skill</color>");
                    return _ResultDescription.ToString();

                case "BTB_SupremeTrophy_Dvergr":
                    // Dvergr reads the same supremeAxesBonus entry as the Draugr case. With that
                    // entry at 25, both tooltips gain "Skill Bonus: <color=orange>+25 Axes
                    // Skill</color>".
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{SupremeConfigSetup.supremeAxesBonus.Value} Axes Skill</color>");
                    return _ResultDescription.ToString();

                case "BTB_SupremeTrophy_Growth":
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{SupremeConfigSetup.supremeBlockingBonus.Value} Blocking Skill</color>");
                    return _ResultDescription.ToString();

                case "BTB_SupremeTrophy_Cultist":
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{SupremeConfigSetup.supremeBloodMagicBonus.Value} Blood Magic Skill</color>");
                    return _ResultDescription.ToString();

                case "BTB_SupremeTrophy_Hatchling":
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{SupremeConfigSetup.supremeBowsBonus.Value} Bows Skill</color>");
                    return _ResultDescription.ToString();

                case "BTB_SupremeTrophy_GoblinBrute":
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{SupremeConfigSetup.supremeClubsBonus.Value} Clubs Skill</color>");
                    return _ResultDescription.ToString();

                case "BTB_SupremeTrophy_Deathsquito":
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{SupremeConfigSetup.supremeCrossbowsBonus.Value} Crossbows Skill</color>");
                    return _ResultDescription.ToString();

                case "BTB_SupremeTrophy_GoblinShaman":
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{SupremeConfigSetup.supremeElementalMagicBonus.Value} Elemental Magic Skill</color>");
                    return _ResultDescription.ToString();

                case "BTB_SupremeTrophy_Fenring":
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{SupremeConfigSetup.supremeFistBonus.Value} Fist Skill</color>");
                    return _ResultDescription.ToString();

                case "BTB_SupremeTrophy_Wolf":
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{SupremeConfigSetup.supremeKnivesBonus.Value} Knives Skill</color>");
                    return _ResultDescription.ToString();

                case "BTB_SupremeTrophy_Gjall":
                    // Gjall repeats the Hare lookup of supremeRunBonus.
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{SupremeConfigSetup.supremeRunBonus.Value} Run Skill</color>");
                    return _ResultDescription.ToString();

                case "BTB_SupremeTrophy_SeekerBrute":
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{SupremeConfigSetup.supremePolearmsBonus.Value} Polearms Skill</color>");
                    return _ResultDescription.ToString();

                case "BTB_SupremeTrophy_Tick":
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{SupremeConfigSetup.supremeSneakBonus.Value} Sneak Skill</color>");
                    return _ResultDescription.ToString();

                case "BTB_SupremeTrophy_Seeker":
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{SupremeConfigSetup.supremeSpearsBonus.Value} Spears Skill</color>");
                    return _ResultDescription.ToString();

                case "BTB_SupremeTrophy_Serpent":
                    // Serpent appends Swim only, from the entry Neck also reads.
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{SupremeConfigSetup.supremeSwimBonus.Value} Swim Skill</color>");
                    return _ResultDescription.ToString();

                case "BTB_SupremeTrophy_Goblin":
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{SupremeConfigSetup.supremeSwordsBonus.Value} Swords Skill</color>");
                    return _ResultDescription.ToString();

                case "BTB_SupremeTrophy_Abomination":
                    // Abomination is the last case of the switch and shares
                    // supremeWoodcuttingBonus with FrostTroll.
                    _ResultDescription.Append($"Skill Bonus: <color=orange>+{SupremeConfigSetup.supremeWoodcuttingBonus.Value} Woodcutting Skill</color>");
                    return _ResultDescription.ToString();
            }

            // This return is reached only when the name matched no case, including a null name.
            // The builder is then discarded, and the game's tooltip passes through unchanged.
            return __result;
        }
    }
}
