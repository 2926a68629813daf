/*
 * Changes the skill level the game reports for a player while certain status effects are active. A
 * Harmony postfix runs after Skills.GetSkillLevel. For each handled skill type it rebuilds the
 * result from the skill's stored m_level, adds a configured bonus when a matching status effect is
 * present, and then passes the value through the status effect manager's ModifySkillLevel. Bonus
 * amounts come from the BasicSetup and AdvanceSetup config classes, and effects are checked by
 * name strings. Skill types without a case keep the result the original method produced.
 */
using HarmonyLib;
using TrophyBuffs.ConfigData;

namespace TrophyBuffs.Patches
{
    /// <summary>
    /// A class-level HarmonyPatch with no arguments marks this class for Harmony's attribute-based
    /// patching; the method below names the actual target.
    /// </summary>
    [HarmonyPatch]
    class SkillsPatch
    {
        /// <summary>
        /// The postfix runs after the original GetSkillLevel has returned. __result holds that
        /// return value, and because it is passed by ref, assigning it replaces what callers see.
        /// For every handled case the original value is discarded rather than adjusted: the level
        /// is recomputed from GetSkill(skillType).m_level. Any change to the original value is
        /// therefore lost for those skills, except whatever ModifySkillLevel reproduces.
        /// </summary>
        [HarmonyPostfix]
        [HarmonyPatch(typeof(Skills), nameof(Skills.GetSkillLevel))]
        public static void GetSkillLevel_Postfix(Skills __instance, Skills.SkillType skillType, ref float __result)
        {
            // Each case follows one pattern: read the stored level, add the basic or advanced
            // bonus if its effect is active, run ModifySkillLevel, then write __result. A new
            // skill needs its own case with a matching effect name and config property.
            switch (skillType)
            {
                // Worked example: stored Axes level 20, the basic axes effect active and
                // BasicAxesBonus set to 5 gives 25 before ModifySkillLevel. With no other effect
                // changes, __result becomes 25 instead of the original return value.
                case Skills.SkillType.Axes:
                    // This reads the raw stored level, not the value already in __result. The
                    // calls below dereference __instance.m_player, so this path relies on the
                    // Skills instance having its player set.
                    float amap = __instance.GetSkill(skillType).m_level;
                    // The basic tier is tested first, and its branch ends with break. If both the
                    // basic and advanced effects are active, only the basic bonus is added and the
                    // advanced one is ignored. The names are matched as exact strings against
                    // active status effects.
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_basic_axes"))
                    {
                        // The config value is read on each call and is not cached here. The sum is
                        // not clamped in this method, so a negative bonus lowers the level and a
                        // large one can push it past any usual maximum.
                        amap += TrophyBuffs.ConfigData.BasicSetup.BasicAxesBonus.Value;
                        // The bonus is added before ModifySkillLevel, so the manager's adjustments
                        // act on the boosted value. Swapping the order would apply the bonus after
                        // those adjustments instead, which changes the result whenever an
                        // adjustment depends on its input.
                        __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref amap);
                        __result = amap;
                        // This break leaves the whole switch, not just the if, so the fallback
                        // lines of this case are skipped.
                        break;
                    }
                    else if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_advance_axes"))
                    {
                        // This branch is reached only when the basic axes effect is absent; it
                        // uses the AdvanceSetup bonus in place of the basic one.
                        amap += TrophyBuffs.ConfigData.AdvanceSetup.AdvanceAxesBonus.Value;
                        __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref amap);
                        __result = amap;
                        break;
                    }
                    // With neither effect active, the result is still recomputed from m_level and
                    // ModifySkillLevel, so __result is overwritten even though no bonus applies.
                    __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref amap);
                    __result = amap;
                    break;

                // Blocking follows the Axes pattern, with its own effect names and the Blocking
                // bonus properties.
                case Skills.SkillType.Blocking:

