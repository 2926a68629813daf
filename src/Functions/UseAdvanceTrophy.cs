/*
 * Lets a player use a trophy item to gain an advanced buff tied to one skill. Init first reads
 * fifteen skill entries from the humanoid's skill table, then switches on the item's drop prefab
 * name to choose the skill. Most cases reject the use if that skill has no entry, and every case
 * rejects it if a buff for that skill is already active. On success it calls the matching
 * AdvanceBuff method, removes one trophy from the inventory, and plays the consume effects, the
 * "eat" animation trigger and an activation effect at the head. Every rejection shows a centered
 * message and returns before anything is consumed.
 */
using TrophyBuffs.Functions.Abilities.AdvanceFunction;
using UnityEngine;

namespace TrophyBuffs.Functions
{
    /// <summary>
    /// Trigger for the advanced Trophy
    /// </summary>
    internal abstract class UseAdvanceTrophy
    {
        /// <summary>
        /// Entry point for using an advanced trophy. It returns nothing, so the caller cannot tell
        /// whether the trophy was used or rejected. The only traces of the outcome are the
        /// inventory change, the buff applied through AdvanceBuff and the message shown to the
        /// player.
        /// </summary>
        public static void Init(Humanoid humanoid, Inventory inventory, ItemDrop.ItemData item,
            ZSyncAnimation zSyncAnimation)
        {
            // Each lookup sets its out variable to the skill's entry, or to null when the table
            // has no entry for that skill type. The cases below treat null as "not learned yet".
            // All fifteen lookups run on every call, whatever trophy is used, so adding a new
            // trophy for another skill only needs one more lookup here and one more case below.
            humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.BloodMagic, out var blood);
            humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Crossbows, out var bow);
            humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.ElementalMagic, out var elemental);
            humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Pickaxes, out var pickaxe);
            humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Polearms, out var polearm);
            humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Fishing, out var fish);
            humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Swim, out var swim);
            humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Knives, out var knife);
            humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Ride, out var riding);
            humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Sneak, out var sneak);
            humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Unarmed, out var unarmed);
            humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Run, out var run);
            humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Spears, out var spears);
            humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Axes, out var axe);
            // Woodcutting is read here for the TrophyAbomination case. In the Valheim skill table
            // an entry appears only once the player has gained that skill, which is why a missing
            // entry stands for "not learned".
            humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.WoodCutting, out var woodcutting);
            
            // The null-conditional guards only against a null item: skillName is then null, no
            // case matches, and the call does nothing. The match is on the drop prefab's name, not
            // the display name. It must equal a case label exactly, so a prefab named
            // "TrophyWolf(Clone)" would match nothing.
            string skillName = item?.m_dropPrefab.name;

            // Names with no case fall through silently. No message is shown and nothing is
            // consumed, so an ordinary trophy passed in here is simply ignored.
            switch (skillName)
            {
                // Dvergr trophy, axes. The steps run in a fixed order: check the skill, check
                // active effects, apply the buff, consume, then play effects. Each check breaks
                // out before the inventory is touched, so a rejected use never costs the trophy.
                case "TrophyDvergr":
                    // A null entry from the lookup above means the player has no axe skill yet.
                    // The trophy is kept and the player sees the "not learned" message.
                    if (axe == null)
                    {
                        humanoid.Message(MessageHud.MessageType.Center,
                            "<size=28>You haven't learned the skill yet.</size>", 0, null);
                        break;
                    }

                    // Both the basic and the advanced effect names block the use. A player who
                    // already has the basic axe buff therefore cannot stack or upgrade to the
                    // advanced one until it ends.
                    if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_axes") ||
                        humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_axes"))
                    {
                        humanoid.Message(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>", 0,
                            null);
                        break;
                    }

                    // The buff is applied before the item is removed. If this call threw, the
                    // trophy would stay in the inventory.
                    AdvanceBuff.AdvanceAxes(humanoid);
                    // Removes a single trophy from the stack. The rest of the stack stays
                    // available for later uses once the buff has ended.
                    inventory.RemoveOneItem(item);
                    // The consume effects play at the humanoid's feet position with no rotation,
                    // the same as eating food.
                    humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                    // Sends the "eat" animation trigger through the synced animator, so other
                    // clients also see the eating motion.
                    zSyncAnimation.SetTrigger("eat");
                    // Looks up the activation effect prefab by name in the network scene and
                    // spawns it at the head point. This step is cosmetic only and does not affect
                    // the buff.
                    Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Activation"), humanoid.GetHeadPoint(),
                        Quaternion.identity);
                    break;

                // Growth trophy, blocking. This case has no skill entry check, so only an active
                // blocking buff of either tier can reject the use.
                case "TrophyGrowth":
                    if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_blocking") ||
                        humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_blocking"))
                    {
                        humanoid.Message(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>", 0,
                            null);
                        break;
                    }

                    // Same consume sequence as the axe case: buff, remove one trophy, consume
                    // effects, eat trigger, activation effect.
                    AdvanceBuff.AdvanceBlocking(humanoid);
                    inventory.RemoveOneItem(item);
                    humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                    zSyncAnimation.SetTrigger("eat");
                    Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Activation"), humanoid.GetHeadPoint(),
                        Quaternion.identity);
                    break;

                // Cultist trophy, blood magic. The use needs a BloodMagic skill entry and no
                // active blood magic buff.
                case "TrophyCultist":
                    if (blood == null)
                    {
                        humanoid.Message(MessageHud.MessageType.Center,
                            "<size=28>You haven't learned the skill yet.</size>", 0, null);
                        break;
                    }

                    // The effect names follow a "seltetor_basic_" or "seltetor_advance_" prefix
                    // plus the skill. These strings must match the names AdvanceBuff gives its
                    // effects, or this guard will never trigger.
                    if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_bloodmagic") ||
                        humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_bloodmagic"))
                    {
                        humanoid.Message(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>", 0,
                            null);
                        break;
                    }

                    AdvanceBuff.AdvanceBloodMagic(humanoid);
                    inventory.RemoveOneItem(item);
                    humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                    zSyncAnimation.SetTrigger("eat");
                    Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Activation"), humanoid.GetHeadPoint(),
                        Quaternion.identity);
                    break;

                // Hatchling trophy, bows. Like the blocking case, it checks only the two active
                // effect names and not any skill entry.
                case "TrophyHatchling":
                    if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_bows") ||
                        humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_bows"))
                    {
                        humanoid.Message(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>", 0,
                            null);
                        break;
                    }

                    AdvanceBuff.AdvanceBows(humanoid);
                    inventory.RemoveOneItem(item);
                    humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                    zSyncAnimation.SetTrigger("eat");
                    Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Activation"), humanoid.GetHeadPoint(),
                        Quaternion.identity);
                    break;

                // Goblin brute trophy, clubs. Only the active effects are checked before the buff
                // is applied.
                case "TrophyGoblinBrute":
                    if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_clubs") ||
                        humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_clubs"))
                    {
                        humanoid.Message(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>", 0,
                            null);
                        break;
                    }

                    AdvanceBuff.AdvanceClubs(humanoid);
                    inventory.RemoveOneItem(item);
                    humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                    zSyncAnimation.SetTrigger("eat");
                    Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Activation"), humanoid.GetHeadPoint(),
                        Quaternion.identity);
                    break;

                // Deathsquito trophy, crossbows. The gate is the two crossbow effect names only;
                // the Crossbows entry read at the top is not consulted here.
                case "TrophyDeathsquito":
                    if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_crossbows") ||
                        humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_crossbows"))
                    {
                        humanoid.Message(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>", 0,
                            null);
                        break;
                    }

                    AdvanceBuff.AdvanceCrossbows(humanoid);
                    inventory.RemoveOneItem(item);
                    humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                    zSyncAnimation.SetTrigger("eat");
                    Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Activation"), humanoid.GetHeadPoint(),
                        Quaternion.identity);
                    break;

                // Goblin shaman trophy, elemental magic. The use needs an ElementalMagic entry and
                // no active elemental buff.
                case "TrophyGoblinShaman":
                    if (elemental == null)
                    {
                        humanoid.Message(MessageHud.MessageType.Center,
                            "<size=28>You haven't learned the skill yet.</size>", 0, null);
                        break;
                    }

                    if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_elementalmagic") ||
                        humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_elementalmagic"))
                    {
                        humanoid.Message(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>", 0,
                            null);
                        break;
                    }

                    AdvanceBuff.AdvanceElementalMagic(humanoid);
                    inventory.RemoveOneItem(item);
                    humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                    zSyncAnimation.SetTrigger("eat");
                    Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Activation"), humanoid.GetHeadPoint(),
                        Quaternion.identity);
                    break;

                // Fenring trophy. It is gated on the Unarmed skill entry, while the effect names
                // and the buff method use "fist".
                case "TrophyFenring":
                    if (unarmed == null)
                    {
                        humanoid.Message(MessageHud.MessageType.Center,
                            "<size=28>You haven't learned the skill yet.</size>", 0, null);
                        break;
                    }

                    if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_fist") ||
                        humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_fist"))
                    {
                        humanoid.Message(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>", 0,
                            null);
                        break;
                    }

                    AdvanceBuff.AdvanceFist(humanoid);
                    inventory.RemoveOneItem(item);
                    humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                    zSyncAnimation.SetTrigger("eat");
                    Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Activation"), humanoid.GetHeadPoint(),
                        Quaternion.identity);
                    break;

                // Serpent trophy covers two skills at once. Both Fishing and Swim entries must
                // exist, otherwise the use is rejected even if one of them is learned.
                case "TrophySerpent":
                    // Check if the skill exists
                    if (fish == null || swim == null)
                    {
                        humanoid.Message(MessageHud.MessageType.Center,
                            "<size=28>You haven't learned the skill yet.</size>", 0, null);
                        break;
                    }

                    // Get current status effects
                    var hasBasicFishing = humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_fishing");
                    // The four flags are read once up front, so the branch below sees the state
                    // from before any buff is added in this call.
                    var hasAdvanceFishing = humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_fishing");
                    var hasBasicSwimming = humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_swim");
                    var hasAdvanceSwimming = humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_swim");

                    // These four branches cover every combination of "fishing buff active" and
                    // "swim buff active", so exactly one of them runs. Only the skills with no
                    // active buff are granted. For example, if only the basic swim buff is active,
                    // the second branch runs and only AdvanceFishing is applied.
                    if ((!hasBasicFishing && !hasAdvanceFishing) && (!hasBasicSwimming && !hasAdvanceSwimming))
                    {
                        AdvanceBuff.AdvanceFishing(humanoid);
                        AdvanceBuff.AdvanceSwim(humanoid);
                    }
                    else if ((!hasBasicFishing && !hasAdvanceFishing) && (hasBasicSwimming || hasAdvanceSwimming))
                    {
                        // Swimming is already buffed at some tier, so only fishing is granted. The
                        // trophy is still consumed below.
                        AdvanceBuff.AdvanceFishing(humanoid);
                    }
                    else if ((hasBasicFishing || hasAdvanceFishing) && (!hasBasicSwimming && !hasAdvanceSwimming))
                    {
                        // Fishing is already buffed, so only swimming is granted. Here too the
                        // trophy is consumed below.
                        AdvanceBuff.AdvanceSwim(humanoid);
                    }
                    else if ((hasBasicFishing || hasAdvanceFishing) && (hasBasicSwimming || hasAdvanceSwimming))
                    {
                        // Both skills are already buffed, so the trophy has nothing to give.
                        // Breaking here skips the removal below, so the player keeps the trophy.
                        humanoid.Message(
                            MessageHud.MessageType.Center,
                            "<size=28>Can't be use right now.</size>",
                            0,
                            null
                        );
                        break;
                    }

                    // This is reached only when at least one of the two buffs was applied above.
                    // One trophy is consumed whether one or two buffs were granted.
                    inventory.RemoveOneItem(item);
                    humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                    zSyncAnimation.SetTrigger("eat");
                    Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Activation"), humanoid.GetHeadPoint(),
                        Quaternion.identity);
                    break;

                // Wolf trophy, knives. The use needs a Knives entry and no active knife buff of
                // either tier.
                case "TrophyWolf":
                    if (knife == null)
                    {
                        humanoid.Message(MessageHud.MessageType.Center,
                            "<size=28>You haven't learned the skill yet.</size>", 0, null);
                        break;
                    }

                    if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_knives") ||
                        humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_knives"))
                    {
                        humanoid.Message(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>", 0,
                            null);
                        break;
                    }

                    AdvanceBuff.AdvanceKnives(humanoid);
                    inventory.RemoveOneItem(item);
                    humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                    zSyncAnimation.SetTrigger("eat");
                    Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Activation"), humanoid.GetHeadPoint(),
                        Quaternion.identity);
                    break;

                // Stone golem trophy, pickaxes. The use needs a Pickaxes entry and no active
                // pickaxe buff.
                case "TrophySGolem":
                    if (pickaxe == null)
                    {
                        humanoid.Message(MessageHud.MessageType.Center,
                            "<size=28>You haven't learned the skill yet.</size>", 0, null);
                        break;
                    }

                    if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_pickaxes") ||
                        humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_pickaxes"))
                    {
                        humanoid.Message(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>", 0,
                            null);
                        break;
                    }

                    AdvanceBuff.AdvancePickaxes(humanoid);
                    inventory.RemoveOneItem(item);
                    humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                    zSyncAnimation.SetTrigger("eat");
                    Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Activation"), humanoid.GetHeadPoint(),
                        Quaternion.identity);
                    break;

                // Riding uses the single effect name "seltetor_riding" rather than the
                // basic/advanced pair that the other skills use.
                case "TrophyLox":
                    // The use needs a Ride entry, which exists only once the player has gained
                    // riding skill.
                    if (riding == null)
                    {
                        humanoid.Message(MessageHud.MessageType.Center,
                            "<size=28>You haven't learned the skill yet.</size>", 0, null);
                        break;
                    }

                    // With one effect name, any active riding buff blocks another use, and there
                    // is no separate tier to upgrade from.
                    if (humanoid.GetSEMan().HaveStatusEffect("seltetor_riding"))
                    {
                        humanoid.Message(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>", 0,
                            null);
                        break;
                    }

                    // The riding buff comes from AdvanceBuff.Riding instead of a method named with
                    // the Advance prefix. Its effect name must stay "seltetor_riding" to match the
                    // check above.
                    AdvanceBuff.Riding(humanoid);
                    inventory.RemoveOneItem(item);
                    humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                    zSyncAnimation.SetTrigger("eat");
                    Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Activation"), humanoid.GetHeadPoint(),
                        Quaternion.identity);
                    break;

                // Gjall trophy, run. The use needs a Run entry and no active run buff.
                case "TrophyGjall":
                    if (run == null)
                    {
                        humanoid.Message(MessageHud.MessageType.Center,
                            "<size=28>You haven't learned the skill yet.</size>", 0, null);
                        break;
                    }

                    if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_run") ||
                        humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_run"))
                    {
                        humanoid.Message(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>", 0,
                            null);
                        break;
                    }

                    AdvanceBuff.AdvanceRun(humanoid);
                    inventory.RemoveOneItem(item);
                    humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                    zSyncAnimation.SetTrigger("eat");
                    Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Activation"), humanoid.GetHeadPoint(),
                        Quaternion.identity);
                    break;

                // Seeker brute trophy, polearms. The use needs a Polearms entry and no active
                // polearm buff.
                case "TrophySeekerBrute":
                    if (polearm == null)
                    {
                        humanoid.Message(MessageHud.MessageType.Center,
                            "<size=28>You haven't learned the skill yet.</size>", 0, null);
                        break;
                    }

                    if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_polearms") ||
                        humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_polearms"))
                    {
                        humanoid.Message(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>", 0,
                            null);
                        break;
                    }

                    AdvanceBuff.AdvancePolearms(humanoid);
                    inventory.RemoveOneItem(item);
                    humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                    zSyncAnimation.SetTrigger("eat");
                    Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Activation"), humanoid.GetHeadPoint(),
                        Quaternion.identity);
                    break;

                // Tick trophy, sneak. The use needs a Sneak entry and no active sneak buff.
                case "TrophyTick":
                    if (sneak == null)
                    {
                        humanoid.Message(MessageHud.MessageType.Center,
                            "<size=28>You haven't learned the skill yet.</size>", 0, null);
                        break;
                    }

                    if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_sneak") ||
                        humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_sneak"))
                    {
                        humanoid.Message(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>", 0,
                            null);
                        break;
                    }

                    AdvanceBuff.AdvanceSneak(humanoid);
                    inventory.RemoveOneItem(item);
                    humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                    zSyncAnimation.SetTrigger("eat");
                    Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Activation"), humanoid.GetHeadPoint(),
                        Quaternion.identity);
                    break;

                // Seeker trophy, spears. Not to be confused with the seeker brute case above,
                // which maps to polearms; both names are matched exactly.
                case "TrophySeeker":
                    if (spears == null)
                    {
                        humanoid.Message(MessageHud.MessageType.Center,
                            "<size=28>You haven't learned the skill yet.</size>", 0, null);
                        break;
                    }

                    if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_spears") ||
                        humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_spears"))
                    {
                        humanoid.Message(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>", 0,
                            null);
                        break;
                    }

                    AdvanceBuff.AdvanceSpears(humanoid);
                    inventory.RemoveOneItem(item);
                    humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                    zSyncAnimation.SetTrigger("eat");
                    Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Activation"), humanoid.GetHeadPoint(),
                        Quaternion.identity);
                    break;

                // Goblin trophy, swords. It has no skill entry check, so only an active sword buff
                // of either tier rejects it.
                case "TrophyGoblin":
                    if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_swords") ||
                        humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_swords"))
                    {
                        humanoid.Message(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>", 0,
                            null);
                        break;
                    }

                    // Same consume sequence as the other single-skill cases.
                    AdvanceBuff.AdvanceSwords(humanoid);
                    inventory.RemoveOneItem(item);
                    humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                    zSyncAnimation.SetTrigger("eat");
                    Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Activation"), humanoid.GetHeadPoint(),
                        Quaternion.identity);
                    break;

                // Abomination trophy, woodcutting. The use needs a WoodCutting entry and no active
                // woodcutting buff.
                case "TrophyAbomination":

                    if (woodcutting == null)
                    {
                        humanoid.Message(MessageHud.MessageType.Center,
                            "<size=28>You haven't learned the skill yet.</size>", 0, null);
                        break;
                    }

                    if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_woodcutting") ||
                        humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_woodcutting"))
                    {
                        humanoid.Message(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>", 0,
                            null);
                        break;
                    }

                    // This is the last case. Any name not listed above leaves the switch without a
                    // message and without consuming anything.
                    AdvanceBuff.AdvanceWoodcutting(humanoid);
                    inventory.RemoveOneItem(item);
                    humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                    zSyncAnimation.SetTrigger("eat");
                    Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Activation"), humanoid.GetHeadPoint(),
                        Quaternion.identity);
                    break;
            }
        }
    }
}
