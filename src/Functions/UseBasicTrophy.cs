/*
 * Turns the use of certain trophy items into skill buffs. Init reads the item's drop prefab name,
 * maps it to one or two BasicBuff methods, and spends one trophy only when a buff is actually
 * granted. Every case checks in the same order. For most trophies the matching skill must first be
 * present in the humanoid's skill data. Then neither the basic nor the advance status effect for
 * that skill may already be active, and failing either check shows a centered message and returns
 * with the inventory untouched. On success it calls BasicBuff, removes one item, plays the consume
 * effects, fires the "eat" trigger and spawns an activation effect at the head, while unrecognised
 * names fall through silently.
 */
using UnityEngine;

namespace TrophyBuffs.Functions
{
    /// <summary>
    /// Holds only a static entry point. Being abstract, it is never instantiated directly and is
    /// called as UseBasicTrophy.Init.
    /// </summary>
    internal abstract class UseBasicTrophy
    {
        /// <summary>
        /// Takes the humanoid using the item, the inventory the item is removed from, the item
        /// itself and the animation component that receives the "eat" trigger. Nothing is returned,
        /// so results show only as a message, new status effects, a smaller stack and visual
        /// effects. Once a case matches, humanoid, inventory and zSyncAnimation are all
        /// dereferenced without checks.
        /// </summary>
        public static void Init(Humanoid humanoid, Inventory inventory, ItemDrop.ItemData item, ZSyncAnimation zSyncAnimation)
        {
            #region Variables
            // When the skill type has no entry in m_skillData, TryGetValue leaves the out variable
            // null. The cases below read that null as "skill not learned yet". All of these
            // lookups run on every call, before the switch, whichever trophy is used.
            humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Axes, out var axes);
            humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.BloodMagic, out var bloodMagic);

            humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Crossbows, out var crossbows);
            humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.ElementalMagic, out var elementalMagic);
            // The Unarmed skill is kept in a variable named fist, matching the "fist" status
            // effect names used in the greydwarf case.
            humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Unarmed, out var fist);
            humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Fishing, out var fishing);

            humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Jump, out var jump);
            humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Knives, out var knives);
            // pickAxe and woodCutting are both needed by the frost troll case, which rejects the
            // use unless both are present.
            humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Pickaxes, out var pickAxe);

            humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Run, out var run);
            humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Polearms, out var polearm);
            humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Sneak, out var sneak);
            humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Spears, out var spear);
            humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Swim, out var swim);
            humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.WoodCutting, out var woodCutting);

            // A null item makes the null-conditional yield a null name, which matches no case, so
            // the call then does nothing. Matching is by exact, case-sensitive prefab name, not by
            // the item's display name.
            var itemName = item?.m_dropPrefab.name;
            #endregion
            // Each rejected use returns before RemoveOneItem, which is what keeps the trophy in
            // the inventory. Only a case that reaches its break has spent one.
            switch (itemName)
            {
                // Draugr trophy: requires the Axes skill, refuses while either axes tier is
                // active, and otherwise grants the basic axes buff.
                case "TrophyDraugr":
                    // Null here means no Axes entry was found in the skill data lookup above.
                    if (axes == null)
                    {
                        // The size tag is rich text for the message HUD. This same text is shown
                        // by every skill-not-learned rejection.
                        humanoid.Message(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet.</size>");
                        return;
                    }

                    // Testing both the basic and advance names means a basic buff can never be
                    // added while the advance buff of the same skill is running.
                    if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_axes") || humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_axes"))
                    {
                        humanoid.Message(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
                        return;
                    }
                    // The buff is applied before the item is removed. If BasicBuff throws, the
                    // later lines don't run and the trophy is not consumed.
                    BasicBuff.BasicAxes(humanoid);
                    // Removes one unit of the used item from the inventory passed in, not from the
                    // humanoid's own inventory lookup.
                    inventory.RemoveOneItem(item);
                    // Plays the humanoid's consume effect list at its current position with no
                    // rotation.
                    humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                    // Fires the "eat" animator trigger through the passed animation component, so
                    // using a trophy animates like eating.
                    zSyncAnimation.SetTrigger("eat");
                    // Looks the activation prefab up by name in ZNetScene on each use and spawns
                    // it at the head point. This needs ZNetScene.instance to exist when a trophy
                    // is used.
                    Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Activation"), humanoid.GetHeadPoint(), Quaternion.identity);
                break;

                // Blob trophy: grants the basic blocking buff with no skill-learned check, only
                // the two-tier effect check.
                case "TrophyBlob":
                    if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_blocking") || humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_blocking"))
                    {
                        humanoid.Message(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
                        return;
                    } else
                    {
                        BasicBuff.BasicBlocking(humanoid);
                        inventory.RemoveOneItem(item);
                        humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                        zSyncAnimation.SetTrigger("eat");
                        Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Activation"), humanoid.GetHeadPoint(), Quaternion.identity);
                    }
                    break;

                // Poison skeleton trophy: requires BloodMagic, is blocked by either bloodmagic
                // tier, and grants BasicBloodMagic.
                case "TrophySkeletonPoison":
                    if (bloodMagic == null)
                    {
                        humanoid.Message(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet.</size>");
                        return;
                    }

                    if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_bloodmagic") || humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_bloodmagic"))
                    {
                        humanoid.Message(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
                        return;
                    } else
                    {
                        BasicBuff.BasicBloodMagic(humanoid);
                        inventory.RemoveOneItem(item);
                        humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                        zSyncAnimation.SetTrigger("eat");
                        Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Activation"), humanoid.GetHeadPoint(), Quaternion.identity);
                    }
                    break;
                // Elite draugr trophy: grants the basic bows buff. There is no skill-learned
                // check, only the bows effect check.
                case "TrophyDraugrElite":
                    if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_bows") || humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_bows"))
                    {
                        humanoid.Message(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
                        return;
                    } else
                    {
                        BasicBuff.BasicBows(humanoid);
                        inventory.RemoveOneItem(item);
                        humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                        zSyncAnimation.SetTrigger("eat");
                        Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Activation"), humanoid.GetHeadPoint(), Quaternion.identity);
                    }
                    break;
                // Brute trophy: grants the basic clubs buff, with only the clubs effect check and
                // no skill check.
                case "TrophyGreydwarfBrute":
                    if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_clubs") || humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_clubs"))
                    {
                        humanoid.Message(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
                        return;
                    } else
                    {
                        BasicBuff.BasicClubs(humanoid);
                        inventory.RemoveOneItem(item);
                        humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                        zSyncAnimation.SetTrigger("eat");
                        Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Activation"), humanoid.GetHeadPoint(), Quaternion.identity);
                    }
                    break;
                // Wraith trophy: grants the basic crossbows buff. Only the crossbows effects are
                // tested before granting.
                case "TrophyWraith":
                    if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_crossbows") || humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_crossbows"))
                    {
                        humanoid.Message(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
                        return;
                    } else
                    {
                        BasicBuff.BasicCrossbows(humanoid);
                        inventory.RemoveOneItem(item);
                        humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                        zSyncAnimation.SetTrigger("eat");
                        Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Activation"), humanoid.GetHeadPoint(), Quaternion.identity);
                    }
                    break;
                // Surtling trophy: requires ElementalMagic, is blocked by either elementalmagic
                // tier, and grants BasicElementalMagic.
                case "TrophySurtling":
                    if (elementalMagic == null)
                    {
                        humanoid.Message(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet.</size>");
                        return;
                    }

                    if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_elementalmagic") || humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_elementalmagic"))
                    {
                        humanoid.Message(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
                        return;
                    } else
                    {
                        BasicBuff.BasicElementalMagic(humanoid);
                        inventory.RemoveOneItem(item);
                        humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                        zSyncAnimation.SetTrigger("eat");
                        Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Activation"), humanoid.GetHeadPoint(), Quaternion.identity);
                    }
                    break;

                // Greydwarf trophy: requires the Unarmed skill, checks the "fist" effect names,
                // and grants BasicFist.
                case "TrophyGreydwarf":
                    if (fist == null)
                    {
                        humanoid.Message(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet.</size>");
                        return;
                    }

                    if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_fist") || humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_fist"))
                    {
                        humanoid.Message(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
                        return;
                    } else
                    {
                        BasicBuff.BasicFist(humanoid);
                        inventory.RemoveOneItem(item);
                        humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                        zSyncAnimation.SetTrigger("eat");
                        Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Activation"), humanoid.GetHeadPoint(), Quaternion.identity);
                    }
                    break;
                // Leech trophy: requires Fishing, is blocked by either fishing tier, and grants
                // BasicFishing.
                case "TrophyLeech":
                    if (fishing == null)
                    {
                        humanoid.Message(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet.</size>");
                        return;
                    }

                    if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_fishing") || humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_fishing"))
                    {
                        humanoid.Message(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
                        return;
                    } else
                    {
                        BasicBuff.BasicFishing(humanoid);
                        inventory.RemoveOneItem(item);
                        humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                        zSyncAnimation.SetTrigger("eat");
                        Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Activation"), humanoid.GetHeadPoint(), Quaternion.identity);
                    }
                    break;
                // Ulv trophy: requires the Jump skill and grants the buff through BasicBuff.Jump
                // rather than a Basic-prefixed method.
                case "TrophyUlv":
                    if (jump == null)
                    {
                        humanoid.Message(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet.</size>");
                        return;
                    }

                    // Only the one "seltetor_jump" effect is tested, unlike the two-name checks
                    // elsewhere.
                    if (humanoid.GetSEMan().HaveStatusEffect("seltetor_jump"))
                    {
                        humanoid.Message(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
                        return;
                    } else
                    {
                        BasicBuff.Jump(humanoid);
                        inventory.RemoveOneItem(item);
                        humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                        zSyncAnimation.SetTrigger("eat");
                        Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Activation"), humanoid.GetHeadPoint(), Quaternion.identity);
                    }
                    break;
                // Deer trophy: requires Knives, is blocked by either knives tier, and grants
                // BasicKnives.
                case "TrophyDeer":
                    if (knives == null)
                    {
                        humanoid.Message(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet.</size>");
                        return;
                    }

                    if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_knives") || humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_knives"))
                    {
                        humanoid.Message(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
                        return;
                    } else
                    {
                        BasicBuff.BasicKnives(humanoid);
                        inventory.RemoveOneItem(item);
                        humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                        zSyncAnimation.SetTrigger("eat");
                        Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Activation"), humanoid.GetHeadPoint(), Quaternion.identity);
                    }
                    break;
                // Frost troll trophy: the one case tied to two skills. It can grant both the
                // pickaxes and the woodcutting buffs from a single trophy.
                case "TrophyFrostTroll":
                    // If either skill is missing, the whole use is rejected, even when the other
                    // skill is learned.
                    if (pickAxe == null || woodCutting == null)
                    {
                        humanoid.Message(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet.</size>");
                        return;
                    }

                    // The four flags are read once so the branches below can combine them without
                    // querying the status effect manager again.
                    var pickAxeEffect = humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_pickaxes");
                    var pickAxeEffect2 = humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_pickaxes");
                    var wcEffect = humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_woodcutting");
                    var wcEffect2 = humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_woodcutting");

                    // The else branch below runs only when no pickaxes or woodcutting effect of
                    // either tier is active.
                    if (pickAxeEffect || pickAxeEffect2 || wcEffect || wcEffect2)
                    {
                        // Example: with only seltetor_basic_pickaxes active, this first branch is
                        // taken. Only BasicWoodcutting is granted, then the shared steps after the
                        // if consume the trophy.
                        if ((pickAxeEffect || pickAxeEffect2) && !(wcEffect || wcEffect2))
                        {
                            BasicBuff.BasicWoodcutting(humanoid);
                        }
                        else if (!(pickAxeEffect || pickAxeEffect2) && (wcEffect || wcEffect2))
                        {
                            // The mirror case: some woodcutting tier is active and no pickaxes
                            // tier is, so only the missing pickaxes buff is added.
                            BasicBuff.BasicPickaxes(humanoid);
                        }
                        else if ((pickAxeEffect || pickAxeEffect2) && (wcEffect || wcEffect2))
                        {
                            // Both skills already have an effect, so there is nothing left to add.
                            // The use is refused and the trophy kept. Together the three inner
                            // branches cover every combination with at least one flag set, so
                            // leaving the outer if without returning always means exactly one buff
                            // was granted.
                            humanoid.Message(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
                            return;
                        }
                    } else
                    {
                        // No pickaxes or woodcutting effect is active, so both basic buffs are
                        // granted from this one trophy.
                        BasicBuff.BasicPickaxes(humanoid);
                        BasicBuff.BasicWoodcutting(humanoid);
                    }

                    // These steps are shared by all three granting paths above. One trophy is
                    // spent whether one or two buffs were added.
                    inventory.RemoveOneItem(item);
                    humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                    zSyncAnimation.SetTrigger("eat");
                    Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Activation"), humanoid.GetHeadPoint(), Quaternion.identity);
                    break;
                // Hare trophy: requires Run, is blocked by either run tier, and grants BasicRun.
                case "TrophyHare":
                    if (run == null)
                    {
                        humanoid.Message(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet.</size>");
                        return;
                    }
                    if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_run") || humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_run"))
                    {
                        humanoid.Message(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
                        return;
                    } else
                    {
                        BasicBuff.BasicRun(humanoid);
                        inventory.RemoveOneItem(item);
                        humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                        zSyncAnimation.SetTrigger("eat");
                        Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Activation"), humanoid.GetHeadPoint(), Quaternion.identity);
                    }
                    break;
                // Female draugr trophy: requires Polearms, is blocked by either polearms tier, and
                // grants BasicPolearms.
                case "TrophyDraugrFem":
                    if (polearm == null)
                    {
                        humanoid.Message(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet.</size>");
                        return;
                    }
                    if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_polearms") || humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_polearms"))
                    {
                        humanoid.Message(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
                        return;
                    } else
                    {
                        BasicBuff.BasicPolearms(humanoid);
                        inventory.RemoveOneItem(item);
                        humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                        zSyncAnimation.SetTrigger("eat");
                        Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Activation"), humanoid.GetHeadPoint(), Quaternion.identity);
                    }
                    break;
                // Boar trophy: requires Sneak, is blocked by either sneak tier, and grants
                // BasicSneak.
                case "TrophyBoar":
                    if (sneak == null)
                    {
                        humanoid.Message(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet.</size>");
                        return;
                    }
                    if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_sneak") || humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_sneak"))
                    {
                        humanoid.Message(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
                        return;
                    } else
                    {
                        BasicBuff.BasicSneak(humanoid);
                        inventory.RemoveOneItem(item);
                        humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                        zSyncAnimation.SetTrigger("eat");
                        Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Activation"), humanoid.GetHeadPoint(), Quaternion.identity);
                    }
                    break;
                // Shaman trophy: requires Spears, is blocked by either spears tier, and grants
                // BasicSpears.
                case "TrophyGreydwarfShaman":
                    if (spear == null)
                    {
                        humanoid.Message(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet.</size>");
                        return;
                    }

                    if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_spears") || humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_spears"))
                    {
                        humanoid.Message(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
                        return;
                    } else
                    {
                        BasicBuff.BasicSpears(humanoid);
                        inventory.RemoveOneItem(item);
                        humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                        zSyncAnimation.SetTrigger("eat");
                        Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Activation"), humanoid.GetHeadPoint(), Quaternion.identity);
                    }
                    break;
                // Neck trophy: requires Swim, is blocked by either swim tier, and grants
                // BasicSwim.
                case "TrophyNeck":
                    if (swim == null)
                    {
                        humanoid.Message(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet.</size>");
                        return;
                    }

                    if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_swim") || humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_swim"))
                    {
                        humanoid.Message(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
                        return;
                    } else
                    {
                        BasicBuff.BasicSwim(humanoid);
                        inventory.RemoveOneItem(item);
                        humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                        zSyncAnimation.SetTrigger("eat");
                        Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Activation"), humanoid.GetHeadPoint(), Quaternion.identity);
                    }
                    break;
                // Skeleton trophy: grants the basic swords buff. Like blocking, bows, clubs and
                // crossbows, it has only the effect check and no skill-learned check.
                case "TrophySkeleton":
                    if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_swords") || humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_swords"))
                    {
                        humanoid.Message(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
                        return;
                    } else
                    {
                        BasicBuff.BasicSwords(humanoid);
                        inventory.RemoveOneItem(item);
                        humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                        zSyncAnimation.SetTrigger("eat");
                        Object.Instantiate(ZNetScene.instance.GetPrefab("fx_GP_Activation"), humanoid.GetHeadPoint(), Quaternion.identity);
                    }
                    // There is no default case. Any other prefab name leaves the switch with no
                    // message, no buff and no item removed.
                    break;
            }

        }
    }
}
