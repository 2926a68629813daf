/*
 * Uses a supreme trophy item to raise one of the humanoid's skills by a configured amount. The
 * name of the item's drop prefab selects a case. Each case finds the skill record it targets and
 * refuses with a centred message if the record is missing or already at 100 or more. Otherwise it
 * raises the skill, shows the gain, removes one item, plays the consume effects and sets the eat
 * animation trigger. The later cases test a TBuffsPlugin flag: when it is set they target a custom
 * skill found by a hashed name, and otherwise they fall back to a built-in skill that an earlier
 * case also raises.
 */
using System;
using BepInEx.Configuration;
using static TrophyBuffs.TBuffs.ConfigData.SupremeSetup;
using UnityEngine;

namespace TrophyBuffs.TBuffs.Functions;

/// <summary>
/// Declared abstract and holding only a static method, so it cannot be instantiated directly and
/// callers go straight to Init. It keeps no fields. Each call therefore works from the humanoid's
/// skill table and the settings as they are at that moment, and nothing carries over from one use
/// to the next.
/// </summary>
internal abstract class UseSupremeTrophy
{
    /// <summary>
    /// Handles one use of a trophy. The humanoid supplies the skill table, the consume effects and
    /// the position they play at. One item is removed from inventory. The drop prefab name of item
    /// selects the skill, and zSyncAnimation receives the eat trigger. A call either raises exactly
    /// one skill and consumes exactly one item, or it returns with skills and inventory unchanged,
    /// in most cases after showing a refusal message.
    /// </summary>
    public static void Init(Humanoid humanoid, Inventory inventory, ItemDrop.ItemData item, ZSyncAnimation zSyncAnimation)
    {
        // Every built-in skill record is fetched before the item is inspected, even though a call
        // raises at most one of them. Dictionary.TryGetValue sets the out variable to null when no
        // record exists for that key. The null checks in the cases below rely on this: a null
        // record is treated as a skill not yet learned. GetSkills() is called again for each
        // lookup rather than stored in a local.
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Axes, out var axesSkill);
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Blocking, out var blockingSkill);
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.BloodMagic, out var bloodMagicSkill);
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Bows, out var bowsSkill);
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Clubs, out var clubsSkill);
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Crossbows, out var crossbowsSkill);
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.ElementalMagic, out var elementalMagicSkill);
        // The skill type is Unarmed, but its amount comes from the setting named Fist further
        // down. Both the Greydwarf case and the Fenring fallback raise this record.
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Unarmed, out var unarmedSkill);
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Fishing, out var fishingSkill);
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Jump, out var jumpSkill);
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Knives, out var knivesSkill);
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Pickaxes, out var pickaxesSkill);
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Ride, out var rideSkill);
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Polearms, out var polearmsSkill);
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Run, out var runSkill);
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Sneak, out var sneakSkill);
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Spears, out var spearsSkill);
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Swim, out var swimSkill);
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.Swords, out var swordsSkill);
        // No case label targets WoodCutting directly. This record is used only by the FrostTroll
        // and Abomination cases, and only when the lumberjacking flag is clear.
        humanoid.GetSkills().m_skillData.TryGetValue(Skills.SkillType.WoodCutting, out var woodcuttingSkill);

        // The bonus amounts for built-in skills are read from the statically imported SupremeSetup
        // members on every call, so this class caches nothing between uses. Amounts for custom
        // skills are not read here; each is read inside its own branch, just before the raise.
        var supremeAxesBonus = SupremeAxesBonus.Value;
        var supremeBlockingBonus = SupremeBlockingBonus.Value;
        var supremeBloodMagicBonus = SupremeBloodMagicBonus.Value;
        var supremeBowsBonus = SupremeBowsBonus.Value;
        var supremeClubsBonus = SupremeClubsBonus.Value;
        var supremeCrossbowsBonus = SupremeCrossbowsBonus.Value;
        var supremeElementalMagicBonus = SupremeElementalMagicBonus.Value;
        // Paired with the Unarmed skill in two places, so changing this setting changes what both
        // the Greydwarf and Fenring trophies give when the farming flag is clear.
        var supremeFistBonus = SupremeFistBonus.Value;
        var supremeFishingBonus = SupremeFishingBonus.Value;
        var supremeJumpBonus = SupremeJumpBonus.Value;
        var supremeKnivesBonus = SupremeKnivesBonus.Value;
        var supremePickaxesBonus = SupremePickaxesBonus.Value;
        // The setting is named Riding while the skill type is Ride. The Lox case is the only place
        // this pair is used.
        var supremeRidingBonus = SupremeRidingBonus.Value;
        var supremeRunBonus = SupremeRunBonus.Value;
        var supremePolearmsBonus = SupremePolearmsBonus.Value;
        var supremeSneakBonus = SupremeSneakBonus.Value;
        var supremeSpearsBonus = SupremeSpearsBonus.Value;
        var supremeSwimBonus = SupremeSwimBonus.Value;
        var supremeSwordsBonus = SupremeSwordsBonus.Value;
        // Also the amount for the custom Lumberjacking skill in both of its branches. The shown
        // code has no separate Lumberjacking setting, so one value drives both skills.
        var supremeWoodcuttingBonus = SupremeWoodcuttingBonus.Value;

        // The null-conditional operator guards only item. A null item makes prefabName null, and a
        // switch on a null string matches no case label, so control reaches default and nothing is
        // consumed.
        var prefabName = item?.m_dropPrefab.name;
        // Case labels are exact, case-sensitive matches on the prefab name. Every matched case
        // runs in the same order: presence check, level check, raise and message, then consume.
        // Each refusal returns from Init before the consume steps, so the trophy stays in the
        // inventory and the attempt can be repeated later.
        switch (prefabName)
        {
            // The Draugr trophy raises Axes. The Dvergr case falls back to the same Axes record
            // and the same setting when the cooking flag is clear, so two different trophies can
            // feed this skill.
            case "BTB_SupremeTrophy_Draugr":
                // A null record means the lookup at the top found no Axes entry. The message shown
                // names no skill, so the wording is the same for every case.
                if (axesSkill == null)
                {
                    // A centred rich-text message, with the size tag setting the font size. The
                    // return is what keeps the trophy: without it, control would skip the level
                    // check and fall through to the removal below even though no skill was raised.
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>", 0, null);
                    return;
                }
                else
                {
                    // Threshold check. A record at 99 passes and is raised, while a record at 100
                    // or more is refused and the trophy kept. Only the level before the raise is
                    // compared, so with a bonus of 10 a level of 95 is still raised. Nothing in
                    // this method limits the result to 100.
                    if (axesSkill.m_level >= 100)
                    {
                        // The SkillType value is interpolated into the text, so a built-in skill
                        // appears under its enum member name, here Axes, coloured red.
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>{axesSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>", 0, null);
                        return;
                    }
                    else
                    {
                        // The skill is raised by name. The SkillType member name from the record's
                        // info is converted to a string and passed with the configured Axes
                        // amount.
                        humanoid.GetSkills().CheatRaiseSkill(axesSkill.m_info.m_skill.ToString(), supremeAxesBonus, false);
                        // Reports the configured amount, not the resulting level. For example, a
                        // bonus of 5 reads +5 whatever level the skill ends up at.
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>{axesSkill.m_info.m_skill} Skill</color> level increased by +{supremeAxesBonus}</size>", 0, null);
                    }
                    
                }
                // Reached only after a successful raise, because both refusals above return. One
                // of the item is removed first. The item reference was already used for the prefab
                // name, so the remaining steps do not depend on it still being in the inventory.
                inventory.RemoveOneItem(item);
                // Plays the humanoid's own consume effects at its current position with identity
                // rotation and no parent.
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity, null, 1f, -1);
                // Fires the eat trigger so the use is animated like eating food.
                zSyncAnimation.SetTrigger("eat");
                // Every matched case ends in break after consuming; no case falls through into the
                // next.
                break;
            // The Blob trophy raises Blocking. The null check has no else around the rest, but its
            // return gives the same flow as the nested form used in the Draugr case. Growth falls
            // back to this skill when its flag is clear.
            case "BTB_SupremeTrophy_Blob":
                if (blockingSkill == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>", 0, null);
                    return;
                }
                // Reached only with a non-null record, because the block above returns on null.
                if (blockingSkill.m_level >= 100)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>{blockingSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>", 0, null);
                    return;
                }
                else
                {
                    // Uses the Blocking amount read at the top; the Growth fallback raises by the
                    // same value.
                    humanoid.GetSkills().CheatRaiseSkill(blockingSkill.m_info.m_skill.ToString(), supremeBlockingBonus, false);
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>{blockingSkill.m_info.m_skill} Skill</color> level increased by +{supremeBlockingBonus}</size>", 0, null);
                }
                // The same consume sequence as in the Draugr case, run only when the raise branch
                // above has executed.
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity, null, 1f, -1);
                zSyncAnimation.SetTrigger("eat");
                break;
            // The SkeletonPoison trophy raises BloodMagic. Cultist uses the same record and amount
            // when its jewelcrafting flag is clear.
            case "BTB_SupremeTrophy_SkeletonPoison":
                if (bloodMagicSkill == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>", 0, null);
                    return;
                }
                else
                {
                    // At 100 or more the trophy is refused; below that it is raised by the full
                    // configured amount.
                    if (bloodMagicSkill.m_level >= 100)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>{bloodMagicSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>", 0, null);
                        return;
                    }
                    else
                    {
                        // Raised by the BloodMagic amount read at the top, with the enum member
                        // name as the skill name.
                        humanoid.GetSkills().CheatRaiseSkill(bloodMagicSkill.m_info.m_skill.ToString(), supremeBloodMagicBonus, false);
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>{bloodMagicSkill.m_info.m_skill} Skill</color> level increased by +{supremeBloodMagicBonus}</size>", 0, null);
                    }
                    
                }
                // Consumption follows the raise; a refused BloodMagic attempt never reaches here.
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity, null, 1f, -1);
                zSyncAnimation.SetTrigger("eat");
                break;
            // The DraugrElite trophy raises Bows. The Hatchling case falls back to the same record
            // and setting when its mining flag is clear.
            case "BTB_SupremeTrophy_DraugrElite":
                if (bowsSkill == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>", 0, null);
                    return;
                }
                // The same 100 threshold as every other case, with the trophy left in place on
                // refusal.
                if (bowsSkill.m_level >= 100)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>{bowsSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>", 0, null);
                    return;
                }
                else
                {
                    // Raised by the Bows setting; the message shows that same amount with a plus
                    // sign.
                    humanoid.GetSkills().CheatRaiseSkill(bowsSkill.m_info.m_skill.ToString(), supremeBowsBonus, false);
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>{bowsSkill.m_info.m_skill} Skill</color> level increased by +{supremeBowsBonus}</size>", 0, null);
                }
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity, null, 1f, -1);
                zSyncAnimation.SetTrigger("eat");
                break;
            // The GreydwarfBrute trophy raises Clubs. GoblinBrute falls back to this skill when
            // its building flag is clear.
            case "BTB_SupremeTrophy_GreydwarfBrute":
                if (clubsSkill == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>", 0, null);
                    return;
                }
                // A Clubs record at 100 or more returns here, before the raise and before the item
                // is removed.
                if (clubsSkill.m_level >= 100)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>{clubsSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>", 0, null);
                    return;
                }
                else
                {
                    // Raised by the Clubs amount. For example, a setting of 3 and a level of 20
                    // asks for +3 and shows +3.
                    humanoid.GetSkills().CheatRaiseSkill(clubsSkill.m_info.m_skill.ToString(), supremeClubsBonus, false);
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>{clubsSkill.m_info.m_skill} Skill</color> level increased by +{supremeClubsBonus}</size>", 0, null);
                }
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity, null, 1f, -1);
                zSyncAnimation.SetTrigger("eat");
                break;
            // The Wraith trophy raises Crossbows. Deathsquito falls back to this skill when its
            // vitality flag is clear.
            case "BTB_SupremeTrophy_Wraith":
                if (crossbowsSkill == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>", 0, null);
                    return;
                }
                if (crossbowsSkill.m_level >= 100)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>{crossbowsSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>", 0, null);
                    return;
                }
                else
                {
                    // Raised by the Crossbows amount read at the top of the method.
                    humanoid.GetSkills().CheatRaiseSkill(crossbowsSkill.m_info.m_skill.ToString(), supremeCrossbowsBonus, false);
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>{crossbowsSkill.m_info.m_skill} Skill</color> level increased by +{supremeCrossbowsBonus}</size>", 0, null);
                }
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity, null, 1f, -1);
                zSyncAnimation.SetTrigger("eat");
                break;
            // The Surtling trophy raises ElementalMagic. GoblinShaman falls back to this skill
            // when its foraging flag is clear.
            case "BTB_SupremeTrophy_Surtling":
                if (elementalMagicSkill == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>", 0, null);
                    return;
                }
                else
                {
                    // Only a non-null ElementalMagic record reaches this threshold check.
                    if (elementalMagicSkill.m_level >= 100)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>{elementalMagicSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>", 0, null);
                        return;
                    }
                    else
                    {
                        // Raised by the ElementalMagic amount, which the GoblinShaman fallback
                        // shares.
                        humanoid.GetSkills().CheatRaiseSkill(elementalMagicSkill.m_info.m_skill.ToString(), supremeElementalMagicBonus, false);
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>{elementalMagicSkill.m_info.m_skill} Skill</color> level increased by +{supremeElementalMagicBonus}</size>", 0, null);
                    }
                    
                }
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity, null, 1f, -1);
                zSyncAnimation.SetTrigger("eat");
                break;
            // The Greydwarf trophy raises Unarmed using the Fist setting. The messages print the
            // enum name Unarmed, not Fist.
            case "BTB_SupremeTrophy_Greydwarf":
                if (unarmedSkill == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>", 0, null);
                    return;
                }
                else
                {
                    if (unarmedSkill.m_level >= 100)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>{unarmedSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>", 0, null);
                        return;
                    }
                    else
                    {
                        // The setting name differs from the skill type here. When changing the
                        // amount given for Unarmed, look for the Fist setting.
                        humanoid.GetSkills().CheatRaiseSkill(unarmedSkill.m_info.m_skill.ToString(), supremeFistBonus, false);
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>{unarmedSkill.m_info.m_skill} Skill</color> level increased by +{supremeFistBonus}</size>", 0, null);
                    }
                    
                }
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity, null, 1f, -1);
                zSyncAnimation.SetTrigger("eat");
                break;
            // The Leech trophy raises Fishing. No modded case falls back to Fishing, so this is
            // the only trophy that raises it.
            case "BTB_SupremeTrophy_Leech":
                if (fishingSkill == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>", 0, null);
                    return;
                }
                else
                {
                    // A Fishing record at 100 or more refuses the trophy with the skill name in
                    // red.
                    if (fishingSkill.m_level >= 100)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>{fishingSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>", 0, null);
                        return;
                    }
                    else
                    {
                        humanoid.GetSkills().CheatRaiseSkill(fishingSkill.m_info.m_skill.ToString(), supremeFishingBonus, false);
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>{fishingSkill.m_info.m_skill} Skill</color> level increased by +{supremeFishingBonus}</size>", 0, null);
                    }
                    
                }
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity, null, 1f, -1);
                zSyncAnimation.SetTrigger("eat");
                break;
            // The Ulv trophy raises Jump, another skill that only this case can raise.
            case "BTB_SupremeTrophy_Ulv":
                if (jumpSkill == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>", 0, null);
                    return;
                }
                else
                {
                    if (jumpSkill.m_level >= 100)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>{jumpSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>", 0, null);
                        return;
                    }
                    else
                    {
                        // Raised by the Jump amount and reported with that amount.
                        humanoid.GetSkills().CheatRaiseSkill(jumpSkill.m_info.m_skill.ToString(), supremeJumpBonus, false);
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>{jumpSkill.m_info.m_skill} Skill</color> level increased by +{supremeJumpBonus}</size>", 0, null);
                    }
                    
                }
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity, null, 1f, -1);
                zSyncAnimation.SetTrigger("eat");
                break;
            // The Deer trophy raises Knives. Wolf falls back to this skill when its ranching flag
            // is clear.
            case "BTB_SupremeTrophy_Deer":
                if (knivesSkill == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>", 0, null);
                    return;
                }
                else
                {
                    if (knivesSkill.m_level >= 100)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>{knivesSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>", 0, null);
                        return;
                    }
                    else
                    {
                        // Raised by the Knives amount, which the Wolf fallback also uses.
                        humanoid.GetSkills().CheatRaiseSkill(knivesSkill.m_info.m_skill.ToString(), supremeKnivesBonus, false);
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>{knivesSkill.m_info.m_skill} Skill</color> level increased by +{supremeKnivesBonus}</size>", 0, null);
                    }
                    
                }
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity, null, 1f, -1);
                zSyncAnimation.SetTrigger("eat");
                break;
            // The SGolem trophy raises Pickaxes; no other case targets Pickaxes.
            case "BTB_SupremeTrophy_SGolem":
                if (pickaxesSkill == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>", 0, null);
                    return;
                }
                else
                {
                    if (pickaxesSkill.m_level >= 100)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>{pickaxesSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>", 0, null);
                        return;
                    }
                    else
                    {
                        // Raised by the Pickaxes amount read at the top.
                        humanoid.GetSkills().CheatRaiseSkill(pickaxesSkill.m_info.m_skill.ToString(), supremePickaxesBonus, false);
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>{pickaxesSkill.m_info.m_skill} Skill</color> level increased by +{supremePickaxesBonus}</size>", 0, null);
                    }
                    
                }
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity, null, 1f, -1);
                zSyncAnimation.SetTrigger("eat");
                break;
            // The Lox trophy raises Ride by the Riding setting; no other case targets Ride.
            case "BTB_SupremeTrophy_Lox":
                if (rideSkill == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>", 0, null);
                    return;
                }
                else
                {
                    if (rideSkill.m_level >= 100)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>{rideSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>", 0, null);
                        return;
                    }
                    else
                    {
                        // The message prints the enum name Ride and the Riding amount.
                        humanoid.GetSkills().CheatRaiseSkill(rideSkill.m_info.m_skill.ToString(), supremeRidingBonus, false);
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>{rideSkill.m_info.m_skill} Skill</color> level increased by +{supremeRidingBonus}</size>", 0, null);
                    }
                    
                }
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity, null, 1f, -1);
                zSyncAnimation.SetTrigger("eat");
                break;
            // The Hare trophy raises Run. Gjall falls back to this skill when its climbing flag is
            // clear.
            case "BTB_SupremeTrophy_Hare":
                if (runSkill == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>", 0, null);
                    return;
                }
                else
                {
                    if (runSkill.m_level >= 100)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>{runSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>", 0, null);
                        return;
                    }
                    else
                    {
                        // Raised by the Run amount, which the Gjall fallback shares.
                        humanoid.GetSkills().CheatRaiseSkill(runSkill.m_info.m_skill.ToString(), supremeRunBonus, false);
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>{runSkill.m_info.m_skill} Skill</color> level increased by +{supremeRunBonus}</size>", 0, null);
                    }
                    
                }
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity, null, 1f, -1);
                zSyncAnimation.SetTrigger("eat");
                break;
            // The DraugrFem trophy raises Polearms. SeekerBrute falls back to this skill when its
            // pack horse flag is clear.
            case "BTB_SupremeTrophy_DraugrFem":
                if (polearmsSkill == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>", 0, null);
                    return;
                }
                else
                {
                    if (polearmsSkill.m_level >= 100)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>{polearmsSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>", 0, null);
                        return;
                    }
                    else
                    {
                        // Raised by the Polearms amount read at the top.
                        humanoid.GetSkills().CheatRaiseSkill(polearmsSkill.m_info.m_skill.ToString(), supremePolearmsBonus, false);
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>{polearmsSkill.m_info.m_skill} Skill</color> level increased by +{supremePolearmsBonus}</size>", 0, null);
                    }
                    
                }
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity, null, 1f, -1);
                zSyncAnimation.SetTrigger("eat");
                break;
            // The Boar trophy raises Sneak. Tick falls back to this skill when its tenacity flag
            // is clear.
            case "BTB_SupremeTrophy_Boar":
                if (sneakSkill == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>", 0, null);
                    return;
                }
                else
                {
                    if (sneakSkill.m_level >= 100)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>{sneakSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>", 0, null);
                        return;
                    }
                    else
                    {
                        // Raised by the Sneak amount, which the Tick fallback shares.
                        humanoid.GetSkills().CheatRaiseSkill(sneakSkill.m_info.m_skill.ToString(), supremeSneakBonus, false);
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>{sneakSkill.m_info.m_skill} Skill</color> level increased by +{supremeSneakBonus}</size>", 0, null);
                    }
                    
                }
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity, null, 1f, -1);
                zSyncAnimation.SetTrigger("eat");
                break;
            // The GreydwarfShaman trophy raises Spears. Seeker falls back to this skill when its
            // third eye flag is clear.
            case "BTB_SupremeTrophy_GreydwarfShaman":
                if (spearsSkill == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>", 0, null);
                    return;
                }
                else
                {
                    if (spearsSkill.m_level >= 100)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>{spearsSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>", 0, null);
                        return;
                    }
                    else
                    {
                        // Raised by the Spears amount read at the top.
                        humanoid.GetSkills().CheatRaiseSkill(spearsSkill.m_info.m_skill.ToString(), supremeSpearsBonus, false);
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>{spearsSkill.m_info.m_skill} Skill</color> level increased by +{supremeSpearsBonus}</size>", 0, null);
                    }

                }
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity, null, 1f, -1);
                zSyncAnimation.SetTrigger("eat");
                break;
            // The Neck trophy raises Swim. Serpent falls back to this skill when its sailing flag
            // is clear.
            case "BTB_SupremeTrophy_Neck":
                if (swimSkill == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>", 0, null);
                    return;
                }
                else
                {
                    if (swimSkill.m_level >= 100)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>{swimSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>", 0, null);
                        return;
                    }
                    else
                    {
                        // Raised by the Swim amount, which the Serpent fallback also uses.
                        humanoid.GetSkills().CheatRaiseSkill(swimSkill.m_info.m_skill.ToString(), supremeSwimBonus, false);
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>{swimSkill.m_info.m_skill} Skill</color> level increased by +{supremeSwimBonus}</size>", 0, null);
                    }

                }
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity, null, 1f, -1);
                zSyncAnimation.SetTrigger("eat");
                break;
            // The Skeleton trophy raises Swords, and Goblin falls back to this skill. This is the
            // last case that targets a built-in skill without testing a flag.
            case "BTB_SupremeTrophy_Skeleton":
                if (swordsSkill == null)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>", 0, null);
                    return;
                }
                if (swordsSkill.m_level >= 100)
                {
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>{swordsSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>", 0, null);
                    return;
                }
                else
                {
                    // Raised by the Swords amount read at the top.
                    humanoid.GetSkills().CheatRaiseSkill(swordsSkill.m_info.m_skill.ToString(), supremeSwordsBonus, false);
                    MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>{swordsSkill.m_info.m_skill} Skill</color> level increased by +{supremeSwordsBonus}</size>", 0, null);
                }
                // Consumption after the Swords raise, in the same order as every other case.
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity, null, 1f, -1);
                zSyncAnimation.SetTrigger("eat");
                break;

            // Modded
            case "BTB_SupremeTrophy_FrostTroll":
                // From here on, each case tests a TBuffsPlugin flag first. When the flag is set,
                // the trophy targets a custom skill and never falls back: a missing or maxed
                // custom record refuses the trophy even if the built-in skill could still be
                // raised. When the flag is clear, the case behaves exactly like the built-in case
                // for its fallback skill. FrostTroll and Abomination share the Lumberjacking and
                // WoodCutting pair.
                if (TBuffsPlugin.hasLumberjacking)
                {
                    // Custom skills have no named SkillType member, so the dictionary key is built
                    // from the skill name: its stable hash, passed through Math.Abs to make it
                    // non-negative, then cast to SkillType. If the table holds the record under
                    // any other key, this lookup yields null and the trophy is refused as
                    // unlearned.
                    humanoid.GetSkills().m_skillData.TryGetValue((Skills.SkillType)Math.Abs("Lumberjacking".GetStableHashCode()), out var lumberjackingSkill);
                    // A null record refuses the trophy with the generic message; the WoodCutting
                    // record is not consulted on this path.
                    if (lumberjackingSkill == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>", 0, null);
                        return;
                    }
                    // The custom record is held to the same 100 threshold as the built-in ones.
                    if (lumberjackingSkill.m_level >= 100)
                    {
                        // The skill name is written out literally. Converting a SkillType value
                        // that has no named member to a string would give digits rather than a
                        // readable name.
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>Lumberjacking</color> {"Skill is already at max level."}</size>", 0, null);
                        return;
                    }
                    else
                    {
                        // Raised by the literal name, for the same reason the message spells it
                        // out, and by the woodcutting amount. Changing that one setting therefore
                        // changes the bonus for both WoodCutting and Lumberjacking.
                        humanoid.GetSkills().CheatRaiseSkill("Lumberjacking", supremeWoodcuttingBonus, false);
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>Lumberjacking Skill</color> level increased by +{supremeWoodcuttingBonus}</size>", 0, null);
                    }
                }
                else
                {
                    // With the flag clear, the built-in WoodCutting record fetched at the top is
                    // used instead of the hashed lookup.
                    if (woodcuttingSkill == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>", 0, null);
                        return;
                    }
                    else
                    {
                        if (woodcuttingSkill.m_level >= 100)
                        {
                            MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>{woodcuttingSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>", 0, null);
                            return;
                        }
                        else
                        {
                            // Raised by the same setting as the Lumberjacking branch, so either
                            // path gives the same amount.
                            humanoid.GetSkills().CheatRaiseSkill(woodcuttingSkill.m_info.m_skill.ToString(), supremeWoodcuttingBonus, false);
                            MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>{woodcuttingSkill.m_info.m_skill} Skill</color> level increased by +{supremeWoodcuttingBonus}</size>", 0, null);
                        }

                    }
                }
                // Shared by both branches. Each branch reaches this point only after a raise,
                // since every refusal inside them returns.
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity, null, 1f, -1);
                zSyncAnimation.SetTrigger("eat");
                break;
            // The Dvergr trophy raises Cooking when the cooking flag is set, and otherwise Axes
            // with the same record and settings as the Draugr case.
            case "BTB_SupremeTrophy_Dvergr":
                if (TBuffsPlugin.hasCookingMod)
                {
                    // A hashed-name lookup, built the same way as in the FrostTroll case, here for
                    // Cooking.
                    humanoid.GetSkills().m_skillData.TryGetValue((Skills.SkillType)Math.Abs("Cooking".GetStableHashCode()), out var cookingSkill);
                    if (cookingSkill == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>", 0, null);
                        return;
                    }
                    // A Cooking record at 100 or more is refused even though an Axes raise might
                    // still be possible.
                    if (cookingSkill.m_level >= 100)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>Cooking</color> {"Skill is already at max level."}</size>", 0, null);
                        return;
                    }
                    else
                    {
                        // The cooking setting is read only on this path, so it is never touched
                        // when the flag is clear or the attempt is refused.
                        var supremeCookingBonus = SupremeCookingBonus.Value;
                        humanoid.GetSkills().CheatRaiseSkill("Cooking", supremeCookingBonus, false);
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>Cooking Skill</color> level increased by +{supremeCookingBonus}</size>", 0, null);
                    }
                }
                else
                {
                    // The fallback reuses the Axes record and amount fetched at the top. A
                    // humanoid with no Axes record is refused here.
                    if (axesSkill == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>", 0, null);
                        return;
                    }
                    else
                    {
                        if (axesSkill.m_level >= 100)
                        {
                            MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>{axesSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>", 0, null);
                            return;
                        }
                        else
                        {
                            humanoid.GetSkills().CheatRaiseSkill(axesSkill.m_info.m_skill.ToString(), supremeAxesBonus, false);
                            MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>{axesSkill.m_info.m_skill} Skill</color> level increased by +{supremeAxesBonus}</size>", 0, null);
                        }
                    }
                }
                // Consumes one item after either the Cooking raise or the Axes raise.
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity, null, 1f, -1);
                zSyncAnimation.SetTrigger("eat");
                break;
            // The Growth trophy raises FermenterSkill when its flag is set, and otherwise
            // Blocking.
            case "BTB_SupremeTrophy_Growth":
                if (TBuffsPlugin.hasFermenterSkillMod)
                {
                    // The key comes from the hash of the string FermenterSkill, the same string
                    // passed to CheatRaiseSkill and shown in both messages.
                    humanoid.GetSkills().m_skillData.TryGetValue((Skills.SkillType)Math.Abs("FermenterSkill".GetStableHashCode()), out var fermenterSkillSkill);
                    if (fermenterSkillSkill == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>", 0, null);
                        return;
                    }
                    if (fermenterSkillSkill.m_level >= 100)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>FermenterSkill</color> {"Skill is already at max level."}</size>", 0, null);
                        return;
                    }
                    else
                    {
                        // The amount comes from SupremeFermentingBonus, whose name differs from
                        // the skill name used elsewhere in this branch.
                        var supremeFermenterSkillBonus = SupremeFermentingBonus.Value;
                        humanoid.GetSkills().CheatRaiseSkill("FermenterSkill", supremeFermenterSkillBonus, false);
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>FermenterSkill Skill</color> level increased by +{supremeFermenterSkillBonus}</size>", 0, null);
                    }
                }
                else
                {
                    // Falls back to the Blocking record and amount, checked without an outer else
                    // as in the Blob case.
                    if (blockingSkill == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>", 0, null);
                        return;
                    }
                    if (blockingSkill.m_level >= 100)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>{blockingSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>", 0, null);
                        return;
                    }
                    else
                    {
                        humanoid.GetSkills().CheatRaiseSkill(blockingSkill.m_info.m_skill.ToString(), supremeBlockingBonus, false);
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>{blockingSkill.m_info.m_skill} Skill</color> level increased by +{supremeBlockingBonus}</size>", 0, null);
                    }
                }
                // Reached after either a FermenterSkill raise or a Blocking raise.
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity, null, 1f, -1);
                zSyncAnimation.SetTrigger("eat");
                break;
            // The Cultist trophy raises Jewelcrafting when its flag is set, and otherwise
            // BloodMagic.
            case "BTB_SupremeTrophy_Cultist":
                if (TBuffsPlugin.hasJewelcraftingMod)
                {
                    // A hashed-name lookup for Jewelcrafting. A null result refuses the trophy
                    // without trying BloodMagic.
                    humanoid.GetSkills().m_skillData.TryGetValue((Skills.SkillType)Math.Abs("Jewelcrafting".GetStableHashCode()), out var jewelcraftingSkill);
                    if (jewelcraftingSkill == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>", 0, null);
                        return;
                    }
                    if (jewelcraftingSkill.m_level >= 100)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>Jewelcrafting</color> {"Skill is already at max level."}</size>", 0, null);
                        return;
                    }
                    else
                    {
                        // The Jewelcrafting amount is read only at the moment of the raise. For
                        // example, a setting of 2 with a level of 50 asks for +2 and shows +2.
                        var supremeJewelcraftingBonus = SupremeJewelcraftingBonus.Value;
                        humanoid.GetSkills().CheatRaiseSkill("Jewelcrafting", supremeJewelcraftingBonus, false);
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>Jewelcrafting Skill</color> level increased by +{supremeJewelcraftingBonus}</size>", 0, null);
                    }
                }
                else
                {
                    // Falls back to BloodMagic, using the same record and amount as the
                    // SkeletonPoison case.
                    if (bloodMagicSkill == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>", 0, null);
                        return;
                    }
                    else
                    {
                        if (bloodMagicSkill.m_level >= 100)
                        {
                            MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>{bloodMagicSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>", 0, null);
                            return;
                        }
                        else
                        {
                            humanoid.GetSkills().CheatRaiseSkill(bloodMagicSkill.m_info.m_skill.ToString(), supremeBloodMagicBonus, false);
                            MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>{bloodMagicSkill.m_info.m_skill} Skill</color> level increased by +{supremeBloodMagicBonus}</size>", 0, null);
                        }
                    }
                }
                // Consumes one item after whichever branch raised a skill.
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity, null, 1f, -1);
                zSyncAnimation.SetTrigger("eat");
                break;
            // The Hatchling trophy raises Mining when its flag is set, and otherwise Bows.
            case "BTB_SupremeTrophy_Hatchling":
                if (TBuffsPlugin.hasMiningMod)
                {
                    // Looked up by the hash of Mining. With the flag set, a null result refuses
                    // the trophy rather than trying Bows.
                    humanoid.GetSkills().m_skillData.TryGetValue((Skills.SkillType)Math.Abs("Mining".GetStableHashCode()), out var miningSkill);
                    if (miningSkill == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>", 0, null);
                        return;
                    }
                    if (miningSkill.m_level >= 100)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>Mining</color> {"Skill is already at max level."}</size>", 0, null);
                        return;
                    }
                    else
                    {
                        // The Mining amount, read only on the raise path.
                        var supremeMiningBonus = SupremeMiningBonus.Value;
                        humanoid.GetSkills().CheatRaiseSkill("Mining", supremeMiningBonus, false);
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>Mining Skill</color> level increased by +{supremeMiningBonus}</size>", 0, null);
                    }
                }
                else
                {
                    // Falls back to the Bows record and amount shared with DraugrElite.
                    if (bowsSkill == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>", 0, null);
                        return;
                    }
                    if (bowsSkill.m_level >= 100)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>{bowsSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>", 0, null);
                        return;
                    }
                    else
                    {
                        humanoid.GetSkills().CheatRaiseSkill(bowsSkill.m_info.m_skill.ToString(), supremeBowsBonus, false);
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>{bowsSkill.m_info.m_skill} Skill</color> level increased by +{supremeBowsBonus}</size>", 0, null);
                    }
                }
                // One item is consumed after either a Mining or a Bows raise.
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity, null, 1f, -1);
                zSyncAnimation.SetTrigger("eat");
                break;
            // The GoblinBrute trophy raises Building when its flag is set, and otherwise Clubs.
            case "BTB_SupremeTrophy_GoblinBrute":
                if (TBuffsPlugin.hasBuildingMod)
                {
                    // A hashed-name lookup for Building; the literal name also appears in both
                    // messages and in the raise call.
                    humanoid.GetSkills().m_skillData.TryGetValue((Skills.SkillType)Math.Abs("Building".GetStableHashCode()), out var buildingSkill);
                    if (buildingSkill == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>", 0, null);
                        return;
                    }
                    if (buildingSkill.m_level >= 100)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>Building</color> {"Skill is already at max level."}</size>", 0, null);
                        return;
                    }
                    else
                    {
                        // The Building amount is read on the raise path only. For example, a
                        // setting of 10 with a level of 40 asks for +10 and the message reads +10.
                        var supremeBuildingBonus = SupremeBuildingBonus.Value;
                        humanoid.GetSkills().CheatRaiseSkill("Building", supremeBuildingBonus, false);
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>Building Skill</color> level increased by +{supremeBuildingBonus}</size>", 0, null);
                    }
                }
                else
                {
                    // Falls back to Clubs, sharing the record and amount with GreydwarfBrute.
                    if (clubsSkill == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>", 0, null);
                        return;
                    }
                    if (clubsSkill.m_level >= 100)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>{clubsSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>", 0, null);
                        return;
                    }
                    else
                    {
                        humanoid.GetSkills().CheatRaiseSkill(clubsSkill.m_info.m_skill.ToString(), supremeClubsBonus, false);
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>{clubsSkill.m_info.m_skill} Skill</color> level increased by +{supremeClubsBonus}</size>", 0, null);
                    }
                }
                // Consumption after a Building or Clubs raise.
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity, null, 1f, -1);
                zSyncAnimation.SetTrigger("eat");
                break;

            // The Deathsquito trophy raises Vitality when its flag is set, and otherwise
            // Crossbows.
            case "BTB_SupremeTrophy_Deathsquito":
                if (TBuffsPlugin.hasVitalityMod)
                {
                    // A hashed-name lookup for Vitality. A missing record refuses the trophy under
                    // the flag.
                    humanoid.GetSkills().m_skillData.TryGetValue((Skills.SkillType)Math.Abs("Vitality".GetStableHashCode()), out var vitalitySkill);
                    if (vitalitySkill == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>", 0, null);
                        return;
                    }
                    if (vitalitySkill.m_level >= 100)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>Vitality</color> {"Skill is already at max level."}</size>", 0, null);
                        return;
                    }
                    else
                    {
                        // The Vitality amount, read only when the raise is about to happen.
                        var supremeVitalityBonus = SupremeVitalityBonus.Value;
                        humanoid.GetSkills().CheatRaiseSkill("Vitality", supremeVitalityBonus, false);
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>Vitality Skill</color> level increased by +{supremeVitalityBonus}</size>", 0, null);
                    }
                }
                else
                {
                    // Falls back to the Crossbows record and amount shared with Wraith.
                    if (crossbowsSkill == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>", 0, null);
                        return;
                    }
                    if (crossbowsSkill.m_level >= 100)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>{crossbowsSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>", 0, null);
                        return;
                    }
                    else
                    {
                        humanoid.GetSkills().CheatRaiseSkill(crossbowsSkill.m_info.m_skill.ToString(), supremeCrossbowsBonus, false);
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>{crossbowsSkill.m_info.m_skill} Skill</color> level increased by +{supremeCrossbowsBonus}</size>", 0, null);
                    }
                }
                // Consumption after a Vitality or Crossbows raise.
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity, null, 1f, -1);
                zSyncAnimation.SetTrigger("eat");
                break;
            // The GoblinShaman trophy raises Foraging when its flag is set, and otherwise
            // ElementalMagic.
            case "BTB_SupremeTrophy_GoblinShaman":
                if (TBuffsPlugin.hasForagingMod)
                {
                    // A hashed-name lookup for Foraging, built the same way as the other custom
                    // keys.
                    humanoid.GetSkills().m_skillData.TryGetValue((Skills.SkillType)Math.Abs("Foraging".GetStableHashCode()), out var foragingSkill);
                    if (foragingSkill == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>", 0, null);
                        return;
                    }
                    if (foragingSkill.m_level >= 100)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>Foraging</color> {"Skill is already at max level."}</size>", 0, null);
                        return;
                    }
                    else
                    {
                        // The Foraging amount, read only on the raise path.
                        var supremeForagingBonus = SupremeForagingBonus.Value;
                        humanoid.GetSkills().CheatRaiseSkill("Foraging", supremeForagingBonus, false);
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>Foraging Skill</color> level increased by +{supremeForagingBonus}</size>", 0, null);
                    }
                }
                else
                {
                    // Falls back to ElementalMagic with the same record and amount as the Surtling
                    // case.
                    if (elementalMagicSkill == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>", 0, null);
                        return;
                    }
                    else
                    {
                        if (elementalMagicSkill.m_level >= 100)
                        {
                            MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>{elementalMagicSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>", 0, null);
                            return;
                        }
                        else
                        {
                            humanoid.GetSkills().CheatRaiseSkill(elementalMagicSkill.m_info.m_skill.ToString(), supremeElementalMagicBonus, false);
                            MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>{elementalMagicSkill.m_info.m_skill} Skill</color> level increased by +{supremeElementalMagicBonus}</size>", 0, null);
                        }
                    }
                }
                // Consumption after a Foraging or ElementalMagic raise.
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity, null, 1f, -1);
                zSyncAnimation.SetTrigger("eat");
                break;
            // The Fenring trophy raises Farming when its flag is set, and otherwise Unarmed.
            case "BTB_SupremeTrophy_Fenring":
                if (TBuffsPlugin.hasFarmingMod)
                {
                    // A hashed-name lookup for Farming; a null record refuses the trophy.
                    humanoid.GetSkills().m_skillData.TryGetValue((Skills.SkillType)Math.Abs("Farming".GetStableHashCode()), out var farmingSkill);
                    if (farmingSkill == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>", 0, null);
                        return;
                    }
                    if (farmingSkill.m_level >= 100)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>Farming</color> {"Skill is already at max level."}</size>", 0, null);
                        return;
                    }
                    else
                    {
                        // The Farming amount, read only when raising.
                        var supremeFarmingBonus = SupremeFarmingBonus.Value;
                        humanoid.GetSkills().CheatRaiseSkill("Farming", supremeFarmingBonus, false);
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>Farming Skill</color> level increased by +{supremeFarmingBonus}</size>", 0, null);
                    }
                }
                else
                {
                    // The Unarmed fallback uses the Fist setting, as in the Greydwarf case.
                    if (unarmedSkill == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>", 0, null);
                        return;
                    }
                    if (unarmedSkill.m_level >= 100)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>{unarmedSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>", 0, null);
                        return;
                    }
                    else
                    {
                        humanoid.GetSkills().CheatRaiseSkill(unarmedSkill.m_info.m_skill.ToString(), supremeFistBonus, false);
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>{unarmedSkill.m_info.m_skill} Skill</color> level increased by +{supremeFistBonus}</size>", 0, null);
                    }
                }
                // Consumption after a Farming or Unarmed raise.
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity, null, 1f, -1);
                zSyncAnimation.SetTrigger("eat");
                break;
            // The Wolf trophy raises Ranching when its flag is set, and otherwise Knives.
            case "BTB_SupremeTrophy_Wolf":
                if (TBuffsPlugin.hasRanchingMod)
                {
                    // A hashed-name lookup for Ranching.
                    humanoid.GetSkills().m_skillData.TryGetValue((Skills.SkillType)Math.Abs("Ranching".GetStableHashCode()), out var ranchingSkill);
                    if (ranchingSkill == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>", 0, null);
                        return;
                    }
                    if (ranchingSkill.m_level >= 100)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>Ranching</color> {"Skill is already at max level."}</size>", 0, null);
                        return;
                    }
                    else
                    {
                        // The Ranching amount, read only on the raise path.
                        var supremeRanchingBonus = SupremeRanchingBonus.Value;
                        humanoid.GetSkills().CheatRaiseSkill("Ranching", supremeRanchingBonus, false);
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>Ranching Skill</color> level increased by +{supremeRanchingBonus}</size>", 0, null);
                    }
                }
                else
                {
                    // Falls back to the Knives record and amount shared with Deer.
                    if (knivesSkill == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>", 0, null);
                        return;
                    }
                    if (knivesSkill.m_level >= 100)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>{knivesSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>", 0, null);
                        return;
                    }
                    else
                    {
                        humanoid.GetSkills().CheatRaiseSkill(knivesSkill.m_info.m_skill.ToString(), supremeKnivesBonus, false);
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>{knivesSkill.m_info.m_skill} Skill</color> level increased by +{supremeKnivesBonus}</size>", 0, null);
                    }
                }
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity, null, 1f, -1);
                zSyncAnimation.SetTrigger("eat");
                break;
            // The Gjall trophy raises Climbing when its flag is set, and otherwise Run.
            case "BTB_SupremeTrophy_Gjall":
                if (TBuffsPlugin.hasClimbingMod)
                {
                    // A hashed-name lookup for Climbing; with the flag set, the Run record is
                    // ignored.
                    humanoid.GetSkills().m_skillData.TryGetValue((Skills.SkillType)Math.Abs("Climbing".GetStableHashCode()), out var climbingSkill);
                    if (climbingSkill == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>", 0, null);
                        return;
                    }
                    if (climbingSkill.m_level >= 100)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>Climbing</color> {"Skill is already at max level."}</size>", 0, null);
                        return;
                    }
                    else
                    {
                        // The Climbing amount, read only when raising.
                        var supremeClimbingBonus = SupremeClimbingBonus.Value;
                        humanoid.GetSkills().CheatRaiseSkill("Climbing", supremeClimbingBonus, false);
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>Climbing Skill</color> level increased by +{supremeClimbingBonus}</size>", 0, null);
                    }
                }
                else
                {
                    // Falls back to the Run record and amount shared with Hare.
                    if (runSkill == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>", 0, null);
                        return;
                    }
                    if (runSkill.m_level >= 100)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>{runSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>", 0, null);
                        return;
                    }
                    else
                    {
                        humanoid.GetSkills().CheatRaiseSkill(runSkill.m_info.m_skill.ToString(), supremeRunBonus, false);
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>{runSkill.m_info.m_skill} Skill</color> level increased by +{supremeRunBonus}</size>", 0, null);
                    }
                }
                // Consumption after a Climbing or Run raise.
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity, null, 1f, -1);
                zSyncAnimation.SetTrigger("eat");
                break;            
            // The SeekerBrute trophy raises PackHorse when its flag is set, and otherwise
            // Polearms.
            case "BTB_SupremeTrophy_SeekerBrute":
                if (TBuffsPlugin.hasPackHorseMod)
                {
                    // A hashed-name lookup for PackHorse.
                    humanoid.GetSkills().m_skillData.TryGetValue((Skills.SkillType)Math.Abs("PackHorse".GetStableHashCode()), out var packHorseSkill);
                    if (packHorseSkill == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>", 0, null);
                        return;
                    }
                    if (packHorseSkill.m_level >= 100)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>PackHorse</color> {"Skill is already at max level."}</size>", 0, null);
                        return;
                    }
                    else
                    {
                        // The PackHorse amount, read only on the raise path.
                        var supremePackHorseBonus = SupremePackHorseBonus.Value;
                        humanoid.GetSkills().CheatRaiseSkill("PackHorse", supremePackHorseBonus, false);
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>PackHorse Skill</color> level increased by +{supremePackHorseBonus}</size>", 0, null);
                    }
                }
                else
                {
                    // Falls back to the Polearms record and amount shared with DraugrFem.
                    if (polearmsSkill == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>", 0, null);
                        return;
                    }
                    if (polearmsSkill.m_level >= 100)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>{polearmsSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>", 0, null);
                        return;
                    }
                    else
                    {
                        humanoid.GetSkills().CheatRaiseSkill(polearmsSkill.m_info.m_skill.ToString(), supremePolearmsBonus, false);
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>{polearmsSkill.m_info.m_skill} Skill</color> level increased by +{supremePolearmsBonus}</size>", 0, null);
                    }
                }
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity, null, 1f, -1);
                zSyncAnimation.SetTrigger("eat");
                break;
            // The Tick trophy raises Tenacity when its flag is set, and otherwise Sneak.
            case "BTB_SupremeTrophy_Tick":
                if (TBuffsPlugin.hasTenacityMod)
                {
                    // A hashed-name lookup for Tenacity; a missing record refuses the trophy.
                    humanoid.GetSkills().m_skillData.TryGetValue((Skills.SkillType)Math.Abs("Tenacity".GetStableHashCode()), out var tenacitySkill);
                    if (tenacitySkill == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>", 0, null);
                        return;
                    }
                    if (tenacitySkill.m_level >= 100)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>Tenacity</color> {"Skill is already at max level."}</size>", 0, null);
                        return;
                    }
                    else
                    {
                        // The Tenacity amount, read only at the raise.
                        var supremeTenacityBonus = SupremeTenacityBonus.Value;
                        humanoid.GetSkills().CheatRaiseSkill("Tenacity", supremeTenacityBonus, false);
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>Tenacity Skill</color> increased by +{supremeTenacityBonus}</size>", 0, null);
                    }
                }
                else
                {
                    // Falls back to the Sneak record and amount shared with Boar.
                    if (sneakSkill == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>", 0, null);
                        return;
                    }
                    if (sneakSkill.m_level >= 100)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>{sneakSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>", 0, null);
                        return;
                    }
                    else
                    {
                        humanoid.GetSkills().CheatRaiseSkill(sneakSkill.m_info.m_skill.ToString(), supremeSneakBonus, false);
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>{sneakSkill.m_info.m_skill} Skill</color> level increased by +{supremeSneakBonus}</size>", 0, null);
                    }
                }
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity, null, 1f, -1);
                zSyncAnimation.SetTrigger("eat");
                break;
            // The Seeker trophy raises ThirdEye when its flag is set, and otherwise Spears.
            case "BTB_SupremeTrophy_Seeker":
                if (TBuffsPlugin.hasThirdEyeMod)
                {
                    // A hashed-name lookup for ThirdEye.
                    humanoid.GetSkills().m_skillData.TryGetValue((Skills.SkillType)Math.Abs("ThirdEye".GetStableHashCode()), out var thirdEyeSkill);
                    if (thirdEyeSkill == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>", 0, null);
                        return;
                    }
                    if (thirdEyeSkill.m_level >= 100)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>ThirdEye</color> {"Skill is already at max level."}</size>", 0, null);
                        return;
                    }
                    else
                    {
                        // The ThirdEye amount, read only when raising.
                        var supremeThirdEyeBonus = SupremeThirdEyeBonus.Value;
                        humanoid.GetSkills().CheatRaiseSkill("ThirdEye", supremeThirdEyeBonus, false);
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>ThirdEye Skill</color> level increased by +{supremeThirdEyeBonus}</size>", 0, null);
                    }
                }
                else
                {
                    // Falls back to the Spears record and amount shared with GreydwarfShaman.
                    if (spearsSkill == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>", 0, null);
                        return;
                    }
                    if (spearsSkill.m_level >= 100)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>{spearsSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>", 0, null);
                        return;
                    }
                    else
                    {
                        humanoid.GetSkills().CheatRaiseSkill(spearsSkill.m_info.m_skill.ToString(), supremeSpearsBonus, false);
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>{spearsSkill.m_info.m_skill} Skill</color> level increased by +{supremeSpearsBonus}</size>", 0, null);
                    }
                }
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity, null, 1f, -1);
                zSyncAnimation.SetTrigger("eat");
                break;
            // The Serpent trophy raises Sailing when its flag is set, and otherwise Swim.
            case "BTB_SupremeTrophy_Serpent":
                if (TBuffsPlugin.hasSailingMod)
                {
                    // A hashed-name lookup for Sailing; with the flag set, a null result refuses
                    // the trophy rather than trying Swim.
                    humanoid.GetSkills().m_skillData.TryGetValue((Skills.SkillType)Math.Abs("Sailing".GetStableHashCode()), out var sailingSkill);
                    if (sailingSkill == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>", 0, null);
                        return;
                    }
                    if (sailingSkill.m_level >= 100)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>Sailing</color> {"Skill is already at max level."}</size>", 0, null);
                        return;
                    }
                    else
                    {
                        // The local holds the value of SupremeSailingBonus despite its different
                        // name.
                        var supremeHasSailingBonus = SupremeSailingBonus.Value;
                        humanoid.GetSkills().CheatRaiseSkill("Sailing", supremeHasSailingBonus, false);
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>Sailing Skill</color> increased by +{supremeHasSailingBonus}</size>", 0, null);
                    }
                }
                else
                {
                    // Falls back to the Swim record and amount shared with Neck.
                    if (swimSkill == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>", 0, null);
                        return;
                    }
                    if (swimSkill.m_level >= 100)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>{swimSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>", 0, null);
                        return;
                    }
                    else
                    {
                        humanoid.GetSkills().CheatRaiseSkill(swimSkill.m_info.m_skill.ToString(), supremeSwimBonus, false);
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>{swimSkill.m_info.m_skill} Skill</color> level increased by +{supremeSwimBonus}</size>", 0, null);
                    }
                }
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity, null, 1f, -1);
                zSyncAnimation.SetTrigger("eat");
                break;
            // The Goblin trophy raises Blacksmithing when its flag is set, and otherwise Swords.
            case "BTB_SupremeTrophy_Goblin":
                if (TBuffsPlugin.hasBlacksmithingMod)
                {
                    // A hashed-name lookup for Blacksmithing.
                    humanoid.GetSkills().m_skillData.TryGetValue((Skills.SkillType)Math.Abs("Blacksmithing".GetStableHashCode()), out var blacksmithingSkill);
                    if (blacksmithingSkill == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>", 0, null);
                        return;
                    }
                    if (blacksmithingSkill.m_level >= 100)
                    {
                        // A plain string rather than an interpolated one, since nothing in it
                        // varies; the text shown matches the other max-level messages.
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28><color=red>Blacksmithing</color> Skill is already at max level.</size>", 0, null);
                        return;
                    }
                    else
                    {
                        // The Blacksmithing amount, read only on the raise path.
                        var supremeBlacksmithingBonus = SupremeBlacksmithingBonus.Value;
                        humanoid.GetSkills().CheatRaiseSkill("Blacksmithing", supremeBlacksmithingBonus, false);
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>Blacksmithing Skill</color> level increased by +{supremeBlacksmithingBonus}</size>", 0, null);
                    }
                }
                else
                {
                    // Falls back to the Swords record and amount shared with Skeleton.
                    if (swordsSkill == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>", 0, null);
                        return;
                    }
                    if (swordsSkill.m_level >= 100)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>{swordsSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>", 0, null);
                        return;
                    }
                    else
                    {
                        humanoid.GetSkills().CheatRaiseSkill(swordsSkill.m_info.m_skill.ToString(), supremeSwordsBonus, false);
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>{swordsSkill.m_info.m_skill} Skill</color> level increased by +{supremeSwordsBonus}</size>", 0, null);
                    }
                }
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity, null, 1f, -1);
                zSyncAnimation.SetTrigger("eat");
                break;

            // The Abomination trophy uses the same Lumberjacking and WoodCutting pair and the same
            // setting as FrostTroll, so either trophy feeds the same skill by the same amount.
            case "BTB_SupremeTrophy_Abomination":
                if (TBuffsPlugin.hasLumberjacking)
                {
                    // Declared inside this flag branch's braces, so reusing the FrostTroll
                    // variable name does not clash.
                    humanoid.GetSkills().m_skillData.TryGetValue((Skills.SkillType)Math.Abs("Lumberjacking".GetStableHashCode()), out var lumberjackingSkill);
                    if (lumberjackingSkill == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>", 0, null);
                        return;
                    }
                    if (lumberjackingSkill.m_level >= 100)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>Lumberjacking</color> {"Skill is already at max level."}</size>", 0, null);
                        return;
                    }
                    else
                    {
                        // Raised by the literal name and the woodcutting amount, as in the
                        // FrostTroll case.
                        humanoid.GetSkills().CheatRaiseSkill("Lumberjacking", supremeWoodcuttingBonus, false);
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>Lumberjacking Skill</color> level increased by +{supremeWoodcuttingBonus}</size>", 0, null);
                    }
                }
                else
                {
                    // With the flag clear, the built-in WoodCutting record is used, refused on
                    // null as elsewhere.
                    if (woodcuttingSkill == null)
                    {
                        MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, "<size=28>You haven't learned the skill yet</size>", 0, null);
                        return;
                    }
                    else
                    {
                        if (woodcuttingSkill.m_level >= 100)
                        {
                            MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>{woodcuttingSkill.m_info.m_skill}</color> {"Skill is already at max level."}</size>", 0, null);
                            return;
                        }
                        else
                        {
                            // The same WoodCutting raise as in the FrostTroll fallback.
                            humanoid.GetSkills().CheatRaiseSkill(woodcuttingSkill.m_info.m_skill.ToString(), supremeWoodcuttingBonus, false);
                            MessageHud.instance.ShowMessage(MessageHud.MessageType.Center, $"<size=28><color=red>{woodcuttingSkill.m_info.m_skill} Skill</color> level increased by +{supremeWoodcuttingBonus}</size>", 0, null);
                        }
                    }
                }
                // Consumption after a Lumberjacking or WoodCutting raise, the last consume
                // sequence before default.
                inventory.RemoveOneItem(item);
                humanoid.m_consumeItemEffects.Create(humanoid.transform.position, Quaternion.identity, null, 1f, -1);
                zSyncAnimation.SetTrigger("eat");
                break;
            // Any other prefab name, including the null name from a null item, returns with no
            // message and no change to skills, inventory or animation. The skill lookups and
            // setting reads at the top have already run by this point.
            default:
                return;
        }
    }
}
