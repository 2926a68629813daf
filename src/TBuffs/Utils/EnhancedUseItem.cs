/*
 * Consumes an enhanced trophy item to raise one of the user's skills by a configured amount. Init
 * reads twenty skill entries from the humanoid's skill table and twenty bonus values from
 * EnhancedConfigSetup, then switches on the item's drop prefab name to pick one skill and one
 * bonus. Every matched case runs the same sequence. It refuses if the skill entry is absent or its
 * level is at least 100; otherwise it raises the skill, shows a centre-screen message, removes one
 * item from the inventory, plays the consume effects and triggers the eat animation. No state
 * survives between calls, and every value is read fresh each time.
 */
#region
using UnityEngine;
#endregion

namespace TrophyBuffs.TBuffs.Utils;

/// <summary>
/// Holds only the static Init entry point and no instance state, so callers never need to construct
/// it.
/// </summary>
internal class EnhancedUseItem
{
    /// <summary>
    /// Applies a trophy's skill bonus for the given humanoid. On success one unit of item is
    /// removed from the inventory passed in, so that should be the inventory holding it, and
    /// zSyncAnimation receives the eat trigger. A null item, or an item whose prefab name matches
    /// no case, does nothing at all: no message, no removal, no animation. The method returns
    /// nothing, so a caller cannot tell from the call whether the trophy was used.
    /// </summary>
    public static void Init(Humanoid humanoid, Inventory inventory, ItemDrop.ItemData item,
        ZSyncAnimation zSyncAnimation)
    {
        // TryGetValue assigns the default on a miss, so each variable stays null when the skill
        // table has no entry for that type. The cases below use that null to tell an unlearned
        // skill from a learned one, and the boolean results are discarded. These lookups run on
        // every call, even when the item later matches no case.
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Axes, out var axesSkill);
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Swords, out var swordSkill);
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Clubs, out var clubSkill);
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Polearms, out var polearmsSkill);
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Blocking, out var blockingSkill);
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Crossbows, out var crossbowsSkill);
        // Most of these entries each serve two trophy cases below, while Fishing, Jump, Pickaxes
        // and Ride serve one case each.
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.ElementalMagic, out var elemMagicSkill);
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.BloodMagic, out var bloodMagicSkill);
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Run, out var runSkill);
        // ridingSkill is read from the Ride key, and only the Lox case uses it.
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Ride, out var ridingSkill);
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Sneak, out var sneakSkill);
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Jump, out var jumpSkill);
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Bows, out var bowsSkill);
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Spears, out var spearsSkill);
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Knives, out var knivesSkill);
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Unarmed, out var unarmedSkill);
        // The WoodCutting entry lands in chopSkill, which the FrostTroll and Abomination cases
        // use.
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.WoodCutting, out var chopSkill);
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Pickaxes, out var pickaxeSkill);
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Swim, out var swimSkill);
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Fishing, out var fishingSkill);

        // The current value of each config entry is read on every call, so a changed setting
        // applies to the next use. Each value is passed unchanged as the raise amount and also
        // shown in the success message.
        var eAB = EnhancedConfigSetup.enhancedAxesBonus.Value;
        var eBB = EnhancedConfigSetup.enhancedBlockingBonus.Value;
        var eBMB = EnhancedConfigSetup.enhancedBloodMagicBonus.Value;
        var eBOB = EnhancedConfigSetup.enhancedBowsBonus.Value;
        var eCB = EnhancedConfigSetup.enhancedClubsBonus.Value;
        var eXB = EnhancedConfigSetup.enhancedCrossbowsBonus.Value;
        var eEMB = EnhancedConfigSetup.enhancedElementalMagicBonus.Value;
        // eFB holds enhancedFistBonus but is applied to the Unarmed skill, in the Greydwarf and
        // Fenring cases.
        var eFB = EnhancedConfigSetup.enhancedFistBonus.Value;
        var eFishB = EnhancedConfigSetup.enhancedFishingBonus.Value;
        var eJB = EnhancedConfigSetup.enhancedJumpBonus.Value;
        var eKB = EnhancedConfigSetup.enhancedKnivesBonus.Value;
        // eMB holds the pickaxe bonus and is used only by the SGolem case.
        var eMB = EnhancedConfigSetup.enhancedPickaxesBonus.Value;
        var eRB = EnhancedConfigSetup.enhancedRidingBonus.Value;
        var eRUB = EnhancedConfigSetup.enhancedRunBonus.Value;
        var ePB = EnhancedConfigSetup.enhancedPolearmsBonus.Value;
        var eSB = EnhancedConfigSetup.enhancedSneakBonus.Value;
        var eSEB = EnhancedConfigSetup.enhancedSpearsBonus.Value;
        var eSWB = EnhancedConfigSetup.enhancedSwimBonus.Value;
        var eSWOB = EnhancedConfigSetup.enhancedSwordsBonus.Value;
        // All twenty values are read even though at most one is used per call, since only one case
        // can match.
        var eWB = EnhancedConfigSetup.enhancedWoodcuttingBonus.Value;

        // The null-conditional makes the switch value null when item is null, and null matches
        // none of the string cases, so the method ends silently. There is no default branch, so
        // unrecognised prefab names are ignored the same way. Matching is an exact, case-sensitive
        // string comparison on the drop prefab's name, not on any display name.
        switch (item?.m_dropPrefab.name)
        {
            // Draugr trophies raise Axes by eAB. The Dvergr case later in the switch repeats this
            // exact pairing, so both trophies follow one setting.
            case "BTB_EnhancedTrophy_Draugr":
                // A null axesSkill means the skill table has no Axes record, so the trophy is kept
                // and only the hint is shown.
                if (axesSkill == null)
                {
                    // The not-learned hint is centre-screen and identical for every skill, so it
                    // does not say which skill is missing.
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet.</size>");
                    // Breaking here leaves the item, the skill table and the animation untouched.
                    break;
                }

                // Refusal is decided on the level before any raise. At level 95 with eAB of 10
                // this check passes, the full 10 is requested and the message reports +10,
                // whatever level the game ends at.
                if (axesSkill.m_level >= 100)
                {
                    // This refusal names the skill in red before the fixed text, so the player
                    // reads Axes Skill is already at max level.
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{axesSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                    break;
                }

                // CheatRaiseSkill takes the skill by name, so the enum value is turned into its
                // member name, Axes here. The same false third argument is passed in every case.
                humanoid.GetSkills().CheatRaiseSkill(axesSkill.m_info.m_skill.ToString(), eAB, false);
                // The hud line shows the configured amount, not a measured change. With eAB at 5
                // the player reads Axes Skill level increased by +5, with the skill part in red at
                // size 28.
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{axesSkill.m_info.m_skill} Skill</color> level increased by +{eAB}</size>");
                // Removal comes only after both refusal checks have passed, so a rejected trophy
                // is never lost. One unit is taken, so a stack of three leaves two.
                inventory.RemoveOneItem(item);
                // Consume effects spawn at the humanoid's current position with identity rotation.
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                // The eat trigger is set after removal, so the animation only plays for a trophy
                // that was actually consumed.
                zSyncAnimation.SetTrigger("eat");

                break;

            // Blob trophies raise Blocking by eBB, and Growth further down shares this skill and
            // amount.
            case "BTB_EnhancedTrophy_Blob":
                if (blockingSkill == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet.</size>");
                    break;
                }

                // The max-level refusal, like the not-learned one, leaves the inventory untouched
                // and spends no trophy.
                if (blockingSkill.m_level >= 100)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{blockingSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                    break;
                }

                // This method applies no cap before the call. With Blocking at 98 and eBB of 5,
                // the requested raise is still 5.
                humanoid.GetSkills().CheatRaiseSkill(blockingSkill.m_info.m_skill.ToString(), eBB, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{blockingSkill.m_info.m_skill} Skill</color> level increased by +{eBB}</size>");
                // Every success path costs exactly one item, whatever the size of the bonus.
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");

                break;

            // SkeletonPoison trophies raise BloodMagic by eBMB, and Cultist is the second trophy
            // for this skill.
            case "BTB_EnhancedTrophy_SkeletonPoison":
                // Only a missing dictionary entry counts as not learned. An entry that is present
                // at level 0 passes and gets the full bonus.
                if (bloodMagicSkill == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet.</size>");
                    break;
                }

                if (bloodMagicSkill.m_level >= 100)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{bloodMagicSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                    break;
                }

                // m_info.m_skill is the entry's stored skill type, and its ToString gives
                // BloodMagic, the enum member's name.
                humanoid.GetSkills().CheatRaiseSkill(bloodMagicSkill.m_info.m_skill.ToString(), eBMB, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{bloodMagicSkill.m_info.m_skill} Skill</color> level increased by +{eBMB}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                // Effects and animation are reached only on success, because both refusal branches
                // break before them.
                zSyncAnimation.SetTrigger("eat");

                break;

            // DraugrElite trophies raise Bows by eBOB, and Hatchling shares the pairing.
            case "BTB_EnhancedTrophy_DraugrElite":
                if (bowsSkill == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet.</size>");
                    break;
                }

                // The test is >= 100, so a level of exactly 100 is refused along with any higher
                // level.
                if (bowsSkill.m_level >= 100)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{bowsSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                    break;
                }

                // With Bows at 40 and eBOB of 10, the call asks for 10 more and the line below
                // reports +10.
                humanoid.GetSkills().CheatRaiseSkill(bowsSkill.m_info.m_skill.ToString(), eBOB, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{bowsSkill.m_info.m_skill} Skill</color> level increased by +{eBOB}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");

                break;

            // GreydwarfBrute trophies raise Clubs by eCB, and GoblinBrute later does the same.
            case "BTB_EnhancedTrophy_GreydwarfBrute":
                // clubSkill is the value fetched at the top, and no second lookup is made. The
                // check therefore reflects the skill table as it was when Init began.
                if (clubSkill == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet.</size>");
                    break;
                }

                if (clubSkill.m_level >= 100)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{clubSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                    break;
                }

                // A zero eCB still takes this path: the raise asks for 0, the message reads +0 and
                // one trophy is removed.
                humanoid.GetSkills().CheatRaiseSkill(clubSkill.m_info.m_skill.ToString(), eCB, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{clubSkill.m_info.m_skill} Skill</color> level increased by +{eCB}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");

                break;

            // Wraith trophies raise Crossbows by eXB, and Deathsquito shares the pairing.
            case "BTB_EnhancedTrophy_Wraith":
                if (crossbowsSkill == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet.</size>");
                    break;
                }

                // Because crossbowsSkill was null-checked just above, reading m_level here always
                // has an entry to read.
                if (crossbowsSkill.m_level >= 100)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{crossbowsSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                    break;
                }

                // eXB is not range-checked here. A negative setting is passed through as it is and
                // shown after the plus sign, as in +-5.
                humanoid.GetSkills().CheatRaiseSkill(crossbowsSkill.m_info.m_skill.ToString(), eXB, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{crossbowsSkill.m_info.m_skill} Skill</color> level increased by +{eXB}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");

                break;

            // Surtling trophies raise ElementalMagic by eEMB, and GoblinShaman uses the same skill
            // and amount.
            case "BTB_EnhancedTrophy_Surtling":
                if (elemMagicSkill == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet.</size>");
                    break;
                }

                if (elemMagicSkill.m_level >= 100)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{elemMagicSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                    break;
                }

                // The raise runs before the message and the removal, so if it throws, neither the
                // hud line nor the item loss happens.
                humanoid.GetSkills().CheatRaiseSkill(elemMagicSkill.m_info.m_skill.ToString(), eEMB, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{elemMagicSkill.m_info.m_skill} Skill</color> level increased by +{eEMB}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");

                break;

            // Greydwarf trophies raise Unarmed by eFB, which holds enhancedFistBonus, and Fenring
            // uses the same pair.
            case "BTB_EnhancedTrophy_Greydwarf":
                if (unarmedSkill == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet.</size>");
                    break;
                }

                if (unarmedSkill.m_level >= 100)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{unarmedSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                    break;
                }

                // The displayed skill name comes from the skill type, so the hud says Unarmed even
                // though the amount comes from enhancedFistBonus.
                humanoid.GetSkills().CheatRaiseSkill(unarmedSkill.m_info.m_skill.ToString(), eFB, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{unarmedSkill.m_info.m_skill} Skill</color> level increased by +{eFB}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");

                break;

            // Leech is the only trophy in this switch that raises Fishing, and it uses eFishB.
            case "BTB_EnhancedTrophy_Leech":
                if (fishingSkill == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet.</size>");
                    break;
                }

                // A Fishing entry at 100 blocks every Leech trophy, and with no second trophy for
                // this skill there is no other way to use the bonus here.
                if (fishingSkill.m_level >= 100)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{fishingSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                    break;
                }

                // Only this line applies eFishB, so changing that setting affects Leech trophies
                // alone.
                humanoid.GetSkills().CheatRaiseSkill(fishingSkill.m_info.m_skill.ToString(), eFishB, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{fishingSkill.m_info.m_skill} Skill</color> level increased by +{eFishB}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");

                break;

            // Ulv is the only trophy here for Jump, and it raises Jump by eJB.
            case "BTB_EnhancedTrophy_Ulv":
                if (jumpSkill == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet.</size>");
                    break;
                }

                if (jumpSkill.m_level >= 100)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{jumpSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                    break;
                }

                // Each use applies the bonus once, and a second Ulv trophy runs the whole method
                // again with a fresh skill read. Two uses at eJB of 5 give +5 twice, until a check
                // finds the level at 100 or more.
                humanoid.GetSkills().CheatRaiseSkill(jumpSkill.m_info.m_skill.ToString(), eJB, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{jumpSkill.m_info.m_skill} Skill</color> level increased by +{eJB}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");

                break;

            // Deer trophies raise Knives by eKB, and Wolf is the second trophy for Knives.
            case "BTB_EnhancedTrophy_Deer":
                if (knivesSkill == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet.</size>");
                    break;
                }

                if (knivesSkill.m_level >= 100)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{knivesSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                    break;
                }

                humanoid.GetSkills().CheatRaiseSkill(knivesSkill.m_info.m_skill.ToString(), eKB, false);
                // The amount shown and the amount requested come from the same variable, so the
                // message always matches what was asked for.
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{knivesSkill.m_info.m_skill} Skill</color> level increased by +{eKB}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");

                break;

            // SGolem is the sole trophy for Pickaxes, and it takes the amount from eMB.
            case "BTB_EnhancedTrophy_SGolem":
                if (pickaxeSkill == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet.</size>");
                    break;
                }

                // At level 100 or higher the trophy stays in the inventory, and the red text names
                // Pickaxes.
                if (pickaxeSkill.m_level >= 100)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{pickaxeSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                    break;
                }

                humanoid.GetSkills().CheatRaiseSkill(pickaxeSkill.m_info.m_skill.ToString(), eMB, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{pickaxeSkill.m_info.m_skill} Skill</color> level increased by +{eMB}</size>");
                // The matched item object itself is passed to RemoveOneItem, not its prefab name.
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");

                break;

            // Lox is the only trophy for Ride. The entry comes from ridingSkill and the amount
            // from eRB.
            case "BTB_EnhancedTrophy_Lox":
                if (ridingSkill == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet.</size>");
                    break;
                }

                if (ridingSkill.m_level >= 100)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{ridingSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                    break;
                }

                // The name passed for this skill is Ride, the enum member the entry was looked up
                // by at the top.
                humanoid.GetSkills().CheatRaiseSkill(ridingSkill.m_info.m_skill.ToString(), eRB, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{ridingSkill.m_info.m_skill} Skill</color> level increased by +{eRB}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");

                break;

            // Hare trophies raise Run by eRUB, and Gjall shares this pairing.
            case "BTB_EnhancedTrophy_Hare":
                if (runSkill == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet.</size>");
                    break;
                }

                // The level checked is the Run entry read when Init started, and nothing earlier
                // in this call changes it.
                if (runSkill.m_level >= 100)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{runSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                    break;
                }

                humanoid.GetSkills().CheatRaiseSkill(runSkill.m_info.m_skill.ToString(), eRUB, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{runSkill.m_info.m_skill} Skill</color> level increased by +{eRUB}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");

                break;

            // DraugrFem trophies raise Polearms by ePB, and SeekerBrute is the other trophy for
            // it.
            case "BTB_EnhancedTrophy_DraugrFem":
                if (polearmsSkill == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet.</size>");
                    break;
                }

                if (polearmsSkill.m_level >= 100)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{polearmsSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                    break;
                }

                humanoid.GetSkills().CheatRaiseSkill(polearmsSkill.m_info.m_skill.ToString(), ePB, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{polearmsSkill.m_info.m_skill} Skill</color> level increased by +{ePB}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");

                break;

            // Boar trophies raise Sneak by eSB, and Tick later uses the same skill and amount.
            case "BTB_EnhancedTrophy_Boar":
                if (sneakSkill == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet.</size>");
                    break;
                }

                if (sneakSkill.m_level >= 100)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{sneakSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                    break;
                }

                humanoid.GetSkills().CheatRaiseSkill(sneakSkill.m_info.m_skill.ToString(), eSB, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{sneakSkill.m_info.m_skill} Skill</color> level increased by +{eSB}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");

                break;

            // GreydwarfShaman trophies raise Spears by eSEB, and Seeker repeats the pairing.
            case "BTB_EnhancedTrophy_GreydwarfShaman":
                if (spearsSkill == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet.</size>");
                    break;
                }

                if (spearsSkill.m_level >= 100)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{spearsSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                    break;
                }

                humanoid.GetSkills().CheatRaiseSkill(spearsSkill.m_info.m_skill.ToString(), eSEB, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{spearsSkill.m_info.m_skill} Skills</color> level increased by +{eSEB}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");

                break;

            // Neck trophies raise Swim by eSWB, and Serpent is the second trophy for Swim.
            case "BTB_EnhancedTrophy_Neck":
                if (swimSkill == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet.</size>");
                    break;
                }

                if (swimSkill.m_level >= 100)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{swimSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                    break;
                }

                humanoid.GetSkills().CheatRaiseSkill(swimSkill.m_info.m_skill.ToString(), eSWB, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{swimSkill.m_info.m_skill} Skill</color> level increased by +{eSWB}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");

                break;

            // Skeleton trophies raise Swords by eSWOB, and Goblin shares the pairing.
            case "BTB_EnhancedTrophy_Skeleton":
                if (swordSkill == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet.</size>");
                    break;
                }

                if (swordSkill.m_level >= 100)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{swordSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                    break;
                }

                humanoid.GetSkills().CheatRaiseSkill(swordSkill.m_info.m_skill.ToString(), eSWOB, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{swordSkill.m_info.m_skill} Skill</color> level increased by +{eSWOB}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");

                break;

            // FrostTroll trophies raise WoodCutting, held in chopSkill, by eWB, and Abomination is
            // the second trophy for it.
            case "BTB_EnhancedTrophy_FrostTroll":
                if (chopSkill == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet.</size>");
                    break;
                }

                if (chopSkill.m_level >= 100)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{chopSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                    break;
                }

                humanoid.GetSkills().CheatRaiseSkill(chopSkill.m_info.m_skill.ToString(), eWB, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{chopSkill.m_info.m_skill} Skill</color> level increased by +{eWB}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");

                break;

            // This case repeats the Draugr case for another trophy, with the same Axes entry and
            // the same eAB. Every case from here down reuses a skill already served above, so a
            // change to one of these pairings may have to be made in two places.
            case "BTB_EnhancedTrophy_Dvergr":
                if (axesSkill == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet.</size>");
                    break;
                }

                // Both Axes trophies test this one entry, so once Axes is at 100, neither Draugr
                // nor Dvergr trophies can be used and both stay in the inventory.
                if (axesSkill.m_level >= 100)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{axesSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                    break;
                }

                humanoid.GetSkills().CheatRaiseSkill(axesSkill.m_info.m_skill.ToString(), eAB, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{axesSkill.m_info.m_skill} Skill</color> level increased by +{eAB}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");

                break;

            // Growth trophies give the same Blocking raise of eBB as Blob.
            case "BTB_EnhancedTrophy_Growth":
                if (blockingSkill == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet.</size>");
                    break;
                }

                if (blockingSkill.m_level >= 100)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{blockingSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                    break;
                }

                humanoid.GetSkills().CheatRaiseSkill(blockingSkill.m_info.m_skill.ToString(), eBB, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{blockingSkill.m_info.m_skill} Skill</color> level increased by +{eBB}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");

                break;

            // Cultist trophies give the same BloodMagic raise of eBMB as SkeletonPoison.
            case "BTB_EnhancedTrophy_Cultist":
                // This null comes from the same single lookup the SkeletonPoison case tests, so
                // for an unlearned skill both trophies are refused together.
                if (bloodMagicSkill == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet.</size>");
                    break;
                }

                if (bloodMagicSkill.m_level >= 100)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{bloodMagicSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                    break;
                }

                humanoid.GetSkills().CheatRaiseSkill(bloodMagicSkill.m_info.m_skill.ToString(), eBMB, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{bloodMagicSkill.m_info.m_skill} Skill</color> level increased by +{eBMB}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");

                break;

            // Hatchling trophies raise Bows by eBOB, as DraugrElite trophies do.
            case "BTB_EnhancedTrophy_Hatchling":
                if (bowsSkill == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet.</size>");
                    break;
                }

                if (bowsSkill.m_level >= 100)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{bowsSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                    break;
                }

                humanoid.GetSkills().CheatRaiseSkill(bowsSkill.m_info.m_skill.ToString(), eBOB, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{bowsSkill.m_info.m_skill} Skill</color> level increased by +{eBOB}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");

                break;

            // GoblinBrute trophies raise Clubs by eCB, matching GreydwarfBrute.
            case "BTB_EnhancedTrophy_GoblinBrute":
                if (clubSkill == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet.</size>");
                    break;
                }

                if (clubSkill.m_level >= 100)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{clubSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                    break;
                }

                humanoid.GetSkills().CheatRaiseSkill(clubSkill.m_info.m_skill.ToString(), eCB, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{clubSkill.m_info.m_skill} Skill</color> level increased by +{eCB}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");

                break;

            // Deathsquito trophies raise Crossbows by eXB, matching Wraith.
            case "BTB_EnhancedTrophy_Deathsquito":
                if (crossbowsSkill == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet.</size>");
                    break;
                }

                if (crossbowsSkill.m_level >= 100)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{crossbowsSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                    break;
                }

                humanoid.GetSkills().CheatRaiseSkill(crossbowsSkill.m_info.m_skill.ToString(), eXB, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{crossbowsSkill.m_info.m_skill} Skill</color> level increased by +{eXB}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");

                break;

            // GoblinShaman trophies raise ElementalMagic by eEMB, matching Surtling.
            case "BTB_EnhancedTrophy_GoblinShaman":
                if (elemMagicSkill == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet.</size>");
                    break;
                }

                if (elemMagicSkill.m_level >= 100)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{elemMagicSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                    break;
                }

                humanoid.GetSkills().CheatRaiseSkill(elemMagicSkill.m_info.m_skill.ToString(), eEMB, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{elemMagicSkill.m_info.m_skill} Skill</color> level increased by +{eEMB}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");

                break;

            // Fenring trophies raise Unarmed by eFB, matching Greydwarf.
            case "BTB_EnhancedTrophy_Fenring":
                if (unarmedSkill == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet.</size>");
                    break;
                }

                if (unarmedSkill.m_level >= 100)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{unarmedSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                    break;
                }

                // Because eFB is reused, Greydwarf and Fenring trophies give identical Unarmed
                // gains.
                humanoid.GetSkills().CheatRaiseSkill(unarmedSkill.m_info.m_skill.ToString(), eFB, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{unarmedSkill.m_info.m_skill} Skill</color> level increased by +{eFB}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");

                break;

            // Wolf trophies raise Knives by eKB, matching Deer.
            case "BTB_EnhancedTrophy_Wolf":
                if (knivesSkill == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet.</size>");
                    break;
                }

                // With Knives at 99 and eKB of 3, this check passes at 99 and the full 3 is
                // requested.
                if (knivesSkill.m_level >= 100)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{knivesSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                    break;
                }

                humanoid.GetSkills().CheatRaiseSkill(knivesSkill.m_info.m_skill.ToString(), eKB, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{knivesSkill.m_info.m_skill} Skill</color> level increased by +{eKB}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");

                break;

            // Gjall trophies raise Run by eRUB, matching Hare.
            case "BTB_EnhancedTrophy_Gjall":
                // A player with no Run entry sees the same unlearned hint for both Hare and Gjall,
                // and keeps both trophies.
                if (runSkill == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet.</size>");
                    break;
                }

                if (runSkill.m_level >= 100)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{runSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                    break;
                }

                humanoid.GetSkills().CheatRaiseSkill(runSkill.m_info.m_skill.ToString(), eRUB, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{runSkill.m_info.m_skill} Skill</color> level increased by +{eRUB}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");

                break;

            // SeekerBrute trophies raise Polearms by ePB, matching DraugrFem.
            case "BTB_EnhancedTrophy_SeekerBrute":
                if (polearmsSkill == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet.</size>");
                    break;
                }

                if (polearmsSkill.m_level >= 100)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{polearmsSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                    break;
                }

                humanoid.GetSkills().CheatRaiseSkill(polearmsSkill.m_info.m_skill.ToString(), ePB, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{polearmsSkill.m_info.m_skill} Skills</color> level increased by +{ePB}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");

                break;

            // Tick trophies raise Sneak by eSB, matching Boar.
            case "BTB_EnhancedTrophy_Tick":
                if (sneakSkill == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet.</size>");
                    break;
                }

                // Sneak at 100 or more makes both Boar and Tick trophies unusable, and they remain
                // in the inventory.
                if (sneakSkill.m_level >= 100)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{sneakSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                    break;
                }

                humanoid.GetSkills().CheatRaiseSkill(sneakSkill.m_info.m_skill.ToString(), eSB, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{sneakSkill.m_info.m_skill} Skills</color> level increased by +{eSB}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");

                break;

            // Seeker trophies raise Spears by eSEB, matching GreydwarfShaman.
            case "BTB_EnhancedTrophy_Seeker":
                if (spearsSkill == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet.</size>");
                    break;
                }

                if (spearsSkill.m_level >= 100)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{spearsSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                    break;
                }

                humanoid.GetSkills().CheatRaiseSkill(spearsSkill.m_info.m_skill.ToString(), eSEB, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{spearsSkill.m_info.m_skill} Skill</color> level increased by +{eSEB}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");

                break;

            // Serpent trophies raise Swim by eSWB, matching Neck.
            case "BTB_EnhancedTrophy_Serpent":
                if (swimSkill == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet.</size>");
                    break;
                }

                if (swimSkill.m_level >= 100)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{swimSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                    break;
                }

                humanoid.GetSkills().CheatRaiseSkill(swimSkill.m_info.m_skill.ToString(), eSWB, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{swimSkill.m_info.m_skill} Skill</color> level increased by +{eSWB}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");

                break;

            // Goblin trophies raise Swords by eSWOB, matching Skeleton.
            case "BTB_EnhancedTrophy_Goblin":
                if (swordSkill == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet.</size>");
                    break;
                }

                if (swordSkill.m_level >= 100)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{swordSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                    break;
                }

                humanoid.GetSkills().CheatRaiseSkill(swordSkill.m_info.m_skill.ToString(), eSWOB, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{swordSkill.m_info.m_skill} Skill</color> level increased by +{eSWOB}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");

                break;

            // Abomination trophies raise WoodCutting by eWB, matching FrostTroll. This is the last
            // trophy name the switch recognises.
            case "BTB_EnhancedTrophy_Abomination":
                if (chopSkill == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        "<size=28>You haven't learned the skill yet.</size>");
                    break;
                }

                if (chopSkill.m_level >= 100)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                        $"<size=28><color=red>{chopSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>");
                    break;
                }

                // Abomination and FrostTroll differ only in the prefab name matched, and the
                // raise, message, removal, effects and trigger run in the same order as in every
                // other case.
                humanoid.GetSkills().CheatRaiseSkill(chopSkill.m_info.m_skill.ToString(), eWB, false);
                MessageHud.instance.ShowMessage(MessageHud.MessageType.Center,
                    $"<size=28><color=red>{chopSkill.m_info.m_skill} Skill</color> level increased by +{eWB}</size>");
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity);
                zSyncAnimation.SetTrigger("eat");

                // After this break, control leaves the switch and Init returns. A new trophy needs
                // its own case, and if it targets a skill not listed, a lookup and a bonus read
                // must also be added at the top.
                break;
        }
    }
}
