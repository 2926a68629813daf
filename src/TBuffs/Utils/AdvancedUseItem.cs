/*
 * Turns using a trophy item into a skill buff. Init maps the item's drop-prefab name to a skill,
 * refuses if the humanoid has no entry for that skill or already carries the matching basic or
 * advance status effect, and otherwise has AdvanceBuffSetup apply the buff. After a successful
 * buff it takes one of the item out of the given inventory, plays the humanoid's consume effects
 * and fires the "eat" animation trigger. Each refusal shows a centred MessageHud message and
 * leaves the inventory untouched, while an unmatched item name does nothing at all. The Serpent
 * trophy is the one case that grants two buffs, fishing and swim, and applies only those not
 * already active.
 */
using UnityEngine;

namespace TrophyBuffs.TBuffs.Utils;

/// <summary>
/// Holds no state; the static entry point works only on its arguments and on the humanoid's skills
/// and status-effect manager.
/// </summary>
internal class AdvancedUseItem
{
    /// <summary>
    /// Returns nothing, so success shows only through side effects: a new status effect, one item
    /// fewer, consume effects and an animation trigger. A null item turns the switch value into
    /// null, which matches no case, so the call returns without any message. The humanoid,
    /// inventory and zSyncAnimation are dereferenced only inside a matching case.
    /// </summary>
    public static void Init(Humanoid humanoid, Inventory inventory, ItemDrop.ItemData item, ZSyncAnimation zSyncAnimation)
    {
        // TryGetValue leaves the out variable at its default when the skill type has no entry, and
        // since the cases compare these values with null the entries are reference types. A null
        // here is what the cases below read as "You haven't learned the skill yet".
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Axes, out var axeslvl);
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Blocking, out var blockinglvl);
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.BloodMagic, out var bloodmagiclvl);
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Bows, out var bowslvl);
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Clubs, out var clubslvl);
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Crossbows, out var crossbowslvl);
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.ElementalMagic, out var elementalmagiclvl);
        // The Unarmed entry gates the Fenring trophy, whose status effects and buff call use the
        // word "fist" instead.
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Unarmed, out var unarmedlvl);
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Fishing, out var fishinglvl);
        // These lookups are all taken before the switch, whichever case then runs.
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Jump, out var jumplvl);
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Knives, out var knivelvl);
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Ride, out var ridelvl);
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Run, out var runlvl);
        // Swim is checked together with fishing in the Serpent case, which needs both entries
        // present.
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Swim, out var swimlvl);
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Pickaxes, out var pickaxeslvl);
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Polearms, out var polearmslvl);
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Sneak, out var sneaklvl);
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Spears, out var spearslvl);
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Swords, out var swordslvl);
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.WoodCutting, out var woodcuttinglvl);
        // Matching is an exact, case-sensitive comparison of the prefab name. A name that matches
        // no case leaves the switch with no message and no consumption.
        switch (item?.m_dropPrefab.name)
        {
            // Axes case, following the common order used by most cases: check the skill entry,
            // then check for an existing buff of either tier, then buff and consume.
            case "TrophyDvergr":
                if (axeslvl == null)
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet.</size>", 0, null);
                else
                {
                    // Either tier blocks the use, so a trophy never stacks on or refreshes an axes
                    // buff that is already running, whether basic or advance.
                    if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_axes") || humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_axes"))
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>", 0, null);
                    else
                    {
                        // The buff is applied before the item is removed, and both steps happen
                        // only after the two checks have passed.
                        AdvanceBuffSetup.AdvanceAxes(humanoid);
                        // Takes one of the used item out of the inventory that was passed in, not
                        // necessarily the humanoid's own.
                        inventory.RemoveOneItem(item);
                        // The consume effects spawn at the humanoid's current position with no
                        // rotation.
                        humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                        // The trigger name must match a parameter of the synced animator for the
                        // eating animation to play.
                        zSyncAnimation.SetTrigger("eat");
                    }
                }

                break;
            // Blocking case: there is no skill-entry check, so the only way to be refused is an
            // active blocking buff of either tier.
            case "TrophyGrowth":
                if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_blocking") || humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_blocking"))
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>", 0, null);
                else
                {
                    AdvanceBuffSetup.AdvanceBlocking(humanoid);
                    inventory.RemoveOneItem(item);
                    humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                    zSyncAnimation.SetTrigger("eat");
                }

                break;
            // Blood magic case, gated on the BloodMagic skill entry.
            case "TrophyCultist":
                if (bloodmagiclvl == null)
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet.</size>", 0, null);
                else
                {
                    // A basic or advance blood magic effect blocks the use.
                    if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_bloodmagic") || humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_bloodmagic"))
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>", 0, null);
                    else
                    {
                        AdvanceBuffSetup.AdvanceBloodMagic(humanoid);
                        inventory.RemoveOneItem(item);
                        humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                        zSyncAnimation.SetTrigger("eat");
                    }
                }

                break;
            // Bows case: like blocking, it checks only for an active bows buff and not for a skill
            // entry.
            case "TrophyHatchling":
                if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_bows") || humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_bows"))
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>", 0, null);
                else
                {
                    AdvanceBuffSetup.AdvanceBows(humanoid);
                    inventory.RemoveOneItem(item);
                    humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                    zSyncAnimation.SetTrigger("eat");
                }

                break;
            // Clubs case, again gated only on the status effects and not on a skill entry.
            case "TrophyGoblinBrute":
                if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_clubs") || humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_clubs"))
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>", 0, null);
                else
                {
                    AdvanceBuffSetup.AdvanceClubs(humanoid);
                    inventory.RemoveOneItem(item);
                    humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                    zSyncAnimation.SetTrigger("eat");
                }

                break;
            // Crossbows case, gated only on an existing basic or advance crossbows effect.
            case "TrophyDeathsquito":
                if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_crossbows") || humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_crossbows"))
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>", 0, null);
                else
                {
                    AdvanceBuffSetup.AdvanceCrossbows(humanoid);
                    inventory.RemoveOneItem(item);
                    humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                    zSyncAnimation.SetTrigger("eat");
                }

                break;
            // Elemental magic case, gated on the ElementalMagic skill entry and then on either
            // elemental magic effect.
            case "TrophyGoblinShaman":
                if (elementalmagiclvl == null)
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet.</size>", 0, null);
                else
                {
                    if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_elementalmagic") || humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_elementalmagic"))
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>", 0, null);
                    else
                    {
                        AdvanceBuffSetup.AdvanceElementalMagic(humanoid);
                        inventory.RemoveOneItem(item);
                        humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                        zSyncAnimation.SetTrigger("eat");
                    }
                }

                break;
            // Unarmed case: the skill entry comes from the Unarmed lookup, while the status
            // effects and the buff call are named "fist".
            case "TrophyFenring":
                if (unarmedlvl == null)
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet.</size>", 0, null);
                else
                {
                    if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_fist") || humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_fist"))
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>", 0, null);
                    else
                    {
                        AdvanceBuffSetup.AdvanceFist(humanoid);
                        inventory.RemoveOneItem(item);
                        humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                        zSyncAnimation.SetTrigger("eat");
                    }
                }

                break;
            // Both the fishing and swim entries must exist. If either is missing, nothing is
            // checked further and no buff is given.
            case "TrophySerpent":
                if (fishinglvl == null || swimlvl == null)
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet.</size>", 0, null);
                else
                {
                    // The four flags are read once, before either buff is applied, so every branch
                    // below tests the same snapshot.
                    var isBasicFishing = humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_fishing");
                    var isAdvanceFishing = humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_fishing");
                    var isBasicSwim = humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_swim");
                    var isAdvanceSwim = humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_swim");

                    // The branches cover all four combinations, because `|` binds tighter than
                    // `&&` in the later conditions. Example: basic fishing is active and no swim
                    // effect is active, so the first two tests fail, the third holds, and only
                    // AdvanceSwim runs before the item is consumed. With neither buff active, this
                    // first branch applies both buffs.
                    if ((!isBasicFishing && !isAdvanceFishing) && (!isBasicSwim && !isAdvanceSwim))
                    {
                        AdvanceBuffSetup.AdvanceFishing(humanoid);
                        AdvanceBuffSetup.AdvanceSwim(humanoid);
                    }
                    else if ((!isBasicFishing && !isAdvanceFishing) && isBasicSwim | isAdvanceSwim)
                        AdvanceBuffSetup.AdvanceFishing(humanoid);
                    else if (isBasicFishing | isAdvanceFishing && (!isBasicSwim && !isAdvanceSwim))
                        AdvanceBuffSetup.AdvanceSwim(humanoid);
                    else if (isBasicFishing | isAdvanceFishing && isBasicSwim | isAdvanceSwim)
                    {
                        // Reached only when a fishing effect and a swim effect of any tier are
                        // both active.
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>", 0, null);
                        // Leaves the switch at once, which skips the shared consumption steps
                        // below, so the trophy is kept.
                        break;
                    }

                    // Shared by the three branches that applied at least one buff. A single trophy
                    // is consumed even when both buffs were granted.
                    inventory.RemoveOneItem(item);
                    humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                    zSyncAnimation.SetTrigger("eat");
                }

                break;
            // Knives case, gated on the Knives skill entry and then on either knives effect.
            case "TrophyWolf":
                if (knivelvl == null)
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet.</size>", 0, null);
                else
                {
                    if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_knives") || humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_knives"))
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>", 0, null);
                    else
                    {
                        AdvanceBuffSetup.AdvanceKnives(humanoid);
                        inventory.RemoveOneItem(item);
                        humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                        zSyncAnimation.SetTrigger("eat");
                    }
                }

                break;
            // Pickaxes case, gated on the Pickaxes skill entry and then on either pickaxes effect.
            case "TrophySGolem":
                if (pickaxeslvl == null)
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet.</size>", 0, null);
                else
                {
                    if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_pickaxes") || humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_pickaxes"))
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>", 0, null);
                    else
                    {
                        AdvanceBuffSetup.AdvancePickaxes(humanoid);
                        inventory.RemoveOneItem(item);
                        humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                        zSyncAnimation.SetTrigger("eat");
                    }
                }

                break;
            // Lox case, gated on the Ride skill entry before the single riding effect is checked.
            case "TrophyLox":
                if (ridelvl == null)
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet.</size>", 0, null);
                else
                {
                    // Ride uses the single effect "seltetor_riding" rather than a basic/advance
                    // pair. The buff call is Riding, not an Advance variant.
                    if (humanoid.GetSEMan().HaveStatusEffect("seltetor_riding"))
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>", 0, null);
                    else
                    {
                        // Consumption follows the same order as the other cases, with the riding
                        // buff applied first.
                        AdvanceBuffSetup.Riding(humanoid);
                        inventory.RemoveOneItem(item);
                        humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                        zSyncAnimation.SetTrigger("eat");
                    }
                }

                break;
            // Run case, gated on the Run skill entry and then on either run effect.
            case "TrophyGjall":
                if (runlvl == null)
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet.</size>", 0, null);
                else
                {
                    if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_run") || humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_run"))
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>", 0, null);
                    else
                    {
                        AdvanceBuffSetup.AdvanceRun(humanoid);
                        inventory.RemoveOneItem(item);
                        humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                        zSyncAnimation.SetTrigger("eat");
                    }
                }

                break;
            // Polearms case, gated on the Polearms skill entry and then on either polearms effect.
            case "TrophySeekerBrute":
                if (polearmslvl == null)
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet.</size>", 0, null);
                else
                {
                    if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_polearms") || humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_polearms"))
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>", 0, null);
                    else
                    {
                        AdvanceBuffSetup.AdvancePolearms(humanoid);
                        inventory.RemoveOneItem(item);
                        humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                        zSyncAnimation.SetTrigger("eat");
                    }
                }

                break;
            // Sneak case, gated on the Sneak skill entry and then on either sneak effect.
            case "TrophyTick":
                if (sneaklvl == null)
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet.</size>", 0, null);
                else
                {
                    if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_sneak") || humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_sneak"))
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>", 0, null);
                    else
                    {
                        AdvanceBuffSetup.AdvanceSneak(humanoid);
                        inventory.RemoveOneItem(item);
                        humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                        zSyncAnimation.SetTrigger("eat");
                    }
                }

                break;
            // Spears case, gated on the Spears skill entry and then on either spears effect.
            case "TrophySeeker":
                if (spearslvl == null)
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet.</size>", 0, null);
                else
                {
                    if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_spears") || humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_spears"))
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>", 0, null);
                    else
                    {
                        AdvanceBuffSetup.AdvanceSpears(humanoid);
                        inventory.RemoveOneItem(item);
                        humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                        zSyncAnimation.SetTrigger("eat");
                    }
                }

                break;
            // Swords case, with no skill-entry check: only an active swords buff of either tier
            // refuses the use.
            case "TrophyGoblin":
                if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_swords") || humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_swords"))
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>", 0, null);
                else
                {
                    AdvanceBuffSetup.AdvanceSwords(humanoid);
                    inventory.RemoveOneItem(item);
                    humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                    zSyncAnimation.SetTrigger("eat");
                }

                break;
            // Woodcutting case, gated on the WoodCutting skill entry and then on either
            // woodcutting effect.
            case "TrophyAbomination":
                if (woodcuttinglvl == null)
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet.</size>", 0, null);
                else
                {
                    if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_woodcutting") || humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_woodcutting"))
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>", 0, null);
                    else
                    {
                        // The buff, the removal of one item, the consume effects and the "eat"
                        // trigger run in that order, as in every other single-buff case.
                        AdvanceBuffSetup.AdvanceWoodcutting(humanoid);
                        inventory.RemoveOneItem(item);
                        humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                        zSyncAnimation.SetTrigger("eat");
                    }
                }

                // After the last case the method simply returns; nothing is reported back to the
                // caller about which path ran.
                break;
        }
    }
}