                    // Each case declares a differently named local because all switch sections
                    // share one scope in C#; reusing a name across cases would not compile.
                    float blockmap = __instance.GetSkill(skillType).m_level;
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_basic_blocking"))
                    {
                        blockmap += TrophyBuffs.ConfigData.BasicSetup.BasicBlockingBonus.Value;
                        __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref blockmap);
                        __result = blockmap;
                        break;
                    }
                    else if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_advance_blocking"))
                    {
                        blockmap += TrophyBuffs.ConfigData.AdvanceSetup.AdvanceBlockingBonus.Value;
                        __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref blockmap);
                        __result = blockmap;
                        break;
                    }
                    __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref blockmap);
                    __result = blockmap;
                    break;
                // Blood magic uses lowercase "bloodmagic" in its effect names, while its config
                // properties are named BloodMagic.
                case Skills.SkillType.BloodMagic:

                    float bmap = __instance.GetSkill(skillType).m_level;
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_basic_bloodmagic"))
                    {
                        bmap += TrophyBuffs.ConfigData.BasicSetup.BasicBloodMagicBonus.Value;
                        __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref bmap);
                        __result = bmap;
                        break;
                    }
                    else if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_advance_bloodmagic"))
                    {
                        bmap += TrophyBuffs.ConfigData.AdvanceSetup.AdvanceBloodMagicBonus.Value;
                        __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref bmap);
                        __result = bmap;
                        break;
                    }
                    __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref bmap);
                    __result = bmap;
                    break;
                // Bows works like the cases above. The local is named bmap1 because bmap is
                // already declared in the BloodMagic section of the same switch scope.
                case Skills.SkillType.Bows:

                    float bmap1 = __instance.GetSkill(skillType).m_level;
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_basic_bows"))
                    {
                        bmap1 += TrophyBuffs.ConfigData.BasicSetup.BasicBowsBonus.Value;
                        __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref bmap1);
                        __result = bmap1;
                        break;
                    }
                    else if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_advance_bows"))
                    {
                        bmap1 += TrophyBuffs.ConfigData.AdvanceSetup.AdvanceBowsBonus.Value;
                        __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref bmap1);
                        __result = bmap1;
                        break;
                    }
                    __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref bmap1);
                    __result = bmap1;
                    break;
                // Clubs: basic effect first, then advanced, then the fallback without a bonus.
                case Skills.SkillType.Clubs:

                    float clubmap = __instance.GetSkill(skillType).m_level;
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_basic_clubs"))
                    {
                        clubmap += TrophyBuffs.ConfigData.BasicSetup.BasicClubsBonus.Value;
                        __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref clubmap);
                        __result = clubmap;
                        break;
                    }
                    else if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_advance_clubs"))
                    {
                        clubmap += TrophyBuffs.ConfigData.AdvanceSetup.AdvanceClubsBonus.Value;
                        __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref clubmap);
                        __result = clubmap;
                        break;
                    }
                    __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref clubmap);
                    __result = clubmap;
                    break;
                // Crossbows follows the same pattern with the Crossbows bonus properties.
                case Skills.SkillType.Crossbows:

                    float crossbowmap = __instance.GetSkill(skillType).m_level;
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_basic_crossbows"))
                    {
                        crossbowmap += TrophyBuffs.ConfigData.BasicSetup.BasicCrossbowsBonus.Value;
                        __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref crossbowmap);
                        __result = crossbowmap;
                        break;
                    }
                    else if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_advance_crossbows"))
                    {
                        crossbowmap += TrophyBuffs.ConfigData.AdvanceSetup.AdvanceCrossbowsBonus.Value;
                        __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref crossbowmap);
                        __result = crossbowmap;
                        break;
                    }
                    __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref crossbowmap);
                    __result = crossbowmap;
                    break;
                // Elemental magic names its effects "elementalmagic" in lowercase; the config
                // properties are ElementalMagicBonus.
                case Skills.SkillType.ElementalMagic:

                    float emmap = __instance.GetSkill(skillType).m_level;
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_basic_elementalmagic"))
                    {
                        emmap += TrophyBuffs.ConfigData.BasicSetup.BasicElementalMagicBonus.Value;
                        __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref emmap);
                        __result = emmap;
                        break;
                    }
                    else if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_advance_elementalmagic"))
                    {
                        emmap += TrophyBuffs.ConfigData.AdvanceSetup.AdvanceElementalMagicBonus.Value;
                        __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref emmap);
                        __result = emmap;
                        break;
                    }
                    __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref emmap);
                    __result = emmap;
                    break;
                // The Unarmed skill is matched by effects named with "fist", and its bonuses come
                // from the Fist properties rather than anything named Unarmed. Renaming either
                // side must keep both parts of the pair in step.
                case Skills.SkillType.Unarmed:
                    float fmap = __instance.GetSkill(skillType).m_level;
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_basic_fist"))
                    {
                        fmap += TrophyBuffs.ConfigData.BasicSetup.BasicFistBonus.Value;
                        __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref fmap);
                        __result = fmap;
                        break;
                    }
                    else if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_advance_fist"))
                    {
                        fmap += TrophyBuffs.ConfigData.AdvanceSetup.AdvanceFistBonus.Value;
                        __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref fmap);
                        __result = fmap;
                        break;
                    }
                    __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref fmap);
                    __result = fmap;
                    break;
                // Fishing uses the local fmap1 because fmap is already taken by the Unarmed case
                // in this switch scope.
                case Skills.SkillType.Fishing:
                    float fmap1 = __instance.GetSkill(skillType).m_level;
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_basic_fishing"))
                    {
                        fmap1 += TrophyBuffs.ConfigData.BasicSetup.BasicFishingBonus.Value;
                        __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref fmap1);
                        __result = fmap1;
                        break;
                    }
                    else if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_advance_fishing"))
                    {
                        fmap1 += TrophyBuffs.ConfigData.AdvanceSetup.AdvanceFishingBonus.Value;
                        __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref fmap1);
                        __result = fmap1;
                        break;
                    }
                    __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref fmap1);
                    __result = fmap1;
                    break;
                case Skills.SkillType.Jump:
                    float jmap = __instance.GetSkill(skillType).m_level;
                    // Jump has only one tier. It checks the effect "seltetor_jump", with no basic
                    // or advanced prefix, and adds the bonus from BasicSetup.
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_jump"))
                    {
                        jmap += TrophyBuffs.ConfigData.BasicSetup.BasicJumpBonus.Value;
                        __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref jmap);
                        __result = jmap;
                        break;
                    }
                    // Without the jump effect, Jump still goes through the recompute path, so its
                    // original result is replaced as in the other cases.
                    __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref jmap);
                    __result = jmap;
                    break;
                // Knives follows the two-tier pattern, with basic checked before advanced.
                case Skills.SkillType.Knives:

                    float kmap = __instance.GetSkill(skillType).m_level;
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_basic_knives"))
                    {
                        kmap += TrophyBuffs.ConfigData.BasicSetup.BasicKnivesBonus.Value;
                        __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref kmap);
                        __result = kmap;
                        break;
                    }
                    else if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_advance_knives"))
                    {
                        kmap += TrophyBuffs.ConfigData.AdvanceSetup.AdvanceKnivesBonus.Value;
                        __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref kmap);
                        __result = kmap;
                        break;
                    }
                    __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref kmap);
                    __result = kmap;
                    break;
                // Pickaxes: stored level, optional tier bonus, then ModifySkillLevel.
                case Skills.SkillType.Pickaxes:

                    float pmap = __instance.GetSkill(skillType).m_level;
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_basic_pickaxes"))
                    {
                        pmap += TrophyBuffs.ConfigData.BasicSetup.BasicPickaxesBonus.Value;
                        __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref pmap);
                        __result = pmap;
                        break;
                    }
                    else if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_advance_pickaxes"))
                    {
                        pmap += TrophyBuffs.ConfigData.AdvanceSetup.AdvancePickaxesBonus.Value;
                        __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref pmap);
                        __result = pmap;
                        break;
                    }
                    __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref pmap);
                    __result = pmap;
                    break;
                case Skills.SkillType.Ride:

                    float ridingmap = __instance.GetSkill(skillType).m_level;
                    // Ride has only one tier as well. It checks the effect "seltetor_riding" and
                    // adds the bonus from AdvanceSetup. The effect name and the config section
                    // used here are the ones that must match when this case is changed.
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_riding"))
                    {
                        ridingmap += TrophyBuffs.ConfigData.AdvanceSetup.AdvanceRidingBonus.Value;
                        __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref ridingmap);
                        __result = ridingmap;
                        break;
                    }
                    // Without the riding effect, the level is still rebuilt from m_level and
                    // ModifySkillLevel alone.
                    __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref ridingmap);
                    __result = ridingmap;
                    break;
                // Run follows the two-tier pattern with effects named "run" and the Run bonus
                // properties.
                case Skills.SkillType.Run:
                    float rmap = __instance.GetSkill(skillType).m_level;
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_basic_run"))
                    {
                        rmap += TrophyBuffs.ConfigData.BasicSetup.BasicRunBonus.Value;
                        __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref rmap);
                        __result = rmap;
                        break;
                    }
                    else if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_advance_run"))
                    {
                        rmap += TrophyBuffs.ConfigData.AdvanceSetup.AdvanceRunBonus.Value;
                        __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref rmap);
                        __result = rmap;
                        break;
                    }
                    __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref rmap);
                    __result = rmap;
                    break;
                // Polearms: for example, stored level 10 with only the advanced polearms effect
                // and AdvancePolearmsBonus 8 gives 18 before ModifySkillLevel.
                case Skills.SkillType.Polearms:

                    float pomap = __instance.GetSkill(skillType).m_level;
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_basic_polearms"))
                    {
                        pomap += TrophyBuffs.ConfigData.BasicSetup.BasicPolearmsBonus.Value;
                        __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref pomap);
                        __result = pomap;
                        break;
                    }
                    else if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_advance_polearms"))
                    {
                        pomap += TrophyBuffs.ConfigData.AdvanceSetup.AdvancePolearmsBonus.Value;
                        __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref pomap);
                        __result = pomap;
                        break;
                    }
                    __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref pomap);
                    __result = pomap;
                    break;
                // Sneak follows the same pattern; smap here is distinct from smap1, which is used
                // by Swords below.
                case Skills.SkillType.Sneak:

                    float smap = __instance.GetSkill(skillType).m_level;
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_basic_sneak"))
                    {
                        smap += TrophyBuffs.ConfigData.BasicSetup.BasicSneakBonus.Value;
                        __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref smap);
                        __result = smap;
                        break;
                    }
                    else if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_advance_sneak"))
                    {
                        smap += TrophyBuffs.ConfigData.AdvanceSetup.AdvanceSneakBonus.Value;
                        __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref smap);
                        __result = smap;
                        break;
                    }
                    __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref smap);
                    __result = smap;
                    break;
                // Spears follows the two-tier pattern with the Spears bonus properties.
                case Skills.SkillType.Spears:

                    float spmap = __instance.GetSkill(skillType).m_level;
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_basic_spears"))
                    {
                        spmap += TrophyBuffs.ConfigData.BasicSetup.BasicSpearsBonus.Value;
                        __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref spmap);
                        __result = spmap;
                        break;
                    }
                    else if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_advance_spears"))
                    {
                        spmap += TrophyBuffs.ConfigData.AdvanceSetup.AdvanceSpearsBonus.Value;
                        __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref spmap);
                        __result = spmap;
                        break;
                    }
                    __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref spmap);
                    __result = spmap;
                    break;
                // Swim uses effect names ending in "swim" and the Swim bonus properties.
                case Skills.SkillType.Swim:

                    float swimap = __instance.GetSkill(skillType).m_level;
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_basic_swim"))
                    {
                        swimap += TrophyBuffs.ConfigData.BasicSetup.BasicSwimBonus.Value;
                        __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref swimap);
                        __result = swimap;
                        break;
                    }
                    else if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_advance_swim"))
                    {
                        swimap += TrophyBuffs.ConfigData.AdvanceSetup.AdvanceSwimBonus.Value;
                        __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref swimap);
                        __result = swimap;
                        break;
                    }
                    __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref swimap);
                    __result = swimap;
                    break;
                // Swords uses smap1 because smap is already declared in the Sneak section.
                case Skills.SkillType.Swords:

                    float smap1 = __instance.GetSkill(skillType).m_level;
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_basic_swords"))
                    {
                        smap1 += TrophyBuffs.ConfigData.BasicSetup.BasicSwordsBonus.Value;
                        __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref smap1);
                        __result = smap1;
                        break;
                    }
                    else if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_advance_swords"))
                    {
                        smap1 += TrophyBuffs.ConfigData.AdvanceSetup.AdvanceSwordsBonus.Value;
                        __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref smap1);
                        __result = smap1;
                        break;
                    }
                    __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref smap1);
                    __result = smap1;
                    break;
                // The enum member is WoodCutting, but the effect names are lowercase "woodcutting"
                // and the config properties are spelled Woodcutting with a lowercase c.
                case Skills.SkillType.WoodCutting:

                    float wmap = __instance.GetSkill(skillType).m_level;
                    if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_basic_woodcutting"))
                    {
                        wmap += TrophyBuffs.ConfigData.BasicSetup.BasicWoodcuttingBonus.Value;
                        __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref wmap);
                        __result = wmap;
                        break;
                    }
                    else if (__instance.m_player.GetSEMan().HaveStatusEffect("seltetor_advance_woodcutting"))
                    {
                        wmap += TrophyBuffs.ConfigData.AdvanceSetup.AdvanceWoodcuttingBonus.Value;
                        __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref wmap);
                        __result = wmap;
                        break;
                    }
                    __instance.m_player.GetSEMan().ModifySkillLevel(skillType, ref wmap);
                    __result = wmap;
                    break;

                // Any skill type not listed, including ones added to the enum later, leaves
                // __result exactly as the original method returned it.
                default:
                    break;
            }
        }
    }
}
