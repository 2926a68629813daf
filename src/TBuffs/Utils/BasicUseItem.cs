/*
 * Turns the use of certain trophy items into a skill buff, keyed on the item's prefab name. For
 * most trophies the humanoid must first have an entry for the matching skill in its skill data,
 * and no basic or advanced status effect of that skill may be active. When both checks pass it
 * calls the matching BasicBuffSetup method, removes one of the item from the given inventory,
 * plays the humanoid's consume effects and sets the "eat" animation trigger. When a check fails it
 * shows a centred message and leaves the inventory as it was. Active status effects are the only
 * state that stops a repeat use.
 */
using BepInEx;
using HarmonyLib;
using TrophyBuffs.TBuffs.Utils;
using UnityEngine;
using UnityEngine.UI;

namespace TrophyBuffs.TBuffs.Utils
{
    /// <summary>
    /// Holds no fields and is never instantiated here; all of its work is done by the static Init,
    /// so callers need no setup before using it.
    /// </summary>
    class BasicUseItem
    {
        /// <summary>
        /// Returns nothing; the outcome shows only as a HUD message or as the buff, item removal,
        /// effects and animation. The caller must pass the inventory that holds the item, since
        /// RemoveOneItem is called on that inventory and not on the humanoid's own, plus the
        /// humanoid's ZSyncAnimation for the trigger.
        /// </summary>
        public static void Init(Humanoid humanoid, Inventory inventory, ItemDrop.ItemData item, ZSyncAnimation zSyncAnimation)
        {
            // Each lookup sets its variable to null when the skill type has no entry, because
            // TryGetValue writes the default on a miss. The cases below treat null as "not
            // learned". For example, a humanoid with no Axes entry leaves axes null, so
            // TrophyDraugr gives the "haven't learned" message. All nineteen lookups run on every
            // call, even though only one case is chosen.
            humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Axes, out var axes);
            humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Bows, out var bows);
            humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.BloodMagic, out var blood);
            humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Clubs, out var clubs);
            humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Blocking, out var blocking);
            humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.ElementalMagic, out var magic);
            humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Swords, out var swords);
            humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Unarmed, out var unarmed);
            humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Crossbows, out var crossbows);
            humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Knives, out var knives);
            humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Fishing, out var fishing);
            humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Pickaxes, out var pickaxes);
            humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Swim, out var swim);
            humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Jump, out var jump);
            humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Run, out var run);
            humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Polearms, out var polearms);
            humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Sneak, out var sneak);
            humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Spears, out var spears);
            humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.WoodCutting, out var woodcutting);



            // A null item makes the switch value null through the ?. operator, and null matches no
            // case, so nothing happens. Names are matched exactly and are case-sensitive. Any
            // prefab name not listed also falls through with no message and the item kept.
            switch (item?.m_dropPrefab.name)
            {

                case "TrophyDraugr":
                    // The first guard is the learned-skill check. It runs before the status-effect
                    // check, so a player without the skill always sees this message, even if an
                    // axes effect is somehow present.
                    if (axes == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet.</size>");

                    }
                    else
                    {
                        // The second guard refuses use while either tier is on the humanoid. The
                        // match is by exact effect name, so only effects with these names block a
                        // repeat use.
                        if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_axes") || humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_axes"))
                        {
                            MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");

                        }
                        else
                        {
                            // The success path runs in a fixed order: buff first, then one item is
                            // taken from the stack, then the consume effects play at the
                            // humanoid's position with no rotation, and last the "eat" trigger is
                            // set. Every other single-skill case repeats this order.
                            BasicBuffSetup.BasicAxes(humanoid);
                            inventory.RemoveOneItem(item);
                            humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                            zSyncAnimation.SetTrigger("eat");
                        }

                    }
                    break;

                // TrophyBlob has no learned-skill check. The blocking lookup above is not
                // consulted, so only an active blocking effect of either tier stops it.
                case "TrophyBlob":
                    if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_blocking") || humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_blocking"))
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");

                    }
                    else
                    {
                        BasicBuffSetup.BasicBlocking(humanoid);
                        inventory.RemoveOneItem(item);
                        humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                        zSyncAnimation.SetTrigger("eat");
                    }
                    break;

                // TrophySkeletonPoison is tied to BloodMagic. The blood entry must exist before
                // the tier check runs.
                case "TrophySkeletonPoison":
                    if (blood == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet.</size>");

                    }
                    else
                    {
                        if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_bloodmagic") || humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_bloodmagic"))
                        {
                            MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");

                        }
                        else
                        {
                            BasicBuffSetup.BasicBloodMagic(humanoid);
                            inventory.RemoveOneItem(item);
                            humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                            zSyncAnimation.SetTrigger("eat");
                        }

                    }
                    break;




                // TrophyDraugrElite grants the bows buff with no learned-skill check. The bows
                // lookup is not read here, so only the two bows effects can refuse it.
                case "TrophyDraugrElite":
                    if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_bows") || humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_bows"))
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");

                    }
                    else
                    {
                        BasicBuffSetup.BasicBows(humanoid);
                        inventory.RemoveOneItem(item);
                        humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                        zSyncAnimation.SetTrigger("eat");
                    }
                    break;






                // TrophyGreydwarfBrute maps to clubs and, like TrophyBlob, is gated only on the
                // two clubs status effects, with no check of the clubs entry.
                case "TrophyGreydwarfBrute":
                    if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_clubs") || humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_clubs"))
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");

                    }
                    else
                    {
                        BasicBuffSetup.BasicClubs(humanoid);
                        inventory.RemoveOneItem(item);
                        humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                        zSyncAnimation.SetTrigger("eat");
                    }
                    break;







                // TrophyWraith maps to crossbows and skips the learned-skill check. Only the basic
                // or advance crossbows effect blocks it.
                case "TrophyWraith":
                    if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_crossbows") || humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_crossbows"))
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");

                    }
                    else
                    {
                        BasicBuffSetup.BasicCrossbows(humanoid);
                        inventory.RemoveOneItem(item);
                        humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                        zSyncAnimation.SetTrigger("eat");
                    }
                    break;




                // TrophySurtling requires the ElementalMagic entry. Its effect names end in
                // "elementalmagic", matching the BasicElementalMagic call below.
                case "TrophySurtling":
                    if (magic == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet.</size>");

                    }
                    else
                    {
                        if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_elementalmagic") || humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_elementalmagic"))
                        {
                            MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");

                        }
                        else
                        {
                            BasicBuffSetup.BasicElementalMagic(humanoid);
                            inventory.RemoveOneItem(item);
                            humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                            zSyncAnimation.SetTrigger("eat");
                        }

                    }
                    break;

                case "TrophyGreydwarf":

                    // TrophyGreydwarf checks the Unarmed skill, but the effect names and the setup
                    // method below use "fist" instead. Any edit to one side must keep the names
                    // checked here matching what BasicFist leaves on the humanoid.
                    if (unarmed == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet.</size>");

                    }
                    else
                    {
                        if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_fist") || humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_fist"))
                        {
                            MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");

                        }
                        else
                        {
                            BasicBuffSetup.BasicFist(humanoid);
                            inventory.RemoveOneItem(item);
                            humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                            zSyncAnimation.SetTrigger("eat");
                        }

                    }
                    break;





                // TrophyLeech is tied to Fishing and follows the usual two-guard pattern: learned
                // first, then either tier of the fishing effect.
                case "TrophyLeech":
                    if (fishing == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet.</size>");

                    }
                    else
                    {
                        if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_fishing") || humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_fishing"))
                        {
                            MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");

                        }
                        else
                        {
                            BasicBuffSetup.BasicFishing(humanoid);
                            inventory.RemoveOneItem(item);
                            humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                            zSyncAnimation.SetTrigger("eat");
                        }

                    }
                    break;
                case "TrophyUlv":

                    // TrophyUlv needs the Jump entry. Unlike the other cases it has no basic or
                    // advanced tier.
                    if (jump == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet.</size>");

                    }
                    else
                    {
                        // Only one effect name is checked here, and the buff comes from
                        // BasicBuffSetup.Jump, not a Basic-prefixed method.
                        if (humanoid.GetSEMan().HaveStatusEffect("seltetor_jump"))
                        {
                            MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");

                        }
                        else
                        {
                            BasicBuffSetup.Jump(humanoid);
                            inventory.RemoveOneItem(item);
                            humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                            zSyncAnimation.SetTrigger("eat");
                        }

                    }
                    break;
                case "TrophyDeer":

                    // TrophyDeer is tied to the Knives skill and uses the standard learned check
                    // followed by the two-tier check.
                    if (knives == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet.</size>");

                    }
                    else
                    {
                        if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_knives") || humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_knives"))
                        {
                            MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
                        }
                        else
                        {
                            BasicBuffSetup.BasicKnives(humanoid);
                            inventory.RemoveOneItem(item);
                            humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                            zSyncAnimation.SetTrigger("eat");
                        }

                    }
                    break;
                case "TrophyFrostTroll":
                    // Both skills must have entries. If either one is missing the trophy is
                    // refused outright. For example, a pickaxes entry with no woodcutting entry
                    // still shows "You haven't learned the skill yet." and grants neither buff.
                    if (pickaxes == null || woodcutting == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet.</size>");
                    }
                    else
                    {
                        // All four flags are read once, before any buff is applied. The combined
                        // refusal and both later checks therefore use the same snapshot, and
                        // applying the pickaxes buff cannot change the woodcutting decision.
                        var isPickaxesB = humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_pickaxes");
                        var isPickaxesA = humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_pickaxes");
                        var isWCB = humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_woodcutting");
                        var isWCA = humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_woodcutting");
                        // The trophy is refused when both skills already have a boost of either
                        // tier. Otherwise it is eaten and only the side with no boost is applied.
                        if ((isPickaxesB || isPickaxesA) && (isWCB || isWCA))
                        {
                            MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
                            // This break leaves the whole switch, not just the if block. The
                            // removal, effects and animation below are skipped, so the trophy
                            // stays in the inventory.
                            break;
                        }
                        // The pickaxes boost is applied only when neither its basic nor its
                        // advanced form is active, so the two tiers never stack.
                        if (!isPickaxesB && !isPickaxesA)
                        {
                            BasicBuffSetup.BasicPickaxes(humanoid);
                        }
                        // The woodcutting half follows the same rule on its own. If a pickaxes
                        // effect is active but no woodcutting one is, only woodcutting is
                        // applied, and the trophy is still consumed.
                        if (!isWCB && !isWCA)
                        {
                            BasicBuffSetup.BasicWoodcutting(humanoid);
                        }

                        // At least one of the two buffs has been applied by this point, because
                        // the only case where both are skipped is caught by the refusal above. One
                        // trophy is consumed whether one or both buffs were granted.
                        inventory.RemoveOneItem(item);
                        humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                        zSyncAnimation.SetTrigger("eat");
                    }
                    break;
                case "TrophyHare":

                    // TrophyHare is gated on the Run skill. A run effect of either tier then
                    // refuses it.
                    if (run == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet.</size>");

                    }
                    else
                    {
                        if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_run") || humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_run"))
                        {
                            MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
                        }
                        else
                        {
                            BasicBuffSetup.BasicRun(humanoid);
                            inventory.RemoveOneItem(item);
                            humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                            zSyncAnimation.SetTrigger("eat");
                        }
                    }
                    break;
                case "TrophyDraugrFem":

                    // TrophyDraugrFem maps to Polearms. It needs the polearms entry and no active
                    // polearms effect of either tier.
                    if (polearms == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet.</size>");

                    }
                    else
                    {
                        if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_polearms") || humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_polearms"))
                        {
                            MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
                        }
                        else
                        {
                            BasicBuffSetup.BasicPolearms(humanoid);
                            inventory.RemoveOneItem(item);
                            humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                            zSyncAnimation.SetTrigger("eat");
                        }
                    }
                    break;
                case "TrophyBoar":

                    // TrophyBoar grants the sneak buff. It needs the Sneak entry first, then
                    // neither sneak effect active.
                    if (sneak == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet.</size>");

                    }
                    else
                    {
                        if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_sneak") || humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_sneak"))
                        {
                            MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
                        }
                        else
                        {
                            BasicBuffSetup.BasicSneak(humanoid);
                            inventory.RemoveOneItem(item);
                            humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                            zSyncAnimation.SetTrigger("eat");
                        }
                    }
                    break;
                case "TrophyGreydwarfShaman":

                    // TrophyGreydwarfShaman is tied to Spears and uses the same learned-then-tier
                    // order as the other gated cases.
                    if (spears == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet.</size>");

                    }
                    else
                    {
                        if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_spears") || humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_spears"))
                        {
                            MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
                        }
                        else
                        {
                            BasicBuffSetup.BasicSpears(humanoid);
                            inventory.RemoveOneItem(item);
                            humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                            zSyncAnimation.SetTrigger("eat");
                        }
                    }
                    break;
                case "TrophyNeck":

                    // TrophyNeck maps to the Swim skill. The swim entry must exist and neither
                    // swim effect may be active.
                    if (swim == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet.</size>");

                    }
                    else
                    {
                        if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_swim") || humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_swim"))
                        {
                            MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");
                        }
                        else
                        {
                            BasicBuffSetup.BasicSwim(humanoid);
                            inventory.RemoveOneItem(item);
                            humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                            zSyncAnimation.SetTrigger("eat");
                        }
                    }
                    break;
                case "TrophySkeleton":
                    // TrophySkeleton grants the swords buff with no learned-skill check. The
                    // swords lookup is unused here, so only the two swords effects refuse it.
                    if (humanoid.GetSEMan().HaveStatusEffect("seltetor_basic_swords") || humanoid.GetSEMan().HaveStatusEffect("seltetor_advance_swords"))
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>Can't be use right now.</size>");

                    }
                    else
                    {
                        BasicBuffSetup.BasicSwords(humanoid);
                        inventory.RemoveOneItem(item);
                        humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                        zSyncAnimation.SetTrigger("eat");
                    }
                    break;

            }
        }
    }

}
