/*
 * Turns a trophy item into a consumable that grants an advanced skill buff. Init maps the trophy's
 * prefab name to one skill. It refuses use when that skill has no entry in the humanoid's skill
 * data (for most trophies), or when a basic or advanced status effect for that skill is already
 * active; otherwise it calls the matching AdvanceBuff method. On success it removes the trophy
 * from the given inventory, spawns the humanoid's consume effects and fires the "eat" animation
 * trigger. A refusal only shows a centered message and leaves the inventory unchanged.
 */
using HarmonyLib;
using System.IO;
using UnityEngine;
using static Skills;

namespace TrophyBuffs.TBuffs.Functions
{
    /// <summary>
    /// Holds only a static entry point, and being abstract it cannot be instantiated, so callers
    /// use UseAdvanceTrophy.Init directly.
    /// </summary>
    internal abstract class UseAdvanceTrophy
    {
        /// <summary>
        /// Handles one use of an item by the humanoid. The inventory should be the one holding the
        /// item, since a successful use removes the item from it, and zSyncAnimation is the
        /// animator that receives the "eat" trigger. Nothing is returned: the caller sees the
        /// outcome only through the applied buff, the inventory change or the on-screen message.
        /// </summary>
        public static void Init(Humanoid humanoid, Inventory inventory, ItemDrop.ItemData item, ZSyncAnimation zSyncAnimation)
        {
            // Each lookup leaves its variable null when the humanoid has no entry for that skill,
            // which is how the cases below tell whether a skill has been learned. TryGetValue
            // writes the default on a miss, and the entries are compared with null, so they are
            // reference types. All lookups run up front on every call, even though each use needs
            // at most two of them.
            humanoid.GetSkills().m_skillData.TryGetValue(SkillType.Axes, out var skillAxes);
            humanoid.GetSkills().m_skillData.TryGetValue(SkillType.Blocking, out var skillBlocking);
            humanoid.GetSkills().m_skillData.TryGetValue(SkillType.BloodMagic, out var skillBloodMagic);
            humanoid.GetSkills().m_skillData.TryGetValue(SkillType.Bows, out var skillBows);
            humanoid.GetSkills().m_skillData.TryGetValue(SkillType.Clubs, out var skillClubs);
            humanoid.GetSkills().m_skillData.TryGetValue(SkillType.ElementalMagic, out var skillElementalMagic);
            humanoid.GetSkills().m_skillData.TryGetValue(SkillType.Unarmed, out var skillUnarmed);
            humanoid.GetSkills().m_skillData.TryGetValue(SkillType.Swim, out var skillSwim);
            humanoid.GetSkills().m_skillData.TryGetValue(SkillType.Fishing, out var skillFishing);
            humanoid.GetSkills().m_skillData.TryGetValue(SkillType.Knives, out var skillKnives);
            humanoid.GetSkills().m_skillData.TryGetValue(SkillType.Pickaxes, out var skillPickaxes);
            humanoid.GetSkills().m_skillData.TryGetValue(SkillType.Ride, out var skillRiding);
            humanoid.GetSkills().m_skillData.TryGetValue(SkillType.Run, out var skillRun);
            humanoid.GetSkills().m_skillData.TryGetValue(SkillType.Polearms, out var skillPolearms);
            humanoid.GetSkills().m_skillData.TryGetValue(SkillType.Sneak, out var skillSneak);
            humanoid.GetSkills().m_skillData.TryGetValue(SkillType.Spears, out var skillSpears);
            humanoid.GetSkills().m_skillData.TryGetValue(SkillType.Swords, out var skillSwords);
            humanoid.GetSkills().m_skillData.TryGetValue(SkillType.WoodCutting, out var skillWoodCutting);

            // A null item yields a null name, which matches no case, so the call then does
            // nothing. Matching is on the drop prefab's name, so each case label must equal that
            // name exactly, including letter case.
            var item_name = item?.m_dropPrefab.name;
            // Any other item name falls through the switch with no message and no side effect.
            switch (item_name)
            {
                // Each case follows the same sequence: the skill check where present, then both
                // status effect checks, then the buff, item removal, effects and animation.
                // TrophyDvergr grants the axes buff.
                case "TrophyDvergr":
                    // No Axes entry in the skill data means the skill was never learned, and the
                    // trophy is kept.
                    if (skillAxes == null)
                    {
                        // A refusal leaves the inventory, effects and animation untouched.
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet.</size>");
                    }
                    else
                    {
                        // Either tier of the axes effect blocks use. An active basic buff
                        // therefore cannot be upgraded by this trophy until it ends, and an active
                        // advanced buff cannot be refreshed.
                        if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_axes"))
                        {
                            // The same message is shown whichever tier is active, so the player
                            // cannot tell which effect blocked the use.
                            MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
                        }
                        else if (humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_axes"))
                        {
                            MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
                        }
                        else
                        {
                            // The buff is applied before the item is removed, so if AdvanceAxes
                            // throws, the lines after it do not run and the trophy stays in the
                            // inventory.
                            TBuffs.AdvanceBuff.AdvanceAxes(humanoid);
                            // Consumes the trophy that was just used, only after the buff has been
                            // applied.
                            inventory.RemoveOneItem(item);

                            // The consume effects are spawned at the humanoid's current position
                            // with no rotation.
                            humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                            // The "eat" trigger is set last, only once the use has succeeded.
                            zSyncAnimation.SetTrigger("eat");
                        }
                    }
                    break;
                // TrophyGrowth grants the blocking buff with no skill check, so it can be used
                // even when Blocking has no skill data entry. The same holds for the bows, clubs,
                // crossbows and swords trophies below.
                case "TrophyGrowth":
                    if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_blocking"))
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
                    }
                    else if (humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_blocking"))
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
                    }
                    else
                    {
                        // As in the other cases, removal follows the buff call, so a failing buff
                        // call keeps the trophy.
                        TBuffs.AdvanceBuff.AdvanceBlocking(humanoid);
                        inventory.RemoveOneItem(item);

                        humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                        zSyncAnimation.SetTrigger("eat");
                    }
                    break;
                // TrophyCultist needs the BloodMagic skill and grants the blood magic buff.
                case "TrophyCultist":
                    if (skillBloodMagic == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet.</size>");
                    }
                    else
                    {
                        if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_bloodmagic"))
                        {
                            MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
                        }
                        else if (humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_bloodmagic"))
                        {
                            MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
                        }
                        else
                        {
                            TBuffs.AdvanceBuff.AdvanceBloodMagic(humanoid);
                            inventory.RemoveOneItem(item);

                            humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                            zSyncAnimation.SetTrigger("eat");
                        }
                    }
                    break;
                // TrophyHatchling grants the bows buff, and only the two bows status effects gate
                // it.
                case "TrophyHatchling":
                    if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_bows"))
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
                    }
                    else if (humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_bows"))
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
                    }
                    else
                    {
                        TBuffs.AdvanceBuff.AdvanceBows(humanoid);
                        inventory.RemoveOneItem(item);

                        humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                        zSyncAnimation.SetTrigger("eat");
                    }
                    break;
                // TrophyGoblinBrute grants the clubs buff without checking for a Clubs skill
                // entry.
                case "TrophyGoblinBrute":
                    if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_clubs"))
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
                    }
                    else if (humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_clubs"))
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
                    }
                    else
                    {
                        TBuffs.AdvanceBuff.AdvanceClubs(humanoid);
                        inventory.RemoveOneItem(item);

                        humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                        zSyncAnimation.SetTrigger("eat");
                    }
                    break;
                // TrophyDeathsquito grants the crossbows buff. No crossbows skill is looked up, so
                // only the two crossbows status effects decide whether it can be used.
                case "TrophyDeathsquito":
                    if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_crossbows"))
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
                    }
                    else if (humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_crossbows"))
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
                    }
                    else
                    {
                        TBuffs.AdvanceBuff.AdvanceCrossbows(humanoid);
                        inventory.RemoveOneItem(item);

                        humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                        zSyncAnimation.SetTrigger("eat");
                    }
                    break;
                // TrophyGoblinShaman needs the ElementalMagic skill and grants the elemental magic
                // buff.
                case "TrophyGoblinShaman":
                    if (skillElementalMagic == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet.</size>");
                    }
                    else
                    {
                        if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_elementalmagic"))
                        {
                            MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
                        }
                        else if (humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_elementalmagic"))
                        {
                            MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
                        }
                        else
                        {
                            TBuffs.AdvanceBuff.AdvanceElementalMagic(humanoid);
                            inventory.RemoveOneItem(item);

                            humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                            zSyncAnimation.SetTrigger("eat");
                        }
                    }
                    break;
                // TrophyFenring is gated on the Unarmed skill, but it checks and grants the
                // effects named for fists.
                case "TrophyFenring":
                    if (skillUnarmed == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet.</size>");
                    }
                    else
                    {
                        if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_fist"))
                        {
                            MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
                        }
                        else if (humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_fist"))
                        {
                            MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
                        }
                        else
                        {
                            TBuffs.AdvanceBuff.AdvanceFist(humanoid);
                            inventory.RemoveOneItem(item);

                            humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                            zSyncAnimation.SetTrigger("eat");
                        }
                    }
                    break;
                // TrophySerpent is the only trophy that can grant two buffs, fishing and swimming,
                // from one use, and it is consumed whenever at least one of them is granted.
                case "TrophySerpent":
                    // Both skills must be learned. Missing either one refuses the whole use, even
                    // when the other buff alone could have been granted.
                    if(skillFishing == null || skillSwim == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet.</size>");
                    }
                    else
                    {
                        // All four flags are read before any buff is applied, so granting one buff
                        // below does not change the decision for the other.
                        bool basicFish = humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_fishing"), advanceFish = humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_fishing");
                        bool basicSwim = humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_swim"), advanceSwim = humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_swim");

                        // The fishing buff is applied only when neither the basic nor the advanced
                        // fishing effect is active. The nested check uses the same rule
                        // for swimming.
                        if(basicFish == false && advanceFish == false)
                        {
                            // With no fishing effect and no swim effect active, both buffs are
                            // granted from a single trophy, fishing first.
                            if (basicSwim == false && advanceSwim == false)
                            {
                                TBuffs.AdvanceBuff.AdvanceFishing(humanoid);
                                TBuffs.AdvanceBuff.AdvanceSwim(humanoid);
                            }
                            else
                            {
                                // Reached when a swim effect of either tier is active. Only
                                // fishing is granted, yet the trophy is consumed just as in the
                                // two-buff case.
                                TBuffs.AdvanceBuff.AdvanceFishing(humanoid);
                            }
                        }
                        else
                        {
                            // This branch is reached only when a fishing effect is active, so
                            // only the swim buff can still be granted here.
                            if (basicSwim == false && advanceSwim == false)
                            {
                                // Example: a basic fishing effect is active and no swim effect is,
                                // so only AdvanceSwim runs, and the trophy is then removed below.
                                TBuffs.AdvanceBuff.AdvanceSwim(humanoid);
                            }
                            else
                            {
                                // Both a fishing effect and a swim effect are active, so nothing
                                // can be granted.
                                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
                                // Return rather than break skips the shared removal, effects and
                                // animation below. Nothing follows the switch, so the method
                                // simply ends with the trophy kept.
                                return;
                            }
                        }

                        // This is shared by all three granting paths, so exactly one trophy is
                        // consumed however many buffs were applied.
                        inventory.RemoveOneItem(item);
                        humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                        zSyncAnimation.SetTrigger("eat");
                    }
                    break;
                // TrophyWolf needs the Knives skill and grants the knives buff.
                case "TrophyWolf":
                    if (skillKnives == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet.</size>");
                    }
                    else
                    {
                        if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_knives"))
                        {
                            MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
                        }
                        else if (humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_knives"))
                        {
                            MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
                        }
                        else
                        {
                            TBuffs.AdvanceBuff.AdvanceKnives(humanoid);
                            inventory.RemoveOneItem(item);

                            humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                            zSyncAnimation.SetTrigger("eat");
                        }
                    }
                    break;
                // TrophySGolem needs the Pickaxes skill and grants the pickaxes buff.
                case "TrophySGolem":
                    if (skillPickaxes == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet.</size>");
                    }
                    else
                    {
                        if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_pickaxes"))
                        {
                            MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
                        }
                        else if (humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_pickaxes"))
                        {
                            MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
                        }
                        else
                        {
                            TBuffs.AdvanceBuff.AdvancePickaxes(humanoid);
                            inventory.RemoveOneItem(item);

                            humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                            zSyncAnimation.SetTrigger("eat");
                        }
                    }
                    break;
                // TrophyLox differs from the other cases: it checks a single riding effect with no
                // basic or advanced tier, and it calls Riding rather than an Advance method.
                case "TrophyLox":
                    if (skillRiding == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet.</size>");
                    }
                    else
                    {
                        // Once the Ride skill is learned, this one effect name is the only thing
                        // that blocks use.
                        if (humanoid.GetSEMan().HaveStatusEffect("seltetor_riding"))
                        {
                            MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
                        }
                        else
                        {
                            TBuffs.AdvanceBuff.Riding(humanoid);
                            inventory.RemoveOneItem(item);

                            humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                            zSyncAnimation.SetTrigger("eat");
                        }
                    }
                    break;
                // TrophyGjall is gated on the Run skill and on its two run effects.
                case "TrophyGjall":
                    if (skillRun == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet.</size>");
                    }
                    else
                    {
                        if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_run"))
                        {
                            MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
                        }
                        else if (humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_run"))
                        {
                            MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
                        }
                        else
                        {
                            TBuffs.AdvanceBuff.AdvanceRun(humanoid);
                            inventory.RemoveOneItem(item);

                            humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                            zSyncAnimation.SetTrigger("eat");
                        }
                    }
                    break;
                // TrophySeekerBrute needs the Polearms skill and grants the polearms buff.
                case "TrophySeekerBrute":
                    if (skillPolearms == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet.</size>");
                    }
                    else
                    {
                        if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_polearms"))
                        {
                            MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
                        }
                        else if (humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_polearms"))
                        {
                            MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
                        }
                        else
                        {
                            TBuffs.AdvanceBuff.AdvancePolearms(humanoid);
                            inventory.RemoveOneItem(item);

                            humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                            zSyncAnimation.SetTrigger("eat");
                        }
                    }
                    break;
                // TrophyTick needs the Sneak skill and grants the sneak buff.
                case "TrophyTick":
                    if (skillSneak == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet.</size>");
                    }
                    else
                    {
                        if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_sneak"))
                        {
                            MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
                        }
                        else if (humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_sneak"))
                        {
                            MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
                        }
                        else
                        {
                            TBuffs.AdvanceBuff.AdvanceSneak(humanoid);
                            inventory.RemoveOneItem(item);

                            humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                            zSyncAnimation.SetTrigger("eat");
                        }
                    }
                    break;
                // TrophySeeker needs the Spears skill. Its status effect names differ from those
                // checked for TrophySeekerBrute, so an active polearms effect does not block this
                // trophy, nor the reverse.
                case "TrophySeeker":
                    if (skillSpears == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet.</size>");
                    }
                    else
                    {
                        if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_spears"))
                        {
                            MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
                        }
                        else if (humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_spears"))
                        {
                            MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
                        }
                        else
                        {
                            TBuffs.AdvanceBuff.AdvanceSpears(humanoid);
                            inventory.RemoveOneItem(item);

                            humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                            zSyncAnimation.SetTrigger("eat");
                        }
                    }
                    break;
                // TrophyGoblin grants the swords buff with no Swords skill check, unlike most
                // trophies tied to a weapon skill.
                case "TrophyGoblin":
                    if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_swords"))
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
                    }
                    else if (humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_swords"))
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
                    }
                    else
                    {
                        TBuffs.AdvanceBuff.AdvanceSwords(humanoid);
                        inventory.RemoveOneItem(item);

                        humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                        zSyncAnimation.SetTrigger("eat");
                    }
                    break;
                // TrophyAbomination needs the WoodCutting skill and grants the woodcutting buff.
                case "TrophyAbomination":
                    if (skillWoodCutting == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet.</size>");
                    }
                    else
                    {
                        if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_woodcutting"))
                        {
                            MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
                        }
                        else if (humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_woodcutting"))
                        {
                            MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
                        }
                        else
                        {
                            TBuffs.AdvanceBuff.AdvanceWoodcutting(humanoid);
                            inventory.RemoveOneItem(item);

                            humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                            zSyncAnimation.SetTrigger("eat");
                        }
                    }
                    // This is the last case, and the switch has no default, so an unmatched item
                    // ends the method without any feedback.
                    break;
            }
        }
    }
}
